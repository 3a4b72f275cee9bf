/*
 * A Windows Forms dialog that edits one Board's name, size, coating margins, stage position and
 * image, and can also delete the board or start a copy of it. The constructor and Load fill the
 * controls from the board. Per-field KeyPress and Validating handlers keep each box numeric and in
 * range. ChangeButton_Click and CopyButton_Click run the cross-field checks in BoardCheckOK before
 * writing the text back into the board. The shared list _boards is read for name uniqueness and
 * overlap, and edited by delete; _isChanged and _image carry edit state between the handlers until
 * the form closes.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace DorlaLor
{
    // 基板情報を入出力する画面
    public class BoardForm : Form
    {
        #region フィールド変数

        /// <summary>
        /// Static, so every BoardForm instance shares it; LanguageSet refills its arrays on each
        /// construction, and every message box in the form reads from it.
        /// </summary>
        private static LanguageFormDefine _language;

        /// <summary>
        /// Written back only after BoardCheckOK succeeds; it may or may not be a member of _boards.
        /// </summary>
        private Board _board;
        /// <summary>
        /// Shared with the caller and with BoardCopyForm; the board being edited is skipped by
        /// reference in the name and overlap checks.
        /// </summary>
        private List<Board> _boards;
        /// <summary>
        /// Set by any watched TextChanged and by a new image, reset after Load fills the boxes, and
        /// read by the copy path to decide whether to commit and which DialogResult to return.
        /// </summary>
        private bool _isChanged;
        /// <summary>
        /// Equal by reference to _board.BoardImage until the image dialog supplies a new one; while
        /// they differ, the new image is held only here.
        /// </summary>
        private Image _image;

        #endregion フィールド変数

        #region コンストラクタ

        // コンストラクタ
        public BoardForm(Board board, List<Board> boards)
        {
            // Must run first, because the lines below use DeleteButton and the text boxes that it
            // creates.
            InitializeComponent();

            _boards = boards;
            _board = board;

            // boardが_boardsに含まれていなかったら、削除ボタンを押せないようにする
            if (_boards.Any(x => x == board) == false)
            {
                // Checked by reference, so a board not yet in the list is treated as new and has
                // nothing to delete.
                DeleteButton.Enabled = false;
            }

            // 変更する画像をセットする
            if (board.BoardImage != null)
            {
                // When the board has no image, _image stays null, so both sides of the later
                // _image != BoardImage tests are null and compare equal.
                _image = board.BoardImage;
            }

            LanguageSet();

            // イベントハンドラの追加
            BoardNameTextBox.TextChanged += AnythingChanged;

            // Hooked up before Load runs, so the text that Load assigns also fires
            // AnythingChanged; Load clears the flag afterwards.
            BoardYTextBox.TextChanged += AnythingChanged;
            BoardXTextBox.TextChanged += AnythingChanged;
            BoardZTextBox.TextChanged += AnythingChanged;

            BlankYTextBox.TextChanged += AnythingChanged;
            BlankXTextBox.TextChanged += AnythingChanged;

            BoardSetPosXTextBox.TextChanged += AnythingChanged;
            BoardSetPosYTextBox.TextChanged += AnythingChanged;
        }

        #endregion コンストラクタ

        /// <summary>
        /// フォームが読み込まれた時、
        /// </summary>
        private void BoardForm_Load(object sender, EventArgs e)
        {
            BoardNameTextBox.Text = _board.Name;
            // "f1" gives one decimal place, e.g. 12.34 is shown as "12.3", which matches the
            // precision that TextBoxValidating keeps.
            BoardYTextBox.Text = _board.BoardY.ToString("f1");
            BoardXTextBox.Text = _board.BoardX.ToString("f1");
            BoardZTextBox.Text = _board.BoardZ.ToString("f1");
            BlankYTextBox.Text = _board.BlankY.ToString("f1");
            BlankXTextBox.Text = _board.BlankX.ToString("f1");
            BoardSetPosXTextBox.Text = _board.BoardSetX.ToString("f1");
            BoardSetPosYTextBox.Text = _board.BoardSetY.ToString("f1");
            // Needed because the assignments above have just set the flag through AnythingChanged.
            _isChanged = false;//変更が発生していないことにする
        }

        #region KeyPressイベント

        // 基板Y寸法に<>数値以外の入力があったとき
        private void BoardYTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // All seven numeric boxes share the same key filter.
            RestrictKeyPress(sender, e);
        }

        // 基板X寸法に<>数値以外の入力があったとき
        private void BoardXTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            RestrictKeyPress(sender, e);
        }

        // 基板Z寸法に<>数値以外の入力があったとき
        private void BoardZTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            RestrictKeyPress(sender, e);
        }

        // 塗布余白Y数値に<>数値以外の入力があったとき
        private void BlankYTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            RestrictKeyPress(sender, e);
        }

        // 塗布余白X数値に<>数値以外の入力があったとき
        private void BlankXTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            RestrictKeyPress(sender, e);
        }

        // 設定位置X数値に<>数値以外の入力があったとき
        private void BoardSetPosXTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            RestrictKeyPress(sender, e);
        }

        // 設定位置Y数値に<>数値以外の入力があったとき
        private void BoardSetPosYTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            RestrictKeyPress(sender, e);
        }

        // TextBoxで、数値と小数点とバックスペース以外の入力があった場合、処理しない
        private void RestrictKeyPress(object sender, KeyPressEventArgs e)// 数値と小数点とバックスペース以外の入力があった場合、
        {
            // Only digits, backspace (0x08) and '.' get through, so a minus sign can't be typed;
            // several dots such as "1.2.3" can still be typed and are rejected later by TryParse
            // in TextBoxValidating.
            if ('0' <= e.KeyChar && e.KeyChar <= '9' || e.KeyChar == 0x08 || e.KeyChar == '.') { }
            else
            {
                // Marking the event handled drops the character before it reaches the box.
                e.Handled = true;
            }
        }

        #endregion

        #region Validatingイベント

        // 基板名の入力が終了したとき
        private void BoardNameTextBox_Validating(object sender, CancelEventArgs e)
        {
            // Compares with string == (ordinal, case-sensitive) and skips the edited board by
            // reference, so keeping the board's own name is allowed.
            if (_boards.Any(x => x.Name == BoardNameTextBox.Text && x != _board))
            {
                MessageBox.Show(_language.Msg[6], _language.Msg[90], MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Cancelling Validating keeps focus in the name box until the name is unique.
                e.Cancel = true;//基板名が他と被る場合、入力終了させない
            }
        }

        // 基板Y寸法の入力が終了したとき
        private void BoardYTextBox_Validating(object sender, CancelEventArgs e)
        {
            // Arguments go upper limit first, then lower limit.
            TextBoxValidating(sender, e, Board.BoardYmax, Board.BoardYmin);
        }

        // 基板X寸法の入力が終了したとき
        private void BoardXTextBox_Validating(object sender, CancelEventArgs e)
        {
            TextBoxValidating(sender, e, Board.BoardXmax, Board.BoardXmin);
        }

        // 基板Z寸法の入力が終了したとき
        private void BoardZTextBox_Validating(object sender, CancelEventArgs e)
        {
            TextBoxValidating(sender, e, Board.BoardZmax, Board.BoardZmin);
        }

        // 塗布余白Y数値の入力が終了したとき
        private void BlankYTextBox_Validating(object sender, CancelEventArgs e)
        {
            // The upper bound depends on the current board Y text, e.g. Y 100.0 with a
            // CoatingWidth of 20 gives a maximum of 40.0; the lower bound is 0.
            TextBoxValidating(sender, e, CalcBlankYMax(), 0);
        }

        // 塗布余白X数値の入力が終了したとき
        private void BlankXTextBox_Validating(object sender, CancelEventArgs e)
        {
            TextBoxValidating(sender, e, CalcBlankXMax(), 0);
        }

        // 設定位置X数値の入力が終了したとき
        private void BoardSetPosXTextBox_Validating(object sender, CancelEventArgs e)
        {
            // Limits come from the machine's stage range rather than from the board.
            TextBoxValidating(sender, e, MachineCondition.DXUpperLim, MachineCondition.DXLowerLim);
        }

        // 設定位置Y数値の入力が終了したとき
        private void BoardSetPosYTextBox_Validating(object sender, CancelEventArgs e)
        {
            TextBoxValidating(sender, e, MachineCondition.DYUpperLim, MachineCondition.DYLowerLim);
        }

        // TextBoxの入力が終了したとき
        private void TextBoxValidating(object sender, CancelEventArgs e, double UpperLimit, double lowerLimit)
        {
            // The cast holds because only the numeric text boxes use this handler.
            TextBox textBox = (TextBox)sender;

            // Uses the current culture; an empty box also fails here and shows the input error.
            if (!double.TryParse(textBox.Text, out double value))// 入力値をパースし、失敗したとき、
            {
                MessageBox.Show(_language.Msg[0], _language.Msg[90], MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.Cancel = true;
                return;// 処理終了
            }

            // Truncates toward zero to one decimal: 12.37 becomes 123.7, then 123, then 12.3.
            // Because this runs before the range check, 100.05 against a limit of 100 becomes
            // 100.0 and passes.
            value = Math.Truncate(value * 10) / 10;//小数第二位を切り捨てる

            if (value > UpperLimit || lowerLimit > value)// 入力値が上限値を超えていたら、下限値より低かったら、
            {
                // The message states the allowed range, e.g. "0-40 mm" for a margin limit of 40.
                MessageBox.Show($"{_language.Msg[2]}\n{_language.Msg[3]}{lowerLimit}-{UpperLimit} mm{_language.Msg[4]}", _language.Msg[90], MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.Cancel = true;
                return;// 処理終了
            }
            // Writing the truncated value back keeps the box at one decimal place, so the later
            // double.Parse calls read exactly the checked value.
            textBox.Text = (value).ToString("f1");

            return;// パースできていて、値が正しかったら、処理終了
        }

        #endregion

        // 制御が変更する可能性のある箇所で変更が行われたとき
        private void AnythingChanged(object sender, EventArgs e)
        {
            // Values are not compared, so an edit that is typed and then undone still counts as a
            // change.
            _isChanged = true;
        }

        // 決定ボタンを押されたとき
        private void ChangeButton_Click(object sender, EventArgs e)
        {
            // Each box is checked only on its own when leaving it; this catches combinations, e.g.
            // a margin that was valid before the board width was reduced.
            if (BoardCheckOK() == false)
            {
                return;// 問題があったら、処理を終了する
            }
            // The boxes hold either Load's formatted values or text that passed Validating, which
            // runs when focus moves to this button, so these Parse calls read numeric text.
            _board.Name = BoardNameTextBox.Text;
            _board.BoardY = double.Parse(BoardYTextBox.Text);
            _board.BoardX = double.Parse(BoardXTextBox.Text);
            _board.BoardZ = double.Parse(BoardZTextBox.Text);
            _board.BlankY = double.Parse(BlankYTextBox.Text);
            _board.BlankX = double.Parse(BlankXTextBox.Text);
            _board.BoardSetY = double.Parse(BoardSetPosYTextBox.Text);
            _board.BoardSetX = double.Parse(BoardSetPosXTextBox.Text);

            //基板画像に変更があったら、
            if (_image != _board.BoardImage)
            {
                // From here the board holds the new image, so the dispose test on close finds the
                // two equal and keeps it.
                _board.BoardImage = _image;
            }

            MessageBox.Show(_language.Msg[8], "", MessageBoxButtons.OK, MessageBoxIcon.None);
            // Setting DialogResult closes the modal form, which raises FormClosed and runs
            // CloseButton_Click.
            DialogResult = DialogResult.OK;
        }

        // ×or閉じるボタンを押されたとき
        private void CloseButton_Click(object sender, EventArgs e)
        {
            // 画像セットによる新規画像作成があったら
            if (_image != _board.BoardImage)
            {
                // Wired to FormClosed in the designer, so this runs on every close, including OK;
                // only an image the board does not hold is disposed.
                _image?.Dispose();
            }
        }

        // 削除ボタンを押されたとき
        private void DeleteButton_Click(object sender, EventArgs e)
        {
            // 削除の確認を行う。
            if (MessageBox.Show(_language.Msg[10], _language.Msg[91], MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
            {
                // The delete button has CausesValidation off, so a board can be deleted even while
                // a box holds invalid text.
                _board.Dispose();
                _boards.Remove(_board);

                MessageBox.Show(_language.Msg[18], "", MessageBoxButtons.OK, MessageBoxIcon.None);
                // OK tells the caller that the list has changed.
                DialogResult = DialogResult.OK;
            }
        }

        // 複製ボタンを押されたとき
        private void CopyButton_Click(object sender, EventArgs e)
        {
            if (BoardCheckOK() == false)
            {
                return;// 問題があったら、処理を終了する
            }

            // 値の変更があったら、
            if (_isChanged)
            {
                // Same write-back as ChangeButton_Click, done only when something was edited, so
                // BoardCopyForm receives the current values.
                _board.Name = BoardNameTextBox.Text;
                _board.BoardY = double.Parse(BoardYTextBox.Text);
                _board.BoardX = double.Parse(BoardXTextBox.Text);
                _board.BoardZ = double.Parse(BoardZTextBox.Text);
                _board.BlankY = double.Parse(BlankYTextBox.Text);
                _board.BlankX = double.Parse(BlankXTextBox.Text);
                _board.BoardSetY = double.Parse(BoardSetPosYTextBox.Text);
                _board.BoardSetX = double.Parse(BoardSetPosXTextBox.Text);

                // 基板画像に変更があったら、
                if (_image != _board.BoardImage)
                {
                    _board.BoardImage = _image;
                }

                MessageBox.Show(_language.Msg[8], "", MessageBoxButtons.OK, MessageBoxIcon.None);
            }

            // 基板複製フォームを表示する
            BoardCopyForm form = new BoardCopyForm(_board, _boards);
            // The copy form gets the same shared list, so a copy it makes becomes visible to the
            // caller.
            if (form.ShowDialog() == DialogResult.OK)
            {
                form.Dispose();
                DialogResult = DialogResult.OK;
            }
            else
            {
                form.Dispose();

                // 決定ボタンが押される前のこの画面の情報に変更があったら、
                if (_isChanged)
                {
                    // Edits were already committed above, so the caller gets OK even though the
                    // copy itself was cancelled.
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    DialogResult = DialogResult.Cancel;
                }
            }
        }

        // 画像セットボタンを押されたとき
        private void ImageSetButton_Click(object sender, EventArgs e)
        {
            BoardImageCreaterForm form = new BoardImageCreaterForm();

            // The result is read from form.DialogResult after the modal call returns.
            form.ShowDialog();
            if (form.DialogResult == DialogResult.OK)
            {
                // Rotate180FlipX gives the same result as a vertical flip (RotateNoneFlipY), and
                // the image is changed in place.
                if (form.TargetImage != null) { form.TargetImage.RotateFlip(RotateFlipType.Rotate180FlipX); }

                // 前回の画像セットで作った画像は使われないので破棄する
                if (_image != _board.BoardImage) { _image?.Dispose(); }
                // A null TargetImage makes _image null, and committing it then clears the board's
                // image.
                _image = form.TargetImage;
                _isChanged = true;// 画像に変更を加えたので、変更フラグをOnにする
            }

            // The form is disposed only after TargetImage has been read.
            form.Dispose();
        }

        // 基板情報に矛盾がないか判定し、矛盾点をメッセージボックスに表示する
        private bool BoardCheckOK()
        {
            // 塗布余白が大きすぎたら
            if (double.Parse(BlankYTextBox.Text) > CalcBlankYMax()
             || double.Parse(BlankXTextBox.Text) > CalcBlankXMax())
            {
                // Example: board X 50 with a CoatingWidth of 10 allows at most 20 per side, so a
                // margin of 25 stops here.
                MessageBox.Show(_language.Msg[12], _language.Msg[90], MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // ステージ可動域X上限を超えた設置位置をしていたら
            if (double.Parse(BoardSetPosXTextBox.Text) + double.Parse(BoardXTextBox.Text) > MachineCondition.DXUpperLim)
            {
                // Only the far edge is checked against the upper limit, e.g. position 150 plus
                // width 100 reaches 250, which is rejected if DXUpperLim is 200.
                MessageBox.Show(_language.Msg[14], _language.Msg[90], MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // ステージ可動域Y上限を超えた設置位置をしていたら
            if (double.Parse(BoardSetPosYTextBox.Text) + double.Parse(BoardYTextBox.Text) > MachineCondition.DYUpperLim)
            {
                MessageBox.Show(_language.Msg[14], _language.Msg[90], MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // 領域が重複している基板があったら
            if (ExistOverlapBoard())
            {
                // Runs after the limit checks, so the overlap test sees a position already inside
                // the stage range.
                MessageBox.Show(_language.Msg[16], _language.Msg[90], MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Reached only when all four checks pass; callers commit values only on true.
            return true;
        }

        // 塗布余白X最大値の計算
        private double CalcBlankXMax()
        {
            // Splits the space left by the coating width across both sides: (100 − 30) / 2 = 35.
            // If the board is narrower than the coating width the result is negative, and with a
            // lower limit of 0 every margin then fails validation.
            return (double.Parse(BoardXTextBox.Text) - CoatingCondition.CoatingWidth) / 2;
        }

        // 塗布余白Y最大値の計算
        private double CalcBlankYMax()
        {
            return (double.Parse(BoardYTextBox.Text) - CoatingCondition.CoatingWidth) / 2;
        }

        // 領域が重複している基板があるか判定
        private bool ExistOverlapBoard()
        {
            // Uses the uncommitted text for this board, so overlap is judged on the values about
            // to be saved.
            float x = (float)double.Parse(BoardSetPosXTextBox.Text);
            float y = (float)double.Parse(BoardSetPosYTextBox.Text);
            float width = (float)double.Parse(BoardXTextBox.Text);
            float height = (float)double.Parse(BoardYTextBox.Text);
            RectangleF currentBoardRect = new RectangleF(x, y, width, height);

            foreach (Board board in _boards)
            {
                // 自分の基板以外の基板設置位置を比較する
                if (board != _board)
                {
                    // Other boards are compared using their stored values.
                    float anotherX = (float)board.BoardSetX;
                    float anotherY = (float)board.BoardSetY;
                    float anotherWidth = (float)board.BoardX;
                    float anotherHeight = (float)board.BoardY;
                    RectangleF anotherRect = new RectangleF(anotherX, anotherY, anotherWidth, anotherHeight);

                    // 長方形の座標が重なり合っている時、
                    if (IntersectsWith(currentBoardRect, anotherRect))
                    {
                        // Returns at the first overlap found; it does not count or name the other
                        // boards.
                        return true;// 領域が重複する基板がある
                    }
                }
            }

            return false;// 領域が重複する基板がない
        }

        // 二つの長方形を重なり合っているか判定する
        private bool IntersectsWith(RectangleF area1, RectangleF area2)
        {
            // 実数をint型に変更する
            Rectangle rect1 = new Rectangle((int)Math.Round(area1.X * 100),
                                            (int)Math.Round(area1.Y * 100),
                                            (int)Math.Round(area1.Width * 100),
                                            (int)Math.Round(area1.Height * 100));
            // Scaling by 100 and rounding puts both rectangles on a 0.01 mm integer grid, so float
            // noise from the double-to-float casts cannot create or hide an overlap.
            Rectangle rect2 = new Rectangle((int)Math.Round(area2.X * 100),
                                            (int)Math.Round(area2.Y * 100),
                                            (int)Math.Round(area2.Width * 100),
                                            (int)Math.Round(area2.Height * 100));

            // Rectangle.IntersectsWith uses strict comparisons, so boards that only touch count as
            // separate: X 0 width 50 gives 0..5000, and a board at X 50 starts at 5000, where 5000
            // < 5000 is false.
            return rect1.IntersectsWith(rect2);
        }

        #region 日本語、英語化
        // 言語セット
        private void LanguageSet()
        {
            string str = "";
            int pos = 0;
            // FormId 13 selects this form's row in the language table, and id selects the language
            // column.
            int FormId = 13;
            int id = GlobalClass1.m_Language.SelectLanguage;

            _language.Button = new string[define.languageElementMax];
            _language.Label = new string[define.languageElementMax];
            _language.Msg = new string[define.languageElementMax];

            //------------ボタン文字列セット------------
            for (int i = 0; i < define.languageElementMax; i++)
            {
                // Starting each entry as "" lets the loops below build it up with +=.
                _language.Button[i] = "";
                _language.Label[i] = "";
                _language.Msg[i] = "";
            }
            for (int i = 0; i < define.languageElementMax; i++)
            {
                // Each "<LF>" marker becomes Environment.NewLine, e.g. "A<LF>B" becomes "A", a
                // line break, then "B".
                str = GlobalClass1.m_Language.Form[FormId, id].Button[i];
                do
                {
                    //改行(<LF>)文字が存在すれば
                    pos = str.IndexOf("<LF>");
                    if (pos > -1)
                    {
                        //分割して配列に格納
                        _language.Button[i] += str.Substring(0, pos);
                        _language.Button[i] += Environment.NewLine;
                        // 4 is the length of "<LF>", so the marker is dropped together with the
                        // text already copied.
                        str = str.Remove(0, pos + 4);
                    }
                    else
                    {
                        //残りの文字列を
                        if (str.Length > 0)
                        {
                            _language.Button[i] += str;
                        }
                        // Exits once no marker is left; a trailing marker, as in "A<LF>", empties
                        // str and ends the loop through the while test instead.
                        break;
                    }
                }
                while (str.Length > 0);
            }

            // Button text is assigned by fixed index, so the order of entries in the language
            // table must match these controls.
            CopyButton.Text = _language.Button[0];
            DeleteButton.Text = _language.Button[1];
            ChangeButton.Text = _language.Button[2];
            CloseButton.Text = _language.Button[3];
            ImageSetButton.Text = _language.Button[4];

            //------------ラベル文字列セット------------
            for (int i = 0; i < define.languageElementMax; i++)
            {
                // Labels are copied unchanged, without the <LF> conversion applied to buttons and
                // messages.
                _language.Label[i] = GlobalClass1.m_Language.Form[FormId, id].Label[i];
            }

            // Index 99 holds the window title, so languageElementMax must be at least 100.
            this.Text = _language.Label[99];
            BoardNameLabel.Text = _language.Label[0];

            SizeGroup.Text = _language.Label[1];
            HeightLabel.Text = _language.Label[2];
            WidthLabel.Text = _language.Label[3];
            ThicknessLabel.Text = _language.Label[4];

            MarginGroup.Text = _language.Label[5];
            VerticalMarginLabel.Text = _language.Label[6];
            HorizontalMarginLabel.Text = _language.Label[7];

            SetPositionGroup.Text = _language.Label[8];
            XCoordLabel.Text = _language.Label[9];
            YCoordLabel.Text = _language.Label[10];

            //------------メッセージ文字列セット------------
            for (int i = 0; i < define.languageElementMax; i++)
            {
                // Messages get the same <LF> conversion, since some of them are shown over several
                // lines in message boxes.
                str = GlobalClass1.m_Language.Form[FormId, id].Msg[i];
                do
                {
                    //改行(<LF>)文字が存在すれば
                    pos = str.IndexOf("<LF>");
                    if (pos > -1)
                    {
                        //分割して配列に格納
                        _language.Msg[i] += str.Substring(0, pos);
                        _language.Msg[i] += Environment.NewLine;
                        str = str.Remove(0, pos + 4);
                    }
                    else
                    {
                        //残りの文字列を
                        if (str.Length > 0)
                        {
                            _language.Msg[i] += str;
                        }
                        break;
                    }
                }
                while (str.Length > 0);
            }


        }

        #endregion

        #region デザイナが生成したコード

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.VerticalMarginLabel = new System.Windows.Forms.Label();
            this.HorizontalMarginLabel = new System.Windows.Forms.Label();
            this.CloseButton = new System.Windows.Forms.Button();
            this.BoardNameTextBox = new System.Windows.Forms.TextBox();
            this.ChangeButton = new System.Windows.Forms.Button();
            this.BoardNameLabel = new System.Windows.Forms.Label();
            this.BlankXTextBox = new System.Windows.Forms.TextBox();
            this.BlankYTextBox = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.BoardSetPosXTextBox = new System.Windows.Forms.TextBox();
            this.BoardSetPosYTextBox = new System.Windows.Forms.TextBox();
            this.YCoordLabel = new System.Windows.Forms.Label();
            this.XCoordLabel = new System.Windows.Forms.Label();
            this.SizeGroup = new System.Windows.Forms.GroupBox();
            this.HeightLabel = new System.Windows.Forms.Label();
            this.ThicknessLabel = new System.Windows.Forms.Label();
            this.BoardYTextBox = new System.Windows.Forms.TextBox();
            this.BoardXTextBox = new System.Windows.Forms.TextBox();
            this.WidthLabel = new System.Windows.Forms.Label();
            this.BoardZTextBox = new System.Windows.Forms.TextBox();
            this.MarginGroup = new System.Windows.Forms.GroupBox();
            this.SetPositionGroup = new System.Windows.Forms.GroupBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.DeleteButton = new System.Windows.Forms.Button();
            this.CopyButton = new System.Windows.Forms.Button();
            this.ImageSetButton = new System.Windows.Forms.Button();
            this.SizeGroup.SuspendLayout();
            this.MarginGroup.SuspendLayout();
            this.SetPositionGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // VerticalMarginLabel
            // 
            this.VerticalMarginLabel.AutoSize = true;
            this.VerticalMarginLabel.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.VerticalMarginLabel.Location = new System.Drawing.Point(21, 35);
            this.VerticalMarginLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.VerticalMarginLabel.Name = "VerticalMarginLabel";
            this.VerticalMarginLabel.Size = new System.Drawing.Size(68, 13);
            this.VerticalMarginLabel.TabIndex = 0;
            this.VerticalMarginLabel.Text = "縦（Y）方向";
            this.VerticalMarginLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // HorizontalMarginLabel
            // 
            this.HorizontalMarginLabel.AutoSize = true;
            this.HorizontalMarginLabel.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.HorizontalMarginLabel.Location = new System.Drawing.Point(21, 67);
            this.HorizontalMarginLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.HorizontalMarginLabel.Name = "HorizontalMarginLabel";
            this.HorizontalMarginLabel.Size = new System.Drawing.Size(68, 13);
            this.HorizontalMarginLabel.TabIndex = 2;
            this.HorizontalMarginLabel.Text = "横（X）方向";
            this.HorizontalMarginLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CloseButton
            // 
            this.CloseButton.CausesValidation = false;
            this.CloseButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CloseButton.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CloseButton.Location = new System.Drawing.Point(355, 279);
            this.CloseButton.Margin = new System.Windows.Forms.Padding(2);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new System.Drawing.Size(86, 31);
            this.CloseButton.TabIndex = 6;
            this.CloseButton.Text = "Cancel";
            this.CloseButton.UseVisualStyleBackColor = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CloseButton_Click);
            // 
            // BoardNameTextBox
            // 
            this.BoardNameTextBox.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BoardNameTextBox.Location = new System.Drawing.Point(94, 21);
            this.BoardNameTextBox.MaxLength = 32;
            this.BoardNameTextBox.Name = "BoardNameTextBox";
            this.BoardNameTextBox.Size = new System.Drawing.Size(213, 19);
            this.BoardNameTextBox.TabIndex = 1;
            this.BoardNameTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.BoardNameTextBox_Validating);
            // 
            // ChangeButton
            // 
            this.ChangeButton.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ChangeButton.Location = new System.Drawing.Point(265, 279);
            this.ChangeButton.Margin = new System.Windows.Forms.Padding(2);
            this.ChangeButton.Name = "ChangeButton";
            this.ChangeButton.Size = new System.Drawing.Size(86, 31);
            this.ChangeButton.TabIndex = 5;
            this.ChangeButton.Text = "OK";
            this.ChangeButton.UseVisualStyleBackColor = true;
            this.ChangeButton.Click += new System.EventHandler(this.ChangeButton_Click);
            // 
            // BoardNameLabel
            // 
            this.BoardNameLabel.AutoSize = true;
            this.BoardNameLabel.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BoardNameLabel.Location = new System.Drawing.Point(16, 23);
            this.BoardNameLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.BoardNameLabel.Name = "BoardNameLabel";
            this.BoardNameLabel.Size = new System.Drawing.Size(46, 13);
            this.BoardNameLabel.TabIndex = 0;
            this.BoardNameLabel.Text = "基板名";
            this.BoardNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BlankXTextBox
            // 
            this.BlankXTextBox.Location = new System.Drawing.Point(109, 65);
            this.BlankXTextBox.Name = "BlankXTextBox";
            this.BlankXTextBox.Size = new System.Drawing.Size(66, 19);
            this.BlankXTextBox.TabIndex = 3;
            this.BlankXTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.BlankXTextBox_KeyPress);
            this.BlankXTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.BlankXTextBox_Validating);
            // 
            // BlankYTextBox
            // 
            this.BlankYTextBox.Location = new System.Drawing.Point(109, 33);
            this.BlankYTextBox.Name = "BlankYTextBox";
            this.BlankYTextBox.Size = new System.Drawing.Size(66, 19);
            this.BlankYTextBox.TabIndex = 1;
            this.BlankYTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.BlankYTextBox_KeyPress);
            this.BlankYTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.BlankYTextBox_Validating);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label9.Location = new System.Drawing.Point(180, 32);
            this.label9.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(23, 12);
            this.label9.TabIndex = 0;
            this.label9.Text = "mm";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label10.Location = new System.Drawing.Point(180, 61);
            this.label10.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(23, 12);
            this.label10.TabIndex = 1;
            this.label10.Text = "mm";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label11.Location = new System.Drawing.Point(180, 90);
            this.label11.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(23, 12);
            this.label11.TabIndex = 2;
            this.label11.Text = "mm";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label12.Location = new System.Drawing.Point(180, 40);
            this.label12.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(23, 12);
            this.label12.TabIndex = 0;
            this.label12.Text = "mm";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label13.Location = new System.Drawing.Point(180, 72);
            this.label13.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(23, 12);
            this.label13.TabIndex = 1;
            this.label13.Text = "mm";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BoardSetPosXTextBox
            // 
            this.BoardSetPosXTextBox.Location = new System.Drawing.Point(90, 25);
            this.BoardSetPosXTextBox.Name = "BoardSetPosXTextBox";
            this.BoardSetPosXTextBox.Size = new System.Drawing.Size(57, 19);
            this.BoardSetPosXTextBox.TabIndex = 1;
            this.BoardSetPosXTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.BoardSetPosXTextBox_KeyPress);
            this.BoardSetPosXTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.BoardSetPosXTextBox_Validating);
            // 
            // BoardSetPosYTextBox
            // 
            this.BoardSetPosYTextBox.Location = new System.Drawing.Point(90, 58);
            this.BoardSetPosYTextBox.Name = "BoardSetPosYTextBox";
            this.BoardSetPosYTextBox.Size = new System.Drawing.Size(57, 19);
            this.BoardSetPosYTextBox.TabIndex = 3;
            this.BoardSetPosYTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.BoardSetPosYTextBox_KeyPress);
            this.BoardSetPosYTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.BoardSetPosYTextBox_Validating);
            // 
            // YCoordLabel
            // 
            this.YCoordLabel.AutoSize = true;
            this.YCoordLabel.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.YCoordLabel.Location = new System.Drawing.Point(24, 60);
            this.YCoordLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.YCoordLabel.Name = "YCoordLabel";
            this.YCoordLabel.Size = new System.Drawing.Size(41, 13);
            this.YCoordLabel.TabIndex = 2;
            this.YCoordLabel.Text = "Y座標";
            this.YCoordLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // XCoordLabel
            // 
            this.XCoordLabel.AutoSize = true;
            this.XCoordLabel.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.XCoordLabel.Location = new System.Drawing.Point(24, 27);
            this.XCoordLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.XCoordLabel.Name = "XCoordLabel";
            this.XCoordLabel.Size = new System.Drawing.Size(41, 13);
            this.XCoordLabel.TabIndex = 0;
            this.XCoordLabel.Text = "X座標";
            this.XCoordLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SizeGroup
            // 
            this.SizeGroup.Controls.Add(this.label11);
            this.SizeGroup.Controls.Add(this.HeightLabel);
            this.SizeGroup.Controls.Add(this.label10);
            this.SizeGroup.Controls.Add(this.ThicknessLabel);
            this.SizeGroup.Controls.Add(this.BoardYTextBox);
            this.SizeGroup.Controls.Add(this.label9);
            this.SizeGroup.Controls.Add(this.BoardXTextBox);
            this.SizeGroup.Controls.Add(this.WidthLabel);
            this.SizeGroup.Controls.Add(this.BoardZTextBox);
            this.SizeGroup.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.SizeGroup.Location = new System.Drawing.Point(12, 58);
            this.SizeGroup.Name = "SizeGroup";
            this.SizeGroup.Size = new System.Drawing.Size(222, 119);
            this.SizeGroup.TabIndex = 2;
            this.SizeGroup.TabStop = false;
            this.SizeGroup.Text = "サイズ";
            // 
            // HeightLabel
            // 
            this.HeightLabel.AutoSize = true;
            this.HeightLabel.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.HeightLabel.Location = new System.Drawing.Point(21, 27);
            this.HeightLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.HeightLabel.Name = "HeightLabel";
            this.HeightLabel.Size = new System.Drawing.Size(42, 13);
            this.HeightLabel.TabIndex = 0;
            this.HeightLabel.Text = "縦（Y）";
            this.HeightLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ThicknessLabel
            // 
            this.ThicknessLabel.AutoSize = true;
            this.ThicknessLabel.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ThicknessLabel.Location = new System.Drawing.Point(21, 85);
            this.ThicknessLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.ThicknessLabel.Name = "ThicknessLabel";
            this.ThicknessLabel.Size = new System.Drawing.Size(50, 13);
            this.ThicknessLabel.TabIndex = 4;
            this.ThicknessLabel.Text = "高さ（Z）";
            this.ThicknessLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BoardYTextBox
            // 
            this.BoardYTextBox.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BoardYTextBox.Location = new System.Drawing.Point(109, 25);
            this.BoardYTextBox.Name = "BoardYTextBox";
            this.BoardYTextBox.Size = new System.Drawing.Size(66, 19);
            this.BoardYTextBox.TabIndex = 1;
            this.BoardYTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.BoardYTextBox_KeyPress);
            this.BoardYTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.BoardYTextBox_Validating);
            // 
            // BoardXTextBox
            // 
            this.BoardXTextBox.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BoardXTextBox.Location = new System.Drawing.Point(109, 54);
            this.BoardXTextBox.Name = "BoardXTextBox";
            this.BoardXTextBox.Size = new System.Drawing.Size(66, 19);
            this.BoardXTextBox.TabIndex = 3;
            this.BoardXTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.BoardXTextBox_KeyPress);
            this.BoardXTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.BoardXTextBox_Validating);
            // 
            // WidthLabel
            // 
            this.WidthLabel.AutoSize = true;
            this.WidthLabel.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.WidthLabel.Location = new System.Drawing.Point(21, 56);
            this.WidthLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.WidthLabel.Name = "WidthLabel";
            this.WidthLabel.Size = new System.Drawing.Size(42, 13);
            this.WidthLabel.TabIndex = 2;
            this.WidthLabel.Text = "横（X）";
            this.WidthLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BoardZTextBox
            // 
            this.BoardZTextBox.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BoardZTextBox.Location = new System.Drawing.Point(109, 83);
            this.BoardZTextBox.Name = "BoardZTextBox";
            this.BoardZTextBox.Size = new System.Drawing.Size(66, 19);
            this.BoardZTextBox.TabIndex = 5;
            this.BoardZTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.BoardZTextBox_KeyPress);
            this.BoardZTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.BoardZTextBox_Validating);
            // 
            // MarginGroup
            // 
            this.MarginGroup.Controls.Add(this.VerticalMarginLabel);
            this.MarginGroup.Controls.Add(this.label13);
            this.MarginGroup.Controls.Add(this.label12);
            this.MarginGroup.Controls.Add(this.HorizontalMarginLabel);
            this.MarginGroup.Controls.Add(this.BlankYTextBox);
            this.MarginGroup.Controls.Add(this.BlankXTextBox);
            this.MarginGroup.Location = new System.Drawing.Point(12, 192);
            this.MarginGroup.Name = "MarginGroup";
            this.MarginGroup.Size = new System.Drawing.Size(222, 103);
            this.MarginGroup.TabIndex = 3;
            this.MarginGroup.TabStop = false;
            this.MarginGroup.Text = "塗布余白";
            // 
            // SetPositionGroup
            // 
            this.SetPositionGroup.Controls.Add(this.YCoordLabel);
            this.SetPositionGroup.Controls.Add(this.label15);
            this.SetPositionGroup.Controls.Add(this.label14);
            this.SetPositionGroup.Controls.Add(this.BoardSetPosXTextBox);
            this.SetPositionGroup.Controls.Add(this.BoardSetPosYTextBox);
            this.SetPositionGroup.Controls.Add(this.XCoordLabel);
            this.SetPositionGroup.Location = new System.Drawing.Point(250, 58);
            this.SetPositionGroup.Name = "SetPositionGroup";
            this.SetPositionGroup.Size = new System.Drawing.Size(192, 89);
            this.SetPositionGroup.TabIndex = 4;
            this.SetPositionGroup.TabStop = false;
            this.SetPositionGroup.Text = "設置位置";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label15.Location = new System.Drawing.Point(152, 65);
            this.label15.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(23, 12);
            this.label15.TabIndex = 1;
            this.label15.Text = "mm";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label14.Location = new System.Drawing.Point(152, 32);
            this.label14.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(23, 12);
            this.label14.TabIndex = 0;
            this.label14.Text = "mm";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // DeleteButton
            // 
            this.DeleteButton.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.DeleteButton.CausesValidation = false;
            this.DeleteButton.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.DeleteButton.Location = new System.Drawing.Point(313, 227);
            this.DeleteButton.Name = "DeleteButton";
            this.DeleteButton.Size = new System.Drawing.Size(129, 31);
            this.DeleteButton.TabIndex = 9;
            this.DeleteButton.Text = "この基板を削除";
            this.DeleteButton.UseVisualStyleBackColor = false;
            this.DeleteButton.Click += new System.EventHandler(this.DeleteButton_Click);
            // 
            // CopyButton
            // 
            this.CopyButton.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CopyButton.Location = new System.Drawing.Point(323, 14);
            this.CopyButton.Name = "CopyButton";
            this.CopyButton.Size = new System.Drawing.Size(114, 31);
            this.CopyButton.TabIndex = 8;
            this.CopyButton.Text = "この基板をコピー";
            this.CopyButton.UseVisualStyleBackColor = true;
            this.CopyButton.Click += new System.EventHandler(this.CopyButton_Click);
            // 
            // ImageSetButton
            // 
            this.ImageSetButton.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ImageSetButton.Location = new System.Drawing.Point(312, 190);
            this.ImageSetButton.Name = "ImageSetButton";
            this.ImageSetButton.Size = new System.Drawing.Size(129, 31);
            this.ImageSetButton.TabIndex = 7;
            this.ImageSetButton.Text = "イメージの設定";
            this.ImageSetButton.UseVisualStyleBackColor = true;
            this.ImageSetButton.Click += new System.EventHandler(this.ImageSetButton_Click);
            // 
            // BoardForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(454, 321);
            this.Controls.Add(this.ImageSetButton);
            this.Controls.Add(this.CopyButton);
            this.Controls.Add(this.DeleteButton);
            this.Controls.Add(this.SetPositionGroup);
            this.Controls.Add(this.MarginGroup);
            this.Controls.Add(this.SizeGroup);
            this.Controls.Add(this.CloseButton);
            this.Controls.Add(this.ChangeButton);
            this.Controls.Add(this.BoardNameLabel);
            this.Controls.Add(this.BoardNameTextBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximumSize = new System.Drawing.Size(470, 360);
            this.MinimumSize = new System.Drawing.Size(470, 360);
            this.Name = "BoardForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "基板情報入力";
            this.Load += new System.EventHandler(this.BoardForm_Load);
            this.SizeGroup.ResumeLayout(false);
            this.SizeGroup.PerformLayout();
            this.MarginGroup.ResumeLayout(false);
            this.MarginGroup.PerformLayout();
            this.SetPositionGroup.ResumeLayout(false);
            this.SetPositionGroup.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label VerticalMarginLabel;
        private System.Windows.Forms.Label HorizontalMarginLabel;
        /// <summary>
        /// Set in the designer with DialogResult Cancel and CausesValidation off, so it closes the
        /// form without running Validating on an invalid box.
        /// </summary>
        private System.Windows.Forms.Button CloseButton;
        private System.Windows.Forms.TextBox BoardNameTextBox;
        private System.Windows.Forms.Button ChangeButton;
        private System.Windows.Forms.Label BoardNameLabel;
        private System.Windows.Forms.TextBox BlankXTextBox;
        private System.Windows.Forms.TextBox BlankYTextBox;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox BoardSetPosXTextBox;
        private System.Windows.Forms.TextBox BoardSetPosYTextBox;
        private System.Windows.Forms.Label YCoordLabel;
        private System.Windows.Forms.Label XCoordLabel;
        private System.Windows.Forms.GroupBox SizeGroup;
        private System.Windows.Forms.GroupBox MarginGroup;
        private System.Windows.Forms.GroupBox SetPositionGroup;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        /// <summary>
        /// CausesValidation is off here as well, so pressing it does not first run the focused
        /// box's Validating.
        /// </summary>
        private System.Windows.Forms.Button DeleteButton;
        private System.Windows.Forms.Button CopyButton;
        private System.Windows.Forms.Label HeightLabel;
        private System.Windows.Forms.Label ThicknessLabel;
        private System.Windows.Forms.TextBox BoardYTextBox;
        private System.Windows.Forms.TextBox BoardXTextBox;
        private System.Windows.Forms.Label WidthLabel;
        private System.Windows.Forms.TextBox BoardZTextBox;
        private System.Windows.Forms.Button ImageSetButton;

        #endregion


    }

}
