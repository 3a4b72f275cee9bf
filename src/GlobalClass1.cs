/*
 * Holds the application's shared state in public static fields, and loads and saves it from files
 * in the SystemDataFiles folder beside the executable. SystemFileRead fills the language tables
 * from language.xlsx, reads SystemData.xml one section at a time, then reads ParameterData.xml and
 * CoatingData.xml. Each write method loads the same XML, overwrites existing element values from
 * the fields and saves it, so every element it writes must already be in the file. Parameter texts
 * are stored per machine type in two-dimensional arrays, and ParameterUsedChange copies the row
 * for m_SelectMachineType into flat working arrays. When a file is missing, a message box is shown
 * and the related fields keep their current values.
 */
using System;
using System.Windows.Forms;
using System.Xml.Linq;

namespace DorlaLor
{
    /// <summary>
    /// Every member is static, so all forms share one copy of each value, and a change made by one
    /// form is seen by all the others.
    /// </summary>
    public class GlobalClass1
    {
        // アプリケーション
        static public string appPath = System.Reflection.Assembly.GetExecutingAssembly().Location;     //単独実行ファイルで初期化されたファイル名パス
        static public string appFolderPath = Application.StartupPath;                                  //単独実行ファイルで初期化された起動フォルダーパス
        /// <summary>
        /// Every file name used by the read and write methods below is appended to this folder, so
        /// language.xlsx and the three XML files must sit in SystemDataFiles under the startup
        /// folder.
        /// </summary>
        static public string appSystemFolderPath = Application.StartupPath + "\\" + "SystemDataFiles"; //単独実行ファイルで初期化された起動フォルダーパス
        static public int m_AppExecuteNum = 0;                                                          //起動ボタンが押された回数 0:1回以下 1:1回目

        // 機種 FwVersion
        static public bool m_GetFwVersion = false;
        /// <summary>
        /// Kept as text next to m_FwVersionNum; nothing in this class fills either one.
        /// </summary>
        static public string m_FwVersionNo = "";
        static public int m_FwVersionNum = 0;

        // LoginLevel
        static public int m_LoginLevel = 0;                    // 0:一般者 1:管理者
        static public string m_LoginPass = "<ADMIN_PASSWORD>";     // 管理者Login専用Password

        // 言語
        public static LanguageDefine m_Language;

        // MDLデータ
        public static MdlDataDefine m_MdlData;

        // パラメータ画面
        static public bool m_ParamFromOpen = false;
        static public bool m_ParamFromRemainRead = false;
        static public bool m_ParamFromRdWrEnd = false;
        static public bool m_ParamFromRdWrError = false;
        static public int m_ParamFromSeqNo = 0;
        static public int m_ParamFromRdWrNum = 0;
        static public int m_ParamSingleCellNo = 0;

        static public bool m_ParamFromWasteLiquidRead = false;

        // システム
        static public bool m_WasteLiquidClear = false;
        static public bool m_PurgeTimeSet = false;
        static public int m_MachinePurgeTime = 0;

        //my設定 自動選択
        static public bool m_MyIpAutoSelect = false;
        //my設定 IPアドレス
        static public string m_MyIpAddress = "";
        //my設定 IPアドレス自動設定
        static public string m_MyAutoIpAddress = "";
        //mac設定 自動選択
        static public bool m_MacIpAutoSelect = false;
        //mac設定 IPアドレス
        static public string m_MacIpAddress = "";
        //mac設定 IPアドレス自動設定
        static public string m_MacAutoIpAddress = "";
        //データ送信時間
        static public string m_TcpDataSendDelay = "";
        //データ送信改行CR
        static public bool m_TcpDataSendCr = false;
        //データ送信改行LF
        static public bool m_TcpDataSendLf = false;
        //TCP接続状態
        static public bool m_Connected = false;
        //UDP受信データ
        static public string m_UdpReceive = "";

        // システムデータ
        static public int m_SelectMachineType = 0;  // 選択MachineType: パラメーターread/write用
        /// <summary>
        /// Mirrors IniForm/Data1 in SystemData.xml: the exact text 0 gives false and any other text
        /// gives true, and it is written back as 0 or 1.
        /// </summary>
        static public bool m_InitFormNoView = false;
        /// <summary>
        /// Mirrors Other/Data1 in SystemData.xml by the same rule as m_InitFormNoView: only 0 reads
        /// as false, and the save writes 0 or 1.
        /// </summary>
        static public bool m_DemoModeView = false;

        // 塗布チェック→MDL ダイレクト移動
        static public coatCheckDataDefine m_CoatCheckData;

        // 動作モード
        static public bool m_TraceMode = false;
        static public bool m_LazerTraceMode = false;

        // バーコード
        static public string m_BarcodeSearchFolder = "";
        static public string m_Barcode = "";

        // 塗布エンジン動作中フラグ
        public static bool m_Coating = false;
        // Parameterデータ格納
        static public string[] m_ParamTempReadData = new string[define.languageParamMax];
        static public string[] m_ParamMachineReadData = new string[define.languageParamMax];
        static public string[] m_ParamServoReadData = new string[define.languageParamMax];
        static public string[] m_ParamTempWriteData = new string[define.languageParamMax];
        static public string[] m_ParamMachineWriteData = new string[define.languageParamMax];
        static public string[] m_ParamServoWriteData = new string[define.languageParamMax];
        /// <summary>
        /// Working copies for the currently selected machine type. ParameterUsedChange refills them
        /// from the EachType rows, so a direct edit here is overwritten on the next call, and it is
        /// never saved unless it is copied back into the EachType arrays.
        /// </summary>
        static public string[] m_ParamTempData = new string[define.languageParamMax];
        static public string[] m_ParamMachineData = new string[define.languageParamMax];
        static public string[] m_ParamServoData = new string[define.languageParamMax];
        /// <summary>
        /// Max value of each parameter group per machine type, kept as the raw element text and
        /// parsed only in ParameterUsedChange.
        /// </summary>
        static public string[] m_ParamTempMax = new string[define.machineMax];
        static public string[] m_ParamMachineMax = new string[define.machineMax];
        static public string[] m_ParamServoMax = new string[define.machineMax];
        /// <summary>
        /// One row per machine type and one column per parameter position. ParameterDataFileWrite
        /// saves these rows, not the flat working arrays.
        /// </summary>
        static public string[,] m_EachTypeParamTempData = new string[define.machineMax, define.languageParamMax];
        static public string[,] m_EachTypeParamMachineData = new string[define.machineMax, define.languageParamMax];
        static public string[,] m_EachTypeParamServoData = new string[define.machineMax, define.languageParamMax];
        // IPアドレス -> SystemFile
        static public string[] m_MyIp = new string[4];
        /// <summary>
        /// Octet strings for the other side's address, saved and loaded the same way as m_MyIp;
        /// m_MacIpAddress is only the joined form built at load.
        /// </summary>
        static public string[] m_MacIp = new string[4];
        /// <summary>
        /// Port numbers as text in the order data, status, control, command, matching the
        /// DataPortNo, StatusPortNo, ControlPortNo and CommandPortNo elements in both the reader
        /// and the writer.
        /// </summary>
        static public string[] m_PortNo = new string[4];
        // UDPポート情報
        static public bool m_UdpPortOpen = false;
        static public bool m_TcpPortOpen = false;
        // Tcp2ポート情報
        static public bool m_Tcp2PortOpen = false;
        /// <summary>
        /// Fixed buffer of tcpReceiveCharMax bytes; m_Tcp2ReceiveLen sits next to it as a separate
        /// count.
        /// </summary>
        static public byte[] m_Tcp2Receive = new byte[define.tcpReceiveCharMax];
        static public int m_Tcp2ReceiveLen = 0;
        // PCアドレス管理
        static public bool searchOk = false;     // PCアドレス検索OK
        /// <summary>
        /// Starts at -1, which is not a valid index into pcAdapter or pcIpAdd, so any code that
        /// uses it as an index has to check it first.
        /// </summary>
        static public int m_pcIpAddSelectRow = -1;
        static public string[] pcAdapter = new string[define.ipAddMax];
        static public string[] pcIpAdd = new string[define.ipAddMax];
        // MACアドレス管理
        static public int m_macIpAddSelectRow = -1;
        static public string[] macType = new string[define.ipAddMax];
        static public string[] macIpAdd = new string[define.ipAddMax];
        // 機種名
        static public string[] m_MachineTypeNameList = new string[define.machineMax];
        // 機種別データ
        static public double[] m_MachineData = new double[define.machinDataMax];

