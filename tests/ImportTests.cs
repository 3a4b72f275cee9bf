using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace DorlaLor.Tests
{
    /// <summary>Importing rows from another saved file (ImportDataForm) in the editor.</summary>
    public class ImportTests
    {
        const int EZ = WorkingDataForm.EZColNum, Theta = WorkingDataForm.ThetaColNum;

        /// <summary>A saved file with the rows G01 (EZ 15.0) and G00C (Theta 90.0).</summary>
        static string SavedFile()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
            EditorTests.WithEditor((editor, table) =>
            {
                EditorTests.Row(table, "G01", EZ, "15.0");
                EditorTests.Row(table, "G00C", Theta, "90.0");
                Ui.Call(editor, "SaveFile", file);
            });
            return file;
        }

        static string[] Codes(WorkingDataForm table)
        {
            var grid = table.WorkingDataTableRef();
            return Enumerable.Range(0, grid.RowCount).Select(r => grid[0, r].Value + ":" + grid[1, r].Value + ":" + (grid[EZ, r].Value ?? grid[Theta, r].Value)).ToArray();
        }

        /// <summary>Imports the chosen rows of the file at No. <paramref name="position"/>, answering the question with <paramref name="answer"/>.</summary>
        static void Import(EditMainForm editor, string file, int[] rows, int position, string answer)
        {
            Ui.Modal<ImportDataForm>(() => Ui.Click(editor, "buttonImport"), form =>
            {
                Ui.Call(form, "OpenFile", file);
                var grid = Ui.Field<DataGridView>(form, "dataGridViewImport");
                grid.ClearSelection();
                foreach (int row in rows) grid.Rows[row].Selected = true;
                Ui.Field<NumericUpDown>(form, "numericUpDownPosition").Value = position;
                Ui.Modal<OverwriteOrInsertQuestionForm>(() => Ui.Click(form, "buttonOK"), question => Ui.Click(question, answer));
                if (form.Visible) form.Close();
            });
        }

        [Fact]
        public void ChosenRowsAreInsertedOrOverwriteFromTheChosenRowAndCancelChangesNothing()
        {
            string file = SavedFile();
            EditorTests.WithEditor((editor, table) =>
            {
                EditorTests.Row(table, "G01", EZ, "10.0");
                EditorTests.Row(table, "M30");
                Import(editor, file, new[] { 0, 1 }, 2, "Cancel_Button");
                Assert.Equal(new[] { "1:G01:10.0", "2:M30:" }, Codes(table));
                Import(editor, file, new[] { 0, 1 }, 2, "InsertButton");
                Assert.Equal(new[] { "1:G01:10.0", "2:G01:15.0", "3:G00C:90.0", "4:M30:" }, Codes(table));
                Import(editor, file, new[] { 1 }, 2, "OverwriteButton");
                Assert.Equal(new[] { "1:G01:10.0", "2:G00C:90.0", "3:G00C:90.0", "4:M30:" }, Codes(table));
            });
            File.Delete(file);
        }

        [Fact]
        public void AtTheTablesEndOverwriteAppendsAsInsertDoes()
        {
            string file = SavedFile();
            EditorTests.WithEditor((editor, table) =>
            {
                EditorTests.Row(table, "M30");
                Import(editor, file, new[] { 0, 1 }, 2, "OverwriteButton");
                Assert.Equal(new[] { "1:M30:", "2:G01:15.0", "3:G00C:90.0" }, Codes(table));
                Import(editor, file, new[] { 1 }, 3, "OverwriteButton");
                Assert.Equal(new[] { "1:M30:", "2:G01:15.0", "3:G00C:90.0" }, Codes(table));
                Import(editor, file, new[] { 0 }, 4, "InsertButton");
                Assert.Equal(new[] { "1:M30:", "2:G01:15.0", "3:G00C:90.0", "4:G01:15.0" }, Codes(table));
            });
            File.Delete(file);
        }

        [Fact]
        public void AFileOfTheOtherModeOrAnEngineersFileIsRefused()
        {
            string file = SavedFile();
            var xml = XDocument.Load(file);
            xml.Root.Element("userAndModeInfo").Element("zEvacuationModeON").Value = "True";
            xml.Save(file);
            EditorTests.WithEditor((editor, table) =>
            {
                Ui.Modal<ImportDataForm>(() => Ui.Click(editor, "buttonImport"), form =>
                {
                    Assert.Equal(new[] { "This file was saved in the other Z-axis evacuation mode." }, Ui.MessageBoxes(() => Ui.Call(form, "OpenFile", file)));
                    xml.Root.Element("userAndModeInfo").Element("zEvacuationModeON").Value = "False";
                    xml.Root.Element("userAndModeInfo").Element("engineerUser").Value = "True";
                    xml.Save(file);
                    Assert.Equal(new[] { "This file was saved by an engineer: it can only be opened by an engineer." }, Ui.MessageBoxes(() => Ui.Call(form, "OpenFile", file)));
                    Assert.Equal(0, Ui.Field<DataGridView>(form, "dataGridViewImport").RowCount);
                    form.Close();
                });
            });
            File.Delete(file);
        }
    }
}
