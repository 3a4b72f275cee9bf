/*
 * Shows a preview image that an ImageCreater renders from the working data form and the created
 * rows, inside an auto-scrolling panel. Load turns on both the coat area and the movement track
 * and renders once. Every later change to magnification or to the track goes through Draw, which
 * pushes the settings into the same creater, re-renders and swaps the picture. The context menu
 * and Ctrl+Up/Ctrl+Down drive those changes, and the creater is disposed when the form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using static DorlaLor.GlobalClass1;

namespace DorlaLor
{
    public partial class PreviewForm : Form
    {
        /// <summary>
        /// Static, so every PreviewForm shares it; each construction refills its arrays through
        /// LanguageSet.
        /// </summary>
        private static LanguageFormDefine _language;
        
        private WorkingDataForm _workingDataForm;

        private IEnumerable<string[]> _createdData;

        private ImageCreater _creater;

        /// <summary>
        /// True when the image on screen includes the movement track; Draw sets it only after
        /// rendering, and the context menu reads it to offer just the opposite action.
        /// </summary>
        private bool _drawnMovementTrack;

        /// <summary>
        /// Magnification handed to the creater, kept between 1 and 3 in steps of 0.5: 1, 1.5, 2,
        /// 2.5, 3.
        /// </summary>
        private float _drawMag = 1;


        public PreviewForm(WorkingDataForm workingDataForm, IEnumerable<string[]> createdData)
        {
            this.InitializeComponent();

            _workingDataForm = workingDataForm;
            _createdData = createdData;

            // The creater starts at magnification 1, but nothing is drawn until Load.
            _creater = new ImageCreater(_drawMag, _workingDataForm, _createdData);

            this.LanguageSet();
        }

        private void PreviewForm_Load(object sender, EventArgs e)
        {
            _creater.CanDrawCoatArea = true;
            // The coat area is switched on only here; Draw never touches it, so it stays on for
            // every later render.
            _creater.CanDrawMovementTrack = _drawnMovementTrack = true;

            _creater.PreviewDraw();

            this.pictureBox1.Image = _creater.DrawnImage;

            // Moves the vertical scroll position down by one panel height from its current value
            // while keeping the horizontal position.
            this.panel1.AutoScrollPosition
                = new Point(this.panel1.AutoScrollPosition.X, this.panel1.Height + this.panel1.VerticalScroll.Value);
        }

        private void ContextMenu_Opening(object sender, CancelEventArgs e)
        {
            // Exactly one of the two track items is shown, depending on whether the current image
            // has the track.
            this.DrawMoveLinesContextMenu.Visible = !_drawnMovementTrack;
            this.DeleteMoveLinesContextMenu.Visible = _drawnMovementTrack;
        }

        private void EnlargeContextMenu_Click(object sender, EventArgs e)
        {
            // At 3 the value stays put but the image is still re-rendered; 2.5 becomes 3, and a
            // further click leaves it at 3.
            if (_drawMag < 3)
            {
                _drawMag += 0.5f;
            }

            this.Draw(_drawnMovementTrack);
        }

        private void ReduceContextMenu_Click(object sender, EventArgs e)
        {
            // Mirrors enlarge: 1.5 becomes 1, at 1 nothing changes, and the current track setting
            // is kept in the redraw.
            if (_drawMag > 1)
            {
                _drawMag -= 0.5f;
            }

            this.Draw(_drawnMovementTrack);
        }

        private void DrawMoveLinesContextMenu_Click(object sender, EventArgs e)
        {
            // The guard skips a render when the track is already shown.
            if (!_drawnMovementTrack)
            {
                this.Draw(true);
            }
        }

        private void DeleteMoveLinesContextMenu_Click(object sender, EventArgs e)
        {
            if (_drawnMovementTrack)
            {
                this.Draw(false);
            }
        }

        private void PreviewForm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so these shortcuts arrive even when a child control
            // has focus; PerformClick reuses the menu handlers, limits included.
            if (e.KeyCode == Keys.Up && e.Control)
            {
                this.EnlargeContextMenu.PerformClick();
            }
            else if (e.KeyCode == Keys.Down && e.Control)
            {
                this.ReduceContextMenu.PerformClick();
            }
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void PreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Releases the creater that this form built in its constructor.
            _creater.Dispose();
        }

        /// <summary>
        /// Re-renders at the current magnification with the given track setting, then records that
        /// setting so the menu and later zooms keep it.
        /// </summary>
        private void Draw(bool canDrawMoveLines)
        {
            // Settings are written to the creater before PreviewDraw so the new image reflects
            // them.
            _creater.DrawMag = _drawMag;
            _creater.CanDrawMovementTrack = canDrawMoveLines;

            _creater.PreviewDraw();

            this.pictureBox1.Image = _creater.DrawnImage;
            _drawnMovementTrack = canDrawMoveLines;
        }

        //言語設定
        private void LanguageSet()
        {
            string sBuf;
            int i, j;
            int iFormIndex;
            int iLangIndex;

            //画面のインデックスを指定
            iFormIndex = 19;

            //選択言語にインデックスを合わせて退避
            iLangIndex = m_Language.SelectLanguage;

            // Every entry starts as an empty string so the loops below can append to it.
            _language.Button = new string[define.languageElementMax];
            _language.Label = new string[define.languageElementMax];
            _language.Msg = new string[define.languageElementMax];

            for (i = 0; i < define.languageElementMax; i++)
            {
                _language.Button[i] = "";
                _language.Label[i] = "";
                _language.Msg[i] = "";
            }

            // Each <LF> marker in a button text becomes CRLF. For "Save<LF>All", j is 4,
            // "Save\r\n" is appended and 8 characters removed, then "All" has no marker and is
            // appended. A text ending in <LF> stops once the remainder is empty.
            for (i = 0; i <= 99; i++)
            {
                sBuf = m_Language.Form[iFormIndex, iLangIndex].Button[i];
                for (;;)
                {
                    j = sBuf.IndexOf("<LF>");
                    if (j > -1)
                    {
                        _language.Button[i] = _language.Button[i] + sBuf.Substring(0, j);
                        _language.Button[i] = _language.Button[i] + "\r\n";
                        sBuf = sBuf.Remove(0, j + 4);
                        if (sBuf.Length <= 0)
                            break;
                    }
                    else
                    {
                        if (sBuf.Length > 0)
                        {
                            _language.Button[i] = _language.Button[i] + sBuf;
                        }
                        break;
                    }
                }
            }

            // The Close button caption comes from button entry 0.
            this.CloseButton.Text = _language.Button[0];

            //Label
            for (i = 0; i < define.languageElementMax; i++)
            {
                // Labels are copied as they are, with no <LF> conversion; entry 99 is the title
                // and entries 0 to 3 are the menu items.
                _language.Label[i] = m_Language.Form[iFormIndex, iLangIndex].Label[i];
            }

            this.Text = _language.Label[99];

            this.EnlargeContextMenu.Text = _language.Label[0];
            this.ReduceContextMenu.Text = _language.Label[1];
            this.DrawMoveLinesContextMenu.Text = _language.Label[2];
            this.DeleteMoveLinesContextMenu.Text = _language.Label[3];


            //メッセージ

            for (i = 0; i <= 99; i++)
            {
                // Messages get the same <LF> to CRLF conversion as the buttons and are kept in
                // _language.
                sBuf = m_Language.Form[iFormIndex, iLangIndex].Msg[i];
                for (;;)
                {
                    j = sBuf.IndexOf("<LF>");
                    if (j > -1)
                    {
                        _language.Msg[i] = _language.Msg[i] + sBuf.Substring(0, j);
                        _language.Msg[i] = _language.Msg[i] + "\r\n";
                        sBuf = sBuf.Remove(0, j + 4);
                        if (sBuf.Length <= 0)
                            break;
                    }
                    else
                    {
                        if (sBuf.Length > 0)
                        {
                            _language.Msg[i] = _language.Msg[i] + sBuf;
                        }
                        break;
                    }
                }
            }
        }
    }
}
