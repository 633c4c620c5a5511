/*
 * Keeps a branch database in step with a central sync web service. Each constructor points the
 * service proxy at the address read by GetSyncUrl. It sets IsServerConnected only when the service
 * returns this system's code and reports the same time zone. The default and ShowProgressWindows
 * constructors then replay commands queued for the branch and load the max-ID datasets. Upload and
 * Download run long, fixed sequences of per-table steps, and SetProgressMessage reports progress
 * through the shared General.ProgressMessages and an optional frmSyncProgress window. Most of the
 * methods shown catch and discard exceptions, so a failed step usually lets the sequence go on.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using JalroNia;

namespace ZenbeVia
{
    public partial class SyncFramework
    {
        #region CREATE NAMESPACES

        private string ServiceUrl = "";
        /// <summary>
        /// Holds the max IDs the service reports for this branch; only the connecting constructors
        /// fill it.
        /// </summary>
        DataSet dsServerMaxIDs = new DataSet();
        /// <summary>
        /// Holds the local max IDs from spAcc_GetMaxIDsForSyncReferenceTable, loaded right after
        /// the service's copy.
        /// </summary>
        DataSet dsMaxIDs = new DataSet();
        /// <summary>
        /// Upload resets this to false on entry and sets it once it creates a window; Download
        /// creates a window only while it is false, so a window from an earlier step on the same
        /// instance is reused.
        /// </summary>
        public bool SyncProgresswindowLoaded = false;
        /// <summary>
        /// Created only when ShowProgressWindow is true. SetProgressMessage writes to it whenever
        /// that flag is set, so the window must exist before the first progress message.
        /// </summary>
        frmSyncProgress frmSyncPrgrss;


        /// <summary>
        /// Every remote call goes through this proxy, so each constructor sets its Url before
        /// making any other service call.
        /// </summary>
        JalroNia.SYNCSERVICE.SyncService objSync = new JalroNia.SYNCSERVICE.SyncService();
        public bool IsServerConnected = false;
        public bool ShowProgressWindow = false;
        bool ReloadProducts = false;
        DataSet dsModifiedDate = new DataSet();
        DataSet dsProductDbChangeIds = new DataSet();
        /// <summary>
        /// BillwiseUpdated is set back to true at the start of both Upload and Download.
        /// </summary>
        bool stockUpdated = true;
        bool BillwiseUpdated = true;

        #endregion

        #region FORM EVENTS
        /// <summary>
        /// Runs the full connection check, replays queued server commands, then loads the server
        /// and local max IDs. The server call is retried once if the first try returns a DataSet
        /// with no tables.
        /// </summary>
        public SyncFramework()
        {
            objSync.Url = GetSyncUrl();
            if (GetConnectedDBName() == General.SYSTEMCODE && IsServerTimeZoneEqual())
            {
                IsServerConnected = true;
            }
            else
            {
                IsServerConnected = false;
            }


            if (IsServerConnected)
            {
                ExecuteCommandsFromServer();
                dsServerMaxIDs = objSync.Get_MaxIDs(General.BRANCHID);

                if (dsServerMaxIDs.Tables.Count == 0)
                {
                    dsServerMaxIDs = objSync.Get_MaxIDs(General.BRANCHID);
                }

                dsMaxIDs = Get_MaxIDs();
            }
        }
        /// <summary>
        /// The parameters are never read. This overload, like the next three, only sets the URL and
        /// the connection flag, with no command replay and no max-ID loading.
        /// </summary>
        public SyncFramework(bool FromPOS, string FromPos, string FromPos2)
        {
            objSync.Url = GetSyncUrl();
            if (GetConnectedDBName() == General.SYSTEMCODE && IsServerTimeZoneEqual())
            {
                IsServerConnected = true;
            }
            else
            {
                IsServerConnected = false;
            }

        }
        /// <summary>
        /// Same connection-only setup as the overload above; neither parameter is read.
        /// </summary>
        public SyncFramework(string blnForExecutingCommands, bool executeCommands)
        {
            objSync.Url = GetSyncUrl();

            if (GetConnectedDBName() == General.SYSTEMCODE && IsServerTimeZoneEqual())
            {
                IsServerConnected = true;
            }
            else
            {
                IsServerConnected = false;
            }
        }
        /// <summary>
        /// Connection-only setup; the string parameter is not read.
        /// </summary>
        public SyncFramework(string SyncProgressTest)
        {
            objSync.Url = GetSyncUrl();
            if (GetConnectedDBName() == General.SYSTEMCODE && IsServerTimeZoneEqual())
            {
                IsServerConnected = true;
            }
            else
            {
                IsServerConnected = false;
            }
        }
        /// <summary>
        /// Connection-only setup; neither string is read.
        /// </summary>
        public SyncFramework(string ReSync, string strAnalyse)
        {
            objSync.Url = GetSyncUrl();
            if (GetConnectedDBName() == General.SYSTEMCODE && IsServerTimeZoneEqual())
            {
                IsServerConnected = true;
            }
            else
            {
                IsServerConnected = false;
            }
        }
        /// <summary>
        /// Stores both flags before connecting, so they are set even when the server check fails.
        /// Unlike the default constructor, it makes no second Get_MaxIDs call when the first
        /// returns no tables.
        /// </summary>
        public SyncFramework(bool ShowProgressWindows, bool ReloadProducts = false)
        {
            this.ReloadProducts = ReloadProducts;

            ShowProgressWindow = ShowProgressWindows;
            objSync.Url = GetSyncUrl();

            if (GetConnectedDBName() == General.SYSTEMCODE && IsServerTimeZoneEqual())
            {
                IsServerConnected = true;
            }
            else
            {
                IsServerConnected = false;
            }


            if (IsServerConnected)
            {
                ExecuteCommandsFromServer();
                dsServerMaxIDs = objSync.Get_MaxIDs(General.BRANCHID);

                dsMaxIDs = Get_MaxIDs();
            }
        }
        /// <summary>
        /// The comparison ignores case through ToUpper, so "Arabian Standard Time" matches "ARABIAN
        /// STANDARD TIME". An unreachable service or a null zone name throws inside the try, which
        /// gives false.
        /// </summary>
        public bool IsServerTimeZoneEqual()
        {
            bool isEqual = false;

            try
            {
                string serverTimeZone = objSync.GetTimeZone();
                string myBranchTimeZone = General.GetTimeZoneName();

                if (serverTimeZone.ToUpper() == myBranchTimeZone.ToUpper())
                    isEqual = true;
            }
            catch (Exception ex)
            {
            }

            return isEqual;
        }
        /// <summary>
        /// Has no try block, so service errors reach the caller, unlike in IsServerTimeZoneEqual.
        /// </summary>
        public string GetServerTimeZone()
        {
            return objSync.GetTimeZone();
        }
        public bool ExecuteCommandsFromServer()
        {
            DataSet dsSQLCommands = new DataSet();

            long nServerMaxID;
            long nBranchMaxID;

            try
            {
                // The local database's command max ID, or -1 if that query failed.
                nServerMaxID = Get_SQLCommandMaxIDs();
                // The service's command max ID for this branch.
                nBranchMaxID = objSync.Get_SQLCommandMaxIDs(General.BRANCHID);
                // Runs only when the local value is valid and behind the service. For example, a
                // local 40 and a remote 45 fetches the commands after 40; equal values do nothing.
                if (nServerMaxID >= 0 && nServerMaxID < nBranchMaxID)
                {
                    dsSQLCommands = objSync.SelectCommandsToBranch(General.BRANCHID, nServerMaxID);
                    object[,] param;
                    // The whole command table goes to spAcc_ExecuteCommandsToBranch before any row
                    // is read below.
                    param = new object[,] { { "@dsSQLCommands", dsSQLCommands.Tables[0] } };
                    string str = DB.ExecuteNonQuery_SP("spAcc_ExecuteCommandsToBranch", param).ToString();

                    for (int i = 0; i < dsSQLCommands.Tables[0].Rows.Count; i++)
                    {
                        string command = dsSQLCommands.Tables[0].Rows[i]["Command"].ToString();
                        // Keyword commands start sync work or reload settings. Any other value
                        // runs the row's Statement column as SQL on the local database.
                        switch (command)
                        {
                            case "DOWNLOAD":
                                // Each keyword builds a new default-constructed instance, whose
                                // constructor repeats the connection check and command replay
                                // before the transfer runs.
                                new ZenbeVia.SyncFramework().Download();
                                break;
                            case "UPLOAD":
                                new ZenbeVia.SyncFramework().Upload();
                                break;
                            case "DOWNLOADANDUPLOAD":
                                new ZenbeVia.SyncFramework().Download();
                                new ZenbeVia.SyncFramework().Upload();
                                break;
                            case "RESETSETTINGS":
                                ZenbeVia.Settings.LoadAllSettings();
                                break;
                            default:
                                DB.ExecuteNonQuery(dsSQLCommands.Tables[0].Rows[i]["Statement"].ToString());
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {

            }

            // Returns true even when the fetch or a command threw, because the catch above
            // discards the exception.
            return true;
        }
        /// <summary>
        /// Any exception from the service call counts as not connected.
        /// </summary>
        public bool CheckServerConnected()
        {
            bool ok;
            try
            {
                ok = objSync.IsServerConnected();
            }
            catch (Exception ex)
            {
                ok = false;
            }

            return ok;
        }

        /// <summary>
        /// Returns null if the service call throws, so callers must check for null before reading
        /// tables.
        /// </summary>
        public DataSet SelectProductByProductDescription(string description)
        {
            DataSet dscommonddl;
            try
            {

                dscommonddl = objSync.SelectProductByProductDescription(description);

            }
            catch (Exception ex)
            {
                dscommonddl = null;

            }
            return dscommonddl;
        }

        /// <summary>
        /// Makes the same service call twice; the second result replaces the first only if it
        /// succeeds. If both calls throw, the result is "", which the constructors then compare
        /// with General.SYSTEMCODE.
        /// </summary>
        public string GetConnectedDBName()
        {
            string str = "";

            try
            {
                str = objSync.GetSyncSystemCode(Convert.ToInt32(General.BRANCHID), General.SYSTEMCODE);
            }
            catch (Exception ex)
            {

            }

            try
            {
                str = objSync.GetSyncSystemCode(Convert.ToInt32(General.BRANCHID), General.SYSTEMCODE);
            }
            catch (Exception ex)
            {

            }

            return str;
        }

        /// <summary>
        /// Returns "" when the service call throws.
        /// </summary>
        public string Get_ConnectedDB()
        {
            string str = "";
            try
            {
                str = objSync.Get_ConnectedDB();
            }
            catch (Exception ex)
            {
            }
            return str;
        }

        private string GetSyncUrl()
        {
            string strUrl = "http://localhost";
            if (File.Exists("SyncServer.txt"))
            {
                StreamReader read = new StreamReader("SyncServer.txt");

                strUrl = read.ReadLine();
                read.Close();
            }

            return strUrl;
        }

        public DataSet Get_MaxIDs()
        {
            object[,] param = { { "@nBranchID", General.BRANCHID, }, { "@bSyncStatusCheck", false } };
            DataSet ds = DB.ExecuteQuery_SP("spAcc_GetMaxIDsForSyncReferenceTable", param);
            return ds;
        }


        /// <summary>
        /// Returns -1 on any failure, and ExecuteCommandsFromServer reads a negative value as "skip
        /// replay".
        /// </summary>
        public long Get_SQLCommandMaxIDs()
        {
            long nSQLMax = 0;
            try
            {
                object[,] param = { { "@nBranchID", General.BRANCHID, } };
                nSQLMax = Convert.ToInt64(DB.ExecuteScalar_SP("spAcc_GetSQLCommandMaxIDs", param));
            }
            catch (Exception ex)
            {
                nSQLMax = -1;
            }
            return nSQLMax;
        }

        public bool Upload()
        {
            // Reset on every call, so each Upload opens its own window when ShowProgressWindow is
            // set.
            SyncProgresswindowLoaded = false;

            // No network work and no window when the constructor's server check failed.
            if (!IsServerConnected)
                return false;

            bool mastersUploaded = true;
            try
            {
                if (!SyncProgresswindowLoaded && ShowProgressWindow)
                {
                    General.ProgressMessages = "Preparing for Upload";
                    frmSyncPrgrss = new frmSyncProgress();
                    frmSyncPrgrss.Show();
                    frmSyncPrgrss.Text = "Preparing for Upload";
                    SyncProgresswindowLoaded = true;
                }


                // For PROCEDURE, BATCH and EXCELXML, UploadMasters' result becomes the return
                // value. Otherwise only users are uploaded, and the result depends only on no
                // exception escaping.
                if (Settings.MainSettings.SyncMethod == "PROCEDURE" || Settings.MainSettings.SyncMethod == "BATCH" || Settings.MainSettings.SyncMethod == "EXCELXML")
                {
                    mastersUploaded = UploadMasters();
                }
                else
                {
                    UploadUsers();
                }

                BillwiseUpdated = true;

                UploadNonActiveAccTransactionMaster();
                UploadNonActiveInvTransactionMaster();
                UploadPDCStatus();

                UploadInvTransactionMaster();
                UploadInvTransactionDetails();
                UploadInvTransactionSerial();


                // These extra transaction tables share one try block: a failure skips the rest of
                // the group, but Upload continues with the steps after it.
                try
                {
                    UploadInvTransactionMaster2();
                    UploadInvTransactionMaster3();
                    UploadInvTransactionMasterEinvoice();
                    UploadInvTransactionTaxableDetails();
                    UploadInvTransactionCouponDetails();
                    UploadInvTransAccountDetails();
                    UploadInvTransactionDetails2();
                    UploadInvTransactionMoreDetails();
                }

                catch (Exception EX) { }

                UploadTransactionAcceptReject();

                // Accounting transactions are not uploaded in the soft-bill version.
                if (!General.ISSOFTBILLVERSION)
                {
                    UploadAccTransactionMaster();
                    UploadAccTransactionDetails();
                }

                UploadBillwiseMaster();
                UploadBillwiseDetails();
                UploadModifiedServiceTransactionMaster();
                UploadServiceTransactionMaster();
                UpdateLastVoucherNumberInServer();

                // Runs after every transaction table and UpdateLastVoucherNumberInServer, so the
                // max IDs cover everything sent above.
                UpdateMaxIDsAndVoucherNumber();

                UploadModifiedPrivilageCards();

                UploadPrivilageCards();
                UploadConvertedTransactions();
                UploadUpdatedTransMasters();

                // The upload time is recorded before the optional server stock refresh.
                SetUploadedTime();

                if (Settings.MainSettings.RefreshServerStockAfterSync)
                    UpdateServerstock();

                FinishProgresswindow();
                // Closes the window only if this call created it.
                if (SyncProgresswindowLoaded && ShowProgressWindow)
                    frmSyncPrgrss.Close();
                return mastersUploaded;
            }
            catch (Exception ex)
            {
                // Any exception from a step outside the inner try ends the upload with false.
                return false;
            }
        }

        /// <summary>
        /// General.ProgressMessages always gets the text. The window title changes only when
        /// ShowProgressWindow is set, and Refresh repaints it at once so the new title shows during
        /// the steps that follow.
        /// </summary>
        private void SetProgressMessage(string Message)
        {
            General.ProgressMessages = Message;
            if (ShowProgressWindow)
            {
                frmSyncPrgrss.Text = Message;
                frmSyncPrgrss.Refresh();

            }
        }
        /// <summary>
        /// Only clears the shared message; callers close the window themselves.
        /// </summary>
        private void FinishProgresswindow()
        {
            General.ProgressMessages = "";
        }

        public bool Download()
        {
            // The PROCEDURE and BATCH methods skip downloading and report success, and this is
            // checked before the connection flag. EXCELXML is not in this list, although Upload
            // treats it like the other two.
            if (Settings.MainSettings.SyncMethod == "PROCEDURE" || Settings.MainSettings.SyncMethod == "BATCH")
                return true;
            else if (!IsServerConnected)
                return false;

            try
            {
                if (!SyncProgresswindowLoaded && ShowProgressWindow)
                {
                    General.ProgressMessages = "Preparing for Download";
                    frmSyncPrgrss = new frmSyncProgress();
                    frmSyncPrgrss.Show();
                    frmSyncPrgrss.BringToFront();
                    frmSyncPrgrss.Text = "Preparing for Download";
                    SyncProgresswindowLoaded = true;
                }

                // The download time is recorded before any table is pulled.
                SetDownloadedTime();

                BillwiseUpdated = true;

                // Loaded again further down, after the non-active and PDC steps.
                LoadLastProductModifiedDates();




                DownloadNonActiveInvTransactions();
                DownloadNonActiveAccTransactions();
                DownloadPDCStatus();


                // Reloaded just before LoadProductDbChangeIdsForDownload and the modified-record
                // downloads that follow.
                LoadLastProductModifiedDates();
                LoadProductDbChangeIdsForDownload();

                // Modified master records are pulled before the new-record downloads below.
                DownloadModifiedProducts();
                DownloadModifiedProductBatches();
                DownloadModifiedParties();
                DownloadModifiedAccLedgers();

                DownloadProducts();
                DownloadProductGroups();
                DownloadGroupCategory();
                DownloadSections();
                DownloadProductBatches();
                DownloadProductCategory();
                DownloadTaxCategory();
                DownloadUnitOfMeasures();

                DownloadProductUnits();
                // Product prices are skipped when sales prices are kept per branch.
                if (!Settings.MainSettings.UseBranchWiseSalesPrice)
                    DownloadProductPrices();
                DownloadProductBarcodes();

                DownloadPriceCategory();
                DownloadWarehouses();
                DownloadUsers();
                DownloadCounter();
                DownloadFinancialYears();
                DownloadBranch();
                DownloadUserRights();
                try
                {
                    // The flag is set only after both downloads succeed, so a failure retries them
                    // on the next Download. Details are pulled before the master.
                    if (!General.GridDesignSynched)
                    {
                        DownloadGridDesignDetails();
                        DownloadGridDesignMaster();
                        General.GridDesignSynched = true;
                    }
                }
                catch (Exception ex)
                {
                }

                DownloadAccGroups();
                DownloadAccLedgers();
                DownloadCostCentre();

                DownloadSupplierProducts();
                DownloadParties();
                DownloadSalesRoutes();
                DownloadSalesManRoute();

                DownloadVehicles();
                DownloadEmpDesignations();
                DownloadEmployees();


                DownloadAccTransactionMaster();
                DownloadAccTransactionDetails();

                DownloadBrands();
                DownloadInvTransactionMaster();
                DownloadInvTransactionDetails();
                // These extra transaction tables share one try block: a failure skips the rest of
                // the group but not DownloadInvTransactionSerial and the steps after it.
                try
                {
                    DownloadInvTransactionMaster2();
                    DownloadInvTransactionMaster3();
                    DownloadInvTransactionMasterEInvoice();
                    DownloadInvTransactionTaxableDetails();
                    DownloadInvTransactionCouponDetails();
                    DownloadInvTransAccountDetails();
                    DownloadInvTransactionDetails2();
                    DownloadInvTransactionMoreDetails();
                }
                catch (Exception ex)
                { }
                DownloadInvTransactionSerial();
                DownloadServiceTransactionMaster();

                try
                {
                    DownloadConvertedTransactions();
                }
                catch (Exception ex)
                {
                }

                DownloadUpdatedTransMasters();

                DownloadTransactionAcceptReject();

                // Other branches' privilege cards are pulled only when privilege cards are
                // enabled.
                if (Settings.MainSettings.AllowPrivilegeCard)
                {
                    DownloadOtherBranchPrivilageCards();
                }

                DownloadBillwiseMaster();
                DownloadBillwiseDetails();

                // Runs after all tables are pulled, as in Upload.
                UpdateMaxIDsAndVoucherNumber();


                FinishProgresswindow();
                if (SyncProgresswindowLoaded && ShowProgressWindow)
                    frmSyncPrgrss.Close();

                // The stock update runs after the window is closed, and only when
                // RefreshStockAfterSync is set.
                if (Settings.MainSettings.RefreshStockAfterSync)
                {
                    Updatestock();
                }

                return true;
            }
            catch (Exception ex)
            {
                // The failure path also closes a window this instance created, then returns false.
                if (SyncProgresswindowLoaded && ShowProgressWindow)
                    frmSyncPrgrss.Close();
                return false;
            }
        }
        #endregion

        /// <summary>
        /// Walks every branch from General.SelectAllBranch except this one, pulling modified cards
        /// first and then new cards. An exception stops the loop, so later branches are skipped.
        /// </summary>
        public void DownloadOtherBranchPrivilageCards()
        {
            try
            {
                DataSet dsBranches = new DataSet();
                dsBranches = General.SelectAllBranch();
                int nBranchID = 0;
                for (int i = 0; i < dsBranches.Tables[0].Rows.Count; i++)
                {
                    nBranchID = Convert.ToInt32(dsBranches.Tables[0].Rows[i]["BranchID"].ToString());
                    if (nBranchID == General.BRANCHID)
                        continue;
                    //select max modified date
                    DownloadModifiedPrevilageCardsOfOtherBranch(nBranchID);
                    // select other data
                    DownloadPrevilageCardsOfOtherBranch(nBranchID);
                }
            }
            catch (Exception ex)
            {

            }

        }

        /// <summary>
        /// Pages through the cards of BranchID modified after the local last-modified date. Po is
        /// the Id cursor, and nPrivilageCardMaxId is the local max ID for that branch, used as the
        /// upper bound.
        /// </summary>
        private bool DownloadModifiedPrevilageCardsOfOtherBranch(int BranchID)
        {
            try
            {
                SetProgressMessage("Downloading Modified Privilage Cards..");
                DataSet ds = new DataSet();

                DataSet dsmaxdate;
                DateTime maxdate;
                int rowscount;
                int cnt = 1;
                long nPrivilageCardMaxId = General.GetPrivilageCardMaxID(BranchID);
                dsmaxdate = LoadLastPrivilegeCardModifiedDate(BranchID);
                maxdate = Convert.ToDateTime(dsmaxdate.Tables[0].Rows[0]["MaxDate"].ToString());
                // The loop ends on an empty page or once Po reaches the bound. For example, with a
                // bound of 500 and pages ending at Ids 200, 400 and 500, it runs three times.
                for (int Po = 0; Po < nPrivilageCardMaxId;)
                {
                    ds = objSync.Get_ModifiedPrivilageCards(BranchID, Po, nPrivilageCardMaxId, maxdate);
                    if (ds.Tables[0].Rows.Count == 0)
                    {
                        break;
                    }
                    object[,] param;
                    param = new object[,] {
                    { "@dSPrivilageCards", 
                ds.Tables[0]
        }
        ,
                    };
                    string str = DB.ExecuteNonQuery_SP("spPrd_ModifiedPrivilageCards", param).ToString();
                    rowscount = ds.Tables[0].Rows.Count;
                    // The "0" prefix turns an empty Id into 0, and "57" becomes "057", which
                    // parses to 57. The next page starts after this last Id.
                    Po = Convert.ToInt32("0" + ds.Tables[0].Rows[rowscount - 1]["Id"].ToString());
                    cnt = cnt + 1;
                    // The shown count is only an estimate: cnt goes up before it is used, so a
                    // first page of 200 rows reports 400.
                    SetProgressMessage(("Downloading Modified Privilage Cards.." + (cnt * rowscount)));
                }
            }
            catch (Exception ex)
            {

            }
            // Returns true whatever happened, because errors are discarded above.
            return true;
        }

        /// <summary>
        /// Has no try block, so an exception goes up to DownloadOtherBranchPrivilageCards and ends
        /// the loop over the remaining branches. The cursor starts at this branch's local max card
        /// ID.
        /// </summary>
        private bool DownloadPrevilageCardsOfOtherBranch(int BranchID)
        {
            SetProgressMessage("Downloading New Privilage Cards..");
            DataSet ds = new DataSet();
            // A fixed ceiling for the loop below, separate from the local max ID on the next line
            // despite the near-identical name.
            long nPrivilageCardMaxID = 99999999999;
            long nPrivilageCardMaxId = General.GetPrivilageCardMaxID(BranchID);
            object[,] param;
            int rowscount;
            int cnt = 1;
            while (nPrivilageCardMaxId < nPrivilageCardMaxID)
            {
                ds = objSync.Get_PrivilageCards(BranchID, nPrivilageCardMaxId);
                if (ds.Tables[0].Rows.Count == 0)
                {
                    break;
                }

                // The rows are stored under this branch's own General.BRANCHID, not the BranchID
                // they came from.
                param = new object[,] 
            {
                { "@nBranchID", 
            General.BRANCHID
    }
    ,{ "@dSPrivilageCards", 
            ds.Tables[0]
    }
    ,
                };
                string str = DB.ExecuteNonQuery_SP("spPrd_AddSPrivilageCards", param).ToString();
                rowscount = ds.Tables[0].Rows.Count;
                // Moves the cursor to the page's last Id. An Id outside Int32 range throws
                // OverflowException, which ends the method.
                nPrivilageCardMaxId = Convert.ToInt32("0" + ds.Tables[0].Rows[rowscount - 1]["Id"].ToString());
                cnt = cnt + 1;
                SetProgressMessage(("Downloading New Privilage Cards.." + (cnt * rowscount)));
            }
            return true;
        }

        #region GET METHODS
        /// <summary>
        /// Returns an empty DataSet if the service call throws.
        /// </summary>
        public DataSet GetSyncStatusCheckDataFromServer(DateTime FromDate, DateTime ToDate)
        {
            DataSet dsSyncStatusCheckData = new DataSet();

            try
            {
                dsSyncStatusCheckData = objSync.GetSyncStatusCheckData(General.BRANCHID, FromDate, ToDate);

            }
            catch (Exception ex)
            {

            }

            return dsSyncStatusCheckData;
        }

        /// <summary>
        /// The local counterpart of the method above, with the same branch and date range; it also
        /// returns an empty DataSet on failure.
        /// </summary>
        public DataSet GetSyncStatusCheckData(DateTime FromDate, DateTime ToDate)
        {
            DataSet dsSyncStatusCheckData = new DataSet();

            try
            {
                object[,] param;
                param = new object[,] { { "@nBranchID", General.BRANCHID, }, { "@dFromDate", FromDate }, { "@dToDate", ToDate } };

                dsSyncStatusCheckData = DB.ExecuteQuery_SP("spAcc_GetSyncStatusCheckData", param);
            }
            catch (Exception ex)
            {

            }

            return dsSyncStatusCheckData;
        }

        #endregion

        /// <summary>
        /// Asks the service for records changed since the local max modified date minus ten
        /// minutes. For example, 10:30 becomes 10:20, so records near that time are fetched again.
        /// </summary>
        private void DownloadNonActiveInvTransactions()
        {
            SetProgressMessage("Downloading Non Active Inv Transactions");
            DataSet ds = new DataSet();
            try
            {
                object[,] param;
                param = new object[,] { { "@nBranchID", General.BRANCHID, }};

                ds = DB.ExecuteQuery_SP("Acc_SelectMaxModifiedDate_NonActiveInvTransactionMasters", param);
                // A null or empty max date fails to convert and the catch skips the whole step, so
                // nothing is downloaded.
                DateTime mDate = Convert.ToDateTime(ds.Tables[0].Rows[0][0].ToString()).AddMinutes(-10);
                ds = objSync.Get_NonActiveInvTransactionMaster(General.BRANCHID,mDate);
                Update_NonActiveInvTransactionMaster(ds);
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Same ten-minute overlap as for inventory transactions, applied to accounting transaction
        /// masters.
        /// </summary>
        private void DownloadNonActiveAccTransactions()
        {
            SetProgressMessage("Downloading Non Active Acc Transactions");
            DataSet ds = new DataSet();
            try
            {
                object[,] param;
                param = new object[,] { { "@nBranchID", General.BRANCHID, } };

                ds = DB.ExecuteQuery_SP("Acc_SelectMaxModifiedDate_NonActiveAccTransactionMasters", param);
                DateTime mDate = Convert.ToDateTime(ds.Tables[0].Rows[0][0].ToString()).AddMinutes(-10);
                ds = objSync.Get_NonActiveAccTransactionMaster(General.BRANCHID,mDate);
                Update_NonActiveAccTransactionMaster(ds);
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Passes the first table to spAcc_InvTransactionMasters_UpdateNonUsed and returns true
        /// even if that fails.
        /// </summary>
        private bool Update_NonActiveInvTransactionMaster(DataSet dsAccTransactionMasterType)
        {
            try
            {
                object[,] param = {
                    { "@dsTransaction", dsAccTransactionMasterType.Tables[0] }};
    
                string str = DB.ExecuteNonQuery_SP("spAcc_InvTransactionMasters_UpdateNonUsed", param).ToString();
            }
            catch (Exception ex)
            {

            }
            
            return true;
        }
        /// <summary>
        /// Passes the first table to spAcc_AccTransactionMasters_UpdateNonUsed and returns true
        /// even if that fails.
        /// </summary>
        private bool Update_NonActiveAccTransactionMaster(DataSet dsAccTransactionMasterType)
        {
            try
            {
                object[,] param = {
                    { "@dsAccTransactionMasterType", dsAccTransactionMasterType.Tables[0] }};
    
                string str = DB.ExecuteNonQuery_SP("spAcc_AccTransactionMasters_UpdateNonUsed", param).ToString();
            }
            catch (Exception ex)
            {

            }
            
            return true;
        }

    }
}
