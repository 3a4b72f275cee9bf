/*
 * Shows a dialog with a still image of the working data and, on request, plays a movement preview
 * over it. The constructor builds _initialCreater from the working data form's boards, prohibited
 * areas and data table. That image is shown on load and redrawn by the zoom menu items or by
 * Ctrl+Up/Down. A left click on the picture, or the Start menu item, sets _drawingNow and
 * ContinueToDraw and runs a fresh _previewCreater on a worker thread, then restores the initial
 * image. A close request during a preview is cancelled and turned into a stop request, and the
 * form closes once the preview returns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DorlaLor
{
    /// <summary>
    /// 動作予定の描画を行うフォーム
    /// </summary>
    public class MovementPreviewForm : Form
    {
        /// <summary> 言語 表示文データ </summary>
        static LanguageFormDefine _language;

        /// <summary> 作業データのフォーム </summary>
        WorkingDataForm _workingDataForm;

        /// <summary> はじめに作業用データフォームから行う描画 </summary>
        ImageCreater _initialCreater;

        /// <summary> 動作確認を行う描画 </summary>
        ImageCreater _previewCreater;

        /// <summary> 描画倍率 </summary>
        float _drawMag = 1.0f;

        /// <summary>
        /// 動作確認が始まっているかどうか
        /// </summary>
        bool _drawingNow;

        /// <summary>
        /// 動作確認中にフォームを閉じた場合
        /// <para>中止された時点で、フォームを閉じるかどうか</para>
        /// </summary>
        bool _waitingToFinishDrawing;

        /// <summary>
        /// Values for DrawSpan chosen by combo index 0, 1 and 2 in
        /// DrawSpeedComboBox_SelectedIndexChanged; the constructor starts at the middle one.
        /// </summary>
        int _drawSpanForHighSpeed = 200;
        int _drawSpanForMiddleSpeed = 500;
        int _drawSpanForLowSpeed = 1000;

        private IContainer components;
        private PictureBox pictureBox1;
        private Button CloseButton;
        private ContextMenuStrip Context_Menu;
        private ToolStripMenuItem StartContextMenu;
        private ToolStripMenuItem FinishContextMenu;
        private Label SpeedLabel;
        private ToolStripMenuItem EnlargeContextMenu;
        private ToolStripMenuItem ReduceContextMenu;
        private Panel panel1;
        private ComboBox DrawSpeedComboBox;

        /// <summary>
        /// 実行中断要求
        /// </summary>
        public bool ContinueToDraw { get; set; }

        /// <summary>
        /// 描画のスパン
        /// </summary>
        public int DrawSpan { get; private set; }

        /// <summary>
        /// 動作予定の描画を行うフォーム
        /// </summary>
        /// <param name="workingDataForm"> 作業データのフォーム </param>
        public MovementPreviewForm(WorkingDataForm workingDataForm)
        {
            // Must run first, because LanguageSet and the combo setup below write to the controls
            // it creates.
            InitializeComponent();
            _workingDataForm = workingDataForm;
            // Built at the starting magnification 1.0 and kept for the form's lifetime; only
            // FormClosing disposes it, and only when no preview is running.
            _initialCreater = new ImageCreater(_drawMag, _workingDataForm.Boards, _workingDataForm.ProhibitedAreas,
                                               _workingDataForm.WorkingDataTableRef());
            // Fills _language.Label, which the next three lines read for the three speed names in
            // combo order high, middle, low.
            LanguageSet();

            DrawSpeedComboBox.Items.Add(_language.Label[11]);
            DrawSpeedComboBox.Items.Add(_language.Label[12]);
            DrawSpeedComboBox.Items.Add(_language.Label[13]);

            //デフォルトの設定
            DrawSpan = _drawSpanForMiddleSpeed;
            // Raises SelectedIndexChanged, which sets DrawSpan to the middle value again, so the
            // property and the combo selection agree from the start.
            DrawSpeedComboBox.SelectedIndex = 1;
        }

        /// <summary>
        /// フォームがロードされる時の処理
        /// </summary>
        private void MovementPreviewForm_Load(object sender, EventArgs e)
        {
            pictureBox1.Image = _initialCreater.DrawnImage;
            // Asks for a Y offset of panel height plus the current scroll value; WinForms clamps
            // it to the scroll range, which moves the view toward the bottom of the image.
            panel1.AutoScrollPosition = new Point(panel1.AutoScrollPosition.X, panel1.Height + panel1.VerticalScroll.Value);
        }

        /// <summary>
        /// 動作確認フォームを閉じる際の処理
        /// </summary>
        private void MovementPreviewForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // 動作確認中の場合、ここでフォームを閉じる操作の取り消す
            // 動作確認を中断し、中断した時点でフォームを閉じる
            if (_drawingNow)
            {
                // The click handler that awaited MovementPreviewStart sees _waitingToFinishDrawing
                // and calls Close again; that second call finds _drawingNow false and reaches the
                // dispose below.
                e.Cancel = true;
                Cursor.Current = Cursors.WaitCursor;
                ContinueToDraw = false;
                _waitingToFinishDrawing = true;
                return;
            }

            // Only the initial creator is released here; the preview creator is disposed at the
            // end of each MovementPreviewStart.
            _initialCreater.Dispose();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// 閉じるボタンが押された時の処理
        /// </summary>
        private void CloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// キャンバスがクリックされた時の処理
        /// </summary>
        private async void pictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
            // 開始メニューと同じ挙動になるようにする
            if (_drawingNow || e.Button == MouseButtons.Right) return;

            // Handlers run on the UI thread, so a second click during the await returns at the
            // guard above; clearing ContinueToDraw afterwards resets any stop request for the next
            // run.
            _drawingNow = ContinueToDraw = true;
            await MovementPreviewStart();
            _drawingNow = ContinueToDraw = false;

            // ここで描画がキャンセルされた場合、フォームを閉じ解放する
            if (_waitingToFinishDrawing) Close();
        }

        /// <summary>
        /// コンテキストメニューが開く場合
        /// </summary>
        private void ContextMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // 動作確認中のコンテキストメニューの挙動
            StartContextMenu.Enabled = EnlargeContextMenu.Enabled = ReduceContextMenu.Enabled
                = !_drawingNow;
        }

        /// <summary>
        /// コンテキストメニューの拡大が押された時の処理
        /// </summary>
        private void EnlargeContextMenu_Click(object sender, EventArgs e)
        {
            // 動作確認中のコンテキストメニューの挙動
            // 主にキーボード操作への対処
            if (_drawingNow) return;

            // Magnification moves in 0.5 steps up to 3.0, e.g. 2.5 becomes 3.0; at 3.0 it stays
            // put but the image is still redrawn.
            if (_drawMag < 3) _drawMag += 0.5f;
            Draw();
        }

        /// <summary>
        /// コンテキストメニューの縮小が押された時の処理
        /// </summary>
        private void ReduceContextMenu_Click(object sender, EventArgs e)
        {
            // 動作確認中のコンテキストメニューの挙動
            // 主にキーボード操作への対処
            if (_drawingNow) return;

            // At 0.5 the test fails, so magnification never reaches zero.
            if (_drawMag > 0.5) _drawMag -= 0.5f;
            Draw();
        }

        /// <summary>
        /// コンテキストメニューの開始が押された時の処理
        /// </summary>
        private async void StartContextMenu_Click(object sender, EventArgs e)
        {
            // 動作確認中のコンテキストメニューの挙動
            // 主にキーボード操作への対処
            if (_drawingNow) return;

            // Same sequence as the mouse-down path, so menu, keyboard and click start a preview
            // identically.
            _drawingNow = ContinueToDraw = true;
            await MovementPreviewStart();
            _drawingNow = ContinueToDraw = false;

            // ここで描画がキャンセルされた場合、フォームを閉じ解放する
            if (_waitingToFinishDrawing) Close();
        }

        /// <summary>
        /// コンテキストメニューの終了が押された時の処理
        /// </summary>
        private void FinishContextMenu_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// キー操作の処理
        /// </summary>
        private void MovementPreviewForm_KeyDown(object sender, KeyEventArgs e)
        {
            // ctrlは別
            // UpKey…拡大
            // DownKey…縮小
            // 本来、縦列挿入に用いるものだが、hotkeyに登録しておくと
            // 子のフォームにてイベントが出なくなる
            // そのためこちらで作成
            if (e.KeyCode == Keys.Up && e.Control)
            {
                // PerformClick sends the key through the menu handler, so its _drawingNow guard
                // also applies to the keyboard.
                EnlargeContextMenu.PerformClick();
                return;
            }

            if (e.KeyCode == Keys.Down && e.Control)
            {
                ReduceContextMenu.PerformClick();
                return;
            }
        }

        /// <summary>
        /// コンボボックスの値が変更された場合の処理
        /// </summary>
        private void DrawSpeedComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any index other than 0 or 1, including -1 for no selection, falls through to the
            // low-speed span.
            var comboBox = (ComboBox)sender;

            if (comboBox.SelectedIndex == 0)
            {
                DrawSpan = _drawSpanForHighSpeed;
            }
            else if (comboBox.SelectedIndex == 1)
            {
                DrawSpan = _drawSpanForMiddleSpeed;
            }
            else
            {
                DrawSpan = _drawSpanForLowSpeed;
            }
        }

        /// <summary>
        /// 描画
        /// </summary>
        private void Draw()
        {
            // Only the initial creator gets the new magnification here; the preview creator reads
            // _drawMag when it is constructed, so a change applies to the next preview.
            _initialCreater.DrawMag = _drawMag;
            _initialCreater.Draw();
            pictureBox1.Image = _initialCreater.DrawnImage;
        }

        /// <summary>
        /// 描画内容を更新する
        /// <para>動作確認を行う描画から参照（Forインスタンス）で呼ばれる</para>
        /// </summary>
        public void RefreshImage()
        {
            // Reads the creator built by MovementPreviewStart, so it shows the latest frame of the
            // preview now running.
            pictureBox1.Image = _previewCreater.DrawnImage;
        }

        /// <summary>
        /// 動作確認を開始する
        /// </summary>
        async Task MovementPreviewStart()
        {
            // A new creator is made for every run, given this form plus the current magnification
            // and working data; every layer is drawn except data numbers.
            _previewCreater = new ImageCreater(this, _drawMag, _workingDataForm.Boards,
                                                    _workingDataForm.ProhibitedAreas, _workingDataForm.WorkingDataTableRef())
            {
                CanDrawBoard = true,
                CanDrawCoatArea = true,
                CanDrawEndPoint = true,
                CanDrawMovementTrack = true,
                CanDrawProhibitedArea = true,
                CanDrawDataNumber = false
            };

            // StartPreview runs on a thread-pool thread; the await resumes on the UI thread, so
            // the lines after it may set the PictureBox image.
            await Task.Run(() => _previewCreater.StartPreview());

            // 描画内容を最初の描画内容に戻し、解放
            pictureBox1.Image = _initialCreater.DrawnImage;
            _previewCreater.Dispose();
        }

        private void LanguageSet()
        {
            string sBuf = "";
            int iPos = 0;
            // iDL picks the language column of GlobalClass1.m_Language.Form; entry 29 is read for
            // every text below. _language is static, so each new form overwrites the arrays shared
            // by all instances.
            int iDL = GlobalClass1.m_Language.SelectLanguage;

            //ボタンの表示文読み込み
            _language.Button = new string[define.languageElementMax]; //表示文配列初期化
            _language.Label = new string[define.languageElementMax];
            _language.Msg = new string[define.languageElementMax];

            // Blanks every slot first, because the loops below append to each entry rather than
            // assign it.
            for (int cnt = 0; cnt < define.languageElementMax; cnt++)
            {
                _language.Button[cnt] = "";
                _language.Label[cnt] = "";
                _language.Msg[cnt] = "";
            }

            for (int cnt = 0; cnt < define.languageElementMax; cnt++)
            {
                sBuf = GlobalClass1.m_Language.Form[29, iDL].Button[cnt];

                // Each "<LF>" becomes "\r\n": "Start<LF>Stop" appends "Start" and "\r\n", removes
                // 4 + 5 characters, then appends "Stop" and breaks. An empty source leaves "".
                while (sBuf.Length > 0)
                {
                    iPos = sBuf.IndexOf("<LF>");
                    if (iPos > -1)
                    {
                        _language.Button[cnt] = _language.Button[cnt] + sBuf.Substring(0, iPos);
                        _language.Button[cnt] = _language.Button[cnt] + "\r\n";
                        sBuf = sBuf.Remove(0, iPos + 4);
                    }
                    else
                    {
                        if (sBuf.Length > 0)
                        {
                            _language.Button[cnt] = _language.Button[cnt] + sBuf;
                        }
                        break;
                    }
                }
            }

            this.CloseButton.Text = _language.Button[0];

            //ラベルの表示文読み込み
            for (int cnt = 0; cnt < define.languageElementMax; cnt++)
            {
                // Labels are copied as they are, without the "<LF>" conversion used for buttons
                // and messages.
                _language.Label[cnt] = GlobalClass1.m_Language.Form[29, iDL].Label[cnt];
            }

            // ラベル設定
            this.Text = _language.Label[99];
            // Label 99 is the window title; indexes 0 to 3 follow the menu order Enlarge, Reduce,
            // Start, Finish.
            this.EnlargeContextMenu.Text = _language.Label[0];
            this.ReduceContextMenu.Text = _language.Label[1];
            this.StartContextMenu.Text = _language.Label[2];
            this.FinishContextMenu.Text = _language.Label[3];
            this.SpeedLabel.Text = _language.Label[10];

            //メッセージの表示文読み込み
            for (int cnt = 0; cnt < define.languageElementMax; cnt++)
            {
                // Messages get the same "<LF>" to "\r\n" conversion as the button texts above.
                sBuf = GlobalClass1.m_Language.Form[29, iDL].Msg[cnt];

                while (sBuf.Length > 0)
                {
                    iPos = sBuf.IndexOf("<LF>");
                    if (iPos > -1)
                    {
                        _language.Msg[cnt] = _language.Msg[cnt] + sBuf.Substring(0, iPos);
                        _language.Msg[cnt] = _language.Msg[cnt] + "\r\n";
                        sBuf = sBuf.Remove(0, iPos + 4);
                    }
                    else
                    {
                        if (sBuf.Length > 0)
                        {
                            _language.Msg[cnt] = _language.Msg[cnt] + sBuf;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Releases the designer container, which owns the context menu; the image creators are
        /// released in FormClosing and MovementPreviewStart instead.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The auto-scrolling panel holds an auto-sized PictureBox, so a zoomed image larger than
        /// the panel gets scroll bars. The context menu is attached to the panel. KeyPreview lets
        /// the form's KeyDown see Ctrl+Up/Down before the focused control does. LanguageSet later
        /// replaces the fixed texts set here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MovementPreviewForm));
            this.pictureBox1 = new PictureBox();
            this.CloseButton = new Button();
            this.Context_Menu = new ContextMenuStrip(this.components);
            this.EnlargeContextMenu = new ToolStripMenuItem();
            this.ReduceContextMenu = new ToolStripMenuItem();
            this.StartContextMenu = new ToolStripMenuItem();
            this.FinishContextMenu = new ToolStripMenuItem();
            this.SpeedLabel = new Label();
            this.panel1 = new Panel();
            this.DrawSpeedComboBox = new ComboBox();
            ((ISupportInitialize)this.pictureBox1).BeginInit();
            this.Context_Menu.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new Point(3, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(171, 101);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.MouseDown += new MouseEventHandler(this.pictureBox1_MouseDown);
            // 
            // CloseButton
            // 
            this.CloseButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.CloseButton.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.CloseButton.Location = new Point(482, 491);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new Size(90, 23);
            this.CloseButton.TabIndex = 1;
            this.CloseButton.Text = "Close";
            this.CloseButton.UseVisualStyleBackColor = true;
            this.CloseButton.Click += new EventHandler(this.CloseButton_Click);
            // 
            // Context_Menu
            // 
            this.Context_Menu.Items.AddRange(new ToolStripItem[] {
                this.EnlargeContextMenu,
                this.ReduceContextMenu,
                this.StartContextMenu,
                this.FinishContextMenu});
            this.Context_Menu.Name = "ContextMenu";
            this.Context_Menu.Size = new Size(99, 92);
            this.Context_Menu.Opening += new CancelEventHandler(this.ContextMenu_Opening);
            // 
            // EnlargeContextMenu
            // 
            this.EnlargeContextMenu.Name = "EnlargeContextMenu";
            this.EnlargeContextMenu.Size = new Size(98, 22);
            this.EnlargeContextMenu.Text = "拡大";
            this.EnlargeContextMenu.Click += new EventHandler(this.EnlargeContextMenu_Click);
            // 
            // ReduceContextMenu
            // 
            this.ReduceContextMenu.Name = "ReduceContextMenu";
            this.ReduceContextMenu.Size = new Size(98, 22);
            this.ReduceContextMenu.Text = "縮小";
            this.ReduceContextMenu.Click += new EventHandler(this.ReduceContextMenu_Click);
            // 
            // StartContextMenu
            // 
            this.StartContextMenu.Name = "StartContextMenu";
            this.StartContextMenu.Size = new Size(98, 22);
            this.StartContextMenu.Text = "開始";
            this.StartContextMenu.Click += new EventHandler(this.StartContextMenu_Click);
            // 
            // FinishContextMenu
            // 
            this.FinishContextMenu.Name = "FinishContextMenu";
            this.FinishContextMenu.Size = new Size(98, 22);
            this.FinishContextMenu.Text = "終了";
            this.FinishContextMenu.Click += new EventHandler(this.FinishContextMenu_Click);
            // 
            // SpeedLabel
            // 
            this.SpeedLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.SpeedLabel.AutoSize = true;
            this.SpeedLabel.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.SpeedLabel.Location = new Point(12, 494);
            this.SpeedLabel.Name = "SpeedLabel";
            this.SpeedLabel.Size = new Size(66, 13);
            this.SpeedLabel.TabIndex = 6;
            this.SpeedLabel.Text = "描画速度：";
            // 
            // panel1
            // 
            this.panel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panel1.AutoScroll = true;
            this.panel1.ContextMenuStrip = this.Context_Menu;
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Location = new Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(560, 460);
            this.panel1.TabIndex = 7;
            // 
            // DrawSpeedComboBox
            // 
            this.DrawSpeedComboBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.DrawSpeedComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.DrawSpeedComboBox.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.DrawSpeedComboBox.FormattingEnabled = true;
            this.DrawSpeedComboBox.Location = new Point(94, 491);
            this.DrawSpeedComboBox.Name = "DrawSpeedComboBox";
            this.DrawSpeedComboBox.Size = new Size(82, 21);
            this.DrawSpeedComboBox.TabIndex = 8;
            this.DrawSpeedComboBox.SelectedIndexChanged += new EventHandler(this.DrawSpeedComboBox_SelectedIndexChanged);
            // 
            // MovementPreviewForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(584, 521);
            this.Controls.Add(this.DrawSpeedComboBox);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.SpeedLabel);
            this.Controls.Add(this.CloseButton);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.MinimumSize = new Size(500, 500);
            this.Name = "MovementPreviewForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "MovementPreviewForm";
            this.FormClosing += new FormClosingEventHandler(this.MovementPreviewForm_FormClosing);
            this.Load += new EventHandler(this.MovementPreviewForm_Load);
            this.KeyDown += new KeyEventHandler(this.MovementPreviewForm_KeyDown);
            ((ISupportInitialize)this.pictureBox1).EndInit();
            this.Context_Menu.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
