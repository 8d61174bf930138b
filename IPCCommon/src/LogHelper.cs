/*
 * Appends timestamped error and information lines to a single log file under the program
 * directory, from any thread.
 */
using System;
using System.IO;

namespace IPCCommon
{
    /// <summary>
    /// 程序日志：追加到程序目录下的 log/IPCClient.log
    /// </summary>
    public static class LogHelper
    {
        private static readonly object _lock = new object();

        /// <summary>
        /// 日志文件
        /// </summary>
        public static string FileName = Path.Combine(StaticRes.AppPath, "log", "IPCClient.log");

        public static void Error(Exception ex)
        {
            Write("ERROR", ex.ToString());
        }

        public static void Info(string msg)
        {
            Write("INFO", msg);
        }

        private static void Write(string level, string msg)
        {
            // Writes come from the UI thread as well as SDK and queue threads; the lock keeps
            // lines from interleaving or clashing on the file.
            lock (_lock)
            {
                // Runs on every write, so a log folder removed while the program runs is created
                // again.
                Directory.CreateDirectory(Path.GetDirectoryName(FileName));
                // Each entry starts with the local time to the second, then the level in brackets,
                // then the message. Exception entries hold the full ToString with its stack trace,
                // which can span several lines.
                File.AppendAllText(FileName, string.Format("{0:yyyy-MM-dd HH:mm:ss} [{1}] {2}{3}", DateTime.Now, level, msg, Environment.NewLine));
            }
        }
    }
}
