using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace DorlaLor
{
    /// <summary>
    /// 作業データ（塗布指令の表）: 行の追加・挿入・削除、行ごとのチェック、継承値の計算
    /// </summary>
    public partial class WorkingDataForm : Form
    {
        // 列番号（保存ファイルの <data> の並びもこの順）
        public const int NoColNum = 0;
        public const int CodeColNum = 1;
        public const int SXColNum = 2;
        public const int SYColNum = 3;
        public const int SZColNum = 4;
        public const int EXColNum = 5;
        public const int EYColNum = 6;
        public const int EZColNum = 7;
        public const int SpeedColNum = 8;
        public const int ThetaColNum = 9;
        public const int CXColNum = 10;
        public const int CYColNum = 11;
        public const int CZColNum = 12;
        public const int CAngleColNum = 13;
        public const int TimeColNum = 14;
        public const int ColCount = 15;

        /// <summary>Code 列で選べる指令（Saver と WorkingDataChecker が扱うもの）</summary>
        public static readonly string[] Codes =
        {
            "G100", "G01+", "G01", "G00", "G00C",
            "G17+ G02", "G17+ G03", "G17 G02", "G17 G03", "G18 G02", "G18 G03", "G19 G02", "G19 G03",
            "G04+", "G04", "M08", "M09", "M30",
        };

        public enum Function { cos, sin }

        private const int formNo = 7;
        private static LanguageFormDefine language;

        public List<Board> Boards { get; } = new List<Board>();
        public List<ProhibitedArea> ProhibitedAreas { get; } = new List<ProhibitedArea>();

        public WorkingDataForm()
        {
            InitializeComponent();
            languageSet();
        }

        private void languageSet()
        {
            language = MainForm.LanguageRead(formNo);
            this.Text = language.Label[0];
            for (int i = 0; i < ColCount; i++)
            {
                dataGridViewWorkingData.Columns[i].HeaderText = language.Label[i + 1];
            }
            buttonAddRow.Text = language.Button[0];
            buttonInsertRow.Text = language.Button[1];
            buttonDeleteRow.Text = language.Button[2];
        }

        /// <summary>
        /// (dx, dy) の向きの cos または sin
        /// </summary>
        public static double CalcAngle(Function function, double dx, double dy)
        {
            double angle = Math.Atan2(dy, dx);
            return function == Function.cos ? Math.Cos(angle) : Math.Sin(angle);
        }

        public DataGridView WorkingDataTableRef()
        {
            return dataGridViewWorkingData;
        }

        private string Cell(int col, int row)
        {
            string value = dataGridViewWorkingData[col, row].Value?.ToString();
            return string.IsNullOrEmpty(value) ? null : value;
        }

        /// <summary>
        /// rowIndex の行より前の指令で有効になっている値（X/Y/Z は始点・終点から、その他は同じ列の最後の値）
        /// </summary>
        public string GetLastInstruction(int col, int rowIndex)
        {
            int[] axis = col == SXColNum || col == EXColNum ? new[] { EXColNum, SXColNum }
                : col == SYColNum || col == EYColNum ? new[] { EYColNum, SYColNum }
                : col == SZColNum || col == EZColNum ? new[] { EZColNum, SZColNum }
                : new[] { col };
            for (int row = rowIndex - 1; row >= 0; row--)
            {
                foreach (int c in axis)
                {
                    if (Cell(c, row) != null) return Cell(c, row);
                }
            }
            if (col == SXColNum || col == EXColNum) return MachineCondition.StandbyX.ToString("f1");
            if (col == SYColNum || col == EYColNum) return MachineCondition.StandbyY.ToString("f1");
            if (col == SZColNum || col == EZColNum) return MachineCondition.StandbyZ.ToString("f1");
            if (col == SpeedColNum) return (CoatingCondition.InitialSpeed * 60).ToString("f1");
            return "";
        }

        /// <summary>
        /// セルの有効な値: 入力があればその値、なければ前の指令から継承した値
        /// </summary>
        public string GetCorrectDataString(int col, int row)
        {
            if (col == NoColNum || col == CodeColNum) return Cell(col, row) ?? "";
            return Cell(col, row) ?? GetLastInstruction(col, row);
        }

        /// <summary>
        /// 行を insertRowIndex の位置に挿入し、No を振り直す（"" と null はどちらも空）
        /// </summary>
        public bool LoadWorkingData(int insertRowIndex, IEnumerable<string[]> rows)
        {
            List<string[]> data = rows.ToList();
            if (insertRowIndex < 0 || insertRowIndex > dataGridViewWorkingData.RowCount) return false;
            if (data.Any(row => row.Length > ColCount
                || (row.Length > CodeColNum && !string.IsNullOrEmpty(row[CodeColNum]) && !Codes.Contains(row[CodeColNum])))) return false;

            for (int i = 0; i < data.Count; i++)
            {
                dataGridViewWorkingData.Rows.Insert(insertRowIndex + i, 1);
                for (int col = 0; col < data[i].Length; col++)
                {
                    dataGridViewWorkingData[col, insertRowIndex + i].Value = string.IsNullOrEmpty(data[i][col]) ? null : data[i][col];
                }
            }
            Renumber();
            return true;
        }

        private void Renumber()
        {
            for (int row = 0; row < dataGridViewWorkingData.RowCount; row++)
            {
                dataGridViewWorkingData[NoColNum, row].Value = (row + 1).ToString();
            }
        }

        /// <summary>
        /// Z軸退避モードでは、技術者以外は終点 Z を入力しない（チェックの規則による）
        /// </summary>
        public void ZAxisEvacuationModeSupport(bool on)
        {
            dataGridViewWorkingData.Columns[EZColNum].ReadOnly = on && !EditMainForm.IsEngineerUser;
        }

        /// <summary>
        /// 行をその指令のチェックにかけ、メッセージを表示する（円弧は終点を計算して入れる）
        /// </summary>
        public string CheckRow(int row)
        {
            string[] data = Enumerable.Range(0, ColCount).Select(col => Cell(col, row)).ToArray();
            string message;
            switch (data[CodeColNum])
            {
                case "G100":
                    message = WorkingDataChecker.InputAndDistanceCheck_G100(data);
                    if (message == "")
                    {
                        message = WorkingDataChecker.AccelerationCheck_G100(Enumerable.Range(0, ColCount).Select(col => GetCorrectDataString(col, row)).ToArray());
                    }
                    break;
                case "G01+": message = WorkingDataChecker.G01Plus(data); break;
                case "G01": message = WorkingDataChecker.G01(data); break;
                case "G00": message = WorkingDataChecker.G00(data); break;
                case "G00C": message = WorkingDataChecker.G00C(data); break;
                case "G17+ G02":
                case "G17+ G03":
                case "G17 G02":
                case "G17 G03":
                    message = CheckArc(row, data, WorkingDataChecker.InputAndRadiusCheck_G17, SXColNum, SYColNum, EXColNum, EYColNum, CXColNum, CYColNum,
                        data[CodeColNum].Contains("+") ? (Func<string[], string>)WorkingDataChecker.DistanceAndInAreaCheck_G17Plus : WorkingDataChecker.InAreaCheck_G17);
                    break;
                case "G18 G02":
                case "G18 G03":
                    message = CheckArc(row, data, WorkingDataChecker.InputAndRadiusCheck_G18, SXColNum, SZColNum, EXColNum, EZColNum, CXColNum, CZColNum, WorkingDataChecker.InAreaCheck_G18);
                    break;
                case "G19 G02":
                case "G19 G03":
                    message = CheckArc(row, data, WorkingDataChecker.InputAndRadiusCheck_G19, SYColNum, SZColNum, EYColNum, EZColNum, CYColNum, CZColNum, WorkingDataChecker.InAreaCheck_G19);
                    break;
                case "G04+": message = WorkingDataChecker.G04Plus(data); break;
                case "G04": message = WorkingDataChecker.G04(data); break;
                default: message = data[CodeColNum] == null ? "" : WorkingDataChecker.None(data); break;
            }
            textBoxCheck.Text = message;
            return message;
        }

        /// <summary>
        /// 円弧: 入力をチェックし、始点・中心・角度から終点を計算して入れ、範囲をチェックする
        /// </summary>
        private string CheckArc(int row, string[] data, Func<string[], bool, string> inputCheck,
            int s1, int s2, int e1, int e2, int c1, int c2, Func<string[], string> areaCheck)
        {
            string message = inputCheck(data, true);
            if (message != "") return message;
            double cx = double.Parse(data[c1]), cy = double.Parse(data[c2]);
            double sx = double.Parse(data[s1]), sy = double.Parse(data[s2]);
            double start = Math.Atan2(sy - cy, sx - cx) * 180 / Math.PI;
            double angle = double.Parse(data[CAngleColNum]);
            double end = (data[CodeColNum].Contains("G02") ? start - angle : start + angle) * Math.PI / 180;
            double radius = Math.Sqrt(Math.Pow(sx - cx, 2) + Math.Pow(sy - cy, 2));
            data[e1] = (radius * Math.Cos(end) + cx).ToString("f1");
            data[e2] = (radius * Math.Sin(end) + cy).ToString("f1");
            dataGridViewWorkingData[e1, row].Value = data[e1];
            dataGridViewWorkingData[e2, row].Value = data[e2];
            return areaCheck(data);
        }

        private void dataGridViewWorkingData_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            double number;
            string text = e.FormattedValue?.ToString();
            if (e.ColumnIndex > CodeColNum && !string.IsNullOrEmpty(text) && !double.TryParse(text, out number))
            {
                MessageBox.Show(language.Msg[0], language.Msg[90]);
                e.Cancel = true;
            }
        }

        private void dataGridViewWorkingData_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            CheckRow(e.RowIndex);
        }

        // 行が消えたら（削除ボタン、行の移動）No を振り直す
        private void dataGridViewWorkingData_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            Renumber();
        }

        private void buttonAddRow_Click(object sender, EventArgs e)
        {
            dataGridViewWorkingData.Rows.Add();
            Renumber();
        }

        private void buttonInsertRow_Click(object sender, EventArgs e)
        {
            int row = dataGridViewWorkingData.CurrentCell?.RowIndex ?? 0;
            dataGridViewWorkingData.Rows.Insert(row, 1);
            Renumber();
        }

        private void buttonDeleteRow_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dataGridViewWorkingData.SelectedCells.Cast<DataGridViewCell>().Select(c => c.OwningRow).Distinct().ToList())
            {
                dataGridViewWorkingData.Rows.Remove(row);
            }
        }
    }
}