        // ********* CLASS ACCESS SYSTEM FILE READ/WRITE *********** //
        static public void SystemFileRead()
        {
            // The order of these calls matters. The language arrays are allocated before
            // SelectLanguage is set. The machine type number must be loaded before
            // ParameterDataFileRead, because ParameterUsedChange indexes the per-type rows with
            // it. MachineData must also be loaded first, or the file's stored values would replace
            // the Max values that ParameterUsedChange puts into slots 11 to 13.
            LanguageFileRead();
            SystemDataFileConfigurationRead();
            SystemDataFileMachineTypeNoRead();
            SystemDataFileMachineTypeRead();
            SystemDataFileMachineDataRead();
            SystemDataFileBarcodeRead();
            ParameterDataFileRead();
            // Goes through the public wrapper, so the startup load and a later reload of the
            // coating data follow the same path.
            CoatingFileRead();
        }
        /// <summary>
        /// Saves configuration, addresses, ports, send options, the machine type number, machine
        /// data and barcode together in one load-and-save of SystemData.xml.
        /// </summary>
        static public void SystemFileWrite()
        {
            SystemDataFileWrite();
        }
        /// <summary>
        /// Saves only the per-type EachType arrays and the Max strings; the flat working arrays are
        /// not written.
        /// </summary>
        static public void ParameterFileWrite()
        {
            ParameterDataFileWrite();
        }
        static public void CoatingFileRead()
        {
            CoatingDataFileRead();
        }
        static public void CoatingFileWrite()
        {
            CoatingDataFileWrite();
        }

        /// <summary>
        /// Resets the MDL status fields to empty text, false and 0. It reads no file and changes
        /// nothing outside m_MdlData.
        /// </summary>
        static public void SystemDataInit()
        {
            // MDLデータ
            m_MdlData.RegisterOk = false;
            m_MdlData.AirPressOk = false;
            m_MdlData.Remote = 0;
            // タンク温度
            m_MdlData.TankTempCurrent = "";
            m_MdlData.TankTempSet = "";
            m_MdlData.TankTempOk = false;
            // ヘッド温度
            m_MdlData.HeadTempCurrent = "";
            m_MdlData.HeadTempSet = "";
            m_MdlData.HeadTempOk = false;
            // タンク1残量
            m_MdlData.TankRemainCurrent = "";
            m_MdlData.TankRemainSet = "";
            m_MdlData.TankRemainOk = false;
            // タンク2残量
            m_MdlData.Tank2RemainCurrent = "";
            m_MdlData.Tank2RemainSet = "";
            // 廃液量
            m_MdlData.WasteLiquidCurrent = "";
            m_MdlData.WasteLiquidSet = "";
            m_MdlData.WasteLiquidOk = false;
        }

