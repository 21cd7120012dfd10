/*
 * Appends timestamped lines to per-name files in a logs folder under the application's base
 * directory. Both public methods route through WriteLine, and errors differ only by an "ERROR "
 * prefix. One static lock orders every write in the process.
 */
using System;
using System.IO;

namespace PELMETIA.AppClasses
{
    /// <summary>
    /// Appends time-stamped lines to logs/<logName>.log under the application folder.
    /// </summary>
    public class AppLog
    {
        private static readonly object LogLock = new object();

        public static void TraceService(string logName, string message)
        {
            WriteLine(logName, message);
        }

        public static void TraceError(string logName, string message)
        {
            WriteLine(logName, "ERROR " + message);
        }

        private static void WriteLine(string logName, string message)
        {
            string logFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "logs");
            // The lock covers both folder creation and the append, so concurrent callers in this
            // AppDomain never interleave partial lines.
            lock (LogLock)
            {
                Directory.CreateDirectory(logFolder);
                // The timestamp is local time to milliseconds. The file is created on its first
                // append.
                File.AppendAllText(Path.Combine(logFolder, logName + ".log"), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + message + Environment.NewLine);
            }
        }
    }
}
