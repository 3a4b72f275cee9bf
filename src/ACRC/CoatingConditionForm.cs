/*
 * Shows a fixed-size dialog that edits the static coating settings kept in CoatingCondition:
 * speed, acceleration, nozzle type, coating width and height, front and back deviation, and the
 * valve ON/OFF timers. The constructor builds the controls and then fills the shared _language
 * table with captions and messages for the selected language. Load then copies the current
 * settings into the text boxes and the combo box. Key presses are limited to numeric characters,
 * and each editable box's Validating handler parses, truncates and range-checks its value, keeping
 * focus on error. OK checks the front/back gap, writes every value back and sets DialogResult.OK,
 * while Cancel skips validation and closes with DialogResult.Cancel.
 */
using System;
using System.Windows.Forms;

namespace DorlaLor
{
    /// <summary>
    /// Holds no setting values of its own. The text boxes are the working copy until
    /// ChangeButton_Click writes them back to CoatingCondition, so closing with Cancel leaves
    /// CoatingCondition untouched.
    /// </summary>
    public class CoatingConditionForm : Form
    {
        /// <summary>
        /// Static, so every instance of this form shares one set of arrays, and each constructor
        /// call rebuilds them through LanguageSet.
        /// </summary>
        private static LanguageFormDefine _language;
        private System.ComponentModel.IContainer components;
        private Button ChangeButton;
        private Button Cancel_Button;
        private Label NozuleBoardGapLabel;
        private Label CoatWidthLabel;
        private Label NozuleTypeLabel;
        private Label DeviationLabel;
        private Label InitialSpeedLabel;
        private TextBox InitialSpeedTextBox;
        private TextBox FrontDeviationTextBox;
        private Label AccelerationLabel;
        private Label SControlTimeLabel;
        private GroupBox AxisMovementGroup;
        private GroupBox CoatNozuleGroup;
        private Label label6;
        private GroupBox ConstantSpeedCoatingGroup;
        private Label label11;
        private Label label10;
        private TextBox SControlTimeTextBox;
        private TextBox AccelerationTextBox;
        private TextBox CoatingHeightTextBox;
        private TextBox CoatingWidthTextBox;
        private Label label13;
        private Label label12;
        private ComboBox NozuleTypeComboBox;
        private Label label17;
        private Label BackLabel;
        private Label FrontLabel;
        private Label label14;
        private TextBox BackDeviationTextBox;
        private GroupBox NonConstantSpeedCoatingGroup;
        private Label label2;
        private TextBox ONTimerTextBox;
        private Label TimerLabel;
        private Label OFFTimerLabel;
        private Label ONTimerLabel;
        private TextBox OFFTimerTextBox;
        private Label label1;

        /// <summary>
        /// Evaluated when the instance is created, before the constructor body runs. "Film" maps to
        /// 0 and any other nozzle type maps to 1, which matches the order of the two combo items
        /// added in LanguageSet.
        /// </summary>
        private int _nozuleTypeIndex = (CoatingCondition.NozuleType == "Film") ? 0 : 1;

        /// <summary>
        /// InitializeComponent must run first because LanguageSet writes to the controls it creates
        /// and adds the combo items that Load later selects by index.
        /// </summary>
        public CoatingConditionForm()
        {
            InitializeComponent();

            //言語情報設定
            LanguageSet();
        }

        //ダイアログ起動時
        private void CoatingConditionForm_Load(object sender, EventArgs e)
        {
            //パラメータ設定
            this.InitialSpeedTextBox.Text = CoatingCondition.InitialSpeed.ToString("f1");
            this.FrontDeviationTextBox.Text = CoatingCondition.FrontDeviation.ToString("f1");
            this.BackDeviationTextBox.Text = CoatingCondition.BackDeviation.ToString("f1");
            this.AccelerationTextBox.Text = CoatingCondition.Acceleration.ToString("f1");
            // Written without the "f1" format used by the other boxes. The box is disabled below
            // and is never read back in ChangeButton_Click, so this value is display only.
            this.SControlTimeTextBox.Text = CoatingCondition.SControlTime.ToString();
            this.CoatingWidthTextBox.Text = CoatingCondition.CoatingWidth.ToString("f1");
            this.CoatingHeightTextBox.Text = CoatingCondition.CoatingHeight.ToString("f1");
            this.ONTimerTextBox.Text = CoatingCondition.ONTimer.ToString();
            this.OFFTimerTextBox.Text = CoatingCondition.OFFTimer.ToString();
            // The constructor has already added the two items through LanguageSet, so index 0 or 1
            // is valid here. Setting SelectedIndex in code does not raise
            // SelectionChangeCommitted, so _nozuleTypeIndex keeps its value.
            this.NozuleTypeComboBox.SelectedIndex = this._nozuleTypeIndex;

            //S字制御時間は勝手に計算された値を変更できない
            SControlTimeTextBox.Enabled = false;

            //編集禁止設定
            AccelerationTextBox.Enabled = EditMainForm.IsEngineerUser;
        }

        //以下、TextBoxで禁止領域の文字をチェック
        private void InitialSpeedTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // All the KeyPress handlers except ONTimerTextBox_KeyPress forward to the same
            // RestrictKeyPress filter.
            this.RestrictKeyPress(sender, e);
        }

