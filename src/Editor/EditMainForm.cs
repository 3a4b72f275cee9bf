using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;

namespace DorlaLor
{
    /// <summary>
    /// 作業データエディタのメイン画面: 作業データ（WorkingDataForm）を持ち、開く・保存・Gコード出力と各設定を行う
    /// </summary>
    public partial class EditMainForm : Form
    {
        private const int formNo = 6;
        private static LanguageFormDefine language;

        /// <summary>技術者ログイン中（技術者用の入力とファイルを扱える）</summary>
        public static bool IsEngineerUser { get; private set; }

        private WorkingDataForm workingDataForm;

        public EditMainForm()
        {
            InitializeComponent();
            languageSet();
            MachineCondition.LoadParameter();
            Board.LoadParameter();
            ProhibitedArea.LoadParameter();
            ZAxisEvacuationModeForm.LoadParameter();
            DrawingOptionForm.LoadParameter();
            NewWorkingData();
            loginStateSet();
        }

        private void languageSet()
        {
            language = MainForm.LanguageRead(formNo);
            this.Text = language.Label[0];
            labelPassword.Text = language.Label[1];
            buttonOpen.Text = language.Button[0];
            buttonSave.Text = language.Button[1];
            buttonExport.Text = language.Button[2];
            buttonCoatingCondition.Text = language.Button[3];
            buttonZAxisEvacuationMode.Text = language.Button[4];
            buttonLogin.Text = language.Button[5];
            buttonLogout.Text = language.Button[6];
            buttonImport.Text = language.Button[7];
            buttonMovementPreview.Text = language.Button[8];
            buttonDrawingOption.Text = language.Button[9];
            labelBoards.Text = language.Label[4];
            labelAreas.Text = language.Label[5];
            labelCorners.Text = language.Label[6];
            buttonNewBoard.Text = language.Button[10];
            buttonEditBoard.Text = language.Button[11];
            buttonAddArea.Text = language.Button[12];
            buttonChangeArea.Text = language.Button[13];
            buttonDeleteArea.Text = language.Button[14];
            buttonCopyArea.Text = language.Button[15];
            buttonAutoBoard.Text = language.Button[16];
            buttonAutoAllBoards.Text = language.Button[17];
            buttonAutoArea.Text = language.Button[18];
            buttonCopyRows.Text = language.Button[19];
        }

        /// <summary>
        /// 新しい作業データ（省略時は空）に替える（以前のものは閉じる）
        /// </summary>
        private void NewWorkingData(WorkingDataForm next = null)
        {
            workingDataForm?.Dispose();
            workingDataForm = next ?? new WorkingDataForm();
            workingDataForm.Owner = this;
            workingDataForm.StartPosition = FormStartPosition.Manual;
            workingDataForm.Location = new System.Drawing.Point(Left, Bottom);
            workingDataForm.ZAxisEvacuationModeSupport(ZAxisEvacuationModeForm.ZAxisEvacuationModeON);
            ZAxisEvacuationModeSupport(ZAxisEvacuationModeForm.ZAxisEvacuationModeON);
            workingDataForm.Show();
            RefreshLists();
        }

        /// <summary>
        /// 基板と禁止領域の一覧を表示し直す
        /// </summary>
        private void RefreshLists()
        {
            listBoxBoards.Items.Clear();
            listBoxBoards.Items.AddRange(workingDataForm.Boards.Select(board => (object)board.Name).ToArray());
            listBoxAreas.Items.Clear();
            listBoxAreas.Items.AddRange(workingDataForm.ProhibitedAreas.Select(area => (object)area.Name).ToArray());
        }

