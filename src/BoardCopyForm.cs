/*
 * Lets the user duplicate one board, either as a straight series of copies or as a grid, and
 * appends the copies to a list shared with the caller. The constructor builds the controls and
 * loads localized texts. The checkbox switches the form between series mode and grid mode. The
 * field handlers check each entry when focus leaves it and rewrite it in a standard form. On OK,
 * the copies are built from those entries and checked against the machine area and the existing
 * boards; the list changes only if every check passes.
 */
namespace DorlaLor
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    public class BoardCopyForm : Form
    {
        /// <summary>
        /// Static, so every instance of the form shares these texts; LanguageSet refills them on
        /// each construction, and the validation handlers and OK handler read Msg and Label from
        /// here.
        /// </summary>
        private static LanguageFormDefine _language;

        /// <summary>
        /// The board being copied; it is only read, never changed.
        /// </summary>
        private Board _board;

        /// <summary>
        /// The caller's board list; copies are only appended to it, and only after OK passes every
        /// check, so the caller sees the new boards after the dialog closes.
        /// </summary>
        private List<Board> _boards;

        private IContainer components;

        private Button Cancel_Button;

        private Button OKButton;

        private TextBox OffsetAndGapYTextBox;

        private TextBox OffsetAndGapXTextBox;

        private TextBox CopyNumTextBox;

        private Label label4;

        private Label label6;

        private Label label5;

        private Label label3;

        private Label OffsetOrGapLabel;

        private Label NumberOfCopiesLabel;

        private CheckBox DCopyCheckBox;

        private TextBox XRowNumTextBox;

        private TextBox YRowNumTextBox;

        private Label label7;

        private Label label8;

        private Label CopyDirectionLabel;

        private ComboBox CopyDirectionXComboBox;

        private Label label9;

        private Label label10;

        private ComboBox CopyDirectionYComboBox;

        private Label ColumnsNumLabel;

        /// <summary>
        /// InitializeComponent has to run before LanguageSet, because LanguageSet writes the Text
        /// of controls that InitializeComponent creates.
        /// </summary>
        public BoardCopyForm(Board board, List<Board> boards)
        {
            InitializeComponent();
            _board = board;
            _boards = boards;
            LanguageSet();
        }

        /// <summary>
        /// Tells Get2DCopiedBoards which way the grid grows along each axis, from the source board
        /// at cell (0,0).
        /// </summary>
        private enum CopyDirection
        {
            XPlusYPlus,

            XPlusYMinus,

            XMinusYPlus,

            XMinusYMinus
        }

        /// <summary>
        /// Sets the starting state: series mode, one copy, 1x1 grid, zero offset, and "+" in both
        /// direction lists. The grid controls are disabled to match the unchecked box.
        /// </summary>
        private void BoardCopyForm_Load(object sender, EventArgs e)
        {
            CopyNumTextBox.Text = "1";
            XRowNumTextBox.Text = "1";
            YRowNumTextBox.Text = "1";
            OffsetAndGapXTextBox.Text = "0.0";
            OffsetAndGapYTextBox.Text = "0.0";
            DCopyCheckBox.Checked = false;
            XRowNumTextBox.Enabled = DCopyCheckBox.Checked;
            YRowNumTextBox.Enabled = DCopyCheckBox.Checked;
            CopyDirectionXComboBox.SelectedIndex = 0;
            CopyDirectionXComboBox.Enabled = DCopyCheckBox.Checked;
            CopyDirectionYComboBox.SelectedIndex = 0;
            CopyDirectionYComboBox.Enabled = DCopyCheckBox.Checked;
        }

        /// <summary>
        /// Turns the copy-count box off and the grid controls on when the box is checked, and the
        /// reverse when it is unchecked. The label changes between Label[4] and Label[5] because
        /// the two numbers mean different things in each mode: an offset per copy in series mode, a
        /// gap between boards in grid mode.
        /// </summary>
        private void DCopyCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            CopyNumTextBox.Enabled = !DCopyCheckBox.Checked;
            XRowNumTextBox.Enabled = DCopyCheckBox.Checked;
            YRowNumTextBox.Enabled = DCopyCheckBox.Checked;
            CopyDirectionXComboBox.Enabled = DCopyCheckBox.Checked;
            CopyDirectionYComboBox.Enabled = DCopyCheckBox.Checked;
            OffsetOrGapLabel.Text = DCopyCheckBox.Checked ? _language.Label[5] : _language.Label[4];
            // Both values are reset to zero because the allowed ranges differ by mode. A negative
            // offset valid in series mode would be outside the 0-to-limit gap range, and zero is
            // valid in both.
            OffsetAndGapXTextBox.Text = "0.0";
            OffsetAndGapYTextBox.Text = "0.0";
        }

        private void CopyNumTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            RestrictKeyPress1(sender, e);
        }

        private void CopyNumTextBox_Validating(object sender, CancelEventArgs e)
        {
            TextBoxValidating1(sender, e, 10, 1);
        }

        private void XRowNumTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            RestrictKeyPress1(sender, e);
        }

        private void XRowNumTextBox_Validating(object sender, CancelEventArgs e)
        {
            TextBoxValidating1(sender, e, 10, 1);
        }

        private void YRowNumTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            RestrictKeyPress1(sender, e);
        }

        private void YRowNumTextBox_Validating(object sender, CancelEventArgs e)
        {
            TextBoxValidating1(sender, e, 10, 1);
        }

        /// <summary>
        /// Both key filters accept the same characters. The mode matters for the range check in the
        /// Validating handler below.
        /// </summary>
        private void OffsetAndGapXTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (DCopyCheckBox.Checked)
            {
                RestrictKeyPress1(sender, e);
                return;
            }

            RestrictKeyPress2(sender, e);
        }

        private void OffsetAndGapXTextBox_Validating(object sender, CancelEventArgs e)
        {
            // In grid mode the value is a gap, so only 0 up to the machine X limit is allowed. In
            // series mode it is a signed offset within plus or minus that limit.
            if (DCopyCheckBox.Checked)
            {
                TextBoxValidating2(sender, e, (MachineCondition.DXUpperLim), 0);
                return;
            }

            TextBoxValidating2(sender, e, (MachineCondition.DXUpperLim), (-MachineCondition.DXUpperLim));
        }

        private void OffsetAndGapYTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (DCopyCheckBox.Checked)
            {
                RestrictKeyPress1(sender, e);
                return;
            }

            RestrictKeyPress2(sender, e);
        }

        private void OffsetAndGapYTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (DCopyCheckBox.Checked)
            {
                TextBoxValidating2(sender, e, (MachineCondition.DYUpperLim), 0);
                return;
            }

            TextBoxValidating2(sender, e, (MachineCondition.DYUpperLim), ( -MachineCondition.DYUpperLim));
        }

        /// <summary>
        /// Drops any key except the digits, backspace (character 8), '.' and '-'. Text that is
        /// typed this way but still not a number, such as "1-.", is caught when the field is
        /// validated.
        /// </summary>
        private void RestrictKeyPress1(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || '9' < e.KeyChar) && e.KeyChar != Convert.ToChar(8) && e.KeyChar != '.' && e.KeyChar != '-')
            {
                e.Handled = true;
            }
        }

        private void RestrictKeyPress2(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || '9' < e.KeyChar) && e.KeyChar != Convert.ToChar(8) && e.KeyChar != '.' && e.KeyChar != '-')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Both limits are inclusive. If the text does not parse or falls out of range, the handler
        /// shows a message and sets e.Cancel, which keeps focus in the box. Valid text is rewritten
        /// as the parsed number, so "007" becomes "7".
        /// </summary>
        private void TextBoxValidating1(object sender, CancelEventArgs e, int upperLimit, int lowerLimit)
        {
            var textBox = (TextBox)sender;
            if (!int.TryParse(textBox.Text, out var tryResult))
            {
                MessageBox.Show(_language.Msg[0], _language.Msg[90], MessageBoxButtons.OK, MessageBoxIcon.Hand);
                e.Cancel = true;
                return;
            }

            if (tryResult > upperLimit || lowerLimit > tryResult)
            {
                MessageBox.Show(_language.Msg[2] + "\n" + _language.Msg[3] + $"{lowerLimit}-{upperLimit}" + _language.Msg[4], _language.Msg[90], MessageBoxButtons.OK, MessageBoxIcon.Hand);
                e.Cancel = true;
                return;
            }

            textBox.Text = tryResult.ToString();
        }

        private void TextBoxValidating2(object sender, CancelEventArgs e, double upperLimit, double lowerLimit)
        {
            var textBox = (TextBox)sender;
            if (!double.TryParse(textBox.Text, out var tryResult))
            {
                MessageBox.Show(_language.Msg[0], _language.Msg[90], MessageBoxButtons.OK, MessageBoxIcon.Hand);
                e.Cancel = true;
                return;
            }

            // Truncates toward zero to one decimal place before the range check. For example,
            // 12.37 becomes 12.3 and -12.37 becomes -12.3.
            tryResult = Math.Truncate(tryResult * 10) / 10;
            if (tryResult > upperLimit || lowerLimit > tryResult)
            {
                MessageBox.Show(_language.Msg[2] + "\n" + _language.Msg[3] + $"{lowerLimit}-{upperLimit} mm" + _language.Msg[4], _language.Msg[90], MessageBoxButtons.OK, MessageBoxIcon.Hand);
                e.Cancel = true;
                return;
            }

            // Writes the value back with exactly one decimal, so "5" becomes "5.0".
            textBox.Text = tryResult.ToString("f1");
        }

        /// <summary>
        /// The parses here assume the Validating handlers have already accepted the text in every
        /// field that took focus. All checks run before _boards is touched, so an early return
        /// leaves the caller's list unchanged.
        /// </summary>
        private void OKButton_Click(object sender, EventArgs e)
        {
            var offsetX = double.Parse(OffsetAndGapXTextBox.Text);
            var offsetY = double.Parse(OffsetAndGapYTextBox.Text);
            IEnumerable<Board> copiedBoards;
            if (DCopyCheckBox.Checked)
            {
                var rowNumX = int.Parse(XRowNumTextBox.Text);
                var rowNumY = int.Parse(YRowNumTextBox.Text);
                // A 1x1 grid has only cell (0,0), which Get2DCopiedBoards skips, so no copies
                // would be made.
                if (rowNumX == 1 && rowNumY == 1)
                {
                    MessageBox.Show(_language.Msg[6], _language.Msg[90], MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                // Joins the "+" or "-" text of the two drop-down lists. For example, X "-" and Y
                // "+" gives "-+", which selects XMinusYPlus. Any other string falls through to
                // XMinusYMinus.
                var direction = CopyDirectionXComboBox.Text + CopyDirectionYComboBox.Text;
                var copyDirection = direction == "++" ? CopyDirection.XPlusYPlus : (direction == "+-" ? CopyDirection.XPlusYMinus : (direction == "-+" ? CopyDirection.XMinusYPlus : CopyDirection.XMinusYMinus));
                copiedBoards = Get2DCopiedBoards(offsetX, offsetY, rowNumX, rowNumY, copyDirection);
            }
            else
            {
                // In series mode, a copy whose offset is smaller than the board on both axes would
                // overlap the source. For example, a 100x50 board with offset (60,30) is rejected,
                // while offset (100,0) passes because 100 is not less than 100.
                if (Math.Abs(double.Parse(OffsetAndGapXTextBox.Text)) < _board.BoardX && Math.Abs(double.Parse(OffsetAndGapYTextBox.Text)) < _board.BoardY)
                {
                    MessageBox.Show(_language.Msg[8], _language.Msg[90], MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                var copyNum = int.Parse(CopyNumTextBox.Text);
                copiedBoards = GetCopiedBoards(offsetX, offsetY, copyNum);
            }

            // The allowed machine area, built from the lower and upper X and Y limits. Each copy
            // must lie entirely inside it.
            var areaRange = new RectangleF((float)MachineCondition.DXLowerLim, (float)MachineCondition.DYLowerLim, (float)(MachineCondition.DXUpperLim - MachineCondition.DXLowerLim), (float)(MachineCondition.DYUpperLim - MachineCondition.DYLowerLim));
            foreach (var copiedBoard in copiedBoards)
            {
                if (!areaRange.Contains(copiedBoard.BoardRectangle))
                {
                    MessageBox.Show(_language.Msg[10], _language.Msg[90], MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                // Each copy is tested against every board already in the list. Copies are not
                // tested against each other.
                foreach (var board in _boards)
                {
                    if (IntersectsWith(board.BoardRectangle, copiedBoard.BoardRectangle))
                    {
                        MessageBox.Show(_language.Msg[12], _language.Msg[90], MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                }
            }

            foreach (var copiedBoard in copiedBoards)
            {
                // Each copy gets its own Bitmap built from the source image, or null when the
                // source has none.
                copiedBoard.BoardImage = _board.BoardImage != null ? new Bitmap(_board.BoardImage) : null;
            }

            _boards.AddRange(copiedBoards);
            MessageBox.Show(_language.Msg[14], "", MessageBoxButtons.OK, MessageBoxIcon.None);
            // Setting DialogResult closes the dialog when it is shown modally, and reports OK to
            // the caller.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Visits every cell of a rowNumX by rowNumY grid except (0,0), so it returns
        /// rowNumX*rowNumY-1 boards. Cell spacing is the board size plus the gap. For example,
        /// BoardX 100, gap 5, column 2 in a minus direction gives an X offset of -210.
        /// </summary>
        private List<Board> Get2DCopiedBoards(double gapX, double gapY, int rowNumX, int rowNumY, CopyDirection direction)
        {
            var copiedBoards = new List<Board>();
            for (var X = 0; X < rowNumX; X++)
            {
                for (var Y = 0; Y < rowNumY; Y++)
                {
                    if (X == 0 && Y == 0)
                    {
                        continue;
                    }

                    var offsetX = (direction == CopyDirection.XPlusYPlus || direction == CopyDirection.XPlusYMinus) ? (_board.BoardX + gapX) * X : (_board.BoardX + gapX) * -X;
                    var offsetY = (direction == CopyDirection.XPlusYPlus || direction == CopyDirection.XMinusYPlus) ? (_board.BoardY + gapY) * Y : (_board.BoardY + gapY) * -Y;
                    var copyBoard = CreateCopyBoard(offsetX, offsetY);
                    var count = 1;
                    // The base name is saved so that suffixes replace each other instead of piling
                    // up. Clashes with earlier copies or existing boards give "name_Copy", then
                    // "name_Copy(1)", "name_Copy(2)", and so on.
                    var baseName = copyBoard.Name;
                    while ((copiedBoards.Any(x => x.Name == copyBoard.Name) || _boards.Any(x => x.Name == copyBoard.Name)))
                    {
                        copyBoard.Name = baseName + $"({count})";
                        count++;
                    }

                    copiedBoards.Add(copyBoard);
                }
            }

            return copiedBoards;
        }

        /// <summary>
        /// The copies sit at whole multiples of the offset. For example, offset (120,0) with
        /// copyNum 3 places copies at X+120, X+240 and X+360.
        /// </summary>
        private List<Board> GetCopiedBoards(double offsetX, double offsetY, int copyNum)
        {
            var copiedBoards = new List<Board>();
            for (var i = 1; i <= copyNum; i++)
            {
                var copyBoard = CreateCopyBoard(offsetX * i, offsetY * i);
                var count = 1;
                var baseName = copyBoard.Name;
                while ((copiedBoards.Any(x => x.Name == copyBoard.Name) || _boards.Any(x => x.Name == copyBoard.Name)))
                {
                    copyBoard.Name = baseName + $"({count})";
                    count++;
                }

                copiedBoards.Add(copyBoard);
            }

            return copiedBoards;
        }

        /// <summary>
        /// Copies the position shifted by the offset, the size, and the blank values. The name is
        /// not yet unique at this point, and the image is attached later in OKButton_Click.
        /// </summary>
        private Board CreateCopyBoard(double offsetX, double offsetY)
        {
            return new Board(_board.Name + "_Copy")
            {
                BoardSetX = _board.BoardSetX + offsetX,
                BoardSetY = _board.BoardSetY + offsetY,
                BoardX = _board.BoardX,
                BoardY = _board.BoardY,
                BoardZ = _board.BoardZ,
                BlankX = _board.BlankX,
                BlankY = _board.BlankY
            };
        }

        /// <summary>
        /// Converts to hundredths and rounds to integers before testing, so float noise such as
        /// 99.99999 counts as 100.00. Rectangle.IntersectsWith uses strict comparisons, so boards
        /// that only touch along an edge (gap 0) do not count as overlapping.
        /// </summary>
        private bool IntersectsWith(RectangleF area1, RectangleF area2)
        {
            var testArea = new Rectangle(
                (int)Math.Round(area1.X * 100),
                (int)Math.Round(area1.Y * 100),
                (int)Math.Round(area1.Width * 100),
                (int)Math.Round(area1.Height * 100));

            var boardArea = new Rectangle(
                (int)Math.Round(area2.X * 100),
                (int)Math.Round(area2.Y * 100),
                (int)Math.Round(area2.Width * 100),
                (int)Math.Round(area2.Height * 100));

            return testArea.IntersectsWith(boardArea);
        }

        /// <summary>
        /// Reads the texts for form index 12 in the selected language from the global language
        /// table. Button and Msg entries have each "&lt;LF&gt;" marker replaced with "\r\n", so
        /// "A&lt;LF&gt;B" becomes "A", a line break, then "B". Label entries are copied unchanged.
        /// </summary>
        private void LanguageSet()
        {
            var tempString = string.Empty;
            var i = 0;
            var formnum = 12;
            var languageNum = GlobalClass1.m_Language.SelectLanguage;
            // The arrays are created fresh and filled with empty strings first, because the loops
            // below build each entry with +=.
            _language.Button = new string[define.languageElementMax];
            _language.Label = new string[define.languageElementMax];
            _language.Msg = new string[define.languageElementMax];
            for (var k = 0; k < define.languageElementMax; k++)
            {
                _language.Button[k] = string.Empty;
                _language.Label[k] = string.Empty;
                _language.Msg[k] = string.Empty;
            }

            for (var k = 0; k < define.languageElementMax; k++)
            {
                tempString = GlobalClass1.m_Language.Form[formnum, languageNum].Button[k];
                while ((i = tempString.IndexOf("<LF>")) > -1)
                {
                    _language.Button[k] += tempString.Substring(0, i);
                    _language.Button[k] += "\r\n";
                    // Drops the text just copied plus the four characters of "<LF>"; when the
                    // marker was last in the string, nothing remains and the loop ends.
                    tempString = tempString.Remove(0, i + 4);
                    if (tempString.Length <= 0)
                    {
                        break;
                    }
                }

                if (tempString.Length > 0)
                {
                    _language.Button[k] += tempString;
                }
            }

            OKButton.Text = _language.Button[0];
            Cancel_Button.Text = _language.Button[1];

            for (var k = 0; k < define.languageElementMax; k++)
            {
                _language.Label[k] = GlobalClass1.m_Language.Form[formnum, languageNum].Label[k];
            }

            Text = _language.Label[99];
            NumberOfCopiesLabel.Text = _language.Label[0];
            DCopyCheckBox.Text = _language.Label[1];
            ColumnsNumLabel.Text = _language.Label[2];
            CopyDirectionLabel.Text = _language.Label[3];
            // Label[4] is the series-mode caption; DCopyCheckBox_CheckedChanged switches between
            // it and Label[5].
            OffsetOrGapLabel.Text = _language.Label[4];

            for (var k = 0; k < define.languageElementMax; k++)
            {
                tempString = GlobalClass1.m_Language.Form[formnum, languageNum].Msg[k];
                while ((i = tempString.IndexOf("<LF>")) > -1)
                {
                    _language.Msg[k] += tempString.Substring(0, i);
                    _language.Msg[k] += "\r\n";
                    tempString = tempString.Remove(0, i + 4);
                    if (tempString.Length <= 0)
                    {
                        break;
                    }
                }

                if (tempString.Length > 0)
                {
                    _language.Msg[k] += tempString;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls. Cancel has CausesValidation off, so the dialog can
        /// close with invalid text still in a field. The direction lists allow only "+" or "-",
        /// which is what OKButton_Click reads.
        /// </summary>
        private void InitializeComponent()
        {
            Cancel_Button = new System.Windows.Forms.Button();
            OKButton = new System.Windows.Forms.Button();
            OffsetAndGapYTextBox = new System.Windows.Forms.TextBox();
            OffsetAndGapXTextBox = new System.Windows.Forms.TextBox();
            CopyNumTextBox = new System.Windows.Forms.TextBox();
            label4 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            OffsetOrGapLabel = new System.Windows.Forms.Label();
            NumberOfCopiesLabel = new System.Windows.Forms.Label();
            DCopyCheckBox = new System.Windows.Forms.CheckBox();
            XRowNumTextBox = new System.Windows.Forms.TextBox();
            YRowNumTextBox = new System.Windows.Forms.TextBox();
            label7 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            CopyDirectionLabel = new System.Windows.Forms.Label();
            CopyDirectionXComboBox = new System.Windows.Forms.ComboBox();
            label9 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            CopyDirectionYComboBox = new System.Windows.Forms.ComboBox();
            ColumnsNumLabel = new System.Windows.Forms.Label();
            SuspendLayout();
            // 
            // Cancel_Button
            // 
            Cancel_Button.CausesValidation = false;
            Cancel_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Cancel_Button.Location = new System.Drawing.Point(113, 252);
            Cancel_Button.Name = "Cancel_Button";
            Cancel_Button.Size = new System.Drawing.Size(59, 23);
            Cancel_Button.TabIndex = 21;
            Cancel_Button.Text = "Cancel";
            Cancel_Button.UseVisualStyleBackColor = true;
            // 
            // OKButton
            // 
            OKButton.Location = new System.Drawing.Point(12, 252);
            OKButton.Name = "OKButton";
            OKButton.Size = new System.Drawing.Size(59, 23);
            OKButton.TabIndex = 20;
            OKButton.Text = "OK";
            OKButton.UseVisualStyleBackColor = true;
            OKButton.Click += OKButton_Click;
            // 
            // OffsetAndGapYTextBox
            // 
            OffsetAndGapYTextBox.Location = new System.Drawing.Point(58, 209);
            OffsetAndGapYTextBox.Name = "OffsetAndGapYTextBox";
            OffsetAndGapYTextBox.Size = new System.Drawing.Size(40, 19);
            OffsetAndGapYTextBox.TabIndex = 18;
            OffsetAndGapYTextBox.KeyPress += OffsetAndGapYTextBox_KeyPress;
            OffsetAndGapYTextBox.Validating += OffsetAndGapYTextBox_Validating;
            // 
            // OffsetAndGapXTextBox
            // 
            OffsetAndGapXTextBox.Location = new System.Drawing.Point(58, 182);
            OffsetAndGapXTextBox.Name = "OffsetAndGapXTextBox";
            OffsetAndGapXTextBox.Size = new System.Drawing.Size(40, 19);
            OffsetAndGapXTextBox.TabIndex = 15;
            OffsetAndGapXTextBox.KeyPress += OffsetAndGapXTextBox_KeyPress;
            OffsetAndGapXTextBox.Validating += OffsetAndGapXTextBox_Validating;
            // 
            // CopyNumTextBox
            // 
            CopyNumTextBox.Location = new System.Drawing.Point(81, 15);
            CopyNumTextBox.Name = "CopyNumTextBox";
            CopyNumTextBox.Size = new System.Drawing.Size(40, 19);
            CopyNumTextBox.TabIndex = 1;
            CopyNumTextBox.KeyPress += CopyNumTextBox_KeyPress;
            CopyNumTextBox.Validating += CopyNumTextBox_Validating;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            label4.Location = new System.Drawing.Point(37, 211);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(22, 13);
            label4.TabIndex = 17;
            label4.Text = "Y：";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            label6.Location = new System.Drawing.Point(104, 215);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(23, 12);
            label6.TabIndex = 19;
            label6.Text = "mm";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            label5.Location = new System.Drawing.Point(104, 188);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(23, 12);
            label5.TabIndex = 16;
            label5.Text = "mm";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            label3.Location = new System.Drawing.Point(37, 184);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(22, 13);
            label3.TabIndex = 14;
            label3.Text = "X：";
            // 
            // OffsetOrGapLabel
            // 
            OffsetOrGapLabel.AutoSize = true;
            OffsetOrGapLabel.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            OffsetOrGapLabel.Location = new System.Drawing.Point(12, 161);
            OffsetOrGapLabel.Name = "OffsetOrGapLabel";
            OffsetOrGapLabel.Size = new System.Drawing.Size(67, 13);
            OffsetOrGapLabel.TabIndex = 13;
            OffsetOrGapLabel.Text = "オフセット量";
            // 
            // NumberOfCopiesLabel
            // 
            NumberOfCopiesLabel.AutoSize = true;
            NumberOfCopiesLabel.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            NumberOfCopiesLabel.Location = new System.Drawing.Point(12, 17);
            NumberOfCopiesLabel.Name = "NumberOfCopiesLabel";
            NumberOfCopiesLabel.Size = new System.Drawing.Size(50, 13);
            NumberOfCopiesLabel.TabIndex = 0;
            NumberOfCopiesLabel.Text = "コピー数";
            // 
            // DCopyCheckBox
            // 
            DCopyCheckBox.AutoSize = true;
            DCopyCheckBox.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            DCopyCheckBox.Location = new System.Drawing.Point(15, 40);
            DCopyCheckBox.Name = "DCopyCheckBox";
            DCopyCheckBox.Size = new System.Drawing.Size(89, 17);
            DCopyCheckBox.TabIndex = 2;
            DCopyCheckBox.Text = "2次元コピー";
            DCopyCheckBox.UseVisualStyleBackColor = true;
            DCopyCheckBox.CheckedChanged += DCopyCheckBox_CheckedChanged;
            // 
            // XRowNumTextBox
            // 
            XRowNumTextBox.Location = new System.Drawing.Point(66, 81);
            XRowNumTextBox.Name = "XRowNumTextBox";
            XRowNumTextBox.Size = new System.Drawing.Size(31, 19);
            XRowNumTextBox.TabIndex = 5;
            XRowNumTextBox.KeyPress += XRowNumTextBox_KeyPress;
            XRowNumTextBox.Validating += XRowNumTextBox_Validating;
            // 
            // YRowNumTextBox
            // 
            YRowNumTextBox.Location = new System.Drawing.Point(132, 81);
            YRowNumTextBox.Name = "YRowNumTextBox";
            YRowNumTextBox.Size = new System.Drawing.Size(31, 19);
            YRowNumTextBox.TabIndex = 7;
            YRowNumTextBox.KeyPress += YRowNumTextBox_KeyPress;
            YRowNumTextBox.Validating += YRowNumTextBox_Validating;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            label7.Location = new System.Drawing.Point(42, 84);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(22, 13);
            label7.TabIndex = 4;
            label7.Text = "X：";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            label8.Location = new System.Drawing.Point(108, 84);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(22, 13);
            label8.TabIndex = 6;
            label8.Text = "Y：";
            // 
            // CopyDirectionLabel
            // 
            CopyDirectionLabel.AutoSize = true;
            CopyDirectionLabel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            CopyDirectionLabel.Location = new System.Drawing.Point(32, 106);
            CopyDirectionLabel.Name = "CopyDirectionLabel";
            CopyDirectionLabel.Size = new System.Drawing.Size(56, 12);
            CopyDirectionLabel.TabIndex = 8;
            CopyDirectionLabel.Text = "コピー方向";
            // 
            // CopyDirectionXComboBox
            // 
            CopyDirectionXComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            CopyDirectionXComboBox.FormattingEnabled = true;
            CopyDirectionXComboBox.Items.AddRange(new object[] { "+", "-" });
            CopyDirectionXComboBox.Location = new System.Drawing.Point(66, 124);
            CopyDirectionXComboBox.Name = "CopyDirectionXComboBox";
            CopyDirectionXComboBox.Size = new System.Drawing.Size(31, 20);
            CopyDirectionXComboBox.TabIndex = 10;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            label9.Location = new System.Drawing.Point(42, 127);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(22, 13);
            label9.TabIndex = 9;
            label9.Text = "X：";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            label10.Location = new System.Drawing.Point(108, 127);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(22, 13);
            label10.TabIndex = 11;
            label10.Text = "Y：";
            // 
            // CopyDirectionYComboBox
            // 
            CopyDirectionYComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            CopyDirectionYComboBox.FormattingEnabled = true;
            CopyDirectionYComboBox.Items.AddRange(new object[] { "+", "-" });
            CopyDirectionYComboBox.Location = new System.Drawing.Point(132, 124);
            CopyDirectionYComboBox.Name = "CopyDirectionYComboBox";
            CopyDirectionYComboBox.Size = new System.Drawing.Size(31, 20);
            CopyDirectionYComboBox.TabIndex = 12;
            // 
            // ColumnsNumLabel
            // 
            ColumnsNumLabel.AutoSize = true;
            ColumnsNumLabel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            ColumnsNumLabel.Location = new System.Drawing.Point(32, 63);
            ColumnsNumLabel.Name = "ColumnsNumLabel";
            ColumnsNumLabel.Size = new System.Drawing.Size(29, 12);
            ColumnsNumLabel.TabIndex = 3;
            ColumnsNumLabel.Text = "列数";
            // 
            // BoardCopyForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(184, 281);
            Controls.Add(CopyDirectionYComboBox);
            Controls.Add(CopyDirectionXComboBox);
            Controls.Add(ColumnsNumLabel);
            Controls.Add(CopyDirectionLabel);
            Controls.Add(YRowNumTextBox);
            Controls.Add(XRowNumTextBox);
            Controls.Add(DCopyCheckBox);
            Controls.Add(Cancel_Button);
            Controls.Add(OKButton);
            Controls.Add(OffsetAndGapYTextBox);
            Controls.Add(OffsetAndGapXTextBox);
            Controls.Add(CopyNumTextBox);
            Controls.Add(label10);
            Controls.Add(label8);
            Controls.Add(label4);
            Controls.Add(label6);
            Controls.Add(label5);
            Controls.Add(label9);
            Controls.Add(label7);
            Controls.Add(label3);
            Controls.Add(OffsetOrGapLabel);
            Controls.Add(NumberOfCopiesLabel);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            MaximumSize = new System.Drawing.Size(200, 320);
            MinimumSize = new System.Drawing.Size(200, 320);
            Name = "BoardCopyForm";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "基板コピー";
            Load += BoardCopyForm_Load;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