        // ********* SYSTEM FILE READ/WRITE *********** //
        static private void LanguageFileRead()
        {
            // The arrays are allocated before the file check, so even when language.xlsx is
            // missing, every lookup finds allocated arrays whose entries are null rather than a
            // null array.
            m_Language.LCode = new string[define.languageMax];
            m_Language.SourceMes = new string[define.languageMax, define.languageElementMax];
            // Form is indexed [form sheet, language] and Param is indexed [machine type,
            // language]. Each cell gets its own arrays, of languageElementMax entries for forms
            // and languageParamMax entries for parameters.
            m_Language.Form = new LanguageFormDefine[define.languageFormMax, define.languageMax];
            for (int i = 0; i < define.languageFormMax; i++)
            {
                for (int j = 0; j < define.languageMax; j++)
                {
                    m_Language.Form[i, j].Button = new string[define.languageElementMax];
                    m_Language.Form[i, j].Label = new string[define.languageElementMax];
                    m_Language.Form[i, j].Msg = new string[define.languageElementMax];
                }
            }
            m_Language.Param = new LanguageParamDefine[define.machineMax, define.languageMax];
            for (int k = 0; k < define.machineMax; k++)
            {
                for (int l = 0; l < define.languageMax; l++)
                {
                    m_Language.Param[k, l].Temp = new string[define.languageParamMax];
                    m_Language.Param[k, l].TempUnit = new string[define.languageParamMax];
                    m_Language.Param[k, l].TempRange = new string[define.languageParamMax];
                    m_Language.Param[k, l].TempDataType = new string[define.languageParamMax];
                    m_Language.Param[k, l].Machine = new string[define.languageParamMax];
                    m_Language.Param[k, l].MachineUnit = new string[define.languageParamMax];
                    m_Language.Param[k, l].MachineRange = new string[define.languageParamMax];
                    m_Language.Param[k, l].MachineDataType = new string[define.languageParamMax];
                    m_Language.Param[k, l].Servo = new string[define.languageParamMax];
                    m_Language.Param[k, l].ServoUnit = new string[define.languageParamMax];
                    m_Language.Param[k, l].ServoRange = new string[define.languageParamMax];
                    m_Language.Param[k, l].ServoDataType = new string[define.languageParamMax];
                }
            }

            // ファイル名 language.xlsx

            string dataFilePath = appSystemFolderPath + "\\language.xlsx";
            if (System.IO.File.Exists(dataFilePath))
            {
                ClosedXML.Excel.XLWorkbook workbook = new ClosedXML.Excel.XLWorkbook(dataFilePath);
                int sheetNum = 0;
                int lastRow;
                string wsData, readStr;
                int dataCnt = 0;
                int noData = 0;

                // Sheet 1 holds the language codes. The row whose column A is exactly LCode gives
                // one code per language from column B onward, so language index 0 is column B and
                // index 1 is column C.
                sheetNum = 1;
                ClosedXML.Excel.IXLWorksheet worksheet = workbook.Worksheet(sheetNum);
                lastRow = worksheet.LastRowUsed().RowNumber();
                for (int row = 1; row <= lastRow; row++)
                {
                    wsData = worksheet.Cell(row, 1).Value.ToString();
                    // Any column A text that contains /// marks a comment row, and that row is
                    // skipped on every sheet.
                    if (wsData.IndexOf("///") <= -1)
                    {
                        if (wsData == "LCode")
                        {
                            for (int col = 0; col < define.languageMax; col++)
                            {
                                readStr = worksheet.Cell(row, col + 2).Value.ToString();
                                m_Language.LCode[col] = readStr;
                            }
                        }
                    }
                }

                // Sheet 2 holds shared messages. Rows are stored in row order, not by their
                // number, because the number only decides whether a row is accepted. For example,
                // SourceCodeMessage1, SourceCodeMessage2 and SourceCodeMessage7 land in slots 0, 1
                // and 2.
                sheetNum = 2;
                dataCnt = 0;
                worksheet = workbook.Worksheet(sheetNum);
                lastRow = worksheet.LastRowUsed().RowNumber();
                for (int row = 1; row <= lastRow; row++)
                {
                    wsData = worksheet.Cell(row, 1).Value.ToString();
                    if (wsData.IndexOf("///") <= -1)
                    {
                        if (wsData.IndexOf("SourceCodeMessage") > -1)
                        {
                            int len = wsData.Length;
                            // SourceCodeMessage is 17 characters long, so SourceCodeMessage12
                            // yields 12. A suffix that is not an integer makes int.Parse throw,
                            // which ends the whole language load.
                            noData = int.Parse(wsData.Substring(17, len - 17));
                            // Numbers outside 1 to languageElementMax are ignored and do not
                            // advance dataCnt.
                            if (1 <= noData && noData <= define.languageElementMax)
                            {
                                for (int col = 0; col < define.languageMax; col++)
                                {
                                    readStr = worksheet.Cell(row, col + 2).Value.ToString();
                                    // SourceMes is indexed [language, message], so column B feeds
                                    // language 0 and dataCnt picks the message slot.
                                    m_Language.SourceMes[col, dataCnt] = readStr;
                                }
                                dataCnt++;
                            }
                        }
                    }
                }

                // From sheet 3 on there is one sheet per form: sheet 3 is form index 0, sheet 4 is
                // index 1, and so on for languageFormMax sheets.
                sheetNum = 3;
                dataCnt = 0;
                for (int sheetNo = 0; sheetNo < define.languageFormMax; sheetNo++)
                {
                    worksheet = workbook.Worksheet(sheetNum + sheetNo);
                    lastRow = worksheet.LastRowUsed().RowNumber();
                    for (int row = 1; row <= lastRow; row++)
                    {
                        wsData = worksheet.Cell(row, 1).Value.ToString();
                        if (wsData.IndexOf("///") <= -1)
                        {
                            // Button, Label and Message rows share one counter, and it is not
                            // reset between sheets. It goes back to 0 only when a row's number is
                            // 1, so each group has to start with number 1, or its entries continue
                            // from the slot where the previous group or sheet stopped.
                            if (wsData.IndexOf("Button") > -1)
                            {
                                int len = wsData.Length;
                                // Button is 6 characters long, so Button3 gives 3. The Label and
                                // Message branches cut 5 and 7 characters in the same way.
                                noData = int.Parse(wsData.Substring(6, len - 6));
                                if (noData == 1) dataCnt = 0;
                                if (1 <= noData && noData <= define.languageElementMax)
                                {
                                    for (int col = 0; col < define.languageMax; col++)
                                    {
                                        readStr = worksheet.Cell(row, col + 2).Value.ToString();
                                        m_Language.Form[sheetNo, col].Button[dataCnt] = readStr;
                                    }
                                    dataCnt++;
                                }
                            }
                            else if (wsData.IndexOf("Label") > -1)
                            {
                                int len = wsData.Length;
                                noData = int.Parse(wsData.Substring(5, len - 5));
                                if (noData == 1) dataCnt = 0;
                                if (1 <= noData && noData <= define.languageElementMax)
                                {
                                    for (int col = 0; col < define.languageMax; col++)
                                    {
                                        readStr = worksheet.Cell(row, col + 2).Value.ToString();
                                        m_Language.Form[sheetNo, col].Label[dataCnt] = readStr;
                                    }
                                    dataCnt++;
                                }
                            }
                            else if (wsData.IndexOf("Message") > -1)
                            {
                                int len = wsData.Length;
                                noData = int.Parse(wsData.Substring(7, len - 7));
                                if (noData == 1) dataCnt = 0;
                                if (1 <= noData && noData <= define.languageElementMax)
                                {
                                    for (int col = 0; col < define.languageMax; col++)
                                    {
                                        readStr = worksheet.Cell(row, col + 2).Value.ToString();
                                        m_Language.Form[sheetNo, col].Msg[dataCnt] = readStr;
                                    }
                                    dataCnt++;
                                }
                            }
                        }
                    }
                }

                // Sheets 38 and 39 hold the parameter texts for machine type index 0 and index 1.
                // The loop count of 2 matches the two machine types that ParameterDataFileRead
                // loads.
                sheetNum = 38;
                dataCnt = 0;
                for (int sheetNo = 0; sheetNo < 2; sheetNo++)
                {
                    worksheet = workbook.Worksheet(sheetNum + sheetNo);
                    lastRow = worksheet.LastRowUsed().RowNumber();
                    for (int row = 1; row <= lastRow; row++)
                    {
                        wsData = worksheet.Cell(row, 1).Value.ToString();
                        if (wsData.IndexOf("///") <= -1)
                        {
                            // Matching is by substring, so the longer names must be tested first.
                            // If TempParameter were tested before this branch, the row
                            // TempParameterDataType4 would match it, Substring(13) would give
                            // DataType4, and int.Parse would throw.
                            if (wsData.IndexOf("TempParameterDataType") > -1)  // 順番のため最初に判定する
                            {
                                int len = wsData.Length;
                                // TempParameterDataType is 21 characters long. The Range, Unit and
                                // plain branches below cut 18, 17 and 13 characters, so only the
                                // number is left.
                                noData = int.Parse(wsData.Substring(21, len - 21));
                                // All twelve kinds on one sheet share dataCnt, so each kind's run
                                // of rows has to begin with number 1 to restart at slot 0.
                                if (noData == 1) dataCnt = 0;
                                if (1 <= noData && noData <= define.languageParamMax)
                                {
                                    for (int col = 0; col < define.languageMax; col++)
                                    {
                                        readStr = worksheet.Cell(row, col + 2).Value.ToString();
                                        m_Language.Param[sheetNo, col].TempDataType[dataCnt] = readStr;
                                    }
                                    dataCnt++;
                                }
                            }
                            else if (wsData.IndexOf("TempParameterRange") > -1)  // 順番のため最初に判定する
                            {
                                int len = wsData.Length;
                                noData = int.Parse(wsData.Substring(18, len - 18));
                                if (noData == 1) dataCnt = 0;
                                if (1 <= noData && noData <= define.languageParamMax)
                                {
                                    for (int col = 0; col < define.languageMax; col++)
                                    {
                                        readStr = worksheet.Cell(row, col + 2).Value.ToString();
                                        m_Language.Param[sheetNo, col].TempRange[dataCnt] = readStr;
                                    }
                                    dataCnt++;
                                }
                            }
                            else if (wsData.IndexOf("TempParameterUnit") > -1)  // 順番のため最初に判定する
                            {
                                int len = wsData.Length;
                                noData = int.Parse(wsData.Substring(17, len - 17));
                                if (noData == 1) dataCnt = 0;
                                if (1 <= noData && noData <= define.languageParamMax)
                                {
                                    for (int col = 0; col < define.languageMax; col++)
                                    {
                                        readStr = worksheet.Cell(row, col + 2).Value.ToString();
                                        m_Language.Param[sheetNo, col].TempUnit[dataCnt] = readStr;
                                    }
                                    dataCnt++;
                                }
                            }
                            else if (wsData.IndexOf("TempParameter") > -1)  // 順番のため最初に判定する
                            {
                                int len = wsData.Length;
                                noData = int.Parse(wsData.Substring(13, len - 13));
                                if (noData == 1) dataCnt = 0;
                                if (1 <= noData && noData <= define.languageParamMax)
                                {
                                    for (int col = 0; col < define.languageMax; col++)
                                    {
                                        readStr = worksheet.Cell(row, col + 2).Value.ToString();
                                        m_Language.Param[sheetNo, col].Temp[dataCnt] = readStr;
                                    }
                                    dataCnt++;
                                }
                            }
                            else if (wsData.IndexOf("CoatMachineParameterDataType") > -1)  // 順番のため最初に判定する
                            {
                                int len = wsData.Length;
                                // CoatMachineParameterDataType is 28 characters long. The Range,
                                // Unit and plain names that follow cut 25, 24 and 20 characters.
                                noData = int.Parse(wsData.Substring(28, len - 28));
                                if (noData == 1) dataCnt = 0;
                                if (1 <= noData && noData <= define.languageParamMax)
                                {
                                    for (int col = 0; col < define.languageMax; col++)
                                    {
                                        readStr = worksheet.Cell(row, col + 2).Value.ToString();
                                        m_Language.Param[sheetNo, col].MachineDataType[dataCnt] = readStr;
                                    }
                                    dataCnt++;
                                }
                            }
                            else if (wsData.IndexOf("CoatMachineParameterRange") > -1)  // 順番のため最初に判定する
                            {
                                int len = wsData.Length;
                                noData = int.Parse(wsData.Substring(25, len - 25));
                                if (noData == 1) dataCnt = 0;
                                if (1 <= noData && noData <= define.languageParamMax)
                                {
                                    for (int col = 0; col < define.languageMax; col++)
                                    {
                                        readStr = worksheet.Cell(row, col + 2).Value.ToString();
                                        m_Language.Param[sheetNo, col].MachineRange[dataCnt] = readStr;
                                    }
                                    dataCnt++;
                                }
                            }
                            else if (wsData.IndexOf("CoatMachineParameterUnit") > -1)  // 順番のため最初に判定する
                            {
                                int len = wsData.Length;
                                noData = int.Parse(wsData.Substring(24, len - 24));
                                if (noData == 1) dataCnt = 0;
                                if (1 <= noData && noData <= define.languageParamMax)
                                {
                                    for (int col = 0; col < define.languageMax; col++)
                                    {
                                        readStr = worksheet.Cell(row, col + 2).Value.ToString();
                                        m_Language.Param[sheetNo, col].MachineUnit[dataCnt] = readStr;
                                    }
                                    dataCnt++;
                                }
                            }
                            else if (wsData.IndexOf("CoatMachineParameter") > -1)  // 順番のため最初に判定する
                            {
                                int len = wsData.Length;
                                noData = int.Parse(wsData.Substring(20, len - 20));
                                if (noData == 1) dataCnt = 0;
                                if (1 <= noData && noData <= define.languageParamMax)
                                {
                                    for (int col = 0; col < define.languageMax; col++)
                                    {
                                        readStr = worksheet.Cell(row, col + 2).Value.ToString();
                                        m_Language.Param[sheetNo, col].Machine[dataCnt] = readStr;
                                    }
                                    dataCnt++;
                                }
                            }
                            else if (wsData.IndexOf("ServoParameterDataType") > -1)  // 順番のため最初に判定する
                            {
                                int len = wsData.Length;
                                // ServoParameterDataType is 22 characters long. The Range, Unit
                                // and plain names that follow cut 19, 18 and 14 characters.
                                noData = int.Parse(wsData.Substring(22, len - 22));
                                if (noData == 1) dataCnt = 0;
                                if (1 <= noData && noData <= define.languageParamMax)
                                {
                                    for (int col = 0; col < define.languageMax; col++)
                                    {
                                        readStr = worksheet.Cell(row, col + 2).Value.ToString();
                                        m_Language.Param[sheetNo, col].ServoDataType[dataCnt] = readStr;
                                    }
                                    dataCnt++;
                                }
                            }
                            else if (wsData.IndexOf("ServoParameterRange") > -1)  // 順番のため最初に判定する
                            {
                                int len = wsData.Length;
                                noData = int.Parse(wsData.Substring(19, len - 19));
                                if (noData == 1) dataCnt = 0;
                                if (1 <= noData && noData <= define.languageParamMax)
                                {
                                    for (int col = 0; col < define.languageMax; col++)
                                    {
                                        readStr = worksheet.Cell(row, col + 2).Value.ToString();
                                        m_Language.Param[sheetNo, col].ServoRange[dataCnt] = readStr;
                                    }
                                    dataCnt++;
                                }
                            }
                            else if (wsData.IndexOf("ServoParameterUnit") > -1)  // 順番のため最初に判定する
                            {
                                int len = wsData.Length;
                                noData = int.Parse(wsData.Substring(18, len - 18));
                                if (noData == 1) dataCnt = 0;
                                if (1 <= noData && noData <= define.languageParamMax)
                                {
                                    for (int col = 0; col < define.languageMax; col++)
                                    {
                                        readStr = worksheet.Cell(row, col + 2).Value.ToString();
                                        m_Language.Param[sheetNo, col].ServoUnit[dataCnt] = readStr;
                                    }
                                    dataCnt++;
                                }
                            }
                            else if (wsData.IndexOf("ServoParameter") > -1)  // 順番のため最初に判定する
                            {
                                int len = wsData.Length;
                                noData = int.Parse(wsData.Substring(14, len - 14));
                                if (noData == 1) dataCnt = 0;
                                if (1 <= noData && noData <= define.languageParamMax)
                                {
                                    for (int col = 0; col < define.languageMax; col++)
                                    {
                                        readStr = worksheet.Cell(row, col + 2).Value.ToString();
                                        m_Language.Param[sheetNo, col].Servo[dataCnt] = readStr;
                                    }
                                    dataCnt++;
                                }
                            }
                        }
                    }
                }
                // The workbook is released on this path, after every sheet has been read.
                workbook.Dispose();
            }
            else
            {
                // Only the message is shown. The arrays allocated above stay in place with null
                // entries, and later steps of SystemFileRead still run.
                MessageBox.Show("[language.xlsx] file not found.", "Caution");
                return;
            }
        }

