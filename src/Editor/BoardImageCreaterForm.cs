using System;
using System.Drawing;
using System.Windows.Forms;

namespace DorlaLor
{
    /// <summary>
    /// 基板の画像の設定: 画像ファイルを選ぶか、画像なしにする（OK で TargetImage を渡す）
    /// </summary>
    public class BoardImageCreaterForm : Form
    {
        private const int formNo = 9;
        private static LanguageFormDefine language;

        /// <summary>選ばれた画像（null は画像なし）。フォームを閉じても破棄しない</summary>
        public Image TargetImage { get; private set; }

        public BoardImageCreaterForm()
        {
            InitializeComponent();
            language = MainForm.LanguageRead(formNo);
            this.Text = language.Label[0];
            buttonFile.Text = language.Button[0];
            buttonNoImage.Text = language.Button[1];
            buttonOK.Text = language.Button[2];
            buttonCancel.Text = language.Button[3];
        }

        private void buttonFile_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = "Image|*.png;*.jpg;*.jpeg;*.bmp;*.gif|*.*|*.*" })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    SetImageFile(dialog.FileName);
                }
            }
        }

        private void SetImageFile(string path)
        {
            Image image;
            try
            {
                using (Image file = Image.FromFile(path))
                {
                    image = new Bitmap(file);
                }
            }
            catch (Exception)
            {
                // 画像として読めないファイル
                MessageBox.Show(language.Msg[0], language.Msg[90], MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            pictureBoxImage.Image = image;
            TargetImage?.Dispose();
            TargetImage = image;
        }

        private void buttonNoImage_Click(object sender, EventArgs e)
        {
            pictureBoxImage.Image = null;
            TargetImage?.Dispose();
            TargetImage = null;
        }

        private void InitializeComponent()
        {
            this.buttonFile = new Button { Name = "buttonFile", Location = new Point(12, 12), Size = new Size(130, 28) };
            this.buttonNoImage = new Button { Name = "buttonNoImage", Location = new Point(150, 12), Size = new Size(130, 28) };
            this.pictureBoxImage = new PictureBox { Name = "pictureBoxImage", Location = new Point(12, 48), Size = new Size(268, 200), SizeMode = PictureBoxSizeMode.Zoom, BorderStyle = BorderStyle.FixedSingle };
            this.buttonOK = new Button { Name = "buttonOK", Location = new Point(92, 258), Size = new Size(90, 28), DialogResult = DialogResult.OK };
            this.buttonCancel = new Button { Name = "buttonCancel", Location = new Point(190, 258), Size = new Size(90, 28), DialogResult = DialogResult.Cancel };
            this.buttonFile.Click += new EventHandler(this.buttonFile_Click);
            this.buttonNoImage.Click += new EventHandler(this.buttonNoImage_Click);
            this.Controls.AddRange(new Control[] { buttonFile, buttonNoImage, pictureBoxImage, buttonOK, buttonCancel });
            this.ClientSize = new Size(292, 298);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BoardImageCreaterForm";
            this.StartPosition = FormStartPosition.CenterParent;
        }

        private Button buttonFile;
        private Button buttonNoImage;
        private PictureBox pictureBoxImage;
        private Button buttonOK;
        private Button buttonCancel;
    }
}
