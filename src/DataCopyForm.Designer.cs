namespace DorlaLor
{
    partial class DataCopyForm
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
            this.NumberLabel = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.CopyNumTextBox = new System.Windows.Forms.TextBox();
            this.OffsetXTextBox = new System.Windows.Forms.TextBox();
            this.OffsetYTextBox = new System.Windows.Forms.TextBox();
            this.OKButton = new System.Windows.Forms.Button();
            this.Cancel_Button = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.InitialDataNoLabel = new System.Windows.Forms.Label();
            this.InsertPosTextBox = new System.Windows.Forms.TextBox();
            this.RotateCenterLabel = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.CutCheckBox = new System.Windows.Forms.CheckBox();
            this.RotateAngleLabel = new System.Windows.Forms.Label();
            this.RotateCenterXTextBox = new System.Windows.Forms.TextBox();
            this.RotateCenterYTextBox = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.SelectInImageButton = new System.Windows.Forms.Button();
            this.RotateAngleComboBox = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.OffsetGroup = new System.Windows.Forms.GroupBox();
            this.RotateGroup = new System.Windows.Forms.GroupBox();
            this.NotRotateCheckBox = new System.Windows.Forms.CheckBox();
            this.RotateGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // NumberLabel
            // 
            this.NumberLabel.AutoSize = true;
            this.NumberLabel.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.NumberLabel.Location = new System.Drawing.Point(14, 39);
            this.NumberLabel.Name = "NumberLabel";
            this.NumberLabel.Size = new System.Drawing.Size(50, 13);
            this.NumberLabel.TabIndex = 2;
            this.NumberLabel.Text = "コピー数";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.Location = new System.Drawing.Point(36, 94);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(22, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "X：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.Location = new System.Drawing.Point(141, 94);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(22, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "Y：";
            // 
            // CopyNumTextBox
            // 
            this.CopyNumTextBox.Location = new System.Drawing.Point(109, 37);
            this.CopyNumTextBox.Name = "CopyNumTextBox";
            this.CopyNumTextBox.Size = new System.Drawing.Size(40, 19);
            this.CopyNumTextBox.TabIndex = 3;
            this.CopyNumTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CopyNumTextBox_KeyPress);
            this.CopyNumTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.CopyNumTextBox_Validating);
            // 
            // OffsetXTextBox
            // 
            this.OffsetXTextBox.Location = new System.Drawing.Point(57, 92);
            this.OffsetXTextBox.Name = "OffsetXTextBox";
            this.OffsetXTextBox.Size = new System.Drawing.Size(40, 19);
            this.OffsetXTextBox.TabIndex = 6;
            this.OffsetXTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OffsetXTextBox_KeyPress);
            this.OffsetXTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.OffsetXTextBox_Validating);
            // 
            // OffsetYTextBox
            // 
            this.OffsetYTextBox.Location = new System.Drawing.Point(162, 92);
            this.OffsetYTextBox.Name = "OffsetYTextBox";
            this.OffsetYTextBox.Size = new System.Drawing.Size(40, 19);
            this.OffsetYTextBox.TabIndex = 9;
            this.OffsetYTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OffsetYTextBox_KeyPress);
            this.OffsetYTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.OffsetYTextBox_Validating);
            // 
            // OKButton
            // 
            this.OKButton.Location = new System.Drawing.Point(124, 331);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(59, 23);
            this.OKButton.TabIndex = 13;
            this.OKButton.Text = "OK";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // Cancel_Button
            // 
            this.Cancel_Button.CausesValidation = false;
            this.Cancel_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel_Button.Location = new System.Drawing.Point(188, 331);
            this.Cancel_Button.Name = "Cancel_Button";
            this.Cancel_Button.Size = new System.Drawing.Size(59, 23);
            this.Cancel_Button.TabIndex = 14;
            this.Cancel_Button.Text = "Cancel";
            this.Cancel_Button.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label6.Location = new System.Drawing.Point(208, 99);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(23, 12);
            this.label6.TabIndex = 10;
            this.label6.Text = "mm";
            // 
            // InitialDataNoLabel
            // 
            this.InitialDataNoLabel.AutoSize = true;
            this.InitialDataNoLabel.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.InitialDataNoLabel.Location = new System.Drawing.Point(14, 12);
            this.InitialDataNoLabel.Name = "InitialDataNoLabel";
            this.InitialDataNoLabel.Size = new System.Drawing.Size(82, 13);
            this.InitialDataNoLabel.TabIndex = 0;
            this.InitialDataNoLabel.Text = "データ開始No.";
            // 
            // InsertPosTextBox
            // 
            this.InsertPosTextBox.Location = new System.Drawing.Point(109, 10);
            this.InsertPosTextBox.Name = "InsertPosTextBox";
            this.InsertPosTextBox.Size = new System.Drawing.Size(40, 19);
            this.InsertPosTextBox.TabIndex = 1;
            this.InsertPosTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.InsertPosTextBox_KeyPress);
            this.InsertPosTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.InsertPosTextBox_Validating);
            // 
            // RotateCenterLabel
            // 
            this.RotateCenterLabel.AutoSize = true;
            this.RotateCenterLabel.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.RotateCenterLabel.Location = new System.Drawing.Point(15, 54);
            this.RotateCenterLabel.Name = "RotateCenterLabel";
            this.RotateCenterLabel.Size = new System.Drawing.Size(59, 13);
            this.RotateCenterLabel.TabIndex = 1;
            this.RotateCenterLabel.Text = "回転中心";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(26, 85);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(22, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "X：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label7.Location = new System.Drawing.Point(129, 84);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(22, 13);
            this.label7.TabIndex = 6;
            this.label7.Text = "Y：";
            // 
            // CutCheckBox
            // 
            this.CutCheckBox.AutoSize = true;
            this.CutCheckBox.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CutCheckBox.Location = new System.Drawing.Point(12, 298);
            this.CutCheckBox.Name = "CutCheckBox";
            this.CutCheckBox.Size = new System.Drawing.Size(127, 17);
            this.CutCheckBox.TabIndex = 12;
            this.CutCheckBox.Text = "元データを削除する";
            this.CutCheckBox.UseVisualStyleBackColor = true;
            // 
            // RotateAngleLabel
            // 
            this.RotateAngleLabel.AutoSize = true;
            this.RotateAngleLabel.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.RotateAngleLabel.Location = new System.Drawing.Point(16, 116);
            this.RotateAngleLabel.Name = "RotateAngleLabel";
            this.RotateAngleLabel.Size = new System.Drawing.Size(33, 13);
            this.RotateAngleLabel.TabIndex = 9;
            this.RotateAngleLabel.Text = "角度";
            // 
            // RotateCenterXTextBox
            // 
            this.RotateCenterXTextBox.Location = new System.Drawing.Point(45, 82);
            this.RotateCenterXTextBox.Name = "RotateCenterXTextBox";
            this.RotateCenterXTextBox.Size = new System.Drawing.Size(40, 20);
            this.RotateCenterXTextBox.TabIndex = 4;
            this.RotateCenterXTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.RotateCenterXTextBox_KeyPress);
            this.RotateCenterXTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.RotateCenterXTextBox_Validating);
            // 
            // RotateCenterYTextBox
            // 
            this.RotateCenterYTextBox.Location = new System.Drawing.Point(150, 82);
            this.RotateCenterYTextBox.Name = "RotateCenterYTextBox";
            this.RotateCenterYTextBox.Size = new System.Drawing.Size(40, 20);
            this.RotateCenterYTextBox.TabIndex = 7;
            this.RotateCenterYTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.RotateCenterYTextBox_KeyPress);
            this.RotateCenterYTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.RotateCenterYTextBox_Validating);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label9.Location = new System.Drawing.Point(196, 89);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(23, 12);
            this.label9.TabIndex = 8;
            this.label9.Text = "mm";
            // 
            // SelectInImageButton
            // 
            this.SelectInImageButton.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.SelectInImageButton.Location = new System.Drawing.Point(80, 50);
            this.SelectInImageButton.Name = "SelectInImageButton";
            this.SelectInImageButton.Size = new System.Drawing.Size(99, 22);
            this.SelectInImageButton.TabIndex = 2;
            this.SelectInImageButton.Text = "イメージから選択";
            this.SelectInImageButton.UseVisualStyleBackColor = true;
            this.SelectInImageButton.Click += new System.EventHandler(this.SelectInImageButton_Click);
            // 
            // RotateAngleComboBox
            // 
            this.RotateAngleComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RotateAngleComboBox.FormattingEnabled = true;
            this.RotateAngleComboBox.Items.AddRange(new object[] {
            "90°",
            "180°",
            "270°"});
            this.RotateAngleComboBox.Location = new System.Drawing.Point(68, 113);
            this.RotateAngleComboBox.Name = "RotateAngleComboBox";
            this.RotateAngleComboBox.Size = new System.Drawing.Size(59, 21);
            this.RotateAngleComboBox.TabIndex = 10;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label5.Location = new System.Drawing.Point(91, 89);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(23, 12);
            this.label5.TabIndex = 5;
            this.label5.Text = "mm";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label10.Location = new System.Drawing.Point(103, 99);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(23, 12);
            this.label10.TabIndex = 7;
            this.label10.Text = "mm";
            // 
            // OffsetGroup
            // 
            this.OffsetGroup.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.OffsetGroup.Location = new System.Drawing.Point(12, 66);
            this.OffsetGroup.Name = "OffsetGroup";
            this.OffsetGroup.Size = new System.Drawing.Size(234, 57);
            this.OffsetGroup.TabIndex = 4;
            this.OffsetGroup.TabStop = false;
            this.OffsetGroup.Text = "オフセット量";
            // 
            // RotateGroup
            // 
            this.RotateGroup.Controls.Add(this.NotRotateCheckBox);
            this.RotateGroup.Controls.Add(this.label5);
            this.RotateGroup.Controls.Add(this.RotateAngleComboBox);
            this.RotateGroup.Controls.Add(this.SelectInImageButton);
            this.RotateGroup.Controls.Add(this.label9);
            this.RotateGroup.Controls.Add(this.RotateCenterYTextBox);
            this.RotateGroup.Controls.Add(this.RotateCenterXTextBox);
            this.RotateGroup.Controls.Add(this.RotateAngleLabel);
            this.RotateGroup.Controls.Add(this.label7);
            this.RotateGroup.Controls.Add(this.label2);
            this.RotateGroup.Controls.Add(this.RotateCenterLabel);
            this.RotateGroup.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.RotateGroup.Location = new System.Drawing.Point(12, 137);
            this.RotateGroup.Name = "RotateGroup";
            this.RotateGroup.Size = new System.Drawing.Size(234, 147);
            this.RotateGroup.TabIndex = 11;
            this.RotateGroup.TabStop = false;
            this.RotateGroup.Text = "回転";
            // 
            // NotRotateCheckBox
            // 
            this.NotRotateCheckBox.AutoSize = true;
            this.NotRotateCheckBox.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.NotRotateCheckBox.Location = new System.Drawing.Point(18, 24);
            this.NotRotateCheckBox.Name = "NotRotateCheckBox";
            this.NotRotateCheckBox.Size = new System.Drawing.Size(83, 17);
            this.NotRotateCheckBox.TabIndex = 0;
            this.NotRotateCheckBox.Text = "回転しない";
            this.NotRotateCheckBox.UseVisualStyleBackColor = true;
            this.NotRotateCheckBox.CheckedChanged += new System.EventHandler(this.NotRotateCheckBox_CheckedChanged);
            // 
            // DataCopyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(259, 366);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.CutCheckBox);
            this.Controls.Add(this.Cancel_Button);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.OffsetYTextBox);
            this.Controls.Add(this.OffsetXTextBox);
            this.Controls.Add(this.InsertPosTextBox);
            this.Controls.Add(this.CopyNumTextBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.InitialDataNoLabel);
            this.Controls.Add(this.NumberLabel);
            this.Controls.Add(this.OffsetGroup);
            this.Controls.Add(this.RotateGroup);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximumSize = new System.Drawing.Size(275, 405);
            this.MinimumSize = new System.Drawing.Size(275, 405);
            this.Name = "DataCopyForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "データコピー";
            this.Load += new System.EventHandler(this.DataCopyForm_Load);
            this.RotateGroup.ResumeLayout(false);
            this.RotateGroup.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label NumberLabel;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox CopyNumTextBox;
        private System.Windows.Forms.TextBox OffsetXTextBox;
        private System.Windows.Forms.TextBox OffsetYTextBox;
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.Button Cancel_Button;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label InitialDataNoLabel;
        private System.Windows.Forms.TextBox InsertPosTextBox;
        private System.Windows.Forms.Label RotateCenterLabel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox CutCheckBox;
        private System.Windows.Forms.Label RotateAngleLabel;
        private System.Windows.Forms.TextBox RotateCenterXTextBox;
        private System.Windows.Forms.TextBox RotateCenterYTextBox;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button SelectInImageButton;
        private System.Windows.Forms.ComboBox RotateAngleComboBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.GroupBox OffsetGroup;
        private System.Windows.Forms.GroupBox RotateGroup;
        private System.Windows.Forms.CheckBox NotRotateCheckBox;
    }
}
