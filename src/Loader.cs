/*
 * Reads a saved XML work file and pushes its contents either into a working-data form or into an
 * import form, chosen by the constructor used. Each constructor first fills the shared message
 * table, then parses the file; the target form is stored only after parsing succeeds. Callers can
 * use HasAuthorityToLoad and IsMatchingZAxisEvacuationMode to check the file before calling
 * LoadXML. LoadXML warns when the saved version differs from the running assembly and then
 * continues loading. On the edit path it sets global mode and coating settings and appends boards,
 * prohibited areas and working data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Windows.Forms;

namespace DorlaLor
{
    class Loader
    {
        //=================================================================================
        //
        //	  Class Private Variable
        //
        //=================================================================================
        static LanguageFormDefine _language;
        /// <summary>
        /// Parsed once in the constructor and then only read by every other method.
        /// </summary>
        XDocument _xDocument;
        WorkingDataForm _workingDataForm;
        /// <summary>
        /// Only one of the two form fields is set, by whichever constructor ran; LoadXML tests this
        /// one to pick its path.
        /// </summary>
        ImportDataForm _combineDataForm;

        //=================================================================================
        //
        //	  Class Constructer
        //
        //=================================================================================
        public Loader(WorkingDataForm workingDataForm, string filePath)
        {
            LanguageSet();	// Multilanguage

            // XDocument.Load throws on a missing or malformed file, so a failed load leaves no
            // Loader and stores no form.
            _xDocument = XDocument.Load(filePath);
            _workingDataForm = workingDataForm;
        }

        public Loader(ImportDataForm combineDataForm, string filePath)
        {
            LanguageSet();	// Multilanguage

            _xDocument = XDocument.Load(filePath);
            _combineDataForm = combineDataForm;
        }

        //=================================================================================
        //
        //	  Function Public
        //
        //=================================================================================
        public bool HasAuthorityToLoad()
        {
            // Compares with the exact text "True", which is how bool.ToString writes it, so any
            // other text counts as false; a missing userAndModeInfo or engineerUser element throws
            // NullReferenceException.
            bool isEngineerUser = (_xDocument.Root.Element("userAndModeInfo").Element("engineerUser").Value == "True");

            // A file not marked for engineers loads for any user.
            if (!EditMainForm.IsEngineerUser && isEngineerUser)
            {	// User無し かつ EngineerUserにアクセスしようとしているとき false、それ以外はtrue
                return false;
            }
            else return true;
        }

        public bool IsMatchingZAxisEvacuationMode()
        {
            bool _zEvacuationMode = _xDocument.Root.Element("userAndModeInfo").Element("zEvacuationModeON").Value == "True";

            // True when the file's flag equals the current global mode, both on or both off.
            if (ZAxisEvacuationModeForm.ZAxisEvacuationModeON == _zEvacuationMode) return true;
            else return false;
        }

        public void LoadXML()
        {
            // Loading goes on after the warning, whether or not the versions match.
            if (!CheckSaveVersionMatching())	// Saveされたバージョンが違うとき
            {
                // Version異なる旨のメッセージ	
                MessageBox.Show(_language.Msg[0], _language.Msg[91], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ConvertToNewestVersion(_xDocument);
            }

            // The import path reads only the working-data rows; boards, areas, mode and coating
            // settings in the file are ignored.
            if (_combineDataForm != null)
            {
                _combineDataForm.LoadTargetData(RecoverWorkingData());
            }
            else
            {
                // AddRange appends to the form's existing lists without clearing them, while mode
                // and coating settings overwrite globals.
                LoadModeSetting();
                _workingDataForm.Boards.AddRange(RecoverBoards());
                _workingDataForm.ProhibitedAreas.AddRange(RecoverProhibitedAreas());
                _workingDataForm.LoadWorkingData(0, RecoverWorkingData());
                LoadCoatingCondition();
            }
        }

        void LoadCoatingCondition()
        {
            var xCondition = _xDocument.Root.Element("coatingCondition");

            // The explicit double cast parses XML number format independent of culture, so "1.5"
            // always reads as one and a half; a missing element throws ArgumentNullException.
            CoatingCondition.InitialSpeed = (double)xCondition.Element("initialSpeed");
            CoatingCondition.FrontDeviation = (double)xCondition.Element("frontDeviation");
            CoatingCondition.BackDeviation = (double)xCondition.Element("backDeviation");
            CoatingCondition.Acceleration = (double)xCondition.Element("acceleration");
            // Read through Value, so a missing nozuleType element throws NullReferenceException
            // instead.
            CoatingCondition.NozuleType = xCondition.Element("nozuleType").Value;
            CoatingCondition.CoatingLengthMin = (double)xCondition.Element("coatingLengthMin");
            CoatingCondition.CoatingWidth = (double)xCondition.Element("coatingWidth");
            CoatingCondition.CoatingHeight = (double)xCondition.Element("coatingHeight");
            CoatingCondition.ONTimer = (double)xCondition.Element("onTimer");
            CoatingCondition.OFFTimer = (double)xCondition.Element("offTimer");
        }

        IEnumerable<Board> RecoverBoards()
        {
            // The query is deferred and runs when AddRange enumerates it; a missing name gives
            // null through the string cast, boardImage may be absent, and every other element is
            // required.
            return _xDocument.Root.Element("boards")
                                  .Elements("board")
                                  .Select
                                  (
                                      xBoard => new Board((string)xBoard.Element("name"))
                                      {
                                          BoardX = (double)xBoard.Element("boardX"),
                                          BoardY = (double)xBoard.Element("boardY"),
                                          BoardZ = (double)xBoard.Element("boardZ"),
                                          BlankX = (double)xBoard.Element("blankX"),
                                          BlankY = (double)xBoard.Element("blankY"),
                                          BoardSetX = (double)xBoard.Element("boardSetX"),
                                          BoardSetY = (double)xBoard.Element("boardSetY"),
                                          BoardImage = xBoard.Element("boardImage") != null ?
                                              Board.DeserializeImage(xBoard.Element("boardImage").Value):null
                                      }
                                  );
        }

        IEnumerable<ProhibitedArea> RecoverProhibitedAreas()
        {
            // Constructor arguments follow the order smallX, largeX, smallY, largeY; each must be
            // present or the float cast throws.
            return _xDocument.Root.Element("prohibitedAreas")
                                  .Elements("prohibitedArea")
                                  .Select
                                    (
                                        xProhibitedArea => new ProhibitedArea
                                            (
                                                (float)xProhibitedArea.Element("smallX"),
                                                (float)xProhibitedArea.Element("largeX"),
                                                (float)xProhibitedArea.Element("smallY"),
                                                (float)xProhibitedArea.Element("largeY")
                                            )
                                    );
        }

        IEnumerable<string[]> RecoverWorkingData()
        {
            // Each data element becomes one row, e.g. "10,20,A" gives {"10","20","A"}; an empty
            // element gives a one-item array holding "".
            return _xDocument.Root.Element("workingData")
                                  .Elements("data")
                                  .Select
                                    (
                                        xData => xData.Value.Split(',')
                                    );
        }

        void LoadModeSetting()
        {
            // The file's mode replaces the global one, then is passed on to the working form and
            // to its owner.
            ZAxisEvacuationModeForm.ZAxisEvacuationModeON = _xDocument.Root.Element("userAndModeInfo").Element("zEvacuationModeON").Value == "True";
            _workingDataForm.ZAxisEvacuationModeSupport(ZAxisEvacuationModeForm.ZAxisEvacuationModeON);
            // Requires the working form's Owner to be an EditMainForm; another type throws
            // InvalidCastException.
            EditMainForm main = (EditMainForm)_workingDataForm.Owner;
            main.ZAxisEvacuationModeSupport(ZAxisEvacuationModeForm.ZAxisEvacuationModeON);
        }
        bool CheckSaveVersionMatching()
        {
            string currentVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            string saveVersion = (string)_xDocument.Root.Element("Version");

            if (currentVersion == saveVersion) return true;
            else return false;
        }
        void ConvertToNewestVersion(XDocument oldVersionData)
        {
            string saveVersion = ((string)oldVersionData.Root.Element("Version")).Split('.').Last();
        }

        /// <summary>
        /// <para>Version "0.x.x.x" のSupport.</para>
        /// <para>基本的にほとんど使われないため、今後対応は最低限の動作で良い。</para>
        /// <para>Version "0.x.x.x" に対する対応が今後もし必要となった場合は、次のVersion1に対する対応のコーディングが必要。</para>
        /// </summary>
        void SupportVersion_0(XDocument oldVersionData)
        {
            // Version異なる旨のメッセージ	
            MessageBox.Show(_language.Msg[0], _language.Msg[91], MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        // 多言語化対応	2016.03.26
        private void LanguageSet()
        {
            string strMessage;
            int iPos;
            int iFormIndex;
            int iLanguage;

            // Fixed row in the shared language table for this class; the selected language picks
            // the column.
            iFormIndex = 30;
            iLanguage = GlobalClass1.m_Language.SelectLanguage;

            // _language is static, so each new Loader rebuilds the same arrays shared by all
            // instances.
            _language.Button = new string[define.languageElementMax];
            _language.Label = new string[define.languageElementMax];
            _language.Msg = new string[define.languageElementMax];

            // Entries start as "" so the concatenation below has a base; Button and Label stay
            // empty here and only Msg is filled.
            for (int i = 0; i < define.languageElementMax; i++)
            {
                _language.Button[i] = "";
            }
            for (int i = 0; i < define.languageElementMax; i++)
            {
                _language.Label[i] = "";
            }
            for (int i = 0; i < define.languageElementMax; i++)
            {
                _language.Msg[i] = "";
            }

            for (int index = 0; index < define.languageElementMax; index++)
            {
                strMessage = GlobalClass1.m_Language.Form[iFormIndex, iLanguage].Msg[index];
                // Each "<LF>" marker (4 characters, hence iPos + 4) becomes "\r\n": "A<LF>B" gives
                // "A\r\nB", and an empty source leaves the entry "".
                do
                {
                    iPos = strMessage.IndexOf("<LF>");
                    if (iPos > -1)
                    {
                        _language.Msg[index] = _language.Msg[index] + strMessage.Substring(0, iPos);
                        _language.Msg[index] = _language.Msg[index] + "\r\n";
                        strMessage = strMessage.Remove(0, iPos + 4);
                        // A marker at the very end, as in "A<LF>", stops here with "A\r\n" already
                        // appended.
                        if (strMessage.Length <= 0)
                        {
                            break;
                        }
                    }
                    else
                    {
                        if (strMessage.Length > 0)
                        {
                            _language.Msg[index] = _language.Msg[index] + strMessage;
                        }
                        break;
                    }
                } while (true);
            }
        }
    }
}
