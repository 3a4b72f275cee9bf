/*
 * Holds the machine's travel ranges, draw origins, drawable-area limits, speed limits and standby
 * positions as static values that LoadParameter fills from an XML file. Until it is called, every
 * value reads as 0. The M*UpperLim and M*LowerLim properties are recomputed on each read from a
 * range and its draw origin, which shifts coordinates so that the draw origin sits at 0. For
 * example, XRange 500 and XDrawOrigin 100 give MXLowerLim -100 and MXUpperLim 400.
 */
using System.Xml.Linq;

namespace DorlaLor
{
    /// <summary>
    /// マシンの機械条件 mm単位
    /// 枠番を中心に原点取り直しを行うため、原点がNC側と数値がずれることに注意
    /// </summary>
    internal static class MachineCondition
    {
        /// <summary>
        /// x方向の可動長
        /// </summary>
        public static double XRange { get; private set; }
        /// <summary>
        /// y方向の可動長
        /// </summary>
        public static double YRange { get; private set; }
        /// <summary>
        /// Z方向の可動長
        /// </summary>
        public static double ZRange { get; private set; }
        /// <summary>
        /// テーブル方向の可動長
        /// </summary>
        public static double ThetaRange { get; private set; }
        /// <summary>
        /// X方向の描画原点座標
        /// </summary>
        public static double XDrawOrigin { get; private set; }    //XDrawOrigin以上での値はマシン原点に対して、正の値として扱われる
        /// <summary>
        /// Y方向の描画原点座標
        /// </summary>
        public static double YDrawOrigin { get; private set; }    //YDrawOrigin以上での値はマシン原点に対して、正の値として扱われる
        /// <summary>
        /// z方向の描画原点座標
        /// </summary>
        public static double ZDrawOrigin { get; private set; }    //ZDrawOrigin以上での値はマシン原点に対して、正の値として扱われる
        /// <summary>
        /// Theta方向の描画原点座標
        /// </summary>
        public static double ThetaDrawOrigin { get; private set; }    //ThetaDrawOrigin以上での値はマシン原点に対して、正の値として扱われる
        /// <summary>
        /// マシンの移動上限X
        /// </summary>
        public static double MXUpperLim => XRange - XDrawOrigin;
        /// <summary>
        /// マシンの移動下限X
        /// </summary>
        public static double MXLowerLim => -XDrawOrigin;
        /// <summary>
        /// マシンの移動上限Y
        /// </summary>
        public static double MYUpperLim => YRange - YDrawOrigin;
        /// <summary>
        /// マシンの移動下限Y
        /// </summary>
        public static double MYLowerLim => -YDrawOrigin;
        /// <summary>
        /// マシンの移動上限Z
        /// </summary>
        public static double MZUpperLim => ZRange - ZDrawOrigin;
        /// <summary>
        /// マシンの移動下限Z
        /// </summary>
        public static double MZLowerLim => -ZDrawOrigin;
        /// <summary>
        /// マシンの移動上限Theta
        /// </summary>
        public static double MThetaUpperLim => ThetaRange - ThetaDrawOrigin;
        /// <summary>
        /// マシンの移動下限Theta
        /// </summary>
        public static double MThetaLowerLim => -ThetaDrawOrigin;
        /// <summary>
        /// 描画可能なエリア上限X
        /// </summary>
        public static double DXUpperLim { get; private set; }
        /// <summary>
        /// 描画可能なエリア下限X
        /// </summary>
        public static double DXLowerLim { get; private set; }
        /// <summary>
        /// 描画可能なエリア上限Y
        /// </summary>
        public static double DYUpperLim { get; private set; }
        /// <summary>
        /// 描画可能なエリア下限Y
        /// </summary>
        public static double DYLowerLim { get; private set; }
        /// <summary>
        /// プログラムでの最大速度
        /// </summary>
        public static double MSpeedUpperLim { get; private set; }
        /// <summary>
        /// プログラムでの最小速度
        /// </summary>
        public static double MSpeedLowerLim { get; private set; }
        /// <summary>
        /// 待機位置X
        /// </summary>
        public static double StandbyX { get; private set; }
        /// <summary>
        /// 待機位置Y
        /// </summary>
        public static double StandbyY { get; private set; }
        /// <summary>
        /// 待機位置Z
        /// </summary>
        public static double StandbyZ { get; private set; }
        /// <summary>
        /// 待機位置Theta
        /// </summary>
        public static double StandbyTheta { get; private set; }

        /// <summary>
        /// パラメータを読み込む
        /// </summary>
        public static void LoadParameter()
        {
            // The path is built by appending a backslash-prefixed file name to
            // GlobalClass1.appSystemFolderPath. If the file is missing, XDocument.Load throws. If
            // the root has no MachineCondition child, element is null and the next line throws a
            // NullReferenceException.
            XElement element = XDocument.Load(GlobalClass1.appSystemFolderPath + @"\EditorParameter.xml").Root.Element("MachineCondition");
            // The explicit XElement-to-double conversion parses the element text with XmlConvert,
            // which does not depend on the machine's locale, so "500.5" reads as 500.5 anywhere. A
            // missing child element makes the cast throw, and non-numeric text throws a
            // FormatException. Because the properties are set one at a time, a failure partway
            // through leaves the earlier properties updated and the later ones unchanged.
            XRange = (double)element.Element("XRange");
            YRange = (double)element.Element("YRange");
            ZRange = (double)element.Element("ZRange");
            ThetaRange = (double)element.Element("ThetaRange");
            // The draw origins take effect in the derived M*Lim properties from the next read,
            // since those properties are computed rather than stored.
            XDrawOrigin = (double)element.Element("XDrawOrigin");
            YDrawOrigin = (double)element.Element("YDrawOrigin");
            ZDrawOrigin = (double)element.Element("ZDrawOrigin");
            ThetaDrawOrigin = (double)element.Element("ThetaDrawOrigin");
            // The drawable-area limits are read exactly as written in the file. Nothing checks
            // that they fall inside the M*Lim travel limits or that each lower limit is below its
            // upper limit.
            DXUpperLim = (double)element.Element("DXUpperLim");
            DXLowerLim = (double)element.Element("DXLowerLim");
            DYUpperLim = (double)element.Element("DYUpperLim");
            DYLowerLim = (double)element.Element("DYLowerLim");
            // The speed limits are stored as given, with no check that the minimum is below the
            // maximum.
            MSpeedUpperLim = (double)element.Element("MSpeedUpperLim");
            MSpeedLowerLim = (double)element.Element("MSpeedLowerLim");
            // The standby positions are also taken verbatim, with no check against the travel
            // limits.
            StandbyX = (double)element.Element("StandbyX");
            StandbyY = (double)element.Element("StandbyY");
            StandbyZ = (double)element.Element("StandbyZ");
            StandbyTheta = (double)element.Element("StandbyTheta");
        }
    }
}
