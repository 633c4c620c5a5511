/*
 * Synchronizes one branch's local database with a remote sync web service in both directions, one
 * table at a time, using each table's highest ID as a cursor. Each constructor points the service
 * proxy at a URL and checks that the service reports this branch's system code. Only when it does,
 * it loads two max-ID snapshots: one from the server and one from the local database. Download
 * pulls rows above the local maximum into local bulk-update procedures, and Upload pushes rows
 * above the server maximum to the service in batches. Both share an optional progress window, the
 * General.ProgressMessages text and the stockUpdated flag, which decides whether a stock refresh
 * runs at the end.
 */
using System;
using System.Windows.Forms;
using System.Configuration;
using System.Data;
using System.IO;
using JalroNia.SYNCSERVICE;
namespace ZenbeVia
{
    public class SyncFramework2
    {
        /// <summary>
        /// Cache for GetServiceUrl. While it is empty the setting is read again on each call; after
        /// a non-empty read it is returned as is.
        /// </summary>
        private string ServiceUrl = "";
	    
        /// <summary>
        /// Server-side max IDs per table, fetched once by the constructor. Rows of Tables[0] carry
        /// TableName and MaxID columns. Upload loops start from these values, and download loops
        /// stop at them. The DataSet stays empty when the service is not connected, so every
        /// Tables[0] access depends on the IsServerConnected check in Upload and Download.
        /// </summary>
        private DataSet dsServerMaxIDs = new DataSet();

        /// <summary>
        /// Local max IDs per table from DL_spGetMaxIDs, in the same TableName/MaxID shape as
        /// dsServerMaxIDs. Download loops start from these values. Both snapshots are taken only at
        /// construction, so a long-lived instance keeps comparing against the IDs as they stood
        /// then.
        /// </summary>
        private DataSet dsMaxIDs = new DataSet();

        /// <summary>
        /// Set the first time Upload or Download creates the progress window and never cleared
        /// afterwards. Later calls on the same instance therefore do not create another window.
        /// </summary>
        bool SyncProgresswindowLoaded = false;
        /// <summary>
        /// Null until Upload or Download creates it with ShowProgressWindow true.
        /// SetProgressMessage writes to it whenever ShowProgressWindow is true, so progress
        /// messages are only sent after one of those two methods has run its window setup.
        /// </summary>
        frmSyncProgress frmSyncPrgrss;
        /// <summary>
        /// The service proxy used for every server call. Both constructors replace its Url with
        /// GetSyncUrl before any call is made.
        /// </summary>
        SyncService objSync = new JalroNia.SYNCSERVICE.SyncService();
        /// <summary>
        /// True only when GetConnectedDBName returned exactly General.SYSTEMCODE. Upload and
        /// Download return false at once while it is false.
        /// </summary>
        bool IsServerConnected = false;
        /// <summary>
        /// Set by the second constructor. When false, progress only goes to
        /// General.ProgressMessages and no window is touched.
        /// </summary>
        private bool ShowProgressWindow = false;
        /// <summary>
        /// When true, DownloadProducts, DownloadProductBatches and UploadProducts reset the local
        /// cursor to 0, so the whole product and batch tables are transferred again instead of only
        /// rows above the local maximum.
        /// </summary>
        private bool ReloadProducts = false;
        /// <summary>
        /// Filled by LoadLastProductModifiedDates. Tables[0] supplies ProductModifiedDate and
        /// Tables[1] supplies BatchModifiedDate, so that load must run before
        /// DownloadModifiedProducts and DownloadModifiedProductBatches.
        /// </summary>
        private DataSet dsModifiedDate=new DataSet();

