namespace DorlaLor
{
    partial class OperateCoatCheckForm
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
            this.labelMoveMode = new System.Windows.Forms.Label();
            this.comboBoxMoveMode = new System.Windows.Forms.ComboBox();
            this.labelDirection = new System.Windows.Forms.Label();
            this.comboBoxDirection = new System.Windows.Forms.ComboBox();
            this.labelAngle = new System.Windows.Forms.Label();
            this.textBoxAngle = new System.Windows.Forms.TextBox();
            this.labelLength = new System.Windows.Forms.Label();
            this.textBoxLength = new System.Windows.Forms.TextBox();
            this.labelStartX = new System.Windows.Forms.Label();
            this.textBoxStartX = new System.Windows.Forms.TextBox();
            this.labelStartY = new System.Windows.Forms.Label();
            this.textBoxStartY = new System.Windows.Forms.TextBox();
            this.labelPitch = new System.Windows.Forms.Label();
            this.textBoxPitch = new System.Windows.Forms.TextBox();
            this.labelBoardThick = new System.Windows.Forms.Label();
            this.textBoxBoardThick = new System.Windows.Forms.TextBox();
            this.labelHeight = new System.Windows.Forms.Label();
            this.textBoxHeight = new System.Windows.Forms.TextBox();
            this.labelSpeed = new System.Windows.Forms.Label();
            this.textBoxSpeed = new System.Windows.Forms.TextBox();
            this.labelOffset = new System.Windows.Forms.Label();
            this.textBoxOffset = new System.Windows.Forms.TextBox();
            this.labelWaitTime = new System.Windows.Forms.Label();
            this.textBoxWaitTime = new System.Windows.Forms.TextBox();
            this.labelValveOnDelay = new System.Windows.Forms.Label();
            this.textBoxValveOnDelay = new System.Windows.Forms.TextBox();
            this.labelValveOffDelay = new System.Windows.Forms.Label();
            this.textBoxValveOffDelay = new System.Windows.Forms.TextBox();
            this.checkBoxOffsetUse = new System.Windows.Forms.CheckBox();
            this.checkBoxWaitTimeUse = new System.Windows.Forms.CheckBox();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonStart = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelMoveMode
            // 
            this.labelMoveMode.AutoSize = true;
            this.labelMoveMode.Location = new System.Drawing.Point(12, 16);
            this.labelMoveMode.Name = "labelMoveMode";
            this.labelMoveMode.TabIndex = 0;
            // 
            // comboBoxMoveMode
            // 
            this.comboBoxMoveMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMoveMode.Location = new System.Drawing.Point(200, 12);
            this.comboBoxMoveMode.Name = "comboBoxMoveMode";
            this.comboBoxMoveMode.Size = new System.Drawing.Size(160, 21);
            this.comboBoxMoveMode.TabIndex = 1;
            // 
            // labelDirection
            // 
            this.labelDirection.AutoSize = true;
            this.labelDirection.Location = new System.Drawing.Point(12, 44);
            this.labelDirection.Name = "labelDirection";
            this.labelDirection.TabIndex = 2;
            // 
            // comboBoxDirection
            // 
            this.comboBoxDirection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDirection.Location = new System.Drawing.Point(200, 40);
            this.comboBoxDirection.Name = "comboBoxDirection";
            this.comboBoxDirection.Size = new System.Drawing.Size(160, 21);
            this.comboBoxDirection.TabIndex = 3;
            // 
            // labelAngle
            // 
            this.labelAngle.AutoSize = true;
            this.labelAngle.Location = new System.Drawing.Point(12, 72);
            this.labelAngle.Name = "labelAngle";
            this.labelAngle.TabIndex = 4;
            // 
            // textBoxAngle
            // 
            this.textBoxAngle.Location = new System.Drawing.Point(200, 68);
            this.textBoxAngle.Name = "textBoxAngle";
            this.textBoxAngle.Size = new System.Drawing.Size(160, 20);
            this.textBoxAngle.TabIndex = 5;
            // 
            // labelLength
            // 
            this.labelLength.AutoSize = true;
            this.labelLength.Location = new System.Drawing.Point(12, 100);
            this.labelLength.Name = "labelLength";
            this.labelLength.TabIndex = 6;
            // 
            // textBoxLength
            // 
            this.textBoxLength.Location = new System.Drawing.Point(200, 96);
            this.textBoxLength.Name = "textBoxLength";
            this.textBoxLength.Size = new System.Drawing.Size(160, 20);
            this.textBoxLength.TabIndex = 7;
            // 
            // labelStartX
            // 
            this.labelStartX.AutoSize = true;
            this.labelStartX.Location = new System.Drawing.Point(12, 128);
            this.labelStartX.Name = "labelStartX";
            this.labelStartX.TabIndex = 8;
            // 
            // textBoxStartX
            // 
            this.textBoxStartX.Location = new System.Drawing.Point(200, 124);
            this.textBoxStartX.Name = "textBoxStartX";
            this.textBoxStartX.Size = new System.Drawing.Size(160, 20);
            this.textBoxStartX.TabIndex = 9;
            // 
            // labelStartY
            // 
            this.labelStartY.AutoSize = true;
            this.labelStartY.Location = new System.Drawing.Point(12, 156);
            this.labelStartY.Name = "labelStartY";
            this.labelStartY.TabIndex = 10;
            // 
            // textBoxStartY
            // 
            this.textBoxStartY.Location = new System.Drawing.Point(200, 152);
            this.textBoxStartY.Name = "textBoxStartY";
            this.textBoxStartY.Size = new System.Drawing.Size(160, 20);
            this.textBoxStartY.TabIndex = 11;
            // 
            // labelPitch
            // 
            this.labelPitch.AutoSize = true;
            this.labelPitch.Location = new System.Drawing.Point(12, 184);
            this.labelPitch.Name = "labelPitch";
            this.labelPitch.TabIndex = 12;
            // 
            // textBoxPitch
            // 
            this.textBoxPitch.Location = new System.Drawing.Point(200, 180);
            this.textBoxPitch.Name = "textBoxPitch";
            this.textBoxPitch.Size = new System.Drawing.Size(160, 20);
            this.textBoxPitch.TabIndex = 13;
            // 
            // labelBoardThick
            // 
            this.labelBoardThick.AutoSize = true;
            this.labelBoardThick.Location = new System.Drawing.Point(12, 212);
            this.labelBoardThick.Name = "labelBoardThick";
            this.labelBoardThick.TabIndex = 14;
            // 
            // textBoxBoardThick
            // 
            this.textBoxBoardThick.Location = new System.Drawing.Point(200, 208);
            this.textBoxBoardThick.Name = "textBoxBoardThick";
            this.textBoxBoardThick.Size = new System.Drawing.Size(160, 20);
            this.textBoxBoardThick.TabIndex = 15;
            // 
            // labelHeight
            // 
            this.labelHeight.AutoSize = true;
            this.labelHeight.Location = new System.Drawing.Point(12, 240);
            this.labelHeight.Name = "labelHeight";
            this.labelHeight.TabIndex = 16;
            // 
            // textBoxHeight
            // 
            this.textBoxHeight.Location = new System.Drawing.Point(200, 236);
            this.textBoxHeight.Name = "textBoxHeight";
            this.textBoxHeight.Size = new System.Drawing.Size(160, 20);
            this.textBoxHeight.TabIndex = 17;
            // 
            // labelSpeed
            // 
            this.labelSpeed.AutoSize = true;
            this.labelSpeed.Location = new System.Drawing.Point(12, 268);
            this.labelSpeed.Name = "labelSpeed";
            this.labelSpeed.TabIndex = 18;
            // 
            // textBoxSpeed
            // 
            this.textBoxSpeed.Location = new System.Drawing.Point(200, 264);
            this.textBoxSpeed.Name = "textBoxSpeed";
            this.textBoxSpeed.Size = new System.Drawing.Size(160, 20);
            this.textBoxSpeed.TabIndex = 19;
            // 
            // labelOffset
            // 
            this.labelOffset.AutoSize = true;
            this.labelOffset.Location = new System.Drawing.Point(12, 296);
            this.labelOffset.Name = "labelOffset";
            this.labelOffset.TabIndex = 20;
            // 
            // textBoxOffset
            // 
            this.textBoxOffset.Location = new System.Drawing.Point(200, 292);
            this.textBoxOffset.Name = "textBoxOffset";
            this.textBoxOffset.Size = new System.Drawing.Size(160, 20);
            this.textBoxOffset.TabIndex = 21;
            // 
            // labelWaitTime
            // 
            this.labelWaitTime.AutoSize = true;
            this.labelWaitTime.Location = new System.Drawing.Point(12, 324);
            this.labelWaitTime.Name = "labelWaitTime";
            this.labelWaitTime.TabIndex = 22;
            // 
            // textBoxWaitTime
            // 
            this.textBoxWaitTime.Location = new System.Drawing.Point(200, 320);
            this.textBoxWaitTime.Name = "textBoxWaitTime";
            this.textBoxWaitTime.Size = new System.Drawing.Size(160, 20);
            this.textBoxWaitTime.TabIndex = 23;
            // 
            // labelValveOnDelay
            // 
            this.labelValveOnDelay.AutoSize = true;
            this.labelValveOnDelay.Location = new System.Drawing.Point(12, 352);
            this.labelValveOnDelay.Name = "labelValveOnDelay";
            this.labelValveOnDelay.TabIndex = 24;
            // 
            // textBoxValveOnDelay
            // 
            this.textBoxValveOnDelay.Location = new System.Drawing.Point(200, 348);
            this.textBoxValveOnDelay.Name = "textBoxValveOnDelay";
            this.textBoxValveOnDelay.Size = new System.Drawing.Size(160, 20);
            this.textBoxValveOnDelay.TabIndex = 25;
            // 
            // labelValveOffDelay
            // 
            this.labelValveOffDelay.AutoSize = true;
            this.labelValveOffDelay.Location = new System.Drawing.Point(12, 380);
            this.labelValveOffDelay.Name = "labelValveOffDelay";
            this.labelValveOffDelay.TabIndex = 26;
            // 
            // textBoxValveOffDelay
            // 
            this.textBoxValveOffDelay.Location = new System.Drawing.Point(200, 376);
            this.textBoxValveOffDelay.Name = "textBoxValveOffDelay";
            this.textBoxValveOffDelay.Size = new System.Drawing.Size(160, 20);
            this.textBoxValveOffDelay.TabIndex = 27;
            // 
            // checkBoxOffsetUse
            // 
            this.checkBoxOffsetUse.AutoSize = true;
            this.checkBoxOffsetUse.Location = new System.Drawing.Point(370, 292);
            this.checkBoxOffsetUse.Name = "checkBoxOffsetUse";
            this.checkBoxOffsetUse.TabIndex = 28;
            // 
            // checkBoxWaitTimeUse
            // 
            this.checkBoxWaitTimeUse.AutoSize = true;
            this.checkBoxWaitTimeUse.Location = new System.Drawing.Point(370, 320);
            this.checkBoxWaitTimeUse.Name = "checkBoxWaitTimeUse";
            this.checkBoxWaitTimeUse.TabIndex = 29;
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(12, 412);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(110, 32);
            this.buttonSave.TabIndex = 30;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonStart
            // 
            this.buttonStart.Location = new System.Drawing.Point(132, 412);
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.Size = new System.Drawing.Size(110, 32);
            this.buttonStart.TabIndex = 31;
            this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(340, 412);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(110, 32);
            this.buttonClose.TabIndex = 32;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // OperateCoatCheckForm
            // 
            this.ClientSize = new System.Drawing.Size(462, 456);
            this.Controls.Add(this.labelMoveMode);
            this.Controls.Add(this.comboBoxMoveMode);
            this.Controls.Add(this.labelDirection);
            this.Controls.Add(this.comboBoxDirection);
            this.Controls.Add(this.labelAngle);
            this.Controls.Add(this.textBoxAngle);
            this.Controls.Add(this.labelLength);
            this.Controls.Add(this.textBoxLength);
            this.Controls.Add(this.labelStartX);
            this.Controls.Add(this.textBoxStartX);
            this.Controls.Add(this.labelStartY);
            this.Controls.Add(this.textBoxStartY);
            this.Controls.Add(this.labelPitch);
            this.Controls.Add(this.textBoxPitch);
            this.Controls.Add(this.labelBoardThick);
            this.Controls.Add(this.textBoxBoardThick);
            this.Controls.Add(this.labelHeight);
            this.Controls.Add(this.textBoxHeight);
            this.Controls.Add(this.labelSpeed);
            this.Controls.Add(this.textBoxSpeed);
            this.Controls.Add(this.labelOffset);
            this.Controls.Add(this.textBoxOffset);
            this.Controls.Add(this.labelWaitTime);
            this.Controls.Add(this.textBoxWaitTime);
            this.Controls.Add(this.labelValveOnDelay);
            this.Controls.Add(this.textBoxValveOnDelay);
            this.Controls.Add(this.labelValveOffDelay);
            this.Controls.Add(this.textBoxValveOffDelay);
            this.Controls.Add(this.checkBoxOffsetUse);
            this.Controls.Add(this.checkBoxWaitTimeUse);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.buttonStart);
            this.Controls.Add(this.buttonClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "OperateCoatCheckForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelMoveMode;
        private System.Windows.Forms.ComboBox comboBoxMoveMode;
        private System.Windows.Forms.Label labelDirection;
        private System.Windows.Forms.ComboBox comboBoxDirection;
        private System.Windows.Forms.Label labelAngle;
        private System.Windows.Forms.TextBox textBoxAngle;
        private System.Windows.Forms.Label labelLength;
        private System.Windows.Forms.TextBox textBoxLength;
        private System.Windows.Forms.Label labelStartX;
        private System.Windows.Forms.TextBox textBoxStartX;
        private System.Windows.Forms.Label labelStartY;
        private System.Windows.Forms.TextBox textBoxStartY;
        private System.Windows.Forms.Label labelPitch;
        private System.Windows.Forms.TextBox textBoxPitch;
        private System.Windows.Forms.Label labelBoardThick;
        private System.Windows.Forms.TextBox textBoxBoardThick;
        private System.Windows.Forms.Label labelHeight;
        private System.Windows.Forms.TextBox textBoxHeight;
        private System.Windows.Forms.Label labelSpeed;
        private System.Windows.Forms.TextBox textBoxSpeed;
        private System.Windows.Forms.Label labelOffset;
        private System.Windows.Forms.TextBox textBoxOffset;
        private System.Windows.Forms.Label labelWaitTime;
        private System.Windows.Forms.TextBox textBoxWaitTime;
        private System.Windows.Forms.Label labelValveOnDelay;
        private System.Windows.Forms.TextBox textBoxValveOnDelay;
        private System.Windows.Forms.Label labelValveOffDelay;
        private System.Windows.Forms.TextBox textBoxValveOffDelay;
        private System.Windows.Forms.CheckBox checkBoxOffsetUse;
        private System.Windows.Forms.CheckBox checkBoxWaitTimeUse;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Button buttonStart;
        private System.Windows.Forms.Button buttonClose;
    }
}