        private void FrontDeviationTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.RestrictKeyPress(sender, e);
        }

        private void BackDeviationTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.RestrictKeyPress(sender, e);
        }

        private void AccelerationTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.RestrictKeyPress(sender, e);
        }

        private void SControlTimeTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.RestrictKeyPress(sender, e);
        }

        private void CoatingWidthTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.RestrictKeyPress(sender, e);
        }

        private void CoatingHeightTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.RestrictKeyPress(sender, e);
        }

        /// <summary>
        /// Same filter as RestrictKeyPress, except that '-' is also let through for this box.
        /// </summary>
        private void ONTimerTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            //「0」～「9」のキーと「Back space」キー、「.」キー以外を禁止
            //「-」も許可
            if (e.KeyChar < '0' || '9' < e.KeyChar)
            {
                // 8 is the character code Backspace produces, so deleting still works.
                if (e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != '-')
                {
                    e.Handled = true; //イベントをキャンセル
                }
            }
        }

        private void OFFTimerTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.RestrictKeyPress(sender, e);
        }

        /// <summary>
        /// Setting Handled to true drops the typed character. Only keystrokes pass through here, so
        /// pasted text is not filtered, and the Validating handlers still have to reject text that
        /// fails to parse.
        /// </summary>
        private void RestrictKeyPress(object sender, KeyPressEventArgs e)
        {
            //「0」～「9」のキーと「Back space」キー、「.」キー以外を禁止
            if (e.KeyChar < '0' || '9' < e.KeyChar)
            {
                if (e.KeyChar != 8 && e.KeyChar != '.')
                {
                    e.Handled = true; //イベントをキャンセル
                }
            }
        }

        //以下、TextBoxからフォーカスが離れた時
        private void InitialSpeedTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The limits are passed upper first, then lower, which matches the parameter order of
            // TextBoxValidating.
            this.TextBoxValidating(sender, e, CoatingCondition.BaseSpeedMax, CoatingCondition.BaseSpeedMin);        
        }

        /// <summary>
        /// Snaps the width down to an even tenth of a millimetre before the range check. For 3.37,
        /// 33.7 truncates to 33, which is odd, so 32.7 is truncated to 32, giving 3.2. For 3.47, 34
        /// is even, so 34.7 truncates to 34, giving 3.4.
        /// </summary>
        private void CoatingWidthTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            //入力値を取得する
            TextBox textBox = (TextBox) sender;

            //textBoxがnullか空やと0、解析できない文字が混入していたらエラーを出す
            if (!Double.TryParse(textBox.Text, out double tryvalue))
            {
                //入力エラーメッセージウィンドウ
                MessageBox.Show(_language.Msg[0], _language.Msg[90], MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                // Cancelling the event keeps focus in this box until the text parses.
                e.Cancel = true;
                return;
            }

            //0.2mmピッチにそろえる（0.1mm単位で奇数の端数が出たら0.1mm切り下げてから小数点第一位以下を切り捨てる）
            double value = Math.Truncate(Math.Truncate(tryvalue * 10) % 2 > 0.01 ? tryvalue * 10 - 1 : tryvalue * 10) / 10;

            //値チェック
            if (value > CoatingCondition.CoatingWidthMax || CoatingCondition.CoatingWidthMin > value)
            {
                //入力エラーメッセージウィンドウ
                MessageBox.Show(_language.Msg[2] + "\n" +
                                _language.Msg[3] +
                                $"{CoatingCondition.CoatingWidthMin}-{CoatingCondition.CoatingWidthMax} mm" +
                                _language.Msg[4], _language.Msg[90], MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                // On rejection the box keeps the text as typed. Only an accepted value is
                // rewritten in its snapped, one-decimal form.
                e.Cancel = true;
                return;
            }

            //正常値だったらテキストボックスに切捨て後の値を反映する
            textBox.Text = value.ToString("f1");
        }

        private void CoatingHeightTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.TextBoxValidating(sender, e, CoatingCondition.CoatingHeightMax, CoatingCondition.CoatingHeightMin);
        }

        private void FrontDeviationTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.TextBoxValidating(sender, e, CoatingCondition.DeviationMax, CoatingCondition.DeviationMin);
        }

        private void BackDeviationTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.TextBoxValidating(sender, e, CoatingCondition.DeviationMax, CoatingCondition.DeviationMin);
        }

        /// <summary>
        /// Truncates toward zero to one decimal, then checks the result against the inclusive
        /// range. For example, 12.37 becomes 123.7, which truncates to 123, giving 12.3. The range
        /// message is built from Msg[2], a newline, Msg[3], "lower-upper mm" and Msg[4], with
        /// Msg[90] as the caption.
        /// </summary>
        private void TextBoxValidating(object sender, System.ComponentModel.CancelEventArgs e, double UpperLimit, double lowerLimit)
        {
            //入力値を取得する
            TextBox textBox = (TextBox)sender;

            //textBoxがnullか空やと0、解析できない文字が混入していたらエラーを出す
            if (!Double.TryParse(textBox.Text, out double tryvalue))
            {
                //入力エラーメッセージウィンドウ
                MessageBox.Show(_language.Msg[0], _language.Msg[90], MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                // An empty box fails TryParse too, so the user cannot leave the box blank.
                e.Cancel = true;
                return;
            }

            //小数点第一位以下を切り捨てる（小数点第二位以下を切り捨てることで弾く事ができる）
            //0.1mmピッチなので、0.1mmピッチ以下の端数が出たらエラーにすると分かりやすい
            double value = Math.Truncate(tryvalue*10) / 10;

            //値チェック
            if (value > UpperLimit || lowerLimit > value)
            {
                //入力エラーメッセージウィンドウ
                MessageBox.Show(_language.Msg[2] + "\n" +
                                _language.Msg[3] +
                                $"{lowerLimit}-{UpperLimit} mm" +
                                _language.Msg[4], _language.Msg[90], MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                // The limits are inclusive, so a value equal to either bound passes.
                e.Cancel = true;
                return;
            }

            //正常値だったらテキストボックスに小数点第一位以下切捨て後の値を反映する
            textBox.Text = value.ToString("f1");
        }

        //以下、コンボボックスの選択が変更された時
        private void NozuleTypeComboBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;
            // This event fires only when the user commits a choice. The stored index is applied
            // only when the OK button is pressed.
            this._nozuleTypeIndex = comboBox.SelectedIndex;
        }

        //以下、TextBoxからフォーカスが離れた時
        private void AccelerationTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            //入力値を取得する
            TextBox textBox = (TextBox)sender;

            //textBoxがnullか空やと0、解析できない文字が混入していたらエラーを出す
            if (!Double.TryParse(textBox.Text, out double tryvalue))
            {
                //入力エラーメッセージウィンドウ
                MessageBox.Show(_language.Msg[0], _language.Msg[90], MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                e.Cancel = true;
                return;
            }

            //小数点第一位以下を切り捨てる（小数点第二位以下を切り捨てることで弾く事ができる）
            //0.1mmピッチなので、0.1mmピッチ以下の端数が出たらエラーにすると分かりやすい
            double value = Math.Truncate(tryvalue * 10) / 10;

            //値チェック
            if (value > CoatingCondition.AccelerationMax || CoatingCondition.AccelerationMin > value)
            {
                //入力エラーメッセージウィンドウ
                MessageBox.Show(_language.Msg[2] + "\n" +
                                _language.Msg[3] +
                                $"{CoatingCondition.AccelerationMin}-{CoatingCondition.AccelerationMax} G" +
                                _language.Msg[4], _language.Msg[90], MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                // Same parse, truncate and range steps as TextBoxValidating, written inline so
                // that the message shows the G unit and the acceleration limits.
                e.Cancel = true;
                return;
            }

            //正常値だったらテキストボックスに小数点第一位以下切捨て後の値を反映する
            textBox.Text = value.ToString("f1");
        }

        /// <summary>
        /// Timer values are whole milliseconds. Any fraction is truncated toward zero before the
        /// range check, so 12.8 becomes 12 and the box then shows "12".
        /// </summary>
        private void ONTimerTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            //入力値を取得する
            TextBox textBox = (TextBox)sender;

            //textBoxがnullか空やと0、解析できない文字が混入していたらエラーを出す
            if (!Double.TryParse(textBox.Text, out double tryvalue))
            {
                //入力エラーメッセージウィンドウ
                MessageBox.Show(_language.Msg[0], _language.Msg[90], MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                e.Cancel = true;
                return;
            }

            //小数点以下を切り捨てる（0msecや21msec、msec単位で0.9など意味のない範囲を排除）
            double value = Math.Truncate(tryvalue);

            //値チェック
            if (value > CoatingCondition.ONTimerMax || CoatingCondition.ONTimerMin > value)
            {
                //入力エラーメッセージウィンドウ
                MessageBox.Show(_language.Msg[2] + "\n" +
                                _language.Msg[3] +
                                $"{CoatingCondition.ONTimerMin}-{CoatingCondition.ONTimerMax} msec" +
                                _language.Msg[4], _language.Msg[90], MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                e.Cancel = true;
                return;
            }

            //正常値だったらテキストボックスに小数点切捨て後の値を反映する
            textBox.Text = value.ToString();
        }

        /// <summary>
        /// Same steps as ONTimerTextBox_Validating, but against the OFF timer limits.
        /// </summary>
        private void OFFTimerTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            //入力値を取得する
            TextBox textBox = (TextBox)sender;

            //textBoxがnullか空やと0、解析できない文字が混入していたらエラーを出す
            if (!Double.TryParse(textBox.Text, out double tryvalue))
            {
                //入力エラーメッセージウィンドウ
                MessageBox.Show(_language.Msg[0], _language.Msg[90], MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                e.Cancel = true;
                return;
            }

            //小数点以下を切り捨てる（0msecや21msec、msec単位で0.9など意味のない範囲を排除）
            double value = Math.Truncate(tryvalue);

            //値チェック
            if (value > CoatingCondition.OFFTimerMax || CoatingCondition.OFFTimerMin > value)
            {
                //入力エラーメッセージウィンドウ
                MessageBox.Show(_language.Msg[2] + "\n" +
                                _language.Msg[3] +
                                $"{CoatingCondition.OFFTimerMin}-{CoatingCondition.OFFTimerMax} msec" +
                                _language.Msg[4], _language.Msg[90], MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                e.Cancel = true;
                return;
            }

            //正常値だったらテキストボックスに小数点切捨て後の値を反映する
            textBox.Text = value.ToString();
        }

        //変更ボタンが押された時
        private void ChangeButton_Click(object sender, EventArgs e)
        {
            //ズレ量チェック
            double frontDeviation = double.Parse(FrontDeviationTextBox.Text);
            double backDeviation = double.Parse(BackDeviationTextBox.Text);
            // A cross-field rule that the per-box Validating handlers cannot check alone. Back
            // minus front may be at most 10; for example, front 1.0 and back 11.5 differ by 10.5
            // and are refused, while a difference of exactly 10 passes.
            if (backDeviation - frontDeviation > 10)
            {
                //エラーメッセージウィンドウ
                MessageBox.Show(_language.Msg[8], _language.Msg[90], MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                // Nothing has been written to CoatingCondition yet and DialogResult stays unset,
                // so the dialog stays open for correction.
                return;
            }

            //パラメータ設定
            CoatingCondition.InitialSpeed = double.Parse(InitialSpeedTextBox.Text);
            // Reuses the already parsed deviation values instead of reading the boxes again.
            CoatingCondition.FrontDeviation = frontDeviation;
            CoatingCondition.BackDeviation = backDeviation;
            CoatingCondition.Acceleration = double.Parse(AccelerationTextBox.Text);
            CoatingCondition.CoatingWidth = double.Parse(CoatingWidthTextBox.Text);
            CoatingCondition.CoatingHeight = double.Parse(CoatingHeightTextBox.Text);
            CoatingCondition.ONTimer = double.Parse(ONTimerTextBox.Text);
            CoatingCondition.OFFTimer = double.Parse(OFFTimerTextBox.Text);

            //パラメータ設定_塗布幅の最小値をノズルに応じたものに変更する
            if (this._nozuleTypeIndex == 0)
            {
                // Besides the type name, the minimum coating length is switched to the value for
                // that nozzle.
                CoatingCondition.NozuleType = "Film";
                CoatingCondition.CoatingLengthMin = CoatingCondition.CoatingLengthMinForFilm;
            }
            else
            {
                // Every index other than 0 is treated as Needle.
                CoatingCondition.NozuleType = "Needle";
                CoatingCondition.CoatingLengthMin = CoatingCondition.CoatingLengthMinForNeedle;
            }

            //値を変更しました
            MessageBox.Show(_language.Msg[6], "", MessageBoxButtons.OK, MessageBoxIcon.None);

            //CoatingConditionFormのダイアログリザルトをOKにする
            DialogResult = DialogResult.OK;
        }

        //言語ファイル設定処理
        private void LanguageSet()
        {
            //string型、int型の定義
            string line = "";
            // Holds the position of "<LF>" in the remaining part of the current line, or -1 when
            // none is left.
            int index = 0;

            //使用する言語を選択します。
            int FormNo = 14;
            int LanguageNo = 0;
            // FormNo selects this form's row in the shared language table and LanguageNo selects
            // the current language's column.
            LanguageNo = GlobalClass1.m_Language.SelectLanguage;

            //配列を初期化します。
            _language.Button = new string[define.languageElementMax];
            _language.Label = new string[define.languageElementMax];
            _language.Msg = new string[define.languageElementMax];
            for (int i = 0; i < define.languageElementMax; i++)
            {
                _language.Button[i] = "";
                _language.Label[i] = "";
                _language.Msg[i] = "";
            }

            //フォームで使用する言語を取得する
            //ボタン
            for (int i = 0; i < define.languageElementMax; i++)
            {
                // Each "<LF>" marker becomes "\r\n". For example, "A<LF>B" takes two passes and
                // gives "A\r\nB", while a trailing "A<LF>" gives "A\r\n" and ends the loop on an
                // empty remainder.
                line = GlobalClass1.m_Language.Form[FormNo, LanguageNo].Button[i];
                do
                {
                    index = line.IndexOf("<LF>");
                    if (index > -1)
                    {
                        _language.Button[i] = _language.Button[i] + line.Substring(0, index);
                        _language.Button[i] = _language.Button[i] + "\r\n";
                        // index + 4 removes the text before the marker together with the four
                        // characters of "<LF>".
                        line = line.Remove(0, index + 4);
                    }
                    else
                    {
                        if (line.Length > 0)
                        {
                            _language.Button[i] = _language.Button[i] + line;
                        }

                        // Once no marker is left, the remainder is appended and the loop ends.
                        break;
                    }
                } while (line.Length > 0);
            }

            // Only entries 0 and 1 are used for buttons, for OK and Cancel.
            ChangeButton.Text = _language.Button[0];
            Cancel_Button.Text = _language.Button[1];

            //ラベル
            for (int i = 0; i < define.languageElementMax; i++)
            {
                // Labels are copied as they are, without the "<LF>" conversion applied to buttons
                // and messages.
                _language.Label[i] = GlobalClass1.m_Language.Form[FormNo, LanguageNo].Label[i];
            }

            // Entry 99 is the window title, and entries 0 to 13 go to the group boxes and labels.
            Text = _language.Label[99];
            AxisMovementGroup.Text = _language.Label[0];
            InitialSpeedLabel.Text = _language.Label[1];
            AccelerationLabel.Text = _language.Label[2];
            SControlTimeLabel.Text = _language.Label[3];
            CoatNozuleGroup.Text = _language.Label[4];
            NozuleTypeLabel.Text = _language.Label[5];
            CoatWidthLabel.Text = _language.Label[6];
            NozuleBoardGapLabel.Text = _language.Label[7];
            ConstantSpeedCoatingGroup.Text = _language.Label[8];
            DeviationLabel.Text = _language.Label[9];
            FrontLabel.Text = _language.Label[10];
            BackLabel.Text = _language.Label[11];
            NonConstantSpeedCoatingGroup.Text = _language.Label[12];
            TimerLabel.Text = _language.Label[13];
            // The combo box items are added in this order, so index 0 stands for Film and 1 for
            // Needle in _nozuleTypeIndex.
            NozuleTypeComboBox.Items.Add(_language.Label[20]);
            NozuleTypeComboBox.Items.Add(_language.Label[21]);

            //メッセージ
            for (int i = 0; i < define.languageElementMax; i++)
            {
                // Message entries get the same "<LF>" to "\r\n" conversion as the buttons, so the
                // MessageBox text can span several lines.
                line = GlobalClass1.m_Language.Form[FormNo, LanguageNo].Msg[i];
                do
                {
                    index = line.IndexOf("<LF>");
                    if (index > -1)
                    {
                        _language.Msg[i] = _language.Msg[i] + line.Substring(0, index);
                        _language.Msg[i] = _language.Msg[i] + "\r\n";
                        line = line.Remove(0, index + 4);
                    }
                    else
                    {
                        if (line.Length > 0)
                        {
                            _language.Msg[i] = _language.Msg[i] + line;
                        }

                        break;
                    }
                } while (line.Length > 0);
            }
        }


        /// <summary> 
        /// 使用されているリソースに最後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only during an explicit dispose and only if the designer
            // created it, and base.Dispose then releases the form itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CoatingConditionForm));
            this.ChangeButton = new System.Windows.Forms.Button();
            this.Cancel_Button = new System.Windows.Forms.Button();
            this.NozuleBoardGapLabel = new System.Windows.Forms.Label();
            this.CoatWidthLabel = new System.Windows.Forms.Label();
            this.NozuleTypeLabel = new System.Windows.Forms.Label();
            this.DeviationLabel = new System.Windows.Forms.Label();
            this.InitialSpeedLabel = new System.Windows.Forms.Label();
            this.InitialSpeedTextBox = new System.Windows.Forms.TextBox();
            this.FrontDeviationTextBox = new System.Windows.Forms.TextBox();
            this.AccelerationLabel = new System.Windows.Forms.Label();
            this.SControlTimeLabel = new System.Windows.Forms.Label();
            this.AxisMovementGroup = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.AccelerationTextBox = new System.Windows.Forms.TextBox();
            this.SControlTimeTextBox = new System.Windows.Forms.TextBox();
            this.CoatNozuleGroup = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.CoatingHeightTextBox = new System.Windows.Forms.TextBox();
            this.NozuleTypeComboBox = new System.Windows.Forms.ComboBox();
            this.CoatingWidthTextBox = new System.Windows.Forms.TextBox();
            this.ConstantSpeedCoatingGroup = new System.Windows.Forms.GroupBox();
            this.label17 = new System.Windows.Forms.Label();
            this.BackLabel = new System.Windows.Forms.Label();
            this.FrontLabel = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.BackDeviationTextBox = new System.Windows.Forms.TextBox();
            this.NonConstantSpeedCoatingGroup = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.OFFTimerTextBox = new System.Windows.Forms.TextBox();
            this.OFFTimerLabel = new System.Windows.Forms.Label();
            this.ONTimerLabel = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.ONTimerTextBox = new System.Windows.Forms.TextBox();
            this.TimerLabel = new System.Windows.Forms.Label();
            this.AxisMovementGroup.SuspendLayout();
            this.CoatNozuleGroup.SuspendLayout();
            this.ConstantSpeedCoatingGroup.SuspendLayout();
            this.NonConstantSpeedCoatingGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // ChangeButton
            // 
            this.ChangeButton.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ChangeButton.Location = new System.Drawing.Point(152, 399);
            this.ChangeButton.Margin = new System.Windows.Forms.Padding(2);
            this.ChangeButton.Name = "ChangeButton";
            this.ChangeButton.Size = new System.Drawing.Size(77, 31);
            this.ChangeButton.TabIndex = 4;
            this.ChangeButton.Text = "OK";
            this.ChangeButton.UseVisualStyleBackColor = true;
            this.ChangeButton.Click += new System.EventHandler(this.ChangeButton_Click);
            // 
            // Cancel_Button
            // 
            this.Cancel_Button.CausesValidation = false;
            this.Cancel_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel_Button.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Cancel_Button.Location = new System.Drawing.Point(234, 399);
            this.Cancel_Button.Margin = new System.Windows.Forms.Padding(2);
            this.Cancel_Button.Name = "Cancel_Button";
            this.Cancel_Button.Size = new System.Drawing.Size(79, 31);
            this.Cancel_Button.TabIndex = 5;
            this.Cancel_Button.Text = "Cancel";
            this.Cancel_Button.UseVisualStyleBackColor = true;
            // 
            // NozuleBoardGapLabel
            // 
            this.NozuleBoardGapLabel.AutoSize = true;
            this.NozuleBoardGapLabel.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.NozuleBoardGapLabel.Location = new System.Drawing.Point(11, 81);
            this.NozuleBoardGapLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.NozuleBoardGapLabel.Name = "NozuleBoardGapLabel";
            this.NozuleBoardGapLabel.Size = new System.Drawing.Size(114, 13);
            this.NozuleBoardGapLabel.TabIndex = 4;
            this.NozuleBoardGapLabel.Text = "ノズルー基板間距離";
            // 
            // CoatWidthLabel
            // 
            this.CoatWidthLabel.AutoSize = true;
            this.CoatWidthLabel.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CoatWidthLabel.Location = new System.Drawing.Point(11, 52);
            this.CoatWidthLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.CoatWidthLabel.Name = "CoatWidthLabel";
            this.CoatWidthLabel.Size = new System.Drawing.Size(46, 13);
            this.CoatWidthLabel.TabIndex = 2;
            this.CoatWidthLabel.Text = "塗布幅";
            // 
            // NozuleTypeLabel
            // 
            this.NozuleTypeLabel.AutoSize = true;
            this.NozuleTypeLabel.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.NozuleTypeLabel.Location = new System.Drawing.Point(11, 23);
            this.NozuleTypeLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.NozuleTypeLabel.Name = "NozuleTypeLabel";
            this.NozuleTypeLabel.Size = new System.Drawing.Size(64, 13);
            this.NozuleTypeLabel.TabIndex = 0;
            this.NozuleTypeLabel.Text = "ノズル種類";
            // 
            // DeviationLabel
            // 
            this.DeviationLabel.AutoSize = true;
            this.DeviationLabel.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.DeviationLabel.Location = new System.Drawing.Point(11, 23);
            this.DeviationLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.DeviationLabel.Name = "DeviationLabel";
            this.DeviationLabel.Size = new System.Drawing.Size(41, 13);
            this.DeviationLabel.TabIndex = 0;
            this.DeviationLabel.Text = "ズレ量";
            // 
            // InitialSpeedLabel
            // 
            this.InitialSpeedLabel.AutoSize = true;
            this.InitialSpeedLabel.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.InitialSpeedLabel.Location = new System.Drawing.Point(11, 22);
            this.InitialSpeedLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.InitialSpeedLabel.Name = "InitialSpeedLabel";
            this.InitialSpeedLabel.Size = new System.Drawing.Size(59, 13);
            this.InitialSpeedLabel.TabIndex = 0;
            this.InitialSpeedLabel.Text = "初期速度";
            // 
            // InitialSpeedTextBox
            // 
            this.InitialSpeedTextBox.Location = new System.Drawing.Point(157, 20);
            this.InitialSpeedTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.InitialSpeedTextBox.Name = "InitialSpeedTextBox";
            this.InitialSpeedTextBox.Size = new System.Drawing.Size(66, 19);
            this.InitialSpeedTextBox.TabIndex = 1;
            this.InitialSpeedTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.InitialSpeedTextBox_KeyPress);
            this.InitialSpeedTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.InitialSpeedTextBox_Validating);
            // 
            // FrontDeviationTextBox
            // 
            this.FrontDeviationTextBox.Location = new System.Drawing.Point(122, 21);
            this.FrontDeviationTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.FrontDeviationTextBox.Name = "FrontDeviationTextBox";
            this.FrontDeviationTextBox.Size = new System.Drawing.Size(38, 19);
            this.FrontDeviationTextBox.TabIndex = 2;
            this.FrontDeviationTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FrontDeviationTextBox_KeyPress);
            this.FrontDeviationTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.FrontDeviationTextBox_Validating);
            // 
            // AccelerationLabel
            // 
            this.AccelerationLabel.AutoSize = true;
            this.AccelerationLabel.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.AccelerationLabel.Location = new System.Drawing.Point(11, 51);
            this.AccelerationLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.AccelerationLabel.Name = "AccelerationLabel";
            this.AccelerationLabel.Size = new System.Drawing.Size(46, 13);
            this.AccelerationLabel.TabIndex = 2;
            this.AccelerationLabel.Text = "加速度";
            // 
            // SControlTimeLabel
            // 
            this.SControlTimeLabel.AutoSize = true;
            this.SControlTimeLabel.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.SControlTimeLabel.Location = new System.Drawing.Point(11, 80);
            this.SControlTimeLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.SControlTimeLabel.Name = "SControlTimeLabel";
            this.SControlTimeLabel.Size = new System.Drawing.Size(80, 13);
            this.SControlTimeLabel.TabIndex = 4;
            this.SControlTimeLabel.Text = "S字制御時間";
            // 
            // AxisMovementGroup
            // 
            this.AxisMovementGroup.Controls.Add(this.InitialSpeedLabel);
            this.AxisMovementGroup.Controls.Add(this.label11);
            this.AxisMovementGroup.Controls.Add(this.InitialSpeedTextBox);
            this.AxisMovementGroup.Controls.Add(this.label10);
            this.AxisMovementGroup.Controls.Add(this.label6);
            this.AxisMovementGroup.Controls.Add(this.SControlTimeLabel);
            this.AxisMovementGroup.Controls.Add(this.AccelerationTextBox);
            this.AxisMovementGroup.Controls.Add(this.SControlTimeTextBox);
            this.AxisMovementGroup.Controls.Add(this.AccelerationLabel);
            this.AxisMovementGroup.Location = new System.Drawing.Point(16, 11);
            this.AxisMovementGroup.Margin = new System.Windows.Forms.Padding(2);
            this.AxisMovementGroup.Name = "AxisMovementGroup";
            this.AxisMovementGroup.Padding = new System.Windows.Forms.Padding(2);
            this.AxisMovementGroup.Size = new System.Drawing.Size(292, 109);
            this.AxisMovementGroup.TabIndex = 0;
            this.AxisMovementGroup.TabStop = false;
            this.AxisMovementGroup.Text = "軸動作";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label11.Location = new System.Drawing.Point(227, 85);
            this.label11.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(32, 12);
            this.label11.TabIndex = 2;
            this.label11.Text = "msec";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label10.Location = new System.Drawing.Point(227, 56);
            this.label10.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(13, 12);
            this.label10.TabIndex = 1;
            this.label10.Text = "G";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label6.Location = new System.Drawing.Point(227, 27);
            this.label6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(47, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = "mm/sec";
            // 
            // AccelerationTextBox
            // 
            this.AccelerationTextBox.Location = new System.Drawing.Point(157, 49);
            this.AccelerationTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.AccelerationTextBox.Name = "AccelerationTextBox";
            this.AccelerationTextBox.Size = new System.Drawing.Size(66, 19);
            this.AccelerationTextBox.TabIndex = 3;
            this.AccelerationTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AccelerationTextBox_KeyPress);
            this.AccelerationTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.AccelerationTextBox_Validating);
            // 
            // SControlTimeTextBox
            // 
            this.SControlTimeTextBox.Location = new System.Drawing.Point(157, 78);
            this.SControlTimeTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.SControlTimeTextBox.Name = "SControlTimeTextBox";
            this.SControlTimeTextBox.ReadOnly = true;
            this.SControlTimeTextBox.Size = new System.Drawing.Size(66, 19);
            this.SControlTimeTextBox.TabIndex = 5;
            this.SControlTimeTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SControlTimeTextBox_KeyPress);
            // 
            // CoatNozuleGroup
            // 
            this.CoatNozuleGroup.Controls.Add(this.NozuleBoardGapLabel);
            this.CoatNozuleGroup.Controls.Add(this.label13);
            this.CoatNozuleGroup.Controls.Add(this.label12);
            this.CoatNozuleGroup.Controls.Add(this.CoatingHeightTextBox);
            this.CoatNozuleGroup.Controls.Add(this.NozuleTypeLabel);
            this.CoatNozuleGroup.Controls.Add(this.NozuleTypeComboBox);
            this.CoatNozuleGroup.Controls.Add(this.CoatingWidthTextBox);
            this.CoatNozuleGroup.Controls.Add(this.CoatWidthLabel);
            this.CoatNozuleGroup.Location = new System.Drawing.Point(16, 128);
            this.CoatNozuleGroup.Margin = new System.Windows.Forms.Padding(2);
            this.CoatNozuleGroup.Name = "CoatNozuleGroup";
            this.CoatNozuleGroup.Padding = new System.Windows.Forms.Padding(2);
            this.CoatNozuleGroup.Size = new System.Drawing.Size(292, 108);
            this.CoatNozuleGroup.TabIndex = 1;
            this.CoatNozuleGroup.TabStop = false;
            this.CoatNozuleGroup.Text = "塗布ノズル";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label13.Location = new System.Drawing.Point(227, 86);
            this.label13.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(23, 12);
            this.label13.TabIndex = 1;
            this.label13.Text = "mm";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label12.Location = new System.Drawing.Point(227, 57);
            this.label12.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(23, 12);
            this.label12.TabIndex = 0;
            this.label12.Text = "mm";
            // 
            // CoatingHeightTextBox
            // 
            this.CoatingHeightTextBox.Location = new System.Drawing.Point(157, 79);
            this.CoatingHeightTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.CoatingHeightTextBox.Name = "CoatingHeightTextBox";
            this.CoatingHeightTextBox.Size = new System.Drawing.Size(66, 19);
            this.CoatingHeightTextBox.TabIndex = 5;
            this.CoatingHeightTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CoatingHeightTextBox_KeyPress);
            this.CoatingHeightTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.CoatingHeightTextBox_Validating);
            // 
            // NozuleTypeComboBox
            // 
            this.NozuleTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.NozuleTypeComboBox.FormattingEnabled = true;
            this.NozuleTypeComboBox.Location = new System.Drawing.Point(157, 21);
            this.NozuleTypeComboBox.Name = "NozuleTypeComboBox";
            this.NozuleTypeComboBox.Size = new System.Drawing.Size(66, 20);
            this.NozuleTypeComboBox.TabIndex = 1;
            this.NozuleTypeComboBox.SelectionChangeCommitted += new System.EventHandler(this.NozuleTypeComboBox_SelectionChangeCommitted);
            // 
            // CoatingWidthTextBox
            // 
            this.CoatingWidthTextBox.Location = new System.Drawing.Point(157, 50);
            this.CoatingWidthTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.CoatingWidthTextBox.Name = "CoatingWidthTextBox";
            this.CoatingWidthTextBox.Size = new System.Drawing.Size(66, 19);
            this.CoatingWidthTextBox.TabIndex = 3;
            this.CoatingWidthTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CoatingWidthTextBox_KeyPress);
            this.CoatingWidthTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.CoatingWidthTextBox_Validating);
            // 
            // ConstantSpeedCoatingGroup
            // 
            this.ConstantSpeedCoatingGroup.Controls.Add(this.label17);
            this.ConstantSpeedCoatingGroup.Controls.Add(this.BackLabel);
            this.ConstantSpeedCoatingGroup.Controls.Add(this.FrontLabel);
            this.ConstantSpeedCoatingGroup.Controls.Add(this.label14);
            this.ConstantSpeedCoatingGroup.Controls.Add(this.BackDeviationTextBox);
            this.ConstantSpeedCoatingGroup.Controls.Add(this.FrontDeviationTextBox);
            this.ConstantSpeedCoatingGroup.Controls.Add(this.DeviationLabel);
            this.ConstantSpeedCoatingGroup.Location = new System.Drawing.Point(16, 244);
            this.ConstantSpeedCoatingGroup.Margin = new System.Windows.Forms.Padding(2);
            this.ConstantSpeedCoatingGroup.Name = "ConstantSpeedCoatingGroup";
            this.ConstantSpeedCoatingGroup.Padding = new System.Windows.Forms.Padding(2);
            this.ConstantSpeedCoatingGroup.Size = new System.Drawing.Size(292, 49);
            this.ConstantSpeedCoatingGroup.TabIndex = 2;
            this.ConstantSpeedCoatingGroup.TabStop = false;
            this.ConstantSpeedCoatingGroup.Text = "定速直線塗布";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(168, 24);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(11, 12);
            this.label17.TabIndex = 3;
            this.label17.Text = "：";
            // 
            // BackLabel
            // 
            this.BackLabel.AutoSize = true;
            this.BackLabel.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BackLabel.Location = new System.Drawing.Point(178, 23);
            this.BackLabel.Name = "BackLabel";
            this.BackLabel.Size = new System.Drawing.Size(20, 13);
            this.BackLabel.TabIndex = 4;
            this.BackLabel.Text = "後";
            // 
            // FrontLabel
            // 
            this.FrontLabel.AutoSize = true;
            this.FrontLabel.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FrontLabel.Location = new System.Drawing.Point(82, 23);
            this.FrontLabel.Name = "FrontLabel";
            this.FrontLabel.Size = new System.Drawing.Size(20, 13);
            this.FrontLabel.TabIndex = 1;
            this.FrontLabel.Text = "前";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label14.Location = new System.Drawing.Point(260, 27);
            this.label14.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(23, 12);
            this.label14.TabIndex = 6;
            this.label14.Text = "mm";
            // 
            // BackDeviationTextBox
            // 
            this.BackDeviationTextBox.Location = new System.Drawing.Point(218, 21);
            this.BackDeviationTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.BackDeviationTextBox.Name = "BackDeviationTextBox";
            this.BackDeviationTextBox.Size = new System.Drawing.Size(38, 19);
            this.BackDeviationTextBox.TabIndex = 5;
            this.BackDeviationTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.BackDeviationTextBox_KeyPress);
            this.BackDeviationTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.BackDeviationTextBox_Validating);
            // 
            // NonConstantSpeedCoatingGroup
            // 
            this.NonConstantSpeedCoatingGroup.Controls.Add(this.label1);
            this.NonConstantSpeedCoatingGroup.Controls.Add(this.OFFTimerTextBox);
            this.NonConstantSpeedCoatingGroup.Controls.Add(this.OFFTimerLabel);
            this.NonConstantSpeedCoatingGroup.Controls.Add(this.ONTimerLabel);
            this.NonConstantSpeedCoatingGroup.Controls.Add(this.label2);
            this.NonConstantSpeedCoatingGroup.Controls.Add(this.ONTimerTextBox);
            this.NonConstantSpeedCoatingGroup.Controls.Add(this.TimerLabel);
            this.NonConstantSpeedCoatingGroup.Location = new System.Drawing.Point(16, 301);
            this.NonConstantSpeedCoatingGroup.Name = "NonConstantSpeedCoatingGroup";
            this.NonConstantSpeedCoatingGroup.Size = new System.Drawing.Size(292, 85);
            this.NonConstantSpeedCoatingGroup.TabIndex = 3;
            this.NonConstantSpeedCoatingGroup.TabStop = false;
            this.NonConstantSpeedCoatingGroup.Text = "直線塗布";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(227, 59);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 12);
            this.label1.TabIndex = 6;
            this.label1.Text = "msec";
            // 
            // OFFTimerTextBox
            // 
            this.OFFTimerTextBox.Location = new System.Drawing.Point(185, 52);
            this.OFFTimerTextBox.Name = "OFFTimerTextBox";
            this.OFFTimerTextBox.Size = new System.Drawing.Size(38, 19);
            this.OFFTimerTextBox.TabIndex = 5;
            this.OFFTimerTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OFFTimerTextBox_KeyPress);
            this.OFFTimerTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.OFFTimerTextBox_Validating);
            // 
            // OFFTimerLabel
            // 
            this.OFFTimerLabel.AutoSize = true;
            this.OFFTimerLabel.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.OFFTimerLabel.Location = new System.Drawing.Point(136, 54);
            this.OFFTimerLabel.Name = "OFFTimerLabel";
            this.OFFTimerLabel.Size = new System.Drawing.Size(30, 13);
            this.OFFTimerLabel.TabIndex = 4;
            this.OFFTimerLabel.Text = "OFF";
            // 
            // ONTimerLabel
            // 
            this.ONTimerLabel.AutoSize = true;
            this.ONTimerLabel.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ONTimerLabel.Location = new System.Drawing.Point(136, 24);
            this.ONTimerLabel.Name = "ONTimerLabel";
            this.ONTimerLabel.Size = new System.Drawing.Size(24, 13);
            this.ONTimerLabel.TabIndex = 3;
            this.ONTimerLabel.Text = "ON";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(227, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "msec";
            // 
            // ONTimerTextBox
            // 
            this.ONTimerTextBox.Location = new System.Drawing.Point(185, 22);
            this.ONTimerTextBox.Name = "ONTimerTextBox";
            this.ONTimerTextBox.Size = new System.Drawing.Size(38, 19);
            this.ONTimerTextBox.TabIndex = 1;
            this.ONTimerTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ONTimerTextBox_KeyPress);
            this.ONTimerTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.ONTimerTextBox_Validating);
            // 
            // TimerLabel
            // 
            this.TimerLabel.AutoSize = true;
            this.TimerLabel.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TimerLabel.Location = new System.Drawing.Point(11, 24);
            this.TimerLabel.Name = "TimerLabel";
            this.TimerLabel.Size = new System.Drawing.Size(104, 13);
            this.TimerLabel.TabIndex = 0;
            this.TimerLabel.Text = "バルブ制御タイマー";
            // 
            // CoatingConditionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(324, 441);
            this.Controls.Add(this.NonConstantSpeedCoatingGroup);
            this.Controls.Add(this.AxisMovementGroup);
            this.Controls.Add(this.CoatNozuleGroup);
            this.Controls.Add(this.ConstantSpeedCoatingGroup);
            this.Controls.Add(this.Cancel_Button);
            this.Controls.Add(this.ChangeButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(340, 480);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(340, 480);
            this.Name = "CoatingConditionForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "塗布設定";
            this.Load += new System.EventHandler(this.CoatingConditionForm_Load);
            this.AxisMovementGroup.ResumeLayout(false);
            this.AxisMovementGroup.PerformLayout();
            this.CoatNozuleGroup.ResumeLayout(false);
            this.CoatNozuleGroup.PerformLayout();
            this.ConstantSpeedCoatingGroup.ResumeLayout(false);
            this.ConstantSpeedCoatingGroup.PerformLayout();
            this.NonConstantSpeedCoatingGroup.ResumeLayout(false);
            this.NonConstantSpeedCoatingGroup.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
