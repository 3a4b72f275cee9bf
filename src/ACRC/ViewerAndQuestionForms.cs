/*
 * Three Windows Forms dialogs are defined here: two read-only text viewers and a small question
 * dialog that asks whether to overwrite or insert. The viewers take a file path from the
 * OperateForm passed in (openGcodeFileName or openPurgeFileName) and show the file's lines. Every
 * form builds its texts from GlobalClass1.m_Language.Form[form index, selected language]; "<LF>"
 * markers in Button and Msg entries become CRLF, while Label entries are copied unchanged. Each
 * constructor calls InitializeComponent before the language setup, because that setup writes to
 * controls and to the window title.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using ClosedXML.Excel;
using System.Drawing.Imaging;



namespace DorlaLor
{
    public class OperateGcodeDataViewForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// This outer size is applied after InitializeComponent, so it replaces the size set by the
        /// designer's ClientSize of 240x345. The anchored text box then stretches to fill the
        /// window.
        /// </summary>
        private const int WINDOWWIDTH = 256;
        private const int WINDOWHIGH = 384;
        /// <summary>
        /// Row of GlobalClass1.m_Language.Form used for this form's strings. The purge viewer uses
        /// the same row, so the two viewers differ only in the title index they read (91 here, 90
        /// there).
        /// </summary>
        private const int OperateGcodeDataViewForm_FORM_INDEX = 1;
        private const int STRING_DEFINE_MAX = 100;
        /// <summary>
        /// Marker in table strings that becomes a line break. The loops remove it with Remove(0, p
        /// + 4), and that 4 is this marker's length, so a marker of another length also needs that
        /// number changed.
        /// </summary>
        private const string DELIMITER = "<LF>";
        /// <summary>
        /// Index into Label for this window's title. It must stay below STRING_DEFINE_MAX because
        /// the arrays hold exactly 100 entries.
        /// </summary>
        private const int STRING_DEFINE_INDEX_FILEVIEW_GCODE = 91;

        OperateForm operateForm;
        public OperateGcodeDataViewForm(OperateForm fm)
        {
            operateForm = fm;
            // この呼び出しはデザイナーで必要です。
            InitializeComponent();

            //Size固定
            this.Size = new System.Drawing.Size(WINDOWWIDTH, WINDOWHIGH);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;

            //言語セット
            this.languageSet();

            // The file is read during construction. A non-empty path that File.ReadAllLines cannot
            // open makes it throw, and the exception leaves the constructor.
            fileView(operateForm.openGcodeFileName);// gcodeファイルビュー
        }

        /// <summary>
        /// Gcodeファイル表示
        /// </summary>
        /// <param name="filename"></param>
        public void fileView(string filename)
        {
            // Only the exact empty string skips loading and leaves the text box blank. Any other
            // value goes straight to File.ReadAllLines.
            if (filename == "") return;

            string[] lines = File.ReadAllLines(filename);

            // Assigning Lines replaces the whole content. With WordWrap off, each file line shows
            // as one row and is reached through the horizontal scroll bar.
            textBoxFileView.Lines = lines;
        }

        /// <summary>
        /// Static, so all instances of this class share one copy. Each constructor call rebuilds
        /// its arrays through languageSet.
        /// </summary>
        private static LanguageFormDefine language;

        /// <summary>
        /// 共通定義語を切り替え
        /// </summary>
        private void languageSet()
        {
            //共通部分
            string wk = "";
            int p;
            int iForm = OperateGcodeDataViewForm_FORM_INDEX;
            // Selects the language column of the table. The form index selects the row.
            int iLanguage = GlobalClass1.m_Language.SelectLanguage;

            // New arrays on every call, so the += concatenation below starts from scratch and
            // never appends to strings left by an earlier instance.
            language.Button = new string[STRING_DEFINE_MAX];
            language.Label = new string[STRING_DEFINE_MAX];
            language.Msg = new string[STRING_DEFINE_MAX];

            // Buttonテキスト要素数初期化
            for (int i = 0; i < STRING_DEFINE_MAX; i++)
            {
                // Pre-filling with "" means an entry whose source string is empty ends up ""
                // rather than null.
                language.Button[i] = "";
                language.Label[i] = "";
                language.Msg[i] = "";
            }

            for (int i_StrID = 0; i_StrID < STRING_DEFINE_MAX; i_StrID++)
            {
                wk = GlobalClass1.m_Language.Form[iForm, iLanguage].Button[i_StrID];
                // Splits on the marker. For example "OK<LF>Cancel" gives p=2: "OK\r\n" is appended
                // and wk becomes "Cancel". The next pass finds p=-1, appends "Cancel" and breaks,
                // giving "OK\r\nCancel". "A<LF>" gives "A\r\n", and the while condition ends the
                // loop because wk is then empty.
                do
                {
                    p = wk.IndexOf(DELIMITER);
                    if (p > -1)
                    {
                        language.Button[i_StrID] += wk.Substring(0, p);
                        language.Button[i_StrID] += "\r\n";
                        // Drops the text already copied plus the four-character marker. The next
                        // IndexOf then searches only the rest of the string.
                        wk = wk.Remove(0, p + 4);
                    }
                    else
                    {
                        if (wk.Length > 0) language.Button[i_StrID] += wk;
                        break;
                    }
                } while (wk.Length > 0);


            }

            //Labelテキスト

            for (int i_StrID = 0; i_StrID < STRING_DEFINE_MAX; i_StrID++)
            {
                // Labels are copied verbatim with no marker conversion, so a "<LF>" in a label
                // would show literally.
                language.Label[i_StrID] = GlobalClass1.m_Language.Form[iForm, iLanguage].Label[i_StrID];
            }
            // Replaces the title the designer set in InitializeComponent with the translated label
            // at index 91.
            this.Text = language.Label[STRING_DEFINE_INDEX_FILEVIEW_GCODE];

            //メッセージ
            for (int i_StrID = 0; i_StrID < STRING_DEFINE_MAX; i_StrID++)
            {
                // Messages get the same marker-to-CRLF conversion as the button texts.
                wk = GlobalClass1.m_Language.Form[iForm, iLanguage].Msg[i_StrID];
                do
                {
                    p = wk.IndexOf(DELIMITER);
                    if (p > -1)
                    {
                        language.Msg[i_StrID] += wk.Substring(0, p);
                        language.Msg[i_StrID] += "\r\n";
                        wk = wk.Remove(0, p + 4);
                    }
                    else
                    {
                        if (wk.Length > 0) language.Msg[i_StrID] += wk;
                        break;
                    }
                } while (wk.Length > 0);
            }
        }

        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null here. The text box is
            // disposed by base.Dispose, which disposes the form's child controls.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OperateGcodeDataViewForm));
            this.textBoxFileView = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // textBoxFileView
            // 
            this.textBoxFileView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxFileView.BackColor = System.Drawing.Color.White;
            this.textBoxFileView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxFileView.Location = new System.Drawing.Point(1, 1);
            this.textBoxFileView.Multiline = true;
            this.textBoxFileView.Name = "textBoxFileView";
            this.textBoxFileView.ReadOnly = true;
            this.textBoxFileView.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxFileView.Size = new System.Drawing.Size(237, 343);
            this.textBoxFileView.TabIndex = 0;
            this.textBoxFileView.TabStop = false;
            this.textBoxFileView.WordWrap = false;
            // 
            // OperateGcodeDataViewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(240, 345);
            this.Controls.Add(this.textBoxFileView);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OperateGcodeDataViewForm";
            this.Text = "塗布データ";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox textBoxFileView;
    }

    /// <summary>
    /// Same structure as the G-code viewer. It differs in the file it reads (openPurgeFileName),
    /// the title label index (90) and the text box placement.
    /// </summary>
    public class OperatePurgeDataViewForm : System.Windows.Forms.Form
    {
        private const int WINDOWWIDTH = 256;
        private const int WINDOWHIGH = 384;
        private const int OperatePurgeDataViewForm_FORM_INDEX = 1;
        private const int STRING_DEFINE_MAX = 100;
        private const string DELIMITER = "<LF>";
        /// <summary>
        /// Title index into the shared form row 1, one below the G-code viewer's 91.
        /// </summary>
        private const int STRING_DEFINE_INDEX_FILEVIEW_PURGE = 90;

        OperateForm operateForm;
        public OperatePurgeDataViewForm(OperateForm fm)
        {
            operateForm = fm;
            // この呼び出しはデザイナーで必要です。
            InitializeComponent();

            //Size固定
            this.Size = new System.Drawing.Size(WINDOWWIDTH, WINDOWHIGH);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;

            //言語セット
            this.languageSet();

            // Loads the purge file at construction. An empty name leaves the view blank, and a
            // path that cannot be opened makes File.ReadAllLines throw out of the constructor.
            fileView(operateForm.openPurgeFileName);// 捨て打ちファイルビュー
        }
        /// <summary>
        /// 捨て打ちファイル表示
        /// </summary>
        /// <param name="filename"></param>
        public void fileView(string filename)
        {
            // Only "" is skipped. Every other value goes straight to File.ReadAllLines.
            if (filename == "") return;

            string[] lines = File.ReadAllLines(filename);

            textBoxFileView.Lines = lines;
        }

        /// <summary>
        /// Static per class and rebuilt by every new instance, like the G-code viewer's field.
        /// </summary>
        private static LanguageFormDefine language;

        /// <summary>
        /// 共通定義語を切り替え
        /// </summary>
        private void languageSet()
        {
            //共通部分
            string wk = "";
            int p;
            int iForm = OperatePurgeDataViewForm_FORM_INDEX;
            int iLanguage = GlobalClass1.m_Language.SelectLanguage;

            // Fresh arrays so the concatenation below starts empty on every construction.
            language.Button = new string[STRING_DEFINE_MAX];
            language.Label = new string[STRING_DEFINE_MAX];
            language.Msg = new string[STRING_DEFINE_MAX];

            // Buttonテキスト要素数初期化
            for (int i = 0; i < STRING_DEFINE_MAX; i++)
            {
                language.Button[i] = "";
                language.Label[i] = "";
                language.Msg[i] = "";
            }

            for (int i_StrID = 0; i_StrID < STRING_DEFINE_MAX; i_StrID++)
            {
                wk = GlobalClass1.m_Language.Form[iForm, iLanguage].Button[i_StrID];
                // Same <LF>-to-CRLF split as the G-code viewer. For example "A<LF>B" becomes
                // "A\r\nB".
                do
                {
                    p = wk.IndexOf(DELIMITER);
                    if (p > -1)
                    {
                        language.Button[i_StrID] += wk.Substring(0, p);
                        language.Button[i_StrID] += "\r\n";
                        wk = wk.Remove(0, p + 4);
                    }
                    else
                    {
                        if (wk.Length > 0) language.Button[i_StrID] += wk;
                        break;
                    }
                } while (wk.Length > 0);


            }

            //Labelテキスト

            for (int i_StrID = 0; i_StrID < STRING_DEFINE_MAX; i_StrID++)
            {
                language.Label[i_StrID] = GlobalClass1.m_Language.Form[iForm, iLanguage].Label[i_StrID];
            }
            // Sets the translated window title from label 90, replacing the designer text.
            this.Text = language.Label[STRING_DEFINE_INDEX_FILEVIEW_PURGE];

            //メッセージ
            for (int i_StrID = 0; i_StrID < STRING_DEFINE_MAX; i_StrID++)
            {
                wk = GlobalClass1.m_Language.Form[iForm, iLanguage].Msg[i_StrID];
                do
                {
                    p = wk.IndexOf(DELIMITER);
                    if (p > -1)
                    {
                        language.Msg[i_StrID] += wk.Substring(0, p);
                        language.Msg[i_StrID] += "\r\n";
                        wk = wk.Remove(0, p + 4);
                    }
                    else
                    {
                        if (wk.Length > 0) language.Msg[i_StrID] += wk;
                        break;
                    }
                } while (wk.Length > 0);
            }
        }

        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OperatePurgeDataViewForm));
            this.textBoxFileView = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // textBoxFileView
            // 
            this.textBoxFileView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxFileView.BackColor = System.Drawing.Color.White;
            this.textBoxFileView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxFileView.Location = new System.Drawing.Point(2, 1);
            this.textBoxFileView.Multiline = true;
            this.textBoxFileView.Name = "textBoxFileView";
            this.textBoxFileView.ReadOnly = true;
            this.textBoxFileView.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxFileView.Size = new System.Drawing.Size(236, 343);
            this.textBoxFileView.TabIndex = 0;
            this.textBoxFileView.TabStop = false;
            this.textBoxFileView.WordWrap = false;
            // 
            // OperatePurgeDataViewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(240, 345);
            this.Controls.Add(this.textBoxFileView);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OperatePurgeDataViewForm";
            this.Text = "捨て打ちデータ";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox textBoxFileView;
    }
    /// <summary>
    /// 上書きか挿入かを選択させるダイアログクラス。
    /// </summary>
    public class OverwriteOrInsertQuestionForm : Form
    {
        #region Constants/Enums

        /// <summary>
        /// Row of the language table holding this dialog's strings.
        /// </summary>
        private const int FORM_INDEX = 25;
        private const int STRING_DEFINE_MAX = 100;
        private const string DELIMITER = "<LF>";
        /// <summary>
        /// Indices 0, 1 and 2 of the Button array give the overwrite, insert and cancel captions,
        /// in that order.
        /// </summary>
        private const int STRING_DEFINE_INDEX_OVERWRITEORINSERT_OW = 0;
        private const int STRING_DEFINE_INDEX_OVERWRITEORINSERT_IN = 1;
        private const int STRING_DEFINE_INDEX_OVERWRITEORINSERT_CA = 2;
        /// <summary>
        /// Title label index, which is 99, the last valid slot in the 100-entry arrays.
        /// </summary>
        private const int STRING_DEFINE_INDEX_OVERWRITEORINSERT = 99;

        #endregion

        #region Enums

        /// <summary>
        /// Has no cancel member. A cancel shows only as DialogResult.Cancel from Cancel_Button, and
        /// SelectAnswer then keeps its default, Insert, the first member. Callers must check
        /// DialogResult before reading SelectAnswer.
        /// </summary>
        public enum Answer
        {
            Insert,
            Overwrrite
        }
        #endregion

        #region Class member

        //言語切り替え
        private static LanguageFormDefine _language;
        #endregion

        #region Constructor

        /// <summary>
        /// クラスのデフォルトコンストラクタ。
        /// </summary>
        public OverwriteOrInsertQuestionForm()
        {
            InitializeComponent();
            // Must follow InitializeComponent, since LanguageSet writes captions to the buttons
            // and the title.
            LanguageSet();
        }
        #endregion

        #region Properties
        /// <summary> ユーザが選択した回答。</summary>
        public Answer SelectAnswer { get; private set; }
        #endregion


        #region Events procedures

        /// <summary>
        /// Runs when the form is first shown, after the constructor has filled _language. So Msg[0]
        /// is ready, with its markers already turned into line breaks. The label is AutoSize and
        /// grows to fit the text.
        /// </summary>
        private void OverwriteOrInsertQuestionForm_Load(object sender, EventArgs e)
        {
            //定型メッセージ
            MessageLabel.Text = _language.Msg[0];
        }
        /// <summary>
        /// Setting DialogResult on a form shown with ShowDialog closes it, and ShowDialog returns
        /// OK. The answer must be stored first so the caller can read it afterwards.
        /// </summary>
        private void OverwriteButton_Click(object sender, EventArgs e)
        {
            SelectAnswer = Answer.Overwrrite;
            DialogResult = System.Windows.Forms.DialogResult.OK;

        }

        /// <summary>
        /// Same close-with-OK path as overwrite, but records Insert.
        /// </summary>
        private void InsertButton_Click(object sender, EventArgs e)
        {
            SelectAnswer = Answer.Insert;
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        #endregion


        /// <summary>
        /// Label、Buttonの言語切り替え
        /// </summary>
        private void LanguageSet()
        {
            //共通部分
            string wk = "";
            int p;
            int iForm = FORM_INDEX;
            int iLanguage = GlobalClass1.m_Language.SelectLanguage;

            _language.Button = new string[STRING_DEFINE_MAX];
            _language.Label = new string[STRING_DEFINE_MAX];
            _language.Msg = new string[STRING_DEFINE_MAX];

            // Buttonテキスト要素数初期化
            for (int i = 0; i < STRING_DEFINE_MAX; i++)
            {
                _language.Button[i] = "";
                _language.Label[i] = "";
                _language.Msg[i] = "";
            }

            for (int i_StrID = 0; i_StrID < STRING_DEFINE_MAX; i_StrID++)
            {
                // Button captions go through the same marker split as the other forms. For example
                // "Over<LF>write" becomes "Over\r\nwrite", which shows on two lines in the 71x28
                // button.
                wk = GlobalClass1.m_Language.Form[iForm, iLanguage].Button[i_StrID];
                do
                {
                    p = wk.IndexOf(DELIMITER);
                    if (p > -1)
                    {
                        _language.Button[i_StrID] += wk.Substring(0, p);
                        _language.Button[i_StrID] += "\r\n";
                        wk = wk.Remove(0, p + 4);
                    }
                    else
                    {
                        if (wk.Length > 0) _language.Button[i_StrID] += wk;
                        break;
                    }
                } while (wk.Length > 0);


            }

            // 上書き、挿入、キャセル
            OverwriteButton.Text = _language.Button[STRING_DEFINE_INDEX_OVERWRITEORINSERT_OW];
            // These captions replace the designer defaults. An empty table entry leaves the button
            // with an empty caption.
            InsertButton.Text = _language.Button[STRING_DEFINE_INDEX_OVERWRITEORINSERT_IN];
            Cancel_Button.Text = _language.Button[STRING_DEFINE_INDEX_OVERWRITEORINSERT_CA];


            //Labelテキスト

            for (int i_StrID = 0; i_StrID < STRING_DEFINE_MAX; i_StrID++)
            {
                _language.Label[i_StrID] = GlobalClass1.m_Language.Form[iForm, iLanguage].Label[i_StrID];
            }
            // Title from Label[99], replacing the designer's title text.
            this.Text = _language.Label[STRING_DEFINE_INDEX_OVERWRITEORINSERT];

            //メッセージ
            for (int i_StrID = 0; i_StrID < STRING_DEFINE_MAX; i_StrID++)
            {
                // Message strings are converted here. Msg[0] becomes the prompt shown in the Load
                // handler.
                wk = GlobalClass1.m_Language.Form[iForm, iLanguage].Msg[i_StrID];
                do
                {
                    p = wk.IndexOf(DELIMITER);
                    if (p > -1)
                    {
                        _language.Msg[i_StrID] += wk.Substring(0, p);
                        _language.Msg[i_StrID] += "\r\n";
                        wk = wk.Remove(0, p + 4);
                    }
                    else
                    {
                        if (wk.Length > 0) _language.Msg[i_StrID] += wk;
                        break;
                    }
                } while (wk.Length > 0);
            }

        }

        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // components is never created in InitializeComponent, so the buttons and label are
            // disposed by base.Dispose through the form's controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.OverwriteButton = new System.Windows.Forms.Button();
            this.InsertButton = new System.Windows.Forms.Button();
            this.Cancel_Button = new System.Windows.Forms.Button();
            this.MessageLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // OverwriteButton
            // 
            this.OverwriteButton.Location = new System.Drawing.Point(13, 101);
            this.OverwriteButton.Name = "OverwriteButton";
            this.OverwriteButton.Size = new System.Drawing.Size(71, 28);
            this.OverwriteButton.TabIndex = 0;
            this.OverwriteButton.Text = "上書き";
            this.OverwriteButton.UseVisualStyleBackColor = true;
            this.OverwriteButton.Click += new System.EventHandler(this.OverwriteButton_Click);
            // 
            // InsertButton
            // 
            this.InsertButton.Location = new System.Drawing.Point(90, 101);
            this.InsertButton.Name = "InsertButton";
            this.InsertButton.Size = new System.Drawing.Size(71, 28);
            this.InsertButton.TabIndex = 0;
            this.InsertButton.Text = "挿入";
            this.InsertButton.UseVisualStyleBackColor = true;
            this.InsertButton.Click += new System.EventHandler(this.InsertButton_Click);
            // 
            // Cancel_Button
            // 
            this.Cancel_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel_Button.Location = new System.Drawing.Point(167, 101);
            this.Cancel_Button.Name = "Cancel_Button";
            this.Cancel_Button.Size = new System.Drawing.Size(71, 28);
            this.Cancel_Button.TabIndex = 0;
            this.Cancel_Button.Text = "Cancel";
            this.Cancel_Button.UseVisualStyleBackColor = true;
            // 
            // MessageLabel
            // 
            this.MessageLabel.AutoSize = true;
            this.MessageLabel.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.MessageLabel.Location = new System.Drawing.Point(12, 17);
            this.MessageLabel.Name = "MessageLabel";
            this.MessageLabel.Size = new System.Drawing.Size(83, 13);
            this.MessageLabel.TabIndex = 1;
            this.MessageLabel.Text = "定型メッセージ";
            // 
            // OverwriteOrInsertQuestionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(250, 141);
            this.Controls.Add(this.MessageLabel);
            this.Controls.Add(this.Cancel_Button);
            this.Controls.Add(this.InsertButton);
            this.Controls.Add(this.OverwriteButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximumSize = new System.Drawing.Size(266, 180);
            this.MinimumSize = new System.Drawing.Size(266, 180);
            this.Name = "OverwriteOrInsertQuestionForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "警告";
            this.Load += new System.EventHandler(this.OverwriteOrInsertQuestionForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button OverwriteButton;
        private System.Windows.Forms.Button InsertButton;
        /// <summary>
        /// Its DialogResult property is set to Cancel in the designer, so a click closes the dialog
        /// with Cancel without any click handler.
        /// </summary>
        private System.Windows.Forms.Button Cancel_Button;
        private System.Windows.Forms.Label MessageLabel;
    }






}
