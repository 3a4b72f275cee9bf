using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace DorlaLor.Tests
{
    /// <summary>The Ethernet connection test (ConnectForm) against the machine's stand-in.</summary>
    public class ConnectTests
    {
        static void WithConnectForm(Action<MainForm, ConnectForm> user, bool automatic = false)
        {
            Ui.RunProgram(main =>
            {
                GlobalClass1.m_MyIpAutoSelect = GlobalClass1.m_MacIpAutoSelect = automatic;
                Ui.Click(main, "buttonConnect");
                user(main, Ui.Open<ConnectForm>());
            });
        }

        static string Box(ConnectForm form, string name) { return Ui.Field<TextBox>(form, name).Text; }

        static string Status(ConnectForm form)
        {
            return string.Join(" / ", new[] { "textBoxConnectStatus", "textBoxUdpConnectStatus", "textBoxTcpConnectStatus", "textBoxTcp2ConnectStatus" }.Select(b => Box(form, b)));
        }

        [Fact]
        public void ConnectAllAndDisconnectAllInManualAndInAutomaticMode()
        {
            using (new RunningMachine())
            {
                WithConnectForm((main, form) =>
                {
                    Assert.Empty(Ui.MessageBoxes(() => Ui.Click(form, "buttonConnectAll")));
                    Assert.Equal("Connect / UDP CLOSE / TCP OPEN / TCP OPEN", Status(form));
                    Assert.Contains("netconfig:inf:whois" + MachineStandIn.Machine.Type, Box(form, "textBoxConnectLog"));
                    Ui.Click(form, "buttonDisconnectAll");
                    Assert.Equal("Disconnect / UDP CLOSE / TCP CLOSE / TCP CLOSE", Status(form));
                });
                WithConnectForm((main, form) =>
                {
                    Assert.Equal("---.---.---.---", Box(form, "textBoxMacIpAdd"));
                    Assert.Empty(Ui.MessageBoxes(() => Ui.Click(form, "buttonConnectAll")));
                    Assert.Equal("Connect / UDP CLOSE / TCP OPEN / TCP OPEN", Status(form));
                    Assert.Equal("127.0.0.1", Box(form, "textBoxPcIpAdd"));
                    Assert.Equal("127.0.0.2", Box(form, "textBoxMacIpAdd"));
                    GlobalClass1.m_MyIpAutoSelect = GlobalClass1.m_MacIpAutoSelect = false;
                }, automatic: true);
            }
        }

        [Fact]
        public void EachPortOpensAndClosesOnItsOwn()
        {
            using (new RunningMachine())
            {
                WithConnectForm((main, form) =>
                {
                    Ui.Click(form, "buttonUdpConnect");
                    Ui.Click(form, "buttonTcpConnect");
                    Ui.Click(form, "buttonTcp2Connect");
                    Assert.Equal("Disconnect / UDP OPEN / TCP OPEN / TCP OPEN", Status(form));
                    Ui.Click(form, "buttonTcpDisconnect");
                    Assert.Equal("Disconnect / UDP OPEN / TCP CLOSE / TCP OPEN", Status(form));
                    Ui.Click(form, "buttonUdpDisconnect");
                    Ui.Click(form, "buttonTcp2Disconnect");
                    Assert.Equal("Disconnect / UDP CLOSE / TCP CLOSE / TCP CLOSE", Status(form));
                });
            }
        }

        [Fact]
        public void UdpSearchAndPcIpSetShowTheExchangeInTheLog()
        {
            using (new RunningMachine())
            {
                WithConnectForm((main, form) =>
                {
                    Ui.Click(form, "buttonUdpConnect");
                    Ui.Click(form, "buttonUdpPrintSearch");
                    Ui.Click(form, "buttonUdpPcIpSet");
                    string log = Box(form, "textBoxConnectLog");
                    Assert.Contains(">> netconfig:inf:who?", log);
                    Assert.Contains("<< netconfig:inf:whois" + MachineStandIn.Machine.Type + "/" + MachineStandIn.Machine.Serial + " / 127.0.0.2", log);
                    Assert.Contains(">> netconfig:set:RIP IP:127.0.0.1", log);
                    Assert.Contains("<< netconfig:set:ok RIP IP:127.0.0.1", log);
                    Assert.Equal("Connect", Box(form, "textBoxConnectStatus"));
                });
            }
        }

        [Fact]
        public void AFreeLineAndAFileGoToTheDataPortLineByLineWithTheProgressBar()
        {
            string file = Path.GetTempFileName();
            File.WriteAllLines(file, new[] { "G90", "G01 X10 Y20", "M30" });
            using (var running = new RunningMachine())
            {
                var machine = running.Machine;
                WithConnectForm((main, form) =>
                {
                    Ui.Click(form, "buttonTcpConnect");
                    Ui.Field<TextBox>(form, "textBoxTestData").Text = "HELLO MACHINE";
                    Ui.Click(form, "buttonTcpDataFreeSend");
                    Ui.WaitFor(() => machine.Lines().Contains("HELLO MACHINE"));

                    Ui.Field<OpenFileDialog>(form, "openFileDialogConnectGfile").FileName = file;
                    Ui.Call(form, "openFileDialogConnectGfile_FileOk", form, new System.ComponentModel.CancelEventArgs());
                    Assert.Equal("M30", Ui.Field<TextBox>(form, "textBoxConnectFileContent").Lines[2]);

                    var bar = Ui.Field<ProgressBar>(main, "progressBar1");
                    int highest = 0;
                    bool sending = true;
                    var watch = new Thread(() => { while (sending) { highest = Math.Max(highest, bar.Value); Thread.Sleep(5); } });
                    GlobalClass1.m_TcpDataSendDelay = "100";
                    watch.Start();
                    Ui.Click(form, "buttonConnectTestGfileSend");
                    sending = false;
                    watch.Join();
                    GlobalClass1.m_TcpDataSendDelay = "0";
                    Assert.Equal(3, highest);
                    Assert.Equal(new[] { "HELLO MACHINE", "G90", "G01 X10 Y20", "M30" }, machine.WaitForLines(4));
                });
            }
            File.Delete(file);
        }

        [Fact]
        public void AFreeMdlFrameIsAnsweredInTheLog()
        {
            using (new RunningMachine())
            {
                WithConnectForm((main, form) =>
                {
                    Ui.Click(form, "buttonTcp2Connect");
                    Ui.Field<TextBox>(form, "textBoxTestMdlData").Text = "5B 01 01 49 53 54 01 01 06 02 00 00 00";
                    Ui.Click(form, "buttonTcpDataMdlFreeSend");
                    Assert.Contains(">> 5B 01 01 49 53 54 01 01 06 02 00 00 00 57", Box(form, "textBoxConnectLog"));
                    Ui.WaitFor(() => Box(form, "textBoxConnectLog").Contains("<< 5B 01 01 49 53 54 01 01 06 03 00 01 00 04 5D"));
                });
            }
        }

        static void Ip(string arguments)
        {
            using (var ip = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("ip", arguments) { UseShellExecute = false }))
            {
                ip.WaitForExit();
                Assert.Equal(0, ip.ExitCode);
            }
        }

        [Fact]
        public void AnAutomaticPcAddressIsTheAdapterOnTheFixedMachineAddressesNetworkThoughItIsNotTheFirst()
        {
            // A second adapter, at 127.5.0.1; the first (loopback, 127.0.0.1) is on another network than the machine's 127.5.0.2.
            Ip("link add v0 type veth peer name v1");
            try
            {
                Ip("addr add 127.5.0.1/32 dev v0");
                Ip("link set v0 up");
                Ip("link set v1 up");
                WithConnectForm((main, form) =>
                {
                    GlobalClass1.m_MyIpAutoSelect = true;
                    GlobalClass1.m_MacIpAddress = "127.5.0.2";
                    Ui.Click(form, "buttonUdpConnect");
                    Assert.Empty(Ui.MessageBoxes(() => Ui.Click(form, "buttonUdpPrintSearch")));
                    Assert.Equal("127.5.0.1", Box(form, "textBoxPcIpAdd"));
                    Ui.Click(form, "buttonUdpDisconnect");
                    form.Close();

                    // The operation screen's connect picks the same adapter (the machine itself is not there).
                    Ui.Click(main, "buttonOperate");
                    Ui.MessageBoxes(() => Ui.Click(Ui.Open<OperateForm>(), "buttonConnect"));
                    Assert.Equal("127.5.0.1", GlobalClass1.m_MyAutoIpAddress);
                    GlobalClass1.m_MyIpAutoSelect = false;
                });
            }
            finally { Ip("link del v0"); }
        }

        [Fact]
        public void APortThatCannotBeOpenedOrAWrongReplyShowsItsError()
        {
            WithConnectForm((main, form) =>
            {
                Assert.Equal(new[] { "TCP connection error." }, Ui.MessageBoxes(() => Ui.Click(form, "buttonTcpConnect")));
                Assert.Equal("TCP CLOSE", Box(form, "textBoxTcpConnectStatus"));
                Ui.Click(form, "buttonUdpConnect");

                using (var wrong = new UdpClient(new IPEndPoint(IPAddress.Parse("127.0.0.2"), 10003)))
                {
                    new Thread(() =>
                    {
                        var from = new IPEndPoint(IPAddress.Any, 0);
                        wrong.Receive(ref from);
                        byte[] reply = Encoding.ASCII.GetBytes("netconfig:err:busy\0");
                        wrong.Send(reply, reply.Length, from);
                    }).Start();
                    Assert.Equal(new[] { "Data send / receive error." }, Ui.MessageBoxes(() => Ui.Click(form, "buttonUdpPrintSearch")));
                }
            });
        }
    }
}
