using System;
using System.Windows.Forms;

namespace DorlaLor
{
    /// <summary>
    /// 作業データエディタのメイン画面: 作業データ（WorkingDataForm）を持ち、開く・保存・Gコード出力と各設定を行う
    /// </summary>
    public partial class EditMainForm : Form
    {
        private const int formNo = 6;
        private static LanguageFormDefine language;

        /// <summary>技術者ログイン中（技術者用の入力とファイルを扱える）</summary>
        public static bool IsEngineerUser { get; private set; }

        private WorkingDataForm workingDataForm;

        public EditMainForm()
        {
            InitializeComponent();
            languageSet();
            MachineCondition.LoadParameter();
            Board.LoadParameter();
            ProhibitedArea.LoadParameter();
            ZAxisEvacuationModeForm.LoadParameter();
            DrawingOptionForm.LoadParameter();
            NewWorkingData();
            loginStateSet();
        }

        private void languageSet()
        {
            language = MainForm.LanguageRead(formNo);
            this.Text = language.Label[0];
            labelPassword.Text = language.Label[1];
            buttonOpen.Text = language.Button[0];
            buttonSave.Text = language.Button[1];
            buttonExport.Text = language.Button[2];
            buttonCoatingCondition.Text = language.Button[3];
            buttonZAxisEvacuationMode.Text = language.Button[4];
            buttonLogin.Text = language.Button[5];
            buttonLogout.Text = language.Button[6];
            buttonImport.Text = language.Button[7];
            buttonMovementPreview.Text = language.Button[8];
            buttonDrawingOption.Text = language.Button[9];
        }

        /// <summary>
        /// 空の作業データを開く（以前のものは閉じる）
        /// </summary>
        private void NewWorkingData()
        {
            workingDataForm?.Dispose();
            workingDataForm = new WorkingDataForm();
            workingDataForm.Owner = this;
            workingDataForm.StartPosition = FormStartPosition.Manual;
            workingDataForm.Location = new System.Drawing.Point(Left, Bottom);
            workingDataForm.ZAxisEvacuationModeSupport(ZAxisEvacuationModeForm.ZAxisEvacuationModeON);
            ZAxisEvacuationModeSupport(ZAxisEvacuationModeForm.ZAxisEvacuationModeON);
            workingDataForm.Show();
        }

        public void ZAxisEvacuationModeSupport(bool on)
        {
            labelMode.Text = on ? language.Label[2] : "";
        }

        private void loginStateSet()
        {
            buttonLogin.Enabled = !IsEngineerUser;
            buttonLogout.Enabled = IsEngineerUser;
            labelUser.Text = IsEngineerUser ? language.Label[3] : "";
            workingDataForm.ZAxisEvacuationModeSupport(ZAxisEvacuationModeForm.ZAxisEvacuationModeON);
        }

        private void buttonLogin_Click(object sender, EventArgs e)
        {
            if (textBoxPassword.Text != define.userPassword)
            {
                MessageBox.Show(language.Msg[0], language.Msg[90]);
                return;
            }
            textBoxPassword.Text = "";
            IsEngineerUser = true;
            loginStateSet();
        }

        private void buttonLogout_Click(object sender, EventArgs e)
        {
            IsEngineerUser = false;
            loginStateSet();
        }

        private void buttonOpen_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                OpenFile(openFileDialog1.FileName);
            }
        }

        /// <summary>
        /// 保存ファイルを新しい作業データとして開く（技術者のファイルは技術者だけが開ける）
        /// </summary>
        private void OpenFile(string path)
        {
            Loader loader = new Loader(workingDataForm, path);
            if (!loader.HasAuthorityToLoad())
            {
                MessageBox.Show(language.Msg[1], language.Msg[90]);
                return;
            }
            NewWorkingData();
            new Loader(workingDataForm, path).LoadXML();
        }

        private void buttonImport_Click(object sender, EventArgs e)
        {
            using (ImportDataForm form = new ImportDataForm(workingDataForm))
            {
                form.ShowDialog(this);
            }
        }

        private void buttonMovementPreview_Click(object sender, EventArgs e)
        {
            new MovementPreviewForm(workingDataForm) { Owner = this }.Show();
        }

        private void buttonDrawingOption_Click(object sender, EventArgs e)
        {
            using (DrawingOptionForm form = new DrawingOptionForm())
            {
                form.ShowDialog(this);
            }
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                SaveFile(saveFileDialog1.FileName);
            }
        }

        private void SaveFile(string path)
        {
            new Saver(workingDataForm, path).SaveXML();
        }

        private void buttonExport_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                ExportGcode(folderBrowserDialog1.SelectedPath);
            }
        }

        /// <summary>
        /// Gコードフォルダを出力する（バーコードを登録するか聞く）
        /// </summary>
        private void ExportGcode(string folder)
        {
            using (BarcodeRegisterForm barcodeForm = new BarcodeRegisterForm())
            {
                switch (barcodeForm.ShowDialog(this))
                {
                    case DialogResult.Yes: new Saver(workingDataForm, folder).SaveGcode(barcodeForm.Barcode); break;
                    case DialogResult.No: new Saver(workingDataForm, folder).SaveGcode(); break;
                }
            }
        }

        private void buttonCoatingCondition_Click(object sender, EventArgs e)
        {
            using (CoatingConditionForm form = new CoatingConditionForm())
            {
                form.ShowDialog(this);
            }
        }

        private void buttonZAxisEvacuationMode_Click(object sender, EventArgs e)
        {
            using (ZAxisEvacuationModeForm form = new ZAxisEvacuationModeForm())
            {
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    workingDataForm.ZAxisEvacuationModeSupport(ZAxisEvacuationModeForm.ZAxisEvacuationModeON);
                    ZAxisEvacuationModeSupport(ZAxisEvacuationModeForm.ZAxisEvacuationModeON);
                }
            }
        }

        private void EditMainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            ZAxisEvacuationModeForm.SaveParameter();
            DrawingOptionForm.SaveParameter();
            workingDataForm.Dispose();
        }
    }
}
