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
            this.buttonAutoBoard = NewButton("buttonAutoBoard", 12, 266, this.buttonAutoBoard_Click);
            this.buttonAutoAllBoards = NewButton("buttonAutoAllBoards", 168, 266, this.buttonAutoAllBoards_Click);
            this.buttonAutoArea = NewButton("buttonAutoArea", 324, 266, this.buttonAutoArea_Click);
            this.buttonCopyRows = NewButton("buttonCopyRows", 490, 266, this.buttonCopyRows_Click);
            this.labelPassword = new Label { Name = "labelPassword", AutoSize = true, Location = new Point(12, 134) };
            this.textBoxPassword = new TextBox { Name = "textBoxPassword", Location = new Point(168, 130), Size = new Size(150, 20), UseSystemPasswordChar = true };
            this.buttonLogin = NewButton("buttonLogin", 324, 126, this.buttonLogin_Click);
            this.buttonLogout = NewButton("buttonLogout", 324, 162, this.buttonLogout_Click);
            this.labelUser = new Label { Name = "labelUser", AutoSize = true, Location = new Point(12, 170) };
            this.labelMode = new Label { Name = "labelMode", AutoSize = true, Location = new Point(12, 200), ForeColor = Color.Blue };
            this.Controls.AddRange(new Control[] { labelPassword, textBoxPassword, labelUser, labelMode });
            // 
            // 基板と禁止領域
            // 
            this.labelBoards = new Label { Name = "labelBoards", AutoSize = true, Location = new Point(490, 12) };
            this.listBoxBoards = new ListBox { Name = "listBoxBoards", Location = new Point(490, 30), Size = new Size(190, 110) };
            this.buttonNewBoard = NewButton("buttonNewBoard", 490, 144, this.buttonNewBoard_Click);
            this.buttonEditBoard = NewButton("buttonEditBoard", 490, 180, this.buttonEditBoard_Click);
            this.buttonNewBoard.Width = this.buttonEditBoard.Width = 190;
            this.labelAreas = new Label { Name = "labelAreas", AutoSize = true, Location = new Point(690, 12) };
            this.listBoxAreas = new ListBox { Name = "listBoxAreas", Location = new Point(690, 30), Size = new Size(300, 110), SelectionMode = SelectionMode.MultiExtended };
            this.listBoxAreas.SelectedIndexChanged += new System.EventHandler(this.listBoxAreas_SelectedIndexChanged);
            this.labelCorners = new Label { Name = "labelCorners", AutoSize = true, Location = new Point(690, 148) };
            this.textBoxAreaX1 = new TextBox { Name = "textBoxAreaX1", Location = new Point(690, 166), Size = new Size(70, 20) };
            this.textBoxAreaY1 = new TextBox { Name = "textBoxAreaY1", Location = new Point(765, 166), Size = new Size(70, 20) };
            this.textBoxAreaX2 = new TextBox { Name = "textBoxAreaX2", Location = new Point(840, 166), Size = new Size(70, 20) };
            this.textBoxAreaY2 = new TextBox { Name = "textBoxAreaY2", Location = new Point(915, 166), Size = new Size(70, 20) };
            this.buttonAddArea = NewButton("buttonAddArea", 690, 192, this.buttonAddArea_Click);
            this.buttonChangeArea = NewButton("buttonChangeArea", 840, 192, this.buttonChangeArea_Click);
            this.buttonDeleteArea = NewButton("buttonDeleteArea", 690, 228, this.buttonDeleteArea_Click);
            this.buttonCopyArea = NewButton("buttonCopyArea", 840, 228, this.buttonCopyArea_Click);
            this.Controls.AddRange(new Control[] { labelBoards, listBoxBoards, labelAreas, listBoxAreas, labelCorners, textBoxAreaX1, textBoxAreaY1, textBoxAreaX2, textBoxAreaY2 });
            this.openFileDialog1 = new OpenFileDialog { Filter = "XML|*.xml|*.*|*.*" };
            this.saveFileDialog1 = new SaveFileDialog { Filter = "XML|*.xml|*.*|*.*" };
            this.folderBrowserDialog1 = new FolderBrowserDialog();
            // 
            // EditMainForm
            // 
            this.ClientSize = new Size(1000, 306);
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
        private Button buttonAutoBoard;
        private Button buttonAutoAllBoards;
        private Button buttonAutoArea;
        private Button buttonCopyRows;
        private Label labelBoards;
        private ListBox listBoxBoards;
        private Button buttonNewBoard;
        private Button buttonEditBoard;
        private Label labelAreas;
        private ListBox listBoxAreas;
        private Label labelCorners;
        private TextBox textBoxAreaX1;
        private TextBox textBoxAreaY1;
        private TextBox textBoxAreaX2;
        private TextBox textBoxAreaY2;
        private Button buttonAddArea;
        private Button buttonChangeArea;
        private Button buttonDeleteArea;
        private Button buttonCopyArea;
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
