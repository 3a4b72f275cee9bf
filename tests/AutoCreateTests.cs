using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DorlaLor.Tests
{
    /// <summary>Auto-create coating rows (AutoCreateOptionForm) and copy / move / rotate rows (DataCopyForm) in the editor.</summary>
    public class AutoCreateTests
    {
        static void Choose(Form form, string combo, int index, string handler)
        {
            var box = Ui.Field<ComboBox>(form, combo);
            box.SelectedIndex = index;
            Ui.Call(form, handler, box, EventArgs.Empty);
        }

        /// <summary>Sets the options the tests rely on: G100, no overlap, fill to the end, divided, both forward, no borders.</summary>
        static void Defaults(AutoCreateOptionForm form, int startX = 0, int startY = 0)
        {
            Choose(form, "CoadComboBox", 0, "CodeComboBox_SelectionChangeCommitted");
            Choose(form, "FillPriorityComboBox", 0, "FillPriorityComboBox_SelectionChangeCommitted");
            Choose(form, "DevideAreaComboBox", 0, "DevideAreaComboBox_SelectionChangeCommitted");
            Choose(form, "StartXComboBox", startX, "StartXComboBox_SelectionChangeCommitted");
            Choose(form, "StartYComboBox", startY, "StartYComboBox_SelectionChangeCommitted");
            Choose(form, "CoatAreaBorderCoatComboBox", 1, "CoatAreaBorderCoatComboBox_SelectionChangeCommitted");
            Choose(form, "ProhibitedAreaBorderCoatComboBox", 1, "ProhibitedAreaBorderCoatComboBox_SelectionChangeCommitted");
        }

        static string[] Created(AutoCreateOptionForm form)
        {
            return Ui.Field<List<string[]>>(form, "_createdData").Select(Describe).ToArray();
        }

        internal static string Describe(string[] row)
        {
            return string.Join(" ", row.Select((v, i) => v == null ? null : i + "=" + v).Where(v => v != null));
        }

        static void AddBoard(WorkingDataForm table, double x, double y)
        {
            table.Boards.Add(new Board("B" + (table.Boards.Count + 1)) { BoardSetX = x, BoardSetY = y, BoardX = 30, BoardY = 30, BoardZ = 2, BlankX = 5, BlankY = 5 });
        }

        /// <summary>Saves the job and opens it again, as a user opens a job with boards; returns the opened table.</summary>
        static WorkingDataForm Reopen(EditMainForm editor)
        {
            string file = System.IO.Path.GetTempFileName();
            Ui.Call(editor, "SaveFile", file);
            Ui.Call(editor, "OpenFile", file);
            System.IO.File.Delete(file);
            return Ui.Open<WorkingDataForm>();
        }

        static WorkingDataForm OpenBoard(EditMainForm editor)
        {
            var table = Reopen(editor);
            Ui.Field<ListBox>(editor, "listBoxBoards").SelectedIndex = 0;
            return table;
        }

        static string[] TableRows(WorkingDataForm table)
        {
            var grid = table.WorkingDataTableRef();
            return Enumerable.Range(0, grid.RowCount).Select(r => Describe(Enumerable.Range(1, WorkingDataForm.ColCount - 1)
                .Select(c => grid[c, r].Value?.ToString()).Prepend(null).ToArray())).ToArray();
        }

        [Fact]
        public void ABoardIsFilledInXAroundItsProhibitedAreaAndOkInsertsTheRowsAtTheCurrentRow()
        {
            EditorTests.WithEditor((editor, table) =>
            {
                EditorTests.Row(table, "M30");
                AddBoard(table, 100, 100);
                table.ProhibitedAreas.Add(new ProhibitedArea(112f, 118f, 100f, 112f));
                table = OpenBoard(editor);
                table.WorkingDataTableRef().CurrentCell = table.WorkingDataTableRef()[0, 0];
                string[] expected =
                {
                    "1=G01 7=12.0", "1=G00C 9=0.0",
                    "1=G100 2=105.0 3=110.0 5=112.0 6=110.0", "1=G100 2=112.0 3=120.0 5=105.0 6=120.0", "1=G00C 9=0.0",
                    "1=G100 2=112.0 3=120.0 5=118.0 6=120.0", "1=G100 2=118.0 3=117.0 5=112.0 6=117.0", "1=G00C 9=0.0",
                    "1=G100 2=118.0 3=120.0 5=125.0 6=120.0", "1=G100 2=125.0 3=110.0 5=118.0 6=110.0",
                };
                Ui.Modal<AutoCreateOptionForm>(() => Ui.Click(editor, "buttonAutoBoard"), form =>
                {
                    Defaults(form);
                    Ui.Click(form, "XCoatButton");
                    Assert.Equal(expected, Created(form));
                    Ui.Modal<PreviewForm>(() => Ui.Click(form, "PreviewButton"), preview => Ui.Click(preview, "CloseButton"));
                    Ui.Click(form, "OKButton");
                });
                Assert.Equal(expected.Concat(new[] { "1=M30" }), TableRows(table));
                Assert.Equal("1", table.WorkingDataTableRef()[0, 0].Value);
            });
        }

        [Fact]
        public void AYFillStartsFromTheChosenXAndYSides()
        {
            EditorTests.WithEditor((editor, table) =>
            {
                AddBoard(table, 100, 100);
                table.ProhibitedAreas.Add(new ProhibitedArea(300.7f, 340f, 40f, 90f));
                table = OpenBoard(editor);
                Assert.Equal(new object[] { "SetPoint(300.7, 40) Area(39.3 * 50)" }, Ui.Field<ListBox>(editor, "listBoxAreas").Items.Cast<object>());
                Ui.Modal<AutoCreateOptionForm>(() => Ui.Click(editor, "buttonAutoBoard"), form =>
                {
                    Defaults(form, startX: 1, startY: 0);
                    Ui.Click(form, "YCoatButton");
                    Assert.Equal(new[] { "1=G01 7=12.0", "1=G00C 9=90.0", "1=G100 2=120.0 3=105.0 5=120.0 6=125.0", "1=G100 2=110.0 3=125.0 5=110.0 6=105.0" }, Created(form));
                    Defaults(form, startX: 0, startY: 1);
                    Choose(form, "DevideAreaComboBox", 1, "DevideAreaComboBox_SelectionChangeCommitted");
                    Ui.Click(form, "YCoatButton");
                    Assert.Equal("1=G100 2=110.0 3=125.0 5=110.0 6=105.0", Created(form)[2]);
                    Ui.Click(form, "Cancel_Button");
                });
                Assert.Equal(0, table.WorkingDataTableRef().RowCount);
            });
        }

        [Fact]
        public void AllBoardsAndAPickedAreaAreFilledAndBordered()
        {
            EditorTests.WithEditor((editor, table) =>
            {
                AddBoard(table, 100, 100);
                AddBoard(table, 200, 100);
                table = Reopen(editor);
                Ui.Modal<AutoCreateOptionForm>(() => Ui.Click(editor, "buttonAutoAllBoards"), form =>
                {
                    Defaults(form);
                    Ui.Click(form, "AutoXYCoatButton");
                    Assert.Equal(2, Created(form).Count(r => r == "1=G01 7=12.0"));
                    Assert.Contains(Created(form), r => r.StartsWith("1=G100 2=1"));
                    Assert.Contains(Created(form), r => r.StartsWith("1=G100 2=2"));
                    Choose(form, "CoatAreaBorderCoatComboBox", 0, "CoatAreaBorderCoatComboBox_SelectionChangeCommitted");
                    Ui.Click(form, "BorderCoatButton");
                    // Two strokes of one coating width each cover the 20 mm coat area of each board.
                    Assert.Equal(new[] { "2=110.0", "2=120.0", "2=210.0", "2=220.0" }, Created(form).Where(r => r.Contains("G100")).Select(r => r.Split(' ')[1]).OrderBy(x => x).ToArray());
                    Ui.Click(form, "OKButton");
                });
                Assert.Equal(2 + 2 * 2 + 4, table.WorkingDataTableRef().RowCount);

                var picks = new Queue<System.Drawing.Point>(new[] { new System.Drawing.Point(10, 390), new System.Drawing.Point(30, 370) });
                var timer = new Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    var picker = Application.OpenForms.OfType<WorkInImageForm>().FirstOrDefault(f => f.Visible);
                    if (picker == null || picks.Count == 0) return;
                    var point = picks.Dequeue();
                    var picture = Ui.Field<PictureBox>(picker, "pictureBox1");
                    Ui.Call(picker, "pictureBox1_MouseMove", picture, new MouseEventArgs(MouseButtons.None, 0, point.X, point.Y, 0));
                    Ui.Call(picker, "pictureBox1_Click", picture, EventArgs.Empty);
                };
                timer.Start();
                Ui.Modal<AutoCreateOptionForm>(() => Ui.Click(editor, "buttonAutoArea"), form =>
                {
                    timer.Stop();
                    Defaults(form);
                    Ui.Click(form, "XCoatButton");
                    Assert.Equal(new[] { "1=G00C 9=0.0", "1=G100 2=10.0 3=15.0 5=30.0 6=15.0", "1=G100 2=30.0 3=25.0 5=10.0 6=25.0" }, Created(form).Skip(1));
                    Ui.Click(form, "Cancel_Button");
                });
            });
        }

        [Fact]
        public void AnAreaTouchingTwoAreasOfAGroupIsInTheGroupOnce()
        {
            // The right-hand area touches both the lower and the upper area, which touch the left-hand one.
            ProhibitedArea[] areas =
            {
                new ProhibitedArea(0f, 10f, 0f, 10f), new ProhibitedArea(10f, 20f, 0f, 5f),
                new ProhibitedArea(10f, 20f, 5f, 10f), new ProhibitedArea(20f, 30f, 0f, 10f),
            };
            Assert.Equal(areas.OrderBy(a => a.Name), ProhibitedArea.GroupingByContacting(areas).Single().OrderBy(a => a.Name));
        }

        static string[] CopyRows(EditMainForm editor, WorkingDataForm table, int[] rows, Action<DataCopyForm> fill)
        {
            var grid = table.WorkingDataTableRef();
            grid.ClearSelection();
            foreach (int row in rows) grid[1, row].Selected = true;
            string[] messages = null;
            Ui.Modal<DataCopyForm>(() => Ui.Click(editor, "buttonCopyRows"), form =>
            {
                fill(form);
                messages = Ui.MessageBoxes(() => Ui.Click(form, "OKButton")).ToArray();
                if (form.Visible) Ui.Click(form, "Cancel_Button");
            });
            return messages;
        }

        [Fact]
        public void RowsAreCopiedWithAnOffsetOutsideTheMachineIsRefusedAndMovedRowsAreNumberedAgain()
        {
            const int SX = WorkingDataForm.SXColNum, SY = WorkingDataForm.SYColNum, EX = WorkingDataForm.EXColNum,
                EY = WorkingDataForm.EYColNum, EZ = WorkingDataForm.EZColNum, Speed = WorkingDataForm.SpeedColNum;
            EditorTests.WithEditor((editor, table) =>
            {
                Assert.Equal("", EditorTests.Row(table, "G100", SX, "20.0", SY, "20.0", EX, "80.0", EY, "20.0", Speed, "3000.0"));
                Assert.Equal("", EditorTests.Row(table, "G01", EZ, "15.0"));
                Assert.Equal(new[] { "The rows were copied." }, CopyRows(editor, table, new[] { 0, 1 }, form =>
                {
                    Ui.Field<TextBox>(form, "CopyNumTextBox").Text = "2";
                    Ui.Field<TextBox>(form, "OffsetYTextBox").Text = "100.0";
                }));
                Assert.Equal(new[] { "1=G100 2=20.0 3=120.0 5=80.0 6=120.0 8=3000.0", "1=G100 2=20.0 3=220.0 5=80.0 6=220.0 8=3000.0", "1=G100 2=20.0 3=20.0 5=80.0 6=20.0 8=3000.0" },
                    TableRows(table).Where(r => r.Contains("G100")));

                Assert.Equal(new[] { "The copied rows would leave the machine's area." }, CopyRows(editor, table, new[] { 0 }, form =>
                    Ui.Field<TextBox>(form, "OffsetYTextBox").Text = "500.0"));

                Assert.Equal(new[] { "The rows were copied." }, CopyRows(editor, table, new[] { 0, 1 }, form =>
                {
                    Ui.Field<TextBox>(form, "OffsetXTextBox").Text = "10.0";
                    Ui.Field<CheckBox>(form, "CutCheckBox").Checked = true;
                }));
                string[] moved = TableRows(table);
                Assert.Equal(6, moved.Length);
                Assert.DoesNotContain("1=G100 2=20.0 3=120.0 5=80.0 6=120.0 8=3000.0", moved);
                Assert.Contains("1=G100 2=30.0 3=120.0 5=90.0 6=120.0 8=3000.0", moved);
                var grid = table.WorkingDataTableRef();
                Assert.Equal(new[] { "1", "2", "3", "4", "5", "6" }, Enumerable.Range(0, grid.RowCount).Select(r => grid[WorkingDataForm.NoColNum, r].Value));
            });
        }

        static string Rotate(EditMainForm editor, WorkingDataForm table, int row, int angleIndex)
        {
            CopyRows(editor, table, new[] { row }, form =>
            {
                Ui.Field<CheckBox>(form, "NotRotateCheckBox").Checked = false;
                Ui.Field<TextBox>(form, "RotateCenterXTextBox").Text = "100.0";
                Ui.Field<TextBox>(form, "RotateCenterYTextBox").Text = "100.0";
                Ui.Field<ComboBox>(form, "RotateAngleComboBox").SelectedIndex = angleIndex;
                Ui.Field<TextBox>(form, "InsertPosTextBox").Text = (table.WorkingDataTableRef().RowCount + 1).ToString();
            });
            int last = table.WorkingDataTableRef().RowCount - 1;
            Assert.Equal("", table.CheckRow(last));
            return TableRows(table)[last];
        }

        [Fact]
        public void AnXZArcTurnedAQuarterIsTheSameArcInTheYZPlaneAndTurnedAHalfStaysInXZ()
        {
            const int SX = WorkingDataForm.SXColNum, SY = WorkingDataForm.SYColNum, SZ = WorkingDataForm.SZColNum, EX = WorkingDataForm.EXColNum,
                EY = WorkingDataForm.EYColNum, CX = WorkingDataForm.CXColNum, CZ = WorkingDataForm.CZColNum, CAngle = WorkingDataForm.CAngleColNum,
                Speed = WorkingDataForm.SpeedColNum;
            string folder = EditorTests.TempPath("turned");
            EditorTests.WithEditor((editor, table) =>
            {
                Assert.Equal("", EditorTests.Row(table, "G100", SX, "20.0", SY, "60.0", EX, "80.0", EY, "60.0", Speed, "3000.0"));
                // At Y 60 (in effect): from (80, Z20) about (90, Z20) a quarter turn to (90, Z10).
                Assert.Equal("", EditorTests.Row(table, "G18 G03", SX, "80.0", SZ, "20.0", CX, "90.0", CZ, "20.0", CAngle, "90.0", Speed, "1200.0"));
                Assert.Equal("1=G18 G03 2=80.0 4=20.0 5=90.0 7=10.0 8=1200.0 10=90.0 12=20.0 13=90.0", TableRows(table)[1]);

                Assert.Equal("1=G19 G02 3=120.0 4=20.0 6=110.0 7=10.0 8=1200.0 11=110.0 12=20.0 13=90.0", Rotate(editor, table, 1, 0));
                Assert.Equal("1=G18 G02 2=120.0 4=20.0 5=110.0 7=10.0 8=1200.0 10=110.0 12=20.0 13=90.0", Rotate(editor, table, 1, 1));
                Assert.Equal("1=G19 G03 3=80.0 4=20.0 6=90.0 7=10.0 8=1200.0 11=90.0 12=20.0 13=90.0", Rotate(editor, table, 1, 2));
                EditorTests.Export(editor, folder, null);
            });
            string[] gcode = System.IO.File.ReadAllLines(System.IO.Path.Combine(folder, "workData.gcd"));
            Assert.Contains(gcode, line => line.StartsWith("G19 G02 Y110.0 Z10.0 J-10.0 K0.0"));
            System.IO.Directory.Delete(folder, true);
        }
    }
}
