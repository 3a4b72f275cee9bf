using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DorlaLor.Tests
{
    /// <summary>Barcode mode (OperateBarCodeForm, MachineData 23 = 1) against the machine's stand-in.</summary>
    public class BarcodeTests
    {
        /// <summary>A search folder with one folder per registered barcode, as the editor's export writes them.</summary>
        static string SearchFolder()
        {
            string root = Path.Combine(Path.GetTempPath(), "barcodes-" + Guid.NewGuid().ToString("N"));
            foreach (var entry in new[] { new[] { "a", "ABC123" }, new[] { "b", "XYZ" }, new[] { "c", "DUP" }, new[] { "d", "DUP" } })
            {
                string dir = Directory.CreateDirectory(Path.Combine(root, entry[0])).FullName;
                File.WriteAllText(Path.Combine(dir, "barcode.csv"), entry[1]);
                File.WriteAllLines(Path.Combine(dir, "workData.gcd"), new[] { "%", "G01 X" + entry[0].Length + ".0 Y1.0 Z1.0 F600", "M30", "%" });
            }
            return root;
        }

        static void WithBarcodeForm(Action<OperateForm, OperateBarCodeForm, MachineStandIn.Machine> user)
        {
            string root = SearchFolder();
            using (var running = new RunningMachine())
            {
                Ui.RunProgram(main =>
                {
                    GlobalClass1.m_MachineData[23] = 1;
                    Ui.Click(main, "buttonOperate");
                    var operate = Ui.Open<OperateForm>();
                    Ui.Click(operate, "buttonGFileSelect");
                    var form = Ui.Open<OperateBarCodeForm>();
                    var folder = Ui.Field<TextBox>(form, "textBoxFolderPass");
                    folder.Text = root;
                    Ui.Call(form, "textBoxFolderPass_Leave", folder, EventArgs.Empty);
                    user(operate, form, running.Machine);
                });
            }
            Directory.Delete(root, true);
        }

        static string[] Enter(OperateBarCodeForm form, string barcode, DialogResult answer = DialogResult.Yes)
        {
            var box = Ui.Field<TextBox>(form, "textBoxBarcode");
            // The Enter that closed the last message box comes up in the barcode box first.
            if (Ui.Field<bool>(form, "keyPrsChk")) Ui.Call(form, "textBoxBarcode_KeyUp", box, new KeyEventArgs(Keys.Enter));
            box.Text = barcode;
            return Ui.MessageBoxes(() => Ui.Call(form, "textBoxBarcode_KeyUp", box, new KeyEventArgs(Keys.Enter)), answer).ToArray();
        }

        static string[] Listed(OperateBarCodeForm form)
        {
            var grid = Ui.Field<DataGridView>(form, "dataGridViewFindList");
            return grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[2].Value).Where(v => !string.IsNullOrEmpty(v)).OrderBy(v => v).ToArray();
        }

        [Fact]
        public void ABarcodeFindsItsCoatingFileWhichIsSentAndTheScreenIsReadyForTheNextAfterTheMachineRan()
        {
            WithBarcodeForm((operate, form, machine) =>
            {
                OperateTests.Connect(operate);
                Assert.Equal(new[] { "Start coating with this data?" }, Enter(form, "ABC123"));
                Assert.EndsWith(Path.Combine("a", "workData.gcd"), operate.openGcodeFileName);
                Ui.WaitFor(() => Ui.Field<TextBox>(operate, "textBoxMessage").Text == "Ready to start." && Ui.Field<bool>(operate, "sendWait"));

                Ui.Call(form, "buttonStart_MouseDown", form, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                Ui.Click(form, "buttonStart");
                Ui.WaitFor(() => machine.Lines().Contains("G01 X1.0 Y1.0 Z1.0 F600"));
                Assert.True(GlobalClass1.m_Coating);
                Assert.Equal("", operate.openGcodeFileName);
                var barcode = Ui.Field<TextBox>(form, "textBoxBarcode");
                Assert.False(barcode.Enabled);
                Ui.WaitFor(() => !GlobalClass1.m_Coating && barcode.Enabled);
            });
        }

        [Fact]
        public void AllBarcodesOrTheEnteredOnesAreListedAndClearEmptiesTheChoice()
        {
            WithBarcodeForm((operate, form, machine) =>
            {
                Ui.Click(form, "buttonListView");
                Assert.Equal(new[] { "ABC123", "DUP", "DUP", "XYZ" }, Listed(form));
                Ui.Field<TextBox>(form, "textBoxBarcode").Text = "DUP";
                Ui.Click(form, "buttonListBarcode");
                Assert.Equal(new[] { "DUP", "DUP" }, Listed(form));

                Enter(form, "XYZ", DialogResult.No);
                Assert.EndsWith(Path.Combine("b", "workData.gcd"), operate.openGcodeFileName);
                Ui.Click(form, "buttonClear");
                Assert.Equal("", operate.openGcodeFileName);
                Assert.Equal("", Ui.Field<TextBox>(form, "textBoxBarcode").Text);
            });
        }

        [Fact]
        public void NoMatchSeveralMatchesAndAnEmptyBarcodeEachShowTheirMessage()
        {
            WithBarcodeForm((operate, form, machine) =>
            {
                Assert.Equal(new[] { "No data is registered for this barcode." }, Enter(form, "NONE"));
                Assert.Equal(new[] { "Several data are registered for this barcode." }, Enter(form, "DUP"));
                Assert.Equal(new[] { "Enter the barcode." }, Enter(form, ""));
                Assert.Equal("", operate.openGcodeFileName);
            });
        }
    }
}
