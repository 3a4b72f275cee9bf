/*
 * Saves the editing state either as one XML document or as a folder holding that XML, a G-code
 * program and, optionally, a barcode text file. The XML is built from six child elements under a
 * "SavedData" root: the assembly version, user and mode flags, coating conditions, boards,
 * prohibited areas and the raw grid rows. The G-code path reads the grid through the form's
 * corrected cell strings and converts each row with one of two converters. The static Z-axis
 * evacuation flag decides which converter is used. Both paths read the form given to the
 * constructor, plus static settings classes, at the moment a save method is called, so nothing is
 * cached between saves.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;

namespace DorlaLor
{
    /// <summary>
    /// Holds only a form reference and a path. Every public save method rebuilds its output from
    /// the form's current data, so calling the same method twice writes whatever the form holds at
    /// each call.
    /// </summary>
    class Saver
    {
        /// <summary>
        /// データグリッドビューへの参照を持つ
        /// </summary>
        WorkingDataForm _workingDataForm;

        /// <summary>
        /// ファイルパス
        /// </summary>
        string _filePath;
              

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="workingDataForm">作業データフォーム</param>
        /// <param name="filePath">ファイルパス</param>
        public Saver(WorkingDataForm workingDataForm,string filePath)
        {
            // Both values are stored without checks. A null or invalid path only fails when a save
            // method runs.
            _filePath = filePath;
            _workingDataForm = workingDataForm;
        }

        /// <summary>
        /// XML形式で保存
        /// </summary>
        public void SaveXML()
        {
            // Children are added in this order: Version, userAndModeInfo, coatingCondition,
            // boards, prohibitedAreas, workingData. Numeric values passed to SetElementValue are
            // written by LINQ to XML in culture-independent form.
            XDocument doc = new XDocument(new XElement("SavedData"));
            doc.Root.Add(ConvertVersionInfoToXML());
            doc.Root.Add(ConvertUserAndModeInfoToXML());
            doc.Root.Add(ConvertCoatingConditionToXML());
            doc.Root.Add(ConvertBoardsToXML());
            doc.Root.Add(ConvertProhibitedAreasToXML());
            doc.Root.Add(ConvertWorkingDataToXML());
            
            // XDocument.Save creates the file or overwrites an existing one at the path given to
            // the constructor.
            doc.Save(_filePath);
        }

        /// <summary>
        /// XML形式で保存
        /// </summary>
        private void SaveXML(string filePath)
        {
            // Same content as the public SaveXML, but the target path is supplied by the caller.
            // SaveGcode uses it to place editData.xml inside the output folder.
            XDocument doc = new XDocument(new XElement("SavedData"));
            doc.Root.Add(ConvertVersionInfoToXML());
            doc.Root.Add(ConvertUserAndModeInfoToXML());
            doc.Root.Add(ConvertCoatingConditionToXML());
            doc.Root.Add(ConvertBoardsToXML());
            doc.Root.Add(ConvertProhibitedAreasToXML());
            doc.Root.Add(ConvertWorkingDataToXML());
            
            doc.Save(filePath);
        }


        /// <summary>
        /// ワークリストをXML要素に変換
        /// </summary>
        /// <returns>XMLに変換したワークリスト</returns>
        private XElement ConvertBoardsToXML()
        {
            // With no boards this returns an empty "boards" element rather than null, so the root
            // still gets a child.
            XElement boards = new XElement("boards");

            //各ワークの情報を登録
            foreach (Board board in _workingDataForm.Boards)
            {
                // One "board" element per board, in list order. SetElementValue with a null value
                // adds no child, so a board whose Name is null has no "name" element.
                XElement boardElement = new XElement("board");
                boardElement.SetElementValue("name", board.Name);
                boardElement.SetElementValue("boardX", board.BoardX);
                boardElement.SetElementValue("boardY", board.BoardY);
                boardElement.SetElementValue("boardZ", board.BoardZ);
                boardElement.SetElementValue("blankX", board.BlankX);
                boardElement.SetElementValue("blankY", board.BlankY);
                boardElement.SetElementValue("boardSetX", board.BoardSetX);
                boardElement.SetElementValue("boardSetY", board.BoardSetY);
                // The image is stored as whatever text SerializeImage returns, as the text content
                // of "boardImage".
                boardElement.SetElementValue("boardImage", board.SerializeImage());

                boards.Add(boardElement);
            }
            return boards;
        }

        /// <summary>
        /// 禁止エリア情報リストをXML要素に変換
        /// </summary>
        /// <returns>XMLに変換した禁止エリア情報リスト</returns>
        private XElement ConvertProhibitedAreasToXML()
        {
            // Each area is saved as its two corner points split into four numbers. An empty list
            // still yields an empty "prohibitedAreas" element.
            XElement prohibitedAreas = new XElement("prohibitedAreas");

            //各禁止エリア情報を登録
            foreach (ProhibitedArea area in _workingDataForm.ProhibitedAreas)
            {
                XElement prohibitedArea = new XElement("prohibitedArea");

                // The corners are read once into locals so the X and Y of each point come from the
                // same PointF value.
                PointF smallXSmallY = area.SmallXSmallY;
                PointF largeXLargeY = area.LargeXLargeY;

                prohibitedArea.SetElementValue("smallX", smallXSmallY.X);
                prohibitedArea.SetElementValue("smallY", smallXSmallY.Y);
                prohibitedArea.SetElementValue("largeX", largeXLargeY.X);
                prohibitedArea.SetElementValue("largeY", largeXLargeY.Y);

                prohibitedAreas.Add(prohibitedArea);
            }
            return prohibitedAreas;
        }
        
        /// <summary>
        /// データグリッドビューの値をXML要素に変換
        /// </summary>
        /// <returns>XMLに変換した値</returns>
        private XElement ConvertWorkingDataToXML()
        {
            XElement workingData = new XElement("workingData");
            // This writes the grid's raw cell Values, not the corrected strings that the G-code
            // path uses through GetCorrectDataString. Every row the grid reports in RowCount is
            // written.
            DataGridView dgv = _workingDataForm.WorkingDataTableRef();

            for (int i = 0; i < dgv.RowCount; i++)
            {
                StringBuilder dataRecord = new StringBuilder();
                for (int j = 0; j < dgv.ColumnCount; j++)
                {
                    // A null cell becomes an empty field. For example, cells "G01", null and 5
                    // give the record "G01,,5". Cell text is joined without quoting or escaping.
                    dataRecord.Append(dgv[j, i].Value?.ToString() ?? "");
                    // The comma goes only between columns, so a record never ends with a comma. A
                    // one-column grid gives records with no commas.
                    if (j != dgv.ColumnCount - 1) { dataRecord.Append(","); }
                }
                // Each grid row becomes one "data" element, in row order.
                XElement elm = new XElement("data", dataRecord.ToString());
                workingData.Add(elm);
            }

            return workingData;
        }

        /// <summary>
        /// 塗布条件要素をXMLに変換
        /// </summary>
        /// <returns>XMLに変換した値</returns>
        private XElement ConvertCoatingConditionToXML()
        {
            // All values come from the static CoatingCondition class, so this saves the global
            // settings in effect at save time, not anything held by the form.
            XElement coatingCondition = new XElement("coatingCondition");

            coatingCondition.SetElementValue("initialSpeed", CoatingCondition.InitialSpeed);
            coatingCondition.SetElementValue("frontDeviation", CoatingCondition.FrontDeviation);
            coatingCondition.SetElementValue("backDeviation", CoatingCondition.BackDeviation);
            coatingCondition.SetElementValue("acceleration", CoatingCondition.Acceleration);
            // The element name "nozuleType" is spelled exactly as written here, and the saved file
            // uses this spelling.
            coatingCondition.SetElementValue("nozuleType", CoatingCondition.NozuleType);
            coatingCondition.SetElementValue("coatingLengthMin", CoatingCondition.CoatingLengthMin);
            coatingCondition.SetElementValue("coatingWidth", CoatingCondition.CoatingWidth);
            coatingCondition.SetElementValue("coatingHeight", CoatingCondition.CoatingHeight);
            coatingCondition.SetElementValue("onTimer", CoatingCondition.ONTimer);
            coatingCondition.SetElementValue("offTimer", CoatingCondition.OFFTimer);

            return coatingCondition;
        }

        /// <summary>
        /// ユーザーとモードの情報要素をXMLに変換
        /// </summary>
        /// <returns>XMLに変換した値</returns>
        private XElement ConvertUserAndModeInfoToXML()
        {
            XElement userAndModeInfo = new XElement("userAndModeInfo");

            // The flags are written with bool.ToString, so the text is "True" or "False".
            userAndModeInfo.SetElementValue("engineerUser", EditMainForm.IsEngineerUser.ToString());
            userAndModeInfo.SetElementValue("zEvacuationModeON", ZAxisEvacuationModeForm.ZAxisEvacuationModeON.ToString());

            return userAndModeInfo;
        }

        /// <summary>
        /// バージョン情報要素をXMLに変換
        /// </summary>
        /// <returns>XMLに変換した値</returns>
        private XElement ConvertVersionInfoToXML()
        {
            //現在のバージョンを取得する
            string version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();

            return new XElement("Version", version);
        }

        
        /// <summary>
        /// GCode形式で保存
        /// </summary>
        public void SaveGcode()
        {
            // CreateDirectory does nothing if the folder already exists, so saving again into the
            // same folder overwrites its files.
            System.IO.Directory.CreateDirectory(_filePath);
            // The XML is written before the G-code is built. If building the G-code throws, for
            // example because a numeric cell does not parse, editData.xml is already on disk and
            // workData.gcd is not.
            SaveXML(_filePath + "\\editData.xml");
            // WriteAllLines puts the platform line ending between list entries. Breaks inside one
            // entry are bare "\n", because the converters join multi-line blocks that way.
            System.IO.File.WriteAllLines(_filePath + "\\workData.gcd", CreateGcodeSource());
        }

        /// <summary>
        /// GCode形式で保存
        /// </summary>
        /// <param name="barcode">プロダクトバーコード</param>
        public void SaveGcode(string barcode)
        {
            System.IO.Directory.CreateDirectory(_filePath);
            SaveXML(_filePath + "\\editData.xml");
            System.IO.File.WriteAllLines(_filePath + "\\workData.gcd", CreateGcodeSource());
            // The barcode string is written exactly as given, with no header or separator, and
            // replaces any existing barcode.csv.
            System.IO.File.WriteAllText(_filePath + "\\barcode.csv", barcode);
        }

        /// <summary>
        /// GCodeファイル用のソースを作る
        /// </summary>
        private IEnumerable<string> CreateGcodeSource()
        {
            // Builds the program as a list of strings: an opening "%", an "H" line carrying the
            // acceleration setting, one entry per converted row, and a closing "%".
            DataGridView dgv = _workingDataForm.WorkingDataTableRef();

            List<string> gcodeSource = new List<string>();
            gcodeSource.Add("%");
            // The acceleration value is written with its default ToString formatting. For example,
            // 1500 gives "H1500".
            gcodeSource.Add(String.Format("H{0}", CoatingCondition.Acceleration));
            for (int i = 0; i < dgv.RowCount; i++)
            {
                // Cells are read through GetCorrectDataString with the column index first and the
                // row index second, the same order as the grid indexer.
                string[] row = new string[dgv.ColumnCount];
                for (int j = 0; j < dgv.ColumnCount; j++)
                {
                    row[j] = _workingDataForm.GetCorrectDataString(j, i);
                }
                // The evacuation flag is read again for each row. A row whose code matches no case
                // in the chosen converter adds an empty string, which becomes a blank line in the
                // file.
                gcodeSource.Add(ZAxisEvacuationModeForm.ZAxisEvacuationModeON ? ConvertToGcodeForZAxisEvacuationMode(row) : ConvertToGcode(row));
                // The M30 row is converted and added first, then the loop stops. Rows after the
                // first M30 are never written, and the closing "%" follows directly.
                if (row[WorkingDataForm.CodeColNum] == "M30") break;
            }
            gcodeSource.Add("%");
            return gcodeSource;
        }

        /// <summary>
        /// 1行のデータ列をGCodeに変換
        /// </summary>
        /// <param name="data">行データ</param>
        /// <returns>GCode</returns>
        private string ConvertToGcode(string[] data)
        {
            // Picks a template from the code cell and fills it with the row's cell strings, copied
            // verbatim except where a value is computed. Unmatched codes return "".
            string gcode = "";
            switch (data[WorkingDataForm.CodeColNum])
            {
                case ("G100"):
                    {
                        // double.Parse uses the current culture and throws on an empty or
                        // non-numeric cell. That exception stops the whole G-code save.
                        double sx = double.Parse(data[WorkingDataForm.SXColNum]);
                        double sy = double.Parse(data[WorkingDataForm.SYColNum]);
                        double ex = double.Parse(data[WorkingDataForm.EXColNum]);
                        double ey = double.Parse(data[WorkingDataForm.EYColNum]);
                        double speed = double.Parse(data[WorkingDataForm.SpeedColNum]);
                        // The approach distance is computed from the speed cell divided by 60. For
                        // example, F600 passes 10 to CalcSCADistance.
                        double ascDistanceShort = CoatingCondition.CalcSCADistance(speed / 60);
                        double x, y;
                        // The distance is split into X and Y parts with CalcAngle, using the cos
                        // and sin selectors and the start-to-end vector (ex - sx, ey - sy).
                        x = ascDistanceShort * WorkingDataForm.CalcAngle(WorkingDataForm.Function.cos, ex - sx, ey - sy);
                        y = ascDistanceShort * WorkingDataForm.CalcAngle(WorkingDataForm.Function.sin, ex - sx, ey - sy);
                        // The lead-in point is the start point minus that offset, rounded to one
                        // decimal in the current culture. For example, start (10, 20), end (30,
                        // 20), distance 2, with CalcAngle giving cos 1 and sin 0, gives lead-in
                        // "8.0" and "20.0".
                        string sxForG01 = (sx - x).ToString("f1");
                        string syForG01 = (sy - y).ToString("f1");

                        // First a linear move to the lead-in point at the start Z and feed. Then
                        // the G100 line carries the start point as X/Y and the end point as U/V,
                        // copied as entered.
                        gcode =
                        "G01 X" + sxForG01 + " Y" + syForG01 + " Z" + data[WorkingDataForm.SZColNum] + " F" + data[WorkingDataForm.SpeedColNum] + "\n";
                        gcode +=
                        "G100 X" + data[WorkingDataForm.SXColNum]
                        + " Y" + data[WorkingDataForm.SYColNum]
                        + " U" + data[WorkingDataForm.EXColNum]
                        + " V" + data[WorkingDataForm.EYColNum]
                        + " F" + data[WorkingDataForm.SpeedColNum];
                        break;
                    }
                    
                // Moves to the start point with its Z, then makes a linear move to the end point.
                // The second line ends with a space before the P/Q timer words.
                case ("G01+"):
                    {
                        gcode =
                        "G01 X" + data[WorkingDataForm.SXColNum]
                        + " Y" + data[WorkingDataForm.SYColNum]
                        + " Z" + data[WorkingDataForm.SZColNum]
                        + " F" + data[WorkingDataForm.SpeedColNum] + "\n";
                        gcode +=
                        "G01 X" + data[WorkingDataForm.EXColNum]
                        + " Y" + data[WorkingDataForm.EYColNum]
                        + " F" + data[WorkingDataForm.SpeedColNum] + " ";
                        // The timers are divided by 1000.0 and given three decimals. For example,
                        // ONTimer 250 becomes "P0.250" and OFFTimer 1500 becomes "Q1.500".
                        gcode +=
                        "P" + (CoatingCondition.ONTimer / 1000.0).ToString("f3")
                        + " Q" + (CoatingCondition.OFFTimer / 1000.0).ToString("f3");
                        break;
                    }
                case ("G01"):
                    {
                        // A plain G01 uses only the end-point columns and the speed. The start
                        // columns are not read.
                        gcode =
                        "G01 X" + data[WorkingDataForm.EXColNum]
                        + " Y" + data[WorkingDataForm.EYColNum]
                        + " Z" + data[WorkingDataForm.EZColNum]
                        + " F" + data[WorkingDataForm.SpeedColNum];
                        break;
                    }
                case ("G00"):
                    {
                        // G00 carries no feed word, only the end X, Y and Z.
                        gcode =
                        "G00 X" + data[WorkingDataForm.EXColNum]
                        + " Y" + data[WorkingDataForm.EYColNum]
                        + " Z" + data[WorkingDataForm.EZColNum];
                        break;
                    }
                case ("G00C"):
                    {
                        // Only the theta column is emitted, as a C-axis rapid move.
                        gcode =
                        "G00 C" + data[WorkingDataForm.ThetaColNum];
                        break;
                    }
                // The "+" arc variants wrap the arc in M08 before and M09 after. The non-"+"
                // variants below emit the same moves without those two lines.
                case ("G17+ G02"):
                    {
                        string[] vector = GetVectorForG17(data);
                        gcode =
                        "G01 X" + data[WorkingDataForm.SXColNum]
                        + " Y" + data[WorkingDataForm.SYColNum]
                        + " Z" + data[WorkingDataForm.SZColNum]
                        + " F" + data[WorkingDataForm.SpeedColNum] + "\n";
                        gcode += "M08\n";
                        // The arc lists X, Y, I, J and then Z, so the end Z cell is emitted on the
                        // arc line, not on a separate move.
                        gcode +=
                        "G17 G02 X" + data[WorkingDataForm.EXColNum]
                        + " Y" + data[WorkingDataForm.EYColNum]
                        + " I" + vector[0]
                        + " J" + vector[1]
                        + " Z" + data[WorkingDataForm.EZColNum]
                        + " F" + data[WorkingDataForm.SpeedColNum] + "\n";
                        gcode += "M09";
                        break;
                    }
                case ("G17+ G03"):
                    {
                        string[] vector = GetVectorForG17(data);
                        gcode =
                        "G01 X" + data[WorkingDataForm.SXColNum]
                        + " Y" + data[WorkingDataForm.SYColNum]
                        + " Z" + data[WorkingDataForm.SZColNum]
                        + " F" + data[WorkingDataForm.SpeedColNum] + "\n";
                        gcode += "M08\n";
                        gcode +=
                        "G17 G03 X" + data[WorkingDataForm.EXColNum]
                        + " Y" + data[WorkingDataForm.EYColNum]
                        + " I" + vector[0]
                        + " J" + vector[1]
                        + " Z" + data[WorkingDataForm.EZColNum]
                        + " F" + data[WorkingDataForm.SpeedColNum] + "\n";
                        gcode += "M09";
                        break;
                    }
                case ("G04+"):
                    {
                        // Moves to the end point, not the start, then wraps a dwell of the time
                        // cell in M08 and M09.
                        gcode =
                        "G01 X" + data[WorkingDataForm.EXColNum]
                        + " Y" + data[WorkingDataForm.EYColNum]
                        + " Z" + data[WorkingDataForm.EZColNum]
                        + " F" + data[WorkingDataForm.SpeedColNum] + "\n";
                        gcode += "M08\n";
                        gcode +=
                        "G04 P" + data[WorkingDataForm.TimeColNum] + "\n";
                        gcode += "M09";
                        break;
                    }
                case ("G17 G02"):
                    {
                        string[] vector = GetVectorForG17(data);
                        gcode =
                        "G01 X" + data[WorkingDataForm.SXColNum]
                        + " Y" + data[WorkingDataForm.SYColNum]
                        + " Z" + data[WorkingDataForm.SZColNum]
                        + " F" + data[WorkingDataForm.SpeedColNum] + "\n";
                        gcode +=
                        "G17 G02 X" + data[WorkingDataForm.EXColNum]
                        + " Y" + data[WorkingDataForm.EYColNum]
                        + " I" + vector[0]
                        + " J" + vector[1]
                        + " Z" + data[WorkingDataForm.EZColNum]
                        + " F" + data[WorkingDataForm.SpeedColNum];
                        break;
                    }
                case ("G17 G03"):
                    {
                        string[] vector = GetVectorForG17(data);
                        gcode =
                        "G01 X" + data[WorkingDataForm.SXColNum]
                        + " Y" + data[WorkingDataForm.SYColNum]
                        + " Z" + data[WorkingDataForm.SZColNum]
                        + " F" + data[WorkingDataForm.SpeedColNum] + "\n";
                        gcode +=
                        "G17 G03 X" + data[WorkingDataForm.EXColNum]
                        + " Y" + data[WorkingDataForm.EYColNum]
                        + " I" + vector[0]
                        + " J" + vector[1]
                        + " Z" + data[WorkingDataForm.EZColNum]
                        + " F" + data[WorkingDataForm.SpeedColNum];
                        break;
                    }
                case ("G18 G02"):
                    {
                        string[] vector = GetVectorForG18(data);
                        gcode =
                        "G01 X" + data[WorkingDataForm.SXColNum]
                        + " Y" + data[WorkingDataForm.SYColNum]
                        + " Z" + data[WorkingDataForm.SZColNum]
                        + " F" + data[WorkingDataForm.SpeedColNum] + "\n";
                        gcode +=
                        "G18 G02 X" + data[WorkingDataForm.EXColNum]
                        + " Z" + data[WorkingDataForm.EZColNum]
                        + " I" + vector[0]
                        + " K" + vector[1]
                        + " Y" + data[WorkingDataForm.EYColNum]
                        + " F" + data[WorkingDataForm.SpeedColNum];
                        break;
                    }
                case ("G18 G03"):
                    {
                        string[] vector = GetVectorForG18(data);
                        gcode =
                        "G01 X" + data[WorkingDataForm.SXColNum]
                        + " Y" + data[WorkingDataForm.SYColNum]
                        + " Z" + data[WorkingDataForm.SZColNum]
                        + " F" + data[WorkingDataForm.SpeedColNum] + "\n";
                        gcode +=
                        "G18 G03 X" + data[WorkingDataForm.EXColNum]
                        + " Z" + data[WorkingDataForm.EZColNum]
                        + " I" + vector[0]
                        + " K" + vector[1]
                        + " Y" + data[WorkingDataForm.EYColNum]
                        + " F" + data[WorkingDataForm.SpeedColNum];
                        break;
                    }
                case ("G19 G02"):
                    {
                        // The YZ-plane arc uses J and K from GetVectorForG19. The end X is listed
                        // after the centre offsets.
                        string[] vector = GetVectorForG19(data);
                        gcode =
                        "G01 X" + data[WorkingDataForm.SXColNum]
                        + " Y" + data[WorkingDataForm.SYColNum]
                        + " Z" + data[WorkingDataForm.SZColNum]
                        + " F" + data[WorkingDataForm.SpeedColNum] + "\n";
                        gcode +=
                        "G19 G02 Y" + data[WorkingDataForm.EYColNum]
                        + " Z" + data[WorkingDataForm.EZColNum]
                        + " J" + vector[0]
                        + " K" + vector[1]
                        + " X" + data[WorkingDataForm.EXColNum]
                        + " F" + data[WorkingDataForm.SpeedColNum];
                        break;
                    }
                case ("G19 G03"):
                    {
                        string[] vector = GetVectorForG19(data);
                        gcode =
                        "G01 X" + data[WorkingDataForm.SXColNum]
                        + " Y" + data[WorkingDataForm.SYColNum]
                        + " Z" + data[WorkingDataForm.SZColNum]
                        + " F" + data[WorkingDataForm.SpeedColNum] + "\n";
                        gcode +=
                        "G19 G03 Y" + data[WorkingDataForm.EYColNum]
                        + " Z" + data[WorkingDataForm.EZColNum]
                        + " J" + vector[0]
                        + " K" + vector[1]
                        + " X" + data[WorkingDataForm.EXColNum]
                        + " F" + data[WorkingDataForm.SpeedColNum];
                        break;
                    }
                case ("G04"):
                    {
                        // The time cell is copied as the P word without parsing or scaling, unlike
                        // the P timer in G01+, which is divided by 1000.
                        gcode =
                        "G04 P" + data[WorkingDataForm.TimeColNum];
                        break;
                    }
                case ("M08"):
                    {
                        // M08, M09 and M30 rows ignore every other cell and emit only the code
                        // itself.
                        gcode = "M08";
                        break;
                    }
                case ("M09"):
                    {
                        gcode = "M09";
                        break;
                    }
                case ("M30"):
                    {
                        gcode = "M30";
                        break;
                    }
            }

            return gcode;
        }


        /// <summary>
        /// Z軸退避モードに対応した、1行のデータ列をGCodeに変換
        /// </summary>
        /// <param name="data">行データ</param>
        /// <returns>GCode</returns>
        private string ConvertToGcodeForZAxisEvacuationMode(string[] data)
        {
            // Produces the same codes as ConvertToGcode, but every XY approach travels without a Z
            // word. A separate "G00 Z" then lowers the head to the start Z. Coating blocks end
            // with a rapid lift to MachineCondition.MZUpperLim.
            string gcode = "";
            switch (data[WorkingDataForm.CodeColNum])
            {
                case ("G100"):
                    {
                        double sx = double.Parse(data[WorkingDataForm.SXColNum]);
                        double sy = double.Parse(data[WorkingDataForm.SYColNum]);
                        double ex = double.Parse(data[WorkingDataForm.EXColNum]);
                        double ey = double.Parse(data[WorkingDataForm.EYColNum]);
                        double speed = double.Parse(data[WorkingDataForm.SpeedColNum]);
                        double ascDistanceShort = CoatingCondition.CalcSCADistance(speed / 60);
                        double x, y;
                        x = ascDistanceShort * WorkingDataForm.CalcAngle(WorkingDataForm.Function.cos, ex - sx, ey - sy);
                        y = ascDistanceShort * WorkingDataForm.CalcAngle(WorkingDataForm.Function.sin, ex - sx, ey - sy);
                        string sxForG01 = (sx - x).ToString("f1");
                        string syForG01 = (sy - y).ToString("f1");

                        // The lead-in move has no Z word, so it runs at whatever height the
                        // previous block left. The descent to the start Z is a separate rapid
                        // line.
                        gcode =
                        "G01 X" + sxForG01
                        + " Y" + syForG01
                        + " F" + data[WorkingDataForm.SpeedColNum] + "\n";
                        gcode +=
                        "G00 Z" + data[WorkingDataForm.SZColNum] + "\n";
                        gcode +=
                        "G100 X" + data[WorkingDataForm.SXColNum]
                        + " Y" + data[WorkingDataForm.SYColNum]
                        + " U" + data[WorkingDataForm.EXColNum]
                        + " V" + data[WorkingDataForm.EYColNum]
                        + " F" + data[WorkingDataForm.SpeedColNum] + "\n";
                        // The lift height is formatted to one decimal. For example, an MZUpperLim
                        // of 50 gives "G00 Z50.0".
                        gcode +=
                        "G00 Z" + MachineCondition.MZUpperLim.ToString("f1");
                        break;
                    }

                case ("G01+"):
                    {
                        gcode =
                        "G01 X" + data[WorkingDataForm.SXColNum]
                        + " Y" + data[WorkingDataForm.SYColNum]
                        + " F" + data[WorkingDataForm.SpeedColNum] + "\n";
                        gcode +=
                        "G00 Z" + data[WorkingDataForm.SZColNum] + "\n";
                        // Unlike the normal converter, the coating move here also carries the end
                        // Z cell. A trailing "\n" follows the timers because the lift line comes
                        // after it.
                        gcode +=
                        "G01 X" + data[WorkingDataForm.EXColNum]
                        + " Y" + data[WorkingDataForm.EYColNum]
                        + " Z" + data[WorkingDataForm.EZColNum]
                        + " F" + data[WorkingDataForm.SpeedColNum] + " ";
                        gcode +=
                        "P" + (CoatingCondition.ONTimer / 1000.0).ToString("f3")
                        + " Q" + (CoatingCondition.OFFTimer / 1000.0).ToString("f3") + "\n";
                        gcode +=
                        "G00 Z" + MachineCondition.MZUpperLim.ToString("f1");
                        break;
                    }
                case ("G01"):
                    {
                        // Plain G01 and G00 carry no Z word in this mode, so they travel at the
                        // current height, such as the lift height left by a coating block.
                        gcode =
                        "G01 X" + data[WorkingDataForm.EXColNum]
                        + " Y" + data[WorkingDataForm.EYColNum]
                        + " F" + data[WorkingDataForm.SpeedColNum];
                        break;
                    }
                case ("G00"):
                    {
                        gcode =
                        "G00 X" + data[WorkingDataForm.EXColNum]
                        + " Y" + data[WorkingDataForm.EYColNum];
                        break;
                    }
                case ("G00C"):
                    {
                        gcode =
                        "G00 C" + data[WorkingDataForm.ThetaColNum];
                        break;
                    }
                case ("G17+ G02"):
                    {
                        // Same order as the normal "+" arc, with the descent to the start Z placed
                        // between the XY approach and M08, and the lift placed after M09.
                        string[] vector = GetVectorForG17(data);
                        gcode =
                        "G01 X" + data[WorkingDataForm.SXColNum]
                        + " Y" + data[WorkingDataForm.SYColNum]
                        + " F" + data[WorkingDataForm.SpeedColNum] + "\n";
                        gcode +=
                        "G00 Z" + data[WorkingDataForm.SZColNum] + "\n";
                        gcode += "M08\n";
                        gcode +=
                        "G17 G02 X" + data[WorkingDataForm.EXColNum]
                        + " Y" + data[WorkingDataForm.EYColNum]
                        + " I" + vector[0]
                        + " J" + vector[1]
                        + " Z" + data[WorkingDataForm.EZColNum]
                        + " F" + data[WorkingDataForm.SpeedColNum] + "\n";
                        gcode += "M09\n";
                        gcode +=
                        "G00 Z" + MachineCondition.MZUpperLim.ToString("f1");
                        break;
                    }
                case ("G17+ G03"):
                    {
                        string[] vector = GetVectorForG17(data);
                        gcode =
                        "G01 X" + data[WorkingDataForm.SXColNum]
                        + " Y" + data[WorkingDataForm.SYColNum]
                        + " F" + data[WorkingDataForm.SpeedColNum] + "\n";
                        gcode +=
                        "G00 Z" + data[WorkingDataForm.SZColNum] + "\n";
                        gcode += "M08\n";
                        gcode +=
                        "G17 G03 X" + data[WorkingDataForm.EXColNum]
                        + " Y" + data[WorkingDataForm.EYColNum]
                        + " I" + vector[0]
                        + " J" + vector[1]
                        + " Z" + data[WorkingDataForm.EZColNum]
                        + " F" + data[WorkingDataForm.SpeedColNum] + "\n";
                        gcode += "M09\n";
                        gcode +=
                        "G00 Z" + MachineCondition.MZUpperLim.ToString("f1");
                        break;
                    }
                case ("G04+"):
                    {
                        // Moves to the end XY, then lowers to the start Z cell before the dwell.
                        // The end Z cell is not read in this case.
                        gcode =
                        "G01 X" + data[WorkingDataForm.EXColNum]
                        + " Y" + data[WorkingDataForm.EYColNum]
                        + " F" + data[WorkingDataForm.SpeedColNum] + "\n";
                        gcode +=
                        "G00 Z" + data[WorkingDataForm.SZColNum] + "\n";
                        gcode += "M08\n";
                        gcode +=
                        "G04 P" + data[WorkingDataForm.TimeColNum] + "\n";
                        gcode += "M09\n";
                        gcode +=
                        "G00 Z" + MachineCondition.MZUpperLim.ToString("f1");
                        break;
                    }
                case ("G17 G02"):
                    {
                        // The non-"+" arcs here also get the descent and the lift, but no M08 or
                        // M09.
                        string[] vector = GetVectorForG17(data);
                        gcode =
                        "G01 X" + data[WorkingDataForm.SXColNum]
                        + " Y" + data[WorkingDataForm.SYColNum]
                        + " F" + data[WorkingDataForm.SpeedColNum] + "\n";
                        gcode +=
                        "G00 Z" + data[WorkingDataForm.SZColNum] + "\n";
                        gcode +=
                        "G17 G02 X" + data[WorkingDataForm.EXColNum]
                        + " Y" + data[WorkingDataForm.EYColNum]
                        + " I" + vector[0]
                        + " J" + vector[1]
                        + " Z" + data[WorkingDataForm.EZColNum]
                        + " F" + data[WorkingDataForm.SpeedColNum] + "\n";
                        gcode +=
                        "G00 Z" + MachineCondition.MZUpperLim.ToString("f1");
                        break;
                    }
                case ("G17 G03"):
                    {
                        string[] vector = GetVectorForG17(data);
                        gcode =
                        "G01 X" + data[WorkingDataForm.SXColNum]
                        + " Y" + data[WorkingDataForm.SYColNum]
                        + " F" + data[WorkingDataForm.SpeedColNum] + "\n";
                        gcode +=
                        "G00 Z" + data[WorkingDataForm.SZColNum] + "\n";
                        gcode +=
                        "G17 G03 X" + data[WorkingDataForm.EXColNum]
                        + " Y" + data[WorkingDataForm.EYColNum]
                        + " I" + vector[0]
                        + " J" + vector[1]
                        + " Z" + data[WorkingDataForm.EZColNum]
                        + " F" + data[WorkingDataForm.SpeedColNum] + "\n";
                        gcode +=
                        "G00 Z" + MachineCondition.MZUpperLim.ToString("f1");
                        break;
                    }
                case ("G18 G02"):
                    {
                        string[] vector = GetVectorForG18(data);
                        gcode =
                        "G01 X" + data[WorkingDataForm.SXColNum]
                        + " Y" + data[WorkingDataForm.SYColNum]
                        + " F" + data[WorkingDataForm.SpeedColNum] + "\n";
                        gcode +=
                        "G00 Z" + data[WorkingDataForm.SZColNum] + "\n";
                        gcode +=
                        "G18 G02 X" + data[WorkingDataForm.EXColNum]
                        + " Z" + data[WorkingDataForm.EZColNum]
                        + " I" + vector[0]
                        + " K" + vector[1]
                        + " Y" + data[WorkingDataForm.EYColNum]
                        + " F" + data[WorkingDataForm.SpeedColNum] + "\n";
                        gcode +=
                        "G00 Z" + MachineCondition.MZUpperLim.ToString("f1");
                        break;
                    }
                case ("G18 G03"):
                    {
                        string[] vector = GetVectorForG18(data);
                        gcode =
                        "G01 X" + data[WorkingDataForm.SXColNum]
                        + " Y" + data[WorkingDataForm.SYColNum]
                        + " F" + data[WorkingDataForm.SpeedColNum] + "\n";
                        gcode +=
                        "G00 Z" + data[WorkingDataForm.SZColNum] + "\n";
                        gcode +=
                        "G18 G03 X" + data[WorkingDataForm.EXColNum]
                        + " Z" + data[WorkingDataForm.EZColNum]
                        + " I" + vector[0]
                        + " K" + vector[1]
                        + " Y" + data[WorkingDataForm.EYColNum]
                        + " F" + data[WorkingDataForm.SpeedColNum] + "\n";
                        gcode +=
                        "G00 Z" + MachineCondition.MZUpperLim.ToString("f1");
                        break;
                    }
                case ("G19 G02"):
                    {
                        string[] vector = GetVectorForG19(data);
                        gcode =
                        "G01 X" + data[WorkingDataForm.SXColNum]
                        + " Y" + data[WorkingDataForm.SYColNum]
                        + " F" + data[WorkingDataForm.SpeedColNum] + "\n";
                        gcode +=
                        "G00 Z" + data[WorkingDataForm.SZColNum] + "\n";
                        gcode +=
                        "G19 G02 Y" + data[WorkingDataForm.EYColNum]
                        + " Z" + data[WorkingDataForm.EZColNum]
                        + " J" + vector[0]
                        + " K" + vector[1]
                        + " X" + data[WorkingDataForm.EXColNum]
                        + " F" + data[WorkingDataForm.SpeedColNum] + "\n";
                        gcode +=
                        "G00 Z" + MachineCondition.MZUpperLim.ToString("f1");
                        break;
                    }
                case ("G19 G03"):
                    {
                        string[] vector = GetVectorForG19(data);
                        gcode =
                        "G01 X" + data[WorkingDataForm.SXColNum]
                        + " Y" + data[WorkingDataForm.SYColNum]
                        + " F" + data[WorkingDataForm.SpeedColNum] + "\n";
                        gcode +=
                        "G00 Z" + data[WorkingDataForm.SZColNum] + "\n";
                        gcode +=
                        "G19 G03 Y" + data[WorkingDataForm.EYColNum]
                        + " Z" + data[WorkingDataForm.EZColNum]
                        + " J" + vector[0]
                        + " K" + vector[1]
                        + " X" + data[WorkingDataForm.EXColNum]
                        + " F" + data[WorkingDataForm.SpeedColNum] + "\n";
                        gcode +=
                        "G00 Z" + MachineCondition.MZUpperLim.ToString("f1");
                        break;
                    }
                case ("G04"):
                    {
                        // Dwell and M-code rows are the same as in ConvertToGcode and get no Z
                        // moves.
                        gcode =
                        "G04 P" + data[WorkingDataForm.TimeColNum];
                        break;
                    }
                case ("M08"):
                    {
                        gcode = "M08";
                        break;
                    }
                case ("M09"):
                    {
                        gcode = "M09";
                        break;
                    }
                case ("M30"):
                    {
                        gcode = "M30";
                        break;
                    }
            }

            return gcode;
        }

        /// <summary>
        /// G17 G02およびG17 G03に必要な式を計算
        /// </summary>
        /// <param name="data">行データ</param>
        /// <returns>式のリスト</returns>
        private string[] GetVectorForG17(string[] data)
        {
            double cx = double.Parse(data[WorkingDataForm.CXColNum]);
            double cy = double.Parse(data[WorkingDataForm.CYColNum]);
            double sx = double.Parse(data[WorkingDataForm.SXColNum]);
            double sy = double.Parse(data[WorkingDataForm.SYColNum]);
            string vectorX = (cx - sx).ToString("f1");
            string vectorY = (cy - sy).ToString("f1");
            return new string[] { vectorX, vectorY };
        }

        /// <summary>
        /// G18 G02およびG18 G03に必要な式を計算
        /// </summary>
        /// <param name="data">行データ</param>
        /// <returns>式のリスト</returns>
        private string[] GetVectorForG18(string[] data)
        {
            // Returns the X offset and then the Z offset, centre minus start. For example, centre
            // X 3 and Z -1 with start X 1 and Z 2 give "2.0" and "-3.0".
            double cx = double.Parse(data[WorkingDataForm.CXColNum]);
            double cz = double.Parse(data[WorkingDataForm.CZColNum]);
            double sx = double.Parse(data[WorkingDataForm.SXColNum]);
            double sz = double.Parse(data[WorkingDataForm.SZColNum]);
            string vectorX = (cx - sx).ToString("f1");
            string vectorZ = (cz - sz).ToString("f1");
            return new string[] { vectorX, vectorZ };
        }

        /// <summary>
        /// G19 G02およびG19 G03に必要な式を計算
        /// </summary>
        /// <param name="data">行データ</param>
        /// <returns>式のリスト</returns>
        private string[] GetVectorForG19(string[] data)
        {
            // Returns the Y offset first and the Z offset second. The callers emit them as J and K
            // in that order.
            double cy = double.Parse(data[WorkingDataForm.CYColNum]);
            double cz = double.Parse(data[WorkingDataForm.CZColNum]);
            double sy = double.Parse(data[WorkingDataForm.SYColNum]);
            double sz = double.Parse(data[WorkingDataForm.SZColNum]);
            string vectorY = (cy - sy).ToString("f1");
            string vectorZ = (cz - sz).ToString("f1");
            return new string[] { vectorY, vectorZ };
        }
    }
}