        /// <summary>
        /// 開いた画面が画面からはみ出していれば画面の中に入れる（Mono は親の中央に置いた画面を画面の外に出す）
        /// </summary>
        private T KeepOnScreen<T>(T form) where T : Form
        {
            form.Shown += (sender, e) =>
            {
                Rectangle screen = Screen.FromControl(form).WorkingArea;
                form.Location = new Point(Math.Max(screen.Left, Math.Min(form.Left, screen.Right - form.Width)),
                    Math.Max(screen.Top, Math.Min(form.Top, screen.Bottom - form.Height)));
            };
            return form;
        }

        private void buttonNewBoard_Click(object sender, EventArgs e)
        {
            Board board = new Board(language.Label[7] + (workingDataForm.Boards.Count + 1));
            using (BoardForm form = new BoardForm(board, workingDataForm.Boards))
            {
                if (KeepOnScreen(form).ShowDialog(this) == DialogResult.OK)
                {
                    workingDataForm.Boards.Add(board);
                }
            }
            RefreshLists();
        }

        private void buttonEditBoard_Click(object sender, EventArgs e)
        {
            if (listBoxBoards.SelectedIndex < 0) return;
            using (BoardForm form = new BoardForm(workingDataForm.Boards[listBoxBoards.SelectedIndex], workingDataForm.Boards))
            {
                KeepOnScreen(form).ShowDialog(this);
            }
            RefreshLists();
        }

        private List<ProhibitedArea> SelectedAreas()
        {
            return listBoxAreas.SelectedIndices.Cast<int>().Select(i => workingDataForm.ProhibitedAreas[i]).ToList();
        }

        private void listBoxAreas_SelectedIndexChanged(object sender, EventArgs e)
        {
            List<ProhibitedArea> areas = SelectedAreas();
            if (areas.Count != 1) return;
            textBoxAreaX1.Text = areas[0].SmallXSmallY.X.ToString();
            textBoxAreaY1.Text = areas[0].SmallXSmallY.Y.ToString();
            textBoxAreaX2.Text = areas[0].LargeXLargeY.X.ToString();
            textBoxAreaY2.Text = areas[0].LargeXLargeY.Y.ToString();
        }

        /// <summary>
        /// 2つの角の座標を読む（数値でない、または辺が最小長さより短いときはメッセージを出して false）
        /// </summary>
        private bool ReadCorners(out double x1, out double y1, out double x2, out double y2)
        {
            y1 = x2 = y2 = 0;
            if (!double.TryParse(textBoxAreaX1.Text, out x1) || !double.TryParse(textBoxAreaY1.Text, out y1)
                || !double.TryParse(textBoxAreaX2.Text, out x2) || !double.TryParse(textBoxAreaY2.Text, out y2))
            {
                MessageBox.Show(language.Msg[3], language.Msg[90]);
                return false;
            }
            if (Math.Abs(x2 - x1) < ProhibitedArea.AreaSideLengthMin || Math.Abs(y2 - y1) < ProhibitedArea.AreaSideLengthMin)
            {
                MessageBox.Show(language.Msg[4] + ProhibitedArea.AreaSideLengthMin, language.Msg[90]);
                return false;
            }
            return true;
        }

        private void buttonAddArea_Click(object sender, EventArgs e)
        {
            double x1, y1, x2, y2;
            if (!ReadCorners(out x1, out y1, out x2, out y2)) return;
            workingDataForm.ProhibitedAreas.Add(new ProhibitedArea((float)x1, (float)x2, (float)y1, (float)y2));
            RefreshLists();
        }

        private void buttonChangeArea_Click(object sender, EventArgs e)
        {
            double x1, y1, x2, y2;
            List<ProhibitedArea> areas = SelectedAreas();
            if (areas.Count != 1 || !ReadCorners(out x1, out y1, out x2, out y2)) return;
            areas[0].AlterAreaAndName(x1, x2, y1, y2);
            RefreshLists();
        }

        private void buttonDeleteArea_Click(object sender, EventArgs e)
        {
            foreach (ProhibitedArea area in SelectedAreas())
            {
                workingDataForm.ProhibitedAreas.Remove(area);
            }
            RefreshLists();
        }

