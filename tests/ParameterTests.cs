using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace DorlaLor.Tests
{
    /// <summary>Parameter settings (ParameterForm) from MainForm → OperateForm, against the machine's stand-in.</summary>
    public class ParameterTests
    {
        static string Password
        {
            get { return (string)typeof(MainForm).Assembly.GetType("DorlaLor.define").GetField("password").GetRawConstantValue(); }
        }

        static void Login(MainForm main, string password)
        {
            Ui.Field<TextBox>(main, "textBoxPassword").Text = password;
            Ui.Click(main, "buttonLogin");
        }

        static void WithParameterForm(Action<ParameterForm, MachineStandIn.Machine> user, bool login = true)
        {
            using (var running = new RunningMachine())
            {
                Ui.RunProgram(main =>
                {
                    if (login) Login(main, Password);
                    Ui.Click(main, "buttonOperate");
                    var operate = Ui.Open<OperateForm>();
                    OperateTests.Connect(operate);
                    Ui.Click(operate, "buttonParam");
                    user(Ui.Open<ParameterForm>(), running.Machine);
                });
            }
        }

        static DataGridView Grid(ParameterForm form, string table) { return Ui.Field<DataGridView>(form, "dataGridView" + table); }

        /// <summary>Clicks a grid's Read (column 5) or Write (column 6) button, answers its question, waits for the machine.</summary>
        static void RowButton(ParameterForm form, string table, int column, int row)
        {
            Ui.MessageBoxes(() => Ui.Call(form, "dataGridView" + table + "_CellContentClick", Grid(form, table), new DataGridViewCellEventArgs(column, row)));
            Done(form);
        }

        /// <summary>Brings the tab that holds a control to the front, as a user does before using it.</summary>
        static void Show(Control control)
        {
            for (Control c = control; c != null; c = c.Parent)
            {
                if (c is TabPage page) ((TabControl)page.Parent).SelectedTab = page;
            }
        }

        static void Click(ParameterForm form, string button)
        {
            Show(Ui.Field<Control>(form, button));
            Ui.Click(form, button);
        }

        static void Button(ParameterForm form, string button)
        {
            Ui.MessageBoxes(() => Click(form, button));
            Done(form);
        }

        static void Done(ParameterForm form)
        {
            Ui.WaitFor(() => !Ui.Field<Timer>(form, "timer2").Enabled);
        }

        /// <summary>Types a PC value into a grid as a user does; returns the messages it shows.</summary>
        static string[] Edit(ParameterForm form, string table, int row, string text)
        {
            var grid = Grid(form, table);
            Show(grid);
            grid.CurrentCell = grid[2, row];
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            return Ui.MessageBoxes(() => grid.EndEdit()).ToArray();
        }

        [Fact]
        public void OnlyAnAdministratorSeesTheTablesAndWrites()
        {
            using (var running = new RunningMachine())
            {
                Ui.RunProgram(main =>
                {
                    Assert.Equal(new[] { "The password is not correct." }, Ui.MessageBoxes(() => Login(main, "wrong")));
                    Assert.Equal(0, GlobalClass1.m_LoginLevel);
                    Ui.Click(main, "buttonOperate");
                    var operate = Ui.Open<OperateForm>();
                    OperateTests.Connect(operate);
                    Ui.Click(operate, "buttonParam");
                    var form = Ui.Open<ParameterForm>();
                    Assert.Equal(new[] { "tabPageEtc" }, Ui.Field<TabControl>(form, "tabControlParam").TabPages.Cast<TabPage>().Select(t => t.Name));
                    Assert.Equal(new[] { "Log in as administrator to write this value." },
                        Ui.MessageBoxes(() => Ui.Call(form, "dataGridViewMac_CellContentClick", Grid(form, "Mac"), new DataGridViewCellEventArgs(6, 3))));
                    Ui.Click(form, "buttonClose");

                    Login(main, Password);
                    Assert.Equal(1, GlobalClass1.m_LoginLevel);
                    Ui.Click(operate, "buttonParam");
                    form = Ui.Open<ParameterForm>();
                    Assert.Equal(4, Ui.Field<TabControl>(form, "tabControlParam").TabPages.Count);
                    Ui.Click(form, "buttonClose");
                    Ui.Click(main, "buttonLogout");
                    Assert.Equal(0, GlobalClass1.m_LoginLevel);
                });
            }
        }

        [Fact]
        public void OneParameterATableAndAllTablesAreReadFromTheMachine()
        {
            WithParameterForm((form, machine) =>
            {
                machine.Areas[0x16][10] = 123;
                machine.Areas[0x17][20] = 456;
                machine.Areas[0x02][30] = 0x1234;
                // A click on the header of a Read or Write column does nothing.
                foreach (string table in new[] { "Temp", "Mac", "Servo" })
                    foreach (int column in new[] { 5, 6 })
                        Assert.Empty(Ui.MessageBoxes(() => Ui.Call(form, "dataGridView" + table + "_CellContentClick", Grid(form, table), new DataGridViewCellEventArgs(column, -1))));
                RowButton(form, "Temp", 5, 10);
                Assert.Equal("123", Grid(form, "Temp")[3, 10].Value);
                Assert.Equal("*", Grid(form, "Mac")[3, 20].Value);
                Button(form, "buttonCoatMacAllRead");
                Assert.Equal("456", Grid(form, "Mac")[3, 20].Value);
                Button(form, "buttonAllParamRead");
                Assert.Equal("0x1234", Grid(form, "Servo")[3, 30].Value);
                Assert.Equal("25", Grid(form, "Temp")[3, 4].Value);
            });
        }

        [Fact]
        public void OneParameterATableAndAllTablesAreWrittenAndReadBack()
        {
            WithParameterForm((form, machine) =>
            {
                Grid(form, "Temp")[2, 10].Value = "77";
                RowButton(form, "Temp", 6, 10);
                Assert.Equal(77, machine.Areas[0x16][10]);
                Assert.Equal("77", Grid(form, "Temp")[3, 10].Value);

                Grid(form, "Mac")[2, 20].Value = "88";
                Button(form, "buttonCoatMacAllWrite");
                Assert.Equal(88, machine.Areas[0x17][20]);

                Grid(form, "Mac")[2, 21].Value = "99";
                Grid(form, "Servo")[2, 31].Value = "0x00AB";
                Button(form, "buttonAllParamWrite");
                Assert.Equal(99, machine.Areas[0x17][21]);
                Assert.Equal(0xAB, machine.Areas[0x02][31]);
                Assert.Equal("0x00AB", Grid(form, "Servo")[3, 31].Value);
            });
        }

        [Fact]
        public void AWriteTheMachineDoesNotAnswerEndsInAnErrorAndAReplyInTwoPiecesIsStillRead()
        {
            WithParameterForm((form, machine) =>
            {
                machine.Silent = true;
                Grid(form, "Temp")[2, 10].Value = "77";
                var messages = Ui.MessageBoxes(() => RowButton(form, "Temp", 6, 10));
                Assert.Equal("Read / write error.", messages.Last());

                machine.Silent = false;
                machine.SplitReplies = true;
                machine.Areas[0x16][10] = 55;
                RowButton(form, "Temp", 5, 10);
                Assert.Equal("55", Grid(form, "Temp")[3, 10].Value);
            });
        }

        [Fact]
        public void TablesReadFromTheMachineAreSavedToTheParameterFile()
        {
            WithParameterForm((form, machine) =>
            {
                machine.Areas[0x16][10] = 123;
                Button(form, "buttonTempAllRead");
                Button(form, "buttonTempAllSave");
                var file = XDocument.Load(GlobalClass1.appSystemFolderPath + "\\ParameterData.xml").Root;
                Assert.Equal("123", file.Element("TempData1").Elements("Data").ElementAt(10).Value);

                machine.Areas[0x17][5] = 321;
                Button(form, "buttonAllParamRead");
                Button(form, "buttonSave");
                file = XDocument.Load(GlobalClass1.appSystemFolderPath + "\\ParameterData.xml").Root;
                Assert.Equal("321", file.Element("MachineData1").Elements("Data").ElementAt(5).Value);
                Assert.Equal("0x0000", file.Element("ServoData1").Elements("Data").ElementAt(5).Value);
            });
        }

        [Fact]
        public void ARefusedValueGoesBackToItsStoredValueWhichWriteAllSends()
        {
            WithParameterForm((form, machine) =>
            {
                Assert.Equal(new[] { "The value is out of range." }, Edit(form, "Temp", 4, "200"));
                Assert.Equal(new[] { "The value is not a number." }, Edit(form, "Mac", 3, "abc"));
                Assert.Equal(new[] { "Enter the value as 0x followed by 4 hex digits." }, Edit(form, "Servo", 3, "0x12"));
                Assert.Equal(new object[] { "25", "0", "0x0000" }, new[] { Grid(form, "Temp")[2, 4].Value, Grid(form, "Mac")[2, 3].Value, Grid(form, "Servo")[2, 3].Value });
                machine.Areas[0x16][4] = machine.Areas[0x17][3] = machine.Areas[0x02][3] = 7;
                Button(form, "buttonAllParamWrite");
                Assert.Equal(new[] { 25, 0, 0 }, new int[] { machine.Areas[0x16][4], machine.Areas[0x17][3], machine.Areas[0x02][3] });
                Assert.Empty(Edit(form, "Temp", 4, "30"));
                Assert.Equal("30", Grid(form, "Temp")[2, 4].Value);
            });
        }

        [Fact]
        public void TheEtcTabSwitchesMonitoringReadsTheLoadCellAndWasteAndSetsThePurgeTime()
        {
            WithParameterForm((form, machine) =>
            {
                var operate = Ui.Open<OperateForm>();
                machine.Areas[0x17][76] = 1000;
                Ui.Field<CheckBox>(form, "checkBoxTankTempEnabled").Checked = false;
                Assert.Equal(0d, GlobalClass1.m_MachineData[1]);

                Click(form, "buttonLoadCellRdStart");
                Ui.WaitFor(() => Ui.Field<TextBox>(form, "textBoxLoadCellRead").Text == "3000");
                Click(form, "buttonLoadCellEmpty");
                Assert.Equal(3000d, GlobalClass1.m_MachineData[8]);
                Click(form, "buttonLoadCellRdStop");
                Assert.Equal(new[] { "Start the load cell reading first." }, Ui.MessageBoxes(() => Click(form, "buttonLoadCellFull")));

                Click(form, "buttonWasteLiquidRdStart");
                Ui.WaitFor(() => Ui.Field<TextBox>(form, "textBoxWasteLiquidRead").Text == "1000");

                var purgeTime = Ui.Field<TextBox>(form, "textBoxPurgeTime");
                purgeTime.Text = "5";
                purgeTime.Modified = true;
                Ui.Call(form, "textBoxPurgeTime_Leave", purgeTime, EventArgs.Empty);
                // From here the machine's purge time (72) and waste (76) are kept in hex.
                var types = GlobalClass1.m_Language.Param[GlobalClass1.m_SelectMachineType, GlobalClass1.m_Language.SelectLanguage].MachineDataType;
                types[72] = types[76] = "1";
                Ui.Click(form, "buttonClose");

                Assert.False(Ui.Field<TextBox>(operate, "textBoxTankTempCurrent").Visible);
                // The machine takes the purge time when the operation screen purges before coating.
                Ui.Field<CheckBox>(operate, "checkBoxPurge").Checked = true;
                Ui.WaitFor(() => machine.Areas[0x17][72] == 5);
            });
        }
    }
}
