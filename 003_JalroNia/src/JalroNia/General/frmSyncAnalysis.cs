/*
 * Compares per-day sync check data held on the branch with the same data fetched from the server,
 * shows which direction is out of step, and can push or pull the mismatched modules. The form
 * opens in a compact view showing only a message, btnOK and btnOptions, and btnOptions widens it
 * to show the day analysis panel and the date-range scan panel. CheckSyncStatus fills ds, dsServer
 * and the two mismatch ID lists, and btnResync_Click reads exactly that state, so a re-sync always
 * acts on the most recent check. The range scan in button3_Click uses its own SyncFramework and
 * datasets and leaves that shared state alone.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;
using static ZenbeVia.General;

namespace JalroNia.General
{
    public partial class frmSyncAnalysis : Form
    {
        /// <summary>
        /// Branch check data for the last analysed day: table 0 is compared for branch-to-server
        /// and table 1 for server-to-branch, and btnResync_Click filters these same tables.
        /// </summary>
        DataSet ds = new DataSet();
        /// <summary>
        /// Server copy of the same check data, compared with ds by row and column position, so both
        /// results are expected to list rows in the same order.
        /// </summary>
        DataSet dsServer = new DataSet();
        /// <summary>
        /// Comma-separated ModuleID values of table 0 rows that differ, for example "1,3"; an empty
        /// string means no mismatch was found.
        /// </summary>
        string StrMismatchIDBranchToServer = "";
        /// <summary>
        /// Same kind of list for table 1, the server-to-branch comparison.
        /// </summary>
        string StrMismatchIDServerToBranch = "";

        /// <summary>
        /// Shared by CheckSyncStatus and btnResync_Click, built from two ConfigurationDetails
        /// settings.
        /// </summary>
        SyncFramework objSync = new SyncFramework(ConfigurationDetails.RegKey_PelroLorRoot, ConfigurationDetails.RegKey_ServerAddress);

        /// <summary>
        /// Leaves lblSyncMessage empty in the compact view.
        /// </summary>
        public frmSyncAnalysis()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Message is shown in the compact view above btnOK and btnOptions.
        /// </summary>
        public frmSyncAnalysis(string Message)
        {
            InitializeComponent();
            lblSyncMessage.Text = Message;

        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// All three pickers start on the date part of SoftwareDate, and the 350x150 size hides
        /// panel1 (top 140) and panel2 (left 367) until btnOptions enlarges the form.
        /// </summary>
        private void frmSyncAnalysis_Load(object sender, EventArgs e)
        {
            dtpFrom.Value = dtpTo.Value = dtpTDate.Value = SoftwareDate.Date;

            this.Width = 350;
            this.Height = 150;
        }



        /// <summary>
        /// Rechecks after the move so the status follows the new date; when the server is not
        /// connected the check returns at once and the label keeps its old text.
        /// </summary>
        private void btnNextDay_Click(object sender, EventArgs e)
        {
            dtpTDate.Value = dtpTDate.Value.AddDays(1);

            // auto check sync status on day change

            CheckSyncStatus();
        }

        private void btnAnalysis_Click(object sender, EventArgs e)
        {
            // Checks sync status and display the result in Sync Status

            CheckSyncStatus();


        }
        /// <summary>
        /// Fetches one day's check data from branch and server, records the ModuleID of every
        /// differing row, and sets the status label and btnResync from the two direction flags.
        /// </summary>
        private void CheckSyncStatus()
        {
            // Returns before any state changes, so btnResync, the mismatch lists and ds/dsServer
            // all keep the values of the previous check.
            if (!objSync.IsServerConnected) return;

            // Disabled for the duration of the check and re-enabled at the end, including after a
            // caught exception.
            btnAnalysis.Enabled = false;

            DataView dv = new DataView();
            DataView dvServer = new DataView();


            bool IsBranchToServerInSync = true;
            bool IsServerToBranchInSync = true;

            // Cleared before fetching so IDs found for an earlier date never carry into a re-sync
            // for this one.
            StrMismatchIDBranchToServer = StrMismatchIDServerToBranch = "";
            btnResync.Enabled = false;


            // Any exception here, such as a failed fetch, a missing second table or a server table
            // with fewer rows than the branch one, goes to the catch below.
            try
            {
                // Get branch sync status check dataset

                ds = objSync.GetSyncStatusCheckData(dtpTDate.Value.Date, dtpTDate.Value.Date);

                // Get server sync status check dataset

                dsServer = objSync.GetSyncStatusCheckDataFromServer(dtpTDate.Value.Date, dtpTDate.Value.Date);





                // verifies Branch to Server sync status

                for (int j = 0; j < ds.Tables[0].Rows.Count; j++)
                {
                    // Each cell is compared as text; the first differing column adds the row's
                    // ModuleID and the break ends that row, so a row contributes at most one ID.
                    // Example: rows with ModuleID 1 and 3 differing give "1,3".
                    for (int i = 0; i < ds.Tables[0].Columns.Count; i++)
                    {
                        // Both sides go through ToString, so a DBNull on one side and an empty
                        // string on the other compare equal.
                        if (ds.Tables[0].Rows[j][i].ToString() != dsServer.Tables[0].Rows[j][i].ToString())
                        {
                            IsBranchToServerInSync = false;

                            // prepare id list, which is not in sync.

                            if (StrMismatchIDBranchToServer == "")
                            {
                                StrMismatchIDBranchToServer = ds.Tables[0].Rows[j]["ModuleID"].ToString();
                            }
                            else
                            {
                                StrMismatchIDBranchToServer = StrMismatchIDBranchToServer + "," + ds.Tables[0].Rows[j]["ModuleID"].ToString();
                            }

                            break;
                        }
                    }
                }


                // verifies Server to Branch sync status

                for (int j = 0; j < ds.Tables[1].Rows.Count; j++)
                {
                    // Same row-by-row comparison for table 1, building the server-to-branch list.
                    for (int i = 0; i < ds.Tables[1].Columns.Count; i++)
                    {
                        if (ds.Tables[1].Rows[j][i].ToString() != dsServer.Tables[1].Rows[j][i].ToString())
                        {
                            IsServerToBranchInSync = false;
                            // prepare id list, which is not in sync.

                            if (StrMismatchIDServerToBranch == "")
                            {
                                StrMismatchIDServerToBranch = ds.Tables[1].Rows[j]["ModuleID"].ToString();
                            }
                            else
                            {
                                StrMismatchIDServerToBranch = StrMismatchIDServerToBranch + "," + ds.Tables[1].Rows[j]["ModuleID"].ToString();
                            }

                            break;
                        }
                    }


                }
            }

            catch (Exception)
            {
                // A failure marks both directions out of sync, which enables btnResync even though
                // the mismatch lists may be empty or only partly filled; a re-sync then acts only
                // on the IDs they hold.
                IsBranchToServerInSync = IsServerToBranchInSync = false;

            }


            // Both flags true is the only outcome that keeps btnResync disabled; each of the other
            // three combinations enables it.
            if (IsBranchToServerInSync && IsServerToBranchInSync)
            {
                lblSyncStatus.Text = "Branch is in Sync";
                btnResync.Enabled = false;
            }
            else if (!IsBranchToServerInSync && !IsServerToBranchInSync)
            {
                lblSyncStatus.Text = "This Branch is not in Sync with Server";
                btnResync.Enabled = true;
            }
            else if (IsBranchToServerInSync)
            {
                lblSyncStatus.Text = "Please Sync Branch>Server";
                btnResync.Enabled = true;

            }
            else
            {
                lblSyncStatus.Text = "Please Sync Server>Branch";
                btnResync.Enabled = true;
            }

            btnAnalysis.Enabled = true;

        }
        /// <summary>
        /// Mirrors btnNextDay_Click one day back.
        /// </summary>
        private void btnPrevDay_Click(object sender, EventArgs e)
        {
            dtpTDate.Value = dtpTDate.Value.AddDays(-1);

            CheckSyncStatus();




        }



        /// <summary>
        /// Works through the lists built by the last CheckSyncStatus: branch-to-server uploads
        /// first, then server-to-branch downloads, each driven by counts read from the matching
        /// rows of ds and dsServer.
        /// </summary>
        private void btnResync_Click(object sender, EventArgs e)
        {

            //-- Re-Sync will sync the masters details fist and transactions details, because transactions master reference uses master ids




            DataView dv = new DataView();
            DataView dvServer = new DataView();

            // Cleared because the previous analysis no longer describes the data once the re-sync
            // starts.
            lblSyncStatus.Text = "";

            // Set before the modal message box so the button shows the busy text while the user
            // reads it.
            btnResync.Text = "Wait...";
            ZenbeVia.General.ShowMessageBox("Please connect to the Sever before continuing Sync, also dont exit till procedure completed.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

            // Reused for every module in both directions; each case overwrites both values before
            // use.
            long presentcount = 0, servercount = 0;

            // Runs only when the check found table 0 differences.
            if (StrMismatchIDBranchToServer != "")
            {
                dv = ds.Tables[0].DefaultView;
                dvServer = dsServer.Tables[0].DefaultView;

                // The list is built with commas only between IDs, so the split yields no empty
                // entries.
                string[] MismatchIDArrayBranchToServer = StrMismatchIDBranchToServer.Split(',');



                // resync branch to server


                for (int i = 0; i < MismatchIDArrayBranchToServer.Length; i++)
                {



                    // IDs other than 1, 2, 3, 4, 5 and 7 fall to default and are skipped.
                    switch (MismatchIDArrayBranchToServer[i])
                    {

                        case "1":  // Invoice Sales, Purchase, sales return, purchase return

                            // One filter string drives both views so the branch and server rows
                            // for the same module are read; Rows[0] below needs the filter to
                            // match at least one row in each view, and nothing here catches the
                            // exception if it does not.
                            dv.RowFilter = dvServer.RowFilter = "ModuleID=" + MismatchIDArrayBranchToServer[i] + " and ModuleSeq=1";

                            // Both counts come from the branch row in this direction.
                            presentcount = Convert.ToInt64(dv.ToTable().Rows[0]["PresentCount"].ToString());
                            servercount = Convert.ToInt64(dv.ToTable().Rows[0]["ServerCount"].ToString());

                            // Caps the branch PresentCount at the server row's PresentCount.
                            // Example: branch 120 and server 100 give presentcount 100, while
                            // servercount stays the branch's ServerCount.
                            if (presentcount > Convert.ToInt64(dvServer.ToTable().Rows[0]["PresentCount"].ToString())) presentcount = Convert.ToInt64(dvServer.ToTable().Rows[0]["PresentCount"].ToString());

                            // Checked per module, so if the connection drops mid-loop the
                            // remaining uploads are skipped and the loop still finishes.
                            if (objSync.IsServerConnected)
                            {
                                objSync.UploadInvTransactionMaster(presentcount, servercount);
                            }



                            break;

                        case "2": // Invoice Details


                            dv.RowFilter = dvServer.RowFilter = "ModuleID=" + MismatchIDArrayBranchToServer[i] + " and ModuleSeq=1";

                            presentcount = Convert.ToInt64(dv.ToTable().Rows[0]["PresentCount"].ToString());
                            servercount = Convert.ToInt64(dv.ToTable().Rows[0]["ServerCount"].ToString());

                            if (presentcount > Convert.ToInt64(dvServer.ToTable().Rows[0]["PresentCount"].ToString())) presentcount = Convert.ToInt64(dvServer.ToTable().Rows[0]["PresentCount"].ToString());

                            if (objSync.IsServerConnected)
                            {
                                objSync.UploadInvTransactionDetails(presentcount, servercount);
                            }
                            break;

                        case "3": // Accounts Transactions

                            dv.RowFilter = dvServer.RowFilter = "ModuleID=" + MismatchIDArrayBranchToServer[i] + " and ModuleSeq=1";

                            presentcount = Convert.ToInt64(dv.ToTable().Rows[0]["PresentCount"].ToString());
                            servercount = Convert.ToInt64(dv.ToTable().Rows[0]["ServerCount"].ToString());

                            if (presentcount > Convert.ToInt64(dvServer.ToTable().Rows[0]["PresentCount"].ToString())) presentcount = Convert.ToInt64(dvServer.ToTable().Rows[0]["PresentCount"].ToString());

                            if (objSync.IsServerConnected)
                            {
                                objSync.UploadAccTransactionMaster(presentcount, servercount);
                            }

                            break;

                        case "4":  // Accounts details

                            dv.RowFilter = dvServer.RowFilter = "ModuleID=" + MismatchIDArrayBranchToServer[i] + " and ModuleSeq=1";

                            presentcount = Convert.ToInt64(dv.ToTable().Rows[0]["PresentCount"].ToString());
                            servercount = Convert.ToInt64(dv.ToTable().Rows[0]["ServerCount"].ToString());

                            if (presentcount > Convert.ToInt64(dvServer.ToTable().Rows[0]["PresentCount"].ToString())) presentcount = Convert.ToInt64(dvServer.ToTable().Rows[0]["PresentCount"].ToString());

                            if (objSync.IsServerConnected)
                            {
                                objSync.UploadAccTransactionDetails(presentcount, servercount);
                            }
                            break;

                        case "5": // serial number


                            dv.RowFilter = dvServer.RowFilter = "ModuleID=" + MismatchIDArrayBranchToServer[i] + " and ModuleSeq=1";

                            presentcount = Convert.ToInt64(dv.ToTable().Rows[0]["PresentCount"].ToString());
                            servercount = Convert.ToInt64(dv.ToTable().Rows[0]["ServerCount"].ToString());

                            if (presentcount > Convert.ToInt64(dvServer.ToTable().Rows[0]["PresentCount"].ToString())) presentcount = Convert.ToInt64(dvServer.ToTable().Rows[0]["PresentCount"].ToString());

                            if (objSync.IsServerConnected)
                            {
                                objSync.UploadInvTransactionSerial(presentcount, servercount);
                            }
                            break;

                        case "7":  // service Number

                            // Module 7 reads the row with ModuleSeq 2 in this direction, unlike
                            // the server-to-branch case for module 7, which filters on ModuleSeq
                            // 1.
                            dv.RowFilter = dvServer.RowFilter = "ModuleID=" + MismatchIDArrayBranchToServer[i] + " and ModuleSeq=2";

                            presentcount = Convert.ToInt64(dv.ToTable().Rows[0]["PresentCount"].ToString());
                            servercount = Convert.ToInt64(dv.ToTable().Rows[0]["ServerCount"].ToString());

                            if (presentcount > Convert.ToInt64(dvServer.ToTable().Rows[0]["PresentCount"].ToString())) presentcount = Convert.ToInt64(dvServer.ToTable().Rows[0]["PresentCount"].ToString());


                            if (objSync.IsServerConnected)
                            {
                                objSync.UploadServiceTransactionMaster(presentcount, servercount);
                            }
                            break;

                        default:
                            break;
                    }


                }

                // Update Server END STOCK

                objSync.UpdateServerstockForResync();
                // Shown after the stock update whether or not every upload ran, because skipped
                // modules are not reported.
                ZenbeVia.General.ShowMessageBox("Branch to Server Synchronization Completed. Please go through field level analysis inorder to ensure complete sync.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);


            } // End of resync from present to server



            // resync server to branch



            if (StrMismatchIDServerToBranch != "")
            {
                // Switches both views to table 1; the filters set during the upload pass belonged
                // to the table 0 views and do not carry over.
                dv = ds.Tables[1].DefaultView;
                dvServer = dsServer.Tables[1].DefaultView;

                string[] MismatchIDArrayServerToBranch = StrMismatchIDServerToBranch.Split(',');
                foreach (var id in MismatchIDArrayServerToBranch)
                {


                    switch (id)
                    {

                        case "1":  // Invoice Sales, Purchase, sales return, purchase return

                            dv.RowFilter = dvServer.RowFilter = "ModuleID=" + id + " and ModuleSeq=1";

                            presentcount = Convert.ToInt64(dv.ToTable().Rows[0]["PresentCount"].ToString());
                            // In this direction servercount is the server row's PresentCount, and
                            // presentcount is the branch PresentCount capped at the server row's
                            // ServerCount. Example: branch 80, server PresentCount 95 and
                            // ServerCount 70 give servercount 95 and presentcount 70.
                            servercount = Convert.ToInt64(dvServer.ToTable().Rows[0]["PresentCount"].ToString());

                            if (presentcount > Convert.ToInt64(dvServer.ToTable().Rows[0]["ServerCount"].ToString())) presentcount = Convert.ToInt64(dvServer.ToTable().Rows[0]["ServerCount"].ToString());

                            if (objSync.IsServerConnected)
                            {
                                // Download calls take the server count first and the capped branch
                                // count second, the reverse of the upload calls.
                                objSync.DownloadInvTransactionMaster(servercount, presentcount);
                            }



                            break;

                        case "2": // Invoice Details


                            dv.RowFilter = dvServer.RowFilter = "ModuleID=" + id + " and ModuleSeq=1";

                            presentcount = Convert.ToInt64(dv.ToTable().Rows[0]["PresentCount"].ToString());
                            servercount = Convert.ToInt64(dvServer.ToTable().Rows[0]["PresentCount"].ToString());

                            if (presentcount > Convert.ToInt64(dvServer.ToTable().Rows[0]["ServerCount"].ToString())) presentcount = Convert.ToInt64(dvServer.ToTable().Rows[0]["ServerCount"].ToString());

                            if (objSync.IsServerConnected)
                            {
                                objSync.DownloadInvTransactionDetails(servercount, presentcount);
                            }
                            break;

                        case "3": // Accounts Transactions

                            dv.RowFilter = dvServer.RowFilter = "ModuleID=" + id + " and ModuleSeq=1";

                            presentcount = Convert.ToInt64(dv.ToTable().Rows[0]["PresentCount"].ToString());
                            servercount = Convert.ToInt64(dvServer.ToTable().Rows[0]["PresentCount"].ToString());

                            if (presentcount > Convert.ToInt64(dvServer.ToTable().Rows[0]["ServerCount"].ToString())) presentcount = Convert.ToInt64(dvServer.ToTable().Rows[0]["ServerCount"].ToString());

                            if (objSync.IsServerConnected)
                            {
                                objSync.DownloadAccTransactionMaster(servercount, presentcount);
                            }

                            break;

                        case "4":  // Accounts details

                            dv.RowFilter = dvServer.RowFilter = "ModuleID=" + id + " and ModuleSeq=1";

                            presentcount = Convert.ToInt64(dv.ToTable().Rows[0]["PresentCount"].ToString());
                            servercount = Convert.ToInt64(dvServer.ToTable().Rows[0]["PresentCount"].ToString());

                            if (presentcount > Convert.ToInt64(dvServer.ToTable().Rows[0]["ServerCount"].ToString())) presentcount = Convert.ToInt64(dvServer.ToTable().Rows[0]["ServerCount"].ToString());

                            if (objSync.IsServerConnected)
                            {
                                objSync.DownloadAccTransactionDetails(servercount, presentcount);
                            }
                            break;

                        case "5": // serial number


                            dv.RowFilter = dvServer.RowFilter = "ModuleID=" + id + " and ModuleSeq=1";

                            presentcount = Convert.ToInt64(dv.ToTable().Rows[0]["PresentCount"].ToString());
                            servercount = Convert.ToInt64(dvServer.ToTable().Rows[0]["PresentCount"].ToString());

                            if (presentcount > Convert.ToInt64(dvServer.ToTable().Rows[0]["ServerCount"].ToString())) presentcount = Convert.ToInt64(dvServer.ToTable().Rows[0]["ServerCount"].ToString());

                            if (objSync.IsServerConnected)
                            {
                                objSync.DownloadInvTransactionSerial(servercount, presentcount);
                            }
                            break;

                        case "7":  // service Number

                            // Module 7 uses ModuleSeq 1 here, as the other download cases do.
                            dv.RowFilter = dvServer.RowFilter = "ModuleID=" + id + " and ModuleSeq=1";

                            presentcount = Convert.ToInt64(dv.ToTable().Rows[0]["PresentCount"].ToString());
                            servercount = Convert.ToInt64(dvServer.ToTable().Rows[0]["PresentCount"].ToString());

                            if (presentcount > Convert.ToInt64(dvServer.ToTable().Rows[0]["ServerCount"].ToString())) presentcount = Convert.ToInt64(dvServer.ToTable().Rows[0]["ServerCount"].ToString());


                            if (objSync.IsServerConnected)
                            {
                                objSync.DownloadServiceTransactionMaster(servercount, presentcount);
                            }
                            break;

                        default:
                            break;
                    }
                }

                // after resync - update CGST/SGST linking

                DB.ExecuteNonQuery_SP("SP_ResyncCGSTSGST", new object[,] { { "BranchId", ZenbeVia.General.BRANCHID } }).ToString();



            } // End of resync from server to branch




            // Only the text is restored: btnResync stays enabled and the mismatch lists are
            // unchanged, so pressing it again repeats the same modules until a new check runs.
            btnResync.Text = "Re-Sync";
        }

        /// <summary>
        /// Checks every day from dtpFrom to dtpTo inclusive and lists each date whose branch and
        /// server data differ or whose check fails.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            // Scan the date range day by day for sync mismatches

            DateTime FromDate = dtpFrom.Value.Date;

            txtMismatchDate.Text = "";
            button3.Text = "Please Wait...";

            // A separate instance, so the scan never touches objSync, ds, dsServer or the mismatch
            // lists used by re-sync; it also skips the IsServerConnected test, so an unreachable
            // server shows up as failed days.
            SyncFramework objcheck = new SyncFramework(ConfigurationDetails.RegKey_PelroLorRoot, ConfigurationDetails.RegKey_ServerAddress);

            DataSet dslocal = new DataSet();
            DataSet dsserver = new DataSet();


            // SyncIssue covers the whole scan; sync only lets the outer loop of one table stop at
            // its first mismatch.
            bool SyncIssue = false;
            bool sync = false;


            // Inclusive of the To date; when From is later than To the loop never runs and the
            // success message below is shown.
            while (FromDate <= dtpTo.Value.Date)
            {


                // A day whose fetch or comparison throws is listed as failed, and the scan
                // continues with the next day.
                try
                {
                    dslocal = objcheck.GetSyncStatusCheckData(FromDate.Date, FromDate.Date);

                    dsserver = objcheck.GetSyncStatusCheckDataFromServer(FromDate.Date, FromDate.Date);

                    button3.Text = "Checking - " + FromDate.ToShortDateString();
                    sync = false;



                    // Stops at the first mismatched row, so each table adds a date at most once; a
                    // day that differs in both tables is listed twice.
                    for (int j = 0; j < dslocal.Tables[0].Rows.Count; j++)
                    {
                        for (int i = 0; i < dslocal.Tables[0].Columns.Count; i++)
                        {
                            if (dslocal.Tables[0].Rows[j][i].ToString() != dsserver.Tables[0].Rows[j][i].ToString())
                            {
                                txtMismatchDate.Text = txtMismatchDate.Text + FromDate.ToShortDateString() + Environment.NewLine;
                                SyncIssue = true; sync = true;

                                break;
                            }
                        }

                        if (sync == true) break;
                    }


                    // Reverse - server to branch

                    sync = false;

                    for (int j = 0; j < dslocal.Tables[1].Rows.Count; j++)
                    {
                        for (int i = 0; i < dslocal.Tables[1].Columns.Count; i++)
                        {
                            if (dslocal.Tables[1].Rows[j][i].ToString() != dsserver.Tables[1].Rows[j][i].ToString())
                            {
                                txtMismatchDate.Text = txtMismatchDate.Text + FromDate.ToShortDateString() + Environment.NewLine;
                                SyncIssue = true; sync = true;

                                break;
                            }
                        }

                        if (sync == true) break;
                    }


                }

                catch (Exception)
                {
                    // The day is listed with a note and counts as an issue, so the success message
                    // is not shown.
                    txtMismatchDate.Text = txtMismatchDate.Text + FromDate.ToShortDateString() + " - check failed" + Environment.NewLine;
                    SyncIssue = true;
                }


                // Steps by whole days from a Date value, so the comparison with dtpTo's date ends
                // the loop exactly after the last day.
                FromDate = FromDate.AddDays(1);
            }

            // Replaces the empty box only when no day differed or failed, including an empty
            // range.
            if (!SyncIssue) txtMismatchDate.Text = "Bravo!, NO SYNC ISSUE Found";


            button3.Text = "Scan";
        }

        /// <summary>
        /// Hides the compact controls and lifts panel1 from top 140 to 10 beside panel2; the
        /// 625-pixel width fits panel2, which starts at 367 and is 247 wide.
        /// </summary>
        private void btnOptions_Click(object sender, EventArgs e)
        {
            btnOK.Visible = lblSyncMessage.Visible = btnOptions.Visible = false;

            panel1.Top = panel2.Top = 10;
            this.Width = 625;
            this.Height = 375;



        }

        /// <summary>
        /// Closes the form like btnOK, from inside the expanded view where btnOK is hidden.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }




    }


}
