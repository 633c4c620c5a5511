/*
 * Part of the main MDI window. Most handlers open a child form with this window as MdiParent,
 * while the rest drive database maintenance and synchronization through stored procedures called
 * on DB. Branch and financial year come from static ZenbeVia.General values, which also hold
 * shared state such as SYNCSTATUS and the loaded product tables. The refresh menu hands
 * DoDbRefresh to a new thread, and the sync, privilege card and backup routines loop forever with
 * sleeps, so each must run on its own thread. Sync times reach the status strip either directly or
 * through txtSyncTime, whose Tag picks the label its TextChanged handler writes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using ZenbeVia;
using System.IO;
using PPR;
using ZenbeVia.Windows.Forms;


namespace JalroNia
{
    public partial class frmMain : ZenbeVia.Windows.Forms.Form
    {
        #region "Menu Management..."

        #region "Sync"


        /// <summary>
        /// Runs only when synchronization is maintained. It counts pending items for this sync
        /// type, branch and financial year through CheckPendingObjects and warns the user if any
        /// remain; it never syncs anything itself. An exception from the call or the count
        /// conversion is taken to mean synchronization is not set up, and a different message is
        /// shown instead.
        /// </summary>
        private void SynchonizeData(string SyncType)
        {
            if (Settings.MainSettings.MaintainSynchronization)
            {
                object[,] CheckOBJParms ={
                                              {"@SyncType",SyncType},
                                              {"@Branch",ZenbeVia.General.BRANCHID},
                                              {"@FinancialYear",ZenbeVia.General.FINANCIALYEARID}
                                          };
                try
                {
                    // A null scalar converts to 0 and counts as nothing pending; a DBNull or
                    // non-numeric result throws and reaches the catch below.
                    if (Convert.ToInt32(DB.ExecuteScalar_SP("CheckPendingObjects", CheckOBJParms)) > 0)
                        ZenbeVia.General.ShowMessageBox("Pending to sync items present, Please run foreground sync for sync completion",
                            "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.DefaultDesktopOnly, false);
                }
                catch (Exception ex)
                {
                    ZenbeVia.General.ShowMessageBox("DtabaseSynchronization not configured,Please run foreground sync for initial load",
                        "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.DefaultDesktopOnly, false);
                }
                
            }
        }

        #endregion

        #region "General Masters..."

        private void shortCutsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            General.frmShortCuts frm = new General.frmShortCuts();
            frm.MdiParent = this;
            frm.Show();
        }

        private void txtShortCut_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// F12 moves focus to the shortcut box. While a child control has focus, the form only sees
        /// this key if its KeyPreview is on.
        /// </summary>
        private void frmMain_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F12)
            {
                txtShortCut.Focus();
            }
           
        }

        #endregion

        #region "Transactions..."

        private void branchTransferOutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowBTOTransactions("BTO");
        }
        /// <summary>
        /// Both branch transfer menus open the same form. The voucher type is passed as both the
        /// first and fourth argument, and only the last string, BranchTransferOutward or
        /// BranchTransferInward, differs between this and ShowBTITransactions.
        /// </summary>
        private void ShowBTOTransactions(string VoucherType)
        {
            JalroNia.Inventory.Transactions.frmBranchTransfer frm =
                new Inventory.Transactions.frmBranchTransfer(VoucherType, "", "", VoucherType, "BranchTransferOutward");
            frm.MdiParent = this;
            frm.Show();
        }
        private void ShowBTITransactions(string VoucherType)
        {
            JalroNia.Inventory.Transactions.frmBranchTransfer frm =
                new Inventory.Transactions.frmBranchTransfer(VoucherType, "", "", VoucherType, "BranchTransferInward");
            frm.MdiParent = this;
            frm.Show();
        }

        private void branchTransferInToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowBTITransactions("BTI");
        }
        #endregion

        #region "Reports"

        private void dashBoardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Dashboard.frmDashBoardReportDialog frm =
                new Dashboard.frmDashBoardReportDialog();
            frm.MdiParent = this;
            frm.VoucherType = "Share";
            frm.Show();
           

        }

        private void MnuThermalBarcodeDesign_Click(object sender, EventArgs e)
        {
            BarcodeLabelDesigner objfrm = new BarcodeLabelDesigner();
            objfrm.MdiParent = this;
            objfrm.Show();
        }

        
        #endregion

        #region "File menu..."

        private void MnuPostTransactions_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Transactions.frmPostTransactions objPostTransaction =
                new Inventory.Transactions.frmPostTransactions();
            objPostTransaction.MdiParent = this;
            objPostTransaction.Show();
        }

        #endregion

        #region Sychronization

        /// <summary>
        /// Calls SyncCompleted(true) only when no pending objects exist. Pending objects leave
        /// the status unchanged.
        /// </summary>
        private void SyncServerDb()
        {
            // Only branch and financial year are sent here; SynchonizeData adds @SyncType to the
            // same procedure.
            object[,] CheckOBJParms ={
                                             {"@Branch",ZenbeVia.General.BRANCHID},
                                              {"@FinancialYear",ZenbeVia.General.FINANCIALYEARID}
                                          };

            try
            {
                // Blocks the calling thread for 100 ms before the check; on the UI thread that
                // freezes the window for that time.
                Thread.Sleep(100);

                if (Convert.ToInt32(DB.ExecuteScalar_SP("CheckPendingObjects", CheckOBJParms)) == 0)
                {
                    SyncCompleted(true);
                    return;
                }
            }
            catch (Exception ex)
            {
                // A failed query or conversion reports false, which SyncCompleted turns into no
                // visible change.
                SyncCompleted(false);
            }
        }


        /// <summary>
        /// Only a true argument writes to stProgress. False leaves the status text as it was, and
        /// any exception from the label update is ignored.
        /// </summary>
        private void SyncCompleted(bool IsSuccessfullyCompleted)
        {
            try
            {
                if (IsSuccessfullyCompleted)
                {
                    stProgress.Text = "Syncronization completed successfully";
                }
                else
                {
                }


            }
            catch (Exception ex)
            {
            }
        }

        #endregion

        #region "Sample Reports..."
        private void MnuSalesmanIncentive_Click(object sender, EventArgs e)
        {
            // These report forms get no MdiParent, so they open as separate top-level windows; the
            // range runs from the financial period start to the software date.
            Inventory.Reports.GridviewReports.frmSalesmanIncentiveReport objRpt = new Inventory.Reports.GridviewReports.frmSalesmanIncentiveReport();
            objRpt.EmployeeID = -1;
            objRpt.dtpFrom = ZenbeVia.General.FINANCIALPERIODFROM;
            objRpt.dtpTo = ZenbeVia.General.SoftwareDate;
            objRpt.Show();

        }

        private void MnuPrivilageCardRpt_Click(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.frmPrivilageCardReport objRpt = new Inventory.Reports.GridviewReports.frmPrivilageCardReport();
            objRpt.CardNo = "";
            objRpt.dtpFrom = ZenbeVia.General.FINANCIALPERIODFROM;
            objRpt.dtpTo = ZenbeVia.General.SoftwareDate;
            objRpt.Show();

        }

        #endregion

        #region Refresh All Branches
        public void MnuRefreshAllBranches_Click(object sender, EventArgs e)
        {
            bool blnRetVal = false;

            // Does nothing unless this session is marked as the sync server database.
            if (!ZenbeVia.General.IsSyncServerDB)
                return;
            try
            {
                // Commit happens only when LoadBranch returns at least one row and the refresh
                // succeeds. With no rows, or after an exception, the transaction is rolled back.
                DB.BeginTrans("");

                DataSet ds = new DataSet();
                // The branch list is read from the first table of the DataSet that LoadBranch
                // returns, so that table must exist or the indexing below throws and the catch
                // rolls back.
                ds = new ZenbeVia.Branch().LoadBranch();

                if (ds.Tables[0].Rows.Count > 0)
                {
                    try
                    {
                        // A failed purge is ignored, so the refresh still runs inside the same
                        // transaction.
                        DB.ExecuteNonQuery("PurgeLocalReplicatedDataOfFY");
                    }
                    catch (Exception ex)
                    {
                    }

                    // A branch ID above 1 refreshes only this branch, passing its own ID
                    // unchanged; ID 1 or lower refreshes the listed branches instead.
                    if (ZenbeVia.General.BRANCHID > 1)
                    {
                        Int32 BranchID = Convert.ToInt32(ZenbeVia.General.BRANCHID);
                        // This is the Products class's RefreshAllBranches, not the form's method
                        // of the same name further down.
                        blnRetVal = new IxdeNex.Masters.Products().RefreshAllBranches(BranchID, true);
                    }
                    else
                    {
                        // Starts at row index 2, so the first two rows are skipped: with five
                        // rows, indexes 2, 3 and 4 are refreshed. With two rows or fewer the loop
                        // never runs, blnRetVal stays false, and the failure message and rollback
                        // follow.
                        for (Int32 i = 2; i < ds.Tables[0].Rows.Count; i++)
                        {
                            // The branch key is built as text: "1000" followed by the row's
                            // ServerID, so ServerID 7 gives 10007. A non-numeric or very long
                            // ServerID makes Convert.ToInt32 throw, which lands in the outer catch,
                            // where the transaction is rolled back.
                            int BranchID = Convert.ToInt32("1000" + ds.Tables[0].Rows[i]["ServerID"].ToString());
                            blnRetVal = new IxdeNex.Masters.Products().RefreshAllBranches(BranchID, true);
                            // The first branch that fails stops the loop, so later branches are
                            // not attempted and the whole transaction is rolled back.
                            if (!blnRetVal)
                            {
                                break;
                            }
                        }
                    }


                    if (blnRetVal)
                    {
                        // The message box has only an OK button, so the commit below runs as soon
                        // as it is closed.
                        ZenbeVia.General.ShowMessageBox("Branch refreshed successfully, Do you want to save changes?", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        DB.CommitTrans();
                    }
                    else
                    {
                        ZenbeVia.General.ShowMessageBox("Failed to refresh branch , Do you want to cancel changes?", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        DB.RollbackTrans();
                    }
                }
                else
                {
                    DB.RollbackTrans();
                }
            }
            catch (Exception ex)
            {
                // Any exception, such as one from LoadBranch or the Products refresh, rolls back
                // and shows the exception's message.
                DB.RollbackTrans();
                ZenbeVia.General.ShowMessageBox("Failed to refresh branch: " + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        /// <summary>
        /// Stamps the current local time, in the culture's short time format, into both the text
        /// and the tooltip of the download label; failures while updating are ignored.
        /// </summary>
        public void SetLastSyncDownloadedTime()
        {
            string sTime = "";
            try
            {
                sTime = DateTime.Now.ToShortTimeString();
                stSyncDownloadTime.Text = " Tr.D:" + sTime;
                stSyncDownloadTime.ToolTipText=" Transaction downloaded time:" + sTime;
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Same as SetLastSyncDownloadedTime, but for the stSyncUploadTime1 label.
        /// </summary>
        public void SetLastSyncUploadTime()
        {
            string sTime = "";
            try
            {
                sTime = DateTime.Now.ToShortTimeString();
                stSyncUploadTime1.Text = " Tr.U:" + sTime;
                stSyncUploadTime1.ToolTipText = " Transaction upload time:" + sTime;
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Called by DoAutoMaticSync with D after a download and U after an upload. The download
        /// label is set directly, while the U-prefixed text goes into txtSyncTime, whose
        /// TextChanged handler copies it to the download label when the tag is D and to the upload
        /// label otherwise. Tracing D at 10:30: the download label shows Tr.D:10:30 and is then
        /// replaced with Tr.U:10:30.
        /// </summary>
        public void SetLastAutoSyncTime(string Stype)
        {
            string sTime = "";

            try
            {
                sTime = DateTime.Now.ToShortTimeString();
                // The tag must be set before the text changes, since the handler reads it to
                // choose a label.
                txtSyncTime.Tag = Stype;
                stSyncDownloadTime.Text = " Tr.D:" + sTime;
                // TextChanged fires only when the text differs. A second call within the same
                // minute, when the short time string is unchanged, therefore routes nothing to the
                // labels.
                ChangeUploadTimeText(txtSyncTime, " Tr.U:" + sTime);
            }
            catch (Exception ex)
            {
            }
        }

        public delegate void ChangeMyTextDelegate(System.Windows.Forms.Control ctrl, string text);

        /// <summary>
        /// When called off the control's thread, Invoke re-enters this same method on that thread,
        /// where InvokeRequired is false and the text is set. Invoke waits until that finishes, so
        /// the caller blocks meanwhile.
        /// </summary>
        public static void ChangeUploadTimeText(System.Windows.Forms.Control ctrl, string text)
        {
            if (ctrl.InvokeRequired)
            {
                ChangeMyTextDelegate cmtd = new ChangeMyTextDelegate(ChangeUploadTimeText);
                ctrl.Invoke(cmtd, new object[] { ctrl, text });
            }
            else
                ctrl.Text = text;
        }
        /// <summary>
        /// Runs ResoteBackupInPosDBStart for one branch and returns true only when the procedure's
        /// return value converts to true; a false conversion or any exception gives false.
        /// </summary>
        public bool RefreshAllBranches(int BranchID, bool NeedReset = false)
        {
            object[,] RollBackParms ={
                                        {"@BranchID",BranchID}
                                     };

            try
            {

                if (Convert.ToBoolean(DB.ExecuteNonQuery_SP("ResoteBackupInPosDBStart", RollBackParms))) return true;

                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        #endregion

        private void generalPrinterSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new General.frmLocalSettings().ShowDialog();
        }

        private void refreshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The item stays disabled until DoDbRefresh finishes on the new thread, which stops a
            // second refresh from being started from this menu meanwhile.
            refreshToolStripMenuItem.Enabled = false;
            Thread t1;
            t1 = new Thread(new ThreadStart(DoDbRefresh));
            t1.Start();
        }

        /// <summary>
        /// Each later step has its own try, so one failing does not stop the next. A failure in
        /// RefreshStocks, however, jumps to the outer catch and skips every remaining step. In all
        /// cases blnDbRefreshStarted is cleared and the completion message is shown afterwards.
        /// </summary>
        private void DoDbRefresh()
        {
            blnDbRefreshStarted = true;

            try
            {
                new IxdeNex.Masters.Products().RefreshStocks();

                try
                {
                    DB.ExecuteNonQuery("SP_RefreshAllBalanceAmountofSalesmenAndPromoter");
                }
                catch (Exception ex)
                {
                }
                try
                {
                    DB.ExecuteNonQuery("Sp_UpdateProductionUnit_LocationId");
                }
                catch (Exception ex)
                {
                }

                try
                {
                    object[,] OBJ1Parms ={
                                             {"@BranchID",ZenbeVia.General.BRANCHID},
                                              {"@FinancialYearID",ZenbeVia.General.FINANCIALYEARID}
                                         };

                    string sRetVal;
                     // RefreshZones shares this try, so it is skipped if RefreshPropertyBuilding
                     // throws; the returned values are only converted to strings.
                     sRetVal = DB.ExecuteNonQuery_SP("RefreshPropertyBuilding",OBJ1Parms).ToString();
                    sRetVal = DB.ExecuteNonQuery_SP("RefreshZones", OBJ1Parms).ToString();
                  
                    if (!Settings.MainSettings.MaintainSynchronization)
                    {
                        // BarcodeListRefresh takes only the branch, so a new one-row parameter
                        // array replaces the two-row one.
                        OBJ1Parms = new object[,]{
                                                    {"@BranchID",ZenbeVia.General.BRANCHID}
                                                };
                        sRetVal = DB.ExecuteNonQuery_SP("BarcodeListRefresh", OBJ1Parms).ToString();
                    }
                }
                catch (Exception ex)
                {
                }




            }
            catch (Exception ex)
            {
            }

            blnDbRefreshStarted = false;
            // Shown even when steps failed, since every failure above is swallowed.
            ZenbeVia.General.ShowMessageBox("DB Refresh completed successfully", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);


            try
            {
               // Re-enables the item disabled when the refresh was started; any error while doing
               // so is ignored.
               refreshToolStripMenuItem.Enabled = true;
               
            }
            catch (Exception ex)
            {
            }

        }

        private void tmrSync_Tick(object sender, EventArgs e)
        {
            try
            {
               
            }
            catch (Exception ex)
            {
            }
        }

        private void SyncThread()
        {
            try
            {
               
            }
            catch (Exception ex)
            {
            }
        }

        private void CheckCommandsFromServer()
        {
        }


        /// <summary>
        /// Never returns. After a 200 ms start delay, each pass builds a new SyncFramework and,
        /// only when the server is connected, downloads other branches' privilege cards, then
        /// uploads modified cards, then calls UploadPrivilageCardsFromPOS, with 2 second pauses in
        /// between. Every pass ends with a 180000 ms, or three minute, wait.
        /// </summary>
        private void DoAutomaticPrivilegeCardSync()
        {
            Thread.Sleep(200);
            while (true)
            {
                SyncFramework sf = new SyncFramework(true, "Username", "NetPassWord");

                if (sf.IsServerConnected)
                {
                    sf.DownloadOtherBranchPrivilageCards();
                    Thread.Sleep(2000);
                    sf.UploadModifiedPrivilageCardsFromPOS();
                    Thread.Sleep(2000);
                    sf.UploadPrivilageCardsFromPOS();
                }
                Thread.Sleep(180000);
            }
        }

        #endregion




        /// <summary>
        /// Reads only the first line of ShowAllProductsInPopusSelection.ERP, resolved against the
        /// current working directory. True or False in any letter case, with surrounding spaces
        /// allowed, decides the result. An empty file gives a null line, which converts to false; a
        /// missing file or any other text throws and leaves the default true.
        /// </summary>
        private bool ShowAllProductsInPopusSelection()
        {
            bool RetVal = true;
            try
            {
                string strLine = "";
                using (StreamReader sr = new StreamReader("ShowAllProductsInPopusSelection.ERP"))
                {
                    strLine = sr.ReadLine();
                    sr.Close();
                }
                RetVal = Convert.ToBoolean(strLine);
            }
            catch (Exception ex) { }

            return RetVal;
        }

        /// <summary>
        /// Fills the shared active item table and its sales and purchase copies. Nothing loads
        /// while BRANCHID is 0.
        /// </summary>
        private void LoadActiveProducts()
        {
            if (ZenbeVia.General.BRANCHID == 0) return;
            try
            {
                bool ShowAllProducts = false;
                // The file is read only under multi-warehouse billing, so its setting has no
                // effect otherwise.
                if (Settings.InventorySettings.EnableMultiWarehouseBilling)
                {
                    ShowAllProducts = ShowAllProductsInPopusSelection();
                }


                if (Settings.InventorySettings.EnableMultiWarehouseBilling & ShowAllProducts)
                {
                    // Warehouse 0 is passed and also recorded as the last selected warehouse in
                    // this branch.
                    ZenbeVia.General.DT_Active_Items = new IxdeNex.Masters.Products().SelectProductsForListForItemSearch(0).Tables[0];
                    ZenbeVia.General.LastSelectedWarehouseIDOfItemPopupsSearch = 0;
                }
                else
                {
                    // Warehouse choice, in order: a preset warehouse above 0, then the counter's
                    // warehouse when sales counters are allowed and it is above 0, then the
                    // default warehouse setting; the starting 1 is always overwritten. With no
                    // preset, counters allowed and counter warehouse 3, warehouse 3 is used.
                    int WarehouseID = 1;
                    if (ZenbeVia.General.PRESETWAREHOUSEID > 0)
                    {
                        WarehouseID = (int)ZenbeVia.General.PRESETWAREHOUSEID;
                    }
                    else if (Settings.AccountsSettings.AllowSalesCounter && ZenbeVia.General.COUNTERWISEWAREHOUSEID > 0)
                    {
                        WarehouseID = (int)ZenbeVia.General.COUNTERWISEWAREHOUSEID;
                    }
                    else
                        WarehouseID = (int)Settings.InventorySettings.defaultWareHouse;
                    ZenbeVia.General.DT_Active_Items = new IxdeNex.Masters.Products().SelectProductsForListForItemSearch(WarehouseID).Tables[0];
                    ZenbeVia.General.LastSelectedWarehouseIDOfItemPopupsSearch = WarehouseID;
                }

                DataView dv = new DataView();
                // DefaultView is the table's own shared view, so the filters set here stay on it;
                // after this method it still carries the Purchase filter. ToTable copies only the
                // rows the filter lets through.
                dv = ZenbeVia.General.DT_Active_Items.DefaultView;
                // Rows with a blank category land in both the sales and the purchase tables, while
                // a null category matches neither filter.
                dv.RowFilter = "ProductCategoryReference ='Sales' or ProductCategoryReference =''";
                ZenbeVia.General.DT_Active_Items_Sales = dv.ToTable();

                dv = ZenbeVia.General.DT_Active_Items.DefaultView;
                dv.RowFilter = "ProductCategoryReference ='Purchase' or ProductCategoryReference =''";
                ZenbeVia.General.DT_Active_Items_Purchase = dv.ToTable();

            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Never returns. A pass does nothing while a batch operation is flagged or SYNCSTATUS is
        /// not empty. Otherwise it marks INIT so other readers of SYNCSTATUS see a sync under way,
        /// checks the server, downloads then uploads, and clears the status. SyncInterval is taken
        /// as milliseconds, so 60000 waits one minute between passes.
        /// </summary>
        private void DoAutoMaticSync(object SyncInterval)
        {
            System.Threading.Thread.Sleep(200);
            while (true)
            {
                if (!DB.BatchOperationGroingOn)
                {
                    if (ZenbeVia.General.SYNCSTATUS == "")
                    {
                        ZenbeVia.General.SYNCSTATUS = "INIT";
                       
                        tmr_AutoSyncProgess.Enabled = true;

                        // When the server is unreachable, the status is reset and the connection
                        // flag cleared. The continue skips the sleep at the end, so the loop waits
                        // one interval, not two.
                        if (!new SyncFramework("ConnectionString").IsServerConnected)
                        {
                            ZenbeVia.General.SYNCSTATUS = "";
                            ZenbeVia.General.SYNCSERVERCONNECTED = false;
                            Thread.Sleep(Convert.ToInt32(SyncInterval));
                            continue;
                        }

                        #region "Download items..."
                        // Download and upload have separate tries, so the upload still runs after
                        // a failed download; a timestamp is written only when the call returns
                        // true.
                        try
                        {

                            ZenbeVia.General.SYNCSERVERCONNECTED = true;

                            if (new SyncFramework().Download())
                                SetLastAutoSyncTime("D");
                        }
                        catch (Exception ex)
                        {
                        }
                        #endregion

                        #region "Upload Items..."
                        try
                        {
                            if (new SyncFramework().Upload())
                                SetLastAutoSyncTime("U");
                        }
                        catch (Exception ex)
                        {
                        }
                        #endregion

                        // Reset after both steps, whatever they returned, so the next pass can
                        // start.
                        ZenbeVia.General.SYNCSTATUS = "";

                    }
                    else
                    {

                    }
                }

                Thread.Sleep(Convert.ToInt32(SyncInterval));
            }
        }





        /// <summary>
        /// Never returns. Each pass asks LastBackupElapsedTime how long it has been since the last
        /// backup and runs DoDBBackups(true) when that exceeds backUpDuration or is -1. The sleep
        /// between passes is backupInterval milliseconds. With backUpDuration 24 and an elapsed
        /// value of 25 the backup runs; with an elapsed value of 24 it does not.
        /// </summary>
        private void DoAutoMaticBackup(object backupInterval)
        {
            Thread.Sleep(200);
            while (true)
            {
                try
                {

                }
                catch (Exception ex)
                {
                }
                Int64 LastBackupElaspedTime = 0;
                LastBackupElaspedTime = LastBackupElapsedTime();
                if (Settings.MainSettings.backUpDuration < LastBackupElaspedTime || LastBackupElaspedTime == -1)
                {
                    DoDBBackups(true);
                }

                Thread.Sleep(Convert.ToInt32(backupInterval));
            }
        }








        /// <summary>
        /// Routes txtSyncTime's text to a status label by its Tag, which SetLastAutoSyncTime sets:
        /// D goes to the download label, and anything else, null included, goes to the upload
        /// label.
        /// </summary>
        private void txtSyncTime_TextChanged(object sender, EventArgs e)
        {
            if (txtSyncTime.Tag == "D")
            {
                stSyncDownloadTime.Text = txtSyncTime.Text;
            }
            else
            {
                stSyncUploadTime1.Text = txtSyncTime.Text;
            }
        }

        #region "Accounts Menu..."

        private void MnuBranchLedAdd_Click(object sender, System.EventArgs e)
        {
            Accounts.Masters.frmBranchLedgers frm = new Accounts.Masters.frmBranchLedgers();
            frm.MdiParent = this;
            frm.Show();
        }

        private void MnuSalesSalesReturnReport_Click(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.frmSalesSalesReturnRpt objRpt = new Inventory.Reports.GridviewReports.frmSalesSalesReturnRpt();
            // The range starts at midnight of the software date and ends at the software date with
            // its time part kept.
            objRpt.FromDate = ZenbeVia.General.SoftwareDate.Date;
            objRpt.ToDate = ZenbeVia.General.SoftwareDate;
            objRpt.MdiParent = this;
            objRpt.Show();
        }

        private void substituteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Inventory.Transactions.frmSubstitute frm = new JalroNia.Inventory.Transactions.frmSubstitute("SBS", "", "", "Substitute", "Substitute");
            frm.MdiParent = this;
            frm.Show();
        }

        #endregion

        #region "User Management"

        private void MnuUsers_Click(object sender, System.EventArgs e)
        {
            ShowGenerealMaster("UsersNew", "Users", 0, 0);
        }

        private void MnuUserTypes_Click(object sender, System.EventArgs e)
        {
            ShowGenerealMaster("UserTypes", "User types", 500, 0);
        }

        private void MnuBranches_Click(object sender, System.EventArgs e)
        {
         
        }

        private void MnuCounter_Click(object sender, System.EventArgs e)
        {
            ShowGenerealMaster("Counters", "Counters", 0, 0);
        }
        #endregion 

        #region "Account Menus..."

        private void MnuFinancialYear_Click(object sender, System.EventArgs e)
        {
            showAccountMaster("FormID1280","Financial Year", 0, 0);
        }

        private void MnuRemainders_Click(object sender, System.EventArgs e)
        {
            ShowGenerealMaster("RemainderMasterForm","Remainders", 0, 0);
        }

        private void accountGroupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            showAccountMaster("FormID1282", "Account Group", 800, 550);

        }

        private void MnuAccledgers_Click(object sender, EventArgs e)
        {
            showAccountMaster("FormID1284", "Accounting Ledgers", 900, 500);
        }

        private void MnuBranchLedger_Click(object sender, EventArgs e)
        {
            showAccountMaster("FormID1586", "Branch Ledgers", 700, 500);
        }




        private void currenciesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            showAccountMaster("FormID1286","Currency", 0, 0);
        }
        #endregion

        #region "Contacts"
        private void MnuPartyCategory_Click(object sender, EventArgs e)
        {
            showAccountMaster("FormID1288", "Party Category", 0, 0);
        }

        private void customersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // A failed construction or Show is swallowed, so the menu then simply does
                // nothing.
                Accounts.Masters.frmMasterViewAdvanced frm = new Accounts.Masters.frmMasterViewAdvanced("FormID1290", "Customers", "Customers", 810, 450);
                frm.MdiParent = this;
                frm.Show();
            }
            catch (Exception ex)
            {

            }
        }

        private void MnuSuppliers_Click(object sender, EventArgs e)
        {
            try
            {
                // Passes the same key, FormID1288, as the Party Category menu, with its own
                // captions and numbers.
                Accounts.Masters.frmMasterViewAdvanced frm = new Accounts.Masters.frmMasterViewAdvanced("FormID1288", "Suppliers", "Suppliers", 793, 450);
                frm.MdiParent = this;
                frm.Show();
            }
            catch (Exception ex)
            {

            }
        }

        private void MnuPrivilageCards_Click(object sender, EventArgs e)
        {
            showAccountMaster("FormID4288", "Privilege Cards", 0, 0);

        }

      
        #endregion
    }
}
