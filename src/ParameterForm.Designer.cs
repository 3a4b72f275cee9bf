namespace DorlaLor
{
    partial class ParameterForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ParameterForm));
            this.panelParam = new System.Windows.Forms.Panel();
            this.tabControlParam = new System.Windows.Forms.TabControl();
            this.tabPageTemp = new System.Windows.Forms.TabPage();
            this.buttonTempAllSave = new System.Windows.Forms.Button();
            this.buttonTempAllWrite = new System.Windows.Forms.Button();
            this.buttonTempAllRead = new System.Windows.Forms.Button();
            this.panelTempTab = new System.Windows.Forms.Panel();
            this.dataGridViewTemp = new System.Windows.Forms.DataGridView();
            this.tabPageCoatMac = new System.Windows.Forms.TabPage();
            this.buttonCoatMacAllSave = new System.Windows.Forms.Button();
            this.panelCoatMacTab = new System.Windows.Forms.Panel();
            this.dataGridViewMac = new System.Windows.Forms.DataGridView();
            this.buttonCoatMacAllWrite = new System.Windows.Forms.Button();
            this.buttonCoatMacAllRead = new System.Windows.Forms.Button();
            this.tabPageServo = new System.Windows.Forms.TabPage();
            this.buttonServoAllSave = new System.Windows.Forms.Button();
            this.panelServoTab = new System.Windows.Forms.Panel();
            this.dataGridViewServo = new System.Windows.Forms.DataGridView();
            this.buttonServoAllWrite = new System.Windows.Forms.Button();
            this.buttonServoAllRead = new System.Windows.Forms.Button();
            this.tabPageEtc = new System.Windows.Forms.TabPage();
            this.groupBoxMdl5 = new System.Windows.Forms.GroupBox();
            this.labelPurgeTimeComent = new System.Windows.Forms.Label();
            this.labelPugeTime2 = new System.Windows.Forms.Label();
            this.textBoxPurgeTime = new System.Windows.Forms.TextBox();
            this.labelPurgeTime = new System.Windows.Forms.Label();
            this.checkBoxPurgeTimeAppUse = new System.Windows.Forms.CheckBox();
            this.groupBoxMdl4 = new System.Windows.Forms.GroupBox();
            this.labelGram4 = new System.Windows.Forms.Label();
            this.labelWasteLiquidAbout = new System.Windows.Forms.Label();
            this.textBoxWasteLiquidCureentGram = new System.Windows.Forms.TextBox();
            this.labelGram5 = new System.Windows.Forms.Label();
            this.labelWasteLiquidAbout2 = new System.Windows.Forms.Label();
            this.textBoxWasteLiquidFullGram = new System.Windows.Forms.TextBox();
            this.labelWasteLiquidWarning2 = new System.Windows.Forms.Label();
            this.labelWasteLiquidWarning = new System.Windows.Forms.Label();
            this.textBoxWasteLiquidWarning = new System.Windows.Forms.TextBox();
            this.buttonWasteLiquidRdStart = new System.Windows.Forms.Button();
            this.labelWasteLiquidFull = new System.Windows.Forms.Label();
            this.textBoxWasteLiquidFull = new System.Windows.Forms.TextBox();
            this.labelWasteLiquidRead = new System.Windows.Forms.Label();
            this.textBoxWasteLiquidRead = new System.Windows.Forms.TextBox();
            this.groupBoxMdl3 = new System.Windows.Forms.GroupBox();
            this.textBoxServoParamMax = new System.Windows.Forms.TextBox();
            this.labelServoParamMax = new System.Windows.Forms.Label();
            this.textBoxMacParamMax = new System.Windows.Forms.TextBox();
            this.labelMacParamMax = new System.Windows.Forms.Label();
            this.textBoxTempParamMax = new System.Windows.Forms.TextBox();
            this.labelTempParamMax = new System.Windows.Forms.Label();
            this.groupBoxMdl2 = new System.Windows.Forms.GroupBox();
            this.buttonLoadCellFull = new System.Windows.Forms.Button();
            this.buttonLoadCellEmpty = new System.Windows.Forms.Button();
            this.buttonLoadCellInit = new System.Windows.Forms.Button();
            this.labelLoadCellWarning2 = new System.Windows.Forms.Label();
            this.buttonLoadCellRdStop = new System.Windows.Forms.Button();
            this.buttonLoadCellRdStart = new System.Windows.Forms.Button();
            this.labelLoadCellWarning = new System.Windows.Forms.Label();
            this.textBoxTankRemainWarning = new System.Windows.Forms.TextBox();
            this.labelLoadCellCoefficient = new System.Windows.Forms.Label();
            this.textBoxLoadCellCoefficient = new System.Windows.Forms.TextBox();
            this.labelLoadCellRead = new System.Windows.Forms.Label();
            this.textBoxLoadCellRead = new System.Windows.Forms.TextBox();
            this.labelGram3 = new System.Windows.Forms.Label();
            this.labelgramAbout3 = new System.Windows.Forms.Label();
            this.textBoxLoadCellFullGram = new System.Windows.Forms.TextBox();
            this.labelLoadCellFull = new System.Windows.Forms.Label();
            this.textBoxLoadCellFull = new System.Windows.Forms.TextBox();
            this.labelGram2 = new System.Windows.Forms.Label();
            this.labelgramAbout2 = new System.Windows.Forms.Label();
            this.textBoxLoadCellEmptyGram = new System.Windows.Forms.TextBox();
            this.labelLoadCellEmpty = new System.Windows.Forms.Label();
            this.textBoxLoadCellEmpty = new System.Windows.Forms.TextBox();
            this.labelGram1 = new System.Windows.Forms.Label();
            this.labelgramAbout1 = new System.Windows.Forms.Label();
            this.textBoxLoadCellInitGram = new System.Windows.Forms.TextBox();
            this.labelLoadCellInit = new System.Windows.Forms.Label();
            this.textBoxLoadCellInit = new System.Windows.Forms.TextBox();
            this.groupBoxMdl1 = new System.Windows.Forms.GroupBox();
            this.checkBoxWasteLiquidEnabled = new System.Windows.Forms.CheckBox();
            this.checkBoxStatusEnabled = new System.Windows.Forms.CheckBox();
            this.checkBoxAirPressEnabled = new System.Windows.Forms.CheckBox();
            this.checkBoxRemainEnabled = new System.Windows.Forms.CheckBox();
            this.checkBoxHeadTempEnabled = new System.Windows.Forms.CheckBox();
            this.checkBoxTankTempEnabled = new System.Windows.Forms.CheckBox();
            this.buttonAllParamRead = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.buttonAllParamWrite = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.progressBarRW = new System.Windows.Forms.ProgressBar();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.labelprogressBarStatus = new System.Windows.Forms.Label();
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.panelParam.SuspendLayout();
            this.tabControlParam.SuspendLayout();
            this.tabPageTemp.SuspendLayout();
            this.panelTempTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTemp)).BeginInit();
            this.tabPageCoatMac.SuspendLayout();
            this.panelCoatMacTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMac)).BeginInit();
            this.tabPageServo.SuspendLayout();
            this.panelServoTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewServo)).BeginInit();
            this.tabPageEtc.SuspendLayout();
            this.groupBoxMdl5.SuspendLayout();
            this.groupBoxMdl4.SuspendLayout();
            this.groupBoxMdl3.SuspendLayout();
            this.groupBoxMdl2.SuspendLayout();
            this.groupBoxMdl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelParam
            // 
            this.panelParam.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelParam.Controls.Add(this.tabControlParam);
            this.panelParam.Location = new System.Drawing.Point(1, 0);
            this.panelParam.Name = "panelParam";
            this.panelParam.Size = new System.Drawing.Size(959, 562);
            this.panelParam.TabIndex = 0;
            // 
            // tabControlParam
            // 
            this.tabControlParam.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlParam.Controls.Add(this.tabPageTemp);
            this.tabControlParam.Controls.Add(this.tabPageCoatMac);
            this.tabControlParam.Controls.Add(this.tabPageServo);
            this.tabControlParam.Controls.Add(this.tabPageEtc);
            this.tabControlParam.ItemSize = new System.Drawing.Size(59, 20);
            this.tabControlParam.Location = new System.Drawing.Point(3, 3);
            this.tabControlParam.Name = "tabControlParam";
            this.tabControlParam.SelectedIndex = 0;
            this.tabControlParam.Size = new System.Drawing.Size(953, 556);
            this.tabControlParam.TabIndex = 0;
            this.tabControlParam.SelectedIndexChanged += new System.EventHandler(this.tabControlParam_SelectedIndexChanged);
            // 
            // tabPageTemp
            // 
            this.tabPageTemp.Controls.Add(this.buttonTempAllSave);
            this.tabPageTemp.Controls.Add(this.buttonTempAllWrite);
            this.tabPageTemp.Controls.Add(this.buttonTempAllRead);
            this.tabPageTemp.Controls.Add(this.panelTempTab);
            this.tabPageTemp.Location = new System.Drawing.Point(4, 24);
            this.tabPageTemp.Name = "tabPageTemp";
            this.tabPageTemp.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageTemp.Size = new System.Drawing.Size(945, 528);
            this.tabPageTemp.TabIndex = 0;
            this.tabPageTemp.Text = "温調";
            this.tabPageTemp.UseVisualStyleBackColor = true;
            // 
            // buttonTempAllSave
            // 
            this.buttonTempAllSave.Location = new System.Drawing.Point(317, 6);
            this.buttonTempAllSave.Name = "buttonTempAllSave";
            this.buttonTempAllSave.Size = new System.Drawing.Size(150, 23);
            this.buttonTempAllSave.TabIndex = 5;
            this.buttonTempAllSave.Text = "全温調パラメータ保存";
            this.buttonTempAllSave.UseVisualStyleBackColor = true;
            this.buttonTempAllSave.Click += new System.EventHandler(this.buttonTempAllSave_Click);
            // 
            // buttonTempAllWrite
            // 
            this.buttonTempAllWrite.Location = new System.Drawing.Point(161, 6);
            this.buttonTempAllWrite.Name = "buttonTempAllWrite";
            this.buttonTempAllWrite.Size = new System.Drawing.Size(150, 23);
            this.buttonTempAllWrite.TabIndex = 4;
            this.buttonTempAllWrite.Text = "全温調パラメータ書込";
            this.buttonTempAllWrite.UseVisualStyleBackColor = true;
            this.buttonTempAllWrite.Click += new System.EventHandler(this.buttonTempAllWrite_Click);
            // 
            // buttonTempAllRead
            // 
            this.buttonTempAllRead.Location = new System.Drawing.Point(6, 6);
            this.buttonTempAllRead.Name = "buttonTempAllRead";
            this.buttonTempAllRead.Size = new System.Drawing.Size(150, 23);
            this.buttonTempAllRead.TabIndex = 2;
            this.buttonTempAllRead.Text = "全温調パラメータ読込";
            this.buttonTempAllRead.UseVisualStyleBackColor = true;
            this.buttonTempAllRead.Click += new System.EventHandler(this.buttonTempAllRead_Click);
            // 
            // panelTempTab
            // 
            this.panelTempTab.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelTempTab.Controls.Add(this.dataGridViewTemp);
            this.panelTempTab.Location = new System.Drawing.Point(0, 35);
            this.panelTempTab.Name = "panelTempTab";
            this.panelTempTab.Size = new System.Drawing.Size(945, 493);
            this.panelTempTab.TabIndex = 0;
            // 
            // dataGridViewTemp
            // 
            this.dataGridViewTemp.AllowUserToAddRows = false;
            this.dataGridViewTemp.AllowUserToDeleteRows = false;
            this.dataGridViewTemp.AllowUserToResizeColumns = false;
            this.dataGridViewTemp.AllowUserToResizeRows = false;
            this.dataGridViewTemp.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewTemp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewTemp.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewTemp.Name = "dataGridViewTemp";
            this.dataGridViewTemp.RowTemplate.Height = 21;
            this.dataGridViewTemp.Size = new System.Drawing.Size(945, 493);
            this.dataGridViewTemp.TabIndex = 0;
            this.dataGridViewTemp.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewTemp_CellContentClick);
            this.dataGridViewTemp.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridViewTemp_CellValidating);
            // 
            // tabPageCoatMac
            // 
            this.tabPageCoatMac.Controls.Add(this.buttonCoatMacAllSave);
            this.tabPageCoatMac.Controls.Add(this.panelCoatMacTab);
            this.tabPageCoatMac.Controls.Add(this.buttonCoatMacAllWrite);
            this.tabPageCoatMac.Controls.Add(this.buttonCoatMacAllRead);
            this.tabPageCoatMac.Location = new System.Drawing.Point(4, 24);
            this.tabPageCoatMac.Name = "tabPageCoatMac";
            this.tabPageCoatMac.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCoatMac.Size = new System.Drawing.Size(945, 528);
            this.tabPageCoatMac.TabIndex = 1;
            this.tabPageCoatMac.Text = "塗布機";
            this.tabPageCoatMac.UseVisualStyleBackColor = true;
            // 
            // buttonCoatMacAllSave
            // 
            this.buttonCoatMacAllSave.Location = new System.Drawing.Point(317, 6);
            this.buttonCoatMacAllSave.Name = "buttonCoatMacAllSave";
            this.buttonCoatMacAllSave.Size = new System.Drawing.Size(150, 23);
            this.buttonCoatMacAllSave.TabIndex = 8;
            this.buttonCoatMacAllSave.Text = "全塗布機パラメータ保存";
            this.buttonCoatMacAllSave.UseVisualStyleBackColor = true;
            this.buttonCoatMacAllSave.Click += new System.EventHandler(this.buttonCoatMacAllSave_Click);
            // 
            // panelCoatMacTab
            // 
            this.panelCoatMacTab.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelCoatMacTab.Controls.Add(this.dataGridViewMac);
            this.panelCoatMacTab.Location = new System.Drawing.Point(0, 35);
            this.panelCoatMacTab.Name = "panelCoatMacTab";
            this.panelCoatMacTab.Size = new System.Drawing.Size(945, 493);
            this.panelCoatMacTab.TabIndex = 7;
            // 
            // dataGridViewMac
            // 
            this.dataGridViewMac.AllowUserToAddRows = false;
            this.dataGridViewMac.AllowUserToDeleteRows = false;
            this.dataGridViewMac.AllowUserToResizeColumns = false;
            this.dataGridViewMac.AllowUserToResizeRows = false;
            this.dataGridViewMac.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewMac.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewMac.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewMac.Name = "dataGridViewMac";
            this.dataGridViewMac.RowTemplate.Height = 21;
            this.dataGridViewMac.Size = new System.Drawing.Size(945, 493);
            this.dataGridViewMac.TabIndex = 0;
            this.dataGridViewMac.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewMac_CellContentClick);
            this.dataGridViewMac.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridViewMac_CellValidating);
            // 
            // buttonCoatMacAllWrite
            // 
            this.buttonCoatMacAllWrite.Location = new System.Drawing.Point(161, 6);
            this.buttonCoatMacAllWrite.Name = "buttonCoatMacAllWrite";
            this.buttonCoatMacAllWrite.Size = new System.Drawing.Size(150, 23);
            this.buttonCoatMacAllWrite.TabIndex = 6;
            this.buttonCoatMacAllWrite.Text = "全塗布機パラメータ書込";
            this.buttonCoatMacAllWrite.UseVisualStyleBackColor = true;
            this.buttonCoatMacAllWrite.Click += new System.EventHandler(this.buttonCoatMacAllWrite_Click);
            // 
            // buttonCoatMacAllRead
            // 
            this.buttonCoatMacAllRead.Location = new System.Drawing.Point(6, 6);
            this.buttonCoatMacAllRead.Name = "buttonCoatMacAllRead";
            this.buttonCoatMacAllRead.Size = new System.Drawing.Size(150, 23);
            this.buttonCoatMacAllRead.TabIndex = 5;
            this.buttonCoatMacAllRead.Text = "全塗布機パラメータ読込";
            this.buttonCoatMacAllRead.UseVisualStyleBackColor = true;
            this.buttonCoatMacAllRead.Click += new System.EventHandler(this.buttonCoatMacAllRead_Click);
            // 
            // tabPageServo
            // 
            this.tabPageServo.Controls.Add(this.buttonServoAllSave);
            this.tabPageServo.Controls.Add(this.panelServoTab);
            this.tabPageServo.Controls.Add(this.buttonServoAllWrite);
            this.tabPageServo.Controls.Add(this.buttonServoAllRead);
            this.tabPageServo.Location = new System.Drawing.Point(4, 24);
            this.tabPageServo.Name = "tabPageServo";
            this.tabPageServo.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageServo.Size = new System.Drawing.Size(945, 528);
            this.tabPageServo.TabIndex = 2;
            this.tabPageServo.Text = "サーボ";
            this.tabPageServo.UseVisualStyleBackColor = true;
            // 
            // buttonServoAllSave
            // 
            this.buttonServoAllSave.Location = new System.Drawing.Point(317, 6);
            this.buttonServoAllSave.Name = "buttonServoAllSave";
            this.buttonServoAllSave.Size = new System.Drawing.Size(150, 23);
            this.buttonServoAllSave.TabIndex = 8;
            this.buttonServoAllSave.Text = "全サーボパラメータ保存";
            this.buttonServoAllSave.UseVisualStyleBackColor = true;
            this.buttonServoAllSave.Click += new System.EventHandler(this.buttonServoAllSave_Click);
            // 
            // panelServoTab
            // 
            this.panelServoTab.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelServoTab.Controls.Add(this.dataGridViewServo);
            this.panelServoTab.Location = new System.Drawing.Point(0, 35);
            this.panelServoTab.Name = "panelServoTab";
            this.panelServoTab.Size = new System.Drawing.Size(945, 493);
            this.panelServoTab.TabIndex = 7;
            // 
            // dataGridViewServo
            // 
            this.dataGridViewServo.AllowUserToAddRows = false;
            this.dataGridViewServo.AllowUserToDeleteRows = false;
            this.dataGridViewServo.AllowUserToResizeColumns = false;
            this.dataGridViewServo.AllowUserToResizeRows = false;
            this.dataGridViewServo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewServo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewServo.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewServo.Name = "dataGridViewServo";
            this.dataGridViewServo.RowTemplate.Height = 21;
            this.dataGridViewServo.Size = new System.Drawing.Size(945, 493);
            this.dataGridViewServo.TabIndex = 0;
            this.dataGridViewServo.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewServo_CellContentClick);
            this.dataGridViewServo.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridViewServo_CellValidating);
            // 
            // buttonServoAllWrite
            // 
            this.buttonServoAllWrite.Location = new System.Drawing.Point(161, 6);
            this.buttonServoAllWrite.Name = "buttonServoAllWrite";
            this.buttonServoAllWrite.Size = new System.Drawing.Size(150, 23);
            this.buttonServoAllWrite.TabIndex = 6;
            this.buttonServoAllWrite.Text = "全サーボパラメータ書込";
            this.buttonServoAllWrite.UseVisualStyleBackColor = true;
            this.buttonServoAllWrite.Click += new System.EventHandler(this.buttonServoAllWrite_Click);
            // 
            // buttonServoAllRead
            // 
            this.buttonServoAllRead.Location = new System.Drawing.Point(6, 6);
            this.buttonServoAllRead.Name = "buttonServoAllRead";
            this.buttonServoAllRead.Size = new System.Drawing.Size(150, 23);
            this.buttonServoAllRead.TabIndex = 5;
            this.buttonServoAllRead.Text = "全サーボパラメータ読込";
            this.buttonServoAllRead.UseVisualStyleBackColor = true;
            this.buttonServoAllRead.Click += new System.EventHandler(this.buttonServoAllRead_Click);
            // 
            // tabPageEtc
            // 
            this.tabPageEtc.BackColor = System.Drawing.Color.White;
            this.tabPageEtc.Controls.Add(this.groupBoxMdl5);
            this.tabPageEtc.Controls.Add(this.groupBoxMdl4);
            this.tabPageEtc.Controls.Add(this.groupBoxMdl3);
            this.tabPageEtc.Controls.Add(this.groupBoxMdl2);
            this.tabPageEtc.Controls.Add(this.groupBoxMdl1);
            this.tabPageEtc.Location = new System.Drawing.Point(4, 24);
            this.tabPageEtc.Name = "tabPageEtc";
            this.tabPageEtc.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageEtc.Size = new System.Drawing.Size(945, 528);
            this.tabPageEtc.TabIndex = 3;
            this.tabPageEtc.Text = "その他";
            // 
            // groupBoxMdl5
            // 
            this.groupBoxMdl5.Controls.Add(this.labelPurgeTimeComent);
            this.groupBoxMdl5.Controls.Add(this.labelPugeTime2);
            this.groupBoxMdl5.Controls.Add(this.textBoxPurgeTime);
            this.groupBoxMdl5.Controls.Add(this.labelPurgeTime);
            this.groupBoxMdl5.Controls.Add(this.checkBoxPurgeTimeAppUse);
            this.groupBoxMdl5.Location = new System.Drawing.Point(502, 412);
            this.groupBoxMdl5.Name = "groupBoxMdl5";
            this.groupBoxMdl5.Size = new System.Drawing.Size(437, 110);
            this.groupBoxMdl5.TabIndex = 4;
            this.groupBoxMdl5.TabStop = false;
            this.groupBoxMdl5.Text = "捨て打ち設定";
            // 
            // labelPurgeTimeComent
            // 
            this.labelPurgeTimeComent.AutoSize = true;
            this.labelPurgeTimeComent.Location = new System.Drawing.Point(10, 85);
            this.labelPurgeTimeComent.Name = "labelPurgeTimeComent";
            this.labelPurgeTimeComent.Size = new System.Drawing.Size(302, 12);
            this.labelPurgeTimeComent.TabIndex = 37;
            this.labelPurgeTimeComent.Text = "※1\u3000無効に設定した場合は、本体の設定を再確認してください";
            // 
            // labelPugeTime2
            // 
            this.labelPugeTime2.AutoSize = true;
            this.labelPugeTime2.Location = new System.Drawing.Point(174, 52);
            this.labelPugeTime2.Name = "labelPugeTime2";
            this.labelPugeTime2.Size = new System.Drawing.Size(17, 12);
            this.labelPugeTime2.TabIndex = 36;
            this.labelPugeTime2.Text = "秒";
            // 
            // textBoxPurgeTime
            // 
            this.textBoxPurgeTime.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxPurgeTime.Location = new System.Drawing.Point(122, 49);
            this.textBoxPurgeTime.Name = "textBoxPurgeTime";
            this.textBoxPurgeTime.Size = new System.Drawing.Size(46, 19);
            this.textBoxPurgeTime.TabIndex = 17;
            this.textBoxPurgeTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxPurgeTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxPurgeTime_KeyPress);
            this.textBoxPurgeTime.Leave += new System.EventHandler(this.textBoxPurgeTime_Leave);
            // 
            // labelPurgeTime
            // 
            this.labelPurgeTime.AutoSize = true;
            this.labelPurgeTime.Location = new System.Drawing.Point(10, 52);
            this.labelPurgeTime.Name = "labelPurgeTime";
            this.labelPurgeTime.Size = new System.Drawing.Size(71, 12);
            this.labelPurgeTime.TabIndex = 18;
            this.labelPurgeTime.Text = "捨て打ち時間";
            // 
            // checkBoxPurgeTimeAppUse
            // 
            this.checkBoxPurgeTimeAppUse.AutoSize = true;
            this.checkBoxPurgeTimeAppUse.Location = new System.Drawing.Point(12, 24);
            this.checkBoxPurgeTimeAppUse.Name = "checkBoxPurgeTimeAppUse";
            this.checkBoxPurgeTimeAppUse.Size = new System.Drawing.Size(247, 16);
            this.checkBoxPurgeTimeAppUse.TabIndex = 0;
            this.checkBoxPurgeTimeAppUse.Text = "アプリケーションで設定した時間を使用する\u3000※1";
            this.checkBoxPurgeTimeAppUse.UseVisualStyleBackColor = true;
            this.checkBoxPurgeTimeAppUse.CheckedChanged += new System.EventHandler(this.checkBoxPurgeTimeAppUse_CheckedChanged);
            // 
            // groupBoxMdl4
            // 
            this.groupBoxMdl4.Controls.Add(this.labelGram4);
            this.groupBoxMdl4.Controls.Add(this.labelWasteLiquidAbout);
            this.groupBoxMdl4.Controls.Add(this.textBoxWasteLiquidCureentGram);
            this.groupBoxMdl4.Controls.Add(this.labelGram5);
            this.groupBoxMdl4.Controls.Add(this.labelWasteLiquidAbout2);
            this.groupBoxMdl4.Controls.Add(this.textBoxWasteLiquidFullGram);
            this.groupBoxMdl4.Controls.Add(this.labelWasteLiquidWarning2);
            this.groupBoxMdl4.Controls.Add(this.labelWasteLiquidWarning);
            this.groupBoxMdl4.Controls.Add(this.textBoxWasteLiquidWarning);
            this.groupBoxMdl4.Controls.Add(this.buttonWasteLiquidRdStart);
            this.groupBoxMdl4.Controls.Add(this.labelWasteLiquidFull);
            this.groupBoxMdl4.Controls.Add(this.textBoxWasteLiquidFull);
            this.groupBoxMdl4.Controls.Add(this.labelWasteLiquidRead);
            this.groupBoxMdl4.Controls.Add(this.textBoxWasteLiquidRead);
            this.groupBoxMdl4.Location = new System.Drawing.Point(502, 163);
            this.groupBoxMdl4.Name = "groupBoxMdl4";
            this.groupBoxMdl4.Size = new System.Drawing.Size(437, 243);
            this.groupBoxMdl4.TabIndex = 3;
            this.groupBoxMdl4.TabStop = false;
            this.groupBoxMdl4.Text = " 廃液量設定 ";
            // 
            // labelGram4
            // 
            this.labelGram4.AutoSize = true;
            this.labelGram4.Location = new System.Drawing.Point(174, 57);
            this.labelGram4.Name = "labelGram4";
            this.labelGram4.Size = new System.Drawing.Size(11, 12);
            this.labelGram4.TabIndex = 39;
            this.labelGram4.Text = "g";
            // 
            // labelWasteLiquidAbout
            // 
            this.labelWasteLiquidAbout.AutoSize = true;
            this.labelWasteLiquidAbout.Location = new System.Drawing.Point(73, 56);
            this.labelWasteLiquidAbout.Name = "labelWasteLiquidAbout";
            this.labelWasteLiquidAbout.Size = new System.Drawing.Size(17, 12);
            this.labelWasteLiquidAbout.TabIndex = 38;
            this.labelWasteLiquidAbout.Text = "約";
            // 
            // textBoxWasteLiquidCureentGram
            // 
            this.textBoxWasteLiquidCureentGram.BackColor = System.Drawing.Color.LightGray;
            this.textBoxWasteLiquidCureentGram.Location = new System.Drawing.Point(113, 52);
            this.textBoxWasteLiquidCureentGram.Name = "textBoxWasteLiquidCureentGram";
            this.textBoxWasteLiquidCureentGram.ReadOnly = true;
            this.textBoxWasteLiquidCureentGram.Size = new System.Drawing.Size(55, 19);
            this.textBoxWasteLiquidCureentGram.TabIndex = 37;
            this.textBoxWasteLiquidCureentGram.TabStop = false;
            this.textBoxWasteLiquidCureentGram.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelGram5
            // 
            this.labelGram5.AutoSize = true;
            this.labelGram5.Location = new System.Drawing.Point(174, 107);
            this.labelGram5.Name = "labelGram5";
            this.labelGram5.Size = new System.Drawing.Size(11, 12);
            this.labelGram5.TabIndex = 36;
            this.labelGram5.Text = "g";
            // 
            // labelWasteLiquidAbout2
            // 
            this.labelWasteLiquidAbout2.AutoSize = true;
            this.labelWasteLiquidAbout2.Location = new System.Drawing.Point(73, 107);
            this.labelWasteLiquidAbout2.Name = "labelWasteLiquidAbout2";
            this.labelWasteLiquidAbout2.Size = new System.Drawing.Size(17, 12);
            this.labelWasteLiquidAbout2.TabIndex = 35;
            this.labelWasteLiquidAbout2.Text = "約";
            // 
            // textBoxWasteLiquidFullGram
            // 
            this.textBoxWasteLiquidFullGram.BackColor = System.Drawing.Color.LightGray;
            this.textBoxWasteLiquidFullGram.Location = new System.Drawing.Point(113, 104);
            this.textBoxWasteLiquidFullGram.Name = "textBoxWasteLiquidFullGram";
            this.textBoxWasteLiquidFullGram.ReadOnly = true;
            this.textBoxWasteLiquidFullGram.Size = new System.Drawing.Size(55, 19);
            this.textBoxWasteLiquidFullGram.TabIndex = 34;
            this.textBoxWasteLiquidFullGram.TabStop = false;
            this.textBoxWasteLiquidFullGram.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelWasteLiquidWarning2
            // 
            this.labelWasteLiquidWarning2.AutoSize = true;
            this.labelWasteLiquidWarning2.Location = new System.Drawing.Point(64, 161);
            this.labelWasteLiquidWarning2.Name = "labelWasteLiquidWarning2";
            this.labelWasteLiquidWarning2.Size = new System.Drawing.Size(117, 12);
            this.labelWasteLiquidWarning2.TabIndex = 33;
            this.labelWasteLiquidWarning2.Text = "％\u3000以上になったら警告";
            // 
            // labelWasteLiquidWarning
            // 
            this.labelWasteLiquidWarning.AutoSize = true;
            this.labelWasteLiquidWarning.Location = new System.Drawing.Point(10, 137);
            this.labelWasteLiquidWarning.Name = "labelWasteLiquidWarning";
            this.labelWasteLiquidWarning.Size = new System.Drawing.Size(101, 12);
            this.labelWasteLiquidWarning.TabIndex = 32;
            this.labelWasteLiquidWarning.Text = "廃液量警告設定値";
            // 
            // textBoxWasteLiquidWarning
            // 
            this.textBoxWasteLiquidWarning.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxWasteLiquidWarning.Location = new System.Drawing.Point(12, 158);
            this.textBoxWasteLiquidWarning.Name = "textBoxWasteLiquidWarning";
            this.textBoxWasteLiquidWarning.Size = new System.Drawing.Size(46, 19);
            this.textBoxWasteLiquidWarning.TabIndex = 31;
            this.textBoxWasteLiquidWarning.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxWasteLiquidWarning.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxWasteLiquidWarning_KeyPress);
            this.textBoxWasteLiquidWarning.Leave += new System.EventHandler(this.textBoxWasteLiquidWarning_Leave);
            // 
            // buttonWasteLiquidRdStart
            // 
            this.buttonWasteLiquidRdStart.Location = new System.Drawing.Point(205, 50);
            this.buttonWasteLiquidRdStart.Name = "buttonWasteLiquidRdStart";
            this.buttonWasteLiquidRdStart.Size = new System.Drawing.Size(84, 23);
            this.buttonWasteLiquidRdStart.TabIndex = 26;
            this.buttonWasteLiquidRdStart.TabStop = false;
            this.buttonWasteLiquidRdStart.Text = "読出";
            this.buttonWasteLiquidRdStart.UseVisualStyleBackColor = true;
            this.buttonWasteLiquidRdStart.Click += new System.EventHandler(this.buttonWasteLiquidRdStart_Click);
            // 
            // labelWasteLiquidFull
            // 
            this.labelWasteLiquidFull.AutoSize = true;
            this.labelWasteLiquidFull.Location = new System.Drawing.Point(10, 83);
            this.labelWasteLiquidFull.Name = "labelWasteLiquidFull";
            this.labelWasteLiquidFull.Size = new System.Drawing.Size(101, 12);
            this.labelWasteLiquidFull.TabIndex = 30;
            this.labelWasteLiquidFull.Text = "廃液量満杯状態値";
            // 
            // textBoxWasteLiquidFull
            // 
            this.textBoxWasteLiquidFull.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxWasteLiquidFull.Location = new System.Drawing.Point(12, 104);
            this.textBoxWasteLiquidFull.Name = "textBoxWasteLiquidFull";
            this.textBoxWasteLiquidFull.Size = new System.Drawing.Size(46, 19);
            this.textBoxWasteLiquidFull.TabIndex = 27;
            this.textBoxWasteLiquidFull.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxWasteLiquidFull.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxWasteLiquidFull_KeyPress);
            this.textBoxWasteLiquidFull.Leave += new System.EventHandler(this.textBoxWasteLiquidFull_Leave);
            // 
            // labelWasteLiquidRead
            // 
            this.labelWasteLiquidRead.AutoSize = true;
            this.labelWasteLiquidRead.Location = new System.Drawing.Point(10, 28);
            this.labelWasteLiquidRead.Name = "labelWasteLiquidRead";
            this.labelWasteLiquidRead.Size = new System.Drawing.Size(101, 12);
            this.labelWasteLiquidRead.TabIndex = 29;
            this.labelWasteLiquidRead.Text = "廃液量現在値読出";
            // 
            // textBoxWasteLiquidRead
            // 
            this.textBoxWasteLiquidRead.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.textBoxWasteLiquidRead.Location = new System.Drawing.Point(12, 52);
            this.textBoxWasteLiquidRead.Name = "textBoxWasteLiquidRead";
            this.textBoxWasteLiquidRead.ReadOnly = true;
            this.textBoxWasteLiquidRead.Size = new System.Drawing.Size(46, 19);
            this.textBoxWasteLiquidRead.TabIndex = 28;
            this.textBoxWasteLiquidRead.TabStop = false;
            this.textBoxWasteLiquidRead.Text = "---";
            this.textBoxWasteLiquidRead.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBoxMdl3
            // 
            this.groupBoxMdl3.Controls.Add(this.textBoxServoParamMax);
            this.groupBoxMdl3.Controls.Add(this.labelServoParamMax);
            this.groupBoxMdl3.Controls.Add(this.textBoxMacParamMax);
            this.groupBoxMdl3.Controls.Add(this.labelMacParamMax);
            this.groupBoxMdl3.Controls.Add(this.textBoxTempParamMax);
            this.groupBoxMdl3.Controls.Add(this.labelTempParamMax);
            this.groupBoxMdl3.Location = new System.Drawing.Point(6, 412);
            this.groupBoxMdl3.Name = "groupBoxMdl3";
            this.groupBoxMdl3.Size = new System.Drawing.Size(490, 110);
            this.groupBoxMdl3.TabIndex = 2;
            this.groupBoxMdl3.TabStop = false;
            this.groupBoxMdl3.Text = " パラメータ設定 ";
            // 
            // textBoxServoParamMax
            // 
            this.textBoxServoParamMax.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxServoParamMax.Location = new System.Drawing.Point(187, 78);
            this.textBoxServoParamMax.Name = "textBoxServoParamMax";
            this.textBoxServoParamMax.Size = new System.Drawing.Size(46, 19);
            this.textBoxServoParamMax.TabIndex = 15;
            this.textBoxServoParamMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxServoParamMax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxServoParamMax_KeyPress);
            this.textBoxServoParamMax.Leave += new System.EventHandler(this.textBoxServoParamMax_Leave);
            // 
            // labelServoParamMax
            // 
            this.labelServoParamMax.AutoSize = true;
            this.labelServoParamMax.Location = new System.Drawing.Point(6, 81);
            this.labelServoParamMax.Name = "labelServoParamMax";
            this.labelServoParamMax.Size = new System.Drawing.Size(115, 12);
            this.labelServoParamMax.TabIndex = 16;
            this.labelServoParamMax.Text = "サーボパラメータ最大数";
            // 
            // textBoxMacParamMax
            // 
            this.textBoxMacParamMax.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxMacParamMax.Location = new System.Drawing.Point(187, 49);
            this.textBoxMacParamMax.Name = "textBoxMacParamMax";
            this.textBoxMacParamMax.Size = new System.Drawing.Size(46, 19);
            this.textBoxMacParamMax.TabIndex = 13;
            this.textBoxMacParamMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxMacParamMax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxMacParamMax_KeyPress);
            this.textBoxMacParamMax.Leave += new System.EventHandler(this.textBoxMacParamMax_Leave);
            // 
            // labelMacParamMax
            // 
            this.labelMacParamMax.AutoSize = true;
            this.labelMacParamMax.Location = new System.Drawing.Point(6, 52);
            this.labelMacParamMax.Name = "labelMacParamMax";
            this.labelMacParamMax.Size = new System.Drawing.Size(121, 12);
            this.labelMacParamMax.TabIndex = 14;
            this.labelMacParamMax.Text = "塗布機パラメータ最大数";
            // 
            // textBoxTempParamMax
            // 
            this.textBoxTempParamMax.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxTempParamMax.Location = new System.Drawing.Point(187, 21);
            this.textBoxTempParamMax.Name = "textBoxTempParamMax";
            this.textBoxTempParamMax.Size = new System.Drawing.Size(46, 19);
            this.textBoxTempParamMax.TabIndex = 1;
            this.textBoxTempParamMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxTempParamMax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxTempParamMax_KeyPress);
            this.textBoxTempParamMax.Leave += new System.EventHandler(this.textBoxTempParamMax_Leave);
            // 
            // labelTempParamMax
            // 
            this.labelTempParamMax.AutoSize = true;
            this.labelTempParamMax.Location = new System.Drawing.Point(6, 24);
            this.labelTempParamMax.Name = "labelTempParamMax";
            this.labelTempParamMax.Size = new System.Drawing.Size(109, 12);
            this.labelTempParamMax.TabIndex = 12;
            this.labelTempParamMax.Text = "温調パラメータ最大数";
            // 
            // groupBoxMdl2
            // 
            this.groupBoxMdl2.Controls.Add(this.buttonLoadCellFull);
            this.groupBoxMdl2.Controls.Add(this.buttonLoadCellEmpty);
            this.groupBoxMdl2.Controls.Add(this.buttonLoadCellInit);
            this.groupBoxMdl2.Controls.Add(this.labelLoadCellWarning2);
            this.groupBoxMdl2.Controls.Add(this.buttonLoadCellRdStop);
            this.groupBoxMdl2.Controls.Add(this.buttonLoadCellRdStart);
            this.groupBoxMdl2.Controls.Add(this.labelLoadCellWarning);
            this.groupBoxMdl2.Controls.Add(this.textBoxTankRemainWarning);
            this.groupBoxMdl2.Controls.Add(this.labelLoadCellCoefficient);
            this.groupBoxMdl2.Controls.Add(this.textBoxLoadCellCoefficient);
            this.groupBoxMdl2.Controls.Add(this.labelLoadCellRead);
            this.groupBoxMdl2.Controls.Add(this.textBoxLoadCellRead);
            this.groupBoxMdl2.Controls.Add(this.labelGram3);
            this.groupBoxMdl2.Controls.Add(this.labelgramAbout3);
            this.groupBoxMdl2.Controls.Add(this.textBoxLoadCellFullGram);
            this.groupBoxMdl2.Controls.Add(this.labelLoadCellFull);
            this.groupBoxMdl2.Controls.Add(this.textBoxLoadCellFull);
            this.groupBoxMdl2.Controls.Add(this.labelGram2);
            this.groupBoxMdl2.Controls.Add(this.labelgramAbout2);
            this.groupBoxMdl2.Controls.Add(this.textBoxLoadCellEmptyGram);
            this.groupBoxMdl2.Controls.Add(this.labelLoadCellEmpty);
            this.groupBoxMdl2.Controls.Add(this.textBoxLoadCellEmpty);
            this.groupBoxMdl2.Controls.Add(this.labelGram1);
            this.groupBoxMdl2.Controls.Add(this.labelgramAbout1);
            this.groupBoxMdl2.Controls.Add(this.textBoxLoadCellInitGram);
            this.groupBoxMdl2.Controls.Add(this.labelLoadCellInit);
            this.groupBoxMdl2.Controls.Add(this.textBoxLoadCellInit);
            this.groupBoxMdl2.Location = new System.Drawing.Point(6, 163);
            this.groupBoxMdl2.Name = "groupBoxMdl2";
            this.groupBoxMdl2.Size = new System.Drawing.Size(490, 243);
            this.groupBoxMdl2.TabIndex = 1;
            this.groupBoxMdl2.TabStop = false;
            this.groupBoxMdl2.Text = " 液残量設定（ロードセル設定） ";
            // 
            // buttonLoadCellFull
            // 
            this.buttonLoadCellFull.Location = new System.Drawing.Point(149, 184);
            this.buttonLoadCellFull.Name = "buttonLoadCellFull";
            this.buttonLoadCellFull.Size = new System.Drawing.Size(84, 23);
            this.buttonLoadCellFull.TabIndex = 29;
            this.buttonLoadCellFull.TabStop = false;
            this.buttonLoadCellFull.Text = "現在値設定";
            this.buttonLoadCellFull.UseVisualStyleBackColor = true;
            this.buttonLoadCellFull.Click += new System.EventHandler(this.buttonLoadCellFull_Click);
            // 
            // buttonLoadCellEmpty
            // 
            this.buttonLoadCellEmpty.Location = new System.Drawing.Point(149, 158);
            this.buttonLoadCellEmpty.Name = "buttonLoadCellEmpty";
            this.buttonLoadCellEmpty.Size = new System.Drawing.Size(84, 23);
            this.buttonLoadCellEmpty.TabIndex = 28;
            this.buttonLoadCellEmpty.TabStop = false;
            this.buttonLoadCellEmpty.Text = "現在値設定";
            this.buttonLoadCellEmpty.UseVisualStyleBackColor = true;
            this.buttonLoadCellEmpty.Click += new System.EventHandler(this.buttonLoadCellEmpty_Click);
            // 
            // buttonLoadCellInit
            // 
            this.buttonLoadCellInit.Location = new System.Drawing.Point(149, 132);
            this.buttonLoadCellInit.Name = "buttonLoadCellInit";
            this.buttonLoadCellInit.Size = new System.Drawing.Size(84, 23);
            this.buttonLoadCellInit.TabIndex = 27;
            this.buttonLoadCellInit.TabStop = false;
            this.buttonLoadCellInit.Text = "現在値設定";
            this.buttonLoadCellInit.UseVisualStyleBackColor = true;
            this.buttonLoadCellInit.Click += new System.EventHandler(this.buttonLoadCellInit_Click);
            // 
            // labelLoadCellWarning2
            // 
            this.labelLoadCellWarning2.AutoSize = true;
            this.labelLoadCellWarning2.Location = new System.Drawing.Point(315, 111);
            this.labelLoadCellWarning2.Name = "labelLoadCellWarning2";
            this.labelLoadCellWarning2.Size = new System.Drawing.Size(117, 12);
            this.labelLoadCellWarning2.TabIndex = 26;
            this.labelLoadCellWarning2.Text = "％\u3000以下になったら警告";
            // 
            // buttonLoadCellRdStop
            // 
            this.buttonLoadCellRdStop.Location = new System.Drawing.Point(149, 52);
            this.buttonLoadCellRdStop.Name = "buttonLoadCellRdStop";
            this.buttonLoadCellRdStop.Size = new System.Drawing.Size(84, 23);
            this.buttonLoadCellRdStop.TabIndex = 25;
            this.buttonLoadCellRdStop.TabStop = false;
            this.buttonLoadCellRdStop.Text = "読出終了";
            this.buttonLoadCellRdStop.UseVisualStyleBackColor = true;
            this.buttonLoadCellRdStop.Click += new System.EventHandler(this.buttonLoadCellRdStop_Click);
            // 
            // buttonLoadCellRdStart
            // 
            this.buttonLoadCellRdStart.Location = new System.Drawing.Point(149, 23);
            this.buttonLoadCellRdStart.Name = "buttonLoadCellRdStart";
            this.buttonLoadCellRdStart.Size = new System.Drawing.Size(84, 23);
            this.buttonLoadCellRdStart.TabIndex = 1;
            this.buttonLoadCellRdStart.TabStop = false;
            this.buttonLoadCellRdStart.Text = "読出開始";
            this.buttonLoadCellRdStart.UseVisualStyleBackColor = true;
            this.buttonLoadCellRdStart.Click += new System.EventHandler(this.buttonLoadCellRdStart_Click);
            // 
            // labelLoadCellWarning
            // 
            this.labelLoadCellWarning.AutoSize = true;
            this.labelLoadCellWarning.Location = new System.Drawing.Point(6, 111);
            this.labelLoadCellWarning.Name = "labelLoadCellWarning";
            this.labelLoadCellWarning.Size = new System.Drawing.Size(126, 12);
            this.labelLoadCellWarning.TabIndex = 20;
            this.labelLoadCellWarning.Text = "タンク液残量警告設定値";
            // 
            // textBoxTankRemainWarning
            // 
            this.textBoxTankRemainWarning.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxTankRemainWarning.Location = new System.Drawing.Point(263, 108);
            this.textBoxTankRemainWarning.Name = "textBoxTankRemainWarning";
            this.textBoxTankRemainWarning.Size = new System.Drawing.Size(46, 19);
            this.textBoxTankRemainWarning.TabIndex = 2;
            this.textBoxTankRemainWarning.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxTankRemainWarning.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxTankRemainWarning_KeyPress);
            this.textBoxTankRemainWarning.Leave += new System.EventHandler(this.textBoxTankRemainWarning_Leave);
            // 
            // labelLoadCellCoefficient
            // 
            this.labelLoadCellCoefficient.AutoSize = true;
            this.labelLoadCellCoefficient.Location = new System.Drawing.Point(6, 86);
            this.labelLoadCellCoefficient.Name = "labelLoadCellCoefficient";
            this.labelLoadCellCoefficient.Size = new System.Drawing.Size(136, 12);
            this.labelLoadCellCoefficient.TabIndex = 18;
            this.labelLoadCellCoefficient.Text = "ロードセル\u3000グラム変換係数";
            // 
            // textBoxLoadCellCoefficient
            // 
            this.textBoxLoadCellCoefficient.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxLoadCellCoefficient.Location = new System.Drawing.Point(263, 83);
            this.textBoxLoadCellCoefficient.Name = "textBoxLoadCellCoefficient";
            this.textBoxLoadCellCoefficient.Size = new System.Drawing.Size(46, 19);
            this.textBoxLoadCellCoefficient.TabIndex = 1;
            this.textBoxLoadCellCoefficient.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxLoadCellCoefficient.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxLoadCellCoefficient_KeyPress);
            this.textBoxLoadCellCoefficient.Leave += new System.EventHandler(this.textBoxLoadCellCoefficient_Leave);
            // 
            // labelLoadCellRead
            // 
            this.labelLoadCellRead.AutoSize = true;
            this.labelLoadCellRead.Location = new System.Drawing.Point(6, 28);
            this.labelLoadCellRead.Name = "labelLoadCellRead";
            this.labelLoadCellRead.Size = new System.Drawing.Size(113, 12);
            this.labelLoadCellRead.TabIndex = 16;
            this.labelLoadCellRead.Text = "ロードセル現在値読出";
            // 
            // textBoxLoadCellRead
            // 
            this.textBoxLoadCellRead.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.textBoxLoadCellRead.Location = new System.Drawing.Point(263, 25);
            this.textBoxLoadCellRead.Name = "textBoxLoadCellRead";
            this.textBoxLoadCellRead.ReadOnly = true;
            this.textBoxLoadCellRead.Size = new System.Drawing.Size(46, 19);
            this.textBoxLoadCellRead.TabIndex = 15;
            this.textBoxLoadCellRead.TabStop = false;
            this.textBoxLoadCellRead.Text = "---";
            this.textBoxLoadCellRead.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelGram3
            // 
            this.labelGram3.AutoSize = true;
            this.labelGram3.Location = new System.Drawing.Point(416, 189);
            this.labelGram3.Name = "labelGram3";
            this.labelGram3.Size = new System.Drawing.Size(11, 12);
            this.labelGram3.TabIndex = 14;
            this.labelGram3.Text = "g";
            // 
            // labelgramAbout3
            // 
            this.labelgramAbout3.AutoSize = true;
            this.labelgramAbout3.Location = new System.Drawing.Point(315, 189);
            this.labelgramAbout3.Name = "labelgramAbout3";
            this.labelgramAbout3.Size = new System.Drawing.Size(17, 12);
            this.labelgramAbout3.TabIndex = 13;
            this.labelgramAbout3.Text = "約";
            // 
            // textBoxLoadCellFullGram
            // 
            this.textBoxLoadCellFullGram.BackColor = System.Drawing.Color.LightGray;
            this.textBoxLoadCellFullGram.Location = new System.Drawing.Point(355, 186);
            this.textBoxLoadCellFullGram.Name = "textBoxLoadCellFullGram";
            this.textBoxLoadCellFullGram.ReadOnly = true;
            this.textBoxLoadCellFullGram.Size = new System.Drawing.Size(55, 19);
            this.textBoxLoadCellFullGram.TabIndex = 12;
            this.textBoxLoadCellFullGram.TabStop = false;
            this.textBoxLoadCellFullGram.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelLoadCellFull
            // 
            this.labelLoadCellFull.AutoSize = true;
            this.labelLoadCellFull.Location = new System.Drawing.Point(6, 189);
            this.labelLoadCellFull.Name = "labelLoadCellFull";
            this.labelLoadCellFull.Size = new System.Drawing.Size(126, 12);
            this.labelLoadCellFull.TabIndex = 11;
            this.labelLoadCellFull.Text = "タンク液残量満杯状態値";
            // 
            // textBoxLoadCellFull
            // 
            this.textBoxLoadCellFull.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxLoadCellFull.Location = new System.Drawing.Point(263, 186);
            this.textBoxLoadCellFull.Name = "textBoxLoadCellFull";
            this.textBoxLoadCellFull.Size = new System.Drawing.Size(46, 19);
            this.textBoxLoadCellFull.TabIndex = 5;
            this.textBoxLoadCellFull.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxLoadCellFull.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxLoadCellFull_KeyPress);
            this.textBoxLoadCellFull.Leave += new System.EventHandler(this.textBoxLoadCellFull_Leave);
            // 
            // labelGram2
            // 
            this.labelGram2.AutoSize = true;
            this.labelGram2.Location = new System.Drawing.Point(416, 163);
            this.labelGram2.Name = "labelGram2";
            this.labelGram2.Size = new System.Drawing.Size(11, 12);
            this.labelGram2.TabIndex = 9;
            this.labelGram2.Text = "g";
            // 
            // labelgramAbout2
            // 
            this.labelgramAbout2.AutoSize = true;
            this.labelgramAbout2.Location = new System.Drawing.Point(315, 163);
            this.labelgramAbout2.Name = "labelgramAbout2";
            this.labelgramAbout2.Size = new System.Drawing.Size(17, 12);
            this.labelgramAbout2.TabIndex = 8;
            this.labelgramAbout2.Text = "約";
            // 
            // textBoxLoadCellEmptyGram
            // 
            this.textBoxLoadCellEmptyGram.BackColor = System.Drawing.Color.LightGray;
            this.textBoxLoadCellEmptyGram.Location = new System.Drawing.Point(355, 160);
            this.textBoxLoadCellEmptyGram.Name = "textBoxLoadCellEmptyGram";
            this.textBoxLoadCellEmptyGram.ReadOnly = true;
            this.textBoxLoadCellEmptyGram.Size = new System.Drawing.Size(55, 19);
            this.textBoxLoadCellEmptyGram.TabIndex = 7;
            this.textBoxLoadCellEmptyGram.TabStop = false;
            this.textBoxLoadCellEmptyGram.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelLoadCellEmpty
            // 
            this.labelLoadCellEmpty.AutoSize = true;
            this.labelLoadCellEmpty.Location = new System.Drawing.Point(6, 163);
            this.labelLoadCellEmpty.Name = "labelLoadCellEmpty";
            this.labelLoadCellEmpty.Size = new System.Drawing.Size(114, 12);
            this.labelLoadCellEmpty.TabIndex = 6;
            this.labelLoadCellEmpty.Text = "タンク液残量空状態値";
            // 
            // textBoxLoadCellEmpty
            // 
            this.textBoxLoadCellEmpty.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxLoadCellEmpty.Location = new System.Drawing.Point(263, 160);
            this.textBoxLoadCellEmpty.Name = "textBoxLoadCellEmpty";
            this.textBoxLoadCellEmpty.Size = new System.Drawing.Size(46, 19);
            this.textBoxLoadCellEmpty.TabIndex = 4;
            this.textBoxLoadCellEmpty.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxLoadCellEmpty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxLoadCellEmpty_KeyPress);
            this.textBoxLoadCellEmpty.Leave += new System.EventHandler(this.textBoxLoadCellEmpty_Leave);
            // 
            // labelGram1
            // 
            this.labelGram1.AutoSize = true;
            this.labelGram1.Location = new System.Drawing.Point(416, 137);
            this.labelGram1.Name = "labelGram1";
            this.labelGram1.Size = new System.Drawing.Size(42, 12);
            this.labelGram1.TabIndex = 4;
            this.labelGram1.Text = "g とする";
            // 
            // labelgramAbout1
            // 
            this.labelgramAbout1.AutoSize = true;
            this.labelgramAbout1.Location = new System.Drawing.Point(315, 137);
            this.labelgramAbout1.Name = "labelgramAbout1";
            this.labelgramAbout1.Size = new System.Drawing.Size(17, 12);
            this.labelgramAbout1.TabIndex = 3;
            this.labelgramAbout1.Text = "＝";
            // 
            // textBoxLoadCellInitGram
            // 
            this.textBoxLoadCellInitGram.BackColor = System.Drawing.Color.LightGray;
            this.textBoxLoadCellInitGram.Location = new System.Drawing.Point(355, 134);
            this.textBoxLoadCellInitGram.Name = "textBoxLoadCellInitGram";
            this.textBoxLoadCellInitGram.ReadOnly = true;
            this.textBoxLoadCellInitGram.Size = new System.Drawing.Size(55, 19);
            this.textBoxLoadCellInitGram.TabIndex = 2;
            this.textBoxLoadCellInitGram.TabStop = false;
            this.textBoxLoadCellInitGram.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelLoadCellInit
            // 
            this.labelLoadCellInit.AutoSize = true;
            this.labelLoadCellInit.Location = new System.Drawing.Point(6, 137);
            this.labelLoadCellInit.Name = "labelLoadCellInit";
            this.labelLoadCellInit.Size = new System.Drawing.Size(125, 12);
            this.labelLoadCellInit.TabIndex = 1;
            this.labelLoadCellInit.Text = "ロードセル無負荷初期値";
            // 
            // textBoxLoadCellInit
            // 
            this.textBoxLoadCellInit.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxLoadCellInit.Location = new System.Drawing.Point(263, 134);
            this.textBoxLoadCellInit.Name = "textBoxLoadCellInit";
            this.textBoxLoadCellInit.Size = new System.Drawing.Size(46, 19);
            this.textBoxLoadCellInit.TabIndex = 3;
            this.textBoxLoadCellInit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxLoadCellInit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxLoadCellInit_KeyPress);
            this.textBoxLoadCellInit.Leave += new System.EventHandler(this.textBoxLoadCellInit_Leave);
            // 
            // groupBoxMdl1
            // 
            this.groupBoxMdl1.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxMdl1.Controls.Add(this.checkBoxWasteLiquidEnabled);
            this.groupBoxMdl1.Controls.Add(this.checkBoxStatusEnabled);
            this.groupBoxMdl1.Controls.Add(this.checkBoxAirPressEnabled);
            this.groupBoxMdl1.Controls.Add(this.checkBoxRemainEnabled);
            this.groupBoxMdl1.Controls.Add(this.checkBoxHeadTempEnabled);
            this.groupBoxMdl1.Controls.Add(this.checkBoxTankTempEnabled);
            this.groupBoxMdl1.Location = new System.Drawing.Point(6, 6);
            this.groupBoxMdl1.Name = "groupBoxMdl1";
            this.groupBoxMdl1.Size = new System.Drawing.Size(933, 151);
            this.groupBoxMdl1.TabIndex = 0;
            this.groupBoxMdl1.TabStop = false;
            this.groupBoxMdl1.Text = " 監視設定 ";
            // 
            // checkBoxWasteLiquidEnabled
            // 
            this.checkBoxWasteLiquidEnabled.AutoSize = true;
            this.checkBoxWasteLiquidEnabled.Location = new System.Drawing.Point(6, 129);
            this.checkBoxWasteLiquidEnabled.Name = "checkBoxWasteLiquidEnabled";
            this.checkBoxWasteLiquidEnabled.Size = new System.Drawing.Size(108, 16);
            this.checkBoxWasteLiquidEnabled.TabIndex = 5;
            this.checkBoxWasteLiquidEnabled.Text = "廃液量通信有効";
            this.checkBoxWasteLiquidEnabled.UseVisualStyleBackColor = true;
            this.checkBoxWasteLiquidEnabled.CheckedChanged += new System.EventHandler(this.checkBoxWasteLiquidEnabled_CheckedChanged);
            // 
            // checkBoxStatusEnabled
            // 
            this.checkBoxStatusEnabled.AutoSize = true;
            this.checkBoxStatusEnabled.Location = new System.Drawing.Point(6, 18);
            this.checkBoxStatusEnabled.Name = "checkBoxStatusEnabled";
            this.checkBoxStatusEnabled.Size = new System.Drawing.Size(156, 16);
            this.checkBoxStatusEnabled.TabIndex = 0;
            this.checkBoxStatusEnabled.Text = "塗布機状態確認通信有効";
            this.checkBoxStatusEnabled.UseVisualStyleBackColor = true;
            this.checkBoxStatusEnabled.CheckedChanged += new System.EventHandler(this.checkBoxStatusEnabled_CheckedChanged);
            // 
            // checkBoxAirPressEnabled
            // 
            this.checkBoxAirPressEnabled.AutoSize = true;
            this.checkBoxAirPressEnabled.Location = new System.Drawing.Point(6, 107);
            this.checkBoxAirPressEnabled.Name = "checkBoxAirPressEnabled";
            this.checkBoxAirPressEnabled.Size = new System.Drawing.Size(108, 16);
            this.checkBoxAirPressEnabled.TabIndex = 4;
            this.checkBoxAirPressEnabled.Text = "吐出圧通信有効";
            this.checkBoxAirPressEnabled.UseVisualStyleBackColor = true;
            this.checkBoxAirPressEnabled.CheckedChanged += new System.EventHandler(this.checkBoxAirPressEnabled_CheckedChanged);
            // 
            // checkBoxRemainEnabled
            // 
            this.checkBoxRemainEnabled.AutoSize = true;
            this.checkBoxRemainEnabled.Location = new System.Drawing.Point(6, 85);
            this.checkBoxRemainEnabled.Name = "checkBoxRemainEnabled";
            this.checkBoxRemainEnabled.Size = new System.Drawing.Size(108, 16);
            this.checkBoxRemainEnabled.TabIndex = 3;
            this.checkBoxRemainEnabled.Text = "液残量通信有効";
            this.checkBoxRemainEnabled.UseVisualStyleBackColor = true;
            this.checkBoxRemainEnabled.CheckedChanged += new System.EventHandler(this.checkBoxRemainEnabled_CheckedChanged);
            // 
            // checkBoxHeadTempEnabled
            // 
            this.checkBoxHeadTempEnabled.AutoSize = true;
            this.checkBoxHeadTempEnabled.Location = new System.Drawing.Point(6, 63);
            this.checkBoxHeadTempEnabled.Name = "checkBoxHeadTempEnabled";
            this.checkBoxHeadTempEnabled.Size = new System.Drawing.Size(122, 16);
            this.checkBoxHeadTempEnabled.TabIndex = 2;
            this.checkBoxHeadTempEnabled.Text = "ヘッド温度通信有効";
            this.checkBoxHeadTempEnabled.UseVisualStyleBackColor = true;
            this.checkBoxHeadTempEnabled.CheckedChanged += new System.EventHandler(this.checkBoxHeadTempEnabled_CheckedChanged);
            // 
            // checkBoxTankTempEnabled
            // 
            this.checkBoxTankTempEnabled.AutoSize = true;
            this.checkBoxTankTempEnabled.Location = new System.Drawing.Point(6, 40);
            this.checkBoxTankTempEnabled.Name = "checkBoxTankTempEnabled";
            this.checkBoxTankTempEnabled.Size = new System.Drawing.Size(121, 16);
            this.checkBoxTankTempEnabled.TabIndex = 1;
            this.checkBoxTankTempEnabled.Text = "タンク温度通信有効";
            this.checkBoxTankTempEnabled.UseVisualStyleBackColor = true;
            this.checkBoxTankTempEnabled.CheckedChanged += new System.EventHandler(this.checkBoxTankTempEnabled_CheckedChanged);
            // 
            // buttonAllParamRead
            // 
            this.buttonAllParamRead.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonAllParamRead.Location = new System.Drawing.Point(110, 568);
            this.buttonAllParamRead.Name = "buttonAllParamRead";
            this.buttonAllParamRead.Size = new System.Drawing.Size(110, 23);
            this.buttonAllParamRead.TabIndex = 1;
            this.buttonAllParamRead.Text = "全パラメータ読込";
            this.buttonAllParamRead.UseVisualStyleBackColor = true;
            this.buttonAllParamRead.Click += new System.EventHandler(this.buttonAllParamRead_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonClose.Location = new System.Drawing.Point(14, 568);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 2;
            this.buttonClose.Text = "閉じる";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonAllParamWrite
            // 
            this.buttonAllParamWrite.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonAllParamWrite.Location = new System.Drawing.Point(226, 568);
            this.buttonAllParamWrite.Name = "buttonAllParamWrite";
            this.buttonAllParamWrite.Size = new System.Drawing.Size(110, 23);
            this.buttonAllParamWrite.TabIndex = 3;
            this.buttonAllParamWrite.Text = "全パラメータ書込";
            this.buttonAllParamWrite.UseVisualStyleBackColor = true;
            this.buttonAllParamWrite.Click += new System.EventHandler(this.buttonAllParamWrite_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonSave.Location = new System.Drawing.Point(342, 568);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(110, 23);
            this.buttonSave.TabIndex = 4;
            this.buttonSave.Text = "全パラメータ保存";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // progressBarRW
            // 
            this.progressBarRW.BackColor = System.Drawing.SystemColors.Control;
            this.progressBarRW.ForeColor = System.Drawing.Color.Lime;
            this.progressBarRW.Location = new System.Drawing.Point(458, 570);
            this.progressBarRW.Name = "progressBarRW";
            this.progressBarRW.Size = new System.Drawing.Size(140, 19);
            this.progressBarRW.TabIndex = 5;
            // 
            // timer2
            // 
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // labelprogressBarStatus
            // 
            this.labelprogressBarStatus.AutoSize = true;
            this.labelprogressBarStatus.Location = new System.Drawing.Point(604, 573);
            this.labelprogressBarStatus.Name = "labelprogressBarStatus";
            this.labelprogressBarStatus.Size = new System.Drawing.Size(29, 12);
            this.labelprogressBarStatus.TabIndex = 6;
            this.labelprogressBarStatus.Text = "100%";
            // 
            // timer3
            // 
            this.timer3.Interval = 200;
            this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
            // 
            // ParameterForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(960, 601);
            this.Controls.Add(this.labelprogressBarStatus);
            this.Controls.Add(this.progressBarRW);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.buttonAllParamWrite);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonAllParamRead);
            this.Controls.Add(this.panelParam);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ParameterForm";
            this.Text = "パラメータ設定";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ParameterForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ParameterForm_FormClosed);
            this.Shown += new System.EventHandler(this.ParameterForm_Shown);
            this.panelParam.ResumeLayout(false);
            this.tabControlParam.ResumeLayout(false);
            this.tabPageTemp.ResumeLayout(false);
            this.panelTempTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTemp)).EndInit();
            this.tabPageCoatMac.ResumeLayout(false);
            this.panelCoatMacTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMac)).EndInit();
            this.tabPageServo.ResumeLayout(false);
            this.panelServoTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewServo)).EndInit();
            this.tabPageEtc.ResumeLayout(false);
            this.groupBoxMdl5.ResumeLayout(false);
            this.groupBoxMdl5.PerformLayout();
            this.groupBoxMdl4.ResumeLayout(false);
            this.groupBoxMdl4.PerformLayout();
            this.groupBoxMdl3.ResumeLayout(false);
            this.groupBoxMdl3.PerformLayout();
            this.groupBoxMdl2.ResumeLayout(false);
            this.groupBoxMdl2.PerformLayout();
            this.groupBoxMdl1.ResumeLayout(false);
            this.groupBoxMdl1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panelParam;
        private System.Windows.Forms.Button buttonAllParamRead;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.TabControl tabControlParam;
        private System.Windows.Forms.TabPage tabPageTemp;
        private System.Windows.Forms.TabPage tabPageCoatMac;
        private System.Windows.Forms.TabPage tabPageServo;
        private System.Windows.Forms.Button buttonTempAllWrite;
        private System.Windows.Forms.Button buttonTempAllRead;
        private System.Windows.Forms.Panel panelTempTab;
        private System.Windows.Forms.Button buttonCoatMacAllWrite;
        private System.Windows.Forms.Button buttonCoatMacAllRead;
        private System.Windows.Forms.Button buttonServoAllWrite;
        private System.Windows.Forms.Button buttonServoAllRead;
        private System.Windows.Forms.Button buttonAllParamWrite;
        private System.Windows.Forms.DataGridView dataGridViewTemp;
        private System.Windows.Forms.Panel panelCoatMacTab;
        private System.Windows.Forms.DataGridView dataGridViewMac;
        private System.Windows.Forms.Panel panelServoTab;
        private System.Windows.Forms.DataGridView dataGridViewServo;
        private System.Windows.Forms.Button buttonTempAllSave;
        private System.Windows.Forms.Button buttonCoatMacAllSave;
        private System.Windows.Forms.Button buttonServoAllSave;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.TabPage tabPageEtc;
        private System.Windows.Forms.GroupBox groupBoxMdl1;
        private System.Windows.Forms.CheckBox checkBoxRemainEnabled;
        private System.Windows.Forms.CheckBox checkBoxHeadTempEnabled;
        private System.Windows.Forms.CheckBox checkBoxTankTempEnabled;
        private System.Windows.Forms.GroupBox groupBoxMdl3;
        private System.Windows.Forms.GroupBox groupBoxMdl2;
        private System.Windows.Forms.Label labelLoadCellInit;
        private System.Windows.Forms.TextBox textBoxLoadCellInit;
        private System.Windows.Forms.CheckBox checkBoxAirPressEnabled;
        private System.Windows.Forms.Button buttonLoadCellRdStop;
        private System.Windows.Forms.Button buttonLoadCellRdStart;
        private System.Windows.Forms.Label labelLoadCellWarning;
        private System.Windows.Forms.TextBox textBoxTankRemainWarning;
        private System.Windows.Forms.Label labelLoadCellCoefficient;
        private System.Windows.Forms.TextBox textBoxLoadCellCoefficient;
        private System.Windows.Forms.Label labelLoadCellRead;
        private System.Windows.Forms.TextBox textBoxLoadCellRead;
        private System.Windows.Forms.Label labelGram3;
        private System.Windows.Forms.Label labelgramAbout3;
        private System.Windows.Forms.TextBox textBoxLoadCellFullGram;
        private System.Windows.Forms.Label labelLoadCellFull;
        private System.Windows.Forms.TextBox textBoxLoadCellFull;
        private System.Windows.Forms.Label labelGram2;
        private System.Windows.Forms.Label labelgramAbout2;
        private System.Windows.Forms.TextBox textBoxLoadCellEmptyGram;
        private System.Windows.Forms.Label labelLoadCellEmpty;
        private System.Windows.Forms.TextBox textBoxLoadCellEmpty;
        private System.Windows.Forms.Label labelGram1;
        private System.Windows.Forms.Label labelgramAbout1;
        private System.Windows.Forms.TextBox textBoxLoadCellInitGram;
        private System.Windows.Forms.Label labelLoadCellWarning2;
        private System.Windows.Forms.Button buttonLoadCellFull;
        private System.Windows.Forms.Button buttonLoadCellEmpty;
        private System.Windows.Forms.Button buttonLoadCellInit;
        private System.Windows.Forms.CheckBox checkBoxStatusEnabled;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ProgressBar progressBarRW;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Label labelprogressBarStatus;
        private System.Windows.Forms.TextBox textBoxServoParamMax;
        private System.Windows.Forms.Label labelServoParamMax;
        private System.Windows.Forms.TextBox textBoxMacParamMax;
        private System.Windows.Forms.Label labelMacParamMax;
        private System.Windows.Forms.TextBox textBoxTempParamMax;
        private System.Windows.Forms.Label labelTempParamMax;
        private System.Windows.Forms.CheckBox checkBoxWasteLiquidEnabled;
        private System.Windows.Forms.GroupBox groupBoxMdl4;
        private System.Windows.Forms.Button buttonWasteLiquidRdStart;
        private System.Windows.Forms.Label labelWasteLiquidFull;
        private System.Windows.Forms.TextBox textBoxWasteLiquidFull;
        private System.Windows.Forms.Label labelWasteLiquidRead;
        private System.Windows.Forms.TextBox textBoxWasteLiquidRead;
        private System.Windows.Forms.Label labelWasteLiquidWarning2;
        private System.Windows.Forms.Label labelWasteLiquidWarning;
        private System.Windows.Forms.TextBox textBoxWasteLiquidWarning;
        private System.Windows.Forms.Label labelGram4;
        private System.Windows.Forms.Label labelWasteLiquidAbout;
        private System.Windows.Forms.TextBox textBoxWasteLiquidCureentGram;
        private System.Windows.Forms.Label labelGram5;
        private System.Windows.Forms.Label labelWasteLiquidAbout2;
        private System.Windows.Forms.TextBox textBoxWasteLiquidFullGram;
        private System.Windows.Forms.Timer timer3;
        private System.Windows.Forms.GroupBox groupBoxMdl5;
        private System.Windows.Forms.Label labelPurgeTimeComent;
        private System.Windows.Forms.Label labelPugeTime2;
        private System.Windows.Forms.TextBox textBoxPurgeTime;
        private System.Windows.Forms.Label labelPurgeTime;
        private System.Windows.Forms.CheckBox checkBoxPurgeTimeAppUse;
    }
}
