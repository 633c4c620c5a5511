/*
 * Sets up the main MDI window on load and handles its menu and toolbar clicks. frmMain_Load builds
 * the title from the current branch and applies tax, counter, sync, backup and registration
 * settings. It starts background threads for product loading, automatic sync, privilege card sync,
 * scheduled backup and multi-language strings, then places the status-strip controls, and
 * ArrangeButtons runs last to set the final spacing. GetAmcDate reads support and plan expiry
 * dates from a local file into _AMCExpiryDate and _PlanExpiryDate, and ShowAMcDetails turns them
 * into a colored label, a tooltip and an optional popup. GetAMCDetailsFromServer refreshes those
 * fields from a web service and rewrites the file when the support date changes.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing;
using ZenbeVia;
using static ZenbeVia.Settings;
using System.Data;
using JalroNia.General.Classes;
using System.Xml.Serialization;
using System.IO;
using JalroNia.General;
using System.Threading;
using System.Data.SqlTypes;
using System.Net;
using ZenleTo;
using ZenbeVia.Windows.Forms;

namespace JalroNia
{
    public partial class frmMain : ZenbeVia.Windows.Forms.Form
    {

        #region Public Methods
        #region Not Developed
        private void ShowNewForm(object sender, EventArgs e)
        {
            // Opens an empty MDI child; childFormNumber is post-incremented, so each new window
            // gets the next number in its title.
            System.Windows.Forms.Form childForm = new System.Windows.Forms.Form();
            childForm.MdiParent = this;
            childForm.Text = "Window " + childFormNumber++;
            childForm.Show();

        }

        private void OpenFile(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            // Three filter pairs (text, XML, all) in the standard "label|pattern" form; the dialog
            // starts in the user's documents folder.
            openFileDialog.Filter = "Text Files (*.txt)|*.txt|XML File (*.XML)|*.XML|All Files (*.*)|*.*";
            if (openFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                string FileName = openFileDialog.FileName;

            }
        }

        private void SaveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            saveFileDialog.Filter = "Text Files (*.txt)|*.txt|XML File (*.XML)|*.XML|All Files (*.*)|*.*";

            if (saveFileDialog.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                string FileName = saveFileDialog.FileName;

            }
        }

        private void ExitToolsStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void CutToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void CopyToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void PasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void ToolBarToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void StatusBarToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void CascadeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The layout handlers only rearrange the windows that are already open as MDI children
            // of this form.
            LayoutMdi(MdiLayout.Cascade);
        }

        private void TileVerticalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileVertical);
        }

        private void TileHorizontalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileHorizontal);
        }

        private void ArrangeIconsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.ArrangeIcons);
        }

        private void CloseAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // MdiChildren returns an array, so closing each child inside the loop does not change
            // the sequence being iterated.
            foreach (System.Windows.Forms.Form childForm in MdiChildren)
            {
                childForm.Close();
            }
        }

        #endregion

        #region btnPurchase_Click

        private void btnPurchase_Click(object sender, EventArgs e)
        {

        }
        #endregion

        #region btnProducts_Click
        private void btnProducts_Click(object sender, EventArgs e)
        {

        }
        #endregion

        #region btnLedger_Click
        private void btnLedger_Click(object sender, EventArgs e)
        {

        }
        #endregion

        #region btnCashBook_Click
        private void btnCashBook_Click(object sender, EventArgs e)
        {


        }
        #endregion

        #region btnDayBook_Click
        private void btnDayBook_Click(object sender, EventArgs e)
        {


        }
        #endregion

        #region btnPayment_Click
        private void btnPayment_Click(object sender, EventArgs e)
        {


        }
        #endregion

        #region btnReciept_Click
        private void btnReciept_Click(object sender, EventArgs e)
        {

        }
        #endregion

        #region btnQuit_Click
        private void btnQuit_Click(object sender, EventArgs e)
        {


        }
        #endregion

        #region frmMain_Load
        private void frmMain_Load(object sender, EventArgs e)
        {
            try
            {
                string strText = "Briterel Master Pro 7.3 - ";
                // The window title is built from the first row of the current branch's data set;
                // if that set has no rows, Rows[0] throws and the catch below shows the message
                // instead.
                JalroNia.General.Classes.Branch objBranch = new JalroNia.General.Classes.Branch();
                DataSet dsBranches = new DataSet();
                dsBranches = objBranch.LoadBranchByID(ZenbeVia.General.BRANCHID);

                strText = strText + dsBranches.Tables[0].Rows[0]["BranchName"].ToString();
                this.Text = "ERP " + strText;
                WindowState = FormWindowState.Maximized;

                // Tax UI is hidden once here, so a later change to MaintainTaxes has no effect
                // until the form is loaded again.
                if (!MainSettings.MaintainTaxes)
                    HideTaxFeatures();

                if (AccountsSettings.AllowSalesCounter)
                {
                    // With the sales counter enabled, the title ends with the counter name, for
                    // example "ERP <prefix><branch>, AT - <counter>".
                    this.Text = this.Text + ", AT - " + ZenbeVia.General.COUNTERNAME;
                }

                // These setup calls run in sequence before any background thread is started, so an
                // exception from any of them skips all the threads and the status controls below.
                SetSystemOnline();
                EnableFirwallPorts();

                ZenbeVia.Counter objCounter = new ZenbeVia.Counter();
                objCounter.SetCounterWiseCashLedger();

                // Called before IsSyncServerDB is read in the auto-sync condition below.
                ZenbeVia.General.IsSyncServerDatabase();
                GeneralClass objClass = new GeneralClass();
                objClass.HasUnpaidPendingService();
                // The count read here is the one the HasUnpaidPendingService call just above was
                // run to refresh; any pending item opens the online service form without blocking
                // the load.
                if (ZenbeVia.General.NoofUnpaidPendingOnlineCustomerService > 0)
                {
                    frmOnlinePaidService frmOnline = new frmOnlinePaidService(true);
                    frmOnline.Show();
                }
                if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch)
                {
                    // The product list is loaded on a separate thread so the main window can
                    // finish loading without waiting for it.
                    Thread thProducts = new Thread(LoadActiveProducts);
                    thProducts.Start();
                }
                //--------------Auto Sync--------------
                if (MainSettings.MaintainSynchronization && ZenbeVia.General.BRANCHID > 1 && !ZenbeVia.General.IsSyncServerDB)
                {
                    if (ZenbeVia.Settings.MainSettings.SyncIntervals > 0)
                    {

                        lblAutoSyncProgress.Visible = true;
                        tmr_AutoSyncProgess.Enabled = true;
                        statusStrip.Enabled = false;
                        // Minutes are converted to milliseconds with a floor of ten minutes:
                        // SyncIntervals 5 gives 300000, which is raised to 600000, and 15 gives
                        // 900000, which is kept.
                        int iSyncInterval = ZenbeVia.Settings.MainSettings.SyncIntervals * 60000; //Convert minitues to millisecond
                        if (iSyncInterval < 600000)
                            iSyncInterval = 600000;
                        // The interval is passed as the thread's start argument, boxed as an
                        // object, so DoAutoMaticSync receives it through the
                        // ParameterizedThreadStart parameter.
                        System.Threading.Thread thAutoSync = new Thread(new ParameterizedThreadStart(DoAutoMaticSync));
                        thAutoSync.Start(iSyncInterval);
                    }

                    // MaintainSynchronization is already true inside this block, so this starts
                    // privilege card sync only when cards are allowed and the percentage is
                    // positive.
                    if (MainSettings.MaintainSynchronization && MainSettings.AllowPrivilegeCard && MainSettings.PrivilegeCardPercentage > 0)
                    {
                        System.Threading.Thread thPrivilege = new Thread(DoAutomaticPrivilegeCardSync);
                        thPrivilege.Start();
                    }
                }
                // Language strings load on their own thread for every user, whatever the sync
                // settings are.
                System.Threading.Thread thLang = new Thread(LoadMultiLangStrings);
                thLang.Start();
                //--------------Remote Connection-------------
                JalroNia.General.Classes.Registration objReg = new JalroNia.General.Classes.Registration();
                // This nested if has no braces and an inner if as its only statement. The flag is
                // set only when the version is registered, the branch is positive, and the serial
                // is absent from this branch but present in another one.
                if (ZenbeVia.General.IsRegistredVersion && ZenbeVia.General.BRANCHID > 0 && !objReg.CheckProductSerialRegistredInCurrentBranch(ZenbeVia.General.PRODUCTSERIAL, (int)ZenbeVia.General.BRANCHID))
                    if (objReg.CheckProductSerialRegistredInOtherBranches(ZenbeVia.General.PRODUCTSERIAL, (int)ZenbeVia.General.BRANCHID))
                    {
                        ZenbeVia.General.IsRDPConnection = true;
                        lblRemoteConnection.Text = "Remote Connection";
                        lblRemoteConnection.Visible = true;
                        // Right-aligns the label 10 pixels inside the form's current width.
                        lblRemoteConnection.Left = this.Width - lblRemoteConnection.Width - 10;
                    }

                // This check is separate from the one above, so the label also shows when
                // IsRDPConnection was already set before this method ran.
                if (ZenbeVia.General.IsRDPConnection)
                {
                    lblRemoteConnection.Visible = true;
                    lblRemoteConnection.Left = this.Width - lblRemoteConnection.Width - 10;
                }
                //---------------Auto Backup---------------//
                if (MainSettings.backupMethods.Equals("Schedule"))
                {
                    if (MainSettings.backUpDuration > 0)
                    {
                        // Minutes become milliseconds with no floor: backUpDuration 30 gives
                        // 1800000 as the thread argument.
                        int iBackupInterval = MainSettings.backUpDuration * 60000;
                        System.Threading.Thread thAutoBackup = new Thread(new ParameterizedThreadStart(DoAutoMaticBackup));
                        thAutoBackup.Start(iBackupInterval);
                    }
                }


                //--------------------Sync for Multi Instance Server------------------//
                if (MainSettings.MaintainSynchronization && !ZenbeVia.General.IsSyncServerDB && !ZenbeVia.General.ISSOFTBILLVERSION)
                    btnSync.Visible = true;
                // Reads the stored expiry dates before the license label text is set; the color
                // and tooltip ShowAMcDetails puts on that label are kept when the text changes.
                GetAmcDate();

                // An unregistered copy with fewer than 32 demo days left shows the day count, for
                // example "Demo: 12"; every other case shows the license text.
                if (ZenbeVia.General.DemoReminingDays < 32 && !ZenbeVia.General.IsRegistredVersion)
                {
                    lblProductActivationDetails.Visible = true;
                    lblProductActivationDetails.Text = "Demo: " + ZenbeVia.General.DemoReminingDays;
                    // These offsets are provisional, because ArrangeButtons runs after the try
                    // block and repositions both buttons with 20-pixel gaps.
                    btnSync.Left = lblProductActivationDetails.Right + 50;
                    btnPendingBTO.Left = btnSync.Right + 10;
                }
                else
                {
                    lblProductActivationDetails.Visible = true;
                    // Substring(4) throws when PRODUCTSERIAL has fewer than four characters. That
                    // exception drops the rest of the load into the catch below, so reminders,
                    // user messages and version setup are skipped.
                    lblProductActivationDetails.Text = "License: " + ZenbeVia.General.PRODUCTSERIAL.Substring(4);
                    btnSync.Left = lblProductActivationDetails.Right + 50;
                    btnPendingBTO.Left = btnSync.Right + 10;
                }

                if(ZenbeVia.Settings.MainSettings.ShowReminders)
                {
                    ShowReminders();
                }
                if (MainSettings.ShowUserMessages)
                {
                    // Pre-fills the message grid with 1000 empty rows before the panel is shown.
                    dgvUserMessages.Rows.Add(1000);
                    cbMsgUsersTo.Refresh();
                    pnlUserMessages.Visible = true;
                    cbMsgUsersTo.Focus();
                    
                    btnShowUsrMsg.Visible = true;
                    btnShowUsrMsg.Left = btnPendingBTO.Right+20;
                }
                SetupVersions();
                cbPurchaser.RefreshEmployees();
                // On a match with this literal database id, the two sales menu items keep working
                // but lose their keyboard shortcuts.
                if (ZenbeVia.General.DBID_VALUE == "RESTRICTED_DB_ID")
                {
                    MnuSalesNormal.ShortcutKeys = Keys.None;
                    mnuVatSalesInvoice.ShortcutKeys = Keys.None;
                }
            }
            catch (Exception ex)
            {
                // Any failure in the steps above is shown once, and the steps after the failing
                // one are skipped.
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Runs whether or not the load succeeded. It chains each control 20 pixels to the
            // right of the previous one, starting from the license label's right edge.
            ArrangeButtons();
        }
        #endregion

        private void ArrangeButtons()
        {
            btnSync.Left = lblProductActivationDetails.Right + 20;
            btnPendingBTO.Left = btnSync.Right + 20;
            btnTempStockTransfer.Left = btnPendingBTO.Right + 20;
            btnShowUsrMsg.Left = btnTempStockTransfer.Right + 20;

            // The branch button is aligned with the left edge of the branch panel, not with the
            // chain above.
            btnBranchShow.Left = pnlBranch.Left;
        }

        private void GetAmcDate()
        {
            try
            {
                // Only registered versions read the date file. A missing file or unparsable text
                // is caught and ignored, so the expiry fields keep their previous values and no
                // details are shown.
                if (ZenbeVia.General.IsRegistredVersion)
                {
                    StreamReader objsr = new StreamReader("info.dll");
                    // The first line holds the support expiry date and the second the plan expiry
                    // date. A third line written by GetAMCDetailsFromServer is not read here.
                    string strDate = objsr.ReadLine();
                    string strPlanDate = objsr.ReadLine();

                    objsr.Close();
                    _AMCExpiryDate = Convert.ToDateTime(strDate);
                    _PlanExpiryDate = Convert.ToDateTime(strPlanDate);
                    // The plan date is also stored in the shared subscription field so other code
                    // can read it without this form.
                    ZenbeVia.General.SUBSCRIPTION_VALID_UNITIL = Convert.ToDateTime(strPlanDate);
                    ShowAMcDetails();
                }
            }
            catch (Exception e)
            {
                /// *** do nothing ****//
            }
        }

        /// <summary>
        /// Sets the license label color and tooltip from the two expiry fields. ShowPopup asks for
        /// a message box, but the branches for a support date on or before the fixed cutoff, or
        /// more than 15 days away, turn it off.
        /// </summary>
        private void ShowAMcDetails(bool ShowPopup = false)
        {
            try
            {
                string strMessage = "";


                // A support date on or before this fixed cutoff is shown as withdrawn, in red and
                // without a popup.
                if (_AMCExpiryDate <= new DateTime(2014, 1, 1))
                {
                    lblProductActivationDetails.ForeColor = Color.Red;
                    strMessage = "Plan Expired : Right to use is withdrawn";

                    ShowPopup = false;

                }

                else if (_AMCExpiryDate.Date < DateTime.Today.Date)
                {
                    lblProductActivationDetails.ForeColor = Color.Red;
                    strMessage = "Software support has expired on " + _AMCExpiryDate.ToString("dd-MMM-yyyy");
                    if (_PlanExpiryDate < DateTime.Today.Date)
                    {
                        strMessage = strMessage + "\r\n" + "Plan: " + "This plan expired on " + _PlanExpiryDate.ToString("dd-MMM-yyyy");
                        strMessage = strMessage
                            + Environment.NewLine + "It is expired before : " + Convert.ToInt32(DateTime.Today.Date.Subtract(_PlanExpiryDate).TotalDays)
                                + " Days";
                    }
                    else if (_PlanExpiryDate < DateTime.Today.Date.AddDays(15))
                    {
                        lblProductActivationDetails.ForeColor = Color.Orange;

                        strMessage = strMessage + "\r\n" + "Plan: " + "This plan expires at " + _PlanExpiryDate.ToString("dd-MMM-yyyy");
                        strMessage = strMessage
                            + Environment.NewLine + "It will expire in : "
                            + Convert.ToInt32(_PlanExpiryDate.Subtract(DateTime.Today.Date).TotalDays) + " Days";
                    }
                    else if (_PlanExpiryDate > DateTime.Today.Date)
                    {
                        strMessage = strMessage + Environment.NewLine + "Plan: " + "This plan expires on " + _PlanExpiryDate.ToString("dd-MMM-yyyy");
                    }

                    // This line is added in every expired-support case, after the plan lines, and
                    // gives the days since support ended.
                    strMessage = strMessage
                        + Environment.NewLine + "It is expired before : " + Convert.ToInt32(DateTime.Today.Date.Subtract(_AMCExpiryDate).TotalDays)
                            + " Days";
                    strMessage = strMessage + Environment.NewLine + "Please call Briterel Support Team";

                }
                else if (_AMCExpiryDate < DateTime.Today.Date.AddDays(15))
                {
                    lblProductActivationDetails.ForeColor = Color.Orange;
                    strMessage = "Your software support will expire at " + _AMCExpiryDate.ToString("dd-MMM-yyyy");
                    strMessage = strMessage
                        + Environment.NewLine + "It will expire in : "
                        + Convert.ToInt32(_AMCExpiryDate.Subtract(DateTime.Today.Date).TotalDays) + " Days";
                    strMessage = strMessage + Environment.NewLine + "Please call Briterel Support Team";
                }
                else if (_AMCExpiryDate > DateTime.Today.Date.AddDays(15))
                {
                    // More than 15 days left shows the date in a neutral color and suppresses the
                    // popup.
                    lblProductActivationDetails.ForeColor = Color.CadetBlue;
                    strMessage = "Your software support will expire at " + _AMCExpiryDate.ToString("dd-MMM-yyyy");
                    strMessage = strMessage +
                        Environment.NewLine
                        + "It will expire in : "
                        + Convert.ToInt32(_AMCExpiryDate.Subtract(DateTime.Today.Date).TotalDays) + " Days";

                    ShowPopup = false;
                }

                try
                {
                    // The tooltip settings are reapplied on every call; failures here are caught
                    // apart from the rest, so the popup below can still appear.
                    amcToolTip.ToolTipTitle = "AMC";

                    amcToolTip.UseFading = true;
                    amcToolTip.UseAnimation = true;
                    amcToolTip.IsBalloon = true;
                    amcToolTip.ShowAlways = true;
                    amcToolTip.AutoPopDelay = 5000;
                    amcToolTip.InitialDelay = 500;
                    amcToolTip.ReshowDelay = 500;
                    amcToolTip.SetToolTip(this.lblProductActivationDetails, strMessage);
                }
                catch (Exception ex)
                {
                }
                if (ShowPopup)
                {
                    // The message box is placed with DefaultDesktopOnly, so it appears on the
                    // active desktop rather than being owned by this form.
                    ZenbeVia.General.ShowMessageBox(strMessage,
                            "Software Version Details", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                            MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
            catch (Exception ex)
            {
                /// **** Do Nothing *** //;
            }
        }

        private void GetAMCDetailsFromServer()
        {
            try
            {
                DateTime _tmpAMCDate = default(DateTime);
                DateTime _tmpPlanDate = default(DateTime);
                // Only registered versions query the web service. Any failure (network, a table
                // with no rows, a bad date) is swallowed and leaves the fields unchanged.
                if (ZenbeVia.General.IsRegistredVersion)
                {
                    Registration.Briterel.com.RegWebService objReg = new JalroNia.Registration.Briterel.com.RegWebService();
                    // Turns off the HTTP 100-Continue handshake for the service call that follows.
                    ServicePointManager.Expect100Continue = false;
                    System.Data.DataSet dsAMC = objReg.GetAMCExpiryDate(ZenbeVia.General.PRODUCTSERIAL);
                    if (dsAMC.Tables.Count > 0)
                    {
                        _tmpAMCDate = Convert.ToDateTime(dsAMC.Tables[0].Rows[0]["AMCExpiryOn"]);
                        _tmpPlanDate = Convert.ToDateTime(dsAMC.Tables[0].Rows[0]["PlanExpiryOn"]);
                        ZenbeVia.General.SUBSCRIPTION_VALID_UNITIL = Convert.ToDateTime(dsAMC.Tables[0].Rows[0]["PlanExpiryOn"]);

                        string strPlanTobeSaved = "";

                        try
                        {
                            // A missing SubscriptionPlan column is caught separately, so the dates
                            // are still applied and strPlanTobeSaved stays empty.
                            _SubscriptionPlan = strPlanTobeSaved = dsAMC.Tables[0].Rows[0]["SubscriptionPlan"].ToString();
                        }
                        catch(Exception ex)
                        {
                        }
                        //---------------Update PlanExpiredOn------------//
                        if (_PlanExpiryDate != _tmpPlanDate)
                        {
                            // A changed plan date alone updates the field in memory but does not
                            // rewrite the file.
                            _PlanExpiryDate = _tmpPlanDate;
                        }

                        if (_tmpAMCDate != _AMCExpiryDate)
                        {
                            _AMCExpiryDate = _tmpAMCDate;
                            // The file is rewritten only when the support date changed. It gets
                            // both dates in dd-MMM-yyyy form, which GetAmcDate parses back, and
                            // then the plan name passed through EncryptNew.
                            StreamWriter objsw = new StreamWriter("info.dll");
                            objsw.WriteLine(_tmpAMCDate.ToString("dd-MMM-yyyy"));
                            objsw.WriteLine(_tmpPlanDate.ToString("dd-MMM-yyyy"));
                            objsw.WriteLine(ZenbeVia.General.EncryptNew(strPlanTobeSaved.ToString()));
                            objsw.Close();
                        }

                        // Runs whenever the service returns a table; the popup then appears only
                        // for the expired and near-expiry cases.
                        ShowAMcDetails(true);
                    }
                }
            }
            catch (Exception ex)
            {
                /// **** Do Nothing *** ///
            }
        }
        #endregion

        #region Load Multi Language Strings
        private void LoadMultiLangStrings()
        {
            // Runs on a background thread. The one-second pauses before and after loading the
            // dictionary from the database delay this work and do not block the UI.
            System.Threading.Thread.Sleep(1000);
            ZenbeVia.MultiLang.LoadMultiLangDictionaryWordsFromDB();
            System.Threading.Thread.Sleep(1000);
            // Language strings are loaded only when the change id is zero after the dictionary
            // load.
            if (ZenbeVia.General.Multi_Lang_Dictionary_ChangeID == 0)
                ZenbeVia.MultiLang.LoadLanguageStrings();
        }
        #endregion
    }
}
