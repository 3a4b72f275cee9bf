using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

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

        /// <summary>
        /// 項目の行: ラベル（言語 Label[1..]）と入力欄を上から順に並べる
        /// </summary>
        private T AddRow<T>(T input) where T : Control
        {
            int top = 12 + labels.Count * 28;
            Label label = new Label { AutoSize = true, Location = new Point(12, top + 4) };
            labels.Add(label);
            input.Location = new Point(200, top);
            input.Width = 160;
            Controls.Add(label);
            Controls.Add(input);
            if (input is TextBox box)
            {
                numberBoxes.Add(box);
            }
            return input;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.comboBoxMoveMode = AddRow(new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList });
            this.comboBoxDirection = AddRow(new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList });
            this.textBoxAngle = AddRow(new TextBox());
            this.textBoxLength = AddRow(new TextBox());
            this.textBoxStartX = AddRow(new TextBox());
            this.textBoxStartY = AddRow(new TextBox());
            this.textBoxPitch = AddRow(new TextBox());
            this.textBoxBoardThick = AddRow(new TextBox());
            this.textBoxHeight = AddRow(new TextBox());
            this.textBoxSpeed = AddRow(new TextBox());
            this.textBoxOffset = AddRow(new TextBox());
            this.textBoxWaitTime = AddRow(new TextBox());
            this.textBoxValveOnDelay = AddRow(new TextBox());
            this.textBoxValveOffDelay = AddRow(new TextBox());
            numberBoxes.Remove(textBoxAngle);
            this.checkBoxOffsetUse = new CheckBox { AutoSize = true, Location = new Point(370, textBoxOffset.Top) };
            this.checkBoxWaitTimeUse = new CheckBox { AutoSize = true, Location = new Point(370, textBoxWaitTime.Top) };
            int bottom = 12 + labels.Count * 28 + 8;
            this.buttonSave = new Button { Location = new Point(12, bottom), Size = new Size(110, 32) };
            this.buttonStart = new Button { Location = new Point(132, bottom), Size = new Size(110, 32) };
            this.buttonClose = new Button { Location = new Point(340, bottom), Size = new Size(110, 32) };
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            this.Controls.AddRange(new Control[] { checkBoxOffsetUse, checkBoxWaitTimeUse, buttonSave, buttonStart, buttonClose });
            // 
            // OperateCoatCheckForm
            // 
            this.ClientSize = new Size(462, bottom + 44);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "OperateCoatCheckForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private readonly List<Label> labels = new List<Label>();
        private readonly List<TextBox> numberBoxes = new List<TextBox>();
        private ComboBox comboBoxMoveMode;
        private ComboBox comboBoxDirection;
        private TextBox textBoxAngle;
        private TextBox textBoxLength;
        private TextBox textBoxStartX;
        private TextBox textBoxStartY;
        private TextBox textBoxPitch;
        private TextBox textBoxBoardThick;
        private TextBox textBoxHeight;
        private TextBox textBoxSpeed;
        private TextBox textBoxOffset;
        private CheckBox checkBoxOffsetUse;
        private TextBox textBoxWaitTime;
        private CheckBox checkBoxWaitTimeUse;
        private TextBox textBoxValveOnDelay;
        private TextBox textBoxValveOffDelay;
        private Button buttonSave;
        private Button buttonStart;
        private Button buttonClose;
    }
}
