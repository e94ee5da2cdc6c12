// Replacement for LogHelper of the laser maker's comm library Obvevia_DLL (not served): the data log.
using System;
using System.IO;

namespace Obvevia_DLL
{
    public static class LogHelper
    {
        private static readonly object logLock = new object();

        /// <summary>
        /// Appends a time-stamped line to the day's log file beside the program.
        /// </summary>
        public static void WriteDataLog(string msg)
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DataLog_" + DateTime.Now.ToString("yyyyMMdd") + ".txt");
            lock (logLock)
            {
                File.AppendAllText(path, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + msg + Environment.NewLine);
            }
        }
    }
}
