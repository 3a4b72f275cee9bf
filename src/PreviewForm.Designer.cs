namespace DorlaLor
{
    partial class PreviewForm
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.Context_Menu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.EnlargeContextMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.ReduceContextMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.DrawMoveLinesContextMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.DeleteMoveLinesContextMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.CloseButton = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.Context_Menu.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(460, 410);
            this.panel1.TabIndex = 0;
            // 
            // pictureBox1
            // 
            this.pictureBox1.ContextMenuStrip = this.Context_Menu;
            this.pictureBox1.Location = new System.Drawing.Point(3, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(100, 50);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // Context_Menu
            // 
            this.Context_Menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.EnlargeContextMenu,
            this.ReduceContextMenu,
            this.DrawMoveLinesContextMenu,
            this.DeleteMoveLinesContextMenu});
            this.Context_Menu.Name = "contextMenuStrip1";
            this.Context_Menu.Size = new System.Drawing.Size(142, 92);
            this.Context_Menu.Opening += new System.ComponentModel.CancelEventHandler(this.ContextMenu_Opening);
            // 
            // EnlargeContextMenu
            // 
            this.EnlargeContextMenu.Name = "EnlargeContextMenu";
            this.EnlargeContextMenu.Size = new System.Drawing.Size(141, 22);
            this.EnlargeContextMenu.Text = "拡大";
            this.EnlargeContextMenu.Click += new System.EventHandler(this.EnlargeContextMenu_Click);
            // 
            // ReduceContextMenu
            // 
            this.ReduceContextMenu.Name = "ReduceContextMenu";
            this.ReduceContextMenu.Size = new System.Drawing.Size(141, 22);
            this.ReduceContextMenu.Text = "縮小";
            this.ReduceContextMenu.Click += new System.EventHandler(this.ReduceContextMenu_Click);
            // 
            // DrawMoveLinesContextMenu
            // 
            this.DrawMoveLinesContextMenu.Name = "DrawMoveLinesContextMenu";
            this.DrawMoveLinesContextMenu.Size = new System.Drawing.Size(141, 22);
            this.DrawMoveLinesContextMenu.Text = "移動線を描く";
            this.DrawMoveLinesContextMenu.Click += new System.EventHandler(this.DrawMoveLinesContextMenu_Click);
            // 
            // DeleteMoveLinesContextMenu
            // 
            this.DeleteMoveLinesContextMenu.Name = "DeleteMoveLinesContextMenu";
            this.DeleteMoveLinesContextMenu.Size = new System.Drawing.Size(141, 22);
            this.DeleteMoveLinesContextMenu.Text = "移動線を消す";
            this.DeleteMoveLinesContextMenu.Click += new System.EventHandler(this.DeleteMoveLinesContextMenu_Click);
            // 
            // CloseButton
            // 
            this.CloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CloseButton.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CloseButton.Location = new System.Drawing.Point(382, 428);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new System.Drawing.Size(90, 23);
            this.CloseButton.TabIndex = 1;
            this.CloseButton.Text = "Close";
            this.CloseButton.UseVisualStyleBackColor = true;
            this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // PreviewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 461);
            this.Controls.Add(this.CloseButton);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Name = "PreviewForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Preview";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PreviewForm_FormClosed);
            this.Load += new System.EventHandler(this.PreviewForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PreviewForm_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.Context_Menu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button CloseButton;
        private System.Windows.Forms.ContextMenuStrip Context_Menu;
        private System.Windows.Forms.ToolStripMenuItem EnlargeContextMenu;
        private System.Windows.Forms.ToolStripMenuItem ReduceContextMenu;
        private System.Windows.Forms.ToolStripMenuItem DeleteMoveLinesContextMenu;
        private System.Windows.Forms.ToolStripMenuItem DrawMoveLinesContextMenu;
    }
}
