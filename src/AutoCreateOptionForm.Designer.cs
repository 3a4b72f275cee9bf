namespace DorlaLor {
    partial class AutoCreateOptionForm {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            this.XCoatButton = new System.Windows.Forms.Button();
            this.YCoatButton = new System.Windows.Forms.Button();
            this.AutoXYCoatButton = new System.Windows.Forms.Button();
            this.CodeLabel = new System.Windows.Forms.Label();
            this.FillPriorityLabel = new System.Windows.Forms.Label();
            this.StackWidthLabel = new System.Windows.Forms.Label();
            this.YLabel = new System.Windows.Forms.Label();
            this.XLabel = new System.Windows.Forms.Label();
            this.CoadComboBox = new System.Windows.Forms.ComboBox();
            this.OverlapWidthTextBox = new System.Windows.Forms.TextBox();
            this.FillPriorityComboBox = new System.Windows.Forms.ComboBox();
            this.StartXComboBox = new System.Windows.Forms.ComboBox();
            this.StartYComboBox = new System.Windows.Forms.ComboBox();
            this.OptionGroup = new System.Windows.Forms.GroupBox();
            this.DevideAreaComboBox = new System.Windows.Forms.ComboBox();
            this.BorderCoatGroup = new System.Windows.Forms.GroupBox();
            this.ProhibitedAreaBorderCoatComboBox = new System.Windows.Forms.ComboBox();
            this.CoatAreaBorderCoatComboBox = new System.Windows.Forms.ComboBox();
            this.ProhibitedAreaLabel = new System.Windows.Forms.Label();
            this.CoatAreaLabel = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.StartDirectionGroup = new System.Windows.Forms.GroupBox();
            this.DevideAreaLabel = new System.Windows.Forms.Label();
            this.OKButton = new System.Windows.Forms.Button();
            this.Cancel_Button = new System.Windows.Forms.Button();
            this.PreviewButton = new System.Windows.Forms.Button();
            this.PositionNoLabel = new System.Windows.Forms.Label();
            this.InsertPosTextBox = new System.Windows.Forms.TextBox();
            this.ZPosLabel = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.ZPosComboBox = new System.Windows.Forms.ComboBox();
            this.BorderCoatButton = new System.Windows.Forms.Button();
            this.OptionGroup.SuspendLayout();
            this.BorderCoatGroup.SuspendLayout();
            this.StartDirectionGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // XCoatButton
            // 
            this.XCoatButton.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.XCoatButton.Location = new System.Drawing.Point(13, 55);
            this.XCoatButton.Name = "XCoatButton";
            this.XCoatButton.Size = new System.Drawing.Size(105, 54);
            this.XCoatButton.TabIndex = 5;
            this.XCoatButton.Text = "X方向塗布";
            this.XCoatButton.UseVisualStyleBackColor = true;
            this.XCoatButton.Click += new System.EventHandler(this.XCoatButton_Click);
            // 
            // YCoatButton
            // 
            this.YCoatButton.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.YCoatButton.Location = new System.Drawing.Point(13, 134);
            this.YCoatButton.Name = "YCoatButton";
            this.YCoatButton.Size = new System.Drawing.Size(105, 54);
            this.YCoatButton.TabIndex = 6;
            this.YCoatButton.Text = "Y方向塗布";
            this.YCoatButton.UseVisualStyleBackColor = true;
            this.YCoatButton.Click += new System.EventHandler(this.YCoatButton_Click);
            // 
            // AutoXYCoatButton
            // 
            this.AutoXYCoatButton.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.AutoXYCoatButton.Location = new System.Drawing.Point(13, 213);
            this.AutoXYCoatButton.Name = "AutoXYCoatButton";
            this.AutoXYCoatButton.Size = new System.Drawing.Size(105, 54);
            this.AutoXYCoatButton.TabIndex = 7;
            this.AutoXYCoatButton.Text = "XY自動塗布";
            this.AutoXYCoatButton.UseVisualStyleBackColor = true;
            this.AutoXYCoatButton.Click += new System.EventHandler(this.AutoXYCoatButton_Click);
            // 
            // CodeLabel
            // 
            this.CodeLabel.AutoSize = true;
            this.CodeLabel.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CodeLabel.Location = new System.Drawing.Point(15, 25);
            this.CodeLabel.Name = "CodeLabel";
            this.CodeLabel.Size = new System.Drawing.Size(62, 13);
            this.CodeLabel.TabIndex = 0;
            this.CodeLabel.Text = "塗布コード";
            // 
            // FillPriorityLabel
            // 
            this.FillPriorityLabel.AutoSize = true;
            this.FillPriorityLabel.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FillPriorityLabel.Location = new System.Drawing.Point(15, 83);
            this.FillPriorityLabel.Name = "FillPriorityLabel";
            this.FillPriorityLabel.Size = new System.Drawing.Size(84, 13);
            this.FillPriorityLabel.TabIndex = 5;
            this.FillPriorityLabel.Text = "塗りつぶし優先";
            // 
            // StackWidthLabel
            // 
            this.StackWidthLabel.AutoSize = true;
            this.StackWidthLabel.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.StackWidthLabel.Location = new System.Drawing.Point(15, 54);
            this.StackWidthLabel.Name = "StackWidthLabel";
            this.StackWidthLabel.Size = new System.Drawing.Size(71, 13);
            this.StackWidthLabel.TabIndex = 2;
            this.StackWidthLabel.Text = "塗布重ね幅";
            // 
            // YLabel
            // 
            this.YLabel.AutoSize = true;
            this.YLabel.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.YLabel.Location = new System.Drawing.Point(14, 57);
            this.YLabel.Name = "YLabel";
            this.YLabel.Size = new System.Drawing.Size(41, 13);
            this.YLabel.TabIndex = 2;
            this.YLabel.Text = "Y方向";
            // 
            // XLabel
            // 
            this.XLabel.AutoSize = true;
            this.XLabel.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.XLabel.Location = new System.Drawing.Point(14, 27);
            this.XLabel.Name = "XLabel";
            this.XLabel.Size = new System.Drawing.Size(41, 13);
            this.XLabel.TabIndex = 0;
            this.XLabel.Text = "X方向";
            // 
            // CoadComboBox
            // 
            this.CoadComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CoadComboBox.FormattingEnabled = true;
            this.CoadComboBox.Location = new System.Drawing.Point(117, 23);
            this.CoadComboBox.Name = "CoadComboBox";
            this.CoadComboBox.Size = new System.Drawing.Size(75, 20);
            this.CoadComboBox.TabIndex = 1;
            this.CoadComboBox.SelectionChangeCommitted += new System.EventHandler(this.CodeComboBox_SelectionChangeCommitted);
            // 
            // OverlapWidthTextBox
            // 
            this.OverlapWidthTextBox.Location = new System.Drawing.Point(117, 52);
            this.OverlapWidthTextBox.Name = "OverlapWidthTextBox";
            this.OverlapWidthTextBox.Size = new System.Drawing.Size(40, 19);
            this.OverlapWidthTextBox.TabIndex = 3;
            this.OverlapWidthTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.StackWidthTextBox_KeyPress);
            this.OverlapWidthTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.StackWidthTextBox_Validating);
            this.OverlapWidthTextBox.Validated += new System.EventHandler(this.StackWidthTextBox_Validated);
            // 
            // FillPriorityComboBox
            // 
            this.FillPriorityComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FillPriorityComboBox.FormattingEnabled = true;
            this.FillPriorityComboBox.Location = new System.Drawing.Point(117, 81);
            this.FillPriorityComboBox.Name = "FillPriorityComboBox";
            this.FillPriorityComboBox.Size = new System.Drawing.Size(75, 20);
            this.FillPriorityComboBox.TabIndex = 6;
            this.FillPriorityComboBox.SelectionChangeCommitted += new System.EventHandler(this.FillPriorityComboBox_SelectionChangeCommitted);
            // 
            // StartXComboBox
            // 
            this.StartXComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.StartXComboBox.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.StartXComboBox.FormattingEnabled = true;
            this.StartXComboBox.Location = new System.Drawing.Point(61, 25);
            this.StartXComboBox.Name = "StartXComboBox";
            this.StartXComboBox.Size = new System.Drawing.Size(106, 20);
            this.StartXComboBox.TabIndex = 1;
            this.StartXComboBox.SelectionChangeCommitted += new System.EventHandler(this.StartXComboBox_SelectionChangeCommitted);
            // 
            // StartYComboBox
            // 
            this.StartYComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.StartYComboBox.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.StartYComboBox.FormattingEnabled = true;
            this.StartYComboBox.Location = new System.Drawing.Point(61, 55);
            this.StartYComboBox.Name = "StartYComboBox";
            this.StartYComboBox.Size = new System.Drawing.Size(106, 20);
            this.StartYComboBox.TabIndex = 3;
            this.StartYComboBox.SelectionChangeCommitted += new System.EventHandler(this.StartYComboBox_SelectionChangeCommitted);
            // 
            // OptionGroup
            // 
            this.OptionGroup.Controls.Add(this.DevideAreaComboBox);
            this.OptionGroup.Controls.Add(this.BorderCoatGroup);
            this.OptionGroup.Controls.Add(this.label4);
            this.OptionGroup.Controls.Add(this.StartDirectionGroup);
            this.OptionGroup.Controls.Add(this.DevideAreaLabel);
            this.OptionGroup.Controls.Add(this.FillPriorityLabel);
            this.OptionGroup.Controls.Add(this.StackWidthLabel);
            this.OptionGroup.Controls.Add(this.CodeLabel);
            this.OptionGroup.Controls.Add(this.FillPriorityComboBox);
            this.OptionGroup.Controls.Add(this.OverlapWidthTextBox);
            this.OptionGroup.Controls.Add(this.CoadComboBox);
            this.OptionGroup.Location = new System.Drawing.Point(138, 44);
            this.OptionGroup.Name = "OptionGroup";
            this.OptionGroup.Size = new System.Drawing.Size(219, 341);
            this.OptionGroup.TabIndex = 9;
            this.OptionGroup.TabStop = false;
            this.OptionGroup.Text = "設定";
            // 
            // DevideAreaComboBox
            // 
            this.DevideAreaComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DevideAreaComboBox.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.DevideAreaComboBox.FormattingEnabled = true;
            this.DevideAreaComboBox.Location = new System.Drawing.Point(117, 110);
            this.DevideAreaComboBox.Name = "DevideAreaComboBox";
            this.DevideAreaComboBox.Size = new System.Drawing.Size(75, 20);
            this.DevideAreaComboBox.TabIndex = 8;
            this.DevideAreaComboBox.SelectionChangeCommitted += new System.EventHandler(this.DevideAreaComboBox_SelectionChangeCommitted);
            // 
            // BorderCoatGroup
            // 
            this.BorderCoatGroup.Controls.Add(this.ProhibitedAreaBorderCoatComboBox);
            this.BorderCoatGroup.Controls.Add(this.CoatAreaBorderCoatComboBox);
            this.BorderCoatGroup.Controls.Add(this.ProhibitedAreaLabel);
            this.BorderCoatGroup.Controls.Add(this.CoatAreaLabel);
            this.BorderCoatGroup.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BorderCoatGroup.Location = new System.Drawing.Point(12, 242);
            this.BorderCoatGroup.Name = "BorderCoatGroup";
            this.BorderCoatGroup.Size = new System.Drawing.Size(193, 85);
            this.BorderCoatGroup.TabIndex = 10;
            this.BorderCoatGroup.TabStop = false;
            this.BorderCoatGroup.Text = "縁取り塗布指定";
            // 
            // ProhibitedAreaBorderCoatComboBox
            // 
            this.ProhibitedAreaBorderCoatComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ProhibitedAreaBorderCoatComboBox.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ProhibitedAreaBorderCoatComboBox.FormattingEnabled = true;
            this.ProhibitedAreaBorderCoatComboBox.Location = new System.Drawing.Point(117, 55);
            this.ProhibitedAreaBorderCoatComboBox.Name = "ProhibitedAreaBorderCoatComboBox";
            this.ProhibitedAreaBorderCoatComboBox.Size = new System.Drawing.Size(63, 20);
            this.ProhibitedAreaBorderCoatComboBox.TabIndex = 3;
            this.ProhibitedAreaBorderCoatComboBox.SelectionChangeCommitted += new System.EventHandler(this.ProhibitedAreaBorderCoatComboBox_SelectionChangeCommitted);
            // 
            // CoatAreaBorderCoatComboBox
            // 
            this.CoatAreaBorderCoatComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CoatAreaBorderCoatComboBox.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CoatAreaBorderCoatComboBox.FormattingEnabled = true;
            this.CoatAreaBorderCoatComboBox.Location = new System.Drawing.Point(117, 25);
            this.CoatAreaBorderCoatComboBox.Name = "CoatAreaBorderCoatComboBox";
            this.CoatAreaBorderCoatComboBox.Size = new System.Drawing.Size(63, 20);
            this.CoatAreaBorderCoatComboBox.TabIndex = 1;
            this.CoatAreaBorderCoatComboBox.SelectionChangeCommitted += new System.EventHandler(this.CoatAreaBorderCoatComboBox_SelectionChangeCommitted);
            // 
            // ProhibitedAreaLabel
            // 
            this.ProhibitedAreaLabel.AutoSize = true;
            this.ProhibitedAreaLabel.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ProhibitedAreaLabel.Location = new System.Drawing.Point(14, 57);
            this.ProhibitedAreaLabel.Name = "ProhibitedAreaLabel";
            this.ProhibitedAreaLabel.Size = new System.Drawing.Size(59, 13);
            this.ProhibitedAreaLabel.TabIndex = 2;
            this.ProhibitedAreaLabel.Text = "禁止領域";
            // 
            // CoatAreaLabel
            // 
            this.CoatAreaLabel.AutoSize = true;
            this.CoatAreaLabel.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CoatAreaLabel.Location = new System.Drawing.Point(14, 27);
            this.CoatAreaLabel.Name = "CoatAreaLabel";
            this.CoatAreaLabel.Size = new System.Drawing.Size(59, 13);
            this.CoatAreaLabel.TabIndex = 0;
            this.CoatAreaLabel.Text = "塗布範囲";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(163, 59);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(23, 12);
            this.label4.TabIndex = 4;
            this.label4.Text = "mm";
            // 
            // StartDirectionGroup
            // 
            this.StartDirectionGroup.Controls.Add(this.StartYComboBox);
            this.StartDirectionGroup.Controls.Add(this.StartXComboBox);
            this.StartDirectionGroup.Controls.Add(this.YLabel);
            this.StartDirectionGroup.Controls.Add(this.XLabel);
            this.StartDirectionGroup.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.StartDirectionGroup.Location = new System.Drawing.Point(12, 141);
            this.StartDirectionGroup.Name = "StartDirectionGroup";
            this.StartDirectionGroup.Size = new System.Drawing.Size(193, 85);
            this.StartDirectionGroup.TabIndex = 9;
            this.StartDirectionGroup.TabStop = false;
            this.StartDirectionGroup.Text = "塗布開始方向指定";
            // 
            // DevideAreaLabel
            // 
            this.DevideAreaLabel.AutoSize = true;
            this.DevideAreaLabel.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.DevideAreaLabel.Location = new System.Drawing.Point(14, 112);
            this.DevideAreaLabel.Name = "DevideAreaLabel";
            this.DevideAreaLabel.Size = new System.Drawing.Size(59, 13);
            this.DevideAreaLabel.TabIndex = 7;
            this.DevideAreaLabel.Text = "領域分割";
            // 
            // OKButton
            // 
            this.OKButton.Location = new System.Drawing.Point(201, 391);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(75, 23);
            this.OKButton.TabIndex = 11;
            this.OKButton.Text = "OK";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // Cancel_Button
            // 
            this.Cancel_Button.CausesValidation = false;
            this.Cancel_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel_Button.Location = new System.Drawing.Point(282, 391);
            this.Cancel_Button.Name = "Cancel_Button";
            this.Cancel_Button.Size = new System.Drawing.Size(75, 23);
            this.Cancel_Button.TabIndex = 12;
            this.Cancel_Button.Text = "Cancel";
            this.Cancel_Button.UseVisualStyleBackColor = true;
            // 
            // PreviewButton
            // 
            this.PreviewButton.Location = new System.Drawing.Point(13, 391);
            this.PreviewButton.Name = "PreviewButton";
            this.PreviewButton.Size = new System.Drawing.Size(75, 23);
            this.PreviewButton.TabIndex = 10;
            this.PreviewButton.Text = "Preview";
            this.PreviewButton.UseVisualStyleBackColor = true;
            this.PreviewButton.Click += new System.EventHandler(this.PreviewButton_Click);
            // 
            // PositionNoLabel
            // 
            this.PositionNoLabel.AutoSize = true;
            this.PositionNoLabel.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.PositionNoLabel.Location = new System.Drawing.Point(21, 15);
            this.PositionNoLabel.Name = "PositionNoLabel";
            this.PositionNoLabel.Size = new System.Drawing.Size(82, 13);
            this.PositionNoLabel.TabIndex = 0;
            this.PositionNoLabel.Text = "データ開始No.";
            // 
            // InsertPosTextBox
            // 
            this.InsertPosTextBox.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.InsertPosTextBox.Location = new System.Drawing.Point(109, 12);
            this.InsertPosTextBox.Name = "InsertPosTextBox";
            this.InsertPosTextBox.Size = new System.Drawing.Size(44, 19);
            this.InsertPosTextBox.TabIndex = 1;
            this.InsertPosTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.InsertPosTextBox_KeyPress);
            this.InsertPosTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.InsertPosTextBox_Validating);
            // 
            // ZPosLabel
            // 
            this.ZPosLabel.AutoSize = true;
            this.ZPosLabel.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ZPosLabel.Location = new System.Drawing.Point(208, 15);
            this.ZPosLabel.Name = "ZPosLabel";
            this.ZPosLabel.Size = new System.Drawing.Size(49, 13);
            this.ZPosLabel.TabIndex = 2;
            this.ZPosLabel.Text = "Z軸高さ";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label9.Location = new System.Drawing.Point(321, 20);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(23, 12);
            this.label9.TabIndex = 4;
            this.label9.Text = "mm";
            // 
            // ZPosComboBox
            // 
            this.ZPosComboBox.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ZPosComboBox.FormattingEnabled = true;
            this.ZPosComboBox.Location = new System.Drawing.Point(263, 12);
            this.ZPosComboBox.Name = "ZPosComboBox";
            this.ZPosComboBox.Size = new System.Drawing.Size(52, 20);
            this.ZPosComboBox.TabIndex = 3;
            this.ZPosComboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ZPosComboBox_KeyPress);
            this.ZPosComboBox.Validating += new System.ComponentModel.CancelEventHandler(this.ZPosComboBox_Validating);
            this.ZPosComboBox.Validated += new System.EventHandler(this.ZPosComboBox_Validated);
            // 
            // BorderCoatButton
            // 
            this.BorderCoatButton.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BorderCoatButton.Location = new System.Drawing.Point(13, 292);
            this.BorderCoatButton.Name = "BorderCoatButton";
            this.BorderCoatButton.Size = new System.Drawing.Size(105, 54);
            this.BorderCoatButton.TabIndex = 8;
            this.BorderCoatButton.Text = "縁取り塗布";
            this.BorderCoatButton.UseVisualStyleBackColor = true;
            this.BorderCoatButton.Click += new System.EventHandler(this.BorderCoatButton_Click);
            // 
            // AutoCreateOptionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(369, 421);
            this.Controls.Add(this.BorderCoatButton);
            this.Controls.Add(this.ZPosComboBox);
            this.Controls.Add(this.InsertPosTextBox);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.ZPosLabel);
            this.Controls.Add(this.PositionNoLabel);
            this.Controls.Add(this.PreviewButton);
            this.Controls.Add(this.Cancel_Button);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.OptionGroup);
            this.Controls.Add(this.AutoXYCoatButton);
            this.Controls.Add(this.YCoatButton);
            this.Controls.Add(this.XCoatButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximumSize = new System.Drawing.Size(385, 460);
            this.MinimumSize = new System.Drawing.Size(385, 460);
            this.Name = "AutoCreateOptionForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "自動作成";
            this.Load += new System.EventHandler(this.AutoCreateOptionForm_Load);
            this.OptionGroup.ResumeLayout(false);
            this.OptionGroup.PerformLayout();
            this.BorderCoatGroup.ResumeLayout(false);
            this.BorderCoatGroup.PerformLayout();
            this.StartDirectionGroup.ResumeLayout(false);
            this.StartDirectionGroup.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button XCoatButton;
        private System.Windows.Forms.Button YCoatButton;
        private System.Windows.Forms.Button AutoXYCoatButton;
        private System.Windows.Forms.Label CodeLabel;
        private System.Windows.Forms.Label FillPriorityLabel;
        private System.Windows.Forms.Label StackWidthLabel;
        private System.Windows.Forms.Label YLabel;
        private System.Windows.Forms.Label XLabel;
        private System.Windows.Forms.ComboBox CoadComboBox;
        private System.Windows.Forms.TextBox OverlapWidthTextBox;
        private System.Windows.Forms.ComboBox FillPriorityComboBox;
        private System.Windows.Forms.ComboBox StartXComboBox;
        private System.Windows.Forms.ComboBox StartYComboBox;
        private System.Windows.Forms.GroupBox OptionGroup;
        private System.Windows.Forms.GroupBox StartDirectionGroup;
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.Button Cancel_Button;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button PreviewButton;
        private System.Windows.Forms.Label PositionNoLabel;
        private System.Windows.Forms.TextBox InsertPosTextBox;
        private System.Windows.Forms.Label ZPosLabel;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox ZPosComboBox;
        private System.Windows.Forms.GroupBox BorderCoatGroup;
        private System.Windows.Forms.ComboBox ProhibitedAreaBorderCoatComboBox;
        private System.Windows.Forms.ComboBox CoatAreaBorderCoatComboBox;
        private System.Windows.Forms.Label ProhibitedAreaLabel;
        private System.Windows.Forms.Label CoatAreaLabel;
        private System.Windows.Forms.Button BorderCoatButton;
        private System.Windows.Forms.ComboBox DevideAreaComboBox;
        private System.Windows.Forms.Label DevideAreaLabel;
    }
}
