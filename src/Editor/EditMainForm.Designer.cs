using System.Drawing;
using System.Windows.Forms;

namespace DorlaLor
{
    partial class EditMainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private Button NewButton(string name, int x, int y, System.EventHandler click)
        {
            Button button = new Button { Name = name, Location = new Point(x, y), Size = new Size(150, 32) };
            button.Click += click;
            Controls.Add(button);
            return button;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.buttonOpen = NewButton("buttonOpen", 12, 12, this.buttonOpen_Click);
            this.buttonSave = NewButton("buttonSave", 168, 12, this.buttonSave_Click);
            this.buttonExport = NewButton("buttonExport", 324, 12, this.buttonExport_Click);
            this.buttonCoatingCondition = NewButton("buttonCoatingCondition", 12, 50, this.buttonCoatingCondition_Click);
            this.buttonImport = NewButton("buttonImport", 324, 50, this.buttonImport_Click);
            this.buttonZAxisEvacuationMode = NewButton("buttonZAxisEvacuationMode", 168, 50, this.buttonZAxisEvacuationMode_Click);
            this.buttonMovementPreview = NewButton("buttonMovementPreview", 12, 88, this.buttonMovementPreview_Click);
            this.buttonDrawingOption = NewButton("buttonDrawingOption", 168, 88, this.buttonDrawingOption_Click);
            this.labelPassword = new Label { Name = "labelPassword", AutoSize = true, Location = new Point(12, 134) };
            this.textBoxPassword = new TextBox { Name = "textBoxPassword", Location = new Point(168, 130), Size = new Size(150, 20), UseSystemPasswordChar = true };
            this.buttonLogin = NewButton("buttonLogin", 324, 126, this.buttonLogin_Click);
            this.buttonLogout = NewButton("buttonLogout", 324, 162, this.buttonLogout_Click);
            this.labelUser = new Label { Name = "labelUser", AutoSize = true, Location = new Point(12, 170) };
            this.labelMode = new Label { Name = "labelMode", AutoSize = true, Location = new Point(12, 200), ForeColor = Color.Blue };
            this.Controls.AddRange(new Control[] { labelPassword, textBoxPassword, labelUser, labelMode });
            this.openFileDialog1 = new OpenFileDialog { Filter = "XML|*.xml|*.*|*.*" };
            this.saveFileDialog1 = new SaveFileDialog { Filter = "XML|*.xml|*.*|*.*" };
            this.folderBrowserDialog1 = new FolderBrowserDialog();
            // 
            // EditMainForm
            // 
            this.ClientSize = new Size(490, 226);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "EditMainForm";
            this.StartPosition = FormStartPosition.Manual;
            this.Location = new Point(0, 0);
            this.FormClosed += new FormClosedEventHandler(this.EditMainForm_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Button buttonOpen;
        private Button buttonSave;
        private Button buttonExport;
        private Button buttonCoatingCondition;
        private Button buttonZAxisEvacuationMode;
        private Button buttonImport;
        private Button buttonMovementPreview;
        private Button buttonDrawingOption;
        private Label labelPassword;
        private TextBox textBoxPassword;
        private Button buttonLogin;
        private Button buttonLogout;
        private Label labelUser;
        private Label labelMode;
        private OpenFileDialog openFileDialog1;
        private SaveFileDialog saveFileDialog1;
        private FolderBrowserDialog folderBrowserDialog1;
    }
}
