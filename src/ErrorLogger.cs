/*
 * Appends a timestamped text record of an exception's type, message, target site and stack trace
 * to ErrorLog.txt in the application system folder, whose path is built once in the static
 * constructor.
 */
using System;
using System.IO;

namespace DorlaLor
{
    /// <summary>
    /// エラーログ保存クラス
    /// </summary>
    static class ErrorLogger
    {
        /// <summary>
        /// ファイルパス
        /// </summary>
        private static string _filePath;

        static ErrorLogger()
        {
            _filePath = GlobalClass1.appSystemFolderPath + @"\ErrorLog.txt";
        }

        public static void WriteLog(Exception exception)
        {
            var date = DateTime.Now;
            // Date fields are not zero-padded, so 9:05:03 is written as 9:5:3, and each entry line
            // ends with a bare "\n".
            var text = $@"{date.Year}/{date.Month}/{date.Day}/{date.Hour}:{date.Minute}:{date.Second}" + "\n";
            text += $@"Type: {exception.GetType().Name}" + "\n";
            text += $@"Message: {exception.Message}" + "\n";
            text += $@"TargetSite: {exception.TargetSite}" + "\n";
            text += $@"StackTrace: {exception.StackTrace}" + "\n";

            File.AppendAllText(_filePath, text);
        }
    }
}
