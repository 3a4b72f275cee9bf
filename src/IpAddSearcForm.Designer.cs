namespace DorlaLor
{
    partial class IpAddSearcForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.Panel panelMyIpAdd;
        private System.Windows.Forms.Panel panelMacIpAdd;
        private System.Windows.Forms.Button buttonIpSetRelease;
        private System.Windows.Forms.Label labelMyIpAdd;
        private System.Windows.Forms.Label labelMacIpAdd;
        private System.Windows.Forms.DataGridView dataGridViewMyIpAdd;
        private System.Windows.Forms.DataGridView dataGridViewMacIpAdd;
        private System.Windows.Forms.Button buttonSearch;
        private System.Windows.Forms.Button buttonIpAddSet;
        private System.Windows.Forms.Timer timer1;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle myIpCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle macIpCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IpAddSearcForm));
            this.buttonClose = new System.Windows.Forms.Button();
            this.panelMyIpAdd = new System.Windows.Forms.Panel();
            this.dataGridViewMyIpAdd = new System.Windows.Forms.DataGridView();
            this.panelMacIpAdd = new System.Windows.Forms.Panel();
            this.dataGridViewMacIpAdd = new System.Windows.Forms.DataGridView();
            this.buttonIpSetRelease = new System.Windows.Forms.Button();
            this.labelMyIpAdd = new System.Windows.Forms.Label();
            this.labelMacIpAdd = new System.Windows.Forms.Label();
            this.buttonSearch = new System.Windows.Forms.Button();
            this.buttonIpAddSet = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panelMyIpAdd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMyIpAdd)).BeginInit();
            this.panelMacIpAdd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMacIpAdd)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonClose
            // 
            this.buttonClose.BackColor = System.Drawing.Color.Transparent;
            this.buttonClose.Location = new System.Drawing.Point(501, 343);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 1;
            this.buttonClose.Text = "閉じる";
            this.buttonClose.UseVisualStyleBackColor = false;
            this.buttonClose.Click += new System.EventHandler(this.ButtonCloseClick);
            // 
            // panelMyIpAdd
            // 
            this.panelMyIpAdd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panelMyIpAdd.Controls.Add(this.dataGridViewMyIpAdd);
            this.panelMyIpAdd.Location = new System.Drawing.Point(12, 54);
            this.panelMyIpAdd.Name = "panelMyIpAdd";
            this.panelMyIpAdd.Size = new System.Drawing.Size(564, 128);
            this.panelMyIpAdd.TabIndex = 1;
            // 
            // dataGridViewMyIpAdd
            // 
            this.dataGridViewMyIpAdd.AllowUserToAddRows = false;
            this.dataGridViewMyIpAdd.AllowUserToDeleteRows = false;
            this.dataGridViewMyIpAdd.AllowUserToResizeColumns = false;
            this.dataGridViewMyIpAdd.AllowUserToResizeRows = false;
            this.dataGridViewMyIpAdd.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dataGridViewMyIpAdd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            myIpCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            myIpCellStyle.BackColor = System.Drawing.SystemColors.Window;
            myIpCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            myIpCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            myIpCellStyle.SelectionBackColor = System.Drawing.Color.Transparent;
            myIpCellStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            myIpCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewMyIpAdd.DefaultCellStyle = myIpCellStyle;
            this.dataGridViewMyIpAdd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewMyIpAdd.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewMyIpAdd.Name = "dataGridViewMyIpAdd";
            this.dataGridViewMyIpAdd.ReadOnly = true;
            this.dataGridViewMyIpAdd.RowTemplate.Height = 21;
            this.dataGridViewMyIpAdd.Size = new System.Drawing.Size(564, 128);
            this.dataGridViewMyIpAdd.TabIndex = 0;
            this.dataGridViewMyIpAdd.TabStop = false;
            this.dataGridViewMyIpAdd.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridViewMyIpAddCellContentClick);
            // 
            // panelMacIpAdd
            // 
            this.panelMacIpAdd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panelMacIpAdd.Controls.Add(this.dataGridViewMacIpAdd);
            this.panelMacIpAdd.Location = new System.Drawing.Point(12, 209);
            this.panelMacIpAdd.Name = "panelMacIpAdd";
            this.panelMacIpAdd.Size = new System.Drawing.Size(564, 128);
            this.panelMacIpAdd.TabIndex = 2;
            // 
            // dataGridViewMacIpAdd
            // 
            this.dataGridViewMacIpAdd.AllowUserToAddRows = false;
            this.dataGridViewMacIpAdd.AllowUserToDeleteRows = false;
            this.dataGridViewMacIpAdd.AllowUserToResizeColumns = false;
            this.dataGridViewMacIpAdd.AllowUserToResizeRows = false;
            this.dataGridViewMacIpAdd.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dataGridViewMacIpAdd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            macIpCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            macIpCellStyle.BackColor = System.Drawing.SystemColors.Window;
            macIpCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            macIpCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            macIpCellStyle.SelectionBackColor = System.Drawing.Color.Transparent;
            macIpCellStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            macIpCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewMacIpAdd.DefaultCellStyle = macIpCellStyle;
            this.dataGridViewMacIpAdd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewMacIpAdd.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewMacIpAdd.Name = "dataGridViewMacIpAdd";
            this.dataGridViewMacIpAdd.ReadOnly = true;
            this.dataGridViewMacIpAdd.RowTemplate.Height = 21;
            this.dataGridViewMacIpAdd.Size = new System.Drawing.Size(564, 128);
            this.dataGridViewMacIpAdd.TabIndex = 0;
            this.dataGridViewMacIpAdd.TabStop = false;
            this.dataGridViewMacIpAdd.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridViewMacIpAddCellContentClick);
            // 
            // buttonIpSetRelease
            // 
            this.buttonIpSetRelease.BackColor = System.Drawing.Color.Transparent;
            this.buttonIpSetRelease.Location = new System.Drawing.Point(12, 8);
            this.buttonIpSetRelease.Name = "buttonIpSetRelease";
            this.buttonIpSetRelease.Size = new System.Drawing.Size(564, 23);
            this.buttonIpSetRelease.TabIndex = 3;
            this.buttonIpSetRelease.TabStop = false;
            this.buttonIpSetRelease.Text = "接続設定を解除しIPアドレスを自動取得にする";
            this.buttonIpSetRelease.UseVisualStyleBackColor = false;
            this.buttonIpSetRelease.Click += new System.EventHandler(this.ButtonIpSetReleaseClick);
            // 
            // labelMyIpAdd
            // 
            this.labelMyIpAdd.AutoSize = true;
            this.labelMyIpAdd.Location = new System.Drawing.Point(10, 39);
            this.labelMyIpAdd.Name = "labelMyIpAdd";
            this.labelMyIpAdd.Size = new System.Drawing.Size(150, 12);
            this.labelMyIpAdd.TabIndex = 0;
            this.labelMyIpAdd.Text = "List of this PC IP addresses";
            // 
            // labelMacIpAdd
            // 
            this.labelMacIpAdd.AutoSize = true;
            this.labelMacIpAdd.Location = new System.Drawing.Point(10, 194);
            this.labelMacIpAdd.Name = "labelMacIpAdd";
            this.labelMacIpAdd.Size = new System.Drawing.Size(173, 12);
            this.labelMacIpAdd.TabIndex = 4;
            this.labelMacIpAdd.Text = "List of connectable IP addresses";
            // 
            // buttonSearch
            // 
            this.buttonSearch.BackColor = System.Drawing.Color.Transparent;
            this.buttonSearch.Location = new System.Drawing.Point(12, 343);
            this.buttonSearch.Name = "buttonSearch";
            this.buttonSearch.Size = new System.Drawing.Size(75, 23);
            this.buttonSearch.TabIndex = 0;
            this.buttonSearch.Text = "検索";
            this.buttonSearch.UseVisualStyleBackColor = false;
            this.buttonSearch.Click += new System.EventHandler(this.ButtonSearchClick);
            // 
            // buttonIpAddSet
            // 
            this.buttonIpAddSet.BackColor = System.Drawing.Color.Transparent;
            this.buttonIpAddSet.Location = new System.Drawing.Point(96, 343);
            this.buttonIpAddSet.Name = "buttonIpAddSet";
            this.buttonIpAddSet.Size = new System.Drawing.Size(75, 23);
            this.buttonIpAddSet.TabIndex = 5;
            this.buttonIpAddSet.Text = "選択確定";
            this.buttonIpAddSet.UseVisualStyleBackColor = false;
            this.buttonIpAddSet.Click += new System.EventHandler(this.ButtonIpAddSetClick);
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.Timer1Tick);
            // 
            // IpAddSearcForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(588, 369);
            this.Controls.Add(this.buttonIpAddSet);
            this.Controls.Add(this.buttonSearch);
            this.Controls.Add(this.labelMacIpAdd);
            this.Controls.Add(this.labelMyIpAdd);
            this.Controls.Add(this.buttonIpSetRelease);
            this.Controls.Add(this.panelMacIpAdd);
            this.Controls.Add(this.panelMyIpAdd);
            this.Controls.Add(this.buttonClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "IpAddSearcForm";
            this.Text = "IPアドレス検索";
            this.panelMyIpAdd.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMyIpAdd)).EndInit();
            this.panelMacIpAdd.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMacIpAdd)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