        static private void SystemDataFileConfigurationRead()
        {
            // ファイル名 SystemData.xml
            string dataFilePath = appSystemFolderPath + "\\SystemData.xml";
            if (System.IO.File.Exists(dataFilePath))
            {
                XDocument doc = XDocument.Load(dataFilePath);
                XElement element;

                // Element returns null for a missing name, so an absent section or child here
                // makes the next member access throw; no default value is used.
                XElement param = doc.Element("SystemData").Element("Configuration");

                XElement IniForm = param.Element("IniForm");

                element = IniForm.Element("Language");
                // A negative stored value asks for a default based on the current culture: ja-JP
                // picks 0 and any other culture picks 1. Zero and positive values are used as they
                // are.
                m_Language.SelectLanguage = int.Parse(element.Value);
                if (m_Language.SelectLanguage < 0)
                {
                    if (System.Globalization.CultureInfo.CurrentCulture.Name == "ja-JP") m_Language.SelectLanguage = 0;
                    else m_Language.SelectLanguage = 1;       // English
                }

                element = IniForm.Element("Data1");
                // Only the exact text 0 means false; 1, 2 or an empty value all give true.
                if (element.Value == "0")
                {
                    m_InitFormNoView = false;
                }
                else
                {
                    m_InitFormNoView = true;
                }

                //**************************************************************

                XElement Ethernet = doc.Element("SystemData").Element("Configuration").Element("Ethernet");

                //　接続設定
                //　MyIP自動設定
                XElement MyIpAuto = Ethernet.Element("PcIpAuto");

                //　Myインターネット IPアドレス
                XElement MyIp1 = Ethernet.Element("PcIp1");
                XElement MyIp2 = Ethernet.Element("PcIp2");
                XElement MyIp3 = Ethernet.Element("PcIp3");
                XElement MyIp4 = Ethernet.Element("PcIp4");

                // Same flag rule as above: the exact text 0 gives false and anything else gives
                // true.
                if (MyIpAuto.Value == "0")
                {
                    m_MyIpAutoSelect = false;
                }
                else
                {
                    m_MyIpAutoSelect = true;
                }

                m_MyIpAddress = "";
                m_MyIp[0] = MyIp1.Value;
                m_MyIp[1] = MyIp2.Value;
                m_MyIp[2] = MyIp3.Value;
                m_MyIp[3] = MyIp4.Value;
                // The octets are joined with dots exactly as stored, so 192, 168, 1 and 20 give
                // 192.168.1.20. No range or number check is made.
                m_MyIpAddress = m_MyIp[0] + "." + m_MyIp[1] + "." + m_MyIp[2] + "." + m_MyIp[3];

                //　MacIP自動設定
                XElement MacIpAuto = Ethernet.Element("MacIpAuto");

                //　Macインターネット IPアドレス
                XElement MacIp1 = Ethernet.Element("MacIp1");
                XElement MacIp2 = Ethernet.Element("MacIp2");
                XElement MacIp3 = Ethernet.Element("MacIp3");
                XElement MacIp4 = Ethernet.Element("MacIp4");

                if (MacIpAuto.Value == "0")
                {
                    m_MacIpAutoSelect = false;
                }
                else
                {
                    m_MacIpAutoSelect = true;
                }

                m_MacIpAddress = "";
                m_MacIp[0] = MacIp1.Value;
                m_MacIp[1] = MacIp2.Value;
                m_MacIp[2] = MacIp3.Value;
                m_MacIp[3] = MacIp4.Value;
                // Built the same way as m_MyIpAddress from the four MacIp elements, with no check
                // on their contents.
                m_MacIpAddress = m_MacIp[0] + "." + m_MacIp[1] + "." + m_MacIp[2] + "." + m_MacIp[3];

                // ポートNO
                XElement PortData = Ethernet.Element("DataPortNo");
                XElement PortStatus = Ethernet.Element("StatusPortNo");
                XElement PortControl = Ethernet.Element("ControlPortNo");
                XElement PortCommand = Ethernet.Element("CommandPortNo");

                // The port numbers stay as text and are not parsed or checked here.
                m_PortNo[0] = PortData.Value;
                m_PortNo[1] = PortStatus.Value;
                m_PortNo[2] = PortControl.Value;
                m_PortNo[3] = PortCommand.Value;

                //TCP/IPデータ送信ディレイ
                m_TcpDataSendDelay = Ethernet.Element("TcpDataSendDelay").Value;

                //TCP/IPデータ送信改行CR
                if (Ethernet.Element("TcpDataSendCr").Value == "0")
                    m_TcpDataSendCr = false;
                else
                    m_TcpDataSendCr = true;

                //TCP/IPデータ送信改行LF
                if (Ethernet.Element("TcpDataSendLf").Value == "0")
                    m_TcpDataSendLf = false;
                else
                    m_TcpDataSendLf = true;

                // The Other section is located again from the root; the Data1 flag follows the
                // same 0-is-false rule.
                XElement Other = doc.Element("SystemData").Element("Configuration").Element("Other");
                element = Other.Element("Data1");
                if (element.Value == "0")
                {
                    m_DemoModeView = false;
                }
                else
                {
                    m_DemoModeView = true;
                }
            }
            else
            {
                MessageBox.Show("[SystemData.xml] file not found.", "Caution");
                return;
            }
        }

