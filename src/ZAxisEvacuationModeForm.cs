/*
 * Edits one static flag, ZAxisEvacuationModeON, which LoadParameter and SaveParameter read from
 * and write to the Recovery element of EditorParameter.xml. The flag is static, so each instance
 * of the form shows and changes the same value. The constructor first fills the captions from
 * language entry 28, turning "<LF>" markers into line breaks. The form needs a confirmation before
 * it changes the flag.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Linq;

namespace DorlaLor
{
    /// <summary>
    /// 塗布以外の時にZ軸を退避させるかどうかを設定するフォーム
    /// </summary>
    public partial class ZAxisEvacuationModeForm : Form
    {
        /// <summary>
        /// Static, so each new instance rebuilds it for the currently selected language.
        /// </summary>
        static LanguageFormDefine _language;

        public ZAxisEvacuationModeForm()
        {
            InitializeComponent();
            LanguageSet();
        }

        public static bool ZAxisEvacuationModeON { get; set; }

        private void ZAxisEvacuationModeForm_Load(object sender, EventArgs e)
        {
            ZAxisEvacuationModeCheckBox.Checked = ZAxisEvacuationModeON;
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            // An unchanged box returns Cancel. A change needs confirmation, and declining leaves
            // DialogResult unset, so the form stays open.
            if (ZAxisEvacuationModeCheckBox.Checked != ZAxisEvacuationModeON)
            {
                if (MessageBox.Show(_language.Msg[0], _language.Msg[91], MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
                {
                    ZAxisEvacuationModeON = ZAxisEvacuationModeCheckBox.Checked;
                    this.DialogResult = DialogResult.OK;
                }
            }
            else
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }

        /// <summary>
        /// 起動時にエディタのパラメータファイルからロード
        /// </summary>
        public static void LoadParameter()
        {
            XDocument parameter = XDocument.Load(GlobalClass1.appSystemFolderPath + "\\EditorParameter.xml");
            // Only the exact text "True", which bool.ToString writes, reads as true; "true" or any
            // other text reads as false. A missing file or element throws here.
            ZAxisEvacuationModeON = parameter.Root.Element("Recovery").Element("ZAxisEvacuationModeON").Value == "True";
        }

        /// <summary>
        /// 終了時にエディタのパラメータファイルにセーブ
        /// </summary>
        public static void SaveParameter()
        {
            // Reloads the whole file and replaces only this element, so other settings in the file
            // are kept.
            XDocument parameter = XDocument.Load(GlobalClass1.appSystemFolderPath + "\\EditorParameter.xml");
            parameter.Root.Element("Recovery").Element("ZAxisEvacuationModeON").Value = ZAxisEvacuationModeON.ToString();
            parameter.Save(GlobalClass1.appSystemFolderPath + "\\EditorParameter.xml");
        }

        private void LanguageSet()
        {
            string workStr;
            int lfIndex;
            int formIndex = 28;
            int selectedLanguage = GlobalClass1.m_Language.SelectLanguage;

            _language.Button = new string[define.languageElementMax];
            _language.Label = new string[define.languageElementMax];
            _language.Msg = new string[define.languageElementMax];


            for (int i = 0; i < define.languageElementMax; i++) { _language.Button[i] = ""; }
            for (int i = 0; i < define.languageElementMax; i++) { _language.Label[i] = ""; }
            for (int i = 0; i < define.languageElementMax; i++) { _language.Msg[i] = ""; }


            // Builds each caption by splitting on "<LF>". For example "A<LF>B" becomes "A\r\nB",
            // and a trailing "<LF>" leaves "A\r\n".
            for (int i = 0; i < define.languageElementMax; i++)
            {
                workStr = GlobalClass1.m_Language.Form[formIndex, selectedLanguage].Button[i];
                do
                {
                    lfIndex = workStr.IndexOf("<LF>");
                    if (lfIndex > -1)
                    {
                        _language.Button[i] = _language.Button[i] + workStr.Substring(0, lfIndex);
                        _language.Button[i] = _language.Button[i] + "\r\n";
                        // Drops the text already copied plus the four-character marker.
                        workStr = workStr.Remove(0, lfIndex + 4);
                    }
                    else
                    {
                        if (workStr.Length > 0) _language.Button[i] = _language.Button[i] + workStr;
                        break;
                    }
                }
                while (workStr.Length > 0);
            }
            OKButton.Text = _language.Button[0];

            // Labels are copied as is, with no "<LF>" conversion.
            for (int i = 0; i < define.languageElementMax; i++) { _language.Label[i] = GlobalClass1.m_Language.Form[formIndex, selectedLanguage].Label[i]; }
            this.Text = _language.Label[99];
            ZAxisEvacuationModeCheckBox.Text = _language.Label[0];
            ExplanationLabel.Text = _language.Label[1];

            // Same conversion for messages; OKButton_Click uses Msg[0] as the text and Msg[91] as
            // the caption.
            for (int i = 0; i < define.languageElementMax; i++)
            {
                workStr = GlobalClass1.m_Language.Form[formIndex, selectedLanguage].Msg[i];
                do
                {
                    lfIndex = workStr.IndexOf("<LF>");
                    if (lfIndex > -1)
                    {
                        _language.Msg[i] = _language.Msg[i] + workStr.Substring(0, lfIndex);
                        _language.Msg[i] = _language.Msg[i] + "\r\n";
                        workStr = workStr.Remove(0, lfIndex + 4);
                    }
                    else
                    {
                        if (workStr.Length > 0) _language.Msg[i] = _language.Msg[i] + workStr;
                        break;
                    }
                }
                while (workStr.Length > 0);
            }

        }


    }
}
