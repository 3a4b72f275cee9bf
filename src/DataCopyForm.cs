/*
 * Lets the user duplicate selected rows of the working-data grid, optionally rotated by 90°, 180°
 * or 270° about a chosen centre and shifted by an X/Y offset that grows with each copy, then
 * insert the copies at a chosen row number. The constructor snapshots the chosen rows as string
 * arrays, and LanguageSet fills captions and messages from the language table. Text boxes are
 * filtered key by key, then parsed and range-checked on Validating. On OK, RotateCopy (with
 * RotateArcPlane for G18/G19 arcs) runs once, OffsetCopy builds each copy from its result, every
 * copy is checked, and only then is the grid changed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Collections;
using System.Windows.Forms;

namespace DorlaLor {
    public partial class DataCopyForm : Form
    {
        /// <summary>
        /// Shared by every instance of the form; LanguageSet rebuilds its Button, Label and Msg
        /// arrays on each construction, and the message boxes and validators read Msg from it.
        /// </summary>
        private static LanguageFormDefine _language;

        /// <summary>
        /// Owner of the grid; used to read the row count, fetch earlier coordinates for missing
        /// values, insert the copies and remove the originals.
        /// </summary>
        private WorkingDataForm _workingDataForm;
        /// <summary>
        /// The grid rows picked for copying, in ascending row-number order; kept as row objects so
        /// the originals can still be removed after insertion has shifted their indices.
        /// </summary>
        private IEnumerable<DataGridViewRow> _targetRow;
        /// <summary>
        /// String snapshot of those rows, one array per row with one entry per column; a null entry
        /// means the cell had no value. Rotation and offset read only this, not the grid.
        /// </summary>
        private IEnumerable<string[]> _baseData;
        /// <summary>
        /// Zero-based default insert position; Load shows it plus one.
        /// </summary>
        private int _insertRowIndex;

        /// <summary>
        /// copyDataNo holds one-based row numbers in any order; each must lie between 1 and the
        /// grid's row count, or the Rows indexing throws.
        /// </summary>
        public DataCopyForm(WorkingDataForm workingDataForm, IEnumerable<int> copyDataNo, int insertRowIndex)
        {
            InitializeComponent();
            _workingDataForm = workingDataForm;
            DataGridView table = workingDataForm.WorkingDataTableRef();

            List<DataGridViewRow> targetRow = new List<DataGridViewRow>();
            // Sorting keeps the copies in the grid order of their sources, e.g. numbers {5, 2}
            // take row index 1 and then row index 4.
            foreach (int i in copyDataNo.OrderBy(x => x)) { targetRow.Add(table.Rows[i - 1]); };
            _targetRow = targetRow;

            List<string[]> baseDataList = new List<string[]>();
            foreach (DataGridViewRow row in targetRow)
            {
                string[] rowdata = new string[table.ColumnCount];
                for (int i = 0; i < table.ColumnCount; i++)
                {
                    // Value?.ToString() keeps empty cells as null, which OffsetCopy and RotateCopy
                    // treat as no coordinate and leave null.
                    rowdata[i] = row.Cells[i].Value?.ToString();
                }
                baseDataList.Add(rowdata);
            }
            _baseData = baseDataList;
            _insertRowIndex = insertRowIndex;

            // Runs after InitializeComponent so the language texts replace the designer's default
            // captions.
            LanguageSet();
        }

        //---Events---
        private void DataCopyForm_Load(object sender, EventArgs e)
        {
            // The text boxes start at valid values so OK works without editing: one copy, no
            // offset, centre at the origin.
            InsertPosTextBox.Text = $"{_insertRowIndex + 1}";
            CopyNumTextBox.Text = "1";
            OffsetXTextBox.Text = "0.0";
            OffsetYTextBox.Text = "0.0";
            RotateCenterXTextBox.Text = "0.0";
            RotateCenterYTextBox.Text = "0.0";
            RotateAngleComboBox.SelectedIndex = 0;
            // Setting Checked raises CheckedChanged when the value changes, which disables the
            // rotation controls; the lines below disable them directly as well, so the state holds
            // either way.
            NotRotateCheckBox.Checked = true;            
            SelectInImageButton.Enabled = false;
            RotateCenterXTextBox.Enabled = false;
            RotateCenterYTextBox.Enabled = false;
            RotateAngleComboBox.Enabled = false;
        }        

        /// <summary>
        /// The insert position and copy count accept only non-negative text.
        /// </summary>
        private void InsertPosTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            RestrictKeyPress1(sender, e);
        }

        private void CopyNumTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            RestrictKeyPress1(sender, e);
        }

        /// <summary>
        /// Offsets may be negative, so they use the filter that also admits a minus sign.
        /// </summary>
        private void OffsetXTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            RestrictKeyPress2(sender, e);
        }

        private void OffsetYTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            RestrictKeyPress2(sender, e);
        }

        /// <summary>
        /// Rotation centre entries use the filter without a minus sign.
        /// </summary>
        private void RotateCenterXTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            RestrictKeyPress1(sender, e);
        }

        private void RotateCenterYTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            RestrictKeyPress1(sender, e);
        }

        /// <summary>
        /// Blocks every typed character except digits, Backspace and '.'. Setting Handled only
        /// stops key presses; the Validating handlers still parse whatever text the box holds.
        /// </summary>
        private void RestrictKeyPress1(object sender, KeyPressEventArgs e)
        {
            //キー入力を制限
            if ((e.KeyChar < '0' || '9' < e.KeyChar) &&
                e.KeyChar != 0x08 && e.KeyChar != 0x2E)//0x08はBackspace,0x2Eは[.]のキー
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Same filter as RestrictKeyPress1 plus '-'. Where '.' or '-' appear is not checked here
        /// and is left to the parse in Validating.
        /// </summary>
        private void RestrictKeyPress2(object sender, KeyPressEventArgs e)
        {
            //キー入力を制限
            if ((e.KeyChar < '0' || '9' < e.KeyChar) &&
                e.KeyChar != 0x08 && e.KeyChar != 0x2E && e.KeyChar != 0x2D)//0x08はBackspace,0x2Eは[.],0x2Dは[-]のキー
            {
                e.Handled = true;
            }
        }       
        
        /// <summary>
        /// Accepts 1 to RowCount+1, the last value meaning after the final row: with 5 rows, 1-6 is
        /// allowed and 6 appends. Setting e.Cancel keeps focus in the box until the text is fixed;
        /// the Cancel button has CausesValidation off, so the dialog can still be closed.
        /// </summary>
        private void InsertPosTextBox_Validating(object sender, CancelEventArgs e)
        {
            TextBox textBox = (TextBox)sender;

            int result;
            //解析
            if (!int.TryParse(textBox.Text, out result))
            {
                MessageBox.Show(_language.Msg[0], _language.Msg[90], MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.Cancel = true;
                return;
            }
            //範囲の確認
            if (result > _workingDataForm.WorkingDataTableRef().RowCount+1 || result < 1)
            {
                MessageBox.Show(_language.Msg[2] + "\n" + _language.Msg[3] + string.Format("{0}-{1}", 1, _workingDataForm.WorkingDataTableRef().RowCount+1) + _language.Msg[4], _language.Msg[90], MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.Cancel = true;
                return;
            }
            // Writes back the parsed number so the later int.Parse in OKButton_Click sees
            // canonical text, e.g. "007" becomes "7".
            textBox.Text = result.ToString();
        }
        
        /// <summary>
        /// The copy count must be 0-10; 0 passes here and leaves OKButton_Click with an empty list
        /// of copies.
        /// </summary>
        private void CopyNumTextBox_Validating(object sender, CancelEventArgs e)
        {
            TextBox textBox = (TextBox)sender;

            int result;
            //解析
            if (!int.TryParse(textBox.Text, out result))
            {
                MessageBox.Show(_language.Msg[0], _language.Msg[90], MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.Cancel = true;
                return;
            }
            //範囲の確認
            if (result > 10 || result < 0)
            {
                MessageBox.Show(_language.Msg[2] + "\n" + _language.Msg[3] + "0 -10" + _language.Msg[4], _language.Msg[90], MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.Cancel = true;
                return;
            }
            textBox.Text = result.ToString();
        }

        /// <summary>
        /// Offsets use a range symmetric about zero built from the upper limit: a limit of L allows
        /// -L to L.
        /// </summary>
        private void OffsetXTextBox_Validating(object sender, CancelEventArgs e)
        {
            TextBoxValidating(sender, e,MachineCondition.DXUpperLim,-MachineCondition.DXUpperLim);
        }

        private void OffsetYTextBox_Validating(object sender, CancelEventArgs e)
        {
            TextBoxValidating(sender, e, MachineCondition.DYUpperLim, -MachineCondition.DYUpperLim);
        }

        /// <summary>
        /// The rotation centre is checked against the same lower and upper limits that
        /// OKButton_Click applies to copied start and end coordinates.
        /// </summary>
        private void RotateCenterXTextBox_Validating(object sender, CancelEventArgs e)
        {
            TextBoxValidating(sender, e, MachineCondition.DXUpperLim, MachineCondition.DXLowerLim);
        }

        private void RotateCenterYTextBox_Validating(object sender, CancelEventArgs e)
        {
            TextBoxValidating(sender, e, MachineCondition.DYUpperLim, MachineCondition.DYLowerLim);
        }

        /// <summary>
        /// Shared by the four coordinate boxes: parse as double, cut to one decimal, range-check,
        /// and rewrite in "f1" form. Note that upperLimit comes before lowerLimit in the parameter
        /// list.
        /// </summary>
        private void TextBoxValidating(object sender, CancelEventArgs e,double upperLimit,double lowerLimit)
        {
            TextBox textBox = (TextBox)sender;

            double result;
            //解析
            if (!double.TryParse(textBox.Text, out result))
            {
                MessageBox.Show(_language.Msg[0], _language.Msg[90], MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.Cancel = true;
                return;
            }
            // Truncates toward zero rather than rounding: 12.37 becomes 12.3 and -12.37 becomes
            // -12.3, so the value checked is the value written back.
            result = Math.Truncate(result * 10) / 10;
            //範囲の確認
            if (result > upperLimit || result < lowerLimit)
            {
                MessageBox.Show(_language.Msg[2] + "\n" + _language.Msg[3] + string.Format("{0}-{1} mm", lowerLimit, upperLimit)  + _language.Msg[4], _language.Msg[90], MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.Cancel = true;
                return;
            }
            // Rewritten with one decimal, e.g. "5" becomes "5.0", the same format OffsetCopy and
            // RotateCopy write.
            textBox.Text = result.ToString("f1");
        }

        /// <summary>
        /// Reads the validated boxes, builds all copies, rejects the whole operation if any copy
        /// fails a check, and only then changes the grid. Returning without setting DialogResult
        /// leaves the dialog open.
        /// </summary>
        private void OKButton_Click(object sender, EventArgs e)
        {
            //コピー数
            int copyNum = int.Parse(CopyNumTextBox.Text);

            //回転
            List<string[]> rotateData = null;
            // Rotation happens once on the snapshot; every copy then starts from the rotated rows,
            // so later copies are not rotated any further.
            if (!NotRotateCheckBox.Checked) {
                double centerX = double.Parse(RotateCenterXTextBox.Text);
                double centerY = double.Parse(RotateCenterYTextBox.Text);
                // The combo item text such as "180°" is stripped of the degree sign to give 180.
                double angle = double.Parse(RotateAngleComboBox.SelectedItem.ToString().Replace("°", ""));

                //元データを回転させる                
                rotateData = RotateCopy(_baseData, centerX, centerY, angle).ToList();
            }

            //順番を回転を後にすると、元データのインデックスが変わってしまうため先に回転を実行している
            //平行移動
            List<string[]> offsetData = new List<string[]>();
            // The offset grows with the copy number: with an X offset of 5.0 and 3 copies, the
            // copies move by 5.0, 10.0 and 15.0.
            for (int i = 1; i <= copyNum; i++){                
                double offsetX = double.Parse(OffsetXTextBox.Text) * i;
                double offsetY = double.Parse(OffsetYTextBox.Text) * i;

                //元データを平行移動させる
                offsetData.AddRange(OffsetCopy(rotateData ?? _baseData, offsetX, offsetY));
            }
                
            //チェック
            foreach (var s in offsetData) {
                // A copy fails when any start or end coordinate leaves the machine limits, or when
                // the area check for a G17 or G17+ row reports a message.
                bool isError = false;   
                
                //値チェック               
                for (int i=0;i<s.Length;i++) { 
                    // Every non-null cell except the code column is parsed as a number here; only
                    // start and end X/Y are compared with the limits.
                    if(s[i]!=null && i!=WorkingDataForm.CodeColNum)
                    {
                        double value = double.Parse(s[i]);

                        if (i == WorkingDataForm.SXColNum || i == WorkingDataForm.EXColNum)
                        {
                            if(value>MachineCondition.DXUpperLim || MachineCondition.DXLowerLim>value)
                            {
                                isError = true;
                                break;
                            }
                        }
                        if(i==WorkingDataForm.SYColNum || i == WorkingDataForm.EYColNum)
                        {
                            if (value > MachineCondition.DYUpperLim || MachineCondition.DYLowerLim > value)
                            {
                                isError = true;
                                break;
                            }
                        }
                    }
                }
                                
                //エリアクリップチェック                
                if (s[WorkingDataForm.CodeColNum].Contains("G17+"))
                {
                    // The checkers return an empty string when the row passes; any other text
                    // marks the copy as failing. G17+ is tested first because a code containing
                    // "G17+" also contains "G17".
                    if (WorkingDataChecker.DistanceAndInAreaCheck_G17Plus(s) != "") { isError = true; }
                }
                else if (s[WorkingDataForm.CodeColNum].Contains("G17") && WorkingDataChecker.InAreaCheck_G17(s) != "") { isError = true; }
                
                if (isError)
                {
                    // One failing copy cancels the whole operation before the grid is touched.
                    MessageBox.Show(_language.Msg[6], _language.Msg[90], MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            //-------------            
            
            //表示上の番号は1から始まるため-1の処理を行う
            int insertIndex = int.Parse(InsertPosTextBox.Text) - 1;

            //作業テーブルに反映
            if (!_workingDataForm.LoadWorkingData(insertIndex, offsetData))
            {
                // If LoadWorkingData reports failure, the originals are kept and the dialog stays
                // open.
                return;
            }
                        
            //元データ削除
            if (CutCheckBox.Checked)
            {
                // Rows are removed by reference, so it does not matter that the insertion above
                // may have moved their indices.
                DataGridView table = _workingDataForm.WorkingDataTableRef();                
                foreach (DataGridViewRow r in _targetRow){
                    table.Rows.Remove(r);                    
                }                
            }
            
            // After the notice, setting DialogResult on the modal form closes it.
            MessageBox.Show(_language.Msg[8], "", MessageBoxButtons.OK, MessageBoxIcon.None);
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Lets the user pick the rotation centre on the image view; the picked point is
        /// range-checked here because it is written straight into the text boxes, which raises no
        /// Validating.
        /// </summary>
        private void SelectInImageButton_Click(object sender, EventArgs e)
        {            
            WorkInImageForm form = new WorkInImageForm(_workingDataForm, _language.Msg[12]);
            form.ShowDialog();
            form.Dispose();

            // Leaves the text boxes untouched when no point was chosen.
            if (!form.IsSelected) { return; }
            if (form.SelectedPoint.X > MachineCondition.DXUpperLim || MachineCondition.DXLowerLim > form.SelectedPoint.X)
            {
                MessageBox.Show(_language.Msg[10], _language.Msg[90], MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (form.SelectedPoint.Y > MachineCondition.DYUpperLim || MachineCondition.DYLowerLim > form.SelectedPoint.Y)
            {
                MessageBox.Show(_language.Msg[10], _language.Msg[90], MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Formatted with "f1", which rounds to one decimal, whereas typed values are truncated
            // by TextBoxValidating.
            RotateCenterXTextBox.Text = form.SelectedPoint.X.ToString("f1");
            RotateCenterYTextBox.Text = form.SelectedPoint.Y.ToString("f1");
        }

        /// <summary>
        /// The rotation inputs are usable only while the no-rotation box is cleared, the same case
        /// in which OKButton_Click reads them.
        /// </summary>
        private void NotRotateCheckBox_CheckedChanged(object sender, EventArgs e)
        {                        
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

        //単一の平行移動
        private IEnumerable<string[]> OffsetCopy(IEnumerable<string[]> baseData,double offsetX,double offsetY)
        {
            // Returns a new array per row with the X columns (start, end, centre) shifted by
            // offsetX and the Y columns by offsetY, reformatted to one decimal: SX "10.0" with
            // offset 2.5 gives "12.5". Null cells stay null, so an absent coordinate is not filled
            // in, and all other cells are copied unchanged.
            List<string[]> offsetData = new List<string[]>();
            for (int i = 0; i < baseData.Count(); i++)
            {
                string[] row = new string[baseData.ElementAt(i).Length];
                for (int j = 0; j < baseData.ElementAt(i).Length; j++)
                {
                    if (baseData.ElementAt(i)[j] != null)
                    {
                        if (j == WorkingDataForm.SXColNum || j == WorkingDataForm.EXColNum || j == WorkingDataForm.CXColNum)
                        {
                            row[j] = (double.Parse(baseData.ElementAt(i)[j]) + offsetX).ToString("f1");
                        }
                        else if (j == WorkingDataForm.SYColNum || j == WorkingDataForm.EYColNum || j == WorkingDataForm.CYColNum)
                        {
                            row[j] = (double.Parse(baseData.ElementAt(i)[j]) + offsetY).ToString("f1");
                        }
                        else { row[j] = baseData.ElementAt(i)[j]; }
                    }
                }
                offsetData.Add(row);
            }            
            return offsetData;
        }

        /// <summary>
        /// Rotates each row clockwise by angle degrees about (centerX, centerY): a point becomes a
        /// distance and direction from the centre, angle is subtracted from the direction, and it
        /// is turned back. Example: centre (0,0), start (10,0), angle 90 gives direction 0-90 =
        /// -90° and so start (0.0, -10.0). Output rows are new arrays; cells that are null in the
        /// input stay null.
        /// </summary>
        private IEnumerable<string[]> RotateCopy(IEnumerable<string[]> baseData, double centerX,double centerY,double angle)
        {
            List<string[]> rotateData = new List<string[]>();
            for (int i = 0; i < baseData.Count(); i++)
            {
                string[] row = new string[baseData.ElementAt(i).Length];
                for (int j = 0; j < baseData.ElementAt(i).Length; j++)
                {
                    if (baseData.ElementAt(i)[j] != null)
                    {
                        if (j == WorkingDataForm.SXColNum || j == WorkingDataForm.SYColNum) {                            
                            // Both coordinates of a point are needed even when only one is
                            // present; a missing one is filled by GetLastInstruction for that
                            // column, passing the row's No value minus one.
                            double x = double.Parse(baseData.ElementAt(i)[WorkingDataForm.SXColNum] ?? _workingDataForm.GetLastInstruction(WorkingDataForm.SXColNum, int.Parse(baseData.ElementAt(i)[WorkingDataForm.NoColNum])-1));
                            double y = double.Parse(baseData.ElementAt(i)[WorkingDataForm.SYColNum] ?? _workingDataForm.GetLastInstruction(WorkingDataForm.SYColNum, int.Parse(baseData.ElementAt(i)[WorkingDataForm.NoColNum])-1));
                            double distance = Math.Sqrt(Math.Pow(x-centerX, 2) + Math.Pow(y-centerY, 2));
                            double angle2 = Math.Atan2(y-centerY, x-centerX) * 180 / Math.PI - angle;                                                        

                            if (j == WorkingDataForm.SXColNum) {
                                row[j] = (distance * Math.Cos(angle2 * Math.PI / 180) + centerX).ToString("f1");
                            }
                            else
                            {
                                row[j] = (distance * Math.Sin(angle2 * Math.PI / 180) + centerY).ToString("f1");
                            }
                        }
                        else if (j == WorkingDataForm.EXColNum || j == WorkingDataForm.EYColNum)
                        {
                            //終止点が無い場合は、一つ前の軸のマシン座標値を取得
                            double x = double.Parse(baseData.ElementAt(i)[WorkingDataForm.EXColNum] ?? _workingDataForm.GetLastInstruction(WorkingDataForm.EXColNum, int.Parse(baseData.ElementAt(i)[WorkingDataForm.NoColNum])-1));
                            double y = double.Parse(baseData.ElementAt(i)[WorkingDataForm.EYColNum] ?? _workingDataForm.GetLastInstruction(WorkingDataForm.EYColNum, int.Parse(baseData.ElementAt(i)[WorkingDataForm.NoColNum])-1));

                            double distance = Math.Sqrt(Math.Pow(x - centerX, 2) + Math.Pow(y - centerY, 2));
                            double angle2 = Math.Atan2(y - centerY, x - centerX) * 180 / Math.PI - angle;

                            if (j == WorkingDataForm.EXColNum)
                            {
                                row[j] = (distance * Math.Cos(angle2 * Math.PI / 180) + centerX).ToString("f1");
                            }
                            else
                            {
                                row[j] = (distance * Math.Sin(angle2 * Math.PI / 180) + centerY).ToString("f1");
                            }
                        }
                        else if (j == WorkingDataForm.CXColNum || j == WorkingDataForm.CYColNum)
                        {
                            // A missing centre coordinate falls back to the start coordinate, then
                            // to GetLastInstruction for the start column.
                            double x = double.Parse(baseData.ElementAt(i)[WorkingDataForm.CXColNum] ?? baseData.ElementAt(i)[WorkingDataForm.SXColNum] ?? _workingDataForm.GetLastInstruction(WorkingDataForm.SXColNum, int.Parse(baseData.ElementAt(i)[WorkingDataForm.NoColNum])-1));
                            double y = double.Parse(baseData.ElementAt(i)[WorkingDataForm.CYColNum] ?? baseData.ElementAt(i)[WorkingDataForm.SYColNum] ?? _workingDataForm.GetLastInstruction(WorkingDataForm.SYColNum, int.Parse(baseData.ElementAt(i)[WorkingDataForm.NoColNum])-1));
                            double distance = Math.Sqrt(Math.Pow(x - centerX, 2) + Math.Pow(y - centerY, 2));
                            double angle2 = Math.Atan2(y - centerY, x - centerX) * 180 / Math.PI - angle;

                            if (j == WorkingDataForm.CXColNum)
                            {
                                row[j] = (distance * Math.Cos(angle2 * Math.PI / 180) + centerX).ToString("f1");
                            }
                            else
                            {
                                row[j] = (distance * Math.Sin(angle2 * Math.PI / 180) + centerY).ToString("f1");
                            }
                        }
                        else if (j == WorkingDataForm.ThetaColNum)
                        {
                            //OBはθ角度を変更
                            if (angle == 90.0 || angle == 270.0)
                            {
                                // For 90° and 270° the θ value becomes 90 minus itself, e.g. 30.0
                                // becomes 60.0; for 180° it is kept.
                                double value = double.Parse(baseData.ElementAt(i)[j]);
                                row[j] = (90.0 - value).ToString("f1");
                            }
                            else { row[j] = baseData.ElementAt(i)[j]; }
                        }
                        else { row[j] = baseData.ElementAt(i)[j]; }
                    }
                }
                //XZ平面・YZ平面の円弧は平面ごと回転させる
                string code = row[WorkingDataForm.CodeColNum];
                // XZ- and YZ-plane arcs are redone by RotateArcPlane, which overwrites the point
                // columns and the code just written for this row.
                if (code != null && (code.StartsWith("G18") || code.StartsWith("G19")))
                {
                    RotateArcPlane(baseData.ElementAt(i), row, centerX, centerY, angle);
                }
                rotateData.Add(row);
            }            
            return rotateData;
        }

        /// <summary>
        /// G18/G19 の円弧を回転する: 始点・終点・中心を回し（平面外の座標が空なら有効な値で回す）、
        /// 90°/270°では XZ 平面と YZ 平面が入れ替わるので座標を相手の平面の列に移し、
        /// 回した始点・中心・角度から回した終点に届く回転方向（G02/G03）にする
        /// </summary>
        private void RotateArcPlane(string[] data, string[] row, double centerX, double centerY, double angle)
        {
            // Row index passed to GetLastInstruction, as in RotateCopy: the row's No value minus
            // one.
            int rowIndex = int.Parse(data[WorkingDataForm.NoColNum]) - 1;
            bool g18 = data[WorkingDataForm.CodeColNum].StartsWith("G18");
            //RotateCopy と同じく時計回り
            double cos = Math.Round(Math.Cos(-angle * Math.PI / 180));
            // Rounding makes cos and sin exactly -1, 0 or 1 for the three offered angles: 90 gives
            // cos 0, sin -1; 180 gives cos -1, sin 0 (a negative zero still equals 0); 270 gives
            // cos 0, sin 1.
            double sin = Math.Round(Math.Sin(-angle * Math.PI / 180));
            // A quarter turn (90° or 270°) moves X onto Y, so the arc's plane changes between XZ
            // and YZ.
            bool swap = sin != 0;
            // Start, end and centre column pairs, each turned with the same integer rotation
            // matrix.
            int[,] points = {
                { WorkingDataForm.SXColNum, WorkingDataForm.SYColNum },
                { WorkingDataForm.EXColNum, WorkingDataForm.EYColNum },
                { WorkingDataForm.CXColNum, WorkingDataForm.CYColNum } };
            for (int p = 0; p < points.GetLength(0); p++)
            {
                int xCol = points[p, 0];
                int yCol = points[p, 1];
                // Missing values fall back to the start point and then to GetLastInstruction, the
                // same chain RotateCopy uses for the centre.
                double x = double.Parse(data[xCol] ?? data[WorkingDataForm.SXColNum] ?? _workingDataForm.GetLastInstruction(WorkingDataForm.SXColNum, rowIndex));
                double y = double.Parse(data[yCol] ?? data[WorkingDataForm.SYColNum] ?? _workingDataForm.GetLastInstruction(WorkingDataForm.SYColNum, rowIndex));
                // With 90°, centre (0,0) and point (10,0) this gives x 0 and y -10, matching
                // RotateCopy. A result cell stays null when the source column it now comes from
                // was null: after a quarter turn the new X comes from the old Y, so a null SY
                // makes the new SX null.
                row[xCol] = data[swap ? yCol : xCol] == null ? null : (centerX + (x - centerX) * cos - (y - centerY) * sin).ToString("f1");
                row[yCol] = data[swap ? xCol : yCol] == null ? null : (centerY + (x - centerX) * sin + (y - centerY) * cos).ToString("f1");
            }

            //円弧の平面の第1軸（G18はX、G19はY）が逆向きになったら回転方向も逆
            double firstAxis = g18 ? cos + sin : cos - sin;
            // The direction flips when the plane's first axis now points the other way: G18 G02 at
            // 90° has firstAxis 0 + (-1) = -1 and becomes G03, G19 at 90° has 0 - (-1) = 1 and
            // keeps its direction, and at 180° both flip.
            string direction = data[WorkingDataForm.CodeColNum].Contains("G02") == (firstAxis > 0) ? "G02" : "G03";
            // After a quarter turn the plane code switches between G18 and G19; the code cell is
            // rebuilt from plane and direction only, so any other text it held is dropped.
            // Example: G18 G02 at 90° becomes "G19 G03".
            row[WorkingDataForm.CodeColNum] = (g18 != swap ? "G18 " : "G19 ") + direction;
        }
        //-----------

        //---その他---
        private void LanguageSet()
        {
            // Copies this form's captions and messages from the global language table into
            // _language, then sets the control texts. In Button and Msg strings each "<LF>" marker
            // is replaced by a line break; Label strings are copied as they are.
            string str = "";
            int j = 0;
            // Index of this form's entry in the language table.
            const int FormNo = 16;

            //選択された言語
            int iSelectLanguage = GlobalClass1.m_Language.SelectLanguage;

            //ボタンに表示する文字列の配列をクリアする
            _language.Button = new string[define.languageElementMax];
            _language.Label = new string[define.languageElementMax];
            _language.Msg = new string[define.languageElementMax];
            // Every entry starts as "" so the concatenation below builds on empty text rather than
            // null.
            for (int i = 0; i < define.languageElementMax; i++)
            {
                _language.Button[i] = "";
                _language.Label[i] = "";
                _language.Msg[i] = "";
            }
            for (int i = 0; i < define.languageElementMax; i++)
            {
                str = GlobalClass1.m_Language.Form[FormNo, iSelectLanguage].Button[i];
                // Splits on "<LF>" (4 characters, hence j + 4): "A<LF>B" yields "A" and a line
                // break, and "B" is appended after the loop; "A<LF>" ends with str empty and gives
                // "A" and a line break.
                do
                {
                    j = str.IndexOf("<LF>");
                    if (j > -1)
                    {
                        //改行コードを発見
                        //改行コードまでの文字列を追加
                        _language.Button[i] = _language.Button[i] + str.Substring(0, j);
                        _language.Button[i] = _language.Button[i] + "\r\n";
                        //発見位置から改行コードを削除
                        str = str.Remove(0, j + 4);
                    }
                    else
                    {
                        break;
                    }
                } while (str.Length > 0);
                if (str.Length > 0)
                {
                    //最後に残った文字列を追加
                    _language.Button[i] = _language.Button[i] + str;
                }
            }

            // Button entries 0-2 hold the OK, Cancel and image-selection captions.
            OKButton.Text = _language.Button[0];
            Cancel_Button.Text = _language.Button[1];
            SelectInImageButton.Text = _language.Button[2];

            for (int i = 0; i < define.languageElementMax; i++)
            {
                _language.Label[i] = GlobalClass1.m_Language.Form[FormNo, iSelectLanguage].Label[i];
            }

            // Label entry 99 is the window title; entries 0-7 go to the labels, groups and check
            // boxes.
            this.Text = _language.Label[99];
            InitialDataNoLabel.Text = _language.Label[0];
            NumberLabel.Text = _language.Label[1];
            OffsetGroup.Text = _language.Label[2];
            RotateGroup.Text = _language.Label[3];
            NotRotateCheckBox.Text = _language.Label[4];
            RotateCenterLabel.Text = _language.Label[5];
            RotateAngleLabel.Text = _language.Label[6];
            CutCheckBox.Text = _language.Label[7];

            for (int i = 0; i < define.languageElementMax; i++)
            {
                // Messages get the same "<LF>" conversion as the buttons; the validators and
                // OKButton_Click use Msg entry 90 as the error caption.
                str = GlobalClass1.m_Language.Form[FormNo, iSelectLanguage].Msg[i];
                do
                {
                    j = str.IndexOf("<LF>");
                    if (j > -1)
                    {
                        //改行コードを発見
                        //改行コードまでの文字列を追加
                        _language.Msg[i] = _language.Msg[i] + str.Substring(0, j);
                        _language.Msg[i] = _language.Msg[i] + "\r\n";
                        //発見位置から改行コードを削除
                        str = str.Remove(0, j + 4);
                    }
                    else
                    {
                        break;
                    }
                } while (str.Length > 0);

                if (str.Length > 0)
                {
                    //最後に残った文字列を追加
                    _language.Msg[i] = _language.Msg[i] + str;
                }
            }
        }
        //-----------
    }
}