        /// <summary>
        /// Starts true. The inventory detail and serial loops, in both directions, set it false as
        /// soon as they move a batch. Updatestock and UpdateServerstock run their refresh only
        /// while it is false and then set it back to true. The flag is shared by Upload and
        /// Download on the same instance.
        /// </summary>
        private bool stockUpdated = true;
        /// <summary>
        /// Builds a disconnected-window syncer with ReloadProducts false. Construction makes
        /// network calls: first the system-code check, then, only if it matches, the server max-ID
        /// fetch. A failed system-code call just leaves the instance disconnected. The two
        /// Get_MaxIDs calls are not wrapped, so an exception from either one leaves the
        /// constructor.
        /// </summary>
        public SyncFramework2()
        {
            objSync.Url = GetSyncUrl();

            // If the service call throws, GetConnectedDBName returns an empty string, so this
            // comparison decides connectivity without any exception reaching the constructor.
            if (GetConnectedDBName() == General.SYSTEMCODE)
            {
                IsServerConnected = true;
            }
            else
            {
                IsServerConnected = false;
            }

            if (IsServerConnected)
            {
                // The server max IDs are fetched before the local ones. Both are only fetched on
                // this connected path, so a disconnected instance keeps the empty DataSets set at
                // declaration.
                dsServerMaxIDs = objSync.Get_MaxIDs(General.BRANCHID);
                dsMaxIDs = Get_MaxIDs();
            }
        }
        /// <summary>
        /// Same connection check and snapshot loading as the parameterless constructor, plus the
        /// two flags. The parameter named ReloadProducts hides the field, which is why the
        /// assignment goes through this.
        /// </summary>
        public SyncFramework2(bool ShowProgressWindows,bool ReloadProducts=false)
        {
            this.ReloadProducts = ReloadProducts;
            ShowProgressWindow = ShowProgressWindows;
            objSync.Url = GetSyncUrl();

            if (GetConnectedDBName() == General.SYSTEMCODE)
            {
                IsServerConnected = true;
            }
            else
            {
                IsServerConnected = false;
            }

            if (IsServerConnected)
            {
                dsServerMaxIDs = objSync.Get_MaxIDs(General.BRANCHID);
                dsMaxIDs = Get_MaxIDs();
            }
        }
        /// <summary>
        /// Asks the service directly instead of reusing the constructor's result, and does not
        /// update IsServerConnected. Any exception, including network failures and a bad URL, is
        /// reported as false.
        /// </summary>
        public bool CheckServerConnected()
        {
            try
            {
                return objSync.IsServerConnected();
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Passes the search straight to the service. Any exception turns into null, so callers
        /// must check for null before using the result.
        /// </summary>
        public DataSet SelectProductByProductDescription(string description)
        {
            try
            {
                return objSync.SelectProductByProductDescription(description);
            }
            catch (Exception ex)
            {
                return null;
            }
           
        }


        /// <summary>
        /// Returns the system code the service reports for this branch, or an empty string when the
        /// call throws. If General.BRANCHID cannot be converted to an int, that exception is caught
        /// here as well.
        /// </summary>
        public string GetConnectedDBName()
        {
            string Sysname = "";
            try
            {
                Sysname = objSync.GetSyncSystemCode(Convert.ToInt32(General.BRANCHID), General.SYSTEMCODE);
            }
            catch (Exception ex)
            {
                
            }
            return Sysname;
        }

        /// <summary>
        /// Returns whatever the service reports, or an empty string when the call throws.
        /// </summary>
        public string Get_ConnectedDB()
        {
            string ConnectedDB = "";
            try
            {
                
                ConnectedDB = objSync.Get_ConnectedDB();
            }
            catch (Exception ex)
            {

            }
            return ConnectedDB;
        }
        /// <summary>
        /// Returns the built-in service URL unless a FixedConfig.txt file exists. That relative
        /// path is resolved against the process's current working directory, and only its first
        /// line is used. An empty file makes ReadLine return null, and that null becomes the URL.
        /// </summary>
        private string GetSyncUrl()
        {
            string Url = "http://sync.example/Site/ERP5/SYNCSERVICE/SyncService.asmx";

            if (File.Exists("FixedConfig.txt"))
            {
                StreamReader objReader = new StreamReader("FixedConfig.txt");
                Url = objReader.ReadLine();
                objReader.Close();
            }
            return Url;
        }
        public DataSet Get_MaxIDs()
        {

            object[,] arrparam = new object[,] {  { "@pintBranchID", General.BRANCHID }
                            , { "@pblnClient", false } };

            DataSet objDS = DB.ExecuteQuery_SP("DL_spGetMaxIDs", arrparam);
            return objDS;
        }

        
        /// <summary>
        /// Runs the upload steps in a fixed order: non-active inventory masters, inventory masters,
        /// details and serials, then account masters and details. After those it updates the server
        /// voucher numbers, then the local max IDs and voucher numbers, then the upload time. Each
        /// table step reads its range from the snapshots taken at construction.
        /// </summary>
        public bool Upload()
        {
            if (!IsServerConnected)
            {
                return false;
            }
            try
            {

               
                // The window is only created on the first Upload or Download call of an instance
                // with ShowProgressWindow set. Every SetProgressMessage call below relies on it
                // existing when that flag is true.
                if (!SyncProgresswindowLoaded && ShowProgressWindow)
                {
                    General.ProgressMessages = "Loading...Please Wait";
                    frmSyncPrgrss = new frmSyncProgress();
                    frmSyncPrgrss.Show();
                    frmSyncPrgrss.Text = "Loading...Please Wait";
                    SyncProgresswindowLoaded = true;
                }


                // UploadInvTransactionMaster, UploadInvTransactionDetails and both account upload
                // steps have no try of their own. An exception from any of them jumps to the catch
                // below and skips the voucher, max-ID and upload-time steps.
                // UploadInvTransactionSerial swallows its own exceptions.
                UploadNonActiveInvTransactionMaster();
                UploadInvTransactionMaster();

                UploadInvTransactionDetails();

                UploadInvTransactionSerial();
                UploadAccTransactionMaster();
                UploadAccTransactionDetails();

                // This call is not wrapped, so a service failure here also skips the local voucher
                // update and SetUploadedTime. It runs before UpdateMaxIDsAndVoucherNumber, so the
                // server's numbers are updated first.
                UpdateLastVoucherNumberInServer();
                
                

                // UpdateMaxIDsAndVoucherNumber and SetUploadedTime each swallow their own
                // exceptions, so from this point on only the window close and the stock refresh
                // can make Upload return false.
                UpdateMaxIDsAndVoucherNumber();
                SetUploadedTime();
                FinishProgresswindow();

                if (SyncProgresswindowLoaded && ShowProgressWindow)
                    frmSyncPrgrss.Close();
                // Runs after the window has closed, so any exception from the stock refresh
                // reaches the outer catch, and Upload returns false.
                UpdateServerstock();
                return true;
            }
            catch (Exception ex)
            {
                
            }

            // Upload reports false when a step threw, as does a disconnected instance.
            return false;
        }
        /// <summary>
        /// Stores the text in General.ProgressMessages for anyone polling it. With
        /// ShowProgressWindow set, it also puts the text in the window's title bar and forces a
        /// repaint, because the sync runs on the calling thread and the window would otherwise not
        /// redraw until the work finishes.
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
        /// Only clears the shared message text; closing the window is left to Upload and Download.
        /// </summary>
        private void FinishProgresswindow()
        {
            General.ProgressMessages = "";
        }
        /// <summary>
        /// Runs the download steps in a fixed order: non-active transactions, modified products and
        /// batches, then new rows for each master table, then users, rights and grid design. After
        /// those come counters, accounts, parties, routes, vehicles and employees, then inventory
        /// and service transactions, and finally the download time and the local stock refresh.
        /// </summary>
        public bool Download()
        {

            if (!IsServerConnected)
            {
                return false;
            }
            try
            {

                
                if (!SyncProgresswindowLoaded && ShowProgressWindow)
                {
                    General.ProgressMessages = "Loading...Please Wait";
                    frmSyncPrgrss = new frmSyncProgress();
                    frmSyncPrgrss.Show();
                    // Unlike Upload, Download also brings the window to the front after showing
                    // it.
                    frmSyncPrgrss.BringToFront();
                    frmSyncPrgrss.Text = "Loading...Please Wait";
                    SyncProgresswindowLoaded = true;
                }


                // Loaded here so that dsModifiedDate is filled before any use. This call is not
                // wrapped, so a failure here makes Download return false before any table is
                // touched.
                LoadLastProductModifiedDates();



                DownloadNonActiveInvTransactions();
                // Reloaded after DownloadNonActiveInvTransactions has written to the local
                // database, so the modified-product and modified-batch passes use dates read after
                // that step.
                LoadLastProductModifiedDates();
                
                // The modified passes cover only IDs up to the local maximum, and DownloadProducts
                // and DownloadProductBatches then fetch the IDs above it. Together they refresh
                // existing rows and add new ones.
                DownloadModifiedProducts();

                DownloadModifiedProductBatches();
               

               
                DownloadProducts();
                
                DownloadProductGroups();
                DownloadProductBatches();
                
                DownloadProductCategory();
                DownloadTaxCategory();
                
                DownloadUnitOfMeasures();
                
                DownloadProductUnits();
                
                
                DownloadPriceCategory();
                DownloadWarehouses();
                
                DownloadFinancialYears();
                DownloadUsers();

                // General.GridDesignSynched limits user rights and grid design to one successful
                // download for as long as it stays true. A failure in any of the three leaves the
                // flag false and is swallowed here, so the rest of Download still runs and the
                // next Download tries again.
                try
                {
                    if (!General.GridDesignSynched)
                    {
                        DownloadUserRights();
                        DownloadGridDesignDetails();
                        DownloadGridDesignMaster();
                        General.GridDesignSynched = true;
                    }
                }
                catch (Exception ex)
                {
                    
                }

                
                
                // The master-table downloads from here through DownloadBrands fetch at most one
                // batch each, when the local max ID is below the server's. DownloadAccGroups and
                // DownloadSalesRoutes swallow failures from their service call and bulk update,
                // while the others let exceptions end Download with false.
                DownloadCounter();
                
                DownloadAccGroups();
                DownloadAccLedgers();
                DownloadParties();
                DownloadSalesRoutes();
                DownloadSalesManRoute();
                DownloadVehicles();
                
                DownloadEmpDesignations();
                DownloadEmployees();
                DownloadBrands();
                
                // Transactions come after the master tables. Details and serials clear
                // stockUpdated whenever they receive a batch, which later makes Updatestock run
                // the local stock procedure.
                DownloadInvTransactionMaster();
                
                DownloadInvTransactionDetails();

                
                DownloadInvTransactionSerial();

                DownloadServiceTransactionMaster();

                // Records the download time only after every table step has returned. A step that
                // throws skips this, so the stored time is not advanced past a failed run.
                SetDownloadedTime();
                FinishProgresswindow();

                if (SyncProgresswindowLoaded && ShowProgressWindow)
                    frmSyncPrgrss.Close();

                // Runs only when a details or serial batch arrived during this Download or an
                // earlier Upload on the same instance. Because it is not wrapped, a failure here
                // still sends Download to the catch and a false result.
                Updatestock();
                return true;
            }
            catch (Exception exp)
            {

            }
            // Closes the window after the catch, so a failed download still closes it. A
            // successful download has already closed it and returned.
            if (SyncProgresswindowLoaded && ShowProgressWindow)
                frmSyncPrgrss.Close();
            // Download returns false after any exception, as does a disconnected instance.
            return false;
        }
        /// <summary>
        /// Pulls server-side changes to inventory transaction masters made since the last synced
        /// time and applies them locally. Every failure, including an empty or unparsable stored
        /// time, is swallowed, so Download continues without this step.
        /// </summary>
        private void DownloadNonActiveInvTransactions()
        {
            SetProgressMessage("Downloading Non Active Transactions...");

            DataSet DS = new DataSet();
            try
            {
                object[,] arrPara = new object[,] { { "@pintBranchID ", General.BRANCHID } };
                DS = DB.ExecuteQuery_SP("DL_spGetLastSyncedNonactiveInvTransactMasterTime", arrPara);
                // The stored time is moved back ten minutes to overlap with the previous run. For
                // example, a stored 10:30 asks the server for changes since 10:20. A null stored
                // value becomes an empty string, which fails to parse, so the method exits through
                // its catch.
                DateTime MaxModifiedDate = Convert.ToDateTime(DS.Tables[0].Rows[0][0].ToString()).AddMinutes(-10);

                DS = objSync.Get_NonActiveInvTransactionMaster(General.BRANCHID, MaxModifiedDate);

                Update_NonActiveInvTransactionMaster(DS);
            }
            catch (Exception es)
            {

            }
           
        }
        /// <summary>
        /// Sends Tables[0] of the received set to the local procedure that applies server changes.
        /// Any failure, including a null set or one with no tables, is swallowed, and the method
        /// reports true on every path.
        /// </summary>
        private bool Update_NonActiveInvTransactionMaster(DataSet dsAccTransactionMasterType)
        {
            try
            {
                string blnResult;
                object[,] arrParamDet = new object[,] { { "@pArtblTable", dsAccTransactionMasterType.Tables[0] } };

                blnResult = DB.ExecuteNonQuery_SP("UP_spUpdateInvTransactionMasterFromServer", arrParamDet).ToString();
            }
            catch (Exception ex)
            {
                
            }
            return true;
        }
        /// <summary>
        /// Asks the local database to update its voucher numbers for the current branch and
        /// financial year. The first parameter array is replaced before use, so only the branch
        /// plus financial year version reaches the procedure. Failures are swallowed.
        /// </summary>
        private void UpdateMaxIDsAndVoucherNumber()
        {
            try
            {
                SetProgressMessage("Updating Max IDs & Last Voucher Number In Client System...");
                object[,] arrparam = new object[,] { { "@pintBranchID", General.BRANCHID } };
                arrparam = new object[,] { { "@pintBranchID", General.BRANCHID }
                                        , { "@pintFinancialYearID", General.FINANCIALYEARID } };

                string blnResult = DB.ExecuteNonQuery_SP("UP_spGetUpdateVoucherNo", arrparam).ToString();
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Asks the server to update its last voucher numbers for this branch and financial year.
        /// With no try here, a failure propagates to Upload.
        /// </summary>
        private void UpdateLastVoucherNumberInServer()
        {
            SetProgressMessage("Updating Last Voucher Number In Server System...");
            objSync.UpdateLastVoucherNumbers(General.BRANCHID, General.FINANCIALYEARID);
        }

        /// <summary>
        /// Stores the server's clock as the download time, so later comparisons use the server's
        /// time base rather than this machine's clock.
        /// </summary>
        private void SetDownloadedTime()
        {
            try
            {
                SetProgressMessage("Updating Download Time Number In Client System...");
                object[,] arrparam;
                // Local time is the fallback used only when Get_ServerTime throws. In that case
                // the stored time comes from this machine's clock.
                DateTime dtServerTime = System.DateTime.Now;
                try
                {
                    dtServerTime = objSync.Get_ServerTime();
                }
                catch (Exception excp)
                {

                }

                arrparam = new object[,] { { "@pintBranchID", General.BRANCHID }
                                            , { "@pdatServerTime", dtServerTime } };
                string blnResult = DB.ExecuteNonQuery_SP("UP_spSetDownloadTime", arrparam).ToString();
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Marks the upload as done for this branch. Only the branch ID is sent, so the time value
        /// is chosen inside the procedure. Failures are swallowed.
        /// </summary>
        private void SetUploadedTime()
        {
            try
            {
                object[,] arrparam;
                arrparam = new object[,] { { "@pintBranchID", General.BRANCHID } };
                string blnResult = DB.ExecuteNonQuery_SP("UP_spSetUploadTime", arrparam).ToString();
            }
            catch (Exception ex)
            {

            }
        }

        private bool DownloadProductGroups1()
        {
            return true;
        }
        /// <summary>
        /// Lazily reads DownloadServiceURL from the application settings. A missing key makes
        /// AppSettings return null, and calling ToString on it throws a NullReferenceException.
        /// </summary>
        private string GetServiceUrl()
        {
            if (ServiceUrl == "")
            {
                ServiceUrl = ConfigurationSettings.AppSettings["DownloadServiceURL"].ToString();
            }
            return ServiceUrl;
        }
        
    
        /// <summary>
        /// Downloads new product rows from the server in batches, starting from the local
        /// mstProduct maximum, or from 0 when ReloadProducts is set, and stopping once the cursor
        /// reaches the server maximum. Exceptions, including an empty batch, are not caught here
        /// and end Download.
        /// </summary>
        private bool DownloadProducts()
        {
           
            SetProgressMessage("Downloading Products Please Wait...");
                        
            DataSet dsReceive = new DataSet();
            
            long ServerID, ClientID;

            // DefaultView is a single view shared by the table, so each lookup sets its own
            // RowFilter before reading. ToTable copies the filtered rows. If no row matches the
            // table name, Rows[0] throws.
            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='mstProduct' ";
            // The "0" prefix lets an empty or null MaxID parse as 0; for example, "1250" becomes
            // "01250" and then 1250. A negative value would read "0-5" and fail to parse.
            ServerID = Convert.ToInt64("0"+dv.ToTable().Rows[0]["MaxID"].ToString());
            
            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='mstProduct' ";
            ClientID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

            if (ReloadProducts)
                ClientID = 0;

            int RecordCount = 0;
            int i = 1;
            while (ClientID < ServerID)
            {
                // Each call returns the next batch of server rows after ClientID. The batch size
                // is decided by the service.
                dsReceive = objSync.Get_Products(General.BRANCHID, ClientID);
                try
                {
                    // Clears ConnectionID, STCKL, PRICE and BRANCHID on every row before the local
                    // bulk update. If a column is missing, the first failing row ends the loop
                    // silently, rows before it stay modified and the rest are sent unchanged.
                    for (int z = 0; z < dsReceive.Tables[0].Rows.Count; z++)
                    {
                        dsReceive.Tables[0].Rows[z]["ConnectionID"] = 0;
                        dsReceive.Tables[0].Rows[z]["STCKL"] = 0;
                        dsReceive.Tables[0].Rows[z]["PRICE"] = 0;
                        dsReceive.Tables[0].Rows[z]["BRANCHID"] = 0;
                    }
                }
                catch (Exception ex)
                {

                }
                object[,] arrparam = new object[,] { { "ProductTable", dsReceive.Tables[0] } };

                string blnResult = DB.ExecuteNonQuery_SP("UP_spBulkUpdateProducts", arrparam).ToString();
                RecordCount = dsReceive.Tables[0].Rows.Count;
                // The next cursor is the last row's LAST_UPDATE_DATE value, parsed as a number. An
                // empty batch makes RecordCount 0, so Rows[-1] throws, and the exception leaves
                // the method.
                ClientID = Convert.ToInt32("0" + dsReceive.Tables[0].Rows[RecordCount - 1]["LAST_UPDATE_DATE"].ToString());
                i++;
                // i is already 2 after the first batch, so the displayed count is i times the
                // latest batch size. A first batch of 500 rows shows 1000.
                SetProgressMessage("Downloading Products " + (i * RecordCount).ToString());
            }
            return true;
        }

        /// <summary>
        /// Reads local products above MaxID for a branch; used by UploadProducts as the source of
        /// each outgoing batch.
        /// </summary>
        private DataSet Get_Products(long BranchID, long MaxID)
        {

            object[,] arrparam = new object[,] { { "@pintBranchID", BranchID }
                            , { "@pintMaxID", MaxID } };

            DataSet objDS = DB.ExecuteQuery_SP("DL_spGetProducts", arrparam);
            return objDS;
        }

        /// <summary>
        /// Sends local product rows above the server's mstProduct maximum to the service in
        /// batches, advancing ServerID with each accepted batch. A rejected batch is retried with
        /// the same ServerID. The second rejection in total makes the method return false.
        /// </summary>
        private bool UploadProducts()
        {

            SetProgressMessage("Uploading Products Please Wait...");

            DataSet dsReceive = new DataSet();

            long ServerID, ClientID;

            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='mstProduct' ";
            ServerID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='mstProduct' ";
            ClientID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

            if (ReloadProducts)
                ClientID = 0;

            int RecordCount = 0;
            int i = 1;
            bool Result;
            int Errors = 0;
            // The loop runs while the local maximum is above the server's, so nothing is sent when
            // the server has caught up or is ahead.
            while (ClientID > ServerID)
            {
                dsReceive = Get_Products(General.BRANCHID, ServerID);

                object[,] arrparam;
                try
                {
                    for (int z = 0; z < dsReceive.Tables[0].Rows.Count; z++)
                    {
                        // Same column zeroing as the download path, applied to the outgoing batch
                        // before Insert_Products.
                        dsReceive.Tables[0].Rows[z]["ConnectionID"] = 0;
                        dsReceive.Tables[0].Rows[z]["STCKL"] = 0;
                        dsReceive.Tables[0].Rows[z]["PRICE"] = 0;
                        dsReceive.Tables[0].Rows[z]["BRANCHID"] = 0;
                    }
                }
                catch (Exception ex)
                {

                }
                arrparam = new object[,] { { "ProductTable", dsReceive.Tables[0] } };
                Result = objSync.Insert_Products(dsReceive);
                if (Result)
                {
                    RecordCount = dsReceive.Tables[0].Rows.Count;
                    ServerID = Convert.ToInt32("0" + dsReceive.Tables[0].Rows[RecordCount - 1]["LAST_UPDATE_DATE"].ToString());
                    i++;
                    SetProgressMessage("Uploading Products " + (i * RecordCount).ToString());
                }
                else
                {
                    // Errors counts every rejection, not just consecutive ones. For example,
                    // rejections on the first and third attempts give Errors 1 and then 2, and the
                    // second one ends the method.
                    Errors++;
                    if (Errors > 1)
                        return false;
                }
            }
            return true;
        }



        /// <summary>
        /// Clears dsModifiedDate first, then reloads it from the local database. If the procedure
        /// throws, the field stays null, and the exception leaves this method.
        /// </summary>
        private void LoadLastProductModifiedDates()
        {
            dsModifiedDate = null;
            object[,] arrparam = new object[,] { { "@pintBranchID", General.BRANCHID } };

            dsModifiedDate = DB.ExecuteQuery_SP("DL_spGetLastSyncedModifiedDates", arrparam);

            
        }


        /// <summary>
        /// Re-downloads products the local database already holds, for IDs from 0 up to the local
        /// mstProduct maximum, that the server changed after ProductModifiedDate. All failures are
        /// swallowed and the method reports true.
        /// </summary>
        private bool DownloadModifiedProducts()
        {

            try
            {
                SetProgressMessage("Downloading Modified Products Please Wait...");

                DataSet dsReceive = new DataSet();

                long ServerID, ClientID;
                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName='mstProduct' ";
                ServerID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName='mstProduct' ";
                ClientID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());


                // Reads the first table of dsModifiedDate. If LoadLastProductModifiedDates has not
                // filled it, this throws and the catch ends the method.
                DateTime MaxModifiedDate = Convert.ToDateTime(dsModifiedDate.Tables[0].Rows[0]["ProductModifiedDate"].ToString());

                int RecordCount = 0;
                int i = 1;
                int RecordID = 0;
                // RecordID starts at 0 and moves to the last row's RecordID after each batch. The
                // service is asked only for rows between RecordID and ClientID that changed after
                // MaxModifiedDate.
                while (RecordID < ClientID)
                {
                    dsReceive = objSync.Get_ModifiedProducts(General.BRANCHID, RecordID, ClientID, MaxModifiedDate);
                    // An empty batch ends the pass here, which keeps the Rows[RecordCount - 1]
                    // read below from indexing an empty table.
                    if (dsReceive.Tables[0].Rows.Count == 0)
                    {
                        break;
                    }
                    object[,] arrparam;
                    try
                    {
                        for (int z = 0; z < dsReceive.Tables[0].Rows.Count; z++)
                        {
                            dsReceive.Tables[0].Rows[z]["ConnectionID"] = 0;
                            dsReceive.Tables[0].Rows[z]["STCKL"] = 0;
                            dsReceive.Tables[0].Rows[z]["PRICE"] = 0;
                            dsReceive.Tables[0].Rows[z]["BRANCHID"] = 0;
                        }
                    }
                    catch (Exception ex)
                    {

                    }
                    arrparam = new object[,] { { "ProductTable", dsReceive.Tables[0] } };
                    string blnResult = DB.ExecuteNonQuery_SP("UP_spBulkUpdateProducts", arrparam).ToString();
                    RecordCount = dsReceive.Tables[0].Rows.Count;
                    RecordID = Convert.ToInt32("0" + dsReceive.Tables[0].Rows[RecordCount - 1]["RecordID"].ToString());
                    i++;
                    SetProgressMessage("Downloading Modified Products " + (i * RecordCount).ToString());
                }
            }
            catch (Exception ex)
            {

            }
            return true;
        }


        /// <summary>
        /// Same pass as DownloadModifiedProducts, but for mstProductBatch. It takes its date from
        /// the second table of dsModifiedDate and writes through the batch bulk-update procedure.
        /// </summary>
        private bool DownloadModifiedProductBatches()
        {

            try
            {
                SetProgressMessage("Downloading Modified Batches Please Wait...");

                DataSet dsReceive = new DataSet();

                long ServerID, ClientID;
                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName='mstProductBatch' ";
                ServerID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName='mstProductBatch' ";
                ClientID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());


                DateTime MaxModifiedDate = Convert.ToDateTime(dsModifiedDate.Tables[1].Rows[0]["BatchModifiedDate"].ToString());

                int RecordCount = 0;
                int i = 1;
                int RecordID = 0;
                while (RecordID < ClientID)
                {
                    dsReceive = objSync.Get_ModifiedProductBatches(General.BRANCHID, RecordID, ClientID, MaxModifiedDate);
                    if (dsReceive.Tables[0].Rows.Count == 0)
                    {
                        break;
                    }
                    object[,] arrparam;
                    try
                    {
                        // Batches also have their three tax-percentage columns zeroed along with
                        // the four product columns. A missing column stops the zeroing at the
                        // first failing row.
                        for (int z = 0; z < dsReceive.Tables[0].Rows.Count; z++)
                        {
                            dsReceive.Tables[0].Rows[z]["ConnectionID"] = 0;
                            dsReceive.Tables[0].Rows[z]["STCKL"] = 0;
                            dsReceive.Tables[0].Rows[z]["PRICE"] = 0;
                            dsReceive.Tables[0].Rows[z]["BRANCHID"] = 0;
                            dsReceive.Tables[0].Rows[z]["SALES_TAX_PER"] = 0;
                            dsReceive.Tables[0].Rows[z]["ADDITIONAL_TAX_PER"] = 0;
                            dsReceive.Tables[0].Rows[z]["ADDITIONAL_TAX_ON_SALESRATE_PER"] = 0;
                        }
                    }
                    catch (Exception ex)
                    {

                    }
                    arrparam = new object[,] { { "ProductTable", dsReceive.Tables[0] } };
                    string blnResult = DB.ExecuteNonQuery_SP("UP_spBulkUpdateProductBatches", arrparam).ToString();
                    RecordCount = dsReceive.Tables[0].Rows.Count;
                    RecordID = Convert.ToInt32("0" + dsReceive.Tables[0].Rows[RecordCount - 1]["RecordID"].ToString());
                    i++;
                    SetProgressMessage("Downloading Modified Batches " + (i * RecordCount).ToString());
                }
            }
            catch (Exception ex)
            {

            }
            return true;
        }

        /// <summary>
        /// Downloads new product batches in a loop, using the same cursor rules as
        /// DownloadProducts, including the ReloadProducts reset. Here the cursor advances by the
        /// last row's RecordID, and exceptions are not caught here.
        /// </summary>
        private bool DownloadProductBatches()
        {

            SetProgressMessage("Downloading Batches Please Wait...");

            DataSet dsReceive = new DataSet();

            long ServerID, ClientID;

            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='mstProductBatch' ";
            ServerID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='mstProductBatch' ";
            ClientID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

            if (ReloadProducts)
                ClientID = 0;

            int RecordCount = 0;
            int i = 1;
            while (ClientID < ServerID)
            {
                dsReceive = objSync.Get_ProductBatches(General.BRANCHID, ClientID);
                try
                {
                    for (int z = 0; z < dsReceive.Tables[0].Rows.Count; z++)
                    {
                        dsReceive.Tables[0].Rows[z]["ConnectionID"] = 0;
                        dsReceive.Tables[0].Rows[z]["STCKL"] = 0;
                        dsReceive.Tables[0].Rows[z]["PRICE"] = 0;
                        dsReceive.Tables[0].Rows[z]["BRANCHID"] = 0;
                        dsReceive.Tables[0].Rows[z]["SALES_TAX_PER"] = 0;
                        dsReceive.Tables[0].Rows[z]["ADDITIONAL_TAX_PER"] = 0;
                        dsReceive.Tables[0].Rows[z]["ADDITIONAL_TAX_ON_SALESRATE_PER"] = 0;
                    }
                }
                catch (Exception ex)
                {

                }
                object[,] arrparam = new object[,] { { "ProductTable", dsReceive.Tables[0] } };
                string blnResult = DB.ExecuteNonQuery_SP("UP_spBulkUpdateProductBatches", arrparam).ToString();
                RecordCount = dsReceive.Tables[0].Rows.Count;
                ClientID = Convert.ToInt32("0" + dsReceive.Tables[0].Rows[RecordCount - 1]["RecordID"].ToString());
                i++;
                SetProgressMessage("Downloading Batches " + (i * RecordCount).ToString());
            }
            return true;
        }

       



        /// <summary>
        /// Makes one service call for rows after the local mstProductGroup maximum when it is below
        /// the server's, and passes the whole result to the bulk procedure. There is no loop, so
        /// anything beyond that single response is not fetched. With no try, any failure ends
        /// Download.
        /// </summary>
        private bool DownloadProductGroups()
        {
            DataSet dsReceive = new DataSet();

            long ServerID, ClientID;

            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='mstProductGroup' ";
            ServerID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='mstProductGroup' ";
            ClientID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

            if (ClientID < ServerID)
            {
                dsReceive = objSync.Get_ProductGroups(General.BRANCHID, ClientID);
                object[,] arrparam = new object[,] { { "ProductGroupTable", dsReceive.Tables[0] } };
                string blnResult = DB.ExecuteNonQuery_SP("UP_spBulkUpdateProductGroup", arrparam).ToString();
                SetProgressMessage("Downloading Product Group");
            }
            return true;
        }

        /// <summary>
        /// Same single-call pattern as DownloadProductGroups, for mstProductCategory, with no
        /// exception handling of its own.
        /// </summary>
        private bool DownloadProductCategory()
        {
            DataSet dsReceive = new DataSet();

            long ServerID, ClientID;

            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='mstProductCategory' ";
            ServerID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='mstProductCategory' ";
            ClientID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

            if (ClientID < ServerID)
            {
                dsReceive = objSync.Get_ProductCategory(General.BRANCHID, ClientID);
                object[,] arrparam = new object[,] { { "ProductCategoryTable", dsReceive.Tables[0] } };
                string blnResult = DB.ExecuteNonQuery_SP("UP_spBulkUpdateProductCategory", arrparam).ToString();
                SetProgressMessage("Downloading Product Category");
            }
            return true;
        }

        /// <summary>
        /// Same single-call pattern, for mstTaxCategory.
        /// </summary>
        private bool DownloadTaxCategory()
        {
            DataSet dsReceive = new DataSet();

            long ServerID, ClientID;

            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='mstTaxCategory' ";
            ServerID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='mstTaxCategory' ";
            ClientID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

            if (ClientID < ServerID)
            {
                dsReceive = objSync.Get_TaxCategory(General.BRANCHID, ClientID);
                object[,] arrparam = new object[,] { { "TaxCategoryTable", dsReceive.Tables[0] } };
                string blnResult = DB.ExecuteNonQuery_SP("UP_spBulkUpdateTaxCategory", arrparam).ToString();
                SetProgressMessage("Downloading Tax Category");
            }
            return true;
        }
        /// <summary>
        /// Same single-call pattern, for mstUnitOfMeasure. Its progress message is set before the
        /// comparison, so it appears even when nothing is fetched.
        /// </summary>
        private bool DownloadUnitOfMeasures()
        {
            SetProgressMessage("Downloading Unit Of Measures");
            DataSet dsReceive = new DataSet();

            long ServerID, ClientID;

            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='mstUnitOfMeasure' ";
            ServerID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='mstUnitOfMeasure' ";
            ClientID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

            if (ClientID < ServerID)
            {
                dsReceive = objSync.Get_UnitOfMeasures(General.BRANCHID, ClientID);
                object[,] arrparam = new object[,] { { "ProductUnitTable", dsReceive.Tables[0] } };
                string blnResult = DB.ExecuteNonQuery_SP("UP_spBulkUpdateUnitOfMeasure", arrparam).ToString();

            }
            return true;
        }
        /// <summary>
        /// Same single-call pattern, for mstBrand.
        /// </summary>
        private bool DownloadBrands()
        {
            SetProgressMessage("Downloading Brands");
            DataSet dsReceive = new DataSet();

            long ServerID, ClientID;

            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='mstBrand' ";
            ServerID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='mstBrand' ";
            ClientID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

            if (ClientID < ServerID)
            {
                dsReceive = objSync.Get_Brands(General.BRANCHID, ClientID);
                object[,] arrparam = new object[,] { { "BrandTable", dsReceive.Tables[0] } };
                string blnResult = DB.ExecuteNonQuery_SP("UP_spBulkUpdateBrand", arrparam).ToString();

            }
            return true;
        }
        
        #region"Account Transactions"
        /// <summary>
        /// Loops over server account transaction masters above the local maximum, advancing by
        /// RecordID after each bulk insert. Every failure, including an empty batch, is swallowed,
        /// so the method always reports true.
        /// </summary>
        private bool DownloadAccTransactionMaster()
        {
            try
            {
                DataSet dsReceive = new DataSet();

                long ServerID, ClientID;

                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName='accTransactionMaster' ";
                ServerID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName='accTransactionMaster' ";
                ClientID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

                int RecordCount = 0;
                int i = 1;
                while (ClientID < ServerID)
                {
                    dsReceive = objSync.Get_AccTransactionMaster(General.BRANCHID, ClientID);
                    object[,] arrparam = new object[,] { { "AccTransactionMasterTable", dsReceive.Tables[0] } };
                    string blnResult = DB.ExecuteNonQuery_SP("UP_spBulkInsertAccTransactionMaster", arrparam).ToString();
                    RecordCount = dsReceive.Tables[0].Rows.Count;
                    ClientID = Convert.ToInt64("0" + dsReceive.Tables[0].Rows[RecordCount - 1]["RecordID"].ToString());
                    i++;
                    SetProgressMessage("Downloading Account Transaction Masters " + (i * RecordCount).ToString());
                }
            }
            catch (Exception ex)
            {
            }
            return true;
        }

        /// <summary>
        /// Reads local account transaction masters above MaxID for a branch; used as the source of
        /// each upload batch.
        /// </summary>
        public DataSet Get_AccTransactionMaster(long BranchID, long MaxID)
        {
            object[,] arrparam = new object[,] { { "@pintBranchID", BranchID }
                            , { "@pintMaxID", MaxID } };

            DataSet objDS = DB.ExecuteQuery_SP("DL_spGetAccTransactionMaster", arrparam);
            return objDS;
        }


        public DataSet Get_NonActiveAccTransactionMaster(long BranchID, long MaxID)
        {
            object[,] arrparam = new object[,] { { "@pintBranchID", BranchID }
                            , { "@pdatLastSyncDownloadTime", MaxID } };

            DataSet objDS = DB.ExecuteQuery_SP("DL_spGetNonActiveAccTransactions", arrparam);
            return objDS;
        }

        /// <summary>
        /// Sends local account transaction masters above the server maximum in batches. After each
        /// accepted batch, ServerID moves to the last row's TranNo. A rejected batch is retried
        /// with the same ServerID, and the second rejection in total ends the method, still
        /// returning true.
        /// </summary>
        private bool UploadAccTransactionMaster()
        {
            SetProgressMessage("Uploading Account Transaction Masters...");
            DataSet dsReceive = new DataSet();

            long ServerID, ClientID;

            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='accTransactionMaster' ";
            ServerID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='accTransactionMaster' ";
            ClientID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

            int RecordCount = 0;
            int i = 1;
            bool Result = false;
            int Errors = 0;
            while (ClientID > ServerID)
            {
                dsReceive = Get_AccTransactionMaster(General.BRANCHID, ServerID);
                Result = objSync.Insert_AccTransactionMaster(dsReceive);
                if (Result)
                {
                    RecordCount = dsReceive.Tables[0].Rows.Count;
                    // This upload advances by TranNo, while DownloadAccTransactionMaster advances
                    // by RecordID, so each direction depends on its own column being ordered
                    // within the batch.
                    ServerID = Convert.ToInt64("0" + dsReceive.Tables[0].Rows[RecordCount - 1]["TranNo"].ToString());
                    i++;
                }
                else
                {
                    Errors++;
                }
                if (Errors>1) return true;
                SetProgressMessage("Uploading Account Transaction Masters " + (i * RecordCount).ToString());
            }
            return true;
        }

        /// <summary>
        /// Sends the local non-active account transactions, read with the server's
        /// accTransactionMaster maximum, to the service in one call. Only the service call is
        /// inside the try; a missing snapshot row throws from the lookup.
        /// </summary>
        private bool UploadNonActiveAccTransactionMaster()
        {
            SetProgressMessage("Updating Acc TransactionMasters...Please Wait...");
            DataSet dsReceive = new DataSet();

            long ServerID, ClientID;

            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='accTransactionMaster' ";
            ServerID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

            dsReceive = Get_NonActiveAccTransactionMaster(General.BRANCHID, ServerID);
            try
            {
                objSync.Update_NonActiveAccTransactionMaster(dsReceive);
            }
            catch (Exception ex)
            { }
            return true;
        }

        /// <summary>
        /// Same as UploadNonActiveAccTransactionMaster, but for inventory masters, using the
        /// server's invTransactionMaster maximum. Upload calls it first, so the status update
        /// reaches the server before the new masters are sent.
        /// </summary>
        private bool UploadNonActiveInvTransactionMaster()
        {
            SetProgressMessage("Updating Inv TransactionMasters...Please Wait...");
            DataSet dsReceive = new DataSet();

            long ServerID, ClientID;

            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='invTransactionMaster' ";
            ServerID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

            dsReceive = Get_NonActiveInvTransactionMaster(General.BRANCHID, ServerID);
            try
            {
                objSync.Update_NonActiveInvTransactionMaster(dsReceive);
            }
            catch (Exception ex)
            { }
            return true;
        }

        /// <summary>
        /// Loop download of account transaction details above the local maximum, with the same
        /// cursor and swallow-all behaviour as DownloadAccTransactionMaster.
        /// </summary>
        private bool DownloadAccTransactionDetails()
        {
            try
            {
                DataSet dsReceive = new DataSet();

                long ServerID, ClientID;

                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName='accTransactionDetails' ";
                ServerID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName='accTransactionDetails' ";
                ClientID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());
                int RecordCount = 0;
                int i = 1;
                while (ClientID < ServerID)
                {
                    dsReceive = objSync.Get_AccTransactionDetails(General.BRANCHID, ClientID);
                    object[,] arrparam = new object[,] { { "AccTransactionDetailsTable", dsReceive.Tables[0] } };
                    string blnResult = DB.ExecuteNonQuery_SP("UP_spBulkInsertAccTransactionDetails", arrparam).ToString();
                    RecordCount = dsReceive.Tables[0].Rows.Count;
                    ClientID = Convert.ToInt64("0" + dsReceive.Tables[0].Rows[RecordCount - 1]["RecordID"].ToString());
                    i++;
                    SetProgressMessage("Downloading Account Transaction Details " + (i * RecordCount).ToString());
                }
            }
            catch (Exception ex)
            {
            }
            return true;
        }
        /// <summary>
        /// Reads local account transaction details above MaxID for a branch.
        /// </summary>
        public DataSet Get_AccTransactionDetails(long BranchID, long MaxID)
        {

            object[,] arrparam = new object[,] { { "@pintBranchID", BranchID }
                            , { "@pintMaxID", MaxID } };

            DataSet objDS = DB.ExecuteQuery_SP("DL_spGetAccTransactionDetails", arrparam);
            return objDS;
        }

        /// <summary>
        /// Upload of account transaction details, with the same retry and two-rejection rule as
        /// UploadAccTransactionMaster. Here the cursor advances by RecordID.
        /// </summary>
        private bool UploadAccTransactionDetails()
        {
            SetProgressMessage("Uploading Account Transaction Details...");
            DataSet dsReceive = new DataSet();

            long ServerID, ClientID;

            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='accTransactionDetails' ";
            ServerID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='accTransactionDetails' ";
            ClientID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

            int RecordCount = 0;
            int i = 1;
            bool Result = false;
            int Errors = 0;
            while (ClientID > ServerID)
            {
                dsReceive = Get_AccTransactionDetails(General.BRANCHID, ServerID);
                Result = objSync.Insert_AccTransactionDetails(dsReceive);
                if (Result)
                {
                    RecordCount = dsReceive.Tables[0].Rows.Count;
                    ServerID = Convert.ToInt64("0" + dsReceive.Tables[0].Rows[RecordCount - 1]["RecordID"].ToString());
                    i++;
                }
                else
                {
                    Errors++;
                    
                }

                if (Errors > 1) return true;
                SetProgressMessage("Uploading Account Transaction Details " + (i * RecordCount).ToString());
            }
            return true;
        }
        #endregion

        #region"Inventory Transactions"
        /// <summary>
        /// Loop download of inventory transaction masters, advancing by TranNo. With no try here,
        /// an empty batch or a failed call ends Download with false.
        /// </summary>
        private bool DownloadInvTransactionMaster()
        {
            DataSet dsReceive = new DataSet();

            long ServerID, ClientID;

            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='invTransactionMaster' ";
            ServerID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='invTransactionMaster' ";
            ClientID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());
            int RecordCount = 0;
            int i = 1;
            while (ClientID < ServerID)
            {
                dsReceive = objSync.Get_InvTransactionMasterForDownload(General.BRANCHID, ClientID);
                object[,] arrparam = new object[,] { { "TransactionTable", dsReceive.Tables[0] } };
                string blnResult = DB.ExecuteNonQuery_SP("UP_spBulkInsertInvTransactionMaster", arrparam).ToString();
                RecordCount = dsReceive.Tables[0].Rows.Count;
                ClientID = Convert.ToInt64("0" + dsReceive.Tables[0].Rows[RecordCount - 1]["TranNo"].ToString());
                i++;
                SetProgressMessage("Downloading Inv TransactionMasters " + (i * RecordCount).ToString());
            }
            return true;
        }

      

        /// <summary>
        /// Loop download of inventory transaction details, advancing by RecordID. Each iteration
        /// clears stockUpdated before fetching, so a batch that later fails still leaves the stock
        /// refresh pending on this instance.
        /// </summary>
        private bool DownloadInvTransactionDetails()
        {
            DataSet dsReceive = new DataSet();

            long ServerID, ClientID;

            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='invTransactionDetails' ";
            ServerID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='invTransactionDetails' ";
            ClientID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());
            int RecordCount = 0;
            int i = 1;
            while (ClientID < ServerID)
            {
                stockUpdated = false;

                dsReceive = objSync.Get_InvTransactionDetailsForDownload(General.BRANCHID, ClientID);
                object[,] arrparam2 = new object[,] { { "TransactionTable", dsReceive.Tables[0] } };
                string blnResult2 = DB.ExecuteNonQuery_SP("UP_spBulkInsertInvTransactionDetails", arrparam2).ToString();
                RecordCount = dsReceive.Tables[0].Rows.Count;
                ClientID = Convert.ToInt64("0" + dsReceive.Tables[0].Rows[RecordCount - 1]["RecordID"].ToString());
                i++;
                SetProgressMessage("Downloading Inv Transaction Details " + (i * RecordCount).ToString());
            }
            return true;
        }

        /// <summary>
        /// Loop download of inventory transaction serials. Like details, it clears stockUpdated,
        /// but it swallows its own exceptions.
        /// </summary>
        private bool DownloadInvTransactionSerial()
        {
            
            try
            {
                DataSet dsReceive = new DataSet();

                long ServerID, ClientID;

                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName='invTransactionSerial' ";
                ServerID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName='invTransactionSerial' ";
                ClientID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());
                int RecordCount = 0;
                int i = 1;
                while (ClientID < ServerID)
                {
                    stockUpdated = false;
                    dsReceive = objSync.Get_InvTransactionSerialForDownload(General.BRANCHID, ClientID);
                    object[,] arrparam = new object[,] { { "TransactionSerialTable", dsReceive.Tables[0] } };
                    string blnResult = DB.ExecuteNonQuery_SP("UP_spBulkInsertInvTransactionSerial", arrparam).ToString();
                    RecordCount = dsReceive.Tables[0].Rows.Count;
                    ClientID = Convert.ToInt64("0" + dsReceive.Tables[0].Rows[RecordCount - 1]["RecordID"].ToString());
                    i++;
                    SetProgressMessage("Downloading Inv Transaction Serial " + (i * RecordCount).ToString());
                }
            }
            catch (Exception ex)
            {
            }

            return true;
        }