        static private void SystemDataFileMachineTypeNoRead()
        {
            // ファイル名 SystemData.xml
            string dataFilePath = appSystemFolderPath + "\\SystemData.xml";
            // Each SystemData.xml reader loads the file on its own, so SystemFileRead parses the
            // file once per reader. A missing file shows the same message once for each reader.
            if (System.IO.File.Exists(dataFilePath))
            {
                XDocument doc = XDocument.Load(dataFilePath);
                XElement element;

                XElement param = doc.Element("SystemData").Element("SelectMachineType");

                element = param.Element("No");
                // This number is later used directly as the row index into the per-type parameter
                // arrays, so it must be 0 or 1 to hit the rows that ParameterDataFileRead loads. A
                // non-integer throws here.
                m_SelectMachineType = int.Parse(element.Value);
            }
            else
            {
                MessageBox.Show("[SystemData.xml] file not found.", "Caution");
                return;
            }
        }

        static private void SystemDataFileMachineTypeRead()
        {
            // ファイル名 SystemData.xml
            string dataFilePath = appSystemFolderPath + "\\SystemData.xml";
            if (System.IO.File.Exists(dataFilePath))
            {
                XDocument doc = XDocument.Load(dataFilePath);
                int noData = 0;

                XElement param = doc.Element("SystemData");

                // Names are stored in document order. More Type elements than machineMax would run
                // past the array and throw, and fewer leave the remaining slots unchanged.
                foreach (var item in param.Elements("MachineType").Elements("Type"))
                {
                    string readStr = item.Value;
                    m_MachineTypeNameList[noData++] = readStr;
                }
            }
            else
            {
                MessageBox.Show("[SystemData.xml] file not found.", "Caution");
                return;
            }
        }

