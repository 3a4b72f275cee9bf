/*
 * Validates one row of working data at a time; a row is a string array indexed by column numbers
 * copied from WorkingDataForm, and a null entry means an empty cell. Each public method handles
 * one command code or family of codes and returns an error text made of localized message pieces
 * around the row's No value, or an empty string when the row passes. The input checks require the
 * code's columns to be filled and report the first filled column the code does not allow; some
 * then parse numbers for a length or radius test. The area and acceleration checks parse without
 * null tests, so every column they read must already hold a number. Flags from
 * ZAxisEvacuationModeForm and EditMainForm change which columns are required or allowed. Messages
 * are loaded once, by the static constructor, in the language selected at that moment.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace DorlaLor
{
    public static class WorkingDataChecker
    {
        // メンバ変数
        static private LanguageFormDefine _language;

        /// <summary>
        /// Column indexes into a row array, filled once by the static constructor; every check
        /// below reads cells through these values.
        /// </summary>
        static private int _noColNum;
        static private int _codeColNum;
        static private int _sXColNum;
        static private int _sYColNum;
        static private int _sZColNum;
        static private int _eXColNum;
        static private int _eYColNum;
        static private int _eZColNum;
        static private int _speedColNum;
        static private int _thetaColNum;
        static private int _cXColNum;
        static private int _cYColNum;
        static private int _cZColNum;
        static private int _cAngleColNum;
        static private int _timeColNum;


        // 静的コンストラクタ
        static WorkingDataChecker()
        {
            // The column numbers are copied when the class is first used, so later changes to
            // WorkingDataForm's numbers are not seen by these checks.
            _noColNum = WorkingDataForm.NoColNum;
            _codeColNum = WorkingDataForm.CodeColNum;
            _sXColNum = WorkingDataForm.SXColNum;
            _sYColNum = WorkingDataForm.SYColNum;
            _sZColNum = WorkingDataForm.SZColNum;
            _eXColNum = WorkingDataForm.EXColNum;
            _eYColNum = WorkingDataForm.EYColNum;
            _eZColNum = WorkingDataForm.EZColNum;
            _speedColNum = WorkingDataForm.SpeedColNum;
            _thetaColNum = WorkingDataForm.ThetaColNum;
            _cXColNum = WorkingDataForm.CXColNum;
            _cYColNum = WorkingDataForm.CYColNum;
            _cZColNum = WorkingDataForm.CZColNum;
            _cAngleColNum = WorkingDataForm.CAngleColNum;
            _timeColNum = WorkingDataForm.TimeColNum;

            // Messages are loaded only here, so they stay in the language that was selected when
            // the class was first touched.
            LanguageSet();
        }

        // 各指令の数値欠けチェック&距離チェック
        public static string InputAndDistanceCheck_G100(string[] data)
        {
            // Start and end X and Y are required, plus start Z while evacuation mode is on. The
            // missing-value text is assigned first and an extra-column text is appended after it,
            // so one call can return both.
            string errorMessage = "";
            if (ZAxisEvacuationModeForm.ZAxisEvacuationModeON)
            {
                if (data[_sXColNum] == null || data[_eXColNum] == null || data[_sYColNum] == null || data[_eYColNum] == null || data[_sZColNum] == null)
                    errorMessage = _language.Msg[0] + data[_noColNum] + _language.Msg[1] + "\n";
            }
            else if (data[_sXColNum] == null || data[_eXColNum] == null || data[_sYColNum] == null || data[_eYColNum] == null)
                errorMessage = _language.Msg[0] + data[_noColNum] + _language.Msg[1] + "\n";

            // The skip lists name the columns this code may hold. Start Z is allowed when
            // evacuation mode is on or the user is an engineer, so an engineer may fill it without
            // being required to; end Z is never allowed here.
            for (int i = 0; i < data.Length; i++)
            {
                if (ZAxisEvacuationModeForm.ZAxisEvacuationModeON || EditMainForm.IsEngineerUser)
                {
                    if (i == _noColNum || i == _codeColNum || i == _sXColNum || i == _sYColNum || i == _eXColNum || i == _eYColNum || i == _sZColNum || i == _speedColNum)
                        continue;
                }
                else
                {
                    if (i == _noColNum || i == _codeColNum || i == _sXColNum || i == _sYColNum || i == _eXColNum || i == _eYColNum || i == _speedColNum)
                        continue;
                }
                // Only the first unexpected filled column is reported; break stops the scan so the
                // message appears once per row.
                if (data[i] != null)
                {
                    errorMessage += _language.Msg[2] + data[_noColNum] + _language.Msg[3];
                    break;
                }

            }
            // Returning here keeps double.Parse away from empty cells, which would make it throw
            // ArgumentNullException.
            if (errorMessage != "") return errorMessage;
            // Text that is not a number, in the current culture's format, still makes double.Parse
            // throw FormatException; nothing in this method catches it.
            double sx = double.Parse(data[_sXColNum]);
            double sy = double.Parse(data[_sYColNum]);
            double ex = double.Parse(data[_eXColNum]);
            double ey = double.Parse(data[_eYColNum]);
            // Straight-line length in the XY plane: start (0,0) and end (3,4) give 5, which fails
            // whenever CoatingCondition.CoatingLengthMin is above 5.
            if (CalcDistance(sx, sy, ex, ey) < CoatingCondition.CoatingLengthMin)
                errorMessage += _language.Msg[4] + data[_noColNum] + _language.Msg[5];

            return errorMessage;
        }

        // acceleration
        public static string AccelerationCheck_G100(string[] correctData)
        {
            // Extends the move backwards from the start and forwards past the end by the distance
            // CoatingCondition.CalcSCADistance gives for the speed, then checks those extended
            // points against the machine X and Y limits. No cell is checked for null first, so
            // start, end and speed must all hold numbers.
            string errorMessage = "";
            double sx = double.Parse(correctData[_sXColNum]);
            double sy = double.Parse(correctData[_sYColNum]);
            double ex = double.Parse(correctData[_eXColNum]);
            double ey = double.Parse(correctData[_eYColNum]);
            double speed = double.Parse(correctData[_speedColNum]) / 60;  // mm/min → mm/sec, as Saver passes it

            // The distance is split into X and Y parts with the cos and sin values
            // WorkingDataForm.CalcAngle returns for the direction (ex - sx, ey - sy). For a move
            // from (0,0) to (100,0) with factors 1 and 0 and a distance d, the X points tested are
            // -d and 100 + d, and Y stays 0.
            double x = CoatingCondition.CalcSCADistance(speed) * WorkingDataForm.CalcAngle(WorkingDataForm.Function.cos, ex - sx, ey - sy);
            double y = CoatingCondition.CalcSCADistance(speed) * WorkingDataForm.CalcAngle(WorkingDataForm.Function.sin, ex - sx, ey - sy);

            // Each of the four limits is tested and reported on its own line, so up to four
            // messages can be returned. These tests use the M limits, while the arc checks use the
            // D limits for X and Y.
            if (sx - x > MachineCondition.MXUpperLim || MachineCondition.MXLowerLim > sx - x)
                errorMessage += _language.Msg[8] + correctData[_noColNum] + _language.Msg[9] + "\n";

            if (ex + x > MachineCondition.MXUpperLim || MachineCondition.MXLowerLim > ex + x)
                errorMessage += _language.Msg[10] + correctData[_noColNum] + _language.Msg[11] + "\n";

            if (sy - y > MachineCondition.MYUpperLim || MachineCondition.MYLowerLim > sy - y)
                errorMessage += _language.Msg[12] + correctData[_noColNum] + _language.Msg[13] + "\n";

            if (ey + y > MachineCondition.MYUpperLim || MachineCondition.MYLowerLim > ey + y)
                errorMessage += _language.Msg[14] + correctData[_noColNum] + _language.Msg[15] + "\n";


            return errorMessage;
        }

        // G01+
        public static string G01Plus(string[] data)
        {
            // Applies the same required columns, allowed columns and minimum-length rule as
            // InputAndDistanceCheck_G100. Start Z is required in evacuation mode and is also
            // allowed for engineer users.
            string errorMessage = "";
            if (ZAxisEvacuationModeForm.ZAxisEvacuationModeON)
            {
                if (data[_sXColNum] == null || data[_eXColNum] == null || data[_sYColNum] == null || data[_eYColNum] == null || data[_sZColNum] == null)
                    errorMessage = _language.Msg[0] + data[_noColNum] + _language.Msg[1] + "\n";
            }
            else if (data[_sXColNum] == null || data[_eXColNum] == null || data[_sYColNum] == null || data[_eYColNum] == null)
                errorMessage = _language.Msg[0] + data[_noColNum] + _language.Msg[1] + "\n";

            for (int i = 0; i < data.Length; i++)
            {
                if (EditMainForm.IsEngineerUser || ZAxisEvacuationModeForm.ZAxisEvacuationModeON)
                {

                    if (i == _noColNum || i == _codeColNum || i == _sXColNum || i == _sYColNum || i == _sZColNum || i == _eXColNum || i == _eYColNum || i == _speedColNum)
                        continue;
                }
                else
                {
                    if (i == _noColNum || i == _codeColNum || i == _sXColNum || i == _sYColNum || i == _eXColNum || i == _eYColNum || i == _speedColNum)
                        continue;
                }
                if (data[i] != null)
                {
                    errorMessage += _language.Msg[2] + data[_noColNum] + _language.Msg[3];
                    break;
                }

            }
            // The early return keeps the parsing below from reaching empty cells.
            if (errorMessage != "" ) return errorMessage;
            double sx = double.Parse(data[_sXColNum]);
            double sy = double.Parse(data[_sYColNum]);
            double ex = double.Parse(data[_eXColNum]);
            double ey = double.Parse(data[_eYColNum]);
            // A length shorter than CoatingCondition.CoatingLengthMin gives the same message pair
            // the G100 check uses.
            if (CalcDistance(sx, sy, ex, ey) < CoatingCondition.CoatingLengthMin)
                errorMessage = _language.Msg[4] + data[_noColNum] + _language.Msg[5];

            return errorMessage;
        }

        // G01
        public static string G01(string[] data) 
        {
            // Asks for at least one end coordinate, not all of them. With evacuation mode on, the
            // error fires only when end X and end Y are both empty; with it off, only when end X,
            // Y and Z are all empty. No numbers are parsed, so no geometric check is made.
            string errorMessage = "";
            if (ZAxisEvacuationModeForm.ZAxisEvacuationModeON)
            {
                if (data[_eXColNum] == null && data[_eYColNum] == null)
                    errorMessage = _language.Msg[0] + data[_noColNum] + _language.Msg[1] + "\n";
            }
            else if (data[_eXColNum] == null && data[_eYColNum] == null && data[_eZColNum] == null)
                errorMessage = _language.Msg[0] + data[_noColNum] + _language.Msg[1] + "\n";

            for (int i = 0; i < data.Length; i++)
            {
                // End Z is allowed only when evacuation mode is off; with it on, a filled end Z is
                // reported as an extra value. Speed is allowed in both modes.
                if (ZAxisEvacuationModeForm.ZAxisEvacuationModeON)
                {
                    if (i == _noColNum || i == _codeColNum || i == _eXColNum || i == _eYColNum || i == _speedColNum)
                    {
                        continue;
                    }
                }
                else
                {
                    if (i == _noColNum || i == _codeColNum || i == _eXColNum || i == _eYColNum || i == _eZColNum || i == _speedColNum)
                        continue;
                }
                if (data[i] != null)
                {
                    errorMessage += _language.Msg[2] + data[_noColNum] + _language.Msg[3];
                    break;
                }

            }
            return errorMessage;
        }

        // G00
        public static string G00(string[] data) 
        {
            // Uses the same end-coordinate rule as G01, but speed is in neither allowed list, so a
            // filled speed cell is reported as an extra value.
            string errorMessage = "";
            if (ZAxisEvacuationModeForm.ZAxisEvacuationModeON)
            {
                if (data[_eXColNum] == null && data[_eYColNum] == null)
                    errorMessage = _language.Msg[0] + data[_noColNum] + _language.Msg[1] + "\n";
            }
            else if (data[_eXColNum] == null && data[_eYColNum] == null && data[_eZColNum] == null)
                errorMessage = _language.Msg[0] + data[_noColNum] + _language.Msg[1] + "\n";

            for (int i = 0; i < data.Length; i++)
            {
                if (ZAxisEvacuationModeForm.ZAxisEvacuationModeON)
                {
                    if (i == _noColNum || i == _codeColNum || i == _eXColNum || i == _eYColNum)
                    {
                        continue;
                    }
                }
                else
                {
                    if (i == _noColNum || i == _codeColNum || i == _eXColNum || i == _eYColNum || i == _eZColNum)
                        continue;
                }
                if (data[i] != null)
                {
                    errorMessage += _language.Msg[2] + data[_noColNum] + _language.Msg[3];
                    break;
                }

            }
            return errorMessage;
        }

        // G00C
        public static string G00C(string[] data) 
        {
            // Apart from No and code, theta is the only column that may be filled, and it must be;
            // a missing theta and a stray value can both appear in the result.
            string errorMessage = "";
            if (data[_thetaColNum] == null)
                errorMessage = _language.Msg[0] + data[_noColNum] + _language.Msg[1] + "\n";

            for (int i = 0; i < data.Length; i++)
            {
                if (i == _noColNum || i == _codeColNum || i == _thetaColNum)
                    continue;
                if (data[i] != null)
                {
                    errorMessage += _language.Msg[2] + data[_noColNum] + _language.Msg[3];
                    break;
                }
            }
            return errorMessage;
        }

        // G17数値
        public static string InputAndRadiusCheck_G17(string[] data, bool beforeCalcEndPoint = false) 
        {
            // Start X and Y, centre X and Y and the angle are required, plus start Z in evacuation
            // mode. Pass beforeCalcEndPoint as true when the end point has not been filled in yet;
            // the end X and Y requirement is then skipped.
            string errorMessage = "";
            if (ZAxisEvacuationModeForm.ZAxisEvacuationModeON)
            {
                if (data[_sXColNum] == null || data[_sYColNum] == null || data[_sZColNum] == null || data[_cXColNum] == null || data[_cYColNum] == null || data[_cAngleColNum] == null)
                    errorMessage = _language.Msg[0] + data[_noColNum] + _language.Msg[1] + "\n";
                // A missing end point is reported with message pair 14/15 and appended, so it can
                // follow a missing-value message.
                if (!beforeCalcEndPoint && (data[_eXColNum] == null || data[_eYColNum] == null))
                    errorMessage = errorMessage + _language.Msg[14] + data[_noColNum] + _language.Msg[15] + "\n";
            }
            else
            {
                if (data[_sXColNum] == null || data[_sYColNum] == null || data[_cXColNum] == null || data[_cYColNum] == null || data[_cAngleColNum] == null)
                    errorMessage = _language.Msg[0] + data[_noColNum] + _language.Msg[1] + "\n";
                if (!beforeCalcEndPoint)
                {
                    if (data[_eXColNum] == null || data[_eYColNum] == null)
                        errorMessage = errorMessage + _language.Msg[14] + data[_noColNum] + _language.Msg[15] + "\n";
                }
            }

            for (int i = 0; i < data.Length; i++)
            {
                // The engineer branch is tested first and wins over evacuation mode. For
                // engineers, start Z and end Z are both allowed; in evacuation mode only start Z
                // is; otherwise neither Z column may be filled.
                if (EditMainForm.IsEngineerUser)
                {
                    if (i == _noColNum || i == _codeColNum || i == _sXColNum || i == _sYColNum || i == _sZColNum || i == _eXColNum || i == _eYColNum || i == _eZColNum || i == _cXColNum || i == _cYColNum || i == _cAngleColNum || i == _speedColNum)
                        continue;
                }
                else if (ZAxisEvacuationModeForm.ZAxisEvacuationModeON)
                {
                    if (i == _noColNum || i == _codeColNum || i == _sXColNum || i == _sYColNum || i == _eXColNum || i == _eYColNum || i == _sZColNum || i == _cXColNum || i == _cYColNum || i == _cAngleColNum || i == _speedColNum)
                        continue;
                }
                else
                {
                    if (i == _noColNum || i == _codeColNum || i == _sXColNum || i == _sYColNum || i == _eXColNum || i == _eYColNum || i == _cXColNum || i == _cYColNum || i == _cAngleColNum || i == _speedColNum)
                        continue;
                }
                if (data[i] != null)
                {
                    errorMessage += _language.Msg[2] + data[_noColNum] + _language.Msg[3];
                    break;
                }
            }

            // Parsing begins only after every presence check has passed.
            if (errorMessage != "") return errorMessage;
            double sx, sy, cx, cy, r;
            sx = double.Parse(data[_sXColNum]);
            sy = double.Parse(data[_sYColNum]);
            cx = double.Parse(data[_cXColNum]);
            cy = double.Parse(data[_cYColNum]);
            // The radius is the distance from start to centre, so it is never negative, and r <= 0
            // only catches a start point sitting on the centre.
            r = CalcDistance(sx, sy, cx, cy);
            // When the start sits on the centre, the zero-radius message is returned. Otherwise,
            // for codes containing "G17+", a radius below half of CoatingCondition.CoatingWidth is
            // rejected: a width of 10 rejects radius 4 but accepts 5.
            if (r <= 0) errorMessage = _language.Msg[16] + data[_noColNum] + _language.Msg[17];
            else if ((data[_codeColNum].Contains("G17+") && r < CoatingCondition.CoatingWidth/2)) errorMessage = _language.Msg[18] + data[_noColNum] + _language.Msg[19];

            return errorMessage;
        }

        // G17+距離+範囲
        public static string DistanceAndInAreaCheck_G17Plus(string[] data)
        {
            // Arc length is the circumference times angle/360, so radius 10 and 90 degrees give
            // about 15.71. A too-short arc returns at once; the area check runs only for arcs that
            // pass. Cells are parsed without null checks.
            double sx,sy,cx,cy,angle;
            sx = double.Parse(data[_sXColNum]);
            sy = double.Parse(data[_sYColNum]);
            cx = double.Parse(data[_cXColNum]);
            cy = double.Parse(data[_cYColNum]);
            angle = double.Parse(data[_cAngleColNum]);
            var radius = CalcDistance(cx,cy,sx,sy);
            if (2 * Math.PI * radius * (angle / 360) < CoatingCondition.CoatingLengthMin) return _language.Msg[4] + data[_noColNum] + _language.Msg[5];
            return InAreaCheck_G17(data);
        }
        // G17範囲
        public static string InAreaCheck_G17(string[] data) 
        {
            // 円弧がはみ出ていないかチェック
            string errorMessage="";
            // Works out the arc's end point from start, centre and sweep angle, then checks the
            // start, the end and every axis-extreme point the arc passes through against the D
            // limits for X and Y.
            double sx, sy, cx, cy, angle;
            sx = double.Parse(data[_sXColNum]);
            sy = double.Parse(data[_sYColNum]);
            cx = double.Parse(data[_cXColNum]);
            cy = double.Parse(data[_cYColNum]);
            angle = double.Parse(data[_cAngleColNum]);
            var radius = CalcDistance(cx, cy, sx, sy);
            // Start direction in degrees, as Atan2 returns it, between -180 and 180, measured from
            // +X toward +Y.
            var x = Math.Atan2(sy - cy, sx - cx) * 180 / Math.PI;
            double thetaS;
            // Despite its name, thetaS holds the end angle. Codes containing "G02" sweep toward
            // smaller angles and all others toward larger ones, so a start at 90 with a 180 degree
            // sweep ends at -90 for G02 and at 270 otherwise.
            if (data[_codeColNum].Contains("G02"))
                thetaS = x - angle;
            else
                thetaS = x + angle;
            // Points are held as float, so coordinates keep only about seven significant digits
            // before they are compared with the limits.
            PointF sp = new PointF((float)sx, (float)sy);
            // The end point is rebuilt on the circle rather than read from the end columns, so
            // this check does not need those cells.
            double EX = radius * Math.Cos(thetaS * Math.PI / 180) + cx;
            double EY = radius * Math.Sin(thetaS * Math.PI / 180) + cy;
            PointF ep = new PointF((float)EX, (float)EY);
            double[] rangex = { MachineCondition.DXLowerLim, MachineCondition.DXUpperLim };
            double[] rangey = { MachineCondition.DYLowerLim, MachineCondition.DYUpperLim };
            double[] rangeTheta = new double[2];
            // rangeTheta holds the swept angles as [lower, upper]. For G02 the end angle is the
            // lower bound and both bounds are shifted by 360: a start of 90 with a sweep of 180
            // gives [270, 450], covering bottom, right and top. Otherwise the range is [start,
            // end], so a start of 0 with a sweep of 90 gives [0, 90].
            if (data[_codeColNum].Contains("G02"))
            {
                rangeTheta[1] = x + 360;
                rangeTheta[0] = thetaS + 360;
            }
            else
            {
                rangeTheta[1] = thetaS;
                rangeTheta[0] = x;
            }
            // Start and end are tested first, and the arc extremes only if both are inside; either
            // failure returns the same out-of-area message.
            if (!PointInArea(sp, rangex, rangey) || !PointInArea(ep, rangex, rangey))
                errorMessage = _language.Msg[20] + data[_noColNum] + _language.Msg[21];
            else
            if (!ArcInArea(cx, cy, rangeTheta, radius, rangex, rangey))
                errorMessage = _language.Msg[20] + data[_noColNum] + _language.Msg[21];

            return errorMessage;
        }

        // G18数値
        public static string InputAndRadiusCheck_G18(string[] data, bool beforeCalcEndPoint = false) 
        {
            // Checks an arc in the X-Z plane. Start X and Z, centre X and Z and the angle are
            // required whatever the mode flags say; end X and Z are also required unless
            // beforeCalcEndPoint is true.
            string errorMessage = "";
            if (data[_sXColNum] == null || data[_sZColNum] == null || data[_cXColNum] == null || data[_cZColNum] == null || data[_cAngleColNum] == null)
                errorMessage = _language.Msg[0] + data[_noColNum] + _language.Msg[1] + "\n";
            if (!beforeCalcEndPoint)
            {
                if (data[_eXColNum] == null || data[_eZColNum] == null)
                    errorMessage = errorMessage + _language.Msg[14] + data[_noColNum] + _language.Msg[15] + "\n";
            }
            for (int i = 0; i < data.Length; i++)
            {
                // This allowed list is fixed regardless of mode or user. It includes the Y start
                // and end and speed, but not centre Y, theta or time, so a filled centre Y is
                // reported.
                if (i == _noColNum || i == _codeColNum || i == _sXColNum || i == _sYColNum || i == _sZColNum|| i == _eXColNum || i == _eYColNum || i == _eZColNum || i == _cXColNum || i == _cZColNum || i == _cAngleColNum || i == _speedColNum)
                    continue;
                if (data[i] != null)
                {
                    errorMessage += _language.Msg[2] + data[_noColNum] + _language.Msg[3];
                    break;
                }
            }
            if (errorMessage != "") return errorMessage;
            // Exact equality of parsed start and centre means a zero radius; there is no minimum
            // radius against the coating width here.
            if(double.Parse(data[_sXColNum]) == double.Parse(data[_cXColNum]) && double.Parse(data[_sZColNum]) == double.Parse(data[_cZColNum]))
                errorMessage = _language.Msg[16] + data[_noColNum] + _language.Msg[17];

            return errorMessage;
        }

        //G18範囲
        public static string InAreaCheck_G18(string[] data) 
        {

            // Runs the same arc test as InAreaCheck_G17 with X as the first axis and Z as the
            // second. The start angle is measured from +X toward +Z; X is bounded by the D limits
            // and Z by the M limits.
            string errorMessage = "";
            double sx, sz, cx, cz, angle;
            sx = double.Parse(data[_sXColNum]);
            sz = double.Parse(data[_sZColNum]);
            cx = double.Parse(data[_cXColNum]);
            cz = double.Parse(data[_cZColNum]);
            angle = double.Parse(data[_cAngleColNum]);
            var radius = CalcDistance(cx, cz, sx, sz);
            var x = Math.Atan2(sz - cz, sx - cx) * 180 / Math.PI;
            double thetaS;
            if (data[_codeColNum].Contains("G02"))
                thetaS = x - angle;
            else
                thetaS = x + angle;
            PointF sp = new PointF((float)sx, (float)sz);
            double EX = radius * Math.Cos(thetaS * Math.PI / 180) + cx;
            double EZ = radius * Math.Sin(thetaS * Math.PI / 180) + cz;
            PointF ep = new PointF((float)EX, (float)EZ);
            double[] rangex = { MachineCondition.DXLowerLim, MachineCondition.DXUpperLim };
            double[] rangez = { MachineCondition.MZLowerLim, MachineCondition.MZUpperLim };
            double[] rangeTheta = new double[2];
            if (data[_codeColNum].Contains("G02"))
            {
                rangeTheta[1] = x + 360;
                rangeTheta[0] = thetaS + 360;
            }
            else
            {
                rangeTheta[1] = thetaS;
                rangeTheta[0] = x;
            }
            if (!PointInArea(sp, rangex, rangez) || !PointInArea(ep, rangex, rangez))
                errorMessage = _language.Msg[20] + data[_noColNum] + _language.Msg[21];
            else
            if (!ArcInArea(cx, cz, rangeTheta, radius, rangex, rangez))
                errorMessage = _language.Msg[20] + data[_noColNum] + _language.Msg[21];
            return errorMessage;
        }

        // G19数値
        public static string InputAndRadiusCheck_G19(string[] data, bool beforeCalcEndPoint = false) 
        {
            // Y-Z counterpart of the G18 check. Start Y and Z, centre Y and Z and the angle are
            // required, and end Y and Z too unless beforeCalcEndPoint is true.
            string errorMessage = "";
            if (data[_sYColNum] == null || data[_sZColNum] == null || data[_cYColNum] == null || data[_cZColNum] == null || data[_cAngleColNum] == null)
                errorMessage = _language.Msg[0] + data[_noColNum] + _language.Msg[1] + "\n";
            if (!beforeCalcEndPoint)
            {
                if (data[_eYColNum] == null || data[_eZColNum] == null)
                    errorMessage = errorMessage + _language.Msg[14] + data[_noColNum] + _language.Msg[15] + "\n";
            }
            for (int i = 0; i < data.Length; i++)
            {
                // Centre X is the one centre column missing from this list, so a filled centre X
                // is reported, as are theta and time.
                if (i == _noColNum || i == _codeColNum || i == _sXColNum || i == _sYColNum || i == _sZColNum || i == _eXColNum || i == _eYColNum || i == _eZColNum || i == _cYColNum || i == _cZColNum || i == _cAngleColNum || i == _speedColNum)
                    continue;
                if (data[i] != null)
                {
                    errorMessage += _language.Msg[2] + data[_noColNum] + _language.Msg[3];
                    break;
                }
            }
            if (errorMessage != "") return errorMessage;
            // Zero-radius test by exact equality of start and centre in Y and Z.
            if (double.Parse(data[_sYColNum]) == double.Parse(data[_cYColNum]) && double.Parse(data[_sZColNum]) == double.Parse(data[_cZColNum]))
                errorMessage = _language.Msg[16] + data[_noColNum] + _language.Msg[17];

            return errorMessage;
        }

        // G19範囲
        public static string InAreaCheck_G19(string[] data) 
        {
            // Runs the same arc test with Y as the first axis and Z as the second. Y uses the D
            // limits and Z the M limits, and the start angle is measured from +Y toward +Z.
            string errorMessage = "";
            double sy, sz, cy, cz, angle;
            sy = double.Parse(data[_sYColNum]);
            sz = double.Parse(data[_sZColNum]);
            cy = double.Parse(data[_cYColNum]);
            cz = double.Parse(data[_cZColNum]);
            angle = double.Parse(data[_cAngleColNum]);
            var radius = CalcDistance(cy, cz, sy, sz);
            var x = Math.Atan2(sz - cz, sy - cy) * 180 / Math.PI;
            double thetaS;
            if (data[_codeColNum].Contains("G02"))
                thetaS = x - angle;
            else
                thetaS = x + angle;
            PointF sp = new PointF((float)sy, (float)sz);
            double EY = radius * Math.Cos(thetaS * Math.PI / 180) + cy;
            double EZ = radius * Math.Sin(thetaS * Math.PI / 180) + cz;
            PointF ep = new PointF((float)EY, (float)EZ);
            double[] rangey = { MachineCondition.DYLowerLim, MachineCondition.DYUpperLim };
            double[] rangez = { MachineCondition.MZLowerLim, MachineCondition.MZUpperLim };
            double[] rangeTheta = new double[2];
            if (data[_codeColNum].Contains("G02"))
            {
                rangeTheta[1] = x + 360;
                rangeTheta[0] = thetaS + 360;
            }
            else
            {
                rangeTheta[1] = thetaS;
                rangeTheta[0] = x;
            }
            if (!PointInArea(sp, rangey, rangez) || !PointInArea(ep, rangey, rangez))
                errorMessage = _language.Msg[20] + data[_noColNum] + _language.Msg[21];
            else
            if (!ArcInArea(cy, cz, rangeTheta, radius, rangey, rangez))
                errorMessage = _language.Msg[20] + data[_noColNum] + _language.Msg[21];
            return errorMessage;
        }

        // G04+
        public static string G04Plus(string[] data) 
        {
            // End X, end Y and time are required, plus start Z in evacuation mode. The allowed
            // columns are these plus speed. The two evacuation-mode lists below are identical, so
            // the engineer flag matters only with evacuation mode off, where it also allows end Z.
            string errorMessage = "";
            if (ZAxisEvacuationModeForm.ZAxisEvacuationModeON)
            {
                if (data[_eXColNum] == null || data[_eYColNum] == null || data[_sZColNum] == null || data[_timeColNum] == null)
                    errorMessage = _language.Msg[0] + data[_noColNum] + _language.Msg[1] + "\n";
            }
            else if (data[_eXColNum] == null || data[_eYColNum] == null || data[_timeColNum] == null)
                errorMessage = _language.Msg[0] + data[_noColNum] + _language.Msg[1] + "\n";

            for (int i = 0; i < data.Length; i++)
            {
                if (EditMainForm.IsEngineerUser)
                {
                    if (ZAxisEvacuationModeForm.ZAxisEvacuationModeON)
                    {
                        if (i == _noColNum || i == _codeColNum || i == _eXColNum || i == _eYColNum || i == _sZColNum || i == _timeColNum || i == _speedColNum)
                            continue;
                    }
                    else
                    {
                        if (i == _noColNum || i == _codeColNum || i == _eXColNum || i == _eYColNum || i == _eZColNum || i == _timeColNum || i == _speedColNum)
                            continue;
                    }
                }
                else
                {
                    if (ZAxisEvacuationModeForm.ZAxisEvacuationModeON)
                    {
                        if (i == _noColNum || i == _codeColNum || i == _eXColNum || i == _eYColNum || i == _sZColNum || i == _timeColNum || i == _speedColNum)
                            continue;
                    }
                    else
                    {
                        if (i == _noColNum || i == _codeColNum || i == _eXColNum || i == _eYColNum || i == _timeColNum || i == _speedColNum)
                            continue;
                    }
                }
                if (data[i] != null)
                {
                    errorMessage += _language.Msg[2] + data[_noColNum] + _language.Msg[3];
                    break;
                }

            }
            return errorMessage;
        }

        // G04
        public static string G04(string[] data) 
        {
            // Time is the only column that is both required and allowed, besides No and code.
            string errorMessage = "";
            if (data[_timeColNum] == null)
                errorMessage = _language.Msg[0] + data[_noColNum] + _language.Msg[1] + "\n";

            for (int i = 0; i < data.Length; i++)
            {
                if (i == _noColNum || i == _codeColNum || i == _timeColNum)
                    continue;
                if (data[i] != null)
                {
                    errorMessage += _language.Msg[2] + data[_noColNum] + _language.Msg[3];
                    break;
                }

            }
            return errorMessage;
        }

        //制御をoff
        public static string None(string[] data) 
        {
            // Every column except No and code must be empty; this check never returns a
            // missing-value message, only the extra-value one.
            string errorMessage = "";
            for (int i = 0; i < data.Length; i++)
            {
                if (i == _noColNum || i == _codeColNum)
                    continue;
                if (data[i] != null)
                {
                    errorMessage += _language.Msg[2] + data[_noColNum] + _language.Msg[3];
                    break;
                }

            }
            return errorMessage;
        }

        //円弧の一部が範囲内かを計算
        private static bool ArcInArea(double central1,double central2,double[] angleRange,double radius,double[] range1,double[] range2)
        {
            //-90
            if(angleRange[1] >= -90 && -90 >= angleRange[0])
            {
                // angleRange is [lower, upper] in degrees, with both bounds inclusive. For each
                // multiple of 90 from -90 to 540 inside the range, the circle's point in that
                // direction must lie within the ranges, since those are where an arc reaches its
                // furthest X or Y. The first point outside returns false; if no such angle falls
                // in the range, the result is true and only the caller's endpoint test applies.
                // -90 maps to the bottom point, centre second coordinate minus radius.
                PointF point = new PointF((float)(central1), (float)(central2 - radius));
                if (!PointInArea(point,range1,range2))return false;
            }
            //0
            if (angleRange[1] >= 0 && 0 >= angleRange[0])
            {
                PointF point = new PointF((float)(central1 + radius), (float)central2);
                if (!PointInArea(point, range1, range2)) return false;
            }
            //90
            if (angleRange[1] >= 90 && 90 >= angleRange[0])
            {
                PointF point = new PointF((float)(central1), (float)(central2 + radius));
                if (!PointInArea(point, range1, range2)) return false;
            }
            //180
            if (angleRange[1] >= 180 && 180 >= angleRange[0])
            {
                PointF point = new PointF((float)(central1 - radius), (float)central2);
                if (!PointInArea(point, range1, range2)) return false;
            }
            //270
            if (angleRange[1] >= 270 && 270 >= angleRange[0])
            {
                // 270 is the same bottom point as -90; the repeated directions cover the ranges
                // that G02 arcs produce after their 360 shift.
                PointF point = new PointF((float)(central1), (float)(central2 - radius));
                if (!PointInArea(point, range1, range2)) return false;
            }
            //360
            if (angleRange[1] >= 360 && 360 >= angleRange[0])
            {
                // 360, 450 and 540 repeat the right, top and left points for ranges that reach
                // past 270.
                PointF point = new PointF((float)(central1 + radius), (float)central2);
                if (!PointInArea(point, range1, range2)) return false;
            }
            //450
            if (angleRange[1] >= 450 && 450 >= angleRange[0])
            {
                PointF point = new PointF((float)(central1), (float)(central2 + radius));
                if (!PointInArea(point, range1, range2)) return false;
            }
            //540
            if (angleRange[1] >= 540 && 540 >= angleRange[0])
            {
                PointF point = new PointF((float)(central1 - radius), (float)central2);
                if (!PointInArea(point, range1, range2)) return false;
            }

            return true;
        }

        //点が範囲内かを計算
        private static bool PointInArea(PointF point, double[] range1, double[] range2)
       {
            //X
            if (range1[0] > point.X || point.X > range1[1]) return false;
            //Y
            if (range2[0] > point.Y || point.Y > range2[1]) return false;

            // Reached only when X lies in range1 and Y in range2, each given as [lower, upper] and
            // inclusive, so a point exactly on a limit counts as inside.
            return true;
        }

        //2次元の2点の距離を計算
        private static double CalcDistance(double s1, double s2, double e1, double e2) 
        {
            // Euclidean distance between (s1, s2) and (e1, e2), so (0,0) and (3,4) give 5.
            // Swapping the two points gives the same value, which is why the callers' differing
            // argument orders agree.
            double d1 = e1 - s1;
            double d2 = e2 - s2;
            return Math.Sqrt(Math.Pow(d1, 2) + Math.Pow(d2, 2));
        }

        // 値を切り捨てる
        private static float Truncate(double value)
        {
            // Cuts toward zero at three decimals: 1.23456 becomes 1.234 and -1.23456 becomes
            // -1.234. The cast to float comes before the division, so the result carries float
            // precision.
            return (float)Math.Truncate(value * 1000) / 1000;
        }

        //言語セット
        private static void LanguageSet()
        {
            string strBuff;
            int intBuff;
            int i, j;

            const int cFormNum = 24;

            // Texts are read from form entry cFormNum in column j, the currently selected
            // language.
            j = GlobalClass1.m_Language.SelectLanguage;

            // Each array holds 100 entries. The clearing loop below uses cLabelMax for Msg as
            // well, so cLabelMax and cMsgMax must stay equal for every Msg entry to be cleared
            // without indexing past the end.
            _language.Button = new string[cLabelMax];
            _language.Label = new string[cLabelMax];
            _language.Msg = new string[cMsgMax];

            //初期化
            for (i = 0; i <= cLabelMax - 1; i++)
            {
                // Starting from empty strings means a message whose source text is empty stays ""
                // rather than null, and gives the += below a base to build on.
                _language.Button[i] = "";
                _language.Label[i] = "";
                _language.Msg[i] = "";
            }

            //メッセージ
            for (i = 0; i <= cMsgMax - 1; i++)
            {
                // Each "<LF>" marker becomes a CRLF. For "A<LF>B", the first pass appends "A" and
                // "\r\n" and removes the five characters "A<LF>"; the second pass finds no marker,
                // appends "B" and stops.
                strBuff = GlobalClass1.m_Language.Form[cFormNum, j].Msg[i];
                do
                {
                    intBuff = strBuff.IndexOf("<LF>");
                    if (intBuff > -1)
                    {
                        _language.Msg[i] += strBuff.Substring(0, intBuff);
                        _language.Msg[i] += "\r\n";
                        strBuff = strBuff.Remove(0, intBuff + 4);
                    }
                    else
                    {
                        if (strBuff.Length > 0)
                        {
                            _language.Msg[i] += strBuff;
                        }
                        // The loop also ends when a marker sits at the very end and nothing is
                        // left to copy; an empty source leaves the message as "".
                        break;
                    }
                } while (strBuff.Length > 0);
            }
        }

        //条件
        const int cLabelMax = 100;
        /// <summary>
        /// Sizes of the language text arrays; the highest Msg index the checks above use is 21.
        /// </summary>
        const int cMsgMax = 100;


    }
}
