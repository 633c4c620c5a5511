/*
 * Signs a user in to the point of sale and opens the sales screen. The constructor sets the
 * product codes. btnLogin_Click then calls the static Login, which prepares the local folders,
 * checks registration, authenticates the user and fills the shared ZenbeVia.General and Settings
 * state in a fixed order. On success the login window hides, opens frmPOS and closes itself when
 * that window closes. Anything Login has set before a failure stays in the shared state.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using JalroNia.General.Classes;

namespace PelneTo
{
    /// <summary>
    /// Login of the point of sale (JalroNia.exe PointOfSales). It passes the back-office login's
    /// licence check, logs in the same way and opens the POS for this system's counter.
    /// </summary>
    public partial class frmLogin : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Login later overwrites PRODUCTCODE with a different code, so the value set here holds
        /// only until the first login attempt.
        /// </summary>
        public frmLogin()
        {
            InitializeComponent();
            ZenbeVia.General.PROJECTCODE = "PSPGE";
            ZenbeVia.General.PRODUCTCODE = "PFIBS";
            ZenbeVia.General.ApplicationStartedRunning = true;
        }

        /// <summary>
        /// Licence check, user login and the logged-in state of JalroNia.frmLogin (folders, user,
        /// branch, employee, settings, counter and shift, financial year). False when any step fails.
        /// </summary>
        internal static bool Login(string UserName, string Password)
        {
            try
            {
                ZenbeVia.General.PRODUCTCODE = "PTRAC";
                // The per-machine folder sits under Reports, next to the executable.
                // CreateDirectory does nothing when the folder already exists, so the BZ.bin
                // lookup below always has a folder to read from.
                ZenbeVia.General.APPLICATIONFOLDER = System.IO.Path.GetDirectoryName(Application.ExecutablePath);
                ZenbeVia.General.LOCALSYSTEMFOLDER = ZenbeVia.General.APPLICATIONFOLDER + "\\Reports\\" + Environment.MachineName;
                Directory.CreateDirectory(ZenbeVia.General.LOCALSYSTEMFOLDER);
                ZenbeVia.General.AutoChangeSoftwareDateByNextDay = true;

                if (new JalroNia.General.Classes.Registration().CheckRegistration() == false)
                {
                    return false;
                }

                // Before 05:00 the software date becomes today's midnight less six hours, which is
                // 18:00 on the previous day. For example, a login at 02:30 books to the previous
                // day, while a login at 05:00 uses the current time.
                ZenbeVia.General.SoftwareDate = System.DateTime.Now.Hour < 5 ? System.DateTime.Today.AddHours(-6) : System.DateTime.Now;

                ValraTo.Masters.Users users = new ValraTo.Masters.Users();
                users.UserName = UserName;
                users.Passwd = Password;
                // The company id defaults to 10001. If BZ.bin exists, its first line, trimmed, is
                // used instead. An empty file makes the [0] index throw, and the catch below
                // reports that exception and returns false.
                string defaultCompID = "10001";
                string fileName = ZenbeVia.General.LOCALSYSTEMFOLDER + "\\BZ.bin";
                if (new FileInfo(fileName).Exists)
                    defaultCompID = File.ReadAllLines(fileName)[0].Trim();

                if (!users.loginUser(defaultCompID))
                {
                    // The message depends on whether the database is connected, which separates
                    // wrong credentials from a connectivity failure.
                    if (ZenbeVia.DB.IsDBConnected())
                        ZenbeVia.General.ShowMessageBox("F10448-Username or Password is wrong.Please try again.");
                    else
                        ZenbeVia.General.ShowMessageBox("F10452-Database connectivity issue found.Please contact administrator.");
                    return false;
                }

                ZenbeVia.General.SYSTEMCODE = ProductRegistrations.General.GetSystemCode();
                ZenbeVia.General.SaveSystemLoggedDetails();
                ZenbeVia.General.LOGGED_USERNAME = UserName;
                ZenbeVia.General.LOGGED_PASSWORED = Password;
                ZenbeVia.General.GetPresetWarehouseID();
                ZenbeVia.General.GetPresetCostCentreID();
                // Settings must load before the counter check below, because that check reads
                // AllowSalesCounter.
                ZenbeVia.Settings.LoadAllSettings();
                // The user's rights, which the windows' add/edit/delete checks read (as the back office's main window loads them).
                ZenbeVia.UserRights.LoadUserRightsByUserType();

                // Counter setup runs only when sales counters are allowed and the user type is not
                // SA. The first row of the system-counter table supplies the counter's id, name,
                // shift flag and voucher prefix.
                if (ZenbeVia.Settings.AccountsSettings.AllowSalesCounter == true && ZenbeVia.General.USERTYPECODE != "SA")
                {
                    DataSet dsSystemCounter = ZenbeVia.General.GetSystemCounterID();
                    if (dsSystemCounter.Tables[0].Rows.Count > 0)
                    {
                        ZenbeVia.General.COUNTERID = Convert.ToInt64(dsSystemCounter.Tables[0].Rows[0]["COUNTERID"].ToString());
                        ZenbeVia.General.COUNTERNAME = dsSystemCounter.Tables[0].Rows[0]["COUNTERNAME"].ToString();
                        ZenbeVia.General.IsMaintainshift = Convert.ToBoolean(dsSystemCounter.Tables[0].Rows[0]["ISMAINTAINSHIFT"].ToString());
                        ZenbeVia.General.COUNTER_VR_PREFIX = dsSystemCounter.Tables[0].Rows[0]["PREFIX"].ToString();
                    }
                    if (ZenbeVia.General.COUNTERID == 0)
                    {
                        ZenbeVia.General.ShowMessageBox("F10424-There is no counter assigned for this system.Please contact adminstrator.");
                        return false;
                    }
                    // The shift id comes from the first row, if there is one. An empty table
                    // leaves COUNTERSHIFTID unchanged.
                    DataTable dt = new CounterShift().LoadCounterShift();
                    if (dt.Rows.Count > 0)
                    {
                        ZenbeVia.General.COUNTERSHIFTID = Convert.ToInt64(dt.Rows[0]["COUNTERSHIFTID"].ToString());
                    }
                }

                ZenbeVia.General.getGeneralValues();
                return true;
            }
            catch (Exception ex)
            {
                // Every exception is shown in full, stack trace included, and the login is
                // refused.
                ZenbeVia.General.ShowMessageBox(ex.ToString());
                return false;
            }
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            if (!Login(txtUsername.Text, txtPaswd.Text))
            {
                txtUsername.Focus();
                return;
            }
            // The login window is hidden rather than closed, and the FormClosed handler closes it
            // once the POS window closes.
            frmPOS frm = new frmPOS("Sales", ZenbeVia.Settings.MainSettings.DefaultSalesFormType, true);
            frm.FormClosed += delegate { this.Close(); };
            frm.Show();
            this.Hide();
        }

        private void closeButton1_Click(object sender, EventArgs e)
        {
            // Application.Exit ends the whole application, not only this window.
            System.Windows.Forms.Application.Exit();
        }
    }
}