        /// <summary>
        /// Loop download of service transaction masters, advancing by RecordID. Failures are
        /// swallowed.
        /// </summary>
        private bool DownloadServiceTransactionMaster()
        {
            try
            {
                DataSet dsReceive = new DataSet();

                long ServerID, ClientID;

                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName='invServiceMaster' ";
                ServerID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName='invServiceMaster' ";
                ClientID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());
                int RecordCount = 0;
                int i = 1;
                while (ClientID < ServerID)
                {
                    dsReceive = objSync.Get_ServiceTransactionMasterForDownload(General.BRANCHID, ClientID);
                    object[,] arrparam = new object[,] { { "TransactionTable", dsReceive.Tables[0] } };
                    string blnResult = DB.ExecuteNonQuery_SP("UP_spBulkInsertInvServiceTransaction", arrparam).ToString();
                    RecordCount = dsReceive.Tables[0].Rows.Count;
                    ClientID = Convert.ToInt64("0" + dsReceive.Tables[0].Rows[RecordCount - 1]["RecordID"].ToString());
                    i++;
                    SetProgressMessage("Downloading Service TransactionMasters " + (i * RecordCount).ToString());
                }
            }
            catch (Exception ex)
            {
            }
            return true;
        }




        /// <summary>
        /// Rebuilds local stock for this branch only when a details or serial transfer has cleared
        /// stockUpdated. The flag is set back to true afterwards, so repeated calls without new
        /// transfers do nothing.
        /// </summary>
        private void Updatestock()
        {
            if (!stockUpdated)
            {
                object[,] arrparam = new object[,] { { "@pintBranchID", General.BRANCHID } };
                string blnResult = DB.ExecuteNonQuery_SP("IM_spDownLoadStock", arrparam).ToString();

                stockUpdated = true;
            }
        }
        /// <summary>
        /// The server-side counterpart of Updatestock. It asks the service to refresh stocks for
        /// this branch and financial year, and uses the same flag, so only one of the two refreshes
        /// runs per set of transfers on an instance.
        /// </summary>
        private void UpdateServerstock()
        {
            if (!stockUpdated)
            {
                objSync.RefreshStocks(General.BRANCHID,General.FINANCIALYEARID);
                stockUpdated = true;
            }
        }
        /// <summary>
        /// Upload of inventory transaction masters, advancing by TranNo. The first rejection
        /// repeats the same batch, and the second rejection in total returns true, leaving the rest
        /// unsent.
        /// </summary>
        private bool UploadInvTransactionMaster()
        {
            SetProgressMessage("Uploading Inv Transaction Masters...Please Wait...");

            DataSet dsReceive = new DataSet();

            long ServerID, ClientID;

            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='invTransactionMaster' ";
            ServerID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='invTransactionMaster' ";
            ClientID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

            int RecordCount = 0;
            int i = 1;
            bool Result = false;
            int Errors = 0;
            while (ClientID > ServerID)
            {
                dsReceive = Get_InvTransactionMasterForUpLoad(General.BRANCHID, ServerID);
                Result = objSync.Insert_InvTransactionMaster(dsReceive);
                if (Result)
                {
                    RecordCount = dsReceive.Tables[0].Rows.Count;
                    ServerID = Convert.ToInt64("0" + dsReceive.Tables[0].Rows[RecordCount - 1]["TranNo"].ToString());
                    i++;
                }
                else
                {
                    Errors++;
                    if (Errors > 1)
                        return true;

                }
                SetProgressMessage("Uploading Inv Transaction Masters " + (i * RecordCount).ToString());
            }
            return true;
        }

