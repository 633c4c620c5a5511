/*
 * Appends one timestamped line per message to a log file beside the executable; an IOException
 * while writing is swallowed so the caller carries on.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace ZenbeVia
{
    public static class ErrorHandler
    {
        /// <summary>Appends the message to ErrorLog.txt in the program's folder.</summary>
        public static void ErrorMessage(string Message)
        {
            try { File.AppendAllText(Path.Combine(Application.StartupPath, "ErrorLog.txt"), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + Message + Environment.NewLine); }
            catch (IOException) { }
        }
    }
}
