namespace DorlaLor
{
    partial class OperateBarCodeForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OperateBarCodeForm));
            this.buttonClose = new System.Windows.Forms.Button();
            this.labelBarcodeInput = new System.Windows.Forms.Label();
            this.textBoxBarcode = new System.Windows.Forms.TextBox();
            this.buttonSearch = new System.Windows.Forms.Button();
            this.buttonClear = new System.Windows.Forms.Button();
            this.groupBoxManuDataSelect = new System.Windows.Forms.GroupBox();
            this.buttonManuSelect = new System.Windows.Forms.Button();
            this.labelSearchFolder = new System.Windows.Forms.Label();
            this.textBoxFolderPass = new System.Windows.Forms.TextBox();
            this.buttonSearchFolderSet = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.groupBoxFindList = new System.Windows.Forms.GroupBox();
            this.buttonListBarcode = new System.Windows.Forms.Button();
            this.labelSearchFolderList = new System.Windows.Forms.Label();
            this.buttonListView = new System.Windows.Forms.Button();
            this.dataGridViewFindList = new System.Windows.Forms.DataGridView();
            this.buttonListWindow = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.buttonStart = new System.Windows.Forms.Button();
            this.groupBoxManuDataSelect.SuspendLayout();
            this.groupBoxFindList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewFindList)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(346, 185);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(100, 28);
            this.buttonClose.TabIndex = 4;
            this.buttonClose.TabStop = false;
            this.buttonClose.Text = "閉じる";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // labelBarcodeInput
            // 
            this.labelBarcodeInput.AutoSize = true;
            this.labelBarcodeInput.Location = new System.Drawing.Point(12, 79);
            this.labelBarcodeInput.Name = "labelBarcodeInput";
            this.labelBarcodeInput.Size = new System.Drawing.Size(136, 12);
            this.labelBarcodeInput.TabIndex = 0;
            this.labelBarcodeInput.Text = "バーコードを入力してください";
            // 
            // textBoxBarcode
            // 
            this.textBoxBarcode.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxBarcode.Location = new System.Drawing.Point(12, 106);
            this.textBoxBarcode.Name = "textBoxBarcode";
            this.textBoxBarcode.Size = new System.Drawing.Size(328, 31);
            this.textBoxBarcode.TabIndex = 0;
            this.textBoxBarcode.Text = "A1234567890ABCDEFG";
            this.textBoxBarcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxBarcode_KeyPress);
            this.textBoxBarcode.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxBarcode_KeyUp);
            this.textBoxBarcode.Leave += new System.EventHandler(this.textBoxBarcode_Leave);
            // 
            // buttonSearch
            // 
            this.buttonSearch.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.buttonSearch.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonSearch.Location = new System.Drawing.Point(240, 143);
            this.buttonSearch.Name = "buttonSearch";
            this.buttonSearch.Size = new System.Drawing.Size(100, 31);
            this.buttonSearch.TabIndex = 1;
            this.buttonSearch.Text = "確定（検索）";
            this.buttonSearch.UseVisualStyleBackColor = false;
            this.buttonSearch.Visible = false;
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // buttonClear
            // 
            this.buttonClear.Location = new System.Drawing.Point(346, 69);
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.Size = new System.Drawing.Size(100, 31);
            this.buttonClear.TabIndex = 2;
            this.buttonClear.TabStop = false;
            this.buttonClear.Text = "クリア";
            this.buttonClear.UseVisualStyleBackColor = true;
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // groupBoxManuDataSelect
            // 
            this.groupBoxManuDataSelect.Controls.Add(this.buttonManuSelect);
            this.groupBoxManuDataSelect.Location = new System.Drawing.Point(12, 147);
            this.groupBoxManuDataSelect.Name = "groupBoxManuDataSelect";
            this.groupBoxManuDataSelect.Size = new System.Drawing.Size(125, 75);
            this.groupBoxManuDataSelect.TabIndex = 20;
            this.groupBoxManuDataSelect.TabStop = false;
            this.groupBoxManuDataSelect.Text = " 塗布データ手動選択 ";
            this.groupBoxManuDataSelect.Visible = false;
            // 
            // buttonManuSelect
            // 
            this.buttonManuSelect.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.buttonManuSelect.Location = new System.Drawing.Point(18, 18);
            this.buttonManuSelect.Name = "buttonManuSelect";
            this.buttonManuSelect.Size = new System.Drawing.Size(86, 48);
            this.buttonManuSelect.TabIndex = 3;
            this.buttonManuSelect.TabStop = false;
            this.buttonManuSelect.Text = "塗布データ手動設定";
            this.buttonManuSelect.UseVisualStyleBackColor = false;
            this.buttonManuSelect.Click += new System.EventHandler(this.buttonManuSelect_Click);
            // 
            // labelSearchFolder
            // 
            this.labelSearchFolder.AutoSize = true;
            this.labelSearchFolder.Location = new System.Drawing.Point(12, 20);
            this.labelSearchFolder.Name = "labelSearchFolder";
            this.labelSearchFolder.Size = new System.Drawing.Size(181, 12);
            this.labelSearchFolder.TabIndex = 0;
            this.labelSearchFolder.Text = "以下のフォルダからデータを検索します";
            // 
            // textBoxFolderPass
            // 
            this.textBoxFolderPass.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.textBoxFolderPass.Location = new System.Drawing.Point(12, 46);
            this.textBoxFolderPass.Name = "textBoxFolderPass";
            this.textBoxFolderPass.Size = new System.Drawing.Size(434, 19);
            this.textBoxFolderPass.TabIndex = 6;
            this.textBoxFolderPass.TabStop = false;
            this.textBoxFolderPass.Text = "半角64文字まで表示可能";
            this.textBoxFolderPass.Leave += new System.EventHandler(this.textBoxFolderPass_Leave);
            // 
            // buttonSearchFolderSet
            // 
            this.buttonSearchFolderSet.Location = new System.Drawing.Point(346, 12);
            this.buttonSearchFolderSet.Name = "buttonSearchFolderSet";
            this.buttonSearchFolderSet.Size = new System.Drawing.Size(100, 28);
            this.buttonSearchFolderSet.TabIndex = 5;
            this.buttonSearchFolderSet.TabStop = false;
            this.buttonSearchFolderSet.Text = "設定";
            this.buttonSearchFolderSet.UseVisualStyleBackColor = true;
            this.buttonSearchFolderSet.Click += new System.EventHandler(this.buttonSearchFolderSet_Click);
            // 
            // groupBoxFindList
            // 
            this.groupBoxFindList.Controls.Add(this.buttonListBarcode);
            this.groupBoxFindList.Controls.Add(this.labelSearchFolderList);
            this.groupBoxFindList.Controls.Add(this.buttonListView);
            this.groupBoxFindList.Controls.Add(this.dataGridViewFindList);
            this.groupBoxFindList.Location = new System.Drawing.Point(14, 240);
            this.groupBoxFindList.Name = "groupBoxFindList";
            this.groupBoxFindList.Size = new System.Drawing.Size(438, 246);
            this.groupBoxFindList.TabIndex = 21;
            this.groupBoxFindList.TabStop = false;
            this.groupBoxFindList.Text = " LIST ";
            // 
            // buttonListBarcode
            // 
            this.buttonListBarcode.Location = new System.Drawing.Point(332, 18);
            this.buttonListBarcode.Name = "buttonListBarcode";
            this.buttonListBarcode.Size = new System.Drawing.Size(100, 28);
            this.buttonListBarcode.TabIndex = 7;
            this.buttonListBarcode.TabStop = false;
            this.buttonListBarcode.Text = "入力コードのみ";
            this.buttonListBarcode.UseVisualStyleBackColor = true;
            this.buttonListBarcode.Click += new System.EventHandler(this.buttonListBarcode_Click);
            // 
            // labelSearchFolderList
            // 
            this.labelSearchFolderList.AutoSize = true;
            this.labelSearchFolderList.Location = new System.Drawing.Point(14, 26);
            this.labelSearchFolderList.Name = "labelSearchFolderList";
            this.labelSearchFolderList.Size = new System.Drawing.Size(124, 12);
            this.labelSearchFolderList.TabIndex = 6;
            this.labelSearchFolderList.Text = "検索フォルダ内登録リスト";
            // 
            // buttonListView
            // 
            this.buttonListView.Location = new System.Drawing.Point(226, 18);
            this.buttonListView.Name = "buttonListView";
            this.buttonListView.Size = new System.Drawing.Size(100, 28);
            this.buttonListView.TabIndex = 6;
            this.buttonListView.TabStop = false;
            this.buttonListView.Text = "全リスト表示";
            this.buttonListView.UseVisualStyleBackColor = true;
            this.buttonListView.Click += new System.EventHandler(this.buttonListView_Click);
            // 
            // dataGridViewFindList
            // 
            this.dataGridViewFindList.AllowUserToAddRows = false;
            this.dataGridViewFindList.AllowUserToDeleteRows = false;
            this.dataGridViewFindList.AllowUserToResizeRows = false;
            this.dataGridViewFindList.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewFindList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewFindList.Location = new System.Drawing.Point(6, 52);
            this.dataGridViewFindList.Name = "dataGridViewFindList";
            this.dataGridViewFindList.RowTemplate.Height = 18;
            this.dataGridViewFindList.Size = new System.Drawing.Size(426, 185);
            this.dataGridViewFindList.TabIndex = 0;
            this.dataGridViewFindList.TabStop = false;
            // 
            // buttonListWindow
            // 
            this.buttonListWindow.Location = new System.Drawing.Point(209, 188);
            this.buttonListWindow.Name = "buttonListWindow";
            this.buttonListWindow.Size = new System.Drawing.Size(49, 23);
            this.buttonListWindow.TabIndex = 8;
            this.buttonListWindow.TabStop = false;
            this.buttonListWindow.Text = "▼";
            this.buttonListWindow.UseVisualStyleBackColor = true;
            this.buttonListWindow.Click += new System.EventHandler(this.buttonListWindow_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // buttonStart
            // 
            this.buttonStart.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.buttonStart.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonStart.Location = new System.Drawing.Point(346, 106);
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.Size = new System.Drawing.Size(100, 56);
            this.buttonStart.TabIndex = 9;
            this.buttonStart.TabStop = false;
            this.buttonStart.Text = "塗布開始";
            this.buttonStart.UseVisualStyleBackColor = false;
            this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
            this.buttonStart.KeyUp += new System.Windows.Forms.KeyEventHandler(this.buttonStart_KeyUp);
            this.buttonStart.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonStart_MouseDown);
            this.buttonStart.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonStart_MouseUp);
            // 
            // OperateBarCodeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 493);
            this.Controls.Add(this.buttonStart);
            this.Controls.Add(this.buttonListWindow);
            this.Controls.Add(this.groupBoxFindList);
            this.Controls.Add(this.buttonSearchFolderSet);
            this.Controls.Add(this.textBoxFolderPass);
            this.Controls.Add(this.labelSearchFolder);
            this.Controls.Add(this.groupBoxManuDataSelect);
            this.Controls.Add(this.buttonClear);
            this.Controls.Add(this.buttonSearch);
            this.Controls.Add(this.textBoxBarcode);
            this.Controls.Add(this.labelBarcodeInput);
            this.Controls.Add(this.buttonClose);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "OperateBarCodeForm";
            this.Text = "OperateBarCodeForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.OperateBarCodeForm_FormClosed);
            this.groupBoxManuDataSelect.ResumeLayout(false);
            this.groupBoxFindList.ResumeLayout(false);
            this.groupBoxFindList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewFindList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.Label labelBarcodeInput;
        private System.Windows.Forms.TextBox textBoxBarcode;
        private System.Windows.Forms.Button buttonSearch;
        private System.Windows.Forms.Button buttonClear;
        private System.Windows.Forms.GroupBox groupBoxManuDataSelect;
        private System.Windows.Forms.Button buttonManuSelect;
        private System.Windows.Forms.Label labelSearchFolder;
        private System.Windows.Forms.TextBox textBoxFolderPass;
        private System.Windows.Forms.Button buttonSearchFolderSet;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.GroupBox groupBoxFindList;
        private System.Windows.Forms.DataGridView dataGridViewFindList;
        private System.Windows.Forms.Label labelSearchFolderList;
        private System.Windows.Forms.Button buttonListView;
        private System.Windows.Forms.Button buttonListBarcode;
        private System.Windows.Forms.Button buttonListWindow;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button buttonStart;
    }
}
