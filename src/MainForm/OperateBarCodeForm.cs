/*
 * Lets the operator pick coating data by barcode and start coating from a small window tied to an
 * OperateForm. A typed barcode is searched for in barcode.csv files under a folder held in
 * GlobalClass1. When exactly one file's first line equals the barcode, the workData.gcd beside it
 * is passed to OperateForm, and a Yes confirmation enables the start button. Coating starts only
 * through buttonStart_Click, after a mouse or key event on that button has set coatStartOk. A 500
 * ms timer watches GlobalClass1 and re-enables barcode entry when coating ends, while static flags
 * carry state across instances of the form.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using Microsoft.VisualBasic.FileIO;

namespace DorlaLor
{
    public partial class OperateBarCodeForm : Form
    {
        /// <summary>
        /// Number of blank rows initGrid pre-creates; the list handlers append a row only once the
        /// row index reaches this count.
        /// </summary>
        const int defaultGridRow = 9;
        /// <summary>
        /// Static, so it is shared by every instance; each constructor replaces it and refills it
        /// through languageSet, and Msg[90] is the caption of every message box here.
        /// </summary>
        static LanguageFormDefine language;    //言語クラス
        /// <summary>
        /// Set only when exactly one barcode.csv matches, to that file's path with "barcode.csv"
        /// replaced by "workData.gcd".
        /// </summary>
        static string path = "";
        /// <summary>
        /// Gate for buttonStart_Click: set true only by MouseDown, MouseUp or KeyUp on buttonStart,
        /// and cleared by a new search, the clear button or a started coating. Being static, it
        /// survives closing the form and decides whether the next instance opens with the start
        /// button enabled.
        /// </summary>
        static bool coatStartOk = false;
        /// <summary>
        /// Set by the timer when coating is seen with Remote equal to 2; the end of coating is
        /// recognised only after this has been set.
        /// </summary>
        static bool coatEndCheck = false;
        /// <summary>
        /// One-shot flag set just before an error message or a No answer from a search. The next
        /// KeyUp in the barcode box is swallowed and clears it, so releasing the key that dismissed
        /// the message box does not start a new search at once.
        /// </summary>
        static bool keyPrsChk = false;
        string message;
        string caption;
        /// <summary>
        /// Owning form; receives the selected data path, or "" to clear it, and performs the
        /// coating start.
        /// </summary>
        OperateForm operateForm;
        /// <summary>
        /// The form opens 270 pixels high, which keeps the list group box (placed at y 240) hidden
        /// until buttonListWindow expands it. languageSet must run before any message is shown, and
        /// initGrid builds the empty list grid.
        /// </summary>
        public OperateBarCodeForm(OperateForm fm)
        {
            operateForm = fm;

            InitializeComponent();

            //画面の大きさを設定
            Size = new Size(480, 270);
            //表示位置をデスクトップの中央に設定
            StartPosition = FormStartPosition.CenterScreen;

            language = new LanguageFormDefine();

            //LIST表示のボタンを展開マークに
            buttonListWindow.Text = "▼";

            //言語設定
            languageSet();

            //データ表示用グリッドの設定
            initGrid();

            textBoxFolderPass.Text = GlobalClass1.m_BarcodeSearchFolder;
            textBoxBarcode.Text = GlobalClass1.m_Barcode;
            // Any earlier coating state is reset whenever the window opens.
            GlobalClass1.m_Coating = false;
            textBoxBarcode.Enabled = true;
            coatEndCheck = false;
            // Polling runs only while this window exists; FormClosed stops the timer.
            timer1.Enabled = true;
            //塗布開始ボタンを押す前にスタートキーオペレーションがあった場合は、起動をさせない
            //塗布開始ボタンを押し、スタートキーオペレーションがあるのを判別したい
            if (coatStartOk)
            {
                // coatStartOk is static, so a start action recorded by an earlier instance keeps
                // the button usable.
                buttonStart.Enabled = true;
            }
            else
            {
                buttonStart.Enabled = false;
            }
        }
        //フォームが閉じる時
        private void OperateBarCodeForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            timer1.Enabled = false;
        }
        //データ検索フォルダ選択
        private void buttonSearchFolderSet_Click(object sender, EventArgs e)
        {
            // A chosen folder of three characters or fewer, such as a drive root like "C:\", is
            // rejected with Msg[5], and the stored folder stays unchanged.
            if (DialogResult.OK == folderBrowserDialog1.ShowDialog())
            {
                if (folderBrowserDialog1.SelectedPath.Length <= 3)
                {
                    message = language.Msg[5];
                    caption = language.Msg[90];
                    MessageBox.Show(message, caption);
                    return;
                }
                else
                {
                    textBoxFolderPass.Text = folderBrowserDialog1.SelectedPath;
                    GlobalClass1.m_BarcodeSearchFolder = folderBrowserDialog1.SelectedPath;
                }
            }
        }

        private void textBoxFolderPass_Leave(object sender, EventArgs e)
        {
            // Same three-character minimum as the folder dialog; a path typed too short is
            // reverted to the last accepted folder instead of being stored.
            if (textBoxFolderPass.Text.Length <= 3)
            {
                message = language.Msg[5];
                caption = language.Msg[90];
                MessageBox.Show(message, caption);
                textBoxFolderPass.Text = GlobalClass1.m_BarcodeSearchFolder;
                return;
            }
            else
            {
                GlobalClass1.m_BarcodeSearchFolder = textBoxFolderPass.Text;
            }
        }

        private void buttonClear_Click(object sender, EventArgs e)
        {
            // Returns the form to barcode entry: both flags reset, the stored barcode cleared,
            // start disabled, and OperateForm told to clear its selected data.
            coatStartOk = false;
            keyPrsChk = false;
            textBoxBarcode.Enabled = true;
            textBoxBarcode.Text = "";
            textBoxBarcode.Focus();
            GlobalClass1.m_Barcode = "";
            buttonStart.Enabled = false;
            //データ選択欄のイエローアウト
            operateForm.barcodeInputFromGfileSet("");
        }

        private void textBoxBarcode_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void textBoxBarcode_KeyUp(object sender, KeyEventArgs e)
        {
            // Consumes exactly one KeyUp after a search message, whatever the key.
            if (keyPrsChk)
            {
                keyPrsChk = false;
                return;
            }
            // Enter runs the search; buttonSearch starts hidden, so this is the usual way to
            // search.
            if (e.KeyCode == Keys.Enter)
            {
                buttonSearch_Click(sender, e);
            }
        }

        private void textBoxBarcode_Leave(object sender, EventArgs e)
        {
        }

        //検索
        private void buttonSearch_Click(object sender, EventArgs e)
        {
            int iTotal = 0;
            string foundPath = "";
            string barcodeSearchFolder = GlobalClass1.m_BarcodeSearchFolder;
            GlobalClass1.m_Barcode = textBoxBarcode.Text;
            string barcode = GlobalClass1.m_Barcode;
            // Every search clears coatStartOk and disables start, so an earlier confirmation never
            // carries over to a new barcode.
            coatStartOk = false;
            buttonStart.Enabled = false;
            if (Directory.Exists(barcodeSearchFolder))
            {
                if (barcode.Length >= 1)
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    try
                    {
                        // FindInFiles returns every barcode.csv under the folder and its
                        // subfolders whose text contains the barcode anywhere, case-sensitively
                        // since ignoreCase is false. The loop then counts only files whose first
                        // line equals the barcode exactly. For barcode "A1", a file starting with
                        // "A12" is returned by the search but not counted.
                        foreach (string sFind in FileSystem.FindInFiles(barcodeSearchFolder, barcode, false, Microsoft.VisualBasic.FileIO.SearchOption.SearchAllSubDirectories, "barcode.csv"))
                        {
                            var reader = new System.IO.StreamReader(sFind);
                            var readDataRow = reader.ReadLine();
                            if (readDataRow == barcode)
                            {
                                foundPath = sFind;
                                // foundPath keeps the last match; it is used only when exactly one
                                // file matched.
                                iTotal++;
                            }
                            reader.Dispose(); // インスタンスを破棄  
                        }

                    }
                    catch (Exception)
                    {
                        // 例外が発生したときの処理 
                        operateForm.barcodeInputFromGfileSet("");
                        // Any exception from the search or the reads ends with Msg[0], the same
                        // message as a missing folder.
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                        //データ未検索
                        message = language.Msg[0];
                        caption = language.Msg[90];
                        keyPrsChk = true;
                        MessageBox.Show(message, caption);
                        return;
                    }
                    // No match gives Msg[1], several give Msg[2], and exactly one goes on to look
                    // for its data file; each failure clears the selection in OperateForm.
                    if (iTotal == 0)
                    {
                        //データ選択欄のイエローアウト
                        operateForm.barcodeInputFromGfileSet("");
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                        //データ未検索
                        message = language.Msg[1];
                        caption = language.Msg[90];
                        keyPrsChk = true;
                        MessageBox.Show(message, caption);
                        textBoxBarcode.SelectAll();
                    }
                    else if (iTotal > 1)
                    {
                        //データ選択欄のイエローアウト
                        operateForm.barcodeInputFromGfileSet("");
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                        //データ複数検索
                        message = language.Msg[2];
                        caption = language.Msg[90];
                        keyPrsChk = true;
                        MessageBox.Show(message, caption);
                        textBoxBarcode.SelectAll();
                    }
                    else if (iTotal == 1)
                    {
                        // Replace acts on the whole path, e.g. "D:\data\job1\barcode.csv" becomes
                        // "D:\data\job1\workData.gcd".
                        path = foundPath.Replace("barcode.csv", "workData.gcd");
                        if (File.Exists(path))
                        {
                            //ファイル選択欄のイエローアウト
                            operateForm.barcodeInputFromGfileSet(path);
                            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                            //塗布開始確認
                            message = language.Msg[7];
                            caption = language.Msg[90];
                            // Yes locks the barcode box and moves focus to the start button, but
                            // coatStartOk stays false until that button sees a mouse or key event.
                            // No leaves the data selected in OperateForm and returns to the
                            // barcode text.
                            if (MessageBox.Show(message, caption, MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                            {
                                textBoxBarcode.Enabled = false;
                                buttonStart.Enabled = true;
                                buttonStart.Focus();
                            }
                            else
                            {
                                textBoxBarcode.SelectAll();
                                keyPrsChk = true;
                            }
                            return;
                        }
                        else
                        {
                            //コードに基づく塗布データなしエラー
                            operateForm.barcodeInputFromGfileSet("");
                            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                            //検索フォルダチェックとデータ未検索
                            message = language.Msg[6];
                            caption = language.Msg[90];
                            keyPrsChk = true;
                            MessageBox.Show(message, caption);
                            textBoxBarcode.SelectAll();
                            return;
                        }
                    }
                    else
                    {
                        operateForm.barcodeInputFromGfileSet("");
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                        //データ未検索
                        message = language.Msg[1];
                        caption = language.Msg[90];
                        keyPrsChk = true;
                        MessageBox.Show(message, caption);
                        textBoxBarcode.SelectAll();
                    }
                }
                else
                {
                    operateForm.barcodeInputFromGfileSet("");
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                    //バーコード条件不一致
                    message = language.Msg[3];
                    caption = language.Msg[90];
                    keyPrsChk = true;
                    MessageBox.Show(message, caption);
                    textBoxBarcode.SelectAll();
                }
            }
            else
            {
                operateForm.barcodeInputFromGfileSet("");
                //データ検索フォルダなし
                message = language.Msg[0];
                caption = language.Msg[90];
                keyPrsChk = true;
                MessageBox.Show(message, caption);
                textBoxBarcode.SelectAll();
            }
        }
        //塗布開始
        private void buttonStart_Click(object sender, EventArgs e)
        {
            // A Click counts only if MouseDown, MouseUp or KeyUp on this button has set
            // coatStartOk since the last reset.
            if(!coatStartOk)
            {
                //スタートキーオペレーションを検知していないとき
                return;
            }
            operateForm.coatingStart();
            // coatingStart reports success through GlobalClass1.m_Coating. Only then is the form
            // reset for the next barcode; otherwise the confirmed selection and the enabled button
            // remain.
            if(GlobalClass1.m_Coating)
            {
                //データクリアして表示を初期値に戻す
                textBoxBarcode.Text = "";
                GlobalClass1.m_Barcode = "";
                textBoxBarcode.Focus();
                coatStartOk = false;
                keyPrsChk = false;
                buttonStart.Enabled = false;
                return;
            }
        }
        /// <summary>
        /// Any of these three events arms coatStartOk and locks the barcode box. The box is
        /// unlocked again by the clear button or by the timer once coating ends.
        /// </summary>
        private void buttonStart_KeyUp(object sender, KeyEventArgs e)
        {
            coatStartOk = true;
            textBoxBarcode.Enabled = false;
        }

        private void buttonStart_MouseUp(object sender, MouseEventArgs e)
        {
            coatStartOk = true;
            textBoxBarcode.Enabled = false;
        }

        private void buttonStart_MouseDown(object sender, MouseEventArgs e)
        {
            coatStartOk = true;
            textBoxBarcode.Enabled = false;
        }


        private void buttonManuSelect_Click(object sender, EventArgs e)
        {
            // Hands manual selection of the data file to OperateForm; nothing on this form
            // changes.
            operateForm.barcodeInputFrombuttonGFileSelect();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        //言語設定
        private void languageSet()
        {
            string srcMsg = "";
            int j = 0;
            // Row of GlobalClass1.m_Language.Form that holds this form's texts; the selected
            // language picks the column.
            int formIndex = 33;
            //言語処理にボタンを加える
            int languageNo = GlobalClass1.m_Language.SelectLanguage;
            //ボタンの初期化
            language.Button = new string[define.languageElementMax];
            //ラベルの初期化
            language.Label = new string[define.languageElementMax];
            //メッセージの初期化
            language.Msg = new string[define.languageElementMax];

            //表示文字の初期化
            for (int i = 0; i < define.languageElementMax; i++)
            {
                // Every entry starts as "" so the appending loops build each text from empty.
                language.Button[i] = "";
                language.Label[i] = "";
                language.Msg[i] = "";
            }
            //ボタン文字の読み込み
            for (int i = 0; i < define.languageElementMax; i++)
            {
                srcMsg = GlobalClass1.m_Language.Form[formIndex, languageNo].Button[i];
                // "<LF>" markers become line breaks. Each pass appends the text before the first
                // marker plus "\r\n" and drops everything through the four-character marker, so
                // "Start<LF>Coat" yields "Start\r\nCoat". The loop ends when no marker remains,
                // after appending any tail.
                do
                {
                    j = srcMsg.IndexOf("<LF>");
                    if (j > -1)
                    {
                        language.Button[i] += srcMsg.Substring(0, j);
                        language.Button[i] += "\r\n";
                        srcMsg = srcMsg.Remove(0, j + 4);
                    }
                    else
                    {
                        if (srcMsg.Length > 0) language.Button[i] += srcMsg;
                        break;
                    }
                }
                while (true);
            }
            // Button texts are taken by fixed index, so reordering entries in the language table
            // changes which control gets which text.
            buttonClear.Text = language.Button[0];
            buttonSearch.Text = language.Button[1];
            buttonManuSelect.Text = language.Button[2];
            buttonClose.Text = language.Button[3];
            buttonSearchFolderSet.Text = language.Button[4];
            buttonListView.Text = language.Button[5];
            buttonListBarcode.Text = language.Button[6];
            buttonStart.Text = language.Button[7];

            //ラベルの読み込み
            for (int i = 0; i < define.languageElementMax; i++)
            {
                // Labels are copied as they are, with no "<LF>" conversion.
                language.Label[i] = GlobalClass1.m_Language.Form[formIndex, languageNo].Label[i];
            }
            this.Text = language.Label[0];
            labelBarcodeInput.Text = language.Label[1];
            groupBoxManuDataSelect.Text = language.Label[2];
            labelSearchFolder.Text = language.Label[3];
            groupBoxFindList.Text = language.Label[4];
            labelSearchFolderList.Text = language.Label[5];
            
            //メッセージの読み込み
            for (int i = 0; i < define.languageElementMax; i++)
            {
                // Messages get the same "<LF>" conversion as the button texts.
                srcMsg = GlobalClass1.m_Language.Form[formIndex, languageNo].Msg[i];
                do
                {
                    j = srcMsg.IndexOf("<LF>");
                    if (j > -1)
                    {
                        language.Msg[i] += srcMsg.Substring(0, j);
                        language.Msg[i] += "\r\n";
                        srcMsg = srcMsg.Remove(0, j + 4);
                    }
                    else
                    {
                        if (srcMsg.Length > 0) language.Msg[i] += srcMsg;
                        break;
                    }
                }
                while (true);
            }

        }

        //バーコードによる塗布データ検索用コントロールの初期化
        private void initGrid()
        {
            // Callers clear Columns and Rows before calling again, since these Adds would
            // otherwise append a second set of columns.
            dataGridViewFindList.Columns.Add("Col1", "No.");
            dataGridViewFindList.Columns.Add("Col2", "Pass");
            dataGridViewFindList.Columns.Add("Col3", "Barcode");
            dataGridViewFindList.Columns[0].Width = 35;
            // Programmatic sort mode means clicking a header does not reorder the list.
            dataGridViewFindList.Columns[0].SortMode = DataGridViewColumnSortMode.Programmatic;
            dataGridViewFindList.Columns[0].ReadOnly = true;
            dataGridViewFindList.Columns[1].Width = 270;
            dataGridViewFindList.Columns[1].SortMode = DataGridViewColumnSortMode.Programmatic;
            dataGridViewFindList.Columns[1].ReadOnly = true;
            dataGridViewFindList.Columns[2].Width = 100;
            dataGridViewFindList.Columns[2].SortMode = DataGridViewColumnSortMode.Programmatic;
            dataGridViewFindList.Columns[2].ReadOnly = true;
            dataGridViewFindList.RowHeadersVisible = false;

            // Pre-fills nine blank rows so the grid looks full before any listing.
            dataGridViewFindList.Rows.Add(defaultGridRow);
            for (int i = 0; i < defaultGridRow; i++)
            {
                dataGridViewFindList[0, i].Value = "";
                dataGridViewFindList[1, i].Value = "";
                dataGridViewFindList[2, i].Value = "";
            }

        }

        private void buttonListView_Click(object sender, EventArgs e)
        {
            int row = 0;
            string barcodeSearchFolder = GlobalClass1.m_BarcodeSearchFolder;
            // Rebuilds the grid from scratch so rows from an earlier listing do not remain.
            dataGridViewFindList.Columns.Clear();
            dataGridViewFindList.Rows.Clear();
            //データ表示用グリッドの設定
            initGrid();

            if (Directory.Exists(barcodeSearchFolder))
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    // Lists every barcode.csv under the folder and its subfolders, with the path
                    // relative to the folder and the file's first line.
                    foreach (string sFind in System.IO.Directory.GetFiles(barcodeSearchFolder, "barcode.csv", System.IO.SearchOption.AllDirectories))
                    {
                        // The first nine files fill the pre-made rows; from the tenth file on (row
                        // 9), a row is appended before writing.
                        if (defaultGridRow <= row) dataGridViewFindList.Rows.Add();
                        var reader = new System.IO.StreamReader(sFind);
                        var readDataRow = reader.ReadLine();
                        reader.Dispose();
                        // Strips the folder prefix: for folder "D:\data", the file
                        // "D:\data\job1\barcode.csv" shows as "job1\barcode.csv".
                        string subPath = sFind.Replace(barcodeSearchFolder + "\\", "");
                        //SearchOption.AllDirectoriesの結果は検索フォルダごと取得するのでフォルダを削除し表示を短くする\
                        dataGridViewFindList[0, row].Value = (row + 1);
                        dataGridViewFindList[1, row].Value = subPath; 
                        dataGridViewFindList[2, row].Value = readDataRow;
                        row++;
                    }
                }
                catch (Exception)
                {
                    // 例外が発生したときの処理 
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                    // An exception ends the listing silently and leaves the rows already filled in
                    // place.
                    return;

                }
            }
            else
            {
                operateForm.barcodeInputFromGfileSet("");
                //データ検索フォルダなし
                message = language.Msg[0];
                caption = language.Msg[90];
                MessageBox.Show(message, caption);
            }
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Lists only the files the search would count, those whose first line equals the barcode
        /// text, and shows Msg[1] when none do. Unlike the search, it does not check for
        /// workData.gcd or change the selection.
        /// </summary>
        private void buttonListBarcode_Click(object sender, EventArgs e)
        {
            int row = 0;
            string barcodeSearchFolder = GlobalClass1.m_BarcodeSearchFolder;
            string barcode = textBoxBarcode.Text;
            dataGridViewFindList.Columns.Clear();
            dataGridViewFindList.Rows.Clear();
            //データ表示用グリッドの設定
            initGrid();

            if (Directory.Exists(barcodeSearchFolder))
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                try
                {
                    foreach (string sFind in FileSystem.FindInFiles(barcodeSearchFolder, barcode, false, Microsoft.VisualBasic.FileIO.SearchOption.SearchAllSubDirectories, "barcode.csv"))
                    {
                        var reader = new System.IO.StreamReader(sFind);
                        var readDataRow = reader.ReadLine();
                        reader.Dispose();
                        if (readDataRow == barcode)
                        {
                            if (defaultGridRow <= row) dataGridViewFindList.Rows.Add();
                            string subPath = sFind.Replace(barcodeSearchFolder + "\\", "");
                            dataGridViewFindList[0, row].Value = (row + 1);
                            dataGridViewFindList[1, row].Value = subPath;
                            dataGridViewFindList[2, row].Value = barcode;

                            row++;
                        }
                    }
                    if (row == 0)
                    {
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                        //データがない
                        message = language.Msg[1];
                        caption = language.Msg[90];
                        MessageBox.Show(message, caption);
                    }
                }
                catch (Exception)
                {
                    // 例外が発生したときの処理 
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                    return;
                }
            }
            else
            {
                operateForm.barcodeInputFromGfileSet("");
                //データ検索フォルダなし
                message = language.Msg[0];
                caption = language.Msg[90];
                MessageBox.Show(message, caption);
            }
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        private void buttonListWindow_Click(object sender, EventArgs e)
        {
            // Toggles between 270 pixels, which hides the list below y 240, and 532, which shows
            // it; the arrow marks the next action.
            if (this.Size.Height <= 270)
            {
                this.Height = 532;
                buttonListWindow.Text = "▲";
            }
            else
            {
                this.Height = 270;
                buttonListWindow.Text = "▼";
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            //リモート外部の場合
            if (GlobalClass1.m_Coating && GlobalClass1.m_MdlData.Remote == 2)
            {
                coatEndCheck = true ;
            }

            // Coating counts as finished only when a later tick sees Remote equal to 1 while
            // m_Coating is still true. Then both flags are cleared and barcode entry is enabled
            // again. At the 500 ms interval, this can lag the change by up to half a second.
            if (coatEndCheck && GlobalClass1.m_Coating && GlobalClass1.m_MdlData.Remote == 1)
            {
                //動作終了を確認
                coatEndCheck = false;
                GlobalClass1.m_Coating = false;
                textBoxBarcode.Enabled = true;
                textBoxBarcode.Focus();
            }
        }
    }
}
