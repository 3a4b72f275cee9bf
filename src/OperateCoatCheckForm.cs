using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DorlaLor
{
    /// <summary>
    /// 塗布状態確認: 塗布チェックデータ（CoatingData.xml）を編集・保存し、確認用の塗布動作を装置に送る
    /// </summary>
    public partial class OperateCoatCheckForm : Form
    {
        private const int formNo = 4;
        private static LanguageFormDefine language;
        private readonly OperateForm operateForm;
        private readonly MainForm mainForm;

        public OperateCoatCheckForm(OperateForm fm, MainForm main)
        {
            operateForm = fm;
            mainForm = main;
            InitializeComponent();
            languageSet();
            DataSet();
        }

        private void languageSet()
        {
            language = MainForm.LanguageRead(formNo);
            this.Text = language.Label[0];
            labelMoveMode.Text = language.Label[1];
            labelDirection.Text = language.Label[2];
            labelAngle.Text = language.Label[3];
            labelLength.Text = language.Label[4];
            labelStartX.Text = language.Label[5];
            labelStartY.Text = language.Label[6];
            labelPitch.Text = language.Label[7];
            labelBoardThick.Text = language.Label[8];
            labelHeight.Text = language.Label[9];
            labelSpeed.Text = language.Label[10];
            labelOffset.Text = language.Label[11];
            labelWaitTime.Text = language.Label[12];
            labelValveOnDelay.Text = language.Label[13];
            labelValveOffDelay.Text = language.Label[14];
            comboBoxMoveMode.Items.AddRange(new object[] { language.Label[20], language.Label[21] });
            comboBoxDirection.Items.AddRange(new object[] { language.Label[22], language.Label[23] });
            checkBoxOffsetUse.Text = language.Label[24];
            checkBoxWaitTimeUse.Text = language.Label[24];
            buttonSave.Text = language.Button[0];
            buttonStart.Text = language.Button[1];
            buttonClose.Text = language.Button[2];
        }

        /// <summary>
        /// 塗布チェックデータを画面に表示する
        /// </summary>
        private void DataSet()
        {
            coatCheckDataDefine data = GlobalClass1.m_CoatCheckData;
            comboBoxMoveMode.SelectedIndex = data.MoveMode == 1 ? 1 : 0;
            comboBoxDirection.SelectedIndex = data.Direction == 1 ? 1 : 0;
            textBoxAngle.Text = data.Angle.ToString();
            textBoxLength.Text = data.Length;
            textBoxStartX.Text = data.StartX;
            textBoxStartY.Text = data.StartY;
            textBoxPitch.Text = data.Pitch;
            textBoxBoardThick.Text = data.BoardThick;
            textBoxHeight.Text = data.Height;
            textBoxSpeed.Text = data.Speed;
            textBoxOffset.Text = data.Offset;
            checkBoxOffsetUse.Checked = data.OffsetUse;
            textBoxWaitTime.Text = data.WaitTime;
            checkBoxWaitTimeUse.Checked = data.WaitTimeUse;
            textBoxValveOnDelay.Text = data.valveOnDelayTime;
            textBoxValveOffDelay.Text = data.valveOffDelayTime;
        }

        /// <summary>
        /// 画面の値を塗布チェックデータにする（数値でない値があれば false）
        /// </summary>
        private bool DataGet()
        {
            int angle;
            double number;
            TextBox[] numberBoxes = { textBoxLength, textBoxStartX, textBoxStartY, textBoxPitch, textBoxBoardThick, textBoxHeight, textBoxSpeed,
                textBoxOffset, textBoxWaitTime, textBoxValveOnDelay, textBoxValveOffDelay };
            foreach (TextBox box in numberBoxes)
            {
                if (!double.TryParse(box.Text, out number))
                {
                    MessageBox.Show(language.Msg[0], language.Msg[90]);
                    box.Focus();
                    return false;
                }
            }
            if (!int.TryParse(textBoxAngle.Text, out angle))
            {
                MessageBox.Show(language.Msg[0], language.Msg[90]);
                textBoxAngle.Focus();
                return false;
            }
            GlobalClass1.m_CoatCheckData.MoveMode = comboBoxMoveMode.SelectedIndex;
            GlobalClass1.m_CoatCheckData.Direction = comboBoxDirection.SelectedIndex;
            GlobalClass1.m_CoatCheckData.Angle = angle;
            GlobalClass1.m_CoatCheckData.Length = textBoxLength.Text;
            GlobalClass1.m_CoatCheckData.StartX = textBoxStartX.Text;
            GlobalClass1.m_CoatCheckData.StartY = textBoxStartY.Text;
            GlobalClass1.m_CoatCheckData.Pitch = textBoxPitch.Text;
            GlobalClass1.m_CoatCheckData.BoardThick = textBoxBoardThick.Text;
            GlobalClass1.m_CoatCheckData.Height = textBoxHeight.Text;
            GlobalClass1.m_CoatCheckData.Speed = textBoxSpeed.Text;
            GlobalClass1.m_CoatCheckData.Offset = textBoxOffset.Text;
            GlobalClass1.m_CoatCheckData.OffsetUse = checkBoxOffsetUse.Checked;
            GlobalClass1.m_CoatCheckData.WaitTime = textBoxWaitTime.Text;
            GlobalClass1.m_CoatCheckData.WaitTimeUse = checkBoxWaitTimeUse.Checked;
            GlobalClass1.m_CoatCheckData.valveOnDelayTime = textBoxValveOnDelay.Text;
            GlobalClass1.m_CoatCheckData.valveOffDelayTime = textBoxValveOffDelay.Text;
            return true;
        }

        private static string Number(double value)
        {
            return value.ToString("0.0##", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// 確認用の塗布動作（Saver と同じ Gコード）: 1方向は X 方向に1本、2方向は Pitch だけ Y にずらした2本目を Angle 度で塗る
        /// </summary>
        internal static List<string> CreateCheckProgram(coatCheckDataDefine data)
        {
            double length = double.Parse(data.Length), pitch = double.Parse(data.Pitch);
            double z = double.Parse(data.BoardThick) + double.Parse(data.Height);
            double runUp = data.OffsetUse ? double.Parse(data.Offset) : 0d;
            double[] angles = data.Direction == 1 ? new double[] { 0d, data.Angle } : new double[] { 0d };
            string speed = " F" + data.Speed;

            List<string> program = new List<string> { "%", OperateForm.GetTraceCommand(), "G00 Z50.0" };
            for (int i = 0; i < angles.Length; i++)
            {
                double cos = Math.Cos(angles[i] * Math.PI / 180d), sin = Math.Sin(angles[i] * Math.PI / 180d);
                double sx = double.Parse(data.StartX), sy = double.Parse(data.StartY) + pitch * i;
                double ex = sx + length * cos, ey = sy + length * sin;
                double rx = sx - runUp * cos, ry = sy - runUp * sin;
                program.Add("G00 X" + Number(rx) + " Y" + Number(ry) + " Z50.0");
                program.Add("G01 X" + Number(rx) + " Y" + Number(ry) + " Z" + Number(z) + speed);
                if (data.WaitTimeUse)
                {
                    program.Add("G04 P" + data.WaitTime);
                }
                if (data.MoveMode == 1)
                {
                    program.Add("G100 X" + Number(sx) + " Y" + Number(sy) + " U" + Number(ex) + " V" + Number(ey) + speed);
                }
                else
                {
                    program.Add("G01 X" + Number(ex) + " Y" + Number(ey) + speed
                        + " P" + (double.Parse(data.valveOnDelayTime) / 1000.0).ToString("f3", CultureInfo.InvariantCulture)
                        + " Q" + (double.Parse(data.valveOffDelayTime) / 1000.0).ToString("f3", CultureInfo.InvariantCulture));
                }
                program.Add("G00 X" + Number(ex) + " Y" + Number(ey) + " Z50.0");
            }
            program.Add("M30");
            program.Add("%");
            return program;
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            if (DataGet())
            {
                GlobalClass1.CoatingFileWrite();
            }
        }

        private void buttonStart_Click(object sender, EventArgs e)
        {
            if (!operateForm.coatCheckStartOk)
            {
                MessageBox.Show(language.Msg[1], language.Msg[90]);
                return;
            }
            if (!DataGet())
            {
                return;
            }
            List<string> program = CreateCheckProgram(GlobalClass1.m_CoatCheckData);

            // 操作画面と同じ手順: PC-IP 設定（UDP）→ データポートで送信
            Cursor.Current = Cursors.WaitCursor;
            operateForm.UdpPortOpen();
            if (!GlobalClass1.m_UdpPortOpen)
            {
                return;
            }
            operateForm.UdpPcIpSet();
            operateForm.UdpPortClose();
            if (GlobalClass1.m_UdpReceive == "")
            {
                return;
            }
            operateForm.TcpPortOpen();
            if (!GlobalClass1.m_TcpPortOpen)
            {
                return;
            }
            string lineEnd = OperateForm.GetLineEnd();
            int delay = int.Parse(GlobalClass1.m_TcpDataSendDelay);
            mainForm.progressBarInit(program.Count);
            foreach (string line in program)
            {
                if (!operateForm.SendLine(line + lineEnd, delay))
                {
                    break;
                }
            }
            operateForm.TcpPortClose();
            mainForm.progressBarInit(100);
            Cursor.Current = Cursors.Default;
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
