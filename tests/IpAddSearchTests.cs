using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace DorlaLor.Tests
{
    public class IpAddSearchTests
    {
        static IpAddSearcForm OpenSearch(MainForm main)
        {
            Ui.Click(main, "buttonIpAddSearch");
            return Ui.Open<IpAddSearcForm>();
        }

        [Fact]
        public void SearchListsTheMachineAndThisPcAndTheChoiceIsKeptAsFixedAddresses()
        {
            using (new RunningMachine())
            {
                Ui.RunProgram(main =>
                {
                    var search = OpenSearch(main);
                    Assert.Equal(new[] { "Release the fixed IP address settings and get IP addresses automatically?" },
                        Ui.MessageBoxes(() => Ui.Click(search, "buttonIpSetRelease")));
                    Assert.True(GlobalClass1.m_MyIpAutoSelect && GlobalClass1.m_MacIpAutoSelect);

                    Ui.Click(search, "buttonSearch");
                    var machines = Ui.Field<DataGridView>(search, "dataGridViewMacIpAdd");
                    var pcs = Ui.Field<DataGridView>(search, "dataGridViewMyIpAdd");
                    Assert.Equal(MachineStandIn.Machine.Type + "/" + MachineStandIn.Machine.Serial, machines[0, 0].Value);
                    Assert.Equal("127.0.0.2", machines[1, 0].Value);
                    Assert.Null(machines[1, 1].Value);
                    Assert.Equal("127.0.0.1", pcs[1, 0].Value);

                    Ui.Call(search, "DataGridViewMyIpAddCellContentClick", pcs, new DataGridViewCellEventArgs(2, 0));
                    Ui.Call(search, "DataGridViewMacIpAddCellContentClick", machines, new DataGridViewCellEventArgs(2, 0));
                    Ui.Click(search, "buttonIpAddSet");
                    Assert.False(GlobalClass1.m_MyIpAutoSelect || GlobalClass1.m_MacIpAutoSelect);
                    Assert.Equal("127.0.0.1", GlobalClass1.m_MyIpAddress);
                    Assert.Equal("127.0.0.2", GlobalClass1.m_MacIpAddress);
                    GlobalClass1.m_MacIp[3] = "9"; // only a save when MainForm closes brings back the confirmed "2"
                    GlobalClass1.m_MyIpAutoSelect = true;
                    Ui.Call(search, "DataGridViewMyIpAddCellContentClick", pcs, new DataGridViewCellEventArgs(2, 0));
                    Ui.Call(search, "DataGridViewMacIpAddCellContentClick", machines, new DataGridViewCellEventArgs(2, 0));
                    Ui.Click(search, "buttonIpAddSet");
                });
            }
            XElement ethernet = XDocument.Load(GlobalClass1.appSystemFolderPath + "\\SystemData.xml").Root.Element("Configuration").Element("Ethernet");
            Assert.Equal("0", ethernet.Element("PcIpAuto").Value);
            Assert.Equal("2", ethernet.Element("MacIp4").Value);
        }

        [Fact]
        public void ASearchWithNoMachineOrAReplyWithoutTypeAndSerialListsNoneAndConfirmWithNothingChosenIsRefused()
        {
            Ui.RunProgram(main =>
            {
                // A text with a line break in the language table.
                GlobalClass1.m_Language.Form[3, GlobalClass1.m_Language.SelectLanguage].Msg[2] = "Please select<LF>IP addresses.";
                var search = OpenSearch(main);
                // A reply in the form "...address=<ip>/<mask>" (one "/") arrives while the search waits.
                var reply = new Thread(() =>
                {
                    Thread.Sleep(1000);
                    byte[] bytes = Encoding.ASCII.GetBytes("$netconfig:inf:whoareyou,function=MotorController_v4,device=VTL2,address=127.0.0.2/255.0.0.0\0");
                    using (var udp = new UdpClient()) udp.Send(bytes, bytes.Length, "127.0.0.1", int.Parse(GlobalClass1.m_PortNo[2]));
                });
                reply.Start();
                // The search's own broadcast comes back to it, so "no answer" is an empty list, not Msg[1].
                Assert.Empty(Ui.MessageBoxes(() => Ui.Click(search, "buttonSearch")));
                reply.Join();
                Assert.Null(Ui.Field<DataGridView>(search, "dataGridViewMacIpAdd")[1, 0].Value);
                Assert.Equal(new[] { "Please select\r\nIP addresses." }, Ui.MessageBoxes(() => Ui.Click(search, "buttonIpAddSet")));
            });
        }
    }
}