        /// <summary>
        /// Uploads service transaction masters, advancing by TranNo. The service's result is not
        /// checked, and a thrown exception leaves the method.
        /// </summary>
        private bool UploadServiceTransactionMaster()
        {
            SetProgressMessage("Uploading Service Transaction Masters...Please Wait...");

            DataSet dsReceive = new DataSet();

            long ServerID, ClientID;

            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='invServiceMaster' ";
            ServerID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='invServiceMaster' ";
            ClientID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

            int RecordCount = 0;
            int i = 1;
            while (ClientID > ServerID)
            {
                dsReceive = Get_ServiceTransactionMasterForUpLoad(General.BRANCHID, ServerID);
                objSync.Insert_InvServiceTransactionMaster(dsReceive);
                RecordCount = dsReceive.Tables[0].Rows.Count;
                ServerID = Convert.ToInt64("0" + dsReceive.Tables[0].Rows[RecordCount - 1]["TranNo"].ToString());
                i++;
                SetProgressMessage("Uploading Service Transaction Masters " + (i * RecordCount).ToString());
            }
            return true;
        }
        /// <summary>
        /// Upload of inventory transaction details, advancing by RecordID, with the two-rejection
        /// limit. stockUpdated is cleared on every iteration, including ones the service rejects.
        /// </summary>
        private bool UploadInvTransactionDetails()
        {
            SetProgressMessage("Uploading Inv Transaction Details...");
            DataSet dsReceive = new DataSet();

            long ServerID, ClientID;

            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='invTransactionDetails' ";
            ServerID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='invTransactionDetails' ";
            ClientID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());
            int RecordCount = 0;
            int i = 1;
            bool Result = false;
            int Errors = 0;
            while (ClientID > ServerID)
            {
                stockUpdated = false;
                dsReceive = Get_InvTransactionDetailsForUpLoad(General.BRANCHID, ServerID);
                Result = objSync.Insert_InvTransactionDetails(dsReceive);
                if (Result)
                {
                    RecordCount = dsReceive.Tables[0].Rows.Count;
                    ServerID = Convert.ToInt64("0" + dsReceive.Tables[0].Rows[RecordCount - 1]["RecordID"].ToString());
                    i++;
                }
                else
                {
                    Errors++;
                    if (Errors > 1)
                        return true;
                }
                SetProgressMessage("Uploading Inv Transaction Details " + (i * RecordCount).ToString());
            }
            return true;
        }
        /// <summary>
        /// Upload of inventory transaction serials. The insert result is not checked, and every
        /// exception, including an empty batch, is swallowed. Each iteration clears stockUpdated.
        /// </summary>
        private bool UploadInvTransactionSerial()
        {
            try
            {
                SetProgressMessage("Uploading Inv Transaction Serial...");
                DataSet dsReceive = new DataSet();

                long ServerID, ClientID;

                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName='invTransactionSerial' ";
                ServerID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName='invTransactionSerial' ";
                ClientID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());
                int RecordCount = 0;
                int i = 1;
                while (ClientID > ServerID)
                {
                    stockUpdated = false;
                    dsReceive = Get_InvTransactionSerialForUpLoad(General.BRANCHID, ServerID);
                    objSync.Insert_InvTransactionSerial(dsReceive);
                    RecordCount = dsReceive.Tables[0].Rows.Count;
                    ServerID = Convert.ToInt64("0" + dsReceive.Tables[0].Rows[RecordCount - 1]["RecordID"].ToString());
                    i++;
                    SetProgressMessage("Uploading Inv Transaction Serial " + (i * RecordCount).ToString());
                }
            }
            catch (Exception ex)
            {
                
            }
            return true;
        }

        /// <summary>
        /// Uploads masters tracked under the invTransactionMasterBTI entries through the same
        /// Insert_InvTransactionMaster call used for ordinary masters. The result is not checked.
        /// </summary>
        private bool UploadInvTransactionMasterBTI()
        {
            SetProgressMessage("Uploading BTI Inv Transaction Masters...");

            DataSet dsReceive = new DataSet();

            long ServerID, ClientID;

            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='invTransactionMasterBTI' ";
            ServerID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='invTransactionMasterBTI' ";
            ClientID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

            int RecordCount = 0;
            int i = 1;
            while (ClientID > ServerID)
            {
                dsReceive = Get_InvTransactionMasterForUpLoad_BTI(General.BRANCHID, ServerID);
                objSync.Insert_InvTransactionMaster(dsReceive);
                RecordCount = dsReceive.Tables[0].Rows.Count;
                ServerID = Convert.ToInt64("0" + dsReceive.Tables[0].Rows[RecordCount - 1]["TranNo"].ToString());
                i++;
                SetProgressMessage("Uploading BTI Inv Transaction Masters " + (i * RecordCount).ToString());
            }
            return true;
        }
        /// <summary>
        /// Details counterpart of UploadInvTransactionMasterBTI, tracked under
        /// invTransactionDetailsBTI and sent through Insert_InvTransactionDetails.
        /// </summary>
        private bool UploadInvTransactionDetailsbBTI()
        {
            SetProgressMessage("Uploading BTI Inv Transaction Details...");
            DataSet dsReceive = new DataSet();

            long ServerID, ClientID;

            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='invTransactionDetailsBTI' ";
            ServerID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='invTransactionDetailsBTI' ";
            ClientID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());
            int RecordCount = 0;
            int i = 1;
            while (ClientID > ServerID)
            {
                dsReceive = Get_InvTransactionDetailsForUpLoad_BTI(General.BRANCHID, ServerID);
                objSync.Insert_InvTransactionDetails(dsReceive);
                RecordCount = dsReceive.Tables[0].Rows.Count;
                ServerID = Convert.ToInt64("0" + dsReceive.Tables[0].Rows[RecordCount - 1]["RecordID"].ToString());
                i++;
                SetProgressMessage("Uploading BTI Inv Transaction Details " + (i * RecordCount).ToString());
            }
            return true;
        }
        
        /// <summary>
        /// Each of these local readers takes a branch and a lower-bound ID and returns the matching
        /// procedure's rows. The upload loops pass ServerID as that bound.
        /// </summary>
        private DataSet Get_InvTransactionMasterForUpLoad(long BranchID, long MaxID)
        {

            object[,] arrparam = new object[,] { { "@pintBranchID", BranchID }
                            , { "@pintMaxID", MaxID } };

            DataSet objDS = DB.ExecuteQuery_SP("DL_spGetInvTransactionMasterForUpLoad", arrparam);
            return objDS;
        }

        private DataSet Get_ServiceTransactionMasterForUpLoad(long BranchID, long MaxID)
        {

            object[,] arrparam = new object[,] { { "@pintBranchID", BranchID }
                            , { "@pintMaxID", MaxID } };

            DataSet objDS = DB.ExecuteQuery_SP("DL_spGetServiceTransactionMasterForUpLoad", arrparam);
            return objDS;
        }
        

        private DataSet Get_NonActiveInvTransactionMaster(long BranchID, long MaxID)
        {
            object[,] arrparam = new object[,] { { "@pintBranchID", BranchID }
                            , { "@pdatLastSyncDownloadTime", MaxID } };

            DataSet objDS = DB.ExecuteQuery_SP("DL_spGetNonActiveInvTransactions", arrparam);
            return objDS;
        }

       
        private DataSet Get_InvTransactionDetailsForUpLoad(long BranchID, long MaxID)
        {

            object[,] arrparam = new object[,] { { "@pintBranchID", BranchID }
                            , { "@pintMaxID", MaxID } };

            DataSet objDS = DB.ExecuteQuery_SP("DL_spGetInvTransactionDetailsForUpLoad", arrparam);
            return objDS;
        }
        private DataSet Get_InvTransactionSerialForUpLoad(long BranchID, long MaxID)
        {

            object[,] arrparam = new object[,] { { "@pintBranchID", BranchID }
                            , { "@pintMaxID", MaxID } };

            DataSet objDS = DB.ExecuteQuery_SP("DL_spGetInvTransactionSerialForUpLoad", arrparam);
            return objDS;
        }

        private DataSet Get_InvTransactionMasterForUpLoad_BTI(long BranchID, long MaxID)
        {

            object[,] arrparam = new object[,] { { "@pintBranchID", BranchID }
                            , { "@pintMaxID", MaxID } };

            DataSet objDS = DB.ExecuteQuery_SP("DL_spGetInvTransactionMasterForUpLoad_BTI", arrparam);
            return objDS;
        }

        private DataSet Get_InvTransactionDetailsForUpLoad_BTI(long BranchID, long MaxID)
        {

            object[,] arrparam = new object[,] { { "@pintBranchID", BranchID }
                            , { "@pintMaxID", MaxID } };

            DataSet objDS = DB.ExecuteQuery_SP("DL_spGetInvTransactionDetailsForUpLoad_BTI", arrparam);
            return objDS;
        }


        
        #endregion
        #region"Account Transactions"
        /// <summary>
        /// Single-call download for mstEmployee, with no exception handling of its own.
        /// </summary>
        private bool DownloadEmployees()
        {
            SetProgressMessage("Downloading Employees");
            DataSet dsReceive = new DataSet();

            long ServerID, ClientID;

            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='mstEmployee' ";
            ServerID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='mstEmployee' ";
            ClientID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

            if (ClientID < ServerID)
            {
                dsReceive = objSync.Get_Employees(General.BRANCHID, ClientID);
                object[,] arrparam = new object[,] { { "EmployeeTable", dsReceive.Tables[0] } };
                string blnResult = DB.ExecuteNonQuery_SP("UP_spBulkUpdateEmployees", arrparam).ToString();

            }
            return true;
        }


        /// <summary>
        /// Single-call download for mstFinancialYear, with no exception handling of its own.
        /// </summary>
        private bool DownloadFinancialYears()
        {
            SetProgressMessage("Downloading Financial Years");
            DataSet dsReceive = new DataSet();

            long ServerID, ClientID;

            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='mstFinancialYear' ";
            ServerID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='mstFinancialYear' ";
            ClientID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

            if (ClientID < ServerID)
            {
                dsReceive = objSync.Get_FinancialYears(General.BRANCHID, ClientID);
                object[,] arrparam = new object[,] { { "FinancialYearTable", dsReceive.Tables[0] } };
                string blnResult = DB.ExecuteNonQuery_SP("UP_spBulkUpdateFinancialYears", arrparam).ToString();

            }
            return true;
        }
        #endregion

        #region"Billwise Transactions"
        /// <summary>
        /// Loop download of bill-wise masters, advancing by RecordID, with no exception handling of
        /// its own.
        /// </summary>
        private bool DownloadBillwiseMaster()
        {
            DataSet dsReceive = new DataSet();

            long ServerID, ClientID;

            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='accBillwiseMaster' ";
            ServerID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='accBillwiseMaster' ";
            ClientID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());
            int RecordCount = 0;
            int i = 1;
            while (ClientID < ServerID)
            {
                dsReceive = objSync.Get_BillwiseMaster(General.BRANCHID, ClientID);
                object[,] arrparam = new object[,] { { "BillwiseMasterTable", dsReceive.Tables[0] } };
                string blnResult = DB.ExecuteNonQuery_SP("UP_spBulkInsertBillwiseMaster", arrparam).ToString();
                RecordCount = dsReceive.Tables[0].Rows.Count;
                ClientID = Convert.ToInt64("0" + dsReceive.Tables[0].Rows[RecordCount - 1]["RecordID"].ToString());
                i++;
                SetProgressMessage("Downloading Bill Wise Masters " + (i * RecordCount).ToString());
            }
            return true;
        }

        public DataSet Get_BillwiseMaster(long BranchID, long MaxID)
        {
            object[,] arrparam = new object[,] { { "@pintBranchID", BranchID }
                            , { "@pintMaxID", MaxID } };

            DataSet objDS = DB.ExecuteQuery_SP("DL_spGetBillwiseMaster", arrparam);
            return objDS;
        }

        /// <summary>
        /// Loop upload of bill-wise masters. Each batch comes from Get_BillwiseMaster called with
        /// ClientID, and ServerID then moves to the last RecordID.
        /// </summary>
        private bool UploadBillwiseMaster()
        {
            DataSet dsReceive = new DataSet();

            long ServerID, ClientID;

            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='accBillwiseMaster' ";
            ServerID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='accBillwiseMaster' ";
            ClientID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());
            int RecordCount = 0;
            int i = 1;
            while (ClientID > ServerID)
            {
                dsReceive = Get_BillwiseMaster(General.BRANCHID, ClientID);
                objSync.Insert_BillwiseMaster(dsReceive);
                RecordCount = dsReceive.Tables[0].Rows.Count;
                ServerID = Convert.ToInt64("0" + dsReceive.Tables[0].Rows[RecordCount - 1]["RecordID"].ToString());
                i++;
                SetProgressMessage("Uploading Bill Wise Masters " + (i * RecordCount).ToString());
            }
            return true;
        }

        /// <summary>
        /// Loop download of bill-wise details, with the same cursor rules as
        /// DownloadBillwiseMaster.
        /// </summary>
        private bool DownloadBillwiseDetails()
        {
            DataSet dsReceive = new DataSet();

            long ServerID, ClientID;

            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='accBillwiseDetails' ";
            ServerID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='accBillwiseDetails' ";
            ClientID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());
            int RecordCount = 0;
            int i = 1;
            while (ClientID < ServerID)
            {
                dsReceive = objSync.Get_BillwiseDetails(General.BRANCHID, ClientID);
                object[,] arrparam = new object[,] { { "BillwiseDetailsTable", dsReceive.Tables[0] } };
                string blnResult = DB.ExecuteNonQuery_SP("UP_spBulkInsertBillwiseDetails", arrparam).ToString();
                RecordCount = dsReceive.Tables[0].Rows.Count;
                ClientID = Convert.ToInt64("0" + dsReceive.Tables[0].Rows[RecordCount - 1]["RecordID"].ToString());
                i++;
                SetProgressMessage("Downloading Bill Wise Details " + (i * RecordCount).ToString());
            }
            return true;
        }
        public DataSet Get_BillwiseDetails(long BranchID, long MaxID)
        {

            object[,] arrparam = new object[,] { { "@pintBranchID", BranchID }
                            , { "@pintMaxID", MaxID } };

            DataSet objDS = DB.ExecuteQuery_SP("DL_spGetBillwiseDetails", arrparam);
            return objDS;
        }

        /// <summary>
        /// Loop upload of bill-wise details, with the same shape as UploadBillwiseMaster.
        /// </summary>
        private bool UploadBillwiseDetails()
        {
            DataSet dsReceive = new DataSet();

            long ServerID, ClientID;

            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='accBillwiseDetails' ";
            ServerID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='accBillwiseDetails' ";
            ClientID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());
            int RecordCount = 0;
            int i = 1;
            while (ClientID > ServerID)
            {
                dsReceive = Get_BillwiseDetails(General.BRANCHID, ClientID);
                objSync.Insert_BillwiseDetails(dsReceive);
                RecordCount = dsReceive.Tables[0].Rows.Count;
                ServerID = Convert.ToInt64("0" + dsReceive.Tables[0].Rows[RecordCount - 1]["RecordID"].ToString());
                i++;
                SetProgressMessage("Uploading Bill Wise Details " + (i * RecordCount).ToString());
            }
            return true;
        }
        #endregion

        #region"Account Groups"
        /// <summary>
        /// Single-call download for accGroup. The snapshot lookups sit outside the try, so a
        /// missing accGroup row still throws to the caller, while failures in the service call or
        /// bulk update are swallowed.
        /// </summary>
        private bool DownloadAccGroups()
        {
            DataSet dsReceive = new DataSet();

            long ServerID, ClientID;

            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='accGroup' ";
            ServerID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='accGroup' ";
            ClientID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

            try
            {
                if (ClientID < ServerID)
                {
                    dsReceive = objSync.Get_AccGroups(General.BRANCHID, ClientID);
                    object[,] arrparam = new object[,] { { "AccGroupTable", dsReceive.Tables[0] } };
                    string blnResult = DB.ExecuteNonQuery_SP("UP_spBulkUpdateAccGroups", arrparam).ToString();
                }
            }
            catch (Exception ex)
            { }
            return true;
        }


        public DataSet Get_AccGroups(long BranchID, long MaxID)
        {

            object[,] arrparam = new object[,] { { "@pintBranchID", BranchID }
                            , { "@pintMaxID", MaxID } };

            DataSet objDS = DB.ExecuteQuery_SP("DL_spGetAccGroups", arrparam);
            return objDS;
        }

        /// <summary>
        /// Sends one batch of account groups to the service when the local maximum is above the
        /// server's. The insert result is not checked.
        /// </summary>
        private bool UploadAccGroups()
        {
            DataSet dsReceive = new DataSet();

            long ServerID, ClientID;

            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='accGroup' ";
            ServerID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='accGroup' ";
            ClientID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

            if (ClientID > ServerID)
            {
                dsReceive = Get_AccGroups(General.BRANCHID, ClientID);
                objSync.Insert_AccGroups(dsReceive);
            }
            return true;
        }

        /// <summary>
        /// Single-call download for accLedger, with no exception handling of its own.
        /// </summary>
        private bool DownloadAccLedgers()
        {
            DataSet dsReceive = new DataSet();

            long ServerID, ClientID;

            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='accLedger' ";
            ServerID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='accLedger' ";
            ClientID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

            if (ClientID < ServerID)
            {
                dsReceive = objSync.Get_AccLedgers(General.BRANCHID, ClientID);
                object[,] arrparam = new object[,] { { "AccLedgerTable", dsReceive.Tables[0] } };
                string blnResult = DB.ExecuteNonQuery_SP("UP_spBulkUpdateAccLedgers", arrparam).ToString();
            }
            return true;
        }


        public DataSet Get_AccLedgers(long BranchID, long MaxID)
        {

            object[,] arrparam = new object[,] { { "@pintBranchID", BranchID }
                            , { "@pintMaxID", MaxID } };

            DataSet objDS = DB.ExecuteQuery_SP("DL_spGetAccLedgers", arrparam);
            return objDS;
        }

        /// <summary>
        /// Sends one batch of local ledgers above the server maximum. There is no loop and no
        /// result check.
        /// </summary>
        private bool UploadAccLedgers()
        {
            SetProgressMessage("Uploading Account Ledgers");
            DataSet dsReceive = new DataSet();

            long ServerID, ClientID;

            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='accLedger' ";
            ServerID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='accLedger' ";
            ClientID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

            if (ClientID > ServerID)
            {
                dsReceive = Get_AccLedgers(General.BRANCHID, ServerID);
                objSync.Insert_AccLedgers(dsReceive);
            }
            return true;
        }
        #endregion

        /// <summary>
        /// Single-call download for mstProductUnit, with no exception handling of its own.
        /// </summary>
        private bool DownloadProductUnits()
        {
            SetProgressMessage("Downloading Product Units");
            DataSet dsReceive = new DataSet();

            long ServerID, ClientID;

            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='mstProductUnit' ";
            ServerID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='mstProductUnit' ";
            ClientID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

            if (ClientID < ServerID)
            {
                dsReceive = objSync.Get_ProductUnits(General.BRANCHID, ClientID);
                object[,] arrparam = new object[,] { { "ProductUnitTable", dsReceive.Tables[0] } };
                string blnResult = DB.ExecuteNonQuery_SP("UP_spBulkUpdateProductUnits", arrparam).ToString();

            }
            return true;
        }
        /// <summary>
        /// Single-call download for mstPriceCategory.
        /// </summary>
        private bool DownloadPriceCategory()
        {
            SetProgressMessage("Downloading Products Price Category");
            DataSet dsReceive = new DataSet();

            long ServerID, ClientID;

            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='mstPriceCategory' ";
            ServerID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='mstPriceCategory' ";
            ClientID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

            if (ClientID < ServerID)
            {
                dsReceive = objSync.Get_PriceCategory(General.BRANCHID, ClientID);
                object[,] arrparam = new object[,] { { "PriceCategoryTable", dsReceive.Tables[0] } };
                string blnResult = DB.ExecuteNonQuery_SP("UP_spBulkUpdatePriceCategory", arrparam).ToString();

            }
            return true;
        }
        /// <summary>
        /// Single-call download for invWarehouse.
        /// </summary>
        private bool DownloadWarehouses()
        {
            SetProgressMessage("Downloading Warehouses");
            DataSet dsReceive = new DataSet();

            long ServerID, ClientID;

            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='invWarehouse' ";
            ServerID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='invWarehouse' ";
            ClientID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

            if (ClientID < ServerID)
            {
                dsReceive = objSync.Get_Warehouses(General.BRANCHID, ClientID);
                object[,] arrparam = new object[,] { { "WarehouseTable", dsReceive.Tables[0] } };
                string blnResult = DB.ExecuteNonQuery_SP("UP_spBulkUpdateWarehouse", arrparam).ToString();

            }
            return true;
        }
        /// <summary>
        /// Single-call download for mstParty, without a progress message.
        /// </summary>
        private bool DownloadParties()
        {
            DataSet dsReceive = new DataSet();

            long ServerID, ClientID;

            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='mstParty' ";
            ServerID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='mstParty' ";
            ClientID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

            if (ClientID < ServerID)
            {
                dsReceive = objSync.Get_Parties(General.BRANCHID, ClientID);
                object[,] arrparam = new object[,] { { "PartyTable", dsReceive.Tables[0] } };
                string blnResult = DB.ExecuteNonQuery_SP("UP_spBulkUpdateParties", arrparam).ToString();

            }
            return true;
        }

        public DataSet Get_Parties(long BranchID, long MaxID)
        {
            object[,] arrparam = new object[,] { { "@pintBranchID", BranchID }
                            , { "@pintMaxID", MaxID } };
            DataSet objDS = DB.ExecuteQuery_SP("DL_spGetParties", arrparam);
            return objDS;
        }

        /// <summary>
        /// Sends one batch of local parties above the server maximum. The result is not checked.
        /// </summary>
        private bool UploadParties()
        {
            SetProgressMessage("Uploading Parties");
            DataSet dsReceive = new DataSet();

            long ServerID, ClientID;

            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='mstParty' ";
            ServerID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='mstParty' ";
            ClientID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

            if (ClientID > ServerID)
            {
                dsReceive = Get_Parties(General.BRANCHID, ServerID);
                objSync.Insert_Parties(dsReceive);
            }
            return true;
        }
        
        /// <summary>
        /// Single-call download for mstSalesRoute. The whole method, snapshot lookups included, is
        /// inside the try, so every failure is swallowed.
        /// </summary>
        private bool DownloadSalesRoutes()
        {
            try
            {
                SetProgressMessage("Downloading Sales Routes");
                DataSet dsReceive = new DataSet();

                long ServerID, ClientID;

                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName='mstSalesRoute' ";
                ServerID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName='mstSalesRoute' ";
                ClientID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

                if (ClientID < ServerID)
                {
                    dsReceive = objSync.Get_SalesRoutes(General.BRANCHID, ClientID);
                    object[,] arrparam = new object[,] { { "SalesRouteTable", dsReceive.Tables[0] } };
                    string blnResult = DB.ExecuteNonQuery_SP("UP_spBulkUpdateSalesRoute", arrparam).ToString();

                }
            }
            catch (Exception ex)
            { }
            return true;
        }
        /// <summary>
        /// Single-call download for mstSalesManRoute, with no exception handling of its own.
        /// </summary>
        private bool DownloadSalesManRoute()
        {
            SetProgressMessage("Downloading Sales Man Route");
            DataSet dsReceive = new DataSet();

            long ServerID, ClientID;

            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='mstSalesManRoute' ";
            ServerID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='mstSalesManRoute' ";
            ClientID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

            if (ClientID < ServerID)
            {
                dsReceive = objSync.Get_SalesManRoute(General.BRANCHID, ClientID);
                object[,] arrparam = new object[,] { { "SalesROutesTable", dsReceive.Tables[0] } };
                string blnResult = DB.ExecuteNonQuery_SP("UP_spBulkUpdateSalesManRoute", arrparam).ToString();

            }
            return true;
        }

        /// <summary>
        /// Single-call download for mstVehicle.
        /// </summary>
        private bool DownloadVehicles()
        {
            SetProgressMessage("Downloading Vehicles");
            DataSet dsReceive = new DataSet();

            long ServerID, ClientID;

            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='mstVehicle' ";
            ServerID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='mstVehicle' ";
            ClientID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

            if (ClientID < ServerID)
            {
                dsReceive = objSync.Get_Vehicles(General.BRANCHID, ClientID);
                object[,] arrparam = new object[,] { { "VehicleTable", dsReceive.Tables[0] } };
                string blnResult = DB.ExecuteNonQuery_SP("UP_spBulkUpdateVehicles", arrparam).ToString();

            }
            return true;
        }
        
        /// <summary>
        /// Single-call download for mstEmpDesignation.
        /// </summary>
        private bool DownloadEmpDesignations()
        {
            SetProgressMessage("Downloading Emp Designations");
            DataSet dsReceive = new DataSet();

            long ServerID, ClientID;

            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='mstEmpDesignation' ";
            ServerID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='mstEmpDesignation' ";
            ClientID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

            if (ClientID < ServerID)
            {
                dsReceive = objSync.Get_EmpDesignations(General.BRANCHID, ClientID);
                object[,] arrparam = new object[,] { { "EmpDesignationTable", dsReceive.Tables[0] } };
                string blnResult = DB.ExecuteNonQuery_SP("UP_spBulkUpdateEmpDesignations", arrparam).ToString();

            }
            return true;
        }


        /// <summary>
        /// Single-call download for mstUser.
        /// </summary>
        private bool DownloadUsers()
        {
            SetProgressMessage("Downloading mstUsers");
            DataSet dsReceive = new DataSet();

            long ServerID, ClientID;

            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='mstUser' ";
            ServerID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='mstUser' ";
            ClientID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

            if (ClientID < ServerID)
            {
                dsReceive = objSync.Get_Users(General.BRANCHID, ClientID);
                object[,] arrparam = new object[,] { { "UserTable", dsReceive.Tables[0] } };
                string blnResult = DB.ExecuteNonQuery_SP("UP_spBulkUpdateUsers", arrparam).ToString();

            }
            return true;
        }

        /// <summary>
        /// Passes 0 as the lower bound and makes no max-ID comparison, so it fetches the service's
        /// full user-rights result for the branch on every call. Download calls it only while
        /// General.GridDesignSynched is false.
        /// </summary>
        private bool DownloadUserRights()
        {
            SetProgressMessage("Downloading User Rights");
            DataSet dsReceive = new DataSet();
            dsReceive = objSync.Get_UserRights(General.BRANCHID, 0);
            object[,] arrparam = new object[,] { { "UserRightsTable", dsReceive.Tables[0] } };
            string blnResult = DB.ExecuteNonQuery_SP("UP_spBulkUpdateUserRights", arrparam).ToString();
            return true;
        }
        /// <summary>
        /// Full fetch of grid design details, with 0 as the lower bound, applied through the local
        /// bulk procedure. Download runs it between user rights and grid design master.
        /// </summary>
        private bool DownloadGridDesignDetails()
        {
            SetProgressMessage("Downloading Grid DEsign Details");
            DataSet dsReceive = new DataSet();
            dsReceive = objSync.Get_GridDesignDetails(General.BRANCHID, 0);
            object[,] arrparam = new object[,] { { "GridDesignTable", dsReceive.Tables[0] } };
            string blnResult = DB.ExecuteNonQuery_SP("UP_spBulkUpdateGridDesignDetails", arrparam).ToString();
            return true;
        }
        /// <summary>
        /// Full fetch of grid design master, with 0 as the lower bound. It is the last of the three
        /// gated steps, so General.GridDesignSynched is set only after it succeeds.
        /// </summary>
        private bool DownloadGridDesignMaster()
        {
            SetProgressMessage("Downloading Grid DEsign Master");
            DataSet dsReceive = new DataSet();
            dsReceive = objSync.Get_GridDesignMaster(General.BRANCHID, 0);
            object[,] arrparam = new object[,] { { "GridDesignTable", dsReceive.Tables[0] } };
            string blnResult = DB.ExecuteNonQuery_SP("UP_spBulkUpdateGridDesignMaster", arrparam).ToString();
            return true;
        }

        /// <summary>
        /// Single-call download for mstCounter, with no exception handling of its own.
        /// </summary>
        private bool DownloadCounter()
        {
            SetProgressMessage("Downloading Counter");
            DataSet dsReceive = new DataSet();

            long ServerID, ClientID;

            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='mstCounter' ";
            ServerID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='mstCounter' ";
            ClientID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

            if (ClientID < ServerID)
            {
                dsReceive = objSync.Get_Counter(General.BRANCHID, ClientID);
                object[,] arrparam = new object[,] { { "UserTable", dsReceive.Tables[0] } };
                string blnResult = DB.ExecuteNonQuery_SP("UP_spBulkUpdateCounter", arrparam).ToString();

            }
            return true;
        }
    }
}
