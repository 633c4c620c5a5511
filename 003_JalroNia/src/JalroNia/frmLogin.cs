/*
 * Runs the login screen. The constructor sets the project and product codes, picks a default
 * software date and reads a connection label from the "CON" file, and Activated falls back to
 * 500.bin for the label when no remote connection was found. The login button builds the local
 * folders, checks registration and plan expiry (first from the cached EFp.bin, then from the
 * server), detects a remote desktop session and authenticates against the company ID in BZ.bin. It
 * then loads branch settings, migrates versions and binds the sales counter and financial year
 * before it opens frmMain and hides itself. The expiry fields are shared by the cache reader, the
 * server fetch and the release-number click, and many helpers swallow their exceptions so the form
 * keeps running when files are missing.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using System.IO;
using JalroNia.Registration.Briterel.com;
using JalroNia.General.Classes;
using System.Data;
using CydaVo.Masters;
using System.Security.Cryptography;

namespace JalroNia
{
    public partial class frmLogin : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Set only when CON yields a non-empty decrypted name; while it is false, every Activated
        /// event re-reads the label from 500.bin.
        /// </summary>
        bool IsRemotedbFound = false; 
        /// <summary>
        /// The early default stays in place until GetAmcDate or the server fetch overwrites it;
        /// GetAMCDetailsFromServer compares against this field to decide whether to rewrite
        /// EFp.bin.
        /// </summary>
        DateTime _AMCExpiryDate=new DateTime(2000,01,01);
        /// <summary>
        /// This is the value that gates login: it is compared with RELEASE_DATE after GetAmcDate
        /// and again after a server refresh.
        /// </summary>
        DateTime _PlanExpiryDate = new DateTime(2000, 01, 01);
        /// <summary>
        /// Only GetAMCDetailsFromServer writes this field, from the Pack_Code column.
        /// </summary>
        string _SubscriptionPlan = "";
        /// <summary>
        /// Counts clicks on the DB label; past ten it recolours lblCompanyList and makes the login
        /// path force IsRDPConnection to false.
        /// </summary>
        int ClickCount;        
        int LoginClickCount;
        public frmLogin()
        {
            InitializeComponent();
            ZenbeVia.General.PROJECTCODE = "PSPGE";
            ZenbeVia.General.PRODUCTCODE = "PFIBS";
            lblReleaseNumber.Text = "SOF:8.2."+ 47.ToString();;
            // Before 5 a.m. the picker is set to six hours before today's midnight, which is the
            // previous calendar day; for example, at 03:00 on the 10th it shows the 9th at 18:00.
            if (System.DateTime.Now.Hour < 5)
            {
                dtpDate.Value = System.DateTime.Today.AddHours(-6);
            }
            DateTime CT = new DateTime(2028, 12, 02, 01, 01, 01);
            this.Text = DateTime.Today.Date.ToShortDateString();
            // Once today is past the fixed cutoff CT, the title shows a fixed string instead of
            // the date; frmLogin_Load later replaces the title again.
            if (CT < DateTime.Today.Date)
            {
                this.Text = "0123954567";
            }
            ZenbeVia.General.ApplicationStartedRunning = true;

            FileInfo fi = new FileInfo("CON");

            if (fi.Exists)
            {
                // Any failure while reading or decrypting is swallowed, which leaves
                // IsRemotedbFound false and hands the label to the Activated fallback.
                try
                {
                    // The first line holds the local connection and is read only to reach the
                    // second, encrypted remote connection, which is the only one decrypted and
                    // shown.
                    System.IO.StreamReader sr = new StreamReader("CON");
                    string LocalDB = sr.ReadLine();
                    string remoteDB = sr.ReadLine();
                    lblDBName.Text = ZenbeVia.General.DecryptNew(remoteDB);
                    if (lblDBName.Text != "")
                    {
                        lblDBName.Text = "Connection :" + lblDBName.Text;
                        IsRemotedbFound = true;
                    }

                    sr.Close();
                }
                catch (Exception ex)
                {

                }
            }
        }

        /// <summary>
        /// Shows a blocking message and closes the form when appLok.bin exists beside the
        /// executable but poll.as is missing from the working directory; it is called from Shown,
        /// so the form is already visible.
        /// </summary>
        private void CheckUnregisteredCopy()
        {
            try
            {
                FileInfo TempFI = new FileInfo(System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\appLok.bin");
                if (TempFI.Exists)
                {
                    FileInfo TempFi2 = new FileInfo("poll.as");
                    if (!TempFi2.Exists)
                    {
                        ZenbeVia.General.ShowMessageBox("F1014 Version verification failed.Please copy registered application files.Certificate Code : 454179-RT445  ", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.DefaultDesktopOnly, false);
                        this.Close();
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Uses the built-in login image when FAEB.bin exists, then lets ChangeWLImage replace it,
        /// so a custom image wins over the built-in one.
        /// </summary>
        private void ChangeBackGroundImage()
            {
            try
            {
                FileInfo TempFI = new FileInfo(System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\FAEB.bin");
                if (TempFI.Exists)
                {
                    this.BackgroundImage = global::JalroNia.Properties.Resources.IN_LOGIN;
                }
            }
            catch (Exception ex)
            {
            }

            ChangeWLImage();
        }
        /// <summary>
        /// Change Login Image from loacl folder
        /// </summary>
        private void ChangeWLImage()
        {
            try
            {
                // WLI.bin is loaded as image data, so a file that is not a valid image throws and
                // the current background is kept.
                FileInfo TempFI = new FileInfo(System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\WLI.bin");
                if (TempFI.Exists)
                {
                    this.BackgroundImage = System.Drawing.Image.FromFile(System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\WLI.bin");
                }
            }
            catch (Exception ex)
            {
            }
        }
        #region EVENTS
        private void frmLogin_Load(object sender, EventArgs e)
        {
            this.BringToFront();

            System.Version appVersion = new System.Version(System.Windows.Forms.Application.ProductVersion);
            // This replaces the date title set in the constructor with the product version and
            // project code.
            this.Text = "Version : " + GeneralClass.GetProductVersion() + " - " + ZenbeVia.General.PROJECTCODE;
        }
        /// <summary>
        /// Queries the registration web service by product serial and copies the billing, plan
        /// expiry, end date and pack code values into fields. EFp.bin is rewritten only when the
        /// billing date differs from _AMCExpiryDate, so GetAmcDate reads the refreshed values next
        /// time. Any network or parse failure leaves the fields unchanged.
        /// </summary>
        private void GetAMCDetailsFromServer()
        {
            try
            {
                DateTime ExpiryDate = new DateTime();
                DateTime PlanExpirydate = new DateTime();
                if (ZenbeVia.General.IsRegistredVersion)
                {
                    RegWebService objregWeb = new RegWebService();
                    // ServicePointManager is process-wide, so this turns off the HTTP 100-Continue
                    // handshake for every later request, not just this one.
                    System.Net.ServicePointManager.Expect100Continue = false;
                    DataSet ds = objregWeb.GetAMCExpiryDate(ZenbeVia.General.PRODUCTSERIAL);
                    // Only the first row of the first table is read; an empty table throws at
                    // Rows[0], and the catch leaves the fields as they were.
                    if (ds.Tables.Count > 0)
                    {
                        string str = "";
                        ExpiryDate = Convert.ToDateTime(ds.Tables[0].Rows[0]["BILLINGDATE"]);
                        PlanExpirydate = Convert.ToDateTime(ds.Tables[0].Rows[0]["EXPIRYDATE"]);
                        ZenbeVia.General.SUBSCRIPTION_VALID_UNITIL = Convert.ToDateTime(ds.Tables[0].Rows[0]["END_DATE"]);
                        string Packcode = "";
                        // A missing Pack_Code column is ignored, so Packcode stays empty and an
                        // encrypted empty string is written to the file.
                        try
                        {
                            _SubscriptionPlan = Packcode = ds.Tables[0].Rows[0]["Pack_Code"].ToString();
                        }
                        catch (Exception ex)
                        { 
                        }

                        // Unlike the AMC date, a change in the plan date alone does not rewrite
                        // EFp.bin.
                        if (_PlanExpiryDate != PlanExpirydate)
                        {
                            _PlanExpiryDate = PlanExpirydate;
                        }
                        if (ExpiryDate != this._AMCExpiryDate)
                        {
                            this._AMCExpiryDate = ExpiryDate;
                            // The layout matches GetAmcDate: line one is the billing date with
                            // 12-hour time, line two is the plan expiry, and line three is the
                            // encrypted pack code, which GetAmcDate does not read. The relative
                            // path resolves against the working directory.
                            System.IO.StreamWriter sw = new System.IO.StreamWriter("EFp.bin");
                            sw.WriteLine(ExpiryDate.ToString("yyyy/MM/dd hh:mm:ss tt"));
                            sw.WriteLine(PlanExpirydate.ToString("yyyy/MM/dd"));
                            sw.WriteLine(ZenbeVia.General.EncryptNew(Packcode.ToString()));
                            sw.Close();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Reads the cache written by GetAMCDetailsFromServer, where line two feeds both
        /// _PlanExpiryDate and SUBSCRIPTION_VALID_UNITIL. A missing file or an unparsable date
        /// leaves the earlier values, such as the defaults on first run.
        /// </summary>
        private void GetAmcDate()
        {
            try
            {
                System.IO.StreamReader sr = new StreamReader("EFp.bin");
                string dte = sr.ReadLine();
                string dte2 = sr.ReadLine();
                sr.Close();
                _AMCExpiryDate = Convert.ToDateTime(dte);
                _PlanExpiryDate = Convert.ToDateTime(dte2);
                ZenbeVia.General.SUBSCRIPTION_VALID_UNITIL = Convert.ToDateTime(dte2);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Returns true only when the branch row exists and ISSETTINGSDONE is anything other than
        /// "NO"; an empty result or any error counts as not done, which sends non-SA users to the
        /// settings dialog.
        /// </summary>
        private bool CheckBranchLevelSettingsDone()
        {
            DataSet dsBranch = new DataSet();
            try
            {
                dsBranch = new JalroNia.General.Classes.Branch().LoadBranchByID(ZenbeVia.General.BRANCHID);
                if (dsBranch.Tables[0].Rows.Count > 0)
                {
                    if (dsBranch.Tables[0].Rows[0]["ISSETTINGSDONE"].ToString() == "NO")
                        return false;
                    else
                        return true;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        /// <summary>
        /// Creates the working folders under the executable directory, then publishes
        /// APPLICATIONFOLDER and LOCALSYSTEMFOLDER. It must run before the ASDD.bin and BZ.bin
        /// lookups in btnLogin_Click, which build their paths from LOCALSYSTEMFOLDER.
        /// </summary>
        private void setupLocalFolder()
        {
            if (!Directory.Exists(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\1BoLyzm_"))
            {
                Directory.CreateDirectory(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\1BoLyzm_");
            }
            if (!Directory.Exists(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\eB07bLdO"))
            {
                Directory.CreateDirectory(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\eB07bLdO");
            }
            if (!Directory.Exists(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + ""))
            {
                Directory.CreateDirectory(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "");
            }
           
            // Report folders are keyed by machine name, so workstations that share one install
            // folder each get their own.
            if (!Directory.Exists(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\Reports\\" + Environment.MachineName))
            {
                Directory.CreateDirectory(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\Reports\\" + Environment.MachineName);
            }
            if (!Directory.Exists(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\Attachments"))
            {
                Directory.CreateDirectory(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\Attachments");
            }
            if (!Directory.Exists(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\Attachments\\bb64_32"))
            {
                Directory.CreateDirectory(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\Attachments\\bb64_32");
            }
            ZenbeVia.General.APPLICATIONFOLDER = System.IO.Path.GetDirectoryName(Application.ExecutablePath);
            ZenbeVia.General.LOCALSYSTEMFOLDER = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\Reports\\" + Environment.MachineName;

        }
        /// <summary>
        /// Runs the whole login pipeline, in which each failed check returns early and leaves this
        /// form open. Only full success shows frmMain and hides this form, and any exception shows
        /// its full text and opens the registration dialog.
        /// </summary>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            try
            { 


                 // This overrides the product code set in the constructor before registration is
                 // checked.
                 ZenbeVia.General.PRODUCTCODE = "PTRAC";
                setupLocalFolder();
                

                // A checked box means the date was chosen by hand, so automatic next-day rolling
                // is switched off.
                if (chkChangeDate.Checked)
                {
                    ZenbeVia.General.AutoChangeSoftwareDateByNextDay = false;
                }
                else
                {
                    ZenbeVia.General.AutoChangeSoftwareDateByNextDay = true;
                }

                LoginClickCount++;

                if (LoginClickCount > 0)
                {
                    ZenbeVia.VersionUpdator objvupdate = new ZenbeVia.VersionUpdator(System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath));
                }

                // A failed registration check ends the attempt here.
                if (new JalroNia.General.Classes.Registration().CheckRegistration() == false)
                {
                    return;
                }

                if (ZenbeVia.General.IsRegistredVersion == true)
                {
                    GetAmcDate();
                    // If the cached plan expiry is before RELEASE_DATE but after the fixed cutoff
                    // in the inner test, the server is asked again, and login is refused if the
                    // date is still before release. A cached date on or before that cutoff,
                    // including the default when EFp.bin is absent, skips the check.
                    if (_PlanExpiryDate < ZenbeVia.General.RELEASE_DATE)
                    {
                        if (_PlanExpiryDate > new DateTime(2015, 01, 01))
                        {
                            GetAMCDetailsFromServer();
                            if (_PlanExpiryDate < ZenbeVia.General.RELEASE_DATE)
                            {
                                ZenbeVia.General.ShowMessageBox("Your amc is already expired.Please contact your dealer for new amc.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
MessageBoxOptions.DefaultDesktopOnly, false);
                                GetAMCDetailsFromServer();
                                return;
                            }
                        }
                    }

                }

                // More than ten label clicks or an ASDD.bin marker force a non-RDP session;
                // otherwise SESSIONNAME decides, so "RDP-Tcp#3" gives true and "Console" gives
                // false. If the variable is unset it is null, the call throws, and IsRDPConnection
                // keeps its previous value.
                if (ClickCount > 10 || new FileInfo(ZenbeVia.General.LOCALSYSTEMFOLDER + "\\ASDD.bin").Exists)
                {
                    ZenbeVia.General.IsRDPConnection = false;
                }
                else
                {
                    try
                    {
                        ZenbeVia.General.IsRDPConnection = System.Environment.GetEnvironmentVariable("SESSIONNAME").StartsWith("RDP-");
                    }
                    catch (Exception ex)
                    {

                    }
                }

                ZenbeVia.General.SoftwareDate = dtpDate.Value;

                ValraTo.Masters.Users users = new ValraTo.Masters.Users();
                users.UserName = txtUsername.Text;
                users.Passwd = txtPaswd.Text;
                string username = txtUsername.Text;
                // The first line of BZ.bin overrides the default company ID; a missing file, an
                // empty file or a read error keeps "10001".
                string fileName = ZenbeVia.General.LOCALSYSTEMFOLDER + "\\BZ.bin";
                string defaultCompID = "10001";
                try
                {
                    if (new FileInfo(fileName).Exists)
                    {
                        System.IO.TextReader tr1 = new StreamReader(fileName);
                        defaultCompID = tr1.ReadLine().Trim();
                        tr1.Close();
                    }
                }
                catch (Exception ex)
                {

                }
                // On failure the else branch tells a wrong password apart from a lost database
                // connection.
                if (users.loginUser(defaultCompID))
                {
                    ZenbeVia.General.SYSTEMCODE = ProductRegistrations.General.GetSystemCode();
                    ZenbeVia.General.SaveSystemLoggedDetails();
                    ZenbeVia.General.LOGGED_USERNAME = txtUsername.Text;
                    ZenbeVia.General.LOGGED_PASSWORED = txtPaswd.Text;
                    ZenbeVia.General.GetPresetWarehouseID();
                    ZenbeVia.General.GetPresetCostCentreID();

                    // SA users skip the settings dialog even when branch settings are pending;
                    // other users get the modal frmAppSettings instead of LoadAllSettings.
                    if (CheckBranchLevelSettingsDone() == false && ZenbeVia.General.USERTYPECODE != "SA")
                    {
                        General.frmAppSettings frm1 = new General.frmAppSettings(false);
                        frm1.ShowDialog();

                    }
                    else
                        ZenbeVia.Settings.LoadAllSettings();

                    // A failed migration stops login here with this form still open.
                    GeneralClass.MigrateVersions();

                    if (ZenbeVia.General.VersionMigrated == false)
                        return;

                    ZenbeVia.VersionUpdator objvupdate = new ZenbeVia.VersionUpdator(System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath));

                    // After migration, the product version must equal EXEVERSION; on a mismatch
                    // the update form opens and login stops.
                    if (GeneralClass.GetProductVersion() != ZenbeVia.General.EXEVERSION)
                    {

                        ZenbeVia.General.ShowMessageBox("F10432-Version verification failed.Please re-download new version.",
                            "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                               MessageBoxOptions.DefaultDesktopOnly, false);
                        new JalroNia.General.frmCheckForUpdates().ShowDialog();
                        return;
                    }

                    // Counter binding applies only when sales counters are enabled and the user is
                    // not SA.
                    if (ZenbeVia.Settings.AccountsSettings.AllowSalesCounter == true && ZenbeVia.General.USERTYPECODE != "SA")
                    {
                        string _prefix = "";

                        DataSet dsSystemCounter = ZenbeVia.General.GetSystemCounterID();
                        if (dsSystemCounter.Tables[0].Rows.Count > 0)
                        {
                            ZenbeVia.General.COUNTERID = Convert.ToInt64(dsSystemCounter.Tables[0].Rows[0]["COUNTERID"].ToString());
                            ZenbeVia.General.COUNTERNAME = dsSystemCounter.Tables[0].Rows[0]["COUNTERNAME"].ToString();
                            ZenbeVia.General.IsMaintainshift = Convert.ToBoolean(dsSystemCounter.Tables[0].Rows[0]["ISMAINTAINSHIFT"].ToString());
                            ZenbeVia.General.COUNTER_VR_PREFIX = dsSystemCounter.Tables[0].Rows[0]["PREFIX"].ToString();

                            // When a counter row exists but COUNTERID is zero, every user type
                            // except "Wv" is refused. A positive ID loads the first counter shift,
                            // if there is one, into COUNTERSHIFTID.
                            if (ZenbeVia.General.COUNTERID == 0 && ZenbeVia.General.USERTYPECODE != "Wv")
                            {
                                ZenbeVia.General.ShowMessageBox("F10424-There is no counter assigned for this system.Please contact adminstrator.",
                                    "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                                       MessageBoxOptions.DefaultDesktopOnly, false);
                                return;
                            }
                            else if (ZenbeVia.General.COUNTERID == 0 && ZenbeVia.General.USERTYPECODE == "SA")
                            {
                                JalroNia.General.frmCounterSetting frm = new General.frmCounterSetting();
                                frm.Show();
                                return;
                            }
                            else if (ZenbeVia.General.COUNTERID > 0)
                            {


                                DataTable dt = new DataTable();

                                CounterShift shift = new CounterShift();
                                dt = shift.LoadCounterShift();
                                if (dt.Rows.Count > 0)
                                {
                                    ZenbeVia.General.COUNTERSHIFTID = Convert.ToInt64(dt.Rows[0]["COUNTERSHIFTID"].ToString());
                                }

                            }

                        }
                        else
                        {
                            // With no counter row, only "US" users with a zero COUNTERID are sent
                            // to the non-modal counter setting form and stopped; other users
                            // continue without a counter.
                            if (ZenbeVia.General.COUNTERID == 0 && ZenbeVia.General.USERTYPECODE == "US")
                            {
                                JalroNia.General.frmCounterSetting frm = new General.frmCounterSetting();
                                frm.Show();
                                return;
                            }
                        }

                    }

                    ZenbeVia.General.getGeneralValues();


                    // More than one year row opens the modal selector, exactly one row sets the
                    // year globals directly, and no rows leave them unchanged.
                    if (ZenbeVia.Settings.MainSettings.ShowVoucherSelectoronStarup)
                    {
                        CydaVo.Masters.FinancialYear objgen = new CydaVo.Masters.FinancialYear();
                        DataSet dsFY = objgen.LoadFinancialYearOnStartup();
                        if (dsFY.Tables[0].Rows.Count > 1)
                        {
                            JalroNia.General.frmFinancialYearSelector frm = new General.frmFinancialYearSelector(dsFY);
                            frm.ShowDialog();

                        }
                        else
                        {
                            if (dsFY.Tables[0].Rows.Count > 0)
                            {
                                ZenbeVia.General.FINANCIALYEARID = Convert.ToInt64(dsFY.Tables[0].Rows[0]["FINANCIALYEARID"].ToString());
                                ZenbeVia.General.FINANCIALPERIODFROM = Convert.ToDateTime(dsFY.Tables[0].Rows[0]["FINANCIALPERIODFROM"].ToString());
                                ZenbeVia.General.FINANCIALPERIODTO = Convert.ToDateTime(dsFY.Tables[0].Rows[0]["FINANCIALPERIODTO"].ToString());
                                ZenbeVia.General.FINACIALYEARSTATUS = dsFY.Tables[0].Rows[0]["STATUS"].ToString();
                            }
                        }
                    }

                    // The form is hidden rather than closed, so it stays alive behind the main
                    // form.
                    frmMain frm3 = new frmMain(username);
                    frm3.Show();
                    this.Hide();

                }

                else
                {
                    // Reached only when loginUser fails; IsDBConnected decides which message is
                    // shown.
                    if (ZenbeVia.DB.IsDBConnected())
                    {
                        ZenbeVia.General.ShowMessageBox("F10448-Username or Password is wrong.Please try again.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.DefaultDesktopOnly, false);
                        txtUsername.Focus();

                    }
                    else
                    {
                        ZenbeVia.General.ShowMessageBox("F10452-Database connectivity issue found.Please contact administrator.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                                                    MessageBoxOptions.DefaultDesktopOnly, false);
                        txtUsername.Focus();
                    }

                }
            }

            catch (Exception ex)
            {

                ZenbeVia.General.ShowMessageBox(ex.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
MessageBoxOptions.DefaultDesktopOnly, false);

                // Every exception in the pipeline ends here, including those from settings,
                // counters and year loading, not just registration errors.
                JalroNia.General.frmRegistration frm = new General.frmRegistration("", "");
                frm.ShowDialog();
            }
        }

        private void closeButton1_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Application.Exit();
        }

        private void lnkDBConfig_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

        }

        private void lnkDBConfig_Click(object sender, EventArgs e)
        {
            SylaTia.frmSqlConfig frm = new SylaTia.frmSqlConfig();
            frm.Show();
        }
        /// <summary>
        /// Double-clicking the form reveals the hidden database link, and lnkDBConfig_Click then
        /// opens the SQL configuration form non-modally.
        /// </summary>
        private void frmLogin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            lnkDBConfig.Visible = true;

        }
        #endregion

        /// <summary>
        /// Reads 500.bin from the executable folder: the first line is trimmed but not shown, and
        /// the label takes the second line. A missing file throws; Activated catches it, but
        /// lblDBName_Enter does not.
        /// </summary>
        private void LoadDBName()
        {
            string fName = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\500.bin";
            TextReader tr1 = new StreamReader(fName);
            string realDBName = tr1.ReadLine().Trim();
            lblDBName.Text = tr1.ReadLine();
            tr1.Close();
        }

        private void btnArabic_Click(object sender, EventArgs e)
        {
            ZenbeVia.MultiLang.LanguageName = "AR";
        }

        /// <summary>
        /// Ctrl+L opens the recent-database list as a modal dialog.
        /// </summary>
        private void frmLogin_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.L)
            {
                General.frmRecentDB frm = new General.frmRecentDB();
                frm.ShowDialog();
            }
        }

        private void chkChangeDate_CheckedChanged(object sender, EventArgs e)
        {
            // The picker can be edited only while the box is checked, which matches how
            // btnLogin_Click sets AutoChangeSoftwareDateByNextDay.
            dtpDate.Enabled = chkChangeDate.Checked;
        }

        private void lblDBName_Enter(object sender, EventArgs e)
        {
            LoadDBName();
        }

        /// <summary>
        /// Runs on every activation, so the label is re-read each time the form regains focus,
        /// unless CON supplied a remote name.
        /// </summary>
        private void frmLogin_Activated(object sender, EventArgs e)
        {
            try
            {
                if (!IsRemotedbFound)
                    LoadDBName();
            }
            catch (Exception ex)
            {

            }
           
        }

        private void lblDBName_Click(object sender, EventArgs e)
        {
            // Clicks beyond the eleventh keep raising the count, which stays above ten and keeps
            // the RDP override active in btnLogin_Click.
            ClickCount++;
            if (ClickCount > 10)
                lblCompanyList.ForeColor = System.Drawing.Color.Black;

        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Sends a fixed text file straight to a named printer through RawPrinterHelper.
            RawPrinterHelper.SendFileToPrinter("EPSON TM-T88IV Receipt", "C:\\ProgramData\\Briterel\\BriterelHRerpFiles\\GATEPASS-PRINT.TXT");
        }

        private void lblCompanyList_Click(object sender, EventArgs e)
        {

        }

        private void frmLogin_Shown(object sender, EventArgs e)
        {
            // The copy check runs on Shown, after the form has been displayed.
            CheckUnregisteredCopy();
        }

        private void lblReleaseNumber_Click(object sender, EventArgs e)
        {
            // Reloads the cached expiry from EFp.bin before showing it, so the message reflects
            // the file rather than the server; if the read fails, the current field value is
            // shown.
            GetAmcDate();
            ZenbeVia.General.ShowMessageBox("Version.47 - release date : " + ZenbeVia.General.RELEASE_DATE.ToString("yyyy/MM/dd") + " - amc expiry : " + _PlanExpiryDate.ToString("yyyy/MM/dd"), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                                                MessageBoxOptions.DefaultDesktopOnly, false);
        }
    }
}
