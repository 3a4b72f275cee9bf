using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace DorlaLor.Tests
{
    /// <summary>The working-data editor (EditMainForm, WorkingDataForm) opened from MainForm.</summary>
    public class EditorTests
    {
        static string Constant(string name)
        {
            return (string)typeof(MainForm).Assembly.GetType("DorlaLor.define").GetField(name).GetRawConstantValue();
        }

        internal static void WithEditor(Action<EditMainForm, WorkingDataForm> user, bool engineer = false)
        {
            Ui.RunProgram(main =>
            {
                Ui.Click(main, "buttonEditor");
                var editor = Ui.Open<EditMainForm>();
                if (engineer) Login(editor, Constant("userPassword"));
                try { user(editor, Ui.Open<WorkingDataForm>()); }
                finally { Ui.Click(editor, "buttonLogout"); }
            });
        }

        static void Login(EditMainForm editor, string password)
        {
            Ui.Field<TextBox>(editor, "textBoxPassword").Text = password;
            Ui.Click(editor, "buttonLogin");
        }

        /// <summary>Adds a row as a user types it (code, then the cells by column number); returns the check's message.</summary>
        internal static string Row(WorkingDataForm table, string code, params object[] cells)
        {
            Ui.Click(table, "buttonAddRow");
            var grid = table.WorkingDataTableRef();
            int row = grid.RowCount - 1;
            grid[WorkingDataForm.CodeColNum, row].Value = code;
            for (int i = 0; i < cells.Length; i += 2) grid[(int)cells[i], row].Value = cells[i + 1];
            Ui.Call(table, "dataGridViewWorkingData_CellEndEdit", grid, new DataGridViewCellEventArgs(WorkingDataForm.CodeColNum, row));
            return Ui.Field<TextBox>(table, "textBoxCheck").Text;
        }

        const int SX = WorkingDataForm.SXColNum, SY = WorkingDataForm.SYColNum, SZ = WorkingDataForm.SZColNum,
            EX = WorkingDataForm.EXColNum, EY = WorkingDataForm.EYColNum, EZ = WorkingDataForm.EZColNum,
            Speed = WorkingDataForm.SpeedColNum, Theta = WorkingDataForm.ThetaColNum, CX = WorkingDataForm.CXColNum,
            CY = WorkingDataForm.CYColNum, CAngle = WorkingDataForm.CAngleColNum, Time = WorkingDataForm.TimeColNum;

        /// <summary>A job of one row of each kind, all valid.</summary>
        internal static void EnterJob(WorkingDataForm table)
        {
            Assert.Equal("", Row(table, "G01", EZ, "15.0"));
            Assert.Equal("", Row(table, "G00C", Theta, "0.0"));
            Assert.Equal("", Row(table, "G100", SX, "20.0", SY, "20.0", EX, "80.0", EY, "20.0", Speed, "3000.0"));
            Assert.Equal("", Row(table, "G01+", SX, "20.0", SY, "30.0", EX, "80.0", EY, "30.0", Speed, "3000.0"));
            Assert.Equal("", Row(table, "G17+ G02", SX, "40.0", SY, "50.0", CX, "50.0", CY, "50.0", CAngle, "180.0", Speed, "1200.0"));
            Assert.Equal("", Row(table, "G04+", EX, "50.0", EY, "60.0", Time, "1.0"));
            Assert.Equal("", Row(table, "G00", EX, "0.0", EY, "0.0", EZ, "50.0"));
            Assert.Equal("", Row(table, "M30"));
        }

        [Fact]
        public void TheEditorOpensWithItsTableAndAnEngineerLogsInAndOut()
        {
            WithEditor((editor, table) =>
            {
                Assert.Same(editor, table.Owner);
                Assert.Equal(new[] { "The password is not correct." }, Ui.MessageBoxes(() => Login(editor, "wrong")));
                Assert.False(EditMainForm.IsEngineerUser);
                Login(editor, Constant("userPassword"));
                Assert.True(EditMainForm.IsEngineerUser);
                Ui.Click(editor, "buttonLogout");
                Assert.False(EditMainForm.IsEngineerUser);
            });
        }

        [Fact]
        public void EachCodeIsCheckedForMissingAndNotAllowedValuesAndArcsGetTheirEndPoint()
        {
            WithEditor((editor, table) =>
            {
                EnterJob(table);
                var grid = table.WorkingDataTableRef();
                Assert.Equal(new[] { "60.0", "50.0" }, new[] { grid[EX, 4].Value, grid[EY, 4].Value });
                Assert.Equal("No. 9: a value this code needs is missing.\n", Row(table, "G100", SX, "20.0", SY, "20.0", EX, "80.0"));
                Assert.Equal("No. 10: a value this code needs is missing.\n", Row(table, "G00C"));
                Assert.Equal("No. 11: a value is entered that this code does not use.", Row(table, "G01", EX, "10.0", Time, "1.0"));
                Assert.Equal("No. 12: a value is entered that this code does not use.", Row(table, "M30", SX, "1.0"));
                Assert.Equal("No. 13: the coating is shorter than the minimum coating length.", Row(table, "G01+", SX, "20.0", SY, "20.0", EX, "21.0", EY, "20.0"));
                Assert.Equal("No. 14: the start point is the centre (radius 0).", Row(table, "G17 G02", SX, "50.0", SY, "50.0", CX, "50.0", CY, "50.0", CAngle, "90.0"));
                Assert.Equal("No. 15: the run-up start X is outside the machine.\n", Row(table, "G100", SX, "0.0", SY, "20.0", EX, "80.0", EY, "20.0", Speed, "6000.0"));
            });
        }
    
        internal static string TempPath(string name)
        {
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + "-" + name);
        }

        static string[] Rows(WorkingDataForm table)
        {
            var grid = table.WorkingDataTableRef();
            return Enumerable.Range(0, grid.RowCount)
                .Select(r => string.Join(",", Enumerable.Range(0, grid.ColumnCount).Select(c => grid[c, r].Value?.ToString() ?? ""))).ToArray();
        }

        [Fact]
        public void ASavedFileOpensAgainInANewEditorWithItsBoardsAreasConditionAndMode()
        {
            string file = TempPath("job.xml");
            string[] saved = null;
            WithEditor((editor, table) =>
            {
                EnterJob(table);
                table.Boards.Add(new Board("B1") { BoardX = 100, BoardY = 80, BoardZ = 1.6, BoardSetX = 10, BoardSetY = 10 });
                table.ProhibitedAreas.Add(new ProhibitedArea(40.5f, 50f, 40f, 50.5f));
                CoatingCondition.CoatingWidth = 12.0;
                saved = Rows(table);
                Ui.Call(editor, "SaveFile", file);
            });
            CoatingCondition.CoatingWidth = 10.0;
            WithEditor((editor, table) =>
            {
                Ui.Call(editor, "OpenFile", file);
                var opened = Ui.Open<WorkingDataForm>();
                Assert.NotSame(table, opened);
                Assert.Equal(saved, Rows(opened));
                Assert.Equal("B1", opened.Boards.Single().Name);
                Assert.Equal(40.5f, opened.ProhibitedAreas.Single().SmallXSmallY.X);
                Assert.Equal(12.0, CoatingCondition.CoatingWidth);
            });
            CoatingCondition.CoatingWidth = 10.0;
            File.Delete(file);
        }

        [Fact]
        public void AnEngineersFileIsRefusedToOthersAndAnotherVersionWarnsThenLoads()
        {
            string file = TempPath("engineer.xml");
            WithEditor((editor, table) =>
            {
                Row(table, "M30");
                Ui.Call(editor, "SaveFile", file);
            }, engineer: true);
            WithEditor((editor, table) =>
            {
                Assert.Equal(new[] { "This file was saved by an engineer: it can only be opened by an engineer." },
                    Ui.MessageBoxes(() => Ui.Call(editor, "OpenFile", file)));
                Assert.Equal(0, Ui.Open<WorkingDataForm>().WorkingDataTableRef().RowCount);

                var xml = XDocument.Load(file);
                xml.Root.Element("userAndModeInfo").Element("engineerUser").Value = "False";
                xml.Root.Element("Version").Value = "0.9.9.9";
                xml.Save(file);
                Assert.Equal(new[] { "This file was saved by another version of the program." },
                    Ui.MessageBoxes(() => Ui.Call(editor, "OpenFile", file)));
                Assert.Equal(1, Ui.Open<WorkingDataForm>().WorkingDataTableRef().RowCount);
            });
            File.Delete(file);
        }
    
        /// <summary>Exports the G-code folder, answering the barcode question as given (null: don't register).</summary>
        internal static void Export(EditMainForm editor, string folder, string barcode)
        {
            Ui.Modal<BarcodeRegisterForm>(() => Ui.Call(editor, "ExportGcode", folder), form =>
            {
                Ui.Field<TextBox>(form, "BarcodeTextBox").Text = barcode ?? "";
                Ui.Click(form, barcode == null ? "NonRegisterButton" : "RegisterButton");
            });
        }

        [Fact]
        public void TheExportWritesEachCodeAsGcodeInBothModes()
        {
            string normal = TempPath("normal"), evacuation = TempPath("evacuation");
            WithEditor((editor, table) =>
            {
                EnterJob(table);
                Export(editor, normal, null);
                ZAxisEvacuationModeForm.ZAxisEvacuationModeON = true;
                try { Export(editor, evacuation, null); }
                finally { ZAxisEvacuationModeForm.ZAxisEvacuationModeON = false; }
            });
            Assert.Equal("%|H0.3|G01 X0.0 Y0.0 Z15.0 F600.0|G00 C0.0|G01 X19.2 Y20.0 Z15.0 F3000.0|G100 X20.0 Y20.0 U80.0 V20.0 F3000.0"
                + "|G01 X20.0 Y30.0 Z15.0 F3000.0|G01 X80.0 Y30.0 F3000.0 P0.000 Q0.000"
                + "|G01 X40.0 Y50.0 Z15.0 F1200.0|M08|G17 G02 X60.0 Y50.0 I10.0 J0.0 Z15.0 F1200.0|M09"
                + "|G01 X50.0 Y60.0 Z15.0 F1200.0|M08|G04 P1.0|M09|G00 X0.0 Y0.0 Z50.0|M30|%",
                string.Join("|", File.ReadAllLines(Path.Combine(normal, "workData.gcd"))));
            Assert.Equal("%|H0.3|G01 X0.0 Y0.0 F600.0|G00 C0.0|G01 X19.2 Y20.0 F3000.0|G00 Z15.0|G100 X20.0 Y20.0 U80.0 V20.0 F3000.0|G00 Z100.0"
                + "|G01 X20.0 Y30.0 F3000.0|G00 Z15.0|G01 X80.0 Y30.0 Z15.0 F3000.0 P0.000 Q0.000|G00 Z100.0"
                + "|G01 X40.0 Y50.0 F1200.0|G00 Z15.0|M08|G17 G02 X60.0 Y50.0 I10.0 J0.0 Z15.0 F1200.0|M09|G00 Z100.0"
                + "|G01 X50.0 Y60.0 F1200.0|G00 Z15.0|M08|G04 P1.0|M09|G00 Z100.0|G00 X0.0 Y0.0|M30|%",
                string.Join("|", File.ReadAllLines(Path.Combine(evacuation, "workData.gcd"))));
            Assert.False(File.Exists(Path.Combine(normal, "barcode.csv")));
            Assert.True(File.Exists(Path.Combine(normal, "editData.xml")));
        }
    
        [Fact]
        public void AValueStillBeingTypedIsSavedAndExported()
        {
            string file = TempPath("typed.xml"), folder = TempPath("typed");
            WithEditor((editor, table) =>
            {
                EnterJob(table);
                var grid = table.WorkingDataTableRef();
                grid.CurrentCell = grid[Speed, 2];
                grid.BeginEdit(true);
                grid.EditingControl.Text = "2400.0";
                Ui.Call(editor, "SaveFile", file);
                grid.BeginEdit(true);
                grid.EditingControl.Text = "1800.0";
                Export(editor, folder, null);
            });
            Assert.Contains("2400.0", File.ReadAllText(file));
            Assert.Contains("G100 X20.0 Y20.0 U80.0 V20.0 F1800.0", File.ReadAllLines(Path.Combine(folder, "workData.gcd")));
            File.Delete(file);
            Directory.Delete(folder, true);
        }

        [Fact]
        public void AnExportWithABarcodeIsFoundBySearchingThatBarcodeOnTheOperationScreen()
        {
            string root = TempPath("exports"), folder = Path.Combine(root, "job1");
            WithEditor((editor, table) =>
            {
                EnterJob(table);
                Ui.Modal<BarcodeRegisterForm>(() => Ui.Call(editor, "ExportGcode", folder), form => Ui.Click(form, "CancelButton"));
                Assert.False(Directory.Exists(folder));
                Export(editor, folder, "JOB-0001");
            });
            Assert.Equal("JOB-0001", File.ReadAllText(Path.Combine(folder, "barcode.csv")));
            Ui.RunProgram(main =>
            {
                GlobalClass1.m_MachineData[23] = 1;
                GlobalClass1.m_BarcodeSearchFolder = root;
                Ui.Click(main, "buttonOperate");
                var operate = Ui.Open<OperateForm>();
                Ui.Click(operate, "buttonGFileSelect");
                var barcode = Ui.Open<OperateBarCodeForm>();
                var box = Ui.Field<TextBox>(barcode, "textBoxBarcode");
                box.Text = "JOB-0001";
                Ui.MessageBoxes(() => Ui.Call(barcode, "textBoxBarcode_KeyUp", box, new KeyEventArgs(Keys.Enter)), DialogResult.Yes);
                Assert.Equal(Path.Combine(folder, "workData.gcd"), operate.openGcodeFileName);
            });
            Directory.Delete(root, true);
        }

        [Fact]
        public void CoatingConditionsAreCheckedAndKeptAndOnlyAnEngineerChangesTheAcceleration()
        {
            WithEditor((editor, table) =>
            {
                Ui.Modal<CoatingConditionForm>(() => Ui.Click(editor, "buttonCoatingCondition"), form =>
                {
                    Assert.False(Ui.Field<TextBox>(form, "AccelerationTextBox").Enabled);
                    Ui.Field<TextBox>(form, "FrontDeviationTextBox").Text = "0.0";
                    Ui.Field<TextBox>(form, "BackDeviationTextBox").Text = "15.0";
                    Assert.Equal(new[] { "The back deviation may be at most 10 more than the front deviation." }, Ui.MessageBoxes(() => Ui.Click(form, "ChangeButton")));
                    Ui.Field<TextBox>(form, "BackDeviationTextBox").Text = "5.0";
                    Ui.Field<TextBox>(form, "CoatingWidthTextBox").Text = "12.0";
                    Assert.Equal(new[] { "The coating conditions were changed." }, Ui.MessageBoxes(() => Ui.Click(form, "ChangeButton")));
                });
                Assert.Equal(12.0, CoatingCondition.CoatingWidth);
                Assert.Equal(5.0, CoatingCondition.BackDeviation);
                CoatingCondition.CoatingWidth = 10.0;
                CoatingCondition.BackDeviation = 0.0;
            });
            WithEditor((editor, table) =>
            {
                Ui.Modal<CoatingConditionForm>(() => Ui.Click(editor, "buttonCoatingCondition"), form =>
                {
                    Assert.True(Ui.Field<TextBox>(form, "AccelerationTextBox").Enabled);
                    form.Close();
                });
            }, engineer: true);
        }

        [Fact]
        public void TheZAxisEvacuationModeIsSwitchedAfterItsConfirmationAndTheEditorFollows()
        {
            WithEditor((editor, table) =>
            {
                Ui.Modal<ZAxisEvacuationModeForm>(() => Ui.Click(editor, "buttonZAxisEvacuationMode"), form =>
                {
                    Ui.Field<CheckBox>(form, "ZAxisEvacuationModeCheckBox").Checked = true;
                    Assert.Equal(new[] { "Change the Z-axis evacuation mode?" }, Ui.MessageBoxes(() => Ui.Click(form, "OKButton")));
                });
                try
                {
                    Assert.True(ZAxisEvacuationModeForm.ZAxisEvacuationModeON);
                    Assert.Equal("Z-axis evacuation mode: ON", Ui.Field<Label>(editor, "labelMode").Text);
                    Assert.True(table.WorkingDataTableRef().Columns[EZ].ReadOnly);
                    Assert.Equal("No. 1: a value this code needs is missing.\n", Row(table, "G100", SX, "20.0", SY, "20.0", EX, "80.0", EY, "20.0"));
                }
                finally { ZAxisEvacuationModeForm.ZAxisEvacuationModeON = false; }
            });
        }
    }
}