        private void buttonCopyArea_Click(object sender, EventArgs e)
        {
            List<ProhibitedArea> areas = SelectedAreas();
            if (areas.Count == 0) return;
            using (ProhibitedAreaCopyForm form = new ProhibitedAreaCopyForm(workingDataForm, areas))
            {
                KeepOnScreen(form).ShowDialog(this);
            }
            RefreshLists();
        }

        public void ZAxisEvacuationModeSupport(bool on)
        {
            labelMode.Text = on ? language.Label[2] : "";
        }

        private void loginStateSet()
        {
            buttonLogin.Enabled = !IsEngineerUser;
            buttonLogout.Enabled = IsEngineerUser;
            labelUser.Text = IsEngineerUser ? language.Label[3] : "";
            workingDataForm.ZAxisEvacuationModeSupport(ZAxisEvacuationModeForm.ZAxisEvacuationModeON);
        }

        private void buttonLogin_Click(object sender, EventArgs e)
        {
            if (textBoxPassword.Text != define.userPassword)
            {
                MessageBox.Show(language.Msg[0], language.Msg[90]);
                return;
            }
            textBoxPassword.Text = "";
            IsEngineerUser = true;
            loginStateSet();
        }

        private void buttonLogout_Click(object sender, EventArgs e)
        {
            IsEngineerUser = false;
            loginStateSet();
        }

