/*
 * A dialog that copies the prohibited areas handed to it and adds the copies to the calling work
 * screen's ProhibitedAreas list, optionally removing the originals. Text boxes filter keystrokes
 * and then check ranges in their Validating handlers. OKButton_Click can therefore parse the box
 * texts directly: it optionally rotates every original once with RotateCopy, then calls OffsetCopy
 * once per requested copy. Every copy must fit inside the MachineCondition limits before anything
 * is added. LanguageSet fills all captions and messages from the global language table, so it must
 * run after InitializeComponent has created the controls.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Linq;

namespace DorlaLor
{
    /// <summary>
    /// 禁止領域を複製するためのフォーム
    /// </summary>
    public class ProhibitedAreaCopyForm : Form
    {
        #region Field

        /// <summary>
        /// Static, so every instance of this form shares it; each construction rebuilds its Button,
        /// Label and Msg arrays through LanguageSet.
        /// </summary>
        private static LanguageFormDefine _language;

        /// <summary>
        /// どの作業画面から呼ばれたか
        /// </summary>
        private WorkingDataForm _workingDataForm;

        /// <summary>
        /// 複製されるオリジナルの禁止領域達
        /// </summary>
        private IEnumerable<ProhibitedArea> _originalAreas;
        #endregion Field

        #region ctor

        /// <summary>
        /// 禁止領域を複製するためのフォーム
        /// </summary>
        /// <param name="workingDataForm">どの作業画面から呼ばれたか</param>
        /// <param name="prohibitedAreas">複製するオリジナルの禁止領域達</param>
        public ProhibitedAreaCopyForm(WorkingDataForm workingDataForm, IEnumerable<ProhibitedArea> prohibitedAreas)
        {
            // The controls must exist before LanguageSet writes their captions.
            InitializeComponent();
            _workingDataForm = workingDataForm;
            _originalAreas = prohibitedAreas;
            LanguageSet();
        }

        #endregion ctor

        #region event

        /// <summary>
        /// フォームロード時の処理
        /// </summary>
        private void DataCopyForm_Load(object sender, EventArgs e)
        {
            // These defaults are chosen so that each one passes its own Validating handler: one
            // copy, zero offset, and a rotation center at the origin.
            CopyNumTextBox.Text = "1";
            OffsetXTextBox.Text = "0.0";
            OffsetYTextBox.Text = "0.0";
            RotateCenterXTextBox.Text = "0.0";
            RotateCenterYTextBox.Text = "0.0";

            // Index 0 is the "90°" item, the first entry the designer adds.
            RotateAngleComboBox.SelectedIndex = 0;
            // The designer leaves the box unchecked, so checking it here raises CheckedChanged,
            // which disables the rotation controls. The lines below disable them again explicitly.
            NotRotateCheckBox.Checked = true;
            SelectInImageButton.Enabled = false;
            RotateCenterXTextBox.Enabled = false;
            RotateCenterYTextBox.Enabled = false;
            RotateAngleComboBox.Enabled = false;
        }

        #region テキストボックスのValidating

        /// <summary>
        /// The copy count and the rotation-center boxes reject '-'; only the two offset boxes
        /// accept it.
        /// </summary>
        private void CopyNumTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            RestrictKeyPress1(sender, e);
        }

        private void OffsetXTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            RestrictKeyPress2(sender, e);
        }

        private void OffsetYTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            RestrictKeyPress2(sender, e);
        }

        private void RotateCenterXTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            RestrictKeyPress1(sender, e);
        }

        private void RotateCenterYTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            RestrictKeyPress1(sender, e);
        }

        /// <summary>
        /// 数字(0-9)と小数点とバックスペースのみを入力可能にする処理
        /// </summary>
        private void RestrictKeyPress1(object sender, KeyPressEventArgs e)
        {
            // Key filtering only limits single characters, so text such as "1..2" can still be
            // typed; the Validating handlers' TryParse rejects it when focus leaves the box.
            if (e.KeyChar >= '0' && e.KeyChar <= '9')
            {
                return;
            }
            if (e.KeyChar == '\b')
            {
                return;
            }
            else if (e.KeyChar == '.')
            {
                return;
            }
            else
            {
                // Marking the event handled stops the character from reaching the text box.
                e.Handled = true;
            }
        }

        /// <summary>
        /// 数字(0-9)と小数点とバックスペースとマイナスのみを入力可能にする処理
        /// </summary>
        private void RestrictKeyPress2(object sender, KeyPressEventArgs e)
        {
            // Same as RestrictKeyPress1 plus '-', so offsets can move copies in the negative
            // direction.
            if (e.KeyChar >= '0' && e.KeyChar <= '9')
            {
                return;
            }
            if (e.KeyChar == '\b')
            {
                return;
            }
            else if (e.KeyChar == '.')
            {
                return;
            }
            else if (e.KeyChar == '-')
            {
                return;
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Runs when focus leaves the box. Cancel_Button has CausesValidation off, so pressing
        /// Cancel skips this check.
        /// </summary>
        private void CopyNumTextBox_Validating(object sender, CancelEventArgs e)
        {
            TextBox tBox = (TextBox)sender;

            int val;

            // A decimal such as "1.5" gets through the key filter but fails int.TryParse, so it is
            // reported here.
            if (!int.TryParse(tBox.Text, out val))
            {
                MessageBox.Show(_language.Msg[0], _language.Msg[90], MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.Cancel = true;
                return;
            }

            // Accepts 0 through 10 inclusive. With 0, the copy loop in OKButton_Click runs no
            // times and nothing is added.
            if (val > 10 || val < 0 )
            {
                MessageBox.Show(_language.Msg[2] + "\n" + _language.Msg[3] + "0 -10" + _language.Msg[4], _language.Msg[90], MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.Cancel = true;
                return;
            }

            // Rewrites the text in canonical form, e.g. "007" becomes "7".
            tBox.Text = val.ToString();
        }

        private void OffsetXTextBox_Validating(object sender, CancelEventArgs e)
        {
            // An offset is a relative shift, so its range is symmetric: from minus the upper limit
            // to plus the upper limit.
            TextBoxValidating(sender, e, MachineCondition.DXUpperLim, -MachineCondition.DXUpperLim);
        }

        private void OffsetYTextBox_Validating(object sender, CancelEventArgs e)
        {
            TextBoxValidating(sender, e, MachineCondition.DYUpperLim, -MachineCondition.DYUpperLim);
        }

        private void RotateCenterXTextBox_Validating(object sender, CancelEventArgs e)
        {
            // The rotation center is an absolute position, so it must lie between the machine's
            // lower and upper limits.
            TextBoxValidating(sender, e, MachineCondition.DXUpperLim, MachineCondition.DXLowerLim);
        }

        private void RotateCenterYTextBox_Validating(object sender, CancelEventArgs e)
        {
            TextBoxValidating(sender, e, MachineCondition.DYUpperLim, MachineCondition.DYLowerLim);
        }

        /// <summary>
        /// 数値を検証し、小数点以下1桁に切り捨てて表示する
        /// </summary>
        /// <param name="upperLimit">上限値</param>
        /// <param name="lowerLimit">下限値</param>
        private void TextBoxValidating(object sender, CancelEventArgs e, double upperLimit, double lowerLimit)
        {
            // Shared by the four coordinate boxes; the caller supplies the range that applies to
            // each box.
            TextBox tBox = (TextBox)sender;

            double val;

            if (!double.TryParse(tBox.Text, out val))
            {
                MessageBox.Show(_language.Msg[0], _language.Msg[90], MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.Cancel = true;
                return;
            }

            // Truncates toward zero to one decimal: 12.37 becomes 123.7, then 123, then 12.3, and
            // -12.37 becomes -12.3.
            val = Math.Truncate(val * 10) / 10;

            // The check uses the truncated value, so with an upper limit of 100, an entry of
            // 100.05 becomes 100.0 and passes.
            if (val > upperLimit || val < lowerLimit)
            {
                MessageBox.Show(_language.Msg[2] + "\n" + _language.Msg[3] + string.Format("{0}-{1} mm", lowerLimit, upperLimit) + _language.Msg[4], _language.Msg[90], MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.Cancel = true;
                return;
            }

            // The box always ends up showing exactly one decimal place, e.g. "5" is shown as
            // "5.0".
            tBox.Text = val.ToString("f1");
        }

        #endregion テキストボックスのValidating

        private void OKButton_Click(object sender, EventArgs e)
        {
            // Plain Parse is used because the Validating handlers have already accepted the box
            // texts.
            int copyNum = int.Parse(CopyNumTextBox.Text);

            // 複製対象の禁止領域達
            List<ProhibitedArea> areaList = null;

            // 回転複製する場合
            if (!NotRotateCheckBox.Checked)
            {
                double rotateCenterX = double.Parse(RotateCenterXTextBox.Text);
                double rotateCenterY = double.Parse(RotateCenterYTextBox.Text);
                // The selected item reads like "180°"; removing the degree sign leaves "180" for
                // parsing.
                double rotateAngle = double.Parse(RotateAngleComboBox.SelectedItem.ToString().Replace("°", ""));

                // 回転方向にコピーした物に置き換える
                areaList = RotateCopy(_originalAreas, rotateCenterX, rotateCenterY, rotateAngle).ToList();
            }

            // リストを解体しコピーを生成
            List<ProhibitedArea> newAreaList = new List<ProhibitedArea>();
            // The loop counts from 1, so copy i is shifted by i times the offset. For example, an
            // X offset of 5.0 with 3 copies gives shifts of 5.0, 10.0 and 15.0.
            for (int i = 1; i <= copyNum; i++)
            {
                double offsetX = double.Parse(OffsetXTextBox.Text) * i;
                double offsetY = double.Parse(OffsetYTextBox.Text) * i;

                // areaList stays null when rotation is off, so the originals are offset directly.
                // With rotation on, each offset copy starts from the rotated set.
                newAreaList.AddRange(OffsetCopy(areaList ?? _originalAreas, offsetX, offsetY));
            }

            // はみ出している場合
            RectangleF machineSize = new RectangleF((float)MachineCondition.DXLowerLim, (float)MachineCondition.DYLowerLim, (float)(MachineCondition.DXUpperLim - MachineCondition.DXLowerLim), (float)(MachineCondition.DYUpperLim - MachineCondition.DYLowerLim));

            // Every copy is checked before ProhibitedAreas is changed. If any copy falls outside
            // the machine rectangle, the method returns with nothing added and the dialog stays
            // open.
            foreach (ProhibitedArea proArea in newAreaList)
            {
                if (!machineSize.Contains(proArea.Rectangle))
                {
                    MessageBox.Show(_language.Msg[6], _language.Msg[90], MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            // The new copies go straight into the calling form's live list.
            _workingDataForm.ProhibitedAreas.AddRange(newAreaList);

            // 切り取りにチェックしているならオリジナルを削除
            if (CutCheckBox.Checked)
            {
                // The originals are removed only after the copies have been added. With 0 copies
                // this still removes them.
                foreach (ProhibitedArea ProArea in _originalAreas)
                {
                    _workingDataForm.ProhibitedAreas.Remove(ProArea);
                }
            }

            MessageBox.Show(_language.Msg[8], "", MessageBoxButtons.OK, MessageBoxIcon.None);
            // Setting DialogResult closes the form when it was opened with ShowDialog.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// SelectInImageButtonが押された時の処理
        /// </summary>
        private void SelectInImageButton_Click(object sender, EventArgs e)
        {
            // Lets the user pick the rotation center on the image instead of typing it; message 12
            // is passed to the picker.
            WorkInImageForm workInImageForm = new WorkInImageForm(_workingDataForm, _language.Msg[12]);
            workInImageForm.ShowDialog();
            workInImageForm.Dispose();
            // Returns without changes when the picker reports that no point was selected.
            if (!workInImageForm.IsSelected)
            {
                return;
            }
            float x = workInImageForm.SelectedPoint.X;
            float y = workInImageForm.SelectedPoint.Y;

            // The picked point must lie within the same machine limits that
            // RotateCenterXTextBox_Validating applies.
            if (x > MachineCondition.DXUpperLim || x < MachineCondition.DXLowerLim)
            {
                MessageBox.Show(_language.Msg[10], _language.Msg[90], MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (y > MachineCondition.DYUpperLim || y < MachineCondition.DYLowerLim)
            {
                MessageBox.Show(_language.Msg[10], _language.Msg[90], MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            //TextBoxに表示する
            RotateCenterXTextBox.Text = workInImageForm.SelectedPoint.X.ToString("f1");
            // These texts are set directly rather than typed, so they are already formatted to one
            // decimal.
            RotateCenterYTextBox.Text = workInImageForm.SelectedPoint.Y.ToString("f1");
        }

        /// <summary>
        /// NotRotateCheckBoxがチェックされたときの動作
        /// </summary>
        private void NotRotateCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Rotation center, picker button and angle are usable only while "do not rotate" is
            // cleared.
            if (((CheckBox)sender).Checked)
            {
                SelectInImageButton.Enabled = false;
                RotateCenterXTextBox.Enabled = false;
                RotateCenterYTextBox.Enabled = false;
                RotateAngleComboBox.Enabled = false;
            }
            else
            {
                SelectInImageButton.Enabled = true;
                RotateCenterXTextBox.Enabled = true;
                RotateCenterYTextBox.Enabled = true;
                RotateAngleComboBox.Enabled = true;
            }
        }

        #endregion event

        #region method

        /// <summary>
        /// 一つ以上の禁止領域をオフセットコピーする
        /// </summary>
        /// <param name="baseAreas">オフセットコピーの基準になるエリア群</param>
        /// <param name="offsetX">X方向にどれだけずらすか</param>
        /// <param name="offsetY">Y方向にどれだけずらすか</param>
        /// <returns>コピーされたリスト</returns>
        private IEnumerable<ProhibitedArea> OffsetCopy(IEnumerable<ProhibitedArea> baseAreas, double offsetX, double offsetY)
        {
            // Returns a new list and leaves baseAreas untouched.
            List<ProhibitedArea> newAreaList = new List<ProhibitedArea>();

            foreach (ProhibitedArea ProArea in baseAreas)
            {
                // Each copy is rebuilt from two opposite corners moved by the same offset.
                // Rounding to 0.1 keeps coordinates on the one-decimal grid the text boxes use.
                float smallXSmallY_X = (float)Math.Round((ProArea.SmallXSmallY.X + offsetX), 1);
                float largeXLargeY_X = (float)Math.Round((ProArea.LargeXLargeY.X + offsetX), 1);
                float smallXSmallY_Y = (float)Math.Round((ProArea.SmallXSmallY.Y + offsetY), 1);
                float largeXLargeY_Y = (float)Math.Round((ProArea.LargeXLargeY.Y + offsetY), 1);
                // Arguments are passed in the order x1, x2, y1, y2.
                newAreaList.Add(new ProhibitedArea(smallXSmallY_X, largeXLargeY_X, smallXSmallY_Y, largeXLargeY_Y));
            }
            return newAreaList;
        }

        /// <summary>
        /// 一つ以上の禁止領域を回転コピーする
        /// </summary>
        /// <param name="baseAreas">回転コピーの基準になるエリア群</param>
        /// <param name="centerX">回転軸の基準X</param>
        /// <param name="centerY">回転軸の基準Y</param>
        /// <param name="angle">90, 180, 270のどちらか</param>
        /// <returns>回転コピーされた禁止領域達</returns>
        private IEnumerable<ProhibitedArea> RotateCopy(IEnumerable<ProhibitedArea> baseAreas, double centerX, double centerY, double angle)
        {
            // Any angle other than 90, 180 or 270 matches no branch, so that area produces no
            // copy. The combo box offers only those three values.
            List<ProhibitedArea> newAreaList = new List<ProhibitedArea>();

            foreach (ProhibitedArea proArea in baseAreas)
            {
                // Each case rotates one pair of opposite corners. A quarter-turn rotation maps an
                // axis-aligned rectangle to another axis-aligned rectangle, so the two rotated
                // corners are enough to rebuild it.
                if (angle == 90)
                {
                    double r2 = Math.Sqrt(Math.Pow(proArea.SmallXLargeY.X - centerX, 2.0) + Math.Pow(proArea.SmallXLargeY.Y - centerY, 2.0));
                    // Converts the corner to polar form around the center and subtracts the angle
                    // in degrees. Example: center (0,0) and corner (10,0) at 90 give r = 10 and
                    // theta = -90, so the corner maps to (0, -10).
                    double theta2 = Math.Atan2(proArea.SmallXLargeY.Y - centerY, proArea.SmallXLargeY.X - centerX) * 180 / Math.PI - angle;
                    // Rounding to one decimal removes tiny trigonometric residues, such as
                    // cos(-90°) coming out near 6e-16 instead of 0.
                    float posX1 = (float)Math.Round(((r2 * Math.Cos(theta2 * Math.PI / 180.0)) + centerX), 1);
                    float posY1 = (float)Math.Round(((r2 * Math.Sin(theta2 * Math.PI / 180.0)) + centerY), 1);

                    double r4 = Math.Sqrt(Math.Pow(proArea.LargeXSmallY.X - centerX, 2.0) + Math.Pow(proArea.LargeXSmallY.Y - centerY, 2.0));
                    double theta4 = Math.Atan2(proArea.LargeXSmallY.Y - centerY, proArea.LargeXSmallY.X - centerX) * 180 / Math.PI - angle;
                    float posX2 = (float)Math.Round(((r4 * Math.Cos(theta4 * Math.PI / 180.0)) + centerX), 1);
                    float posY2 = (float)Math.Round(((r4 * Math.Sin(theta4 * Math.PI / 180.0)) + centerY), 1);

                    // posX1/posY1 come from one rotated corner and posX2/posY2 from the other, in
                    // the same x1, x2, y1, y2 argument order that OffsetCopy uses.
                    newAreaList.Add(new ProhibitedArea(posX1, posX2, posY1, posY2));
                }
                else if (angle == 180)
                {
                    double r1 = Math.Sqrt(Math.Pow(proArea.LargeXLargeY.X - centerX, 2.0) + Math.Pow(proArea.LargeXLargeY.Y - centerY, 2.0));
                    double theta1 = Math.Atan2(proArea.LargeXLargeY.Y - centerY, proArea.LargeXLargeY.X - centerX) * 180 / Math.PI - angle;
                    float posX1 = (float)Math.Round(((r1 * Math.Cos(theta1 * Math.PI / 180.0)) + centerX), 1);
                    float posY1 = (float)Math.Round(((r1 * Math.Sin(theta1 * Math.PI / 180.0)) + centerY), 1);

                    double r3 = Math.Sqrt(Math.Pow(proArea.SmallXSmallY.X - centerX, 2.0) + Math.Pow(proArea.SmallXSmallY.Y - centerY, 2.0));
                    double theta3 = Math.Atan2(proArea.SmallXSmallY.Y - centerY, proArea.SmallXSmallY.X - centerX) * 180 / Math.PI - angle;
                    float posX2 = (float)Math.Round(((r3 * Math.Cos(theta3 * Math.PI / 180.0)) + centerX), 1);
                    float posY2 = (float)Math.Round(((r3 * Math.Sin(theta3 * Math.PI / 180.0)) + centerY), 1);

                    newAreaList.Add(new ProhibitedArea(posX1, posX2, posY1, posY2));
                }
                else if (angle == 270)
                {
                    double r1 = Math.Sqrt(Math.Pow(proArea.LargeXSmallY.X - centerX, 2.0) + Math.Pow(proArea.LargeXSmallY.Y - centerY, 2.0));
                    double theta1 = Math.Atan2(proArea.LargeXSmallY.Y - centerY, proArea.LargeXSmallY.X - centerX) * 180 / Math.PI - angle;
                    float posX1 = (float)Math.Round(((r1 * Math.Cos(theta1 * Math.PI / 180.0)) + centerX), 1);
                    float posY1 = (float)Math.Round(((r1 * Math.Sin(theta1 * Math.PI / 180.0)) + centerY), 1);

                    double r3 = Math.Sqrt(Math.Pow(proArea.SmallXLargeY.X - centerX, 2.0) + Math.Pow(proArea.SmallXLargeY.Y - centerY, 2.0));
                    double theta3 = Math.Atan2(proArea.SmallXLargeY.Y - centerY, proArea.SmallXLargeY.X - centerX) * 180 / Math.PI - angle;
                    float posX2 = (float)Math.Round(((r3 * Math.Cos(theta3 * Math.PI / 180.0)) + centerX), 1);
                    float posY2 = (float)Math.Round(((r3 * Math.Sin(theta3 * Math.PI / 180.0)) + centerY), 1);

                    newAreaList.Add(new ProhibitedArea(posX1, posX2, posY1, posY2));
                }
            }

            return newAreaList;
        }

        /// <summary>
        /// Loads this form's button, label and message texts for the selected language into
        /// _language and applies the captions to the controls.
        /// </summary>
        private void LanguageSet()
        {
            string LangLine = "";               // 読み込んだ言語定義の一行を保存する変数
            int intLF = 0;                      // 改行位置ポインタ
            int i;

            // 言語定義を画面の表示変数にコピー
            int nFormID = 31;                                                                   // 定義用フォームID = 31.ProhibitedAreaCopyForm
            int nLanguage = GlobalClass1.m_Language.SelectLanguage;                             // 言語選択 0:日本語 1:英語 2:中国語

            // Each array holds define.languageElementMax entries; the indexes used below, up to
            // Label[99], must be smaller than that.
            _language.Button = new string[define.languageElementMax];
            _language.Label = new string[define.languageElementMax];
            _language.Msg = new string[define.languageElementMax];

            for(i = 0; i < define.languageElementMax; i++)
            {
                _language.Button[i] = "";
                _language.Label[i] = "";
                _language.Msg[i] = "";
            }

            for (i = 0; i < define.languageElementMax; i++)
            {
                LangLine = GlobalClass1.m_Language.Form[nFormID, nLanguage].Button[i];
                while (true)
                {
                    // Each "<LF>" marker becomes "\r\n". For example, "A<LF>B" is built as "A"
                    // plus "\r\n", and then "B" once no marker remains.
                    intLF = LangLine.IndexOf("<LF>");
                    if (intLF > -1)				// 改行コードを発見
                    {
                        _language.Button[i] += LangLine.Substring(0, intLF);
                        _language.Button[i] += "\r\n";
                        // 4 is the length of "<LF>", so the marker itself is dropped along with
                        // the text before it.
                        LangLine = LangLine.Remove(0, intLF + 4);
                    }
                    else
                    {
                        if (LangLine.Length > 0)
                        {
                            _language.Button[i] += LangLine;
                        }
                        break;                  // 改行が見つからないので行の処理を終了
                    }
                }
            }

            OKButton.Text = _language.Button[0];
            Cancel_Button.Text = _language.Button[1];
            SelectInImageButton.Text = _language.Button[2];

            // Labels are copied as they are, so no "<LF>" conversion applies to them.
            for (i = 0; i < define.languageElementMax; i++)
            {
                _language.Label[i] = GlobalClass1.m_Language.Form[nFormID, nLanguage].Label[i];
            }

            // Label 99 is the window title; labels 0 through 6 are the visible captions.
            Text = _language.Label[99];
            NumberLabel.Text = _language.Label[0];
            OffsetGroup.Text = _language.Label[1];
            RotateGroup.Text = _language.Label[2];
            NotRotateCheckBox.Text = _language.Label[3];
            RotateCenterLabel.Text = _language.Label[4];
            RotateAngleLabel.Text = _language.Label[5];
            CutCheckBox.Text = _language.Label[6];

            for (i = 0; i < define.languageElementMax; i++)
            {
                // Messages receive the same "<LF>" conversion as buttons, because the MessageBox
                // calls above display them.
                LangLine = GlobalClass1.m_Language.Form[nFormID, nLanguage].Msg[i];
                while (true)
                {
                    intLF = LangLine.IndexOf("<LF>");
                    if (intLF > -1)
                    {
                        _language.Msg[i] += LangLine.Substring(0, intLF);
                        _language.Msg[i] += "\r\n";
                        LangLine = LangLine.Remove(0, intLF + 4);
                    }
                    else
                    {
                        if (LangLine.Length > 0)
                        {
                            _language.Msg[i] += LangLine;
                        }
                        break;
                    }
                }
            }
        }

        #endregion method

        #region 自動生成されたメソッド

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the component container only when called from Dispose() and only when a
            // container exists, then lets the base Form release the controls.
            if (disposing && (_components != null))
            {
                _components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region IContainer _components

        /// <summary>
        /// Stays null because InitializeComponent never creates a container, so Dispose skips it.
        /// </summary>
        private IContainer _components = null;

        #endregion IContainer _components

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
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
            this.NumberLabel.Location = new System.Drawing.Point(14, 19);
            this.NumberLabel.Name = "NumberLabel";
            this.NumberLabel.Size = new System.Drawing.Size(50, 13);
            this.NumberLabel.TabIndex = 2;
            this.NumberLabel.Text = "コピー数";
            //
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.Location = new System.Drawing.Point(36, 74);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(22, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "X：";
            //
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.Location = new System.Drawing.Point(141, 74);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(22, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "Y：";
            //
            // CopyNumTextBox
            // 
            this.CopyNumTextBox.Location = new System.Drawing.Point(109, 17);
            this.CopyNumTextBox.Name = "CopyNumTextBox";
            this.CopyNumTextBox.Size = new System.Drawing.Size(40, 19);
            this.CopyNumTextBox.TabIndex = 3;
            this.CopyNumTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CopyNumTextBox_KeyPress);
            this.CopyNumTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.CopyNumTextBox_Validating);
            //
            // OffsetXTextBox
            // 
            this.OffsetXTextBox.Location = new System.Drawing.Point(57, 72);
            this.OffsetXTextBox.Name = "OffsetXTextBox";
            this.OffsetXTextBox.Size = new System.Drawing.Size(40, 19);
            this.OffsetXTextBox.TabIndex = 6;
            this.OffsetXTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OffsetXTextBox_KeyPress);
            this.OffsetXTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.OffsetXTextBox_Validating);
            //
            // OffsetYTextBox
            // 
            this.OffsetYTextBox.Location = new System.Drawing.Point(162, 72);
            this.OffsetYTextBox.Name = "OffsetYTextBox";
            this.OffsetYTextBox.Size = new System.Drawing.Size(40, 19);
            this.OffsetYTextBox.TabIndex = 9;
            this.OffsetYTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OffsetYTextBox_KeyPress);
            this.OffsetYTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.OffsetYTextBox_Validating);
            //
            // OKButton
            // 
            this.OKButton.Location = new System.Drawing.Point(124, 311);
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
            this.Cancel_Button.Location = new System.Drawing.Point(188, 311);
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
            this.label6.Location = new System.Drawing.Point(208, 79);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(23, 12);
            this.label6.TabIndex = 10;
            this.label6.Text = "mm";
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
            this.CutCheckBox.Location = new System.Drawing.Point(12, 278);
            this.CutCheckBox.Name = "CutCheckBox";
            this.CutCheckBox.Size = new System.Drawing.Size(159, 17);
            this.CutCheckBox.TabIndex = 12;
            this.CutCheckBox.Text = "元の禁止領域を削除する";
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
            this.label10.Location = new System.Drawing.Point(103, 79);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(23, 12);
            this.label10.TabIndex = 7;
            this.label10.Text = "mm";
            //
            // OffsetGroup
            //
            this.OffsetGroup.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.OffsetGroup.Location = new System.Drawing.Point(12, 46);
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
            this.RotateGroup.Location = new System.Drawing.Point(12, 117);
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
            // ProhibitedAreaCopyForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(259, 346);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.CutCheckBox);
            this.Controls.Add(this.Cancel_Button);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.OffsetYTextBox);
            this.Controls.Add(this.OffsetXTextBox);
            this.Controls.Add(this.CopyNumTextBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.NumberLabel);
            this.Controls.Add(this.OffsetGroup);
            this.Controls.Add(this.RotateGroup);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximumSize = new System.Drawing.Size(275, 385);
            this.MinimumSize = new System.Drawing.Size(275, 385);
            this.Name = "ProhibitedAreaCopyForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "禁止領域コピー";
            this.Load += new System.EventHandler(this.DataCopyForm_Load);
            this.RotateGroup.ResumeLayout(false);
            this.RotateGroup.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Controls created in InitializeComponent; the numbered label fields only show fixed texts
        /// such as "X：" and "mm" and are never touched by the event code.
        /// </summary>
        private Label NumberLabel;
        private Label label3;
        private Label label4;
        private TextBox CopyNumTextBox;
        private TextBox OffsetXTextBox;
        private TextBox OffsetYTextBox;
        private Button OKButton;
        private Button Cancel_Button;
        private Label label6;
        private Label RotateCenterLabel;
        private Label label2;
        private Label label7;
        private CheckBox CutCheckBox;
        private Label RotateAngleLabel;
        private TextBox RotateCenterXTextBox;
        private TextBox RotateCenterYTextBox;
        private Label label9;
        private Button SelectInImageButton;
        private ComboBox RotateAngleComboBox;
        private Label label5;
        private Label label10;
        private GroupBox OffsetGroup;
        private GroupBox RotateGroup;
        private CheckBox NotRotateCheckBox;

        #endregion Windows フォーム デザイナで生成されたコード

        #endregion 自動生成されたメソッド
    }
}
