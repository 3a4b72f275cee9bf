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

        private void InitializeComponent()
        {
            this.buttonOpen = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonExport = new System.Windows.Forms.Button();
            this.buttonCoatingCondition = new System.Windows.Forms.Button();
            this.buttonImport = new System.Windows.Forms.Button();
            this.buttonZAxisEvacuationMode = new System.Windows.Forms.Button();
            this.buttonMovementPreview = new System.Windows.Forms.Button();
            this.buttonDrawingOption = new System.Windows.Forms.Button();
            this.buttonAutoBoard = new System.Windows.Forms.Button();
            this.buttonAutoAllBoards = new System.Windows.Forms.Button();
            this.buttonAutoArea = new System.Windows.Forms.Button();
            this.buttonCopyRows = new System.Windows.Forms.Button();
            this.buttonLogin = new System.Windows.Forms.Button();
            this.buttonLogout = new System.Windows.Forms.Button();
            this.labelPassword = new System.Windows.Forms.Label();
            this.textBoxPassword = new System.Windows.Forms.TextBox();
            this.labelUser = new System.Windows.Forms.Label();
            this.labelMode = new System.Windows.Forms.Label();
            this.buttonNewBoard = new System.Windows.Forms.Button();
            this.buttonEditBoard = new System.Windows.Forms.Button();
            this.buttonAddArea = new System.Windows.Forms.Button();
            this.buttonChangeArea = new System.Windows.Forms.Button();
            this.buttonDeleteArea = new System.Windows.Forms.Button();
            this.buttonCopyArea = new System.Windows.Forms.Button();
            this.labelBoards = new System.Windows.Forms.Label();
            this.listBoxBoards = new System.Windows.Forms.ListBox();
            this.labelAreas = new System.Windows.Forms.Label();
            this.listBoxAreas = new System.Windows.Forms.ListBox();
            this.labelCorners = new System.Windows.Forms.Label();
            this.textBoxAreaX1 = new System.Windows.Forms.TextBox();
            this.textBoxAreaY1 = new System.Windows.Forms.TextBox();
            this.textBoxAreaX2 = new System.Windows.Forms.TextBox();
            this.textBoxAreaY2 = new System.Windows.Forms.TextBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.SuspendLayout();
            // 
            // buttonOpen
            // 
            this.buttonOpen.Location = new System.Drawing.Point(12, 12);
            this.buttonOpen.Name = "buttonOpen";
            this.buttonOpen.Size = new System.Drawing.Size(150, 32);
            this.buttonOpen.TabIndex = 0;
            this.buttonOpen.Click += new System.EventHandler(this.buttonOpen_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(168, 12);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(150, 32);
            this.buttonSave.TabIndex = 1;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonExport
            // 
            this.buttonExport.Location = new System.Drawing.Point(324, 12);
            this.buttonExport.Name = "buttonExport";
            this.buttonExport.Size = new System.Drawing.Size(150, 32);
            this.buttonExport.TabIndex = 2;
            this.buttonExport.Click += new System.EventHandler(this.buttonExport_Click);
            // 
            // buttonCoatingCondition
            // 
            this.buttonCoatingCondition.Location = new System.Drawing.Point(12, 50);
            this.buttonCoatingCondition.Name = "buttonCoatingCondition";
            this.buttonCoatingCondition.Size = new System.Drawing.Size(150, 32);
            this.buttonCoatingCondition.TabIndex = 3;
            this.buttonCoatingCondition.Click += new System.EventHandler(this.buttonCoatingCondition_Click);
            // 
            // buttonImport
            // 
            this.buttonImport.Location = new System.Drawing.Point(324, 50);
            this.buttonImport.Name = "buttonImport";
            this.buttonImport.Size = new System.Drawing.Size(150, 32);
            this.buttonImport.TabIndex = 4;
            this.buttonImport.Click += new System.EventHandler(this.buttonImport_Click);
            // 
            // buttonZAxisEvacuationMode
            // 
            this.buttonZAxisEvacuationMode.Location = new System.Drawing.Point(168, 50);
            this.buttonZAxisEvacuationMode.Name = "buttonZAxisEvacuationMode";
            this.buttonZAxisEvacuationMode.Size = new System.Drawing.Size(150, 32);
            this.buttonZAxisEvacuationMode.TabIndex = 5;
            this.buttonZAxisEvacuationMode.Click += new System.EventHandler(this.buttonZAxisEvacuationMode_Click);
            // 
            // buttonMovementPreview
            // 
            this.buttonMovementPreview.Location = new System.Drawing.Point(12, 88);
            this.buttonMovementPreview.Name = "buttonMovementPreview";
            this.buttonMovementPreview.Size = new System.Drawing.Size(150, 32);
            this.buttonMovementPreview.TabIndex = 6;
            this.buttonMovementPreview.Click += new System.EventHandler(this.buttonMovementPreview_Click);
            // 
            // buttonDrawingOption
            // 
            this.buttonDrawingOption.Location = new System.Drawing.Point(168, 88);
            this.buttonDrawingOption.Name = "buttonDrawingOption";
            this.buttonDrawingOption.Size = new System.Drawing.Size(150, 32);
            this.buttonDrawingOption.TabIndex = 7;
            this.buttonDrawingOption.Click += new System.EventHandler(this.buttonDrawingOption_Click);
            // 
            // buttonAutoBoard
            // 
            this.buttonAutoBoard.Location = new System.Drawing.Point(12, 266);
            this.buttonAutoBoard.Name = "buttonAutoBoard";
            this.buttonAutoBoard.Size = new System.Drawing.Size(150, 32);
            this.buttonAutoBoard.TabIndex = 8;
            this.buttonAutoBoard.Click += new System.EventHandler(this.buttonAutoBoard_Click);
            // 
            // buttonAutoAllBoards
            // 
            this.buttonAutoAllBoards.Location = new System.Drawing.Point(168, 266);
            this.buttonAutoAllBoards.Name = "buttonAutoAllBoards";
            this.buttonAutoAllBoards.Size = new System.Drawing.Size(150, 32);
            this.buttonAutoAllBoards.TabIndex = 9;
            this.buttonAutoAllBoards.Click += new System.EventHandler(this.buttonAutoAllBoards_Click);
            // 
            // buttonAutoArea
            // 
            this.buttonAutoArea.Location = new System.Drawing.Point(324, 266);
            this.buttonAutoArea.Name = "buttonAutoArea";
            this.buttonAutoArea.Size = new System.Drawing.Size(150, 32);
            this.buttonAutoArea.TabIndex = 10;
            this.buttonAutoArea.Click += new System.EventHandler(this.buttonAutoArea_Click);
            // 
            // buttonCopyRows
            // 
            this.buttonCopyRows.Location = new System.Drawing.Point(490, 266);
            this.buttonCopyRows.Name = "buttonCopyRows";
            this.buttonCopyRows.Size = new System.Drawing.Size(150, 32);
            this.buttonCopyRows.TabIndex = 11;
            this.buttonCopyRows.Click += new System.EventHandler(this.buttonCopyRows_Click);
            // 
            // buttonLogin
            // 
            this.buttonLogin.Location = new System.Drawing.Point(324, 126);
            this.buttonLogin.Name = "buttonLogin";
            this.buttonLogin.Size = new System.Drawing.Size(150, 32);
            this.buttonLogin.TabIndex = 12;
            this.buttonLogin.Click += new System.EventHandler(this.buttonLogin_Click);
            // 
            // buttonLogout
            // 
            this.buttonLogout.Location = new System.Drawing.Point(324, 162);
            this.buttonLogout.Name = "buttonLogout";
            this.buttonLogout.Size = new System.Drawing.Size(150, 32);
            this.buttonLogout.TabIndex = 13;
            this.buttonLogout.Click += new System.EventHandler(this.buttonLogout_Click);
            // 
            // labelPassword
            // 
            this.labelPassword.AutoSize = true;
            this.labelPassword.Location = new System.Drawing.Point(12, 134);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.TabIndex = 14;
            // 
            // textBoxPassword
            // 
            this.textBoxPassword.Location = new System.Drawing.Point(168, 130);
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.Size = new System.Drawing.Size(150, 20);
            this.textBoxPassword.TabIndex = 15;
            this.textBoxPassword.UseSystemPasswordChar = true;
            // 
            // labelUser
            // 
            this.labelUser.AutoSize = true;
            this.labelUser.Location = new System.Drawing.Point(12, 170);
            this.labelUser.Name = "labelUser";
            this.labelUser.TabIndex = 16;
            // 
            // labelMode
            // 
            this.labelMode.AutoSize = true;
            this.labelMode.ForeColor = System.Drawing.Color.Blue;
            this.labelMode.Location = new System.Drawing.Point(12, 200);
            this.labelMode.Name = "labelMode";
            this.labelMode.TabIndex = 17;
            // 
            // buttonNewBoard
            // 
            this.buttonNewBoard.Location = new System.Drawing.Point(490, 144);
            this.buttonNewBoard.Name = "buttonNewBoard";
            this.buttonNewBoard.Size = new System.Drawing.Size(190, 32);
            this.buttonNewBoard.TabIndex = 18;
            this.buttonNewBoard.Click += new System.EventHandler(this.buttonNewBoard_Click);
            // 
            // buttonEditBoard
            // 
            this.buttonEditBoard.Location = new System.Drawing.Point(490, 180);
            this.buttonEditBoard.Name = "buttonEditBoard";
            this.buttonEditBoard.Size = new System.Drawing.Size(190, 32);
            this.buttonEditBoard.TabIndex = 19;
            this.buttonEditBoard.Click += new System.EventHandler(this.buttonEditBoard_Click);
            // 
            // buttonAddArea
            // 
            this.buttonAddArea.Location = new System.Drawing.Point(690, 192);
            this.buttonAddArea.Name = "buttonAddArea";
            this.buttonAddArea.Size = new System.Drawing.Size(150, 32);
            this.buttonAddArea.TabIndex = 20;
            this.buttonAddArea.Click += new System.EventHandler(this.buttonAddArea_Click);
            // 
            // buttonChangeArea
            // 
            this.buttonChangeArea.Location = new System.Drawing.Point(840, 192);
            this.buttonChangeArea.Name = "buttonChangeArea";
            this.buttonChangeArea.Size = new System.Drawing.Size(150, 32);
            this.buttonChangeArea.TabIndex = 21;
            this.buttonChangeArea.Click += new System.EventHandler(this.buttonChangeArea_Click);
            // 
            // buttonDeleteArea
            // 
            this.buttonDeleteArea.Location = new System.Drawing.Point(690, 228);
            this.buttonDeleteArea.Name = "buttonDeleteArea";
            this.buttonDeleteArea.Size = new System.Drawing.Size(150, 32);
            this.buttonDeleteArea.TabIndex = 22;
            this.buttonDeleteArea.Click += new System.EventHandler(this.buttonDeleteArea_Click);
            // 
            // buttonCopyArea
            // 
            this.buttonCopyArea.Location = new System.Drawing.Point(840, 228);
            this.buttonCopyArea.Name = "buttonCopyArea";
            this.buttonCopyArea.Size = new System.Drawing.Size(150, 32);
            this.buttonCopyArea.TabIndex = 23;
            this.buttonCopyArea.Click += new System.EventHandler(this.buttonCopyArea_Click);
            // 
            // labelBoards
            // 
            this.labelBoards.AutoSize = true;
            this.labelBoards.Location = new System.Drawing.Point(490, 12);
            this.labelBoards.Name = "labelBoards";
            this.labelBoards.TabIndex = 24;
            // 
            // listBoxBoards
            // 
            this.listBoxBoards.Location = new System.Drawing.Point(490, 30);
            this.listBoxBoards.Name = "listBoxBoards";
            this.listBoxBoards.Size = new System.Drawing.Size(190, 110);
            this.listBoxBoards.TabIndex = 25;
            // 
            // labelAreas
            // 
            this.labelAreas.AutoSize = true;
            this.labelAreas.Location = new System.Drawing.Point(690, 12);
            this.labelAreas.Name = "labelAreas";
            this.labelAreas.TabIndex = 26;
            // 
            // listBoxAreas
            // 
            this.listBoxAreas.Location = new System.Drawing.Point(690, 30);
            this.listBoxAreas.Name = "listBoxAreas";
            this.listBoxAreas.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listBoxAreas.Size = new System.Drawing.Size(300, 110);
            this.listBoxAreas.TabIndex = 27;
            this.listBoxAreas.SelectedIndexChanged += new System.EventHandler(this.listBoxAreas_SelectedIndexChanged);
            // 
            // labelCorners
            // 
            this.labelCorners.AutoSize = true;
            this.labelCorners.Location = new System.Drawing.Point(690, 148);
            this.labelCorners.Name = "labelCorners";
            this.labelCorners.TabIndex = 28;
            // 
            // textBoxAreaX1
            // 
            this.textBoxAreaX1.Location = new System.Drawing.Point(690, 166);
            this.textBoxAreaX1.Name = "textBoxAreaX1";
            this.textBoxAreaX1.Size = new System.Drawing.Size(70, 20);
            this.textBoxAreaX1.TabIndex = 29;
            // 
            // textBoxAreaY1
            // 
            this.textBoxAreaY1.Location = new System.Drawing.Point(765, 166);
            this.textBoxAreaY1.Name = "textBoxAreaY1";
            this.textBoxAreaY1.Size = new System.Drawing.Size(70, 20);
            this.textBoxAreaY1.TabIndex = 30;
            // 
            // textBoxAreaX2
            // 
            this.textBoxAreaX2.Location = new System.Drawing.Point(840, 166);
            this.textBoxAreaX2.Name = "textBoxAreaX2";
            this.textBoxAreaX2.Size = new System.Drawing.Size(70, 20);
            this.textBoxAreaX2.TabIndex = 31;
            // 
            // textBoxAreaY2
            // 
            this.textBoxAreaY2.Location = new System.Drawing.Point(915, 166);
            this.textBoxAreaY2.Name = "textBoxAreaY2";
            this.textBoxAreaY2.Size = new System.Drawing.Size(70, 20);
            this.textBoxAreaY2.TabIndex = 32;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "XML|*.xml|*.*|*.*";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "XML|*.xml|*.*|*.*";
            // 
            // EditMainForm
            // 
            this.ClientSize = new System.Drawing.Size(1000, 306);
            this.Controls.Add(this.buttonOpen);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.buttonExport);
            this.Controls.Add(this.buttonCoatingCondition);
            this.Controls.Add(this.buttonImport);
            this.Controls.Add(this.buttonZAxisEvacuationMode);
            this.Controls.Add(this.buttonMovementPreview);
            this.Controls.Add(this.buttonDrawingOption);
            this.Controls.Add(this.buttonAutoBoard);
            this.Controls.Add(this.buttonAutoAllBoards);
            this.Controls.Add(this.buttonAutoArea);
            this.Controls.Add(this.buttonCopyRows);
            this.Controls.Add(this.buttonLogin);
            this.Controls.Add(this.buttonLogout);
            this.Controls.Add(this.labelPassword);
            this.Controls.Add(this.textBoxPassword);
            this.Controls.Add(this.labelUser);
            this.Controls.Add(this.labelMode);
            this.Controls.Add(this.buttonNewBoard);
            this.Controls.Add(this.buttonEditBoard);
            this.Controls.Add(this.buttonAddArea);
            this.Controls.Add(this.buttonChangeArea);
            this.Controls.Add(this.buttonDeleteArea);
            this.Controls.Add(this.buttonCopyArea);
            this.Controls.Add(this.labelBoards);
            this.Controls.Add(this.listBoxBoards);
            this.Controls.Add(this.labelAreas);
            this.Controls.Add(this.listBoxAreas);
            this.Controls.Add(this.labelCorners);
            this.Controls.Add(this.textBoxAreaX1);
            this.Controls.Add(this.textBoxAreaY1);
            this.Controls.Add(this.textBoxAreaX2);
            this.Controls.Add(this.textBoxAreaY2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.Name = "EditMainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.EditMainForm_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button buttonOpen;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Button buttonExport;
        private System.Windows.Forms.Button buttonCoatingCondition;
        private System.Windows.Forms.Button buttonImport;
        private System.Windows.Forms.Button buttonZAxisEvacuationMode;
        private System.Windows.Forms.Button buttonMovementPreview;
        private System.Windows.Forms.Button buttonDrawingOption;
        private System.Windows.Forms.Button buttonAutoBoard;
        private System.Windows.Forms.Button buttonAutoAllBoards;
        private System.Windows.Forms.Button buttonAutoArea;
        private System.Windows.Forms.Button buttonCopyRows;
        private System.Windows.Forms.Button buttonLogin;
        private System.Windows.Forms.Button buttonLogout;
        private System.Windows.Forms.Label labelPassword;
        private System.Windows.Forms.TextBox textBoxPassword;
        private System.Windows.Forms.Label labelUser;
        private System.Windows.Forms.Label labelMode;
        private System.Windows.Forms.Button buttonNewBoard;
        private System.Windows.Forms.Button buttonEditBoard;
        private System.Windows.Forms.Button buttonAddArea;
        private System.Windows.Forms.Button buttonChangeArea;
        private System.Windows.Forms.Button buttonDeleteArea;
        private System.Windows.Forms.Button buttonCopyArea;
        private System.Windows.Forms.Label labelBoards;
        private System.Windows.Forms.ListBox listBoxBoards;
        private System.Windows.Forms.Label labelAreas;
        private System.Windows.Forms.ListBox listBoxAreas;
        private System.Windows.Forms.Label labelCorners;
        private System.Windows.Forms.TextBox textBoxAreaX1;
        private System.Windows.Forms.TextBox textBoxAreaY1;
        private System.Windows.Forms.TextBox textBoxAreaX2;
        private System.Windows.Forms.TextBox textBoxAreaY2;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
    }
}
