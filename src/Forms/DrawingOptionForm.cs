/*
 * Holds the drawing on/off flags and drawing colors as static properties and lets the user edit
 * them in a small dialog. LoadParameter reads them from the DrawingOption element under Recovery
 * in EditorParameter.xml, and SaveParameter writes them back, with colors stored as
 * comma-separated A,R,G,B text. On load the form copies the static values into its check boxes and
 * color buttons. The color buttons keep pending choices in their BackColor, and only the change
 * button copies them back to the statics. The constructor first applies localized captions from
 * language table row 18.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DorlaLor
{
    public partial class DrawingOptionForm : Form
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DrawingOptionForm()
        {
            // InitializeComponent must run before LanguageSet, because LanguageSet writes captions
            // into controls that are created there.
            InitializeComponent();

            LanguageSet();
        }

        /// <summary>
        /// 描画可否フラグ
        /// </summary>
        public static bool CanDrawBoard { get; set; } = true;
        /// <summary>
        /// The flags start as true until LoadParameter runs. Being static, they are shared by every
        /// instance of the form.
        /// </summary>
        public static bool CanDrawProhibitedArea { get; set; } = true;
        public static bool CanDrawCoatArea { get; set; } = true;
        public static bool CanDrawMovementTrack { get; set; } = true;
        public static bool CanDrawDataNumber { get; set; } = true;
        public static bool CanDrawEndPoint { get; set; } = true;

        /// <summary>
        /// 色
        /// </summary>
        public static Color BoardColor1 { get; private set; }
        /// <summary>
        /// The colors have private setters, so within this class only LoadParameter and the change
        /// button assign them. Before LoadParameter runs they hold the default Color value.
        /// </summary>
        public static Color BoardColor2 { get; private set; }
        public static Color ProhibitedAreaColor { get; private set; }
        public static Color CoatAreaColor { get; private set; }
        public static Color DataNumberColor { get; private set; }
        public static Color EndPointColor { get; private set; }
        public static Color PreviewAndNonSupportedAreaColor { get; private set; }

        /// <summary>
        /// 言語クラス
        /// </summary>
        private static LanguageFormDefine _language;

        #region フォームイベントメソッド

        /// <summary>
        /// Refills the controls from the static values each time the dialog loads, so any edits
        /// left without pressing the change button are discarded.
        /// </summary>
        private void DrawingOptionForm_Load(object sender, EventArgs e)
        {
            BoardCheckBox.Checked = CanDrawBoard;
            ProhibitedAreaCheckBox.Checked = CanDrawProhibitedArea;
            CoatAreaCheckBox.Checked = CanDrawCoatArea;
            MovementTrackCheckBox.Checked = CanDrawMovementTrack;
            DataNumberCheckBox.Checked = CanDrawDataNumber;
            EndPointCheckBox.Checked = CanDrawEndPoint;

            BoardColor1Button.BackColor = BoardColor1;
            BoardColor2Button.BackColor = BoardColor2;
            ProhibitedAreaColorButton.BackColor = ProhibitedAreaColor;
            CoatAreaColorButton.BackColor = CoatAreaColor;
            DataNumberColorButton.BackColor = DataNumberColor;
            EndPointColorButton.BackColor = EndPointColor;
            PreviewAndNonSupportedAreaColorButton.BackColor = PreviewAndNonSupportedAreaColor;
        }

        /// <summary>
        /// Commits the check states and button colors to the static properties. Nothing is written
        /// to the XML file here; SaveParameter must be called separately to persist the values.
        /// </summary>
        private void OKButton_Click(object sender, EventArgs e)
        {
            CanDrawBoard = BoardCheckBox.Checked;
            CanDrawProhibitedArea = ProhibitedAreaCheckBox.Checked;
            CanDrawCoatArea = CoatAreaCheckBox.Checked;
            CanDrawMovementTrack = MovementTrackCheckBox.Checked;
            CanDrawDataNumber = DataNumberCheckBox.Checked;
            CanDrawEndPoint = EndPointCheckBox.Checked;

            BoardColor1 = BoardColor1Button.BackColor;
            BoardColor2 = BoardColor2Button.BackColor;
            ProhibitedAreaColor = ProhibitedAreaColorButton.BackColor;
            CoatAreaColor = CoatAreaColorButton.BackColor;
            DataNumberColor = DataNumberColorButton.BackColor;
            EndPointColor = EndPointColorButton.BackColor;
            PreviewAndNonSupportedAreaColor = PreviewAndNonSupportedAreaColorButton.BackColor;

            // The confirmation text is Msg[0] from the language table. Because the message box is
            // modal, the dialog stays open until it is dismissed, and only then does setting
            // DialogResult close a modally shown form.
            MessageBox.Show(_language.Msg[0]);

            DialogResult = DialogResult.OK;
        }

        //ボタン色変更イベント

        private void BoardColor1Button_Click(object sender, EventArgs e)
        {
            // Each color button opens a fresh ColorDialog that is not preset to the button's
            // current color. On Cancel the button keeps its previous color, so that color is what
            // the change button commits.
            var colorDialog = new ColorDialog();
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                BoardColor1Button.BackColor = colorDialog.Color;
            }
            colorDialog.Dispose();
        }

        private void BoardColor2Button_Click(object sender, EventArgs e)
        {
            var colorDialog = new ColorDialog();
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                BoardColor2Button.BackColor = colorDialog.Color;
            }
            colorDialog.Dispose();
        }

        private void ProhibitedAreaColorButton_Click(object sender, EventArgs e)
        {
            // Same pattern as the other color buttons, written with an explicit type instead of
            // var.
            ColorDialog colorDialog = new ColorDialog();
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                ProhibitedAreaColorButton.BackColor = colorDialog.Color;
            }
            colorDialog.Dispose();
        }

        private void CoatAreaColorButton_Click(object sender, EventArgs e)
        {
            var colorDialog = new ColorDialog();
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                CoatAreaColorButton.BackColor = colorDialog.Color;
            }
            colorDialog.Dispose();
        }

        private void PreviewAndNonSupportedAreaColorButton_Click(object sender, EventArgs e)
        {
            var colorDialog = new ColorDialog();
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                PreviewAndNonSupportedAreaColorButton.BackColor = colorDialog.Color;
            }
            colorDialog.Dispose();
        }

        private void DataNumberColorButton_Click(object sender, EventArgs e)
        {
            var colorDialog = new ColorDialog();
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                DataNumberColorButton.BackColor = colorDialog.Color;
            }
            colorDialog.Dispose();
        }

        private void EndPointColorButton_Click(object sender, EventArgs e)
        {
            var colorDialog = new ColorDialog();
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                EndPointColorButton.BackColor = colorDialog.Color;
            }
            colorDialog.Dispose();
        }
        #endregion

        #region パラメータ読み込み/保存メソッド

        /// <summary>
        /// パラメータ読込みメソッド
        /// </summary>
        public static void LoadParameter()
        {
            //パラメータXMLファイル読込み
            var doc = System.Xml.Linq.XDocument.Load(GlobalClass1.appSystemFolderPath + "\\EditorParameter.xml");
            // XContainer.Element returns null for a missing name, so a file without
            // Recovery/DrawingOption or any child below causes a NullReferenceException.
            var param = doc.Root.Element("Recovery").Element("DrawingOption");

            // Only the exact text "True" yields true; "true", "1" or an empty value all yield
            // false. This matches what bool.ToString writes in SaveParameter.
            CanDrawBoard = param.Element("CanDrawBoard").Value == "True";
            CanDrawProhibitedArea = param.Element("CanDrawProhibitedArea").Value == "True";
            CanDrawCoatArea = param.Element("CanDrawCoatArea").Value == "True";
            CanDrawMovementTrack = param.Element("CanDrawMovementTrack").Value == "True";
            CanDrawDataNumber = param.Element("CanDrawDataNumber").Value == "True";
            CanDrawEndPoint = param.Element("CanDrawEndPoint").Value == "True";

            // A stored value of "255,0,128,64" gives A=255, R=0, G=128, B=64.
            BoardColor1 = ConvertStringToColor(param.Element("BoardColor1").Value);
            BoardColor2 = ConvertStringToColor(param.Element("BoardColor2").Value);
            ProhibitedAreaColor = ConvertStringToColor(param.Element("ProhibitedAreaColor").Value);
            CoatAreaColor = ConvertStringToColor(param.Element("CoatAreaColor").Value);
            DataNumberColor = ConvertStringToColor(param.Element("DataNumberColor").Value);
            EndPointColor = ConvertStringToColor(param.Element("EndPointColor").Value);
            // The XML element name PreviewAndNonSupportedColor has no "Area", unlike the property.
            // It must stay the same as the name used in SaveParameter.
            PreviewAndNonSupportedAreaColor = ConvertStringToColor(param.Element("PreviewAndNonSupportedColor").Value);
        }

        /// <summary>
        /// パラメータ保存メソッド
        /// </summary>
        public static void SaveParameter()
        {
            //パラメータXMLファイル
            var doc = System.Xml.Linq.XDocument.Load(GlobalClass1.appSystemFolderPath + "\\EditorParameter.xml");
            // The file is reloaded and its existing elements are edited in place, so the rest of
            // the document is kept. Every element named below must already exist.
            var param = doc.Root.Element("Recovery").Element("DrawingOption");

            param.Element("CanDrawBoard").Value = CanDrawBoard.ToString();
            param.Element("CanDrawProhibitedArea").Value = CanDrawProhibitedArea.ToString();
            param.Element("CanDrawCoatArea").Value = CanDrawCoatArea.ToString();
            param.Element("CanDrawMovementTrack").Value = CanDrawMovementTrack.ToString();
            param.Element("CanDrawDataNumber").Value = CanDrawDataNumber.ToString();
            param.Element("CanDrawEndPoint").Value = CanDrawEndPoint.ToString();

            param.Element("BoardColor1").Value = ConvertColorToString(BoardColor1);
            param.Element("BoardColor2").Value = ConvertColorToString(BoardColor2);
            param.Element("ProhibitedAreaColor").Value = ConvertColorToString(ProhibitedAreaColor);
            param.Element("CoatAreaColor").Value = ConvertColorToString(CoatAreaColor);
            param.Element("DataNumberColor").Value = ConvertColorToString(DataNumberColor);
            param.Element("EndPointColor").Value = ConvertColorToString(EndPointColor);
            param.Element("PreviewAndNonSupportedColor").Value = ConvertColorToString(PreviewAndNonSupportedAreaColor);

            // The edited document overwrites the same file it was read from.
            doc.Save(GlobalClass1.appSystemFolderPath + "\\EditorParameter.xml");
        }
        #endregion

        /// <summary>
        /// 型変換:Color→String
        /// </summary>
        private static string ConvertColorToString(Color color)
        {
            // For example, Color.FromArgb(255, 10, 20, 30) becomes "255,10,20,30". Named colors
            // keep only their ARGB numbers, not their name.
            return $@"{color.A},{color.R},{color.G},{color.B}";
        }

        /// <summary>
        /// 型変換:String→Color
        /// </summary>
        private static Color ConvertStringToColor(string sColor)
        {
            // The text needs at least four comma-separated parts, and any extra parts are ignored.
            // Fewer parts throw IndexOutOfRangeException, non-numeric text throws FormatException,
            // and a value outside 0–255 makes FromArgb throw ArgumentException.
            var split = sColor.Split(',');
            return Color.FromArgb(int.Parse(split[0]), int.Parse(split[1]), int.Parse(split[2]), int.Parse(split[3]));
        }

        /// <summary>
        /// Formの言語設定
        /// </summary>
        private void LanguageSet()
        {
            string sLangData = "";
            int iSearchPoint;
            // Row 18 of the language table belongs to this form, and iSelLang picks the column for
            // the selected language.
            int iFormIndex = 18; //Formインデックス番号
            int iSelLang = GlobalClass1.m_Language.SelectLanguage;

            //Form(i).***初期化
            _language.Button = new string[define.languageElementMax];
            _language.Label = new string[define.languageElementMax];
            _language.Msg = new string[define.languageElementMax];
            // Each slot is seeded with an empty string because the loops below build their results
            // by appending with +.
            for (int k = 0; k < define.languageElementMax; k++)
            {
                _language.Button[k] = "";
                _language.Label[k] = "";
                _language.Msg[k] = "";
            }

            //Formの言語読み込み
            for (int intLangLineCntr = 0; intLangLineCntr < define.languageElementMax; intLangLineCntr++)
            { //Button
                // The <LF> marker becomes a line break. For "A<LF>B", the first pass appends
                // "A\r\n" and removes index + 4 characters, leaving "B". The second pass finds no
                // marker, appends "B" and breaks, giving "A\r\nB". A trailing "<LF>" leaves an
                // empty remainder, which ends the do-while.
                sLangData = GlobalClass1.m_Language.Form[iFormIndex, iSelLang].Button[intLangLineCntr];
                do
                {
                    iSearchPoint = sLangData.IndexOf("<LF>");
                    if (iSearchPoint > -1)
                    {
                        _language.Button[intLangLineCntr] = _language.Button[intLangLineCntr] + sLangData.Substring(0, iSearchPoint);
                        _language.Button[intLangLineCntr] = _language.Button[intLangLineCntr] + "\r\n";
                        sLangData = sLangData.Remove(0, iSearchPoint + 4);
                    }
                    else
                    {
                        if (sLangData.Length > 0)
                            _language.Button[intLangLineCntr] = _language.Button[intLangLineCntr] + sLangData;
                        break;
                    }

                } while (sLangData.Length > 0);
            }

            //Buttonの言語設定
            OKButton.Text = _language.Button[0];

            for (int intLangLineCntr = 0; intLangLineCntr < define.languageElementMax; intLangLineCntr++)
            { //Label
                // Label text is copied as it is, with no <LF> conversion, unlike the button and
                // message text.
                _language.Label[intLangLineCntr] = GlobalClass1.m_Language.Form[iFormIndex, iSelLang].Label[intLangLineCntr];
            }

            //Labelの言語設定
            Text = _language.Label[99];
            // Label slot 99 is the window title, and slots 0 to 8 fill the groups, check boxes and
            // other label in layout order. languageElementMax therefore has to be greater than 99.
            DrawingTargetGroup.Text = _language.Label[0];
            BoardCheckBox.Text = _language.Label[1];
            ProhibitedAreaCheckBox.Text = _language.Label[2];
            CoatAreaCheckBox.Text = _language.Label[3];
            MovementTrackCheckBox.Text = _language.Label[4];
            DataNumberCheckBox.Text = _language.Label[5];
            EndPointCheckBox.Text = _language.Label[6];
            OthersGroup.Text = _language.Label[7];
            PreviewAndNonSupportedAreaLabel.Text = _language.Label[8];


            for (int k = 0; k < define.languageElementMax; k++)
            { //Msg
                // Message text is decoded with the same <LF> rule as the button text. Slot 0 is
                // the confirmation shown by the change button.
                sLangData = GlobalClass1.m_Language.Form[iFormIndex, iSelLang].Msg[k];
                do
                {
                    iSearchPoint = sLangData.IndexOf("<LF>");
                    if (iSearchPoint > -1)
                    {
                        _language.Msg[k] = _language.Msg[k] + sLangData.Substring(0, iSearchPoint);
                        _language.Msg[k] = _language.Msg[k] + "\r\n";
                        sLangData = sLangData.Remove(0, iSearchPoint + 4);
                    }
                    else
                    {
                        if (sLangData.Length > 0)
                        {
                            _language.Msg[k] = _language.Msg[k] + sLangData;
                        }
                        break;
                    }
                } while (sLangData.Length > 0);
            }
        }
    }
}
