using System;

namespace DorlaLor
{
    /// <summary>
    /// 塗布条件（現在値と入力範囲）。保存ファイル・Gコード出力・自動作成・チェックが参照する
    /// </summary>
    public static class CoatingCondition
    {
        /// <summary>重力加速度 [mm/s^2]（加速度 G の換算）</summary>
        private const double GravityAcceleration = 9806.65;

        // 軸動作
        public static double InitialSpeed = 10.0;     // 初期速度 [mm/sec]
        public static double Acceleration = 0.3;      // 加速度 [G]
        // 定速塗布（G100）のズレ量 [mm]
        public static double FrontDeviation = 0.0;
        public static double BackDeviation = 0.0;
        // ノズル
        public static string NozuleType = "Film";
        public static double CoatingLengthMin = 5.0;  // 最小塗布長 [mm]
        public static double CoatingWidth = 10.0;     // 塗布幅 [mm]
        public static double CoatingHeight = 10.0;    // ノズル－基板間距離 [mm]
        // 非定速塗布（G01+）のバルブ ON/OFF タイマー [msec]
        public static double ONTimer = 0;
        public static double OFFTimer = 0;

        // 入力範囲
        public const double BaseSpeedMin = 1.0, BaseSpeedMax = 100.0;
        public const double AccelerationMin = 0.1, AccelerationMax = 1.0;
        public const double DeviationMin = 0.0, DeviationMax = 20.0;
        public const double CoatingWidthMin = 2.0, CoatingWidthMax = 50.0;
        public const double CoatingHeightMin = 0.0, CoatingHeightMax = 50.0;
        public const double ONTimerMin = -1000, ONTimerMax = 1000;
        public const double OFFTimerMin = 0, OFFTimerMax = 1000;
        public const double CoatingLengthMinForFilm = 5.0, CoatingLengthMinForNeedle = 1.0;

        private static double AccelerationMmPerSec2 => Acceleration * GravityAcceleration;

        /// <summary>
        /// S字制御時間 [msec]: 停止から初期速度まで、加速度 Acceleration を頂点とする S字加速にかかる時間（2·v0/a）
        /// </summary>
        public static int SControlTime => (int)Math.Round(2 * InitialSpeed / AccelerationMmPerSec2 * 1000);

        /// <summary>
        /// 助走距離 [mm]: 初期速度から speed [mm/sec] まで S字加速する間に進む距離（(v^2 - v0^2)/a）
        /// </summary>
        public static double CalcSCADistance(double speed)
        {
            if (speed <= InitialSpeed) return 0;
            return (speed * speed - InitialSpeed * InitialSpeed) / AccelerationMmPerSec2;
        }
    }
}
