using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DorlaLor
{
    /// <summary>
    /// 別の保存ファイルの作業データ行を取り込む（挿入または上書き）
    /// </summary>
    public class ImportDataForm : Form
    {
        private const int formNo = 8;
        private static LanguageFormDefine language;
        private static LanguageFormDefine editorLanguage;
        private readonly WorkingDataForm workingDataForm;

        public ImportDataForm(WorkingDataForm wdf)
        {
            workingDataForm = wdf;
            InitializeComponent();
            language = MainForm.LanguageRead(formNo);
            editorLanguage = MainForm.LanguageRead(6);
            this.Text = language.Label[0];
            labelPosition.Text = language.Label[1];
            buttonFile.Text = language.Button[0];
            buttonOK.Text = language.Button[1];
            buttonCancel.Text = language.Button[2];
            numericUpDownPosition.Maximum = wdf.WorkingDataTableRef().RowCount + 1;
            numericUpDownPosition.Value = numericUpDownPosition.Maximum;
        }

        /// <summary>
        /// 取り込む候補の行を表示する
        /// </summary>
        public void LoadTargetData(IEnumerable<string[]> rows)
        {
            dataGridViewImport.Rows.Clear();
            foreach (string[] row in rows)
            {
                dataGridViewImport.Rows.Add(row.Cast<object>().ToArray());
            }
        }

        private void buttonFile_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = "XML|*.xml|*.*|*.*" })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    OpenFile(dialog.FileName);
                }
            }
        }

        /// <summary>
        /// 保存ファイルの作業データ行を読む（技術者のファイル・Z軸退避モードの違うファイルは断る）
        /// </summary>
        private void OpenFile(string path)
        {
            Loader loader = new Loader(this, path);
            if (!loader.HasAuthorityToLoad())
            {
                MessageBox.Show(editorLanguage.Msg[1], editorLanguage.Msg[90]);
                return;
            }
            if (!loader.IsMatchingZAxisEvacuationMode())
            {
                MessageBox.Show(editorLanguage.Msg[2], editorLanguage.Msg[90]);
                return;
            }
            textBoxFile.Text = path;
            loader.LoadXML();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            List<string[]> rows = dataGridViewImport.SelectedRows.Cast<DataGridViewRow>().OrderBy(r => r.Index)
                .Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => c.Value?.ToString()).ToArray()).ToList();
            if (rows.Count == 0)
            {
                MessageBox.Show(language.Msg[0], language.Msg[90]);
                return;
            }
            using (OverwriteOrInsertQuestionForm question = new OverwriteOrInsertQuestionForm())
            {
                if (question.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                int position = (int)numericUpDownPosition.Value - 1;
                DataGridView table = workingDataForm.WorkingDataTableRef();
                if (question.SelectAnswer == OverwriteOrInsertQuestionForm.Answer.Overwrrite)
                {
                    for (int i = Math.Min(rows.Count, table.RowCount - position); i > 0; i--)
                    {
                        table.Rows.RemoveAt(position);
                    }
                }
                if (workingDataForm.LoadWorkingData(position, rows))
                {
                    DialogResult = DialogResult.OK;
                }
            }
        }

        private void InitializeComponent()
        {
            this.buttonFile = new Button { Name = "buttonFile", Location = new Point(12, 10), Size = new Size(120, 26) };
            this.textBoxFile = new TextBox { Name = "textBoxFile", Location = new Point(140, 12), Size = new Size(620, 20), ReadOnly = true };
            this.dataGridViewImport = new DataGridView
            {
                Name = "dataGridViewImport", Location = new Point(12, 44), Size = new Size(750, 300),
                AllowUserToAddRows = false, ReadOnly = true, RowHeadersVisible = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = true,
                ColumnCount = WorkingDataForm.ColCount,
            };
            this.labelPosition = new Label { Name = "labelPosition", AutoSize = true, Location = new Point(12, 358) };
            this.numericUpDownPosition = new NumericUpDown { Name = "numericUpDownPosition", Location = new Point(260, 354), Minimum = 1 };
            this.buttonOK = new Button { Name = "buttonOK", Location = new Point(532, 352), Size = new Size(110, 28) };
            this.buttonCancel = new Button { Name = "buttonCancel", Location = new Point(652, 352), Size = new Size(110, 28), DialogResult = DialogResult.Cancel };
            this.buttonFile.Click += new EventHandler(this.buttonFile_Click);
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            this.Controls.AddRange(new Control[] { buttonFile, textBoxFile, dataGridViewImport, labelPosition, numericUpDownPosition, buttonOK, buttonCancel });
            this.ClientSize = new Size(774, 392);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ImportDataForm";
            this.StartPosition = FormStartPosition.CenterParent;
        }

        private Button buttonFile;
        private TextBox textBoxFile;
        private DataGridView dataGridViewImport;
        private Label labelPosition;
        private NumericUpDown numericUpDownPosition;
        private Button buttonOK;
        private Button buttonCancel;
    }
}
