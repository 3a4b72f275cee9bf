namespace DorlaLor
{
    partial class ZAxisEvacuationModeForm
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
            this.ZAxisEvacuationModeCheckBox = new System.Windows.Forms.CheckBox();
            this.OKButton = new System.Windows.Forms.Button();
            this.ExplanationLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // ZAxisEvacuationModeCheckBox
            // 
            this.ZAxisEvacuationModeCheckBox.AutoSize = true;
            this.ZAxisEvacuationModeCheckBox.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ZAxisEvacuationModeCheckBox.Location = new System.Drawing.Point(12, 33);
            this.ZAxisEvacuationModeCheckBox.Name = "ZAxisEvacuationModeCheckBox";
            this.ZAxisEvacuationModeCheckBox.Size = new System.Drawing.Size(102, 17);
            this.ZAxisEvacuationModeCheckBox.TabIndex = 0;
            this.ZAxisEvacuationModeCheckBox.Text = "Z軸退避モード";
            this.ZAxisEvacuationModeCheckBox.UseVisualStyleBackColor = true;
            // 
            // OKButton
            // 
            this.OKButton.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.OKButton.Location = new System.Drawing.Point(177, 56);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(75, 23);
            this.OKButton.TabIndex = 2;
            this.OKButton.Text = "OK";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // ExplanationLabel
            // 
            this.ExplanationLabel.AutoEllipsis = true;
            this.ExplanationLabel.AutoSize = true;
            this.ExplanationLabel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ExplanationLabel.Location = new System.Drawing.Point(12, 9);
            this.ExplanationLabel.Name = "ExplanationLabel";
            this.ExplanationLabel.Size = new System.Drawing.Size(185, 12);
            this.ExplanationLabel.TabIndex = 3;
            this.ExplanationLabel.Text = "塗布時以外は常にZ軸が退避します。";
            // 
            // ZAxisEvacuationModeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(264, 91);
            this.Controls.Add(this.ExplanationLabel);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.ZAxisEvacuationModeCheckBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximumSize = new System.Drawing.Size(280, 130);
            this.MinimumSize = new System.Drawing.Size(280, 130);
            this.Name = "ZAxisEvacuationModeForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Z軸退避";
            this.Load += new System.EventHandler(this.ZAxisEvacuationModeForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckBox ZAxisEvacuationModeCheckBox;
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.Label ExplanationLabel;
    }
}
