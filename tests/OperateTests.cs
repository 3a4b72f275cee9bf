using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace DorlaLor.Tests
{
    /// <summary>The operation screen (OperateForm) opened from MainForm, against the machine's stand-in.</summary>
    public class OperateTests
    {
        static readonly string[] Gcode = { "%", "G01 X10.0 Y10.0 Z1.0 F600", "M30", "%" };
        static readonly string[] Purge = { "%", "G04 P1", "M30", "%" };

        static void WithOperateForm(Action<MainForm, OperateForm, MachineStandIn.Machine> user, bool demo = false)
        {
            using (var running = new RunningMachine())
            {
                Ui.RunProgram(main =>
                {
                    GlobalClass1.m_DemoModeView = demo;
                    Ui.Click(main, "buttonOperate");
                    user(main, Ui.Open<OperateForm>(), running.Machine);
                });
            }
        }

        static string Text(Form form, string control) { return Ui.Field<Control>(form, control).Text; }

        internal static void Connect(OperateForm form)
        {
            Ui.Click(form, "buttonConnect");
            Ui.WaitFor(() => Text(form, "labelFwVerNo") == "1.0.4" && Text(form, "textBoxTankTempCurrent") == "25");
        }

        static void ChooseFile(OperateForm form, string dialog, string[] lines)
        {
            string file = Path.GetTempFileName();
            File.WriteAllLines(file, lines);
            Ui.Field<OpenFileDialog>(form, dialog).FileName = file;
            Ui.Call(form, dialog + "_FileOk", form, new System.ComponentModel.CancelEventArgs());
        }

        static void WaitUntilReady(OperateForm form)
        {
            Ui.WaitFor(() => Text(form, "textBoxMessage") == "Ready to start." && Ui.Field<bool>(form, "sendWait") && !Ui.Field<bool>(form, "onProcessing"));
        }

        [Fact]
        public void ConnectShowsTheMachineStatusAndDisconnectAsksFirst()
        {
            WithOperateForm((main, form, machine) =>
            {
                Connect(form);
                Assert.Equal("Connect", Text(form, "textBoxConnectStatus"));
                Assert.Equal("40", Text(form, "textBoxHeadTempCurrent"));
                Ui.WaitFor(() => Text(form, "textBoxTankRemainPercent") == "60" && Text(form, "textBoxAirPress") == "OK");
                Assert.Equal("DL-STAND-IN/SN0001 / 127.0.0.2", Text(main, "labelMachineType"));
                Assert.Equal("Select the coating data.", Text(form, "textBoxMessage"));

                Assert.Equal(new[] { "Disconnect from the machine?" }, Ui.MessageBoxes(() => Ui.Click(form, "buttonDisconnect")));
                Assert.Equal("Disconnect", Text(form, "textBoxConnectStatus"));
            });
        }

        [Fact]
        public void TheChosenFilesAreShownAndViewed()
        {
            WithOperateForm((main, form, machine) =>
            {
                ChooseFile(form, "openFileDialogGfile", Gcode);
                ChooseFile(form, "openFileDialogPurge", Purge);
                Assert.Equal(form.openGcodeFileName, Text(form, "textBoxGfileName"));
                Ui.Click(form, "buttonGfileView");
                Ui.Click(form, "buttonPurgeFileView");
                Assert.Contains("G01 X10.0 Y10.0 Z1.0 F600", Ui.Open<OperateGcodeDataViewForm>().Controls.OfType<TextBox>().Single().Text);
                Assert.Contains("G04 P1", Ui.Open<OperatePurgeDataViewForm>().Controls.OfType<TextBox>().Single().Text);
            });
        }

        [Fact]
        public void CoatingAndPurgeStartSendTheModeLineAndTheFilesAndWaitForTheMachine()
        {
            WithOperateForm((main, form, machine) =>
            {
                Connect(form);
                ChooseFile(form, "openFileDialogGfile", Gcode);
                ChooseFile(form, "openFileDialogPurge", Purge);
                WaitUntilReady(form);
                Ui.Click(form, "buttonSendStart");
                Assert.Equal(new[] { "%", "T1", "G00 Z50.0", "G01 X0.0 Y0.0 F18000.0", "G01 X10.0 Y10.0 Z1.0 F600", "M30", "%" }, machine.WaitForLines(7));

                // The screen follows the machine: running, then ready again.
                Ui.WaitFor(() => Text(form, "textBoxMessage") == "The machine is running.");

                machine.ClearLines();
                Ui.Field<CheckBox>(form, "checkBoxTraceMode").Checked = true;
                Ui.Field<CheckBox>(form, "checkBoxPurge").Checked = true;
                WaitUntilReady(form);
                Ui.Click(form, "buttonSendStart");
                Assert.Equal(new[] { "%", "T0", "G04 P1", "G00 Z50.0", "G01 X0.0 Y0.0 F18000.0", "G01 X10.0 Y10.0 Z1.0 F600", "M30", "%" }, machine.WaitForLines(8));

                machine.ClearLines();
                Ui.Field<CheckBox>(form, "checkBoxLazerMode").Checked = true;
                WaitUntilReady(form);
                Ui.Click(form, "buttonPurgeStart");
                Assert.Equal(new[] { "%", "T2", "G04 P1", "M30", "%" }, machine.WaitForLines(5));
            });
        }

        [Fact]
        public void EachLineOfAFileWithoutALeadingPercentArrivesOnItsOwn()
        {
            WithOperateForm((main, form, machine) =>
            {
                Connect(form);
                ChooseFile(form, "openFileDialogGfile", Gcode);
                ChooseFile(form, "openFileDialogPurge", new[] { "G04 P0.2", "G01 X8.0 Y8.0 Z3.0 F600" });
                WaitUntilReady(form);
                Ui.Click(form, "buttonPurgeStart");
                Assert.Equal(new[] { "%", "T1", "G04 P0.2", "G01 X8.0 Y8.0 Z3.0 F600" }, machine.WaitForLines(4));
            });
        }

        [Fact]
        public void TheWasteLiquidCounterIsResetAfterItsConfirmation()
        {
            WithOperateForm((main, form, machine) =>
            {
                machine.Areas[0x17][76] = 1000;
                Connect(form);
                Ui.WaitFor(() => Text(form, "textBoxWasteLiquidPercent") == "25");
                Assert.Equal(new[] { "Reset the waste-liquid counter?" }, Ui.MessageBoxes(() => Ui.Click(form, "buttonWasteLiquidClear")));
                Ui.WaitFor(() => machine.Areas[0x17][76] == 0 && Text(form, "textBoxWasteLiquidPercent") == "0");
            });
        }

        [Fact]
        public void TheCoatingCheckIsSavedAndItsMoveSentWhenTheMachineIsReady()
        {
            WithOperateForm((main, form, machine) =>
            {
                Ui.Click(form, "buttonCoatCheck");
                var check = Ui.Open<OperateCoatCheckForm>();
                string[] values = { "30", "50", "60", "5", "1.6", "0.4", "1200", "2", "500", "20", "30" };
                string[] boxes = { "textBoxLength", "textBoxStartX", "textBoxStartY", "textBoxPitch", "textBoxBoardThick", "textBoxHeight", "textBoxSpeed", "textBoxOffset", "textBoxWaitTime", "textBoxValveOnDelay", "textBoxValveOffDelay" };
                for (int i = 0; i < boxes.Length; i++) Ui.Field<TextBox>(check, boxes[i]).Text = values[i];
                Ui.Field<ComboBox>(check, "comboBoxDirection").SelectedIndex = 1;
                Ui.Field<TextBox>(check, "textBoxAngle").Text = "90";
                Ui.Field<CheckBox>(check, "checkBoxWaitTimeUse").Checked = true;
                Ui.Click(check, "buttonSave");
                var saved = XDocument.Load(GlobalClass1.appSystemFolderPath + "\\CoatingData.xml").Root;
                Assert.Equal(new[] { "1", "90", "30", "50", "60" }, saved.Elements().Take(5).Select(e => e.Value));
                Assert.Equal("1", saved.Element("Data14").Value);

                Assert.Equal(new[] { "The machine is not ready for the coating check." }, Ui.MessageBoxes(() => Ui.Click(check, "buttonStart")));
                Connect(form);
                Ui.WaitFor(() => form.coatCheckStartOk);
                Ui.Click(check, "buttonStart");
                Assert.Equal(new[]
                {
                    "%", "T1", "G00 Z50.0",
                    "G00 X50.0 Y60.0 Z50.0", "G01 X50.0 Y60.0 Z2.0 F1200", "G04 P500", "G01 X80.0 Y60.0 F1200 P0.020 Q0.030", "G00 X80.0 Y60.0 Z50.0",
                    "G00 X50.0 Y65.0 Z50.0", "G01 X50.0 Y65.0 Z2.0 F1200", "G04 P500", "G01 X50.0 Y95.0 F1200 P0.020 Q0.030", "G00 X50.0 Y95.0 Z50.0",
                    "M30", "%",
                }, machine.WaitForLines(15));
            });
        }

        [Fact]
        public void TheDemoLoopSendsUntilStopped()
        {
            WithOperateForm((main, form, machine) =>
            {
                Connect(form);
                ChooseFile(form, "openFileDialogGfile", Gcode);
                Ui.WaitFor(() => Text(form, "textBoxMessage").StartsWith("Ready to start."));
                Ui.Click(form, "buttonDemoStart");
                Ui.WaitFor(() => machine.Lines().Count(l => l == "M30") == 2);
                Ui.Click(form, "buttonDemoStop");
                int sent = machine.Lines().Length;
                var end = DateTime.Now.AddSeconds(6);
                while (DateTime.Now < end) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
                Assert.Equal(sent, machine.Lines().Length);
            }, demo: true);
        }

        [Fact]
        public void WhenTheDataPortCannotBeOpenedCoatingAndPurgeStartShowItAndTheScreenCanStartAgain()
        {
            WithOperateForm((main, form, machine) =>
            {
                Connect(form);
                ChooseFile(form, "openFileDialogGfile", Gcode);
                ChooseFile(form, "openFileDialogPurge", Purge);
                WaitUntilReady(form);
                string dataPort = GlobalClass1.m_PortNo[0];
                GlobalClass1.m_PortNo[0] = GlobalClass1.m_PortNo[1];   // no one listens there
                foreach (string start in new[] { "buttonSendStart", "buttonPurgeStart" })
                {
                    Assert.Single(Ui.MessageBoxes(() => Ui.Click(form, start)));
                    Assert.True(Ui.Field<Button>(form, "buttonFormClose").Enabled);
                    WaitUntilReady(form);
                }
                GlobalClass1.m_PortNo[0] = dataPort;
                Ui.Click(form, "buttonSendStart");
                Assert.Contains("G01 X10.0 Y10.0 Z1.0 F600", machine.WaitForLines(7));
            });
        }

        [Fact]
        public void AStartIsRefusedWithoutAFileOrWithTheAirPressureLow()
        {
            WithOperateForm((main, form, machine) =>
            {
                Connect(form);
                Assert.Equal(new[] { "Coating cannot start now." }, Ui.MessageBoxes(() => Ui.Click(form, "buttonSendStart")));
                ChooseFile(form, "openFileDialogGfile", Gcode);
                WaitUntilReady(form);
                Assert.Equal(new[] { "Select the purge data." }, Ui.MessageBoxes(() => Ui.Click(form, "buttonPurgeStart")));
                machine.AirPressureLow = true;
                Ui.WaitFor(() => Text(form, "textBoxMessage") == "The air pressure is not OK." && Text(form, "textBoxAirPress") == "NG");
                Assert.Equal(new[] { "Coating cannot start now." }, Ui.MessageBoxes(() => Ui.Click(form, "buttonSendStart")));
                Assert.Empty(machine.Lines());
            });
        }
    }
}
