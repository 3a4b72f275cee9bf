namespace DorlaLor
{
    partial class OperateForm
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.OpenFileDialog openFileDialogGfile;
        private System.Windows.Forms.Button buttonConnect;
        private System.Windows.Forms.OpenFileDialog openFileDialogPurge;
        private System.Windows.Forms.Button buttonFormClose;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label labelAppName;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Timer timer3msgStat;
        private System.Windows.Forms.Timer timer4Demo;
        private System.Windows.Forms.GroupBox groupBoxMode;
        private System.Windows.Forms.CheckBox checkBoxLazerMode;
        private System.Windows.Forms.CheckBox checkBoxTraceMode;
        private System.Windows.Forms.CheckBox checkBoxPurge;
        private System.Windows.Forms.Timer timer5SendWait;
        private System.Windows.Forms.Button buttonDisconnect;
        private System.Windows.Forms.GroupBox groupBoxFileData;
        private System.Windows.Forms.Label labelGfileName;
        private System.Windows.Forms.Label labelPurgeFileName;
        private System.Windows.Forms.TextBox textBoxGfileName;
        private System.Windows.Forms.Button buttonPurgeFileView;
        private System.Windows.Forms.Button buttonPurgeFileSelect;
        private System.Windows.Forms.TextBox textBoxPurgeFileName;
        private System.Windows.Forms.Button buttonGfileView;
        private System.Windows.Forms.Button buttonGFileSelect;
        private System.Windows.Forms.GroupBox groupBoxDcfStatus;
        private System.Windows.Forms.Label labelRemainPer;
        private System.Windows.Forms.TextBox textBoxTankRemainPercent;
        private System.Windows.Forms.TextBox textBoxAirPress;
        private System.Windows.Forms.Label labelMainAir;
        private System.Windows.Forms.Label labelHeadCelsius2;
        private System.Windows.Forms.Label labelTankCelsius2;
        private System.Windows.Forms.Label labelHeadCelsius;
        private System.Windows.Forms.Label labelHeadSet;
        private System.Windows.Forms.Label labelHeadCurrent;
        private System.Windows.Forms.Label labelTankCelsius;
        private System.Windows.Forms.Label labelHeadPar;
        private System.Windows.Forms.Label labelTankPar;
        private System.Windows.Forms.Label labelTankSet;
        private System.Windows.Forms.Label labelTankCurrent;
        private System.Windows.Forms.TextBox textBoxHeadTempSet;
        private System.Windows.Forms.TextBox textBoxTankTempSet;
        private System.Windows.Forms.TextBox textBoxTankRemaining;
        private System.Windows.Forms.TextBox textBoxHeadTempCurrent;
        private System.Windows.Forms.TextBox textBoxTankTempCurrent;
        private System.Windows.Forms.Label labelTankRemaining;
        private System.Windows.Forms.Label labelHeadTemp;
        private System.Windows.Forms.Label labelTankTemp;
        private System.Windows.Forms.Label labelConnectStatus;
        private System.Windows.Forms.TextBox textBoxConnectStatus;
        private System.Windows.Forms.GroupBox groupBoxCondition;
        private System.Windows.Forms.Button buttonParam;
        private System.Windows.Forms.Button buttonCoatCheck;
        private System.Windows.Forms.GroupBox groupBoxOperate;
        private System.Windows.Forms.Button buttonDemoStop;
        private System.Windows.Forms.Button buttonDemoStart;
        private System.Windows.Forms.Button buttonPurgeStart;
        private System.Windows.Forms.Button buttonSendStart;
        private System.Windows.Forms.GroupBox groupBoxMessage;
        private System.Windows.Forms.TextBox textBoxMessage;
        private System.Windows.Forms.Button buttonWasteLiquidClear;
        private System.Windows.Forms.Label labelWasteLiquidPercent;
        private System.Windows.Forms.TextBox textBoxWasteLiquidPercent;
        private System.Windows.Forms.TextBox textBoxWasteLiquid;
        private System.Windows.Forms.Label labelWasteLiquid;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label labelFwVerNo;
        private System.Windows.Forms.Label labelFwVer;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OperateForm));
            this.openFileDialogGfile = new System.Windows.Forms.OpenFileDialog();
            this.buttonConnect = new System.Windows.Forms.Button();
            this.openFileDialogPurge = new System.Windows.Forms.OpenFileDialog();
            this.buttonFormClose = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelAppName = new System.Windows.Forms.Label();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.timer3msgStat = new System.Windows.Forms.Timer(this.components);
            this.timer4Demo = new System.Windows.Forms.Timer(this.components);
            this.groupBoxMode = new System.Windows.Forms.GroupBox();
            this.checkBoxLazerMode = new System.Windows.Forms.CheckBox();
            this.checkBoxTraceMode = new System.Windows.Forms.CheckBox();
            this.checkBoxPurge = new System.Windows.Forms.CheckBox();
            this.timer5SendWait = new System.Windows.Forms.Timer(this.components);
            this.buttonDisconnect = new System.Windows.Forms.Button();
            this.groupBoxFileData = new System.Windows.Forms.GroupBox();
            this.labelGfileName = new System.Windows.Forms.Label();
            this.labelPurgeFileName = new System.Windows.Forms.Label();
            this.textBoxGfileName = new System.Windows.Forms.TextBox();
            this.buttonPurgeFileView = new System.Windows.Forms.Button();
            this.buttonPurgeFileSelect = new System.Windows.Forms.Button();
            this.textBoxPurgeFileName = new System.Windows.Forms.TextBox();
            this.buttonGfileView = new System.Windows.Forms.Button();
            this.buttonGFileSelect = new System.Windows.Forms.Button();
            this.groupBoxDcfStatus = new System.Windows.Forms.GroupBox();
            this.buttonWasteLiquidClear = new System.Windows.Forms.Button();
            this.labelWasteLiquidPercent = new System.Windows.Forms.Label();
            this.textBoxWasteLiquidPercent = new System.Windows.Forms.TextBox();
            this.textBoxWasteLiquid = new System.Windows.Forms.TextBox();
            this.labelWasteLiquid = new System.Windows.Forms.Label();
            this.labelRemainPer = new System.Windows.Forms.Label();
            this.textBoxTankRemainPercent = new System.Windows.Forms.TextBox();
            this.textBoxAirPress = new System.Windows.Forms.TextBox();
            this.labelMainAir = new System.Windows.Forms.Label();
            this.labelHeadCelsius2 = new System.Windows.Forms.Label();
            this.labelTankCelsius2 = new System.Windows.Forms.Label();
            this.labelHeadCelsius = new System.Windows.Forms.Label();
            this.labelHeadSet = new System.Windows.Forms.Label();
            this.labelHeadCurrent = new System.Windows.Forms.Label();
            this.labelTankCelsius = new System.Windows.Forms.Label();
            this.labelHeadPar = new System.Windows.Forms.Label();
            this.labelTankPar = new System.Windows.Forms.Label();
            this.labelTankSet = new System.Windows.Forms.Label();
            this.labelTankCurrent = new System.Windows.Forms.Label();
            this.textBoxHeadTempSet = new System.Windows.Forms.TextBox();
            this.textBoxTankTempSet = new System.Windows.Forms.TextBox();
            this.textBoxTankRemaining = new System.Windows.Forms.TextBox();
            this.textBoxHeadTempCurrent = new System.Windows.Forms.TextBox();
            this.textBoxTankTempCurrent = new System.Windows.Forms.TextBox();
            this.labelTankRemaining = new System.Windows.Forms.Label();
            this.labelHeadTemp = new System.Windows.Forms.Label();
            this.labelTankTemp = new System.Windows.Forms.Label();
            this.labelConnectStatus = new System.Windows.Forms.Label();
            this.textBoxConnectStatus = new System.Windows.Forms.TextBox();
            this.groupBoxCondition = new System.Windows.Forms.GroupBox();
            this.buttonParam = new System.Windows.Forms.Button();
            this.buttonCoatCheck = new System.Windows.Forms.Button();
            this.groupBoxOperate = new System.Windows.Forms.GroupBox();
            this.buttonDemoStop = new System.Windows.Forms.Button();
            this.buttonDemoStart = new System.Windows.Forms.Button();
            this.buttonPurgeStart = new System.Windows.Forms.Button();
            this.buttonSendStart = new System.Windows.Forms.Button();
            this.groupBoxMessage = new System.Windows.Forms.GroupBox();
            this.textBoxMessage = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelFwVerNo = new System.Windows.Forms.Label();
            this.labelFwVer = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.groupBoxMode.SuspendLayout();
            this.groupBoxFileData.SuspendLayout();
            this.groupBoxDcfStatus.SuspendLayout();
            this.groupBoxCondition.SuspendLayout();
            this.groupBoxOperate.SuspendLayout();
            this.groupBoxMessage.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // openFileDialogGfile
            // 
            this.openFileDialogGfile.Filter = "Gコードファイル|*.gcd|テキストファイル|*.txt|すべてのファイル|*.*";
            this.openFileDialogGfile.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialogGfile_FileOk);
            // 
            // buttonConnect
            // 
            this.buttonConnect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.buttonConnect.Location = new System.Drawing.Point(413, 2);
            this.buttonConnect.Name = "buttonConnect";
            this.buttonConnect.Size = new System.Drawing.Size(75, 42);
            this.buttonConnect.TabIndex = 0;
            this.buttonConnect.Text = "接続";
            this.buttonConnect.UseVisualStyleBackColor = false;
            this.buttonConnect.Click += new System.EventHandler(this.buttonConnect_Click);
            // 
            // openFileDialogPurge
            // 
            this.openFileDialogPurge.Filter = "Gコードファイル|*.gcd|テキストファイル|*.txt|すべてのファイル|*.*";
            this.openFileDialogPurge.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialogPurge_FileOk);
            // 
            // buttonFormClose
            // 
            this.buttonFormClose.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.buttonFormClose.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonFormClose.Location = new System.Drawing.Point(575, 2);
            this.buttonFormClose.Name = "buttonFormClose";
            this.buttonFormClose.Size = new System.Drawing.Size(75, 42);
            this.buttonFormClose.TabIndex = 5;
            this.buttonFormClose.TabStop = false;
            this.buttonFormClose.Text = "終了";
            this.buttonFormClose.UseVisualStyleBackColor = false;
            this.buttonFormClose.Click += new System.EventHandler(this.buttonFormClose_Click);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.labelAppName);
            this.panel1.Location = new System.Drawing.Point(3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(302, 42);
            this.panel1.TabIndex = 15;
            // 
            // labelAppName
            // 
            this.labelAppName.AutoSize = true;
            this.labelAppName.Font = new System.Drawing.Font("MS UI Gothic", 18F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelAppName.Location = new System.Drawing.Point(4, 7);
            this.labelAppName.Name = "labelAppName";
            this.labelAppName.Size = new System.Drawing.Size(224, 24);
            this.labelAppName.TabIndex = 5;
            this.labelAppName.Text = "DCF-605 Operation";
            // 
            // timer2
            // 
            this.timer2.Interval = 1000;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // timer3msgStat
            // 
            this.timer3msgStat.Interval = 500;
            this.timer3msgStat.Tick += new System.EventHandler(this.timer3msgStat_Tick);
            // 
            // timer4Demo
            // 
            this.timer4Demo.Interval = 2000;
            this.timer4Demo.Tick += new System.EventHandler(this.timer4Demo_Tick);
            // 
            // groupBoxMode
            // 
            this.groupBoxMode.BackColor = System.Drawing.SystemColors.Control;
            this.groupBoxMode.Controls.Add(this.checkBoxLazerMode);
            this.groupBoxMode.Controls.Add(this.checkBoxTraceMode);
            this.groupBoxMode.Controls.Add(this.checkBoxPurge);
            this.groupBoxMode.Location = new System.Drawing.Point(373, 267);
            this.groupBoxMode.Name = "groupBoxMode";
            this.groupBoxMode.Size = new System.Drawing.Size(277, 94);
            this.groupBoxMode.TabIndex = 44;
            this.groupBoxMode.TabStop = false;
            this.groupBoxMode.Text = " 動作モード ";
            // 
            // checkBoxLazerMode
            // 
            this.checkBoxLazerMode.AutoSize = true;
            this.checkBoxLazerMode.Location = new System.Drawing.Point(15, 68);
            this.checkBoxLazerMode.Name = "checkBoxLazerMode";
            this.checkBoxLazerMode.Size = new System.Drawing.Size(169, 16);
            this.checkBoxLazerMode.TabIndex = 46;
            this.checkBoxLazerMode.TabStop = false;
            this.checkBoxLazerMode.Text = "レーザーポインタでトレース動作";
            this.checkBoxLazerMode.UseVisualStyleBackColor = true;
            this.checkBoxLazerMode.CheckedChanged += new System.EventHandler(this.checkBoxLazerMode_CheckedChanged);
            // 
            // checkBoxTraceMode
            // 
            this.checkBoxTraceMode.AutoSize = true;
            this.checkBoxTraceMode.Location = new System.Drawing.Point(15, 44);
            this.checkBoxTraceMode.Name = "checkBoxTraceMode";
            this.checkBoxTraceMode.Size = new System.Drawing.Size(173, 16);
            this.checkBoxTraceMode.TabIndex = 45;
            this.checkBoxTraceMode.TabStop = false;
            this.checkBoxTraceMode.Text = "塗布液を吐出せずトレース動作";
            this.checkBoxTraceMode.UseVisualStyleBackColor = true;
            this.checkBoxTraceMode.CheckedChanged += new System.EventHandler(this.checkBoxTraceMode_CheckedChanged);
            // 
            // checkBoxPurge
            // 
            this.checkBoxPurge.AutoSize = true;
            this.checkBoxPurge.Location = new System.Drawing.Point(15, 22);
            this.checkBoxPurge.Name = "checkBoxPurge";
            this.checkBoxPurge.Size = new System.Drawing.Size(185, 16);
            this.checkBoxPurge.TabIndex = 44;
            this.checkBoxPurge.TabStop = false;
            this.checkBoxPurge.Text = "塗布動作前に必ず捨て打ちを行う";
            this.checkBoxPurge.UseVisualStyleBackColor = true;
            this.checkBoxPurge.CheckedChanged += new System.EventHandler(this.checkBoxPurge_CheckedChanged);
            // 
            // timer5SendWait
            // 
            this.timer5SendWait.Interval = 3000;
            this.timer5SendWait.Tick += new System.EventHandler(this.timer5SendWait_Tick);
            // 
            // buttonDisconnect
            // 
            this.buttonDisconnect.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.buttonDisconnect.Location = new System.Drawing.Point(494, 2);
            this.buttonDisconnect.Name = "buttonDisconnect";
            this.buttonDisconnect.Size = new System.Drawing.Size(75, 42);
            this.buttonDisconnect.TabIndex = 47;
            this.buttonDisconnect.TabStop = false;
            this.buttonDisconnect.Text = "切断";
            this.buttonDisconnect.UseVisualStyleBackColor = false;
            this.buttonDisconnect.Click += new System.EventHandler(this.buttonDisconnect_Click);
            // 
            // groupBoxFileData
            // 
            this.groupBoxFileData.Controls.Add(this.labelGfileName);
            this.groupBoxFileData.Controls.Add(this.labelPurgeFileName);
            this.groupBoxFileData.Controls.Add(this.textBoxGfileName);
            this.groupBoxFileData.Controls.Add(this.buttonPurgeFileView);
            this.groupBoxFileData.Controls.Add(this.buttonPurgeFileSelect);
            this.groupBoxFileData.Controls.Add(this.textBoxPurgeFileName);
            this.groupBoxFileData.Controls.Add(this.buttonGfileView);
            this.groupBoxFileData.Controls.Add(this.buttonGFileSelect);
            this.groupBoxFileData.Location = new System.Drawing.Point(3, 49);
            this.groupBoxFileData.Name = "groupBoxFileData";
            this.groupBoxFileData.Size = new System.Drawing.Size(647, 125);
            this.groupBoxFileData.TabIndex = 49;
            this.groupBoxFileData.TabStop = false;
            this.groupBoxFileData.Text = " データファイル ";
            // 
            // labelGfileName
            // 
            this.labelGfileName.AutoSize = true;
            this.labelGfileName.Location = new System.Drawing.Point(4, 20);
            this.labelGfileName.Name = "labelGfileName";
            this.labelGfileName.Size = new System.Drawing.Size(63, 12);
            this.labelGfileName.TabIndex = 18;
            this.labelGfileName.Text = "塗布データ：";
            // 
            // labelPurgeFileName
            // 
            this.labelPurgeFileName.AutoSize = true;
            this.labelPurgeFileName.Location = new System.Drawing.Point(4, 68);
            this.labelPurgeFileName.Name = "labelPurgeFileName";
            this.labelPurgeFileName.Size = new System.Drawing.Size(81, 12);
            this.labelPurgeFileName.TabIndex = 17;
            this.labelPurgeFileName.Text = "捨て打ちデータ：";
            // 
            // textBoxGfileName
            // 
            this.textBoxGfileName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.textBoxGfileName.Location = new System.Drawing.Point(6, 35);
            this.textBoxGfileName.Name = "textBoxGfileName";
            this.textBoxGfileName.ReadOnly = true;
            this.textBoxGfileName.Size = new System.Drawing.Size(447, 19);
            this.textBoxGfileName.TabIndex = 16;
            this.textBoxGfileName.TabStop = false;
            // 
            // buttonPurgeFileView
            // 
            this.buttonPurgeFileView.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.buttonPurgeFileView.Location = new System.Drawing.Point(551, 68);
            this.buttonPurgeFileView.Name = "buttonPurgeFileView";
            this.buttonPurgeFileView.Size = new System.Drawing.Size(86, 48);
            this.buttonPurgeFileView.TabIndex = 14;
            this.buttonPurgeFileView.TabStop = false;
            this.buttonPurgeFileView.Text = "データ確認（表示）";
            this.buttonPurgeFileView.UseVisualStyleBackColor = false;
            this.buttonPurgeFileView.Click += new System.EventHandler(this.buttonPurgeFileView_Click);
            // 
            // buttonPurgeFileSelect
            // 
            this.buttonPurgeFileSelect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.buttonPurgeFileSelect.Location = new System.Drawing.Point(459, 68);
            this.buttonPurgeFileSelect.Name = "buttonPurgeFileSelect";
            this.buttonPurgeFileSelect.Size = new System.Drawing.Size(86, 48);
            this.buttonPurgeFileSelect.TabIndex = 11;
            this.buttonPurgeFileSelect.Text = "捨て打ちデータ選択";
            this.buttonPurgeFileSelect.UseVisualStyleBackColor = false;
            this.buttonPurgeFileSelect.Click += new System.EventHandler(this.buttonPurgeFileSelect_Click);
            // 
            // textBoxPurgeFileName
            // 
            this.textBoxPurgeFileName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.textBoxPurgeFileName.Location = new System.Drawing.Point(6, 83);
            this.textBoxPurgeFileName.Name = "textBoxPurgeFileName";
            this.textBoxPurgeFileName.ReadOnly = true;
            this.textBoxPurgeFileName.Size = new System.Drawing.Size(447, 19);
            this.textBoxPurgeFileName.TabIndex = 13;
            this.textBoxPurgeFileName.TabStop = false;
            // 
            // buttonGfileView
            // 
            this.buttonGfileView.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.buttonGfileView.Location = new System.Drawing.Point(551, 20);
            this.buttonGfileView.Name = "buttonGfileView";
            this.buttonGfileView.Size = new System.Drawing.Size(86, 48);
            this.buttonGfileView.TabIndex = 15;
            this.buttonGfileView.TabStop = false;
            this.buttonGfileView.Text = "データ確認（表示）";
            this.buttonGfileView.UseVisualStyleBackColor = false;
            this.buttonGfileView.Click += new System.EventHandler(this.buttonGfileView_Click);
            // 
            // buttonGFileSelect
            // 
            this.buttonGFileSelect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.buttonGFileSelect.Location = new System.Drawing.Point(459, 20);
            this.buttonGFileSelect.Name = "buttonGFileSelect";
            this.buttonGFileSelect.Size = new System.Drawing.Size(86, 48);
            this.buttonGFileSelect.TabIndex = 12;
            this.buttonGFileSelect.Text = "塗布データ選択";
            this.buttonGFileSelect.UseVisualStyleBackColor = false;
            this.buttonGFileSelect.Click += new System.EventHandler(this.buttonGFileSelect_Click);
            // 
            // groupBoxDcfStatus
            // 
            this.groupBoxDcfStatus.Controls.Add(this.buttonWasteLiquidClear);
            this.groupBoxDcfStatus.Controls.Add(this.labelWasteLiquidPercent);
            this.groupBoxDcfStatus.Controls.Add(this.textBoxWasteLiquidPercent);
            this.groupBoxDcfStatus.Controls.Add(this.textBoxWasteLiquid);
            this.groupBoxDcfStatus.Controls.Add(this.labelWasteLiquid);
            this.groupBoxDcfStatus.Controls.Add(this.labelRemainPer);
            this.groupBoxDcfStatus.Controls.Add(this.textBoxTankRemainPercent);
            this.groupBoxDcfStatus.Controls.Add(this.textBoxAirPress);
            this.groupBoxDcfStatus.Controls.Add(this.labelMainAir);
            this.groupBoxDcfStatus.Controls.Add(this.labelHeadCelsius2);
            this.groupBoxDcfStatus.Controls.Add(this.labelTankCelsius2);
            this.groupBoxDcfStatus.Controls.Add(this.labelHeadCelsius);
            this.groupBoxDcfStatus.Controls.Add(this.labelHeadSet);
            this.groupBoxDcfStatus.Controls.Add(this.labelHeadCurrent);
            this.groupBoxDcfStatus.Controls.Add(this.labelTankCelsius);
            this.groupBoxDcfStatus.Controls.Add(this.labelHeadPar);
            this.groupBoxDcfStatus.Controls.Add(this.labelTankPar);
            this.groupBoxDcfStatus.Controls.Add(this.labelTankSet);
            this.groupBoxDcfStatus.Controls.Add(this.labelTankCurrent);
            this.groupBoxDcfStatus.Controls.Add(this.textBoxHeadTempSet);
            this.groupBoxDcfStatus.Controls.Add(this.textBoxTankTempSet);
            this.groupBoxDcfStatus.Controls.Add(this.textBoxTankRemaining);
            this.groupBoxDcfStatus.Controls.Add(this.textBoxHeadTempCurrent);
            this.groupBoxDcfStatus.Controls.Add(this.textBoxTankTempCurrent);
            this.groupBoxDcfStatus.Controls.Add(this.labelTankRemaining);
            this.groupBoxDcfStatus.Controls.Add(this.labelHeadTemp);
            this.groupBoxDcfStatus.Controls.Add(this.labelTankTemp);
            this.groupBoxDcfStatus.Controls.Add(this.labelConnectStatus);
            this.groupBoxDcfStatus.Controls.Add(this.textBoxConnectStatus);
            this.groupBoxDcfStatus.Location = new System.Drawing.Point(3, 180);
            this.groupBoxDcfStatus.Name = "groupBoxDcfStatus";
            this.groupBoxDcfStatus.Size = new System.Drawing.Size(364, 181);
            this.groupBoxDcfStatus.TabIndex = 50;
            this.groupBoxDcfStatus.TabStop = false;
            this.groupBoxDcfStatus.Text = " ステータス ";
            // 
            // buttonWasteLiquidClear
            // 
            this.buttonWasteLiquidClear.Location = new System.Drawing.Point(262, 94);
            this.buttonWasteLiquidClear.Name = "buttonWasteLiquidClear";
            this.buttonWasteLiquidClear.Size = new System.Drawing.Size(57, 23);
            this.buttonWasteLiquidClear.TabIndex = 75;
            this.buttonWasteLiquidClear.TabStop = false;
            this.buttonWasteLiquidClear.Text = "CLEAR";
            this.buttonWasteLiquidClear.UseVisualStyleBackColor = true;
            this.buttonWasteLiquidClear.Click += new System.EventHandler(this.buttonWasteLiquidClear_Click);
            // 
            // labelWasteLiquidPercent
            // 
            this.labelWasteLiquidPercent.AutoSize = true;
            this.labelWasteLiquidPercent.Location = new System.Drawing.Point(237, 99);
            this.labelWasteLiquidPercent.Name = "labelWasteLiquidPercent";
            this.labelWasteLiquidPercent.Size = new System.Drawing.Size(11, 12);
            this.labelWasteLiquidPercent.TabIndex = 74;
            this.labelWasteLiquidPercent.Text = "%";
            // 
            // textBoxWasteLiquidPercent
            // 
            this.textBoxWasteLiquidPercent.BackColor = System.Drawing.Color.Lime;
            this.textBoxWasteLiquidPercent.Location = new System.Drawing.Point(188, 96);
            this.textBoxWasteLiquidPercent.Name = "textBoxWasteLiquidPercent";
            this.textBoxWasteLiquidPercent.ReadOnly = true;
            this.textBoxWasteLiquidPercent.Size = new System.Drawing.Size(43, 19);
            this.textBoxWasteLiquidPercent.TabIndex = 73;
            this.textBoxWasteLiquidPercent.TabStop = false;
            this.textBoxWasteLiquidPercent.Text = "---";
            this.textBoxWasteLiquidPercent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxWasteLiquid
            // 
            this.textBoxWasteLiquid.BackColor = System.Drawing.Color.Lime;
            this.textBoxWasteLiquid.Location = new System.Drawing.Point(87, 96);
            this.textBoxWasteLiquid.MaxLength = 5;
            this.textBoxWasteLiquid.Name = "textBoxWasteLiquid";
            this.textBoxWasteLiquid.ReadOnly = true;
            this.textBoxWasteLiquid.Size = new System.Drawing.Size(95, 19);
            this.textBoxWasteLiquid.TabIndex = 72;
            this.textBoxWasteLiquid.TabStop = false;
            this.textBoxWasteLiquid.Text = "---";
            this.textBoxWasteLiquid.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelWasteLiquid
            // 
            this.labelWasteLiquid.AutoSize = true;
            this.labelWasteLiquid.Location = new System.Drawing.Point(6, 99);
            this.labelWasteLiquid.Name = "labelWasteLiquid";
            this.labelWasteLiquid.Size = new System.Drawing.Size(47, 12);
            this.labelWasteLiquid.TabIndex = 71;
            this.labelWasteLiquid.Text = "廃液量：";
            // 
            // labelRemainPer
            // 
            this.labelRemainPer.AutoSize = true;
            this.labelRemainPer.Location = new System.Drawing.Point(237, 74);
            this.labelRemainPer.Name = "labelRemainPer";
            this.labelRemainPer.Size = new System.Drawing.Size(11, 12);
            this.labelRemainPer.TabIndex = 70;
            this.labelRemainPer.Text = "%";
            // 
            // textBoxTankRemainPercent
            // 
            this.textBoxTankRemainPercent.BackColor = System.Drawing.Color.Lime;
            this.textBoxTankRemainPercent.Location = new System.Drawing.Point(188, 71);
            this.textBoxTankRemainPercent.Name = "textBoxTankRemainPercent";
            this.textBoxTankRemainPercent.ReadOnly = true;
            this.textBoxTankRemainPercent.Size = new System.Drawing.Size(43, 19);
            this.textBoxTankRemainPercent.TabIndex = 69;
            this.textBoxTankRemainPercent.TabStop = false;
            this.textBoxTankRemainPercent.Text = "---";
            this.textBoxTankRemainPercent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxAirPress
            // 
            this.textBoxAirPress.BackColor = System.Drawing.Color.Lime;
            this.textBoxAirPress.Location = new System.Drawing.Point(87, 46);
            this.textBoxAirPress.MaxLength = 5;
            this.textBoxAirPress.Name = "textBoxAirPress";
            this.textBoxAirPress.ReadOnly = true;
            this.textBoxAirPress.Size = new System.Drawing.Size(95, 19);
            this.textBoxAirPress.TabIndex = 68;
            this.textBoxAirPress.TabStop = false;
            this.textBoxAirPress.Text = "---";
            this.textBoxAirPress.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelMainAir
            // 
            this.labelMainAir.AutoSize = true;
            this.labelMainAir.Location = new System.Drawing.Point(7, 49);
            this.labelMainAir.Name = "labelMainAir";
            this.labelMainAir.Size = new System.Drawing.Size(47, 12);
            this.labelMainAir.TabIndex = 67;
            this.labelMainAir.Text = "塗布圧：";
            // 
            // labelHeadCelsius2
            // 
            this.labelHeadCelsius2.AutoSize = true;
            this.labelHeadCelsius2.Location = new System.Drawing.Point(313, 161);
            this.labelHeadCelsius2.Name = "labelHeadCelsius2";
            this.labelHeadCelsius2.Size = new System.Drawing.Size(17, 12);
            this.labelHeadCelsius2.TabIndex = 66;
            this.labelHeadCelsius2.Text = "℃";
            // 
            // labelTankCelsius2
            // 
            this.labelTankCelsius2.AutoSize = true;
            this.labelTankCelsius2.Location = new System.Drawing.Point(313, 132);
            this.labelTankCelsius2.Name = "labelTankCelsius2";
            this.labelTankCelsius2.Size = new System.Drawing.Size(17, 12);
            this.labelTankCelsius2.TabIndex = 65;
            this.labelTankCelsius2.Text = "℃";
            // 
            // labelHeadCelsius
            // 
            this.labelHeadCelsius.AutoSize = true;
            this.labelHeadCelsius.Location = new System.Drawing.Point(171, 160);
            this.labelHeadCelsius.Name = "labelHeadCelsius";
            this.labelHeadCelsius.Size = new System.Drawing.Size(17, 12);
            this.labelHeadCelsius.TabIndex = 64;
            this.labelHeadCelsius.Text = "℃";
            // 
            // labelHeadSet
            // 
            this.labelHeadSet.AutoSize = true;
            this.labelHeadSet.Location = new System.Drawing.Point(215, 160);
            this.labelHeadSet.Name = "labelHeadSet";
            this.labelHeadSet.Size = new System.Drawing.Size(41, 12);
            this.labelHeadSet.TabIndex = 63;
            this.labelHeadSet.Text = "設定値";
            // 
            // labelHeadCurrent
            // 
            this.labelHeadCurrent.AutoSize = true;
            this.labelHeadCurrent.Location = new System.Drawing.Point(73, 160);
            this.labelHeadCurrent.Name = "labelHeadCurrent";
            this.labelHeadCurrent.Size = new System.Drawing.Size(41, 12);
            this.labelHeadCurrent.TabIndex = 62;
            this.labelHeadCurrent.Text = "現在値";
            // 
            // labelTankCelsius
            // 
            this.labelTankCelsius.AutoSize = true;
            this.labelTankCelsius.Location = new System.Drawing.Point(171, 131);
            this.labelTankCelsius.Name = "labelTankCelsius";
            this.labelTankCelsius.Size = new System.Drawing.Size(17, 12);
            this.labelTankCelsius.TabIndex = 61;
            this.labelTankCelsius.Text = "℃";
            // 
            // labelHeadPar
            // 
            this.labelHeadPar.AutoSize = true;
            this.labelHeadPar.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelHeadPar.Location = new System.Drawing.Point(194, 160);
            this.labelHeadPar.Name = "labelHeadPar";
            this.labelHeadPar.Size = new System.Drawing.Size(15, 13);
            this.labelHeadPar.TabIndex = 60;
            this.labelHeadPar.Text = "/";
            // 
            // labelTankPar
            // 
            this.labelTankPar.AutoSize = true;
            this.labelTankPar.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelTankPar.Location = new System.Drawing.Point(194, 131);
            this.labelTankPar.Name = "labelTankPar";
            this.labelTankPar.Size = new System.Drawing.Size(15, 13);
            this.labelTankPar.TabIndex = 59;
            this.labelTankPar.Text = "/";
            // 
            // labelTankSet
            // 
            this.labelTankSet.AutoSize = true;
            this.labelTankSet.Location = new System.Drawing.Point(215, 131);
            this.labelTankSet.Name = "labelTankSet";
            this.labelTankSet.Size = new System.Drawing.Size(41, 12);
            this.labelTankSet.TabIndex = 58;
            this.labelTankSet.Text = "設定値";
            // 
            // labelTankCurrent
            // 
            this.labelTankCurrent.AutoSize = true;
            this.labelTankCurrent.Location = new System.Drawing.Point(73, 131);
            this.labelTankCurrent.Name = "labelTankCurrent";
            this.labelTankCurrent.Size = new System.Drawing.Size(41, 12);
            this.labelTankCurrent.TabIndex = 57;
            this.labelTankCurrent.Text = "現在値";
            // 
            // textBoxHeadTempSet
            // 
            this.textBoxHeadTempSet.BackColor = System.Drawing.Color.Aqua;
            this.textBoxHeadTempSet.Location = new System.Drawing.Point(262, 157);
            this.textBoxHeadTempSet.MaxLength = 3;
            this.textBoxHeadTempSet.Name = "textBoxHeadTempSet";
            this.textBoxHeadTempSet.ReadOnly = true;
            this.textBoxHeadTempSet.Size = new System.Drawing.Size(45, 19);
            this.textBoxHeadTempSet.TabIndex = 56;
            this.textBoxHeadTempSet.TabStop = false;
            this.textBoxHeadTempSet.Text = "---";
            this.textBoxHeadTempSet.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxTankTempSet
            // 
            this.textBoxTankTempSet.BackColor = System.Drawing.Color.Aqua;
            this.textBoxTankTempSet.Location = new System.Drawing.Point(262, 128);
            this.textBoxTankTempSet.MaxLength = 3;
            this.textBoxTankTempSet.Name = "textBoxTankTempSet";
            this.textBoxTankTempSet.ReadOnly = true;
            this.textBoxTankTempSet.Size = new System.Drawing.Size(45, 19);
            this.textBoxTankTempSet.TabIndex = 55;
            this.textBoxTankTempSet.TabStop = false;
            this.textBoxTankTempSet.Text = "---";
            this.textBoxTankTempSet.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxTankRemaining
            // 
            this.textBoxTankRemaining.BackColor = System.Drawing.Color.Lime;
            this.textBoxTankRemaining.Location = new System.Drawing.Point(87, 71);
            this.textBoxTankRemaining.MaxLength = 5;
            this.textBoxTankRemaining.Name = "textBoxTankRemaining";
            this.textBoxTankRemaining.ReadOnly = true;
            this.textBoxTankRemaining.Size = new System.Drawing.Size(95, 19);
            this.textBoxTankRemaining.TabIndex = 54;
            this.textBoxTankRemaining.TabStop = false;
            this.textBoxTankRemaining.Text = "---";
            this.textBoxTankRemaining.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxHeadTempCurrent
            // 
            this.textBoxHeadTempCurrent.BackColor = System.Drawing.Color.Yellow;
            this.textBoxHeadTempCurrent.Location = new System.Drawing.Point(120, 157);
            this.textBoxHeadTempCurrent.MaxLength = 3;
            this.textBoxHeadTempCurrent.Name = "textBoxHeadTempCurrent";
            this.textBoxHeadTempCurrent.ReadOnly = true;
            this.textBoxHeadTempCurrent.Size = new System.Drawing.Size(45, 19);
            this.textBoxHeadTempCurrent.TabIndex = 53;
            this.textBoxHeadTempCurrent.TabStop = false;
            this.textBoxHeadTempCurrent.Text = "---";
            this.textBoxHeadTempCurrent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxTankTempCurrent
            // 
            this.textBoxTankTempCurrent.BackColor = System.Drawing.Color.Yellow;
            this.textBoxTankTempCurrent.Location = new System.Drawing.Point(120, 128);
            this.textBoxTankTempCurrent.MaxLength = 3;
            this.textBoxTankTempCurrent.Name = "textBoxTankTempCurrent";
            this.textBoxTankTempCurrent.ReadOnly = true;
            this.textBoxTankTempCurrent.Size = new System.Drawing.Size(45, 19);
            this.textBoxTankTempCurrent.TabIndex = 52;
            this.textBoxTankTempCurrent.TabStop = false;
            this.textBoxTankTempCurrent.Text = "---";
            this.textBoxTankTempCurrent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelTankRemaining
            // 
            this.labelTankRemaining.AutoSize = true;
            this.labelTankRemaining.Location = new System.Drawing.Point(7, 74);
            this.labelTankRemaining.Name = "labelTankRemaining";
            this.labelTankRemaining.Size = new System.Drawing.Size(47, 12);
            this.labelTankRemaining.TabIndex = 51;
            this.labelTankRemaining.Text = "液残量：";
            // 
            // labelHeadTemp
            // 
            this.labelHeadTemp.AutoSize = true;
            this.labelHeadTemp.Location = new System.Drawing.Point(7, 160);
            this.labelHeadTemp.Name = "labelHeadTemp";
            this.labelHeadTemp.Size = new System.Drawing.Size(61, 12);
            this.labelHeadTemp.TabIndex = 50;
            this.labelHeadTemp.Text = "ヘッド温度：";
            // 
            // labelTankTemp
            // 
            this.labelTankTemp.AutoSize = true;
            this.labelTankTemp.Location = new System.Drawing.Point(7, 131);
            this.labelTankTemp.Name = "labelTankTemp";
            this.labelTankTemp.Size = new System.Drawing.Size(60, 12);
            this.labelTankTemp.TabIndex = 49;
            this.labelTankTemp.Text = "タンク温度：";
            // 
            // labelConnectStatus
            // 
            this.labelConnectStatus.AutoSize = true;
            this.labelConnectStatus.Location = new System.Drawing.Point(6, 26);
            this.labelConnectStatus.Name = "labelConnectStatus";
            this.labelConnectStatus.Size = new System.Drawing.Size(59, 12);
            this.labelConnectStatus.TabIndex = 48;
            this.labelConnectStatus.Text = "接続状況：";
            // 
            // textBoxConnectStatus
            // 
            this.textBoxConnectStatus.BackColor = System.Drawing.Color.Red;
            this.textBoxConnectStatus.Location = new System.Drawing.Point(87, 23);
            this.textBoxConnectStatus.Name = "textBoxConnectStatus";
            this.textBoxConnectStatus.ReadOnly = true;
            this.textBoxConnectStatus.Size = new System.Drawing.Size(95, 19);
            this.textBoxConnectStatus.TabIndex = 47;
            this.textBoxConnectStatus.TabStop = false;
            this.textBoxConnectStatus.Text = "Disconnect";
            this.textBoxConnectStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBoxCondition
            // 
            this.groupBoxCondition.Controls.Add(this.buttonParam);
            this.groupBoxCondition.Controls.Add(this.buttonCoatCheck);
            this.groupBoxCondition.Location = new System.Drawing.Point(373, 180);
            this.groupBoxCondition.Name = "groupBoxCondition";
            this.groupBoxCondition.Size = new System.Drawing.Size(277, 80);
            this.groupBoxCondition.TabIndex = 51;
            this.groupBoxCondition.TabStop = false;
            this.groupBoxCondition.Text = " パラメータ／状態 ";
            // 
            // buttonParam
            // 
            this.buttonParam.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.buttonParam.Location = new System.Drawing.Point(6, 20);
            this.buttonParam.Name = "buttonParam";
            this.buttonParam.Size = new System.Drawing.Size(86, 48);
            this.buttonParam.TabIndex = 50;
            this.buttonParam.TabStop = false;
            this.buttonParam.Text = "パラメータ設定";
            this.buttonParam.UseVisualStyleBackColor = false;
            this.buttonParam.Click += new System.EventHandler(this.buttonParam_Click);
            // 
            // buttonCoatCheck
            // 
            this.buttonCoatCheck.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.buttonCoatCheck.Location = new System.Drawing.Point(96, 20);
            this.buttonCoatCheck.Name = "buttonCoatCheck";
            this.buttonCoatCheck.Size = new System.Drawing.Size(86, 48);
            this.buttonCoatCheck.TabIndex = 49;
            this.buttonCoatCheck.TabStop = false;
            this.buttonCoatCheck.Text = "塗布状態確認";
            this.buttonCoatCheck.UseVisualStyleBackColor = false;
            this.buttonCoatCheck.Click += new System.EventHandler(this.buttonCoatCheck_Click);
            // 
            // groupBoxOperate
            // 
            this.groupBoxOperate.Controls.Add(this.buttonDemoStop);
            this.groupBoxOperate.Controls.Add(this.buttonDemoStart);
            this.groupBoxOperate.Controls.Add(this.buttonPurgeStart);
            this.groupBoxOperate.Controls.Add(this.buttonSendStart);
            this.groupBoxOperate.Location = new System.Drawing.Point(373, 367);
            this.groupBoxOperate.Name = "groupBoxOperate";
            this.groupBoxOperate.Size = new System.Drawing.Size(277, 123);
            this.groupBoxOperate.TabIndex = 52;
            this.groupBoxOperate.TabStop = false;
            this.groupBoxOperate.Text = " 動作指示 ";
            // 
            // buttonDemoStop
            // 
            this.buttonDemoStop.BackColor = System.Drawing.Color.Red;
            this.buttonDemoStop.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonDemoStop.Location = new System.Drawing.Point(143, 80);
            this.buttonDemoStop.Name = "buttonDemoStop";
            this.buttonDemoStop.Size = new System.Drawing.Size(128, 35);
            this.buttonDemoStop.TabIndex = 43;
            this.buttonDemoStop.TabStop = false;
            this.buttonDemoStop.Text = "デモ塗布停止";
            this.buttonDemoStop.UseVisualStyleBackColor = false;
            this.buttonDemoStop.Click += new System.EventHandler(this.buttonDemoStop_Click);
            // 
            // buttonDemoStart
            // 
            this.buttonDemoStart.BackColor = System.Drawing.Color.Lime;
            this.buttonDemoStart.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonDemoStart.Location = new System.Drawing.Point(6, 80);
            this.buttonDemoStart.Name = "buttonDemoStart";
            this.buttonDemoStart.Size = new System.Drawing.Size(128, 35);
            this.buttonDemoStart.TabIndex = 42;
            this.buttonDemoStart.TabStop = false;
            this.buttonDemoStart.Text = "デモ塗布開始";
            this.buttonDemoStart.UseVisualStyleBackColor = false;
            this.buttonDemoStart.Click += new System.EventHandler(this.buttonDemoStart_Click);
            // 
            // buttonPurgeStart
            // 
            this.buttonPurgeStart.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.buttonPurgeStart.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonPurgeStart.Location = new System.Drawing.Point(143, 18);
            this.buttonPurgeStart.Name = "buttonPurgeStart";
            this.buttonPurgeStart.Size = new System.Drawing.Size(128, 56);
            this.buttonPurgeStart.TabIndex = 5;
            this.buttonPurgeStart.Text = "捨て打ち開始";
            this.buttonPurgeStart.UseVisualStyleBackColor = false;
            this.buttonPurgeStart.Click += new System.EventHandler(this.buttonPurgeStart_Click);
            // 
            // buttonSendStart
            // 
            this.buttonSendStart.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.buttonSendStart.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonSendStart.Location = new System.Drawing.Point(6, 18);
            this.buttonSendStart.Name = "buttonSendStart";
            this.buttonSendStart.Size = new System.Drawing.Size(128, 56);
            this.buttonSendStart.TabIndex = 6;
            this.buttonSendStart.Text = "塗布開始";
            this.buttonSendStart.UseVisualStyleBackColor = false;
            this.buttonSendStart.Click += new System.EventHandler(this.buttonSendStart_Click);
            // 
            // groupBoxMessage
            // 
            this.groupBoxMessage.Controls.Add(this.textBoxMessage);
            this.groupBoxMessage.Location = new System.Drawing.Point(4, 367);
            this.groupBoxMessage.Name = "groupBoxMessage";
            this.groupBoxMessage.Size = new System.Drawing.Size(363, 123);
            this.groupBoxMessage.TabIndex = 53;
            this.groupBoxMessage.TabStop = false;
            this.groupBoxMessage.Text = " メッセージ ";
            // 
            // textBoxMessage
            // 
            this.textBoxMessage.BackColor = System.Drawing.Color.White;
            this.textBoxMessage.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxMessage.ForeColor = System.Drawing.Color.Black;
            this.textBoxMessage.Location = new System.Drawing.Point(5, 18);
            this.textBoxMessage.Multiline = true;
            this.textBoxMessage.Name = "textBoxMessage";
            this.textBoxMessage.ReadOnly = true;
            this.textBoxMessage.Size = new System.Drawing.Size(353, 96);
            this.textBoxMessage.TabIndex = 14;
            this.textBoxMessage.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.labelFwVerNo);
            this.panel2.Controls.Add(this.labelFwVer);
            this.panel2.Location = new System.Drawing.Point(311, 2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(95, 41);
            this.panel2.TabIndex = 54;
            // 
            // labelFwVerNo
            // 
            this.labelFwVerNo.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelFwVerNo.Location = new System.Drawing.Point(2, 20);
            this.labelFwVerNo.Name = "labelFwVerNo";
            this.labelFwVerNo.Size = new System.Drawing.Size(86, 15);
            this.labelFwVerNo.TabIndex = 1;
            this.labelFwVerNo.Text = "0.2.8";
            this.labelFwVerNo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelFwVer
            // 
            this.labelFwVer.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelFwVer.Location = new System.Drawing.Point(2, 2);
            this.labelFwVer.Name = "labelFwVer";
            this.labelFwVer.Size = new System.Drawing.Size(86, 15);
            this.labelFwVer.TabIndex = 0;
            this.labelFwVer.Text = "FW version";
            this.labelFwVer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // OperateForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(656, 493);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.groupBoxMessage);
            this.Controls.Add(this.groupBoxOperate);
            this.Controls.Add(this.groupBoxCondition);
            this.Controls.Add(this.groupBoxDcfStatus);
            this.Controls.Add(this.groupBoxFileData);
            this.Controls.Add(this.buttonDisconnect);
            this.Controls.Add(this.groupBoxMode);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.buttonFormClose);
            this.Controls.Add(this.buttonConnect);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "OperateForm";
            this.Text = "操作画面";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.OperateForm_FormClosed);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBoxMode.ResumeLayout(false);
            this.groupBoxMode.PerformLayout();
            this.groupBoxFileData.ResumeLayout(false);
            this.groupBoxFileData.PerformLayout();
            this.groupBoxDcfStatus.ResumeLayout(false);
            this.groupBoxDcfStatus.PerformLayout();
            this.groupBoxCondition.ResumeLayout(false);
            this.groupBoxOperate.ResumeLayout(false);
            this.groupBoxMessage.ResumeLayout(false);
            this.groupBoxMessage.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
