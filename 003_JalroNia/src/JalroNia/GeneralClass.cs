/*
 * Runs the start-up checks and keeps the shared state in static fields of ZenbeVia.General
 * (aliased PGeneral). HasUnpaidPendingService flags overdue unpaid services. MigrateVersions
 * compares the database release version with 8.0 and may show an upgrade dialog or end the
 * application. GetCurrentDBVersion reads the database version and also stores the EXE version.
 * CheckDllVersions uses LoadRemoteAssembly and GetProductVersion to compare six assemblies in a
 * folder against the running product's version, and reports every mismatch in one message.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using System.Data;
using ZenbeVia;
using PGeneral = ZenbeVia.General;
namespace JalroNia
{
    public class GeneralClass
    {
        public static frmMain frmMdi;
        public static string GetProductVersion()
        {
            string BuildValue = "";
            Version v = new Version(Application.ProductVersion);
            BuildValue = v.Major + "." + 
            v.Minor + "." + 
            v.Build + "." + v.Revision;
            return BuildValue;
        }
        /// <summary>
        /// Finds the oldest follow-up date among unpaid pending rows and sets
        /// PGeneral.UnpaidCustomerCareServiceExists true only when that date is more than seven
        /// days before today. A date eight days back sets the flag; a date exactly seven days back
        /// does not.
        /// </summary>
        public void HasUnpaidPendingService()
        {
            Boolean UnPaid = false;
            // Starting at today means future follow-up dates never replace it, and an empty result
            // leaves today, so the flag ends false.
            DateTime dt = DateTime.Today;
            try
            {
                // Get Unpaid Pending Service
                Object[,] sp3 ={{"@QueryKey", 
                "CHKPendingUnPaid" }};
                DataSet DSD = new DataSet();

                DSD = DB.ExecuteQuery_SP("SP_Get_Data", sp3);

                if (DSD.Tables.Count > 0)
                {
                    if (DSD.Tables[0].Rows.Count > 0)
                    {
                        // The count is stored only when rows come back, so an empty result leaves
                        // the previous count in place.
                        PGeneral.NoofUnpaidPendingOnlineCustomerService = DSD.Tables[0].Rows.Count;
                        for (int i = 0; i < DSD.Tables[0].Rows.Count; i++)
                        {
                            // Convert.ToDateTime throws on a DBNull value, which sends control to
                            // the catch and then to the false assignment below.
                            if (dt > Convert.ToDateTime(DSD.Tables[0].Rows[i]["NxtFollwpdate"]))
                            {
                                dt = Convert.ToDateTime(DSD.Tables[0].Rows[i]["NxtFollwpdate"]);
                            }
                        }
                    }
                }
                if (dt < DateTime.Today.Date.AddDays(-7))
                {
                    UnPaid = true;
                    PGeneral.UnpaidCustomerCareServiceExists =  true;
                    // Returning here skips the final assignment that would reset the flag to
                    // false.
                    return;
                }
                else
                {
                    UnPaid = false;
                }

            }
            catch (Exception)
            {

            }
            // Reached both when nothing is overdue and after any exception.
            PGeneral.UnpaidCustomerCareServiceExists =  false;
        }
        /// <summary>
        /// Uses the stored release version to decide the outcome. Below 8.0 it shows the upgrade
        /// dialog, above 8.0 it shows an error and exits, and exactly 8.0 runs a licence lookup for
        /// registered installs. Any path that does not end with PGeneral.VersionMigrated true calls
        /// Application.Exit.
        /// </summary>
        public static void MigrateVersions()
        {
            DataSet ds = new DataSet();
            ds = DB.ExecuteQuery("Select RELEASE_VERSION, EXEVersion from tblSettings");
            // If parsing fails or the table is empty, RELEASE_VERSION keeps whatever value it held
            // before.
            try
            {
                PGeneral.RELEASE_VERSION = Convert.ToDouble(ds.Tables[0].Rows[0]["RELEASE_VERSION"].ToString());
            }
            catch (Exception)
            {

            }
            // For example, 7.5 leads to the upgrade dialog and 8.1 leads to the error and exit.
            if (PGeneral.RELEASE_VERSION < 8.0)
            {
                JalroNia.General.frmUpgradeVersion frm = new JalroNia.General.frmUpgradeVersion();
                frm.ShowDialog();
                if (!PGeneral.VersionMigrated)
                {
                    // Application.Exit asks the message loops to close and then returns, so the
                    // caller keeps running until it returns.
                    Application.Exit();
                }
            }
            else if (PGeneral.RELEASE_VERSION > 8.0)
            {
                PGeneral.ShowMessageBox("Invalid Version Setup", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                Application.Exit();
            }
            else
            {
                if (PGeneral.IsRegistredVersion)
                {
                    DataSet ds1 = new DataSet();
                    bool IsProductRegistered = false;
                    // Both the serial and the user name are encrypted before the comparison, and
                    // any single quotes are doubled so the values stay inside the SQL literals. A
                    // null encryption result is compared as an empty literal.
                    ds1 = DB.ExecuteQuery("Select 1 from tblLic where ProductSerial='" + (PGeneral.EncryptNew(PGeneral.PRODUCTSERIAL) ?? "").Replace("'", "''") +
                                       "' and ProductUserName='" + (PGeneral.EncryptNew("LocalRegister") ?? "").Replace("'", "''") + "");
                    // A missing result table counts as not registered.
                    try
                    {
                        if (ds1.Tables[0].Rows.Count > 0)
                        {
                            IsProductRegistered = true;
                        }
                    }
                    catch (Exception)
                    {

                    }
                    if (!IsProductRegistered)
                    {
                        JalroNia.General.frmUpgradeVersion frm = new JalroNia.General.frmUpgradeVersion();
                        frm.ShowDialog();
                        if (!PGeneral.VersionMigrated)
                        {
                            Application.Exit();
                        }
                    }
                    else
                    {
                        PGeneral.VersionMigrated = true;
                    }
                }
                else
                {
                    PGeneral.VersionMigrated = true;
                }
            }
        }
        /// <summary>
        /// Returns the VERSION column (column 0) after a round trip through double, so "8.00"
        /// becomes "8". As a side effect it stores the EXEVersion column. It returns an empty
        /// string when the query fails, when there are no rows, when the value is blank, or when
        /// the value does not parse as a number in the current culture.
        /// </summary>
        public static string GetCurrentDBVersion()
        {
            try
            {
                DataSet ds = new DataSet();

                try
                {
                    ds = DB.ExecuteQuery("Select VERSION, EXEVersion from tblSettings");
                }
                catch (Exception)
                { }
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        if (ds.Tables[0].Rows[0][0].ToString() != "")
                        {
                            PGeneral.EXEVERSION = ds.Tables[0].Rows[0]["EXEVersion"].ToString();
                            return Convert.ToDouble(ds.Tables[0].Rows[0][0].ToString()).ToString();
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            return "";
        }
        /// <summary>
        /// Reads the whole file and loads the assembly from the bytes, so the file is closed again
        /// by the time the assembly is loaded.
        /// </summary>
        public static Assembly LoadRemoteAssembly(string filename)
        {
            byte[] arr = File.ReadAllBytes(filename);
            return Assembly.Load(arr);
        }
        /// <summary>
        /// Every listed assembly must carry exactly the product version string. Mismatches are
        /// gathered into one message shown at the end. A missing or unloadable file throws, which
        /// skips the remaining checks, shows the exception text and returns false.
        /// </summary>
        public static Boolean CheckDllVersions(string Path)
        {
            Boolean IsValidVersions = true;
            try
            {
                #region Notbusiness
                String ErrorMessage = "Following dll version differces\n";
                String ProductVerison = GetProductVersion();
                Assembly ValidAssembyForReport = LoadRemoteAssembly(Path + "\\PPR.dll");
                Version ValidVersionForReport = ValidAssembyForReport.GetName().Version;
                if (ValidAssembyForReport.GetName().Version.ToString() != ProductVerison)
                {
                    ErrorMessage = ErrorMessage + "PPR.dll \n";

                    IsValidVersions = false;
                }
                #endregion Notbusiness
                ValidAssembyForReport = LoadRemoteAssembly(Path + "\\POSPPOS.DLL");
                if (ValidAssembyForReport.GetName().Version.ToString() != ProductVerison)
                {

                    ErrorMessage = ErrorMessage + "PPOS.dll \n";

                    IsValidVersions = false;
                }

                #region Notbusiness
                ValidAssembyForReport = LoadRemoteAssembly(Path + "\\PWERP601.dll");

                if (ValidAssembyForReport.GetName().Version.ToString() != ProductVerison)
                {

                    ErrorMessage= ErrorMessage+ "ERP.dll \n";

                    IsValidVersions = false;
                }
                ValidAssembyForReport = LoadRemoteAssembly(Path + "\\BriterelWEBERP5.dll");
                if (ValidAssembyForReport.GetName().Version.ToString() != ProductVerison)
                {

                    ErrorMessage = ErrorMessage + "WebERP5.dll \n";

                    IsValidVersions = false;
                }
                ValidAssembyForReport = LoadRemoteAssembly(Path + "\\BriterelCore.dll");
                if (ValidAssembyForReport.GetName().Version.ToString() != ProductVerison)
                {

                    ErrorMessage = ErrorMessage + "Core.dll \n";

                    IsValidVersions = false;
                }
                #endregion Notbusiness
                ValidAssembyForReport = LoadRemoteAssembly(Path + "\\ZenbeVia.dll");
                if (ValidAssembyForReport.GetName().Version.ToString() != ProductVerison)
                {

                    ErrorMessage = ErrorMessage + "Framework.dll \n";

                    IsValidVersions = false;
                }
                if (!IsValidVersions)
                {
                    PGeneral.ShowMessageBox(ErrorMessage + "Invalid Version Setup", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
                return IsValidVersions;
            }
            catch (Exception ex)
            {
                IsValidVersions = false;
                PGeneral.ShowMessageBox(ex.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return IsValidVersions;

            }
        }
    }
}
