/*
 * Holds the data shapes and size limits shared across the program: localized text tables, a device
 * status record, coating-check settings, and constants that size the arrays. The language tables
 * are nested. LanguageDefine holds a two-dimensional grid of per-form text sets and per-parameter
 * text sets. ZAxisEvacuationModeForm reads Form[28, SelectLanguage] and copies its Button, Label
 * and Msg arrays into arrays of languageElementMax entries. The structs carry no logic, and their
 * array fields stay null until other code allocates them.
 */
using Microsoft.VisualBasic;
using System.CodeDom.Compiler;
using System.Data.OleDb;
using System.IO.Ports;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Windows.Forms;

namespace DorlaLor {
    /// <summary>
    /// SelectLanguage is used as the second index of Form, so it must lie within that dimension or
    /// lookups throw IndexOutOfRangeException.
    /// </summary>
    public struct LanguageDefine
        {
            /// <summary>
            /// ユーザの現在選択している言語
            /// </summary>
            public int SelectLanguage;
            /// <summary>
            ///  言語コード
            /// </summary>
            public string[] LCode;
            /// <summary>
            /// 一般Messageの基本言語
            /// </summary>
            public string[,] SourceMes;
            /// <summary>
            /// フォーム別の各言語設定情報
            /// </summary>
            public LanguageFormDefine[,] Form;
            /// <summary>
            /// パラメータの各言語設定情報
            /// </summary>
            public LanguageParamDefine[,] Param;
        }
        /// <summary>
        /// One form's text, indexed by element number; entries may contain "&lt;LF&gt;" markers
        /// that forms turn into CRLF line breaks, and ZAxisEvacuationModeForm uses Label[99] as its
        /// window title.
        /// </summary>
        public struct LanguageFormDefine
        {
            /// <summary>
            /// ボタンの文字
            /// </summary>
            public string[] Button;
            /// <summary>
            /// ラベルの文字
            /// </summary>
            public string[] Label;
            /// <summary>
            /// メッセージ文
            /// </summary>
            public string[] Msg;
        }
        /// <summary>
        /// Four parallel arrays per parameter group (name, unit, range, data type), all strings, so
        /// the same index in each array describes one parameter.
        /// </summary>
        public struct LanguageParamDefine
        {
            /// <summary>
            /// Temp Parameterの名称
            /// </summary>
            public string[] Temp;
            /// <summary>
            /// Temp Parameterの単位
            /// </summary>
            public string[] TempUnit;
            /// <summary>
            /// Temp Parameterの範囲
            /// </summary>
            public string[] TempRange;
            /// <summary>
            /// Temp Parameterのデータ型
            /// </summary>
            public string[] TempDataType;
            /// <summary>
            /// Machine Parameterの名称
            /// </summary>
            public string[] Machine;
            /// <summary>
            /// Machine Parameterの単位
            /// </summary>
            public string[] MachineUnit;
            /// <summary>
            /// Machine Parameterの範囲
            /// </summary>
            public string[] MachineRange;
            /// <summary>
            /// Machine Parameterのデータ型
            /// </summary>
            public string[] MachineDataType;
            /// <summary>
            /// Servo Parameterの名称
            /// </summary>
            public string[] Servo;
            /// <summary>
            /// Servo Parameterの単位
            /// </summary>
            public string[] ServoUnit;
            /// <summary>
            /// Servo Parameterの範囲
            /// </summary>
            public string[] ServoRange;
            /// <summary>
            /// Servo Parameterの型
            /// </summary>
            public string[] ServoDataType;
        }

        /// <summary>
        /// Current and set values are kept as strings, paired with bool flags for the matching
        /// condition.
        /// </summary>
        public struct MdlDataDefine
        {
            public bool RegisterOk;
            public int Remote;
            public bool AirPressOk;
            public string TankTempCurrent;
            public string TankTempSet;
            public bool TankTempOk;
            public string HeadTempCurrent;
            public string HeadTempSet;
            public bool HeadTempOk;
            public string TankRemainCurrent;
            public string TankRemainSet;
            public string Tank2RemainCurrent;
            public string Tank2RemainSet;
            public bool TankRemainOk;
            public string WasteLiquidCurrent;
            public string WasteLiquidSet;
            public bool WasteLiquidOk;
        }

        /// <summary>
        /// Numeric settings are held as strings, and OffsetUse and WaitTimeUse are flags that pair
        /// with Offset and WaitTime.
        /// </summary>
        public struct coatCheckDataDefine
        {
            public int MoveMode;
            public int Direction;
            public int Angle; // 2-Direction時の角度
            public string Length;
            public string StartX;
            public string StartY;
            public string Pitch;
            public string BoardThick;
            public string Height;
            public string Speed;
            public string Offset;
            public bool OffsetUse;
            public string WaitTime;
            public bool WaitTimeUse;
            public string valveOnDelayTime;
            public string valveOffDelayTime;

        }
    internal static class define
    {
        public const string fwVersion = "104";
        public const string fwVersion2 = "090";
        public const string userPassword = "<USER_PASSWORD>";
        public const string password = "<PASSWORD>";

        /// <summary>
        /// Upper bound of the language dimension.
        /// </summary>
        public const int languageMax = 8;
        public const int languageFormMax = 35;
        /// <summary>
        /// Length given to each form's Button, Label and Msg arrays, so index 99 is the last usable
        /// element.
        /// </summary>
        public const int languageElementMax = 100;
        public const int languageParamMax = 100;
        public const int machineMax = 16;
        public const int machinDataMax = 64;

        public const int coatDataItemMax = 40;
        public const int coatDataSubItemMax = 5;
        public const int coatDataLineMax = 1024;
        // IP Address字数
        public const int ipAddMax = 8;

        public const int tcpReceiveCharMax = 256;
    }
    }
