namespace DorlaLor
{
    partial class MainForm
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
            this.buttonConnect = new System.Windows.Forms.Button();
            this.buttonIpAddSearch = new System.Windows.Forms.Button();
            this.buttonOperate = new System.Windows.Forms.Button();
            this.buttonEditor = new System.Windows.Forms.Button();
            this.labelPassword = new System.Windows.Forms.Label();
            this.textBoxPassword = new System.Windows.Forms.TextBox();
            this.buttonLogin = new System.Windows.Forms.Button();
            this.buttonLogout = new System.Windows.Forms.Button();
            this.labelMachine = new System.Windows.Forms.Label();
            this.labelMachineType = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // buttonConnect
            // 
            this.buttonConnect.Location = new System.Drawing.Point(12, 12);
            this.buttonConnect.Name = "buttonConnect";
            this.buttonConnect.Size = new System.Drawing.Size(180, 40);
            this.buttonConnect.TabIndex = 0;
            this.buttonConnect.Click += new System.EventHandler(this.buttonConnect_Click);
            // 
            // buttonIpAddSearch
            // 
            this.buttonIpAddSearch.Location = new System.Drawing.Point(202, 12);
            this.buttonIpAddSearch.Name = "buttonIpAddSearch";
            this.buttonIpAddSearch.Size = new System.Drawing.Size(180, 40);
            this.buttonIpAddSearch.TabIndex = 1;
            this.buttonIpAddSearch.Click += new System.EventHandler(this.buttonIpAddSearch_Click);
            // 
            // buttonOperate
            // 
            this.buttonOperate.Location = new System.Drawing.Point(12, 62);
            this.buttonOperate.Name = "buttonOperate";
            this.buttonOperate.Size = new System.Drawing.Size(180, 40);
            this.buttonOperate.TabIndex = 2;
            this.buttonOperate.Click += new System.EventHandler(this.buttonOperate_Click);
            // 
            // buttonEditor
            // 
            this.buttonEditor.Location = new System.Drawing.Point(202, 62);
            this.buttonEditor.Name = "buttonEditor";
            this.buttonEditor.Size = new System.Drawing.Size(180, 40);
            this.buttonEditor.TabIndex = 6;
            this.buttonEditor.Click += new System.EventHandler(this.buttonEditor_Click);
            // 
            // labelPassword
            // 
            this.labelPassword.AutoSize = true;
            this.labelPassword.Location = new System.Drawing.Point(12, 116);
            this.labelPassword.Name = "labelPassword";
            // 
            // textBoxPassword
            // 
            this.textBoxPassword.Location = new System.Drawing.Point(202, 112);
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.Size = new System.Drawing.Size(180, 20);
            this.textBoxPassword.TabIndex = 3;
            this.textBoxPassword.UseSystemPasswordChar = true;
            // 
            // buttonLogin
            // 
            this.buttonLogin.Location = new System.Drawing.Point(392, 110);
            this.buttonLogin.Name = "buttonLogin";
            this.buttonLogin.Size = new System.Drawing.Size(85, 24);
            this.buttonLogin.TabIndex = 4;
            this.buttonLogin.Click += new System.EventHandler(this.buttonLogin_Click);
            // 
            // buttonLogout
            // 
            this.buttonLogout.Location = new System.Drawing.Point(487, 110);
            this.buttonLogout.Name = "buttonLogout";
            this.buttonLogout.Size = new System.Drawing.Size(85, 24);
            this.buttonLogout.TabIndex = 5;
            this.buttonLogout.Click += new System.EventHandler(this.buttonLogout_Click);
            // 
            // labelMachine
            // 
            this.labelMachine.AutoSize = true;
            this.labelMachine.Location = new System.Drawing.Point(12, 140);
            this.labelMachine.Name = "labelMachine";
            // 
            // labelMachineType
            // 
            this.labelMachineType.AutoSize = true;
            this.labelMachineType.Location = new System.Drawing.Point(120, 140);
            this.labelMachineType.Name = "labelMachineType";
            this.labelMachineType.Text = "---";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 165);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(560, 20);
            // 
            // MainForm
            // 
            this.ClientSize = new System.Drawing.Size(584, 197);
            this.Controls.Add(this.buttonConnect);
            this.Controls.Add(this.buttonIpAddSearch);
            this.Controls.Add(this.buttonOperate);
            this.Controls.Add(this.buttonEditor);
            this.Controls.Add(this.labelPassword);
            this.Controls.Add(this.textBoxPassword);
            this.Controls.Add(this.buttonLogin);
            this.Controls.Add(this.buttonLogout);
            this.Controls.Add(this.labelMachine);
            this.Controls.Add(this.labelMachineType);
            this.Controls.Add(this.progressBar1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Resize += new System.EventHandler(this.MainForm_Resize);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button buttonConnect;
        private System.Windows.Forms.Button buttonIpAddSearch;
        private System.Windows.Forms.Button buttonOperate;
        private System.Windows.Forms.Button buttonEditor;
        private System.Windows.Forms.Label labelPassword;
        private System.Windows.Forms.TextBox textBoxPassword;
        private System.Windows.Forms.Button buttonLogin;
        private System.Windows.Forms.Button buttonLogout;
        private System.Windows.Forms.Label labelMachine;
        private System.Windows.Forms.Label labelMachineType;
        private System.Windows.Forms.ProgressBar progressBar1;
    }
}
