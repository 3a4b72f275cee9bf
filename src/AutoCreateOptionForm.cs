/*
 * Dialog that turns coating options into generated working-data rows and inserts them into a
 * WorkingDataForm at a chosen row. The constructors collect one or more AutoWorkingDataCreater
 * objects and copy the current settings into them through AlterCreatersProperty. Each option
 * handler then updates the matching static field and creater property, and calls ReCreateData. One
 * of four pattern buttons produces the rows into _createdData and records its own Name in
 * _selectedButton, so later setting changes regenerate that same pattern. Preview shows
 * _createdData in a PreviewForm, and OK hands it to LoadWorkingData. The option fields are static,
 * so the chosen settings carry over to the next time the dialog is opened.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DorlaLor
{
    public partial class AutoCreateOptionForm : Form
    {
        #region 列挙型
        /// <summary>
        /// Chooses how the first constructor sets up the Z-height combo box: Board offers the
        /// Label[15] default entry, while SelectedArea starts from a numeric height instead.
        /// </summary>
        public enum Target
        {
            Board,
            SelectedArea
        }
        #endregion

        #region フィールド
        /// <summary>
        /// The index fields below hold combo-box selections and are static, so they survive between
        /// dialog instances. Load writes them back into the combo boxes, and AlterCreatersProperty
        /// maps them to creater properties. In every combo box, index 0 maps to the true or Default
        /// value.
        /// </summary>
        private static int _coatModeIndex = 0;
        private static double _overlapWidth = 0;
        private static int _overlapFinishIndex = 0;
        private static int _devideAreaIndex = 0;
        private static int _startXIndex = 0;
        private static int _startYIndex = 0;
        /// <summary>
        /// Starts at 1 for both border combos, the index that the Load and SelectionChangeCommitted
        /// checks treat as no border, so the border button begins disabled.
        /// </summary>
        private static int _coatAreaBorderIndex = 1;
        private static int _prohibitedAreaBorderindex = 1;
        /// <summary>
        /// Every generator method loops over this list in insertion order and concatenates the rows
        /// each creater returns.
        /// </summary>
        private List<AutoWorkingDataCreater> _creaters = new List<AutoWorkingDataCreater>();
        /// <summary>
        /// Element 0 is a flag set to 1 once a numeric Z height has passed validation, and element
        /// 1 holds that height. While the flag is 0 the height is taken from
        /// CoatingCondition.CoatingHeight.
        /// </summary>
        private static double[] _previousZSetPosition = new double[2];
        private static LanguageFormDefine _language;
        private WorkingDataForm _workingDataForm;
        private int _insertRowIndex;
        /// <summary>
        /// Holds the rows from the last pattern generation. It stays null until a pattern button is
        /// clicked, and each regeneration replaces it with a new list.
        /// </summary>
        private List<string[]> _createdData;
        /// <summary>
        /// Holds the Name of the last pattern button clicked, or null when no pattern is active.
        /// ReCreateData switches on this string, so it must match the designer Names exactly.
        /// </summary>
        private string _selectedButton;
        /// <summary>
        /// -1 stands for the Label[15] default entry; any other value is the numeric height passed
        /// to each creater as SetZPosition.
        /// </summary>
        private static double _zSetPosition;
        #endregion

        #region コンストラクタ
        public AutoCreateOptionForm(WorkingDataForm workingDataForm, int insertRowIndex, AutoWorkingDataCreater creater, Target target)
        {
            // LanguageSet must run after InitializeComponent because it writes into the designer
            // controls. It must also run before the Z combo is filled, since it loads Label[15]
            // and the combo items that Load later selects by index.
            this.InitializeComponent();

            this._workingDataForm = workingDataForm;
            this._insertRowIndex = insertRowIndex;
            this._creaters.Add(creater);
            this.LanguageSet();

            if (target == Target.Board)
            {
                // The Label[15] entry is always index 0, which Load selects whenever _zSetPosition
                // is -1.
                this.ZPosComboBox.Items.Add(_language.Label[15]);

                // The last validated numeric height is offered as a second item only once one has
                // been recorded.
                if (_previousZSetPosition[0] != 0)
                {
                    this.ZPosComboBox.Items.Add(_previousZSetPosition[1].ToString("f1"));
                }

                // Only the Board case sets -1 here, so Load selects index 0 only in this case; in
                // the SelectedArea branch the combo has no items to select.
                _zSetPosition = -1;
            }
            else
            {
                // No Label[15] item is added in this branch, so Validating always parses the text
                // and the OK confirmation is skipped. For example, with no height recorded yet and
                // a CoatingHeight of 3, the text starts as "3".
                this.ZPosComboBox.Text = string.Format("{0}", _previousZSetPosition[0] == 0 ? CoatingCondition.CoatingHeight : _previousZSetPosition[1]);

                _zSetPosition = _previousZSetPosition[0] == 0 ? CoatingCondition.CoatingHeight : _previousZSetPosition[1];

                // The red label marks that a numeric height is in force rather than the default
                // entry.
                this.ZPosLabel.ForeColor = Color.Red;
            }

            // Runs last so every creater receives the _zSetPosition just chosen together with the
            // carried-over static settings.
            this.AlterCreatersProperty();
        }

        /// <summary>
        /// ワーキングデータに分割した塗布データを追加する場合のコンストラクタ
        /// </summary>
        /// <param name="workingDataForm">現在編集中のワーキングデータフォーム</param>
        /// <param name="insertRowIndex">現在のカーソル位置</param>
        /// <param name="creaters">1塗布データに対応するオートワーキングデータクリエイター</param>
        public AutoCreateOptionForm(WorkingDataForm workingDataForm, int insertRowIndex, IEnumerable<AutoWorkingDataCreater> creaters)
        {
            // Mirrors the Board branch of the other constructor, but takes several creaters whose
            // rows are concatenated into one insertion.
            this.InitializeComponent();

            this._workingDataForm = workingDataForm;
            this._insertRowIndex = insertRowIndex;

            foreach (AutoWorkingDataCreater creater in creaters)
            {
                this._creaters.Add(creater);
            }

            this.LanguageSet();

            this.ZPosComboBox.Items.Add(_language.Label[15]);

            if(_previousZSetPosition[0] != 0)
            {
                this.ZPosComboBox.Items.Add(_previousZSetPosition[1].ToString("f1"));
            }

            _zSetPosition = -1;

            this.AlterCreatersProperty();
        }
        #endregion

        #region フォームのイベントハンドラ(Load)
        private void AutoCreateOptionForm_Load(object sender, EventArgs e)
        {
            // The form shows a 1-based row number; OK subtracts 1 again before inserting.
            this.InsertPosTextBox.Text = string.Format("{0}", this._insertRowIndex + 1);

            if (_zSetPosition == -1)
            {
                this.ZPosComboBox.SelectedIndex = 0;
            }

            // These assignments need the items that LanguageSet added; each combo has two items,
            // so the stored indices must be 0 or 1.
            this.CoadComboBox.SelectedIndex = _coatModeIndex;
            this.FillPriorityComboBox.SelectedIndex = _overlapFinishIndex;
            this.DevideAreaComboBox.SelectedIndex = _devideAreaIndex;
            this.StartXComboBox.SelectedIndex = _startXIndex;
            this.StartYComboBox.SelectedIndex = _startYIndex;
            this.CoatAreaBorderCoatComboBox.SelectedIndex = _coatAreaBorderIndex;
            this.ProhibitedAreaBorderCoatComboBox.SelectedIndex = _prohibitedAreaBorderindex;
            this.OverlapWidthTextBox.Text = _overlapWidth.ToString("f1");
            // OK and Preview stay disabled until a pattern button has produced _createdData.
            this.OKButton.Enabled = false;
            this.PreviewButton.Enabled = false;

            //領域が自動領域分割で指定されているときはXY自動塗布はできないようにする
            if (_devideAreaIndex == 1)
            {
                this.AutoXYCoatButton.Enabled = false;
            }

            //縁取り塗布がどちらともなしになっている場合は縁取り塗布ボタンは押せない
            if(_coatAreaBorderIndex == 1 && _prohibitedAreaBorderindex == 1)
            {
                this.BorderCoatButton.Enabled = false;
            }

            // Resets all four pattern buttons to the unselected gray so that only a clicked one is
            // highlighted.
            this.InitializeButtonColor();
        }
        #endregion

        #region フォームのイベントハンドラ(InsertPosTextBox)
        private void InsertPosTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits, backspace ((char)8) and '.' pass through; setting Handled suppresses every
            // other key, though pasted text can still bypass this filter and is caught by
            // Validating.
            if ('0' <= e.KeyChar && e.KeyChar <= '9')
            {
                return;
            }

            if (e.KeyChar != (char)8 && e.KeyChar != '.')
            {
                e.Handled = true;
            }
        }

        private void InsertPosTextBox_Validating(object sender, CancelEventArgs e)
        {
            // Cancel_Button has CausesValidation false, so the dialog can still be cancelled while
            // this box holds invalid input.
            TextBox tb = (TextBox)sender;
            int result = 0;

            //テキストボックスに数字が入力されていない場合
            if (!int.TryParse(tb.Text, out result))
            {
                MessageBox.Show(_language.Msg[0],
                                _language.Msg[90],
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Hand);
                e.Cancel = true;
                return;
            }

            //範囲外の数値が入力された場合
            if (result > this._workingDataForm.WorkingDataTableRef().RowCount + 1 || 1 > result)
            {
                MessageBox.Show(_language.Msg[2] + "\n" + _language.Msg[3] + string.Format("1-{0}", this._workingDataForm.WorkingDataTableRef().RowCount + 1) + _language.Msg[4],
                                _language.Msg[90],
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Hand);
                e.Cancel = true;
                return;
            }

            // Writes the parsed number back, normalising input such as "007" to "7" so that OK's
            // int.Parse sees a clean value.
            tb.Text = result.ToString();
        }
        #endregion

        #region フォームのイベントハンドラ(ZPosComboBox)
        private void ZPosComboBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ('0' <= e.KeyChar && e.KeyChar <= '9')
            {
                return;
            }

            if (e.KeyChar != (char)8 && e.KeyChar != '.')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Only numeric heights are checked and recorded; a committed value also becomes the
        /// remembered height for the next instance.
        /// </summary>
        private void ZPosComboBox_Validating(object sender, CancelEventArgs e)
        {
            ComboBox cb = (ComboBox)sender;

            //Z軸高さが塗布条件の値に設定されているときはチェックを行わない
            if (this.ZPosComboBox.Items.Contains(_language.Label[15]) && this.ZPosComboBox.Text == _language.Label[15])
            {
                return;
            }

            double result = 0;

            //テキストボックスに数字が入力されていない場合
            if (!double.TryParse(cb.Text, out result))
            {
                MessageBox.Show(_language.Msg[0],
                                _language.Msg[90],
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Hand);
                e.Cancel = true;
                return;
            }

            //入力値を少数第1位で切り捨てる
            result = Math.Truncate(result * 10) / 10;

            //範囲外の数値が入力された場合
            if (result > MachineCondition.MZUpperLim || MachineCondition.MZLowerLim > result)
            {
                MessageBox.Show(_language.Msg[2] + "\n" + _language.Msg[3] + string.Format("{0}-{1} mm", MachineCondition.MZLowerLim, MachineCondition.MZUpperLim) + _language.Msg[4],
                                _language.Msg[90],
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Hand);
                e.Cancel = true;
                return;
            }

            // Text is rewritten to one decimal, so Validated can parse it or compare it with
            // Label[15].
            cb.Text = result.ToString("f1");

            _previousZSetPosition[0] = 1;
            _previousZSetPosition[1] = result;
        }

        /// <summary>
        /// Runs only when Validating did not cancel, so the text is either the Label[15] entry or a
        /// formatted number and double.Parse does not see raw input.
        /// </summary>
        private void ZPosComboBox_Validated(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;

            if (cb.Text == _language.Label[15])
            {
                _zSetPosition = -1;
            }
            else
            {
                _zSetPosition = double.Parse(cb.Text);
            }

            // Each creater gets the new height before the active pattern is regenerated.
            foreach (AutoWorkingDataCreater creater in this._creaters)
            {
                creater.SetZPosition = _zSetPosition;
            }

            // The wait cursor covers regeneration, which does nothing when no pattern has been
            // chosen yet.
            Cursor.Current = Cursors.WaitCursor;

            this.ReCreateData();

            Cursor.Current = Cursors.Default;
        }
        #endregion

        #region フォームのイベントハンドラ(CoadComboBox)
        private void CodeComboBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;

            foreach (AutoWorkingDataCreater creater in this._creaters)
            {
                // Index 0 selects the "G100" code and any other index "G01+", the same mapping
                // AlterCreatersProperty uses.
                creater.Code = cb.SelectedIndex == 0 ? "G100" : "G01+";
            }

            _coatModeIndex = cb.SelectedIndex;

            Cursor.Current = Cursors.WaitCursor;

            this.ReCreateData();

            Cursor.Current = Cursors.Default;
        }
        #endregion

        #region フォームのイベントハンドラ(StackWidthTextBox)
        private void StackWidthTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ('0' <= e.KeyChar && e.KeyChar <= '9')
            {
                return;
            }

            if (e.KeyChar != (char)8 && e.KeyChar != '.')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Accepts overlaps from 0 up to CoatingCondition.CoatingWidth - 1, using the same
        /// one-decimal truncation as the Z height.
        /// </summary>
        private void StackWidthTextBox_Validating(object sender, CancelEventArgs e)
        {
            TextBox tb = (TextBox)sender;

            double result = 0;

            //テキストボックスに数字が入力されていない場合
            if (!double.TryParse(tb.Text, out result))
            {
                MessageBox.Show(_language.Msg[0],
                                _language.Msg[90],
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Hand);
                e.Cancel = true;
                return;
            }

            //入力値を少数第1位で切り捨てる
            result = Math.Truncate(result * 10) / 10;

            //範囲外の数値が入力された場合
            if (result > CoatingCondition.CoatingWidth - 1 || 0 > result)
            {
                MessageBox.Show(_language.Msg[2] + "\n" + _language.Msg[3] + string.Format("0-{0} mm", CoatingCondition.CoatingWidth - 1) + _language.Msg[4],
                                _language.Msg[90],
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Hand);
                e.Cancel = true;
                return;
            }

            tb.Text = result.ToString("f1");
        }

        private void StackWidthTextBox_Validated(object sender, EventArgs e)
        {
            // Safe to parse directly because Validating has already reformatted the text.
            _overlapWidth = double.Parse(((TextBox)sender).Text);

            foreach (AutoWorkingDataCreater creater in this._creaters)
            {
                //塗布幅は塗布条件の塗布幅 - 塗布重ね幅
                creater.CoatingStep = CoatingCondition.CoatingWidth - _overlapWidth;
            }

            Cursor.Current = Cursors.WaitCursor;

            this.ReCreateData();

            Cursor.Current = Cursors.Default;
        }
        #endregion

        #region フォームのイベントハンドラ(FillPriorityComboBox)
        private void FillPriorityComboBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;

            foreach (AutoWorkingDataCreater creater in this._creaters)
            {
                // Index 0 enables MakeOverlapFinish; index 1 disables it.
                creater.MakeOverlapFinish = cb.SelectedIndex == 0 ? true : false;
            }

            _overlapFinishIndex = cb.SelectedIndex;

            Cursor.Current = Cursors.WaitCursor;

            this.ReCreateData();

            Cursor.Current = Cursors.Default;
        }
        #endregion

        #region フォームのイベントハンドラ(DevideAreaComboBox)
        /// <summary>
        /// This selection is not sent to the creaters; it only chooses which generator methods the
        /// Create methods call.
        /// </summary>
        private void DevideAreaComboBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            _devideAreaIndex = ((ComboBox)sender).SelectedIndex;

            //領域が自動領域分割で指定されているときはXY自動塗布はできないようにする
            if (_devideAreaIndex == 1)
            {
                this.AutoXYCoatButton.Enabled = false;

                // An active XY pattern becomes invalid, so the selection, highlight and rows are
                // dropped; the ReCreateData below then returns early because _selectedButton is
                // null.
                if (_selectedButton == "AutoXYCoatButton")
                {
                    _selectedButton = null;
                    this.InitializeButtonColor();
                    _createdData.Clear();
                    this.PreviewButton.Enabled = this.OKButton.Enabled = false;
                }
            }
            else
            {
                this.AutoXYCoatButton.Enabled = true;
            }

            Cursor.Current = Cursors.WaitCursor;

            this.ReCreateData();

            Cursor.Current = Cursors.Default;
        }
        #endregion

        #region フォームのイベントハンドラ(StartXComboBox)
        /// <summary>
        /// Start directions are read only when data is built, converted to Default or Reverse
        /// inside each Create method.
        /// </summary>
        private void StartXComboBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            _startXIndex = ((ComboBox)sender).SelectedIndex;

            Cursor.Current = Cursors.WaitCursor;

            this.ReCreateData();

            Cursor.Current = Cursors.Default;
        }
        #endregion

        #region フォームのイベントハンドラ(StartYComboBox)
        private void StartYComboBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            _startYIndex = ((ComboBox)sender).SelectedIndex;

            Cursor.Current = Cursors.WaitCursor;

            this.ReCreateData();

            Cursor.Current = Cursors.Default;
        }
        #endregion

        #region フォームのイベントハンドラ(CoatAreaBorderCoatComboBox)
        /// <summary>
        /// Index 0 turns on bordering of the coating area. With both border combos at index 1 there
        /// is nothing to border, so the border pattern is disabled and dropped.
        /// </summary>
        private void CoatAreaBorderCoatComboBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;

            foreach (AutoWorkingDataCreater creater in this._creaters)
            {
                creater.BorderCoatArea = cb.SelectedIndex == 0 ? true : false;
            }

            _coatAreaBorderIndex = cb.SelectedIndex;

            //縁取り塗布がどちらともなしになっている場合は縁取り塗布ボタンは押せない
            if (_coatAreaBorderIndex == 1 && _prohibitedAreaBorderindex == 1)
            {
                this.BorderCoatButton.Enabled = false;
                if (_selectedButton == "BorderCoatButton")
                {
                    _selectedButton = null;
                    this.InitializeButtonColor();
                    _createdData.Clear();
                    this.PreviewButton.Enabled = this.OKButton.Enabled = false;
                    // Returns before regenerating because no pattern is selected any more.
                    return;
                }
            }
            else
            {
                this.BorderCoatButton.Enabled = true;
            }

            Cursor.Current = Cursors.WaitCursor;

            this.ReCreateData();

            Cursor.Current = Cursors.Default;
        }
        #endregion

        #region フォームのイベントハンドラ(ProhibitedAreaBorderCoatComboBox)
        /// <summary>
        /// Same rule as the coating-area border combo, applied to the prohibited-area flag.
        /// </summary>
        private void ProhibitedAreaBorderCoatComboBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;

            foreach (AutoWorkingDataCreater creater in this._creaters)
            {
                creater.BorderProhibitedArea = cb.SelectedIndex == 0 ? true : false;
            }

            _prohibitedAreaBorderindex = cb.SelectedIndex;

            //縁取り塗布がどちらともなしになっている場合は縁取り塗布ボタンは押せない
            if (_coatAreaBorderIndex == 1 && _prohibitedAreaBorderindex == 1)
            {
                this.BorderCoatButton.Enabled = false;
                if (_selectedButton == "BorderCoatButton")
                {
                    _selectedButton = null;
                    this.InitializeButtonColor();
                    _createdData.Clear();
                    this.PreviewButton.Enabled = this.OKButton.Enabled = false;
                    return;
                }
            }
            else
            {
                this.BorderCoatButton.Enabled = true;
            }

            Cursor.Current = Cursors.WaitCursor;

            this.ReCreateData();

            Cursor.Current = Cursors.Default;
        }
        #endregion

        #region フォームのイベントハンドラ(XCoatButton)
        /// <summary>
        /// All four pattern buttons follow the same order: highlight, generate, then record the
        /// sender's Name so later option changes regenerate this pattern.
        /// </summary>
        private void XCoatButton_Click(object sender, EventArgs e)
        {
            this.InitializeButtonColor();
            this.XCoatButton.BackColor = Color.LightBlue;

            Cursor.Current = Cursors.WaitCursor;

            this.CreateXCoatData();

            Cursor.Current = Cursors.Default;

            // Set after generation, so the Name always matches the data currently held in
            // _createdData.
            _selectedButton = ((Button)sender).Name;

            this.OKButton.Enabled = true;
            this.PreviewButton.Enabled = true;
        }
        #endregion

        #region フォームのイベントハンドラ(YCoatButton)
        private void YCoatButton_Click(object sender, EventArgs e)
        {
            this.InitializeButtonColor();
            this.YCoatButton.BackColor = Color.LightBlue;

            Cursor.Current = Cursors.WaitCursor;

            this.CreateYCoatData();

            Cursor.Current = Cursors.Default;

            _selectedButton = ((Button)sender).Name;

            this.OKButton.Enabled = true;
            this.PreviewButton.Enabled = true;
        }
        #endregion

        #region フォームのイベントハンドラ(AutoXYCoatButton)
        private void AutoXYCoatButton_Click(object sender, EventArgs e)
        {
            this.InitializeButtonColor();
            this.AutoXYCoatButton.BackColor = Color.LightBlue;

            Cursor.Current = Cursors.WaitCursor;

            this.CreateAutoXYData();

            Cursor.Current = Cursors.Default;

            _selectedButton = ((Button)sender).Name;

            this.OKButton.Enabled = true;
            this.PreviewButton.Enabled = true;
        }
        #endregion

        #region フォームのイベントハンドラ(BorderCoatButton)
        private void BorderCoatButton_Click(object sender, EventArgs e)
        {
            this.InitializeButtonColor();
            this.BorderCoatButton.BackColor = Color.LightBlue;

            Cursor.Current = Cursors.WaitCursor;

            this.CreateBorderCoatData();

            Cursor.Current = Cursors.Default;

            _selectedButton = ((Button)sender).Name;

            this.OKButton.Enabled = true;
            this.PreviewButton.Enabled = true;
        }
        #endregion

        #region フォームのイベントハンドラ(OKButton)
        private void OKButton_Click(object sender, EventArgs e)
        {
            // Asks for confirmation only when the default entry exists but a numeric height is
            // typed; returning on Cancel keeps the dialog open.
            if (this.ZPosComboBox.Items.Contains(_language.Label[15]) && this.ZPosComboBox.Text != _language.Label[15])
            {
                if (MessageBox.Show(_language.Msg[6],
                                    _language.Msg[91],
                                    MessageBoxButtons.OKCancel,
                                    MessageBoxIcon.Exclamation) == DialogResult.Cancel)
                {
                    return;
                }
            }

            // Converts the 1-based number from the text box back to a 0-based row index.
            int insertLineIdx = int.Parse(InsertPosTextBox.Text) - 1;

            // The dialog stays open if the working-data form refuses the rows.
            if (!this._workingDataForm.LoadWorkingData(insertLineIdx, this._createdData))
            {
                return;
            }

            // Setting DialogResult closes the modal dialog with OK.
            this.DialogResult = DialogResult.OK;
        }
        #endregion

        #region フォームのイベントハンドラ(PreviewButton)
        private void PreviewButton_Click(object sender, EventArgs e)
        {
            PreviewForm form = new PreviewForm(this._workingDataForm, this._createdData);

            // Preview is modal and is disposed as soon as it is closed, because ShowDialog does
            // not dispose the form.
            form.ShowDialog();

            form.Dispose();
        }
        #endregion

        #region メソッド
        /// <summary>
        /// 入力された値をオートワーキングデータクリエイターに反映する
        /// </summary>
        private void AlterCreatersProperty()
        {
            foreach (AutoWorkingDataCreater creater in this._creaters)
            {
                creater.SetZPosition = _zSetPosition;

                creater.Code = _coatModeIndex == 0 ? "G100" : "G01+";
                creater.CoatingStep = CoatingCondition.CoatingWidth - _overlapWidth;    //塗布幅は塗布条件の塗布幅 - 塗布重ね幅
                creater.MakeOverlapFinish = _overlapFinishIndex == 0 ? true : false;
                creater.BorderCoatArea = _coatAreaBorderIndex == 0 ? true : false;
                creater.BorderProhibitedArea = _prohibitedAreaBorderindex == 0 ? true : false;
            }
        }

        /// <summary>
        /// 自動ワーキングデータボタンの色を初期化
        /// </summary>
        private void InitializeButtonColor()
        {
            this.XCoatButton.BackColor = Color.LightGray;
            this.YCoatButton.BackColor = Color.LightGray;
            this.AutoXYCoatButton.BackColor = Color.LightGray;
            this.BorderCoatButton.BackColor = Color.LightGray;
        }

        /// <summary>
        /// 実行済みのスタートポジション、塗布ジョブ方向によるデータを再作成する
        /// </summary>
        private void ReCreateData()
        {
            //まだ一度も作成していない場合、何もしない
            if (_selectedButton == null)
            {
                return;
            }

            switch (_selectedButton)
            {
                case "XCoatButton":
                    this.CreateXCoatData();
                    break;

                case "YCoatButton":
                    this.CreateYCoatData();
                    break;

                case "AutoXYCoatButton":
                    this.CreateAutoXYData();
                    break;

                case "BorderCoatButton":
                    this.CreateBorderCoatData();
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// XCoat形式のデータを作成する
        /// </summary>
        private void CreateXCoatData()
        {
            AutoWorkingDataCreater.Direction startX, startY;

            // Index 0 maps to Direction.Default and any other index to Direction.Reverse.
            startX = _startXIndex == 0 ? AutoWorkingDataCreater.Direction.Default : AutoWorkingDataCreater.Direction.Reverse;
            startY = _startYIndex == 0 ? AutoWorkingDataCreater.Direction.Default : AutoWorkingDataCreater.Direction.Reverse;

            List<string[]> allNonPictureData = new List<string[]>();

            if (_coatAreaBorderIndex == 0 || _prohibitedAreaBorderindex == 0)
            {
                foreach (AutoWorkingDataCreater creater in this._creaters)
                {
                    if (_devideAreaIndex == 0)
                    {
                        allNonPictureData.AddRange(creater.GetCoatDataAddedBorder(AutoWorkingDataCreater.AdditionalProcessing.GetXCoatDataByDividingWay, startX, startY));
                    }
                    else
                    {
                        allNonPictureData.AddRange(creater.GetCoatDataAddedBorder(AutoWorkingDataCreater.AdditionalProcessing.GetXCoatData, startX, startY));
                    }
                }

                this._createdData = allNonPictureData;

                return;
            }

            foreach (AutoWorkingDataCreater creater in this._creaters)
            {
                if (_devideAreaIndex == 0)
                {
                    allNonPictureData.AddRange(creater.GetXCoatDataByDividingWay(startX, startY));
                }
                else
                {
                    allNonPictureData.AddRange(creater.GetXCoatData(startX, startY));
                }
            }

            this._createdData = allNonPictureData;
        }

        /// <summary>
        /// YCoat形式のデータを作成する
        /// </summary>
        private void CreateYCoatData()
        {
            AutoWorkingDataCreater.Direction startX, startY;

            startX = _startXIndex == 0 ? AutoWorkingDataCreater.Direction.Default : AutoWorkingDataCreater.Direction.Reverse;
            startY = _startYIndex == 0 ? AutoWorkingDataCreater.Direction.Default : AutoWorkingDataCreater.Direction.Reverse;

            List<string[]> allNonPictureData = new List<string[]>();

            if (_coatAreaBorderIndex == 0 || _prohibitedAreaBorderindex == 0)
            {
                foreach (AutoWorkingDataCreater creater in this._creaters)
                {
                    if (_devideAreaIndex == 0)
                    {
                        allNonPictureData.AddRange(creater.GetCoatDataAddedBorder(AutoWorkingDataCreater.AdditionalProcessing.GetYCoatDataByDividingWay, startX, startY));
                    }
                    else
                    {
                        allNonPictureData.AddRange(creater.GetCoatDataAddedBorder(AutoWorkingDataCreater.AdditionalProcessing.GetYCoatData, startX, startY));
                    }
                }

                this._createdData = allNonPictureData;

                return;
            }

            foreach (AutoWorkingDataCreater creater in this._creaters)
            {
                if (_devideAreaIndex == 0)
                {
                    allNonPictureData.AddRange(creater.GetYCoatDataByDividingWay(startX, startY));
                }
                else
                {
                    allNonPictureData.AddRange(creater.GetYCoatData(startY, startX));
                }
            }

            this._createdData = allNonPictureData;
        }

        /// <summary>
        /// XY自動塗布形式のデータを作成する
        /// </summary>
        private void CreateAutoXYData()
        {
            AutoWorkingDataCreater.Direction startX, startY;

            startX = _startXIndex == 0 ? AutoWorkingDataCreater.Direction.Default : AutoWorkingDataCreater.Direction.Reverse;
            startY = _startYIndex == 0 ? AutoWorkingDataCreater.Direction.Default : AutoWorkingDataCreater.Direction.Reverse;

            List<string[]> allNonPictureData = new List<string[]>();

            if (_coatAreaBorderIndex == 0 || _prohibitedAreaBorderindex == 0)
            {
                foreach (AutoWorkingDataCreater creater in this._creaters)
                {
                    allNonPictureData.AddRange(creater.GetCoatDataAddedBorder(AutoWorkingDataCreater.AdditionalProcessing.GetXYCoatDataByDividingWay, startX, startY));
                }

                this._createdData = allNonPictureData;

                return;
            }

            foreach (AutoWorkingDataCreater creater in this._creaters)
            {
                allNonPictureData.AddRange(creater.GetXYCoatDataByDividingWay(startX, startY));
            }

            this._createdData = allNonPictureData;
        }

        /// <summary>
        /// 縁取り塗布形式のデータを作成する
        /// </summary>
        private void CreateBorderCoatData()
        {
            List<string[]> borderCoatData = new List<string[]>();

            foreach (AutoWorkingDataCreater creater in this._creaters)
            {
                borderCoatData.AddRange(creater.GetBorderCoatData());
            }

            this._createdData = borderCoatData;
        }

        /// <summary>
        /// 言語の設定を行う
        /// </summary>
        private void LanguageSet()
        {
            string sTemp;
            int iPos;
            // Message is the row of the language table used for this form, and Language is the
            // column for the selected language.
            int Message = 11;
            int Language = 0;

            Language = GlobalClass1.m_Language.SelectLanguage;
            _language.Button = new string[define.languageElementMax];
            _language.Label = new string[define.languageElementMax];
            _language.Msg = new string[define.languageElementMax];

            // Every slot starts as an empty string so the += appends below build from a known
            // start.
            for (int i = 0; i < define.languageElementMax; i++)
            {
                _language.Button[i] = "";
                _language.Label[i] = "";
                _language.Msg[i] = "";

            }

            /*ボタンテキスト設定*/
            for (int i = 0; i < define.languageElementMax; i++)
            {
                sTemp = GlobalClass1.m_Language.Form[Message, Language].Button[i];
                // Replaces each "<LF>" marker with CRLF; for example "A<LF>B" first appends "A"
                // and "\r\n", removes the first five characters to leave "B", then appends "B".
                while (true)
                {
                    iPos = sTemp.IndexOf("<LF>");
                    if (iPos > -1)
                    {
                        _language.Button[i] += sTemp.Substring(0, iPos);
                        _language.Button[i] += "\r\n";
                        sTemp = sTemp.Remove(0, iPos + 4);
                    }
                    else
                    {
                        if (sTemp.Length > 0)
                        {
                            _language.Button[i] += sTemp;
                        }
                        break;
                    }

                }
            }

            this.XCoatButton.Text = _language.Button[0];
            this.YCoatButton.Text = _language.Button[1];
            this.AutoXYCoatButton.Text = _language.Button[2];
            this.BorderCoatButton.Text = _language.Button[3];
            this.PreviewButton.Text = _language.Button[4];
            this.OKButton.Text = _language.Button[5];
            this.Cancel_Button.Text = _language.Button[6];

            /*ラベルテキスト設定*/
            for (int i = 0; i < define.languageElementMax; i++)
            {
                // Labels are copied without the <LF> conversion, so labels receive no line breaks.
                _language.Label[i] = GlobalClass1.m_Language.Form[Message, Language].Label[i];
            }

            this.Text = _language.Label[99];

            this.PositionNoLabel.Text = _language.Label[0];
            this.ZPosLabel.Text = _language.Label[1];
            this.OptionGroup.Text = _language.Label[2];
            this.CodeLabel.Text = _language.Label[3];
            this.StackWidthLabel.Text = _language.Label[4];
            this.FillPriorityLabel.Text = _language.Label[5];
            this.DevideAreaLabel.Text = _language.Label[6];
            this.StartDirectionGroup.Text = _language.Label[7];
            this.XLabel.Text = _language.Label[8];
            this.YLabel.Text = _language.Label[9];
            this.BorderCoatGroup.Text = _language.Label[10];
            this.CoatAreaLabel.Text = _language.Label[11];
            this.ProhibitedAreaLabel.Text = _language.Label[12];
            
            // Label[25] and Label[26] are shared by four combos, so index 0 and index 1 carry the
            // same pair of texts in each of them.
            this.CoadComboBox.Items.Add(_language.Label[20]);
            this.CoadComboBox.Items.Add(_language.Label[21]);
            this.FillPriorityComboBox.Items.Add(_language.Label[25]);
            this.FillPriorityComboBox.Items.Add(_language.Label[26]);
            this.DevideAreaComboBox.Items.Add(_language.Label[25]);
            this.DevideAreaComboBox.Items.Add(_language.Label[26]);
            this.StartXComboBox.Items.Add(_language.Label[30]);
            this.StartXComboBox.Items.Add(_language.Label[31]);
            this.StartYComboBox.Items.Add(_language.Label[30]);
            this.StartYComboBox.Items.Add(_language.Label[31]);
            this.CoatAreaBorderCoatComboBox.Items.Add(_language.Label[25]);
            this.CoatAreaBorderCoatComboBox.Items.Add(_language.Label[26]);
            this.ProhibitedAreaBorderCoatComboBox.Items.Add(_language.Label[25]);
            this.ProhibitedAreaBorderCoatComboBox.Items.Add(_language.Label[26]);

            /*メッセージテキスト設定*/
            for (int i = 0; i < define.languageElementMax; i++)
            {
                // Messages get the same <LF> to CRLF conversion as the button texts.
                sTemp = GlobalClass1.m_Language.Form[Message, Language].Msg[i];
                while (true)
                {
                    iPos = sTemp.IndexOf("<LF>");
                    if (iPos > -1)
                    {
                        _language.Msg[i] += sTemp.Substring(0, iPos);
                        _language.Msg[i] += "\r\n";
                        sTemp = sTemp.Remove(0, iPos + 4);
                    }
                    else
                    {
                        if (sTemp.Length > 0)
                        {
                            _language.Msg[i] += sTemp;
                        }
                        break;
                    }
                }
            }
        }
        #endregion
    }
}