        static private void SystemDataFileMachineDataRead()
        {
            // ファイル名 SystemData.xml
            string dataFilePath = appSystemFolderPath + "\\SystemData.xml";
            if (System.IO.File.Exists(dataFilePath))
            {
                XDocument doc = XDocument.Load(dataFilePath);
                int noData = 0;

                XElement param = doc.Element("SystemData");

                foreach (var item in param.Elements("MachineData").Elements("Data"))
                {
                    string readStr = item.Value;
                    // double.Parse uses the current culture, so how a value such as 1.5 is read
                    // depends on the decimal separator of the running system.
                    m_MachineData[noData++] = double.Parse(readStr);
                }
            }
            else
            {
                MessageBox.Show("[SystemData.xml] file not found.", "Caution");
                return;
            }
        }

        static private void SystemDataFileBarcodeRead()
        {
            // ファイル名 SystemData.xml

            string dataFilePath = appSystemFolderPath + "\\SystemData.xml";
            if (System.IO.File.Exists(dataFilePath))
            {
                XDocument doc = XDocument.Load(dataFilePath);

                XElement param = doc.Element("SystemData");

                XElement BarCode = param.Element("BarCode");
                // Both values are kept as plain text; neither the folder nor the number is
                // checked.
                m_BarcodeSearchFolder = BarCode.Element("Folder").Value;

                m_Barcode = BarCode.Element("No").Value;
            }
            else
            {
                MessageBox.Show("[SystemData.xml] file not found.", "Caution");
                return;
            }
        }

        static private void ParameterDataFileRead()
        {
            // ファイル名 ParameterData.xml
            int dataCnt;
            string mchData = "";

            string dataFilePath = appSystemFolderPath + "\\ParameterData.xml";
            if (System.IO.File.Exists(dataFilePath))
            {
                XDocument doc = XDocument.Load(dataFilePath);

                XElement param = doc.Element("ParamData");

                // Exactly two machine types are read: the elements TempData1, MachineData1 and
                // ServoData1 go into row 0, and the ones ending in 2 go into row 1.
                for (int se = 1; se <= 2; se++)
                {
                    dataCnt = 0;
                    mchData = "TempData" + se.ToString();
                    // Max is reached through Element, so each group element must exist and have a
                    // Max child, or this line throws.
                    XElement TempData1 = param.Element(mchData).Element("Max");
                    m_ParamTempMax[se - 1] = TempData1.Value;

                    foreach (var item in param.Elements(mchData).Elements("Data"))
                    {
                        string readStr = item.Value;
                        m_EachTypeParamTempData[se - 1, dataCnt] = readStr;
                        // The shared ReadData arrays are marked at each position loaded for either
                        // type, so after both passes every position up to the longer of the two
                        // lists holds "*".
                        m_ParamTempReadData[dataCnt] = "*";
                        dataCnt++;
                    }

                    dataCnt = 0;
                    mchData = "MachineData" + se.ToString();
                    XElement MachineData1 = param.Element(mchData).Element("Max");
                    m_ParamMachineMax[se - 1] = MachineData1.Value;
                    foreach (var item in param.Elements(mchData).Elements("Data"))
                    {
                        string readStr = item.Value;
                        m_EachTypeParamMachineData[se - 1, dataCnt] = readStr;
                        m_ParamMachineReadData[dataCnt] = "*";
                        dataCnt++;
                    }

                    dataCnt = 0;
                    mchData = "ServoData" + se.ToString();
                    XElement ServoData1 = param.Element(mchData).Element("Max");
                    m_ParamServoMax[se - 1] = ServoData1.Value;
                    foreach (var item in param.Elements(mchData).Elements("Data"))
                    {
                        string readStr = item.Value;
                        m_EachTypeParamServoData[se - 1, dataCnt] = readStr;
                        m_ParamServoReadData[dataCnt] = "*";
                        dataCnt++;
                    }
                }

                // Called here so that the working arrays match the selected type as soon as the
                // file is loaded.
                ParameterUsedChange();
            }
            else
            {
                MessageBox.Show("[ParameterData.xml] file not found.", "Caution");
                return;
            }

        }

        /// <summary>
        /// Copies the row at m_SelectMachineType from each EachType array into the matching flat
        /// working array, and parses that type's three Max strings into m_MachineData slots 11, 12
        /// and 13. It has to be called again after m_SelectMachineType changes or the EachType rows
        /// are edited. A Max string that is null or not a number makes double.Parse throw before
        /// the copies that follow it.
        /// </summary>
        static public void ParameterUsedChange()
        {
            // TempParameter
            m_MachineData[11] = double.Parse(m_ParamTempMax[m_SelectMachineType]);
            // All languageParamMax positions are copied, including ones with no Data element in
            // the file, and those carry null into the working array.
            for (int dataCnt = 0; dataCnt < define.languageParamMax; dataCnt++)
                m_ParamTempData[dataCnt] = m_EachTypeParamTempData[m_SelectMachineType, dataCnt];

            // CoatMachineParameter
            m_MachineData[12] = double.Parse(m_ParamMachineMax[m_SelectMachineType]);
            for (int dataCnt = 0; dataCnt < define.languageParamMax; dataCnt++)
                m_ParamMachineData[dataCnt] = m_EachTypeParamMachineData[m_SelectMachineType, dataCnt];

            // ServoParameter
            m_MachineData[13] = double.Parse(m_ParamServoMax[m_SelectMachineType]);
            for (int dataCnt = 0; dataCnt < define.languageParamMax; dataCnt++)
                m_ParamServoData[dataCnt] = m_EachTypeParamServoData[m_SelectMachineType, dataCnt];

        }

