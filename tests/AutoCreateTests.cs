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

        static void OpenBoard(EditMainForm editor, WorkingDataForm table)
        {
            Ui.Call(editor, "RefreshLists");
            Ui.Field<ListBox>(editor, "listBoxBoards").SelectedIndex = 0;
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
                OpenBoard(editor, table);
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
                OpenBoard(editor, table);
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
                Ui.Call(editor, "RefreshLists");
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
        public void RowsAreCopiedWithAnOffsetAndRotatedAboutACentreAndOutsideTheMachineIsRefused()
        {
            const int SX = WorkingDataForm.SXColNum, SY = WorkingDataForm.SYColNum, SZ = WorkingDataForm.SZColNum, EX = WorkingDataForm.EXColNum,
                EY = WorkingDataForm.EYColNum, CX = WorkingDataForm.CXColNum, CZ = WorkingDataForm.CZColNum, CAngle = WorkingDataForm.CAngleColNum,
                Speed = WorkingDataForm.SpeedColNum;
            EditorTests.WithEditor((editor, table) =>
            {
                Assert.Equal("", EditorTests.Row(table, "G100", SX, "20.0", SY, "20.0", EX, "80.0", EY, "20.0", Speed, "3000.0"));
                Assert.Equal("", EditorTests.Row(table, "G18 G02", SX, "40.0", SZ, "10.0", CX, "50.0", CZ, "10.0", CAngle, "90.0"));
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
                    Ui.Field<CheckBox>(form, "NotRotateCheckBox").Checked = false;
                    Ui.Field<TextBox>(form, "RotateCenterXTextBox").Text = "100.0";
                    Ui.Field<TextBox>(form, "RotateCenterYTextBox").Text = "100.0";
                    Ui.Field<ComboBox>(form, "RotateAngleComboBox").SelectedIndex = 0;
                    Ui.Field<CheckBox>(form, "CutCheckBox").Checked = true;
                }));
                // The G18 row has no SY/CY: the Y in effect is rotated, and only its X cells are written.
                string[] rotated = TableRows(table);
                Assert.Equal(6, rotated.Length);
                Assert.DoesNotContain("1=G100 2=20.0 3=120.0 5=80.0 6=120.0 8=3000.0", rotated);
                Assert.Contains("1=G100 2=120.0 3=180.0 5=120.0 6=120.0 8=3000.0", rotated);
                Assert.Contains("1=G18 G02 2=120.0 4=10.0 5=120.0 7=20.0 10=120.0 12=10.0 13=90.0", rotated);
            });
        }
    }
}