        private void buttonOpen_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                OpenFile(openFileDialog1.FileName);
            }
        }

        /// <summary>
        /// 保存ファイルを新しい作業データとして開く（技術者のファイルは技術者だけが開ける）
        /// </summary>
        private void OpenFile(string path)
        {
            WorkingDataForm next = new WorkingDataForm();
            Loader loader = new Loader(next, path);
            if (!loader.HasAuthorityToLoad())
            {
                next.Dispose();
                MessageBox.Show(language.Msg[1], language.Msg[90]);
                return;
            }
            NewWorkingData(next);
            loader.LoadXML();
            RefreshLists();
        }

        private void buttonImport_Click(object sender, EventArgs e)
        {
            EndTableEdit();
            using (ImportDataForm form = new ImportDataForm(workingDataForm))
            {
                KeepOnScreen(form).ShowDialog(this);
            }
        }

        private void buttonMovementPreview_Click(object sender, EventArgs e)
        {
            KeepOnScreen(new MovementPreviewForm(workingDataForm) { Owner = this }).Show();
        }

        private void buttonDrawingOption_Click(object sender, EventArgs e)
        {
            using (DrawingOptionForm form = new DrawingOptionForm())
            {
                KeepOnScreen(form).ShowDialog(this);
            }
        }

        /// <summary>
        /// 表で入力中の値を確定し、その行をチェックする（ボタンは別の画面にあるので、押しても表の入力は終わらない）
        /// </summary>
        private void EndTableEdit()
        {
            workingDataForm.WorkingDataTableRef().EndEdit();
        }

        /// <summary>現在の行（0始まり。なければ表の末尾）</summary>
        private int CurrentRowIndex()
        {
            DataGridView table = workingDataForm.WorkingDataTableRef();
            return table.CurrentCell?.RowIndex ?? table.RowCount;
        }

        private void ShowAutoCreate(AutoCreateOptionForm form)
        {
            using (form)
            {
                KeepOnScreen(form).ShowDialog(this);
            }
        }

        private void buttonAutoBoard_Click(object sender, EventArgs e)
        {
            if (listBoxBoards.SelectedIndex < 0) return;
            Board board = workingDataForm.Boards[listBoxBoards.SelectedIndex];
            ShowAutoCreate(new AutoCreateOptionForm(workingDataForm, CurrentRowIndex(),
                new AutoWorkingDataCreater(board, workingDataForm.ProhibitedAreas), AutoCreateOptionForm.Target.Board));
        }

        private void buttonAutoAllBoards_Click(object sender, EventArgs e)
        {
            if (workingDataForm.Boards.Count == 0) return;
            ShowAutoCreate(new AutoCreateOptionForm(workingDataForm, CurrentRowIndex(),
                workingDataForm.Boards.Select(board => new AutoWorkingDataCreater(board, workingDataForm.ProhibitedAreas)).ToList()));
        }

        /// <summary>
        /// ワークの絵で選んだ2つの角の領域を自動作成する
        /// </summary>
        private void buttonAutoArea_Click(object sender, EventArgs e)
        {
            PointF[] corners = new PointF[2];
            for (int i = 0; i < 2; i++)
            {
                using (WorkInImageForm picker = new WorkInImageForm(workingDataForm, language.Label[8 + i]))
                {
                    KeepOnScreen(picker).ShowDialog(this);
                    if (!picker.IsSelected) return;
                    corners[i] = picker.SelectedPoint;
                }
            }
            RectangleF area = RectangleF.FromLTRB(Math.Min(corners[0].X, corners[1].X), Math.Min(corners[0].Y, corners[1].Y),
                Math.Max(corners[0].X, corners[1].X), Math.Max(corners[0].Y, corners[1].Y));
            ShowAutoCreate(new AutoCreateOptionForm(workingDataForm, CurrentRowIndex(),
                new AutoWorkingDataCreater(area, workingDataForm.ProhibitedAreas), AutoCreateOptionForm.Target.SelectedArea));
        }

        private void buttonCopyRows_Click(object sender, EventArgs e)
        {
            EndTableEdit();
            DataGridView table = workingDataForm.WorkingDataTableRef();
            List<int> numbers = table.SelectedCells.Cast<DataGridViewCell>().Select(cell => cell.RowIndex + 1).Distinct().OrderBy(no => no).ToList();
            if (numbers.Count == 0) return;
            using (DataCopyForm form = new DataCopyForm(workingDataForm, numbers, CurrentRowIndex()))
            {
                KeepOnScreen(form).ShowDialog(this);
            }
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                SaveFile(saveFileDialog1.FileName);
            }
        }

        private void SaveFile(string path)
        {
            EndTableEdit();
            new Saver(workingDataForm, path).SaveXML();
        }

        private void buttonExport_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                ExportGcode(folderBrowserDialog1.SelectedPath);
            }
        }

        /// <summary>
        /// Gコードフォルダを出力する（バーコードを登録するか聞く）
        /// </summary>
        private void ExportGcode(string folder)
        {
            EndTableEdit();
            using (BarcodeRegisterForm barcodeForm = new BarcodeRegisterForm())
            {
                switch (KeepOnScreen(barcodeForm).ShowDialog(this))
                {
                    case DialogResult.Yes: new Saver(workingDataForm, folder).SaveGcode(barcodeForm.Barcode); break;
                    case DialogResult.No: new Saver(workingDataForm, folder).SaveGcode(); break;
                }
            }
        }

        private void buttonCoatingCondition_Click(object sender, EventArgs e)
        {
            using (CoatingConditionForm form = new CoatingConditionForm())
            {
                KeepOnScreen(form).ShowDialog(this);
            }
        }

        private void buttonZAxisEvacuationMode_Click(object sender, EventArgs e)
        {
            using (ZAxisEvacuationModeForm form = new ZAxisEvacuationModeForm())
            {
                if (KeepOnScreen(form).ShowDialog(this) == DialogResult.OK)
                {
                    workingDataForm.ZAxisEvacuationModeSupport(ZAxisEvacuationModeForm.ZAxisEvacuationModeON);
                    ZAxisEvacuationModeSupport(ZAxisEvacuationModeForm.ZAxisEvacuationModeON);
                }
            }
        }

        private void EditMainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            ZAxisEvacuationModeForm.SaveParameter();
            DrawingOptionForm.SaveParameter();
            workingDataForm.Dispose();
        }
    }
}