        /// <summary>
        /// Data1 to Data16 map by position onto the coat-check fields. Data1, Data2 and Data12 are
        /// parsed to int, Data11 and Data14 become flags, and the rest stay as text.
        /// </summary>
        static private void CoatingDataFileRead()
        {
            // ファイル名 CoatingData.xml
            string dataFilePath = appSystemFolderPath + "\\CoatingData.xml";
            if (System.IO.File.Exists(dataFilePath))
            {
                XDocument doc = XDocument.Load(dataFilePath);

                XElement param = doc.Element("CoatCheckSystemData");

                XElement Data1 = param.Element("Data1");
                XElement Data2 = param.Element("Data2");
                XElement Data3 = param.Element("Data3");
                XElement Data4 = param.Element("Data4");
                XElement Data5 = param.Element("Data5");
                XElement Data6 = param.Element("Data6");
                XElement Data7 = param.Element("Data7");
                XElement Data8 = param.Element("Data8");
                XElement Data9 = param.Element("Data9");
                XElement Data10 = param.Element("Data10");
                XElement Data11 = param.Element("Data11");
                XElement Data12 = param.Element("Data12");
                XElement Data13 = param.Element("Data13");
                XElement Data14 = param.Element("Data14");
                XElement Data15 = param.Element("Data15");
                XElement Data16 = param.Element("Data16");

                m_CoatCheckData.Direction = int.Parse(Data1.Value);
                m_CoatCheckData.Angle = int.Parse(Data2.Value);
                m_CoatCheckData.Length = Data3.Value;
                m_CoatCheckData.StartX = Data4.Value;
                m_CoatCheckData.StartY = Data5.Value;
                m_CoatCheckData.Pitch = Data6.Value;
                m_CoatCheckData.BoardThick = Data7.Value;
                m_CoatCheckData.Height = Data8.Value;
                m_CoatCheckData.Speed = Data9.Value;
                m_CoatCheckData.Offset = Data10.Value;
                // As elsewhere, only the exact text 0 is false. The writer stores true as 1, so
                // any other stored text becomes 1 after a save.
                if (Data11.Value == "0") m_CoatCheckData.OffsetUse = false;
                else m_CoatCheckData.OffsetUse = true;
                m_CoatCheckData.MoveMode = int.Parse(Data12.Value);
                m_CoatCheckData.WaitTime = Data13.Value;
                if (Data14.Value == "0") m_CoatCheckData.WaitTimeUse = false;
                else m_CoatCheckData.WaitTimeUse = true;
                m_CoatCheckData.valveOnDelayTime = Data15.Value;
                m_CoatCheckData.valveOffDelayTime = Data16.Value;
            }
            else
            {
                MessageBox.Show("[CoatingData.xml] file not found.", "Caution");
                return;
            }
        }

        /// <summary>
        /// Loads the existing file and overwrites the same sixteen elements, so the file must
        /// already contain all of them; no element is created.
        /// </summary>
        static private void CoatingDataFileWrite()
        {
            // ファイル名 CoatingData.xml
            string dataFilePath = appSystemFolderPath + "\\CoatingData.xml";
            if (System.IO.File.Exists(dataFilePath))
            {
                XDocument doc = XDocument.Load(dataFilePath);

                XElement param = doc.Element("CoatCheckSystemData");

                XElement Data1 = param.Element("Data1");
                XElement Data2 = param.Element("Data2");
                XElement Data3 = param.Element("Data3");
                XElement Data4 = param.Element("Data4");
                XElement Data5 = param.Element("Data5");
                XElement Data6 = param.Element("Data6");
                XElement Data7 = param.Element("Data7");
                XElement Data8 = param.Element("Data8");
                XElement Data9 = param.Element("Data9");
                XElement Data10 = param.Element("Data10");
                XElement Data11 = param.Element("Data11");
                XElement Data12 = param.Element("Data12");
                XElement Data13 = param.Element("Data13");
                XElement Data14 = param.Element("Data14");
                XElement Data15 = param.Element("Data15");
                XElement Data16 = param.Element("Data16");

                Data1.Value = m_CoatCheckData.Direction.ToString();
                Data2.Value = m_CoatCheckData.Angle.ToString();
                Data3.Value = m_CoatCheckData.Length;
                Data4.Value = m_CoatCheckData.StartX;
                Data5.Value = m_CoatCheckData.StartY;
                Data6.Value = m_CoatCheckData.Pitch;
                Data7.Value = m_CoatCheckData.BoardThick;
                Data8.Value = m_CoatCheckData.Height;
                Data9.Value = m_CoatCheckData.Speed;
                Data10.Value = m_CoatCheckData.Offset;
                // The flags go out as 0 or 1, matching the reader's rule that only 0 means false.
                if (m_CoatCheckData.OffsetUse == false) Data11.Value = "0";
                else Data11.Value = "1";
                Data12.Value = m_CoatCheckData.MoveMode.ToString();
                Data13.Value = m_CoatCheckData.WaitTime;
                if (m_CoatCheckData.WaitTimeUse == false) Data14.Value = "0";
                else Data14.Value = "1";
                Data15.Value = m_CoatCheckData.valveOnDelayTime;
                Data16.Value = m_CoatCheckData.valveOffDelayTime;

                // The whole document is saved back, so elements this method does not touch keep
                // their loaded content.
                doc.Save(dataFilePath);
            }
            else
            {
                MessageBox.Show("[CoatingData.xml] file not found.", "Caution");
                return;
            }
        }

