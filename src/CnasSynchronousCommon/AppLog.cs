/*
 * Appends error messages to Error.log in the Log folder under the program directory, creating the
 * folder when needed. A static lock serializes writers within this process.
 */
using System;
using System.IO;

namespace CnasSynchronousCommon
{
    public class AppLog
    {
        private static readonly object locker = new object();

        /// <summary>
        /// 错误日志，追加到 Log\Error.log
        /// </summary>
        public static void Error(string message)
        {
            string path = FileHelper.getBasePath() + "\\Log\\";
            lock (locker)
            {
                Directory.CreateDirectory(path);
                // Each entry is one line holding the local time to the second, a space, then the
                // message.
                File.AppendAllText(path + "Error.log", string.Format("{0:yyyy-MM-dd HH:mm:ss} {1}{2}", DateTime.Now, message, Environment.NewLine));
            }
        }
    }
}
