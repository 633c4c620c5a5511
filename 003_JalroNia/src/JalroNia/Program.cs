/*
 * Entry point. It sets up visual styles and cultures, and the first command-line argument picks
 * which form runs the message loop. SetCultureInfo holds a separate culture setup with fixed date
 * and time patterns.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;
using System.Configuration;
using System.Security.Cryptography;
using DevExpress.Utils;

namespace JalroNia
{
    static class Program
    {
        // The stock flow report's title and code, and the code its grid layout is kept under.
        internal const string StockFlow = "Stock Flow";
        internal const string GridViewStockFlowSummary = "StockFlowSummary";

        #region "Program Initializer"

        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            CultureInfo culture;

            culture = new CultureInfo(CultureInfo.CurrentCulture.Name);

            Thread.CurrentThread.CurrentCulture = culture;
            Thread.CurrentThread.CurrentUICulture = culture;
            // A missing Culture key in the config makes ToString throw here, before the try block
            // starts.
            Application.CurrentCulture = new CultureInfo(ConfigurationSettings.AppSettings["Culture"].ToString(), true);

            // Sets the DevExpress URL access level to Unrestricted.
            UrlAccessSecurityLevelSetting.SecurityLevel = UrlAccessSecurityLevel.Unrestricted;
            try
            {
                
                // Only the first argument matters. An unrecognised value, or no argument at all,
                // opens the default frmLogin. Any exception that escapes Application.Run is
                // swallowed, and the process ends.
                if (args.Count() > 0)
                {
                    if (args[0] == "PointOfSales") { Application.Run(new PelneTo.frmLogin()); return; }
                    if (args[0] == "KOT") { Application.Run(new GarteFen.frmLogin()); return; }
                    if (args[0] == "KOTPrinting") { Application.Run(new KOTPrintServer.frmPrintingService()); return; }
                    
                    Application.Run(new frmLogin());
                }
                else
                {
                    Application.Run(new frmLogin());
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Copies the current culture and sets short dates to the dd-MMM-yy pattern and long times
        /// to a 24-hour pattern. TwoDigitYearMax 2099 maps two-digit years into 2000–2099, so "05"
        /// reads as 2005.
        /// </summary>
        private static void SetCultureInfo()
        {
            CultureInfo culture;
            // Get the current culture
            culture = new CultureInfo(CultureInfo.CurrentCulture.Name);

            culture.DateTimeFormat.ShortDatePattern = "dd-MMM-yy";
            culture.DateTimeFormat.LongTimePattern = "HH:mm:ss";

            culture.DateTimeFormat.Calendar.TwoDigitYearMax = 2099;


            Thread.CurrentThread.CurrentCulture = culture;
            Thread.CurrentThread.CurrentUICulture = culture;

        }
        #endregion

    }

}
