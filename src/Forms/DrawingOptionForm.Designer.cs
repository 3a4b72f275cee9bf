namespace DorlaLor
{
    partial class DrawingOptionForm
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.DrawingTargetGroup = new System.Windows.Forms.GroupBox();
            this.EndPointColorButton = new System.Windows.Forms.Button();
            this.DataNumberColorButton = new System.Windows.Forms.Button();
            this.CoatAreaColorButton = new System.Windows.Forms.Button();
            this.ProhibitedAreaColorButton = new System.Windows.Forms.Button();
            this.BoardColor2Button = new System.Windows.Forms.Button();
            this.BoardColor1Button = new System.Windows.Forms.Button();
            this.EndPointCheckBox = new System.Windows.Forms.CheckBox();
            this.DataNumberCheckBox = new System.Windows.Forms.CheckBox();
            this.MovementTrackCheckBox = new System.Windows.Forms.CheckBox();
            this.CoatAreaCheckBox = new System.Windows.Forms.CheckBox();
            this.BoardCheckBox = new System.Windows.Forms.CheckBox();
            this.ProhibitedAreaCheckBox = new System.Windows.Forms.CheckBox();
            this.OKButton = new System.Windows.Forms.Button();
            this.PreviewAndNonSupportedAreaColorButton = new System.Windows.Forms.Button();
            this.OthersGroup = new System.Windows.Forms.GroupBox();
            this.PreviewAndNonSupportedAreaLabel = new System.Windows.Forms.Label();
            this.DrawingTargetGroup.SuspendLayout();
            this.OthersGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // DrawingTargetGroup
            // 
            this.DrawingTargetGroup.Controls.Add(this.EndPointColorButton);
            this.DrawingTargetGroup.Controls.Add(this.DataNumberColorButton);
            this.DrawingTargetGroup.Controls.Add(this.CoatAreaColorButton);
            this.DrawingTargetGroup.Controls.Add(this.ProhibitedAreaColorButton);
            this.DrawingTargetGroup.Controls.Add(this.BoardColor2Button);
            this.DrawingTargetGroup.Controls.Add(this.BoardColor1Button);
            this.DrawingTargetGroup.Controls.Add(this.EndPointCheckBox);
            this.DrawingTargetGroup.Controls.Add(this.DataNumberCheckBox);
            this.DrawingTargetGroup.Controls.Add(this.MovementTrackCheckBox);
            this.DrawingTargetGroup.Controls.Add(this.CoatAreaCheckBox);
            this.DrawingTargetGroup.Controls.Add(this.BoardCheckBox);
            this.DrawingTargetGroup.Controls.Add(this.ProhibitedAreaCheckBox);
            this.DrawingTargetGroup.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.DrawingTargetGroup.Location = new System.Drawing.Point(19, 15);
            this.DrawingTargetGroup.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.DrawingTargetGroup.Name = "DrawingTargetGroup";
            this.DrawingTargetGroup.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.DrawingTargetGroup.Size = new System.Drawing.Size(186, 204);
            this.DrawingTargetGroup.TabIndex = 1;
            this.DrawingTargetGroup.TabStop = false;
            this.DrawingTargetGroup.Text = "描画対象";
            // 
            // EndPointColorButton
            // 
            this.EndPointColorButton.Location = new System.Drawing.Point(146, 172);
            this.EndPointColorButton.Name = "EndPointColorButton";
            this.EndPointColorButton.Size = new System.Drawing.Size(25, 15);
            this.EndPointColorButton.TabIndex = 7;
            this.EndPointColorButton.UseVisualStyleBackColor = true;
            this.EndPointColorButton.Click += new System.EventHandler(this.EndPointColorButton_Click);
            // 
            // DataNumberColorButton
            // 
            this.DataNumberColorButton.Location = new System.Drawing.Point(146, 144);
            this.DataNumberColorButton.Name = "DataNumberColorButton";
            this.DataNumberColorButton.Size = new System.Drawing.Size(25, 15);
            this.DataNumberColorButton.TabIndex = 6;
            this.DataNumberColorButton.UseVisualStyleBackColor = true;
            this.DataNumberColorButton.Click += new System.EventHandler(this.DataNumberColorButton_Click);
            // 
            // CoatAreaColorButton
            // 
            this.CoatAreaColorButton.Location = new System.Drawing.Point(146, 86);
            this.CoatAreaColorButton.Name = "CoatAreaColorButton";
            this.CoatAreaColorButton.Size = new System.Drawing.Size(25, 15);
            this.CoatAreaColorButton.TabIndex = 5;
            this.CoatAreaColorButton.UseVisualStyleBackColor = true;
            this.CoatAreaColorButton.Click += new System.EventHandler(this.CoatAreaColorButton_Click);
            // 
            // ProhibitedAreaColorButton
            // 
            this.ProhibitedAreaColorButton.Location = new System.Drawing.Point(146, 58);
            this.ProhibitedAreaColorButton.Name = "ProhibitedAreaColorButton";
            this.ProhibitedAreaColorButton.Size = new System.Drawing.Size(25, 15);
            this.ProhibitedAreaColorButton.TabIndex = 4;
            this.ProhibitedAreaColorButton.UseVisualStyleBackColor = true;
            this.ProhibitedAreaColorButton.Click += new System.EventHandler(this.ProhibitedAreaColorButton_Click);
            // 
            // BoardColor2Button
            // 
            this.BoardColor2Button.Location = new System.Drawing.Point(146, 29);
            this.BoardColor2Button.Name = "BoardColor2Button";
            this.BoardColor2Button.Size = new System.Drawing.Size(25, 15);
            this.BoardColor2Button.TabIndex = 3;
            this.BoardColor2Button.UseVisualStyleBackColor = true;
            this.BoardColor2Button.Click += new System.EventHandler(this.BoardColor2Button_Click);
            // 
            // BoardColor1Button
            // 
            this.BoardColor1Button.Location = new System.Drawing.Point(115, 29);
            this.BoardColor1Button.Name = "BoardColor1Button";
            this.BoardColor1Button.Size = new System.Drawing.Size(25, 15);
            this.BoardColor1Button.TabIndex = 2;
            this.BoardColor1Button.UseVisualStyleBackColor = true;
            this.BoardColor1Button.Click += new System.EventHandler(this.BoardColor1Button_Click);
            // 
            // EndPointCheckBox
            // 
            this.EndPointCheckBox.AutoSize = true;
            this.EndPointCheckBox.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.EndPointCheckBox.Location = new System.Drawing.Point(23, 171);
            this.EndPointCheckBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.EndPointCheckBox.Name = "EndPointCheckBox";
            this.EndPointCheckBox.Size = new System.Drawing.Size(78, 17);
            this.EndPointCheckBox.TabIndex = 1;
            this.EndPointCheckBox.Text = "終了地点";
            this.EndPointCheckBox.UseVisualStyleBackColor = true;
            // 
            // DataNumberCheckBox
            // 
            this.DataNumberCheckBox.AutoSize = true;
            this.DataNumberCheckBox.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.DataNumberCheckBox.Location = new System.Drawing.Point(23, 143);
            this.DataNumberCheckBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.DataNumberCheckBox.Name = "DataNumberCheckBox";
            this.DataNumberCheckBox.Size = new System.Drawing.Size(83, 17);
            this.DataNumberCheckBox.TabIndex = 1;
            this.DataNumberCheckBox.Text = "データ番号";
            this.DataNumberCheckBox.UseVisualStyleBackColor = true;
            // 
            // MovementTrackCheckBox
            // 
            this.MovementTrackCheckBox.AutoSize = true;
            this.MovementTrackCheckBox.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.MovementTrackCheckBox.Location = new System.Drawing.Point(23, 114);
            this.MovementTrackCheckBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MovementTrackCheckBox.Name = "MovementTrackCheckBox";
            this.MovementTrackCheckBox.Size = new System.Drawing.Size(65, 17);
            this.MovementTrackCheckBox.TabIndex = 1;
            this.MovementTrackCheckBox.Text = "移動線";
            this.MovementTrackCheckBox.UseVisualStyleBackColor = true;
            // 
            // CoatAreaCheckBox
            // 
            this.CoatAreaCheckBox.AutoSize = true;
            this.CoatAreaCheckBox.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CoatAreaCheckBox.Location = new System.Drawing.Point(23, 85);
            this.CoatAreaCheckBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.CoatAreaCheckBox.Name = "CoatAreaCheckBox";
            this.CoatAreaCheckBox.Size = new System.Drawing.Size(78, 17);
            this.CoatAreaCheckBox.TabIndex = 1;
            this.CoatAreaCheckBox.Text = "塗布領域";
            this.CoatAreaCheckBox.UseVisualStyleBackColor = true;
            // 
            // BoardCheckBox
            // 
            this.BoardCheckBox.AutoSize = true;
            this.BoardCheckBox.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BoardCheckBox.Location = new System.Drawing.Point(23, 28);
            this.BoardCheckBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.BoardCheckBox.Name = "BoardCheckBox";
            this.BoardCheckBox.Size = new System.Drawing.Size(52, 17);
            this.BoardCheckBox.TabIndex = 1;
            this.BoardCheckBox.Text = "基板";
            this.BoardCheckBox.UseVisualStyleBackColor = true;
            // 
            // ProhibitedAreaCheckBox
            // 
            this.ProhibitedAreaCheckBox.AutoSize = true;
            this.ProhibitedAreaCheckBox.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ProhibitedAreaCheckBox.Location = new System.Drawing.Point(23, 57);
            this.ProhibitedAreaCheckBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ProhibitedAreaCheckBox.Name = "ProhibitedAreaCheckBox";
            this.ProhibitedAreaCheckBox.Size = new System.Drawing.Size(78, 17);
            this.ProhibitedAreaCheckBox.TabIndex = 1;
            this.ProhibitedAreaCheckBox.Text = "禁止領域";
            this.ProhibitedAreaCheckBox.UseVisualStyleBackColor = true;
            // 
            // OKButton
            // 
            this.OKButton.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.OKButton.Location = new System.Drawing.Point(69, 287);
            this.OKButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(87, 31);
            this.OKButton.TabIndex = 2;
            this.OKButton.Text = "変更";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // PreviewAndNonSupportedAreaColorButton
            // 
            this.PreviewAndNonSupportedAreaColorButton.Location = new System.Drawing.Point(146, 25);
            this.PreviewAndNonSupportedAreaColorButton.Name = "PreviewAndNonSupportedAreaColorButton";
            this.PreviewAndNonSupportedAreaColorButton.Size = new System.Drawing.Size(25, 15);
            this.PreviewAndNonSupportedAreaColorButton.TabIndex = 8;
            this.PreviewAndNonSupportedAreaColorButton.UseVisualStyleBackColor = true;
            this.PreviewAndNonSupportedAreaColorButton.Click += new System.EventHandler(this.PreviewAndNonSupportedAreaColorButton_Click);
            // 
            // OthersGroup
            // 
            this.OthersGroup.Controls.Add(this.PreviewAndNonSupportedAreaColorButton);
            this.OthersGroup.Controls.Add(this.PreviewAndNonSupportedAreaLabel);
            this.OthersGroup.Location = new System.Drawing.Point(19, 226);
            this.OthersGroup.Name = "OthersGroup";
            this.OthersGroup.Size = new System.Drawing.Size(186, 54);
            this.OthersGroup.TabIndex = 3;
            this.OthersGroup.TabStop = false;
            this.OthersGroup.Text = "その他";
            // 
            // PreviewAndNonSupportedAreaLabel
            // 
            this.PreviewAndNonSupportedAreaLabel.AutoSize = true;
            this.PreviewAndNonSupportedAreaLabel.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.PreviewAndNonSupportedAreaLabel.Location = new System.Drawing.Point(8, 26);
            this.PreviewAndNonSupportedAreaLabel.Name = "PreviewAndNonSupportedAreaLabel";
            this.PreviewAndNonSupportedAreaLabel.Size = new System.Drawing.Size(115, 13);
            this.PreviewAndNonSupportedAreaLabel.TabIndex = 0;
            this.PreviewAndNonSupportedAreaLabel.Text = "プレビュー/警告描画";
            // 
            // DrawingOptionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(224, 331);
            this.Controls.Add(this.OthersGroup);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.DrawingTargetGroup);
            this.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "DrawingOptionForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "描画設定";
            this.Load += new System.EventHandler(this.DrawingOptionForm_Load);
            this.DrawingTargetGroup.ResumeLayout(false);
            this.DrawingTargetGroup.PerformLayout();
            this.OthersGroup.ResumeLayout(false);
            this.OthersGroup.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox DrawingTargetGroup;
        private System.Windows.Forms.CheckBox EndPointCheckBox;
        private System.Windows.Forms.CheckBox DataNumberCheckBox;
        private System.Windows.Forms.CheckBox MovementTrackCheckBox;
        private System.Windows.Forms.CheckBox CoatAreaCheckBox;
        private System.Windows.Forms.CheckBox BoardCheckBox;
        private System.Windows.Forms.CheckBox ProhibitedAreaCheckBox;
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.Button BoardColor1Button;
        private System.Windows.Forms.Button BoardColor2Button;
        private System.Windows.Forms.Button ProhibitedAreaColorButton;
        private System.Windows.Forms.Button CoatAreaColorButton;
        private System.Windows.Forms.Button DataNumberColorButton;
        private System.Windows.Forms.Button EndPointColorButton;
        private System.Windows.Forms.Button PreviewAndNonSupportedAreaColorButton;
        private System.Windows.Forms.GroupBox OthersGroup;
        private System.Windows.Forms.Label PreviewAndNonSupportedAreaLabel;
    }
}
