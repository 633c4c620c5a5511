// Stands in for the raw printer helper (a file sent unchanged to a printer's queue), which the
// first commit does not hold. The file goes to the system print spooler ("lp -o raw").
using System.Diagnostics;
using System.IO;

namespace JalroNia
{
    public static class RawPrinterHelper
    {
        /// <summary>
        /// Sends the file to the named printer as it stands; false when the file or the spooler
        /// is missing or the spooler refuses it.
        /// </summary>
        public static bool SendFileToPrinter(string printerName, string fileName)
        {
            if (!File.Exists(fileName)) return false;
            try
            {
                ProcessStartInfo info = new ProcessStartInfo("lp", "-d \"" + printerName + "\" -o raw \"" + fileName + "\"");
                info.UseShellExecute = false;
                info.CreateNoWindow = true;
                using (Process p = Process.Start(info))
                {
                    p.WaitForExit();
                    return p.ExitCode == 0;
                }
            }
            catch (System.Exception)
            {
                return false;
            }
        }
    }
}