        /// <summary>
        /// Writes every SystemData.xml section that the readers load, into the existing elements of
        /// the loaded document, and saves it once at the end.
        /// </summary>
        static private void SystemDataFileWrite()
        {
            int dataCnt;

            // ファイル名 SystemData.xml
            string dataFilePath = appSystemFolderPath + "\\SystemData.xml";
            if (System.IO.File.Exists(dataFilePath))
            {
                XDocument doc = XDocument.Load(dataFilePath);
                XElement element;

                //***********　Configuration

                XElement param = doc.Element("SystemData").Element("Configuration");

                XElement IniForm = param.Element("IniForm");
                element = IniForm.Element("Language");
                // SelectLanguage is saved as it was resolved, so a negative value in the file is
                // replaced by the choice made from the culture at load time.
                element.Value = m_Language.SelectLanguage.ToString();
                element = IniForm.Element("Data1");
                if (m_InitFormNoView == false) element.Value = "0";
                else element.Value = "1";

                //**************************************************************

                //***********　Ethernet

                XElement Ethernet = param.Element("Ethernet");

                //　MyIP接続設定自動設定
                XElement MyIpAuto = Ethernet.Element("PcIpAuto");

                //　Myインターネット IPアドレス
                XElement MyIp1 = Ethernet.Element("PcIp1");
                XElement MyIp2 = Ethernet.Element("PcIp2");
                XElement MyIp3 = Ethernet.Element("PcIp3");
                XElement MyIp4 = Ethernet.Element("PcIp4");

                // Flags are written as 0 or 1, which the reader turns back into the same bool.
                if (m_MyIpAutoSelect == false) MyIpAuto.Value = "0";
                else MyIpAuto.Value = "1";
                // Writes the octet array, not m_MyIpAddress; an address that changed only in the
                // joined string is not saved.
                MyIp1.Value = m_MyIp[0];
                MyIp2.Value = m_MyIp[1];
                MyIp3.Value = m_MyIp[2];
                MyIp4.Value = m_MyIp[3];

                //　MacIP接続設定自動設定
                XElement MacIpAuto = Ethernet.Element("MacIpAuto");

                //　Macインターネット IPアドレス
                XElement MacIp1 = Ethernet.Element("MacIp1");
                XElement MacIp2 = Ethernet.Element("MacIp2");
                XElement MacIp3 = Ethernet.Element("MacIp3");
                XElement MacIp4 = Ethernet.Element("MacIp4");

                if (m_MacIpAutoSelect == false) MacIpAuto.Value = "0";
                else MacIpAuto.Value = "1";
                MacIp1.Value = m_MacIp[0];
                MacIp2.Value = m_MacIp[1];
                MacIp3.Value = m_MacIp[2];
                MacIp4.Value = m_MacIp[3];

                // ポートNO
                XElement PortData = Ethernet.Element("DataPortNo");
                XElement PortStatus = Ethernet.Element("StatusPortNo");
                XElement PortControl = Ethernet.Element("ControlPortNo");
                XElement PortCommand = Ethernet.Element("CommandPortNo");

                // Written in the same index order that the reader uses: data, status, control,
                // command.
                PortData.Value = m_PortNo[0];
                PortStatus.Value = m_PortNo[1];
                PortControl.Value = m_PortNo[2];
                PortCommand.Value = m_PortNo[3];

                //TCP/IPデータ送信ディレイ
                Ethernet.Element("TcpDataSendDelay").Value = m_TcpDataSendDelay;

                //TCP/IPデータ送信改行CR
                XElement TcpDataSendCr = Ethernet.Element("TcpDataSendCr");
                if (m_TcpDataSendCr == false)
                    TcpDataSendCr.Value = "0";
                else
                    TcpDataSendCr.Value = "1";

                //TCP/IPデータ送信改行LF
                XElement TcpDataSendLf = Ethernet.Element("TcpDataSendLf");
                if (m_TcpDataSendLf == false)
                    TcpDataSendLf.Value = "0";
                else
                    TcpDataSendLf.Value = "1";

                //***********　Other

                XElement Other = param.Element("Other");
                element = Other.Element("Data1");
                if (m_DemoModeView == false) element.Value = "0";
                else element.Value = "1";

                //***********　SelectMachineType

                XElement SelectMachineType = doc.Element("SystemData").Element("SelectMachineType");
                element = SelectMachineType.Element("No");
                // Saved as the plain integer text that SystemDataFileMachineTypeNoRead parses on
                // the next load.
                element.Value = m_SelectMachineType.ToString();

                //***********　MachineData

                dataCnt = 0;
                // Values are written in the order of the existing Data elements, and the
                // m_MachineData index follows that order. Slots 11 to 13, set by
                // ParameterUsedChange, go to the twelfth to fourteenth Data elements when the file
                // has that many.
                foreach (var item in doc.Element("SystemData").Elements("MachineData").Elements("Data"))
                {
                    // More Data elements than machinDataMax would run past the array and throw
                    // before the save.
                    item.Value = m_MachineData[dataCnt++].ToString();
                }

                //***********　BarCode

                XElement BarCode = doc.Element("SystemData").Element("BarCode");
                BarCode.Element("Folder").Value = m_BarcodeSearchFolder;
                BarCode.Element("No").Value = m_Barcode;

                // Nothing reaches the file unless every element above was found; a missing one
                // throws first.
                doc.Save(dataFilePath);
            }
            else
            {
                MessageBox.Show("[SystemData.xml] file not found.", "Caution");
                return;
            }
        }

        static private void ParameterDataFileWrite()
        {
            // ファイル名 ParameterData.xml
            int dataCnt;
            string mchData = "";

            string dataFilePath = appSystemFolderPath + "\\ParameterData.xml";
            if (System.IO.File.Exists(dataFilePath))
            {
                dataCnt = 0;
                XDocument doc = XDocument.Load(dataFilePath);

                XElement param = doc.Element("ParamData");

                // Same two-pass layout as the reader: row 0 goes to the elements ending in 1 and
                // row 1 to those ending in 2.
                for (int se = 1; se <= 2; se++)
                {
                    dataCnt = 0;
                    mchData = "TempData" + se.ToString();
                    XElement TempData1 = param.Element(mchData).Element("Max");
                    TempData1.Value = m_ParamTempMax[se - 1];
                    // Each existing Data element receives the entry at the same position, which
                    // was filled from that element at load time; no element is added or removed.
                    foreach (var item in param.Elements(mchData).Elements("Data"))
                    {
                        item.Value = m_EachTypeParamTempData[se - 1, dataCnt];
                        dataCnt++;
                    }

                    dataCnt = 0;
                    mchData = "MachineData" + se.ToString();
                    XElement MachineData = param.Element(mchData).Element("Max");
                    MachineData.Value = m_ParamMachineMax[se - 1];
                    foreach (var item in param.Elements(mchData).Elements("Data"))
                    {
                        item.Value = m_EachTypeParamMachineData[se - 1, dataCnt];
                        dataCnt++;
                    }

                    dataCnt = 0;
                    mchData = "ServoData" + se.ToString();
                    XElement ServoData = param.Element(mchData).Element("Max");
                    ServoData.Value = m_ParamServoMax[se - 1];
                    foreach (var item in param.Elements(mchData).Elements("Data"))
                    {
                        item.Value = m_EachTypeParamServoData[se - 1, dataCnt];
                        dataCnt++;
                    }
                    // The document is saved at the end of each machine-type pass, so the file is
                    // written twice, and the second save holds both types.
                    doc.Save(dataFilePath);
                }
            }
            else
            {
                // When the file is missing, nothing is written and the EachType arrays keep the
                // unsaved values.
                MessageBox.Show("[ParameterData.xml] file not found.", "Caution");
                return;
            }
        }

    }
}
