/*
 * Copies locally recorded inventory transaction rows up to a sync service in batches, and applies
 * transaction confirmations downloaded from that service. Each upload loop starts from the
 * server's highest known ID for a table. It fetches the next batch from a local stored procedure,
 * sends the batch through objSync, and moves its watermark to the ID of the batch's last row. It
 * repeats until the watermark reaches the local highest ID. The parameterless methods read both
 * IDs from the shared DataSets dsServerMaxIDs and dsMaxIDs, so those must be filled first. The
 * download path runs when the server is ahead: it stores the confirmations and runs the matching
 * stock updates inside one database transaction, which is committed only if every update succeeds.
 */
using DevExpress.XtraReports.UI;
using System;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using JalroNia.SYNCSERVICE;
using DevExpress.XtraEditors;
using System.Xml.XPath;
using System.Data;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Security.Cryptography;

namespace ZenbeVia
{
    public partial class SyncFramework
    {
        /// <summary>
        /// Uploads detail rows between the caller-supplied watermark ServerMaxID and MaxID. A
        /// rejected batch leaves the watermark unchanged, so the next pass fetches and sends the
        /// same batch again. The counter cnt is never reset after a success, so the second
        /// rejection anywhere in the run ends the method. Every return statement in it returns
        /// true.
        /// </summary>
        public bool UploadInvTransactionDetails(Int64 ServerMaxID, Int64 MaxID)
        {
            DataSet ds = new DataSet();
            int i = 0;
            int j = 1;
            bool b=false;
            int cnt = 0;
            while (MaxID > ServerMaxID)
            {
                stockUpdated = false;
                // The current watermark is passed as the stored procedure's MaxID parameter, so
                // each pass asks the database relative to the last row the server accepted.
                ds = Get_InvTransactionDetailsForUpLoad(General.BRANCHID, ServerMaxID);
                b=objSync.Insert_InvTransactionDetails(ds);
                    if (b == true)
                    {
                        i = ds.Tables[0].Rows.Count;
                        // The ID in the batch's last row becomes the new watermark. For example,
                        // with a watermark of 1000 and a batch whose last row has ID 1250, the
                        // next query uses 1250. The loop ends once this value is no longer below
                        // MaxID.
                        ServerMaxID = Convert.ToInt64(ds.Tables[0].Rows[i - 1]["InvTransactionIDDetails"].ToString());
                        j++;
                    }
                    else
                    {
                         cnt++;
                        if (cnt > 1) return true;
                    }
                }
                return true;
        }


        /// <summary>
        /// Works like the detail upload, but reads both bounds from the rows with TableCode 60 and
        /// stops at the first rejected batch instead of retrying. Any exception, including a
        /// missing TableCode row, is caught and ends the upload, and the method still returns true.
        /// </summary>
        private bool UploadInvTransactionSerial()
        {
            try
            {
                SetProgressMessage("Uploading Inventory Serial : 0");
                DataSet ds = new DataSet();
                Int64 ServerMaxID, MaxID;
                // DefaultView is the table's single shared view, so the RowFilter set here stays
                // on it after this method. Every reader here therefore sets its own filter before
                // reading. ToTable copies the filtered rows, and Rows[0] needs exactly such a row
                // to exist.
                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableCode=60";
                ServerMaxID = Convert.ToInt64(dv.ToTable().Rows[0]["MaxID"].ToString());

                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableCode=60";
                MaxID = Convert.ToInt64(dv.ToTable().Rows[0]["MaxID"].ToString());
                int i = 0;
                int j = 1;
                while (MaxID > ServerMaxID)
                {
                    // The shared stockUpdated flag is cleared before each batch is sent.
                    stockUpdated = false;
                    ds = Get_InvTransactionSerialForUpLoad(General.BRANCHID, ServerMaxID);
                    if (!objSync.Insert_InvTransactionSerial(ds)) break;
                    i = ds.Tables[0].Rows.Count;
                    // A rejected batch ends the loop, so the watermark only moves past batches
                    // the server accepted.
                    ServerMaxID = Convert.ToInt64(ds.Tables[0].Rows[i - 1]["InvTransactionIDSerial"].ToString());
                    j++;
                    // The figure shown is the batch counter times the size of the latest batch.
                    // After a first batch of 500 rows, j is 2, so the message reads 1000.
                    SetProgressMessage("Uploading Inventory Serial : " + (j * i).ToString());
                }
            }
            catch (Exception ex)
            { }
            return true;
        }
       
        /// <summary>
        /// Overload that takes its bounds from the caller instead of from the shared max-ID tables.
        /// It reports no progress, but otherwise stops on the first rejection and swallows
        /// exceptions just like the parameterless version.
        /// </summary>
        public bool UploadInvTransactionSerial(Int64 ServerMaxID, Int64 MaxID)
        {
            try
            { 
                DataSet ds = new DataSet();
                int i = 0;
                int j = 1;
                while (MaxID > ServerMaxID)
                {
                    stockUpdated = false;
                    ds = Get_InvTransactionSerialForUpLoad(General.BRANCHID, ServerMaxID);
                    if (!objSync.Insert_InvTransactionSerial(ds)) break;
                    i = ds.Tables[0].Rows.Count;
                    ServerMaxID = Convert.ToInt64(ds.Tables[0].Rows[i - 1]["InvTransactionIDSerial"].ToString());
                    j++;
                }
            }
            catch (Exception ex)
            { }
            return true;
        }
        /// <summary>
        /// Uploads master rows through the BTI query, using the rows with TableCode 68 as bounds.
        /// It has no try/catch, so a missing TableCode row or a failed query or service call
        /// propagates to the caller instead of being ignored.
        /// </summary>
        private bool UploadInvTransactionMasterBTI()
        {
            SetProgressMessage("Uploading Transactions : 0");
            DataSet ds = new DataSet();
            Int64 ServerMaxID, MaxID;
            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableCode=68";
            ServerMaxID = Convert.ToInt64(dv.ToTable().Rows[0]["MaxID"].ToString());

            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableCode=68";
            MaxID = Convert.ToInt64(dv.ToTable().Rows[0]["MaxID"].ToString());
            int i = 0;
            int j = 1;
            while (MaxID > ServerMaxID)
            {
                ds = Get_InvTransactionMasterForUpLoad_BTI(General.BRANCHID, ServerMaxID);
                if (!objSync.Insert_InvTransactionMaster(ds)) break;
                i = ds.Tables[0].Rows.Count;
                // The watermark column here is InvTransactionIDMaster, so the BTI master query
                // must return that column.
                ServerMaxID = Convert.ToInt64(ds.Tables[0].Rows[i - 1]["InvTransactionIDMaster"].ToString());
                j++;
                SetProgressMessage("Uploading Transactions : " + (j * i).ToString());
            }
            return true;
        }
        /// <summary>
        /// Uses TableCode 67 and sends its rows through the same Insert_InvTransactionDetails
        /// service call as the non-BTI detail upload; only the local query differs. Like the BTI
        /// master upload, it lets exceptions reach the caller.
        /// </summary>
        private bool UploadInvTransactionDetailsbBTI()
        {
            SetProgressMessage("Uploading Transactions Details : 0");
            DataSet ds = new DataSet();
            Int64 ServerMaxID, MaxID;
            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableCode=67";
            ServerMaxID = Convert.ToInt64(dv.ToTable().Rows[0]["MaxID"].ToString());

            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableCode=67";
            MaxID = Convert.ToInt64(dv.ToTable().Rows[0]["MaxID"].ToString());
            int i = 0;
            int j = 1;
            while (MaxID > ServerMaxID)
            {
                ds = Get_InvTransactionDetailsForUpLoad_BTI(General.BRANCHID, ServerMaxID);
                if (!objSync.Insert_InvTransactionDetails(ds)) break;
                i = ds.Tables[0].Rows.Count;
                ServerMaxID = Convert.ToInt64(ds.Tables[0].Rows[i - 1]["InvTransactionIDDetails"].ToString());
                j++;
                SetProgressMessage("Uploading Transactions Details : " + (j * i).ToString());
            }
            return true;
        }
        
        /// <summary>
        /// Each Get_ helper below runs the stored procedure of the same name through
        /// DB.ExecuteQuery_SP. It passes the branch and a MaxID as name/value pairs in a two-column
        /// object array and returns the resulting DataSet as is.
        /// </summary>
        private DataSet Get_InvTransactionMasterForUpLoad(long BranchID, long MaxID)
        {
            object[,] param = new object[,] {
                {"BranchID",BranchID},
                {"MaxID",MaxID}
                };
            DataSet ds = DB.ExecuteQuery_SP("Get_InvTransactionMasterForUpLoad", param);
            return ds;
        }
        private DataSet Get_InvTransactionMaster2ForUpLoad(long BranchID, long MaxID)
        {
            object[,] param = new object[,] {
                {"BranchID",BranchID},
                {"MaxID",MaxID}
            };

            DataSet ds = DB.ExecuteQuery_SP("Get_InvTransactionMaster2ForUpLoad", param);
            return ds;
        }
        private DataSet Get_InvTransactionMaster3ForUpLoad(long BranchID, long MaxID)
        {
            object[,] param = new object[,] {
            {"BranchID",BranchID},
            {"MaxID",MaxID}
            };
            DataSet ds = DB.ExecuteQuery_SP("Get_InvTransactionMaster3ForUpLoad", param);
            return ds;
        }
        private DataSet Get_InvTransactionMasterEInvoiceForUpLoad(long BranchID, long MaxID)
        {
            object[,] param = new object[,] {
             {"BranchID",BranchID},
             {"MaxID",MaxID}
            };
            DataSet ds = DB.ExecuteQuery_SP("Get_InvTransactionMasterEInvoiceForUpLoad", param);
            return ds;
        }
        private DataSet Get_InvTransactionTaxableDetailsForUpLoad(long BranchID, long MaxID)
        {
            object[,] param = new object[,] {
                {"BranchID",BranchID},
                {"MaxID",MaxID}
                };

            DataSet ds = DB.ExecuteQuery_SP("Get_InvTransactionTaxableDetailsForUpLoad", param);
            return ds;
        }
        
        private DataSet Get_InvTransactionCouponDetailsForUpLoad(long BranchID, long MaxID)
        {
            object[,] param = new object[,] {
            {"BranchID",BranchID},
            {"MaxID",MaxID}
            };
            DataSet ds = DB.ExecuteQuery_SP("Get_InvTransactionCouponDetailsForUpLoad", param);
            return ds;
        }
        private DataSet Get_InvTransAccountsForUpLoad(long BranchID, long MaxID)
        {
            object[,] param = new object[,] {
                {"BranchID",BranchID},
                {"MaxID",MaxID}
                };

            DataSet ds = DB.ExecuteQuery_SP("Get_InvTransAccountsForUpLoad", param);
            return ds;
        }
        private DataSet Get_ServiceTransactionMasterForUpLoad(long BranchID, long MaxID)
        {
            object[,] param = new object[,] {
             {"BranchID",BranchID},
             {"MaxID",MaxID}
             };

            DataSet ds = DB.ExecuteQuery_SP("Get_ServiceTransactionMasterForUpLoad", param);
            return ds;
        }
        private DataSet Get_NonActiveInvTransactionMaster(long BranchID, long MaxID)
        {
            object[,] param = new object[,] {
            {"BranchID",BranchID},
            {"MaxID",MaxID}
            };

            DataSet ds = DB.ExecuteQuery_SP("Get_NonActiveInvTransactionMaster", param);
            return ds;
        }
        /// <summary>
        /// The upload and download variants of the accept/reject query take the same branch and
        /// MaxID pair and differ only in the procedure they call.
        /// </summary>
        private DataSet Get_TransactionAcceptRejectForSyncUpload(long BranchID, long MaxID)
        {
            object[,] param = new object[,] {
                {"BranchID",BranchID},
                {"MaxID",MaxID}
                };
            DataSet ds = DB.ExecuteQuery_SP("Get_TransactionAcceptRejectForSyncUpload", param);
            return ds;
        }
        private DataSet Get_TransactionAcceptRejectForSyncDownload(long BranchID, long MaxID)
        {
            object[,] param = new object[,] {
            {"BranchID",BranchID},
            {"MaxID",MaxID}
            };
            DataSet ds = DB.ExecuteQuery_SP("Get_TransactionAcceptRejectForSyncDownload", param);
            return ds;
        }
        /// <summary>
        /// Feeds UploadInvTransactionDetails, which reads InvTransactionIDDetails from the last
        /// returned row.
        /// </summary>
        private DataSet Get_InvTransactionDetailsForUpLoad(long BranchID, long MaxID)
        {
            object[,] param = new object[,] {
            {"BranchID",BranchID},
            {"MaxID",MaxID}
            };
            DataSet ds = DB.ExecuteQuery_SP("Get_InvTransactionDetailsForUpLoad", param);
            return ds;
        }
        private DataSet Get_InvTransactionDetails2ForUpLoad(long BranchID, long MaxID)
        {
            object[,] param = new object[,] {
            {"BranchID",BranchID},
            {"MaxID",MaxID}
            };
            DataSet ds = DB.ExecuteQuery_SP("Get_InvTransactionDetails2ForUpLoad", param);
            return ds;
        }
        private DataSet Get_InvTransactionMoreDetailsForUpLoad(long BranchID, long MaxID)
        {
            object[,] param = new object[,] {
                {"BranchID",BranchID},
                {"MaxID",MaxID}
                };
            DataSet ds = DB.ExecuteQuery_SP("Get_InvTransactionMoreDetailsForUpLoad", param);
            return ds;
        }
        /// <summary>
        /// Feeds both UploadInvTransactionSerial methods, whose watermark comes from the
        /// InvTransactionIDSerial column of the last returned row.
        /// </summary>
        private DataSet Get_InvTransactionSerialForUpLoad(long BranchID, long MaxID)
        {
            object[,] param = new object[,] {
                {"BranchID",BranchID},
                {"MaxID",MaxID}
                };
            DataSet ds = DB.ExecuteQuery_SP("Get_InvTransactionSerialForUpLoad", param);
            return ds;
        }
        
        private DataSet Get_InvTransactionMasterForUpLoad_BTI(long BranchID, long MaxID)
        {
            object[,] param = new object[,] {
                {"BranchID",BranchID},
                {"MaxID",MaxID}
                };
            DataSet ds = DB.ExecuteQuery_SP("Get_InvTransactionMasterForUpLoad_BTI", param);
            return ds;
        }
        /// <summary>
        /// Feeds UploadInvTransactionDetailsbBTI, which needs InvTransactionIDDetails in the
        /// returned rows.
        /// </summary>
        private DataSet Get_InvTransactionDetailsForUpLoad_BTI(long BranchID, long MaxID)
        {
            object[,] param = new object[,] {
                {"BranchID",BranchID},
                {"MaxID",MaxID}
                };
            DataSet ds = DB.ExecuteQuery_SP("Get_InvTransactionDetailsForUpLoad_BTI", param);
            return ds;
        }
       
        /// <summary>
        /// Looks up the voucher type of a master ID within the current branch. It returns an empty
        /// string when no row comes back or any exception occurs, so the caller then matches
        /// neither of the types it tests.
        /// </summary>
        private string GetInvVoucherTypeUsingMasterID(string MasterID)
        {
            string VoucherType = "";
            try
            {
                object[,] param = new object[,] { { "BranchID", General.BRANCHID }, { "MasterID", MasterID }};
                DataSet ds = DB.ExecuteQuery_SP("GetInvVoucherTypeUsingMasterID", param);
                VoucherType = ds.Tables[0].Rows[0]["InvVoucherType"].ToString();


            }
            catch (Exception ex)
            {
            }
            return VoucherType;
        }
       
       
        /// <summary>
        /// Applies confirmations from the server, using the rows with TableCode 200 as watermarks.
        /// Unlike the uploads, it acts only when the local ID is below the server's, and then
        /// fetches a single set in one call instead of looping over batches.
        /// </summary>
        private bool DownloadTransactionAcceptReject()
        {
            try
            {
                SetProgressMessage("Downloading Transaction Confirmation : 0");
                DataSet ds = new DataSet();
                Int64 ServerMaxID, MaxID;
                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableCode=200";
                ServerMaxID = Convert.ToInt64(dv.ToTable().Rows[0]["MaxID"].ToString());

                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableCode=200";
                MaxID = Convert.ToInt64(dv.ToTable().Rows[0]["MaxID"].ToString());
                if (MaxID < ServerMaxID)
                {
                    // The local watermark is sent, so the service is asked relative to the last
                    // confirmation already held locally.
                    ds = objSync.Get_TransactionAcceptReject(General.BRANCHID, MaxID);
                    // The whole downloaded table goes in as one parameter value, so the fill
                    // procedure receives every row in a single call.
                    object[,] param = new object[,]

                    {{"TransAcceptReject",ds.Tables[0] }};

                    try
                    {
                        // The fill call and all stock updates below run between this BeginTrans
                        // and the commit or rollback, so they succeed or fail as one group.
                        DB.BeginTrans();
                        string str = DB.ExecuteNonQuery_SP("FillInvTransactionStockIDIntoTransAcceptReject", param).ToString();
                        bool x = true;
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            // Rows with TableCode 151 are dispatched by voucher type, and types
                            // other than PB and BTO are left untouched. Rows with codes other than
                            // 151 and 219 are skipped.
                            if (ds.Tables[0].Rows[i]["TableCode"].ToString() == "151")
                            {
                                string voucherType;
                                voucherType = GetInvVoucherTypeUsingMasterID(ds.Tables[0].Rows[i]["MasterID"].ToString());
                                if (voucherType == "PB")
                                {
                                    param = new object[,]
                                {{"BranchID",General.BRANCHID },
                                {"MasterID",ds.Tables[0].Rows[i]["MasterID"].ToString() }};

                                    int x1;
                                    x1 = Convert.ToInt32(DB.ExecuteScalar_SP("UpdatePurchaseStock", param));
                                    // A zero result from any stock procedure marks the run failed
                                    // and stops the loop. The remaining rows are then never
                                    // processed, and the transaction is rolled back below.
                                    if (x1 == 0) { x = false; break; }
                                }
                                else if (voucherType == "BTO")
                                {
                                    param = new object[,]
                                    {
                                {"BranchID",General.BRANCHID },
                                {"StockMasterID",ds.Tables[0].Rows[i]["StockMasterID"].ToString() },
                                    };
                                    int x1 = Convert.ToInt32(DB.ExecuteScalar_SP("UpdateBTIStock", param));
                                    if (x1 == 0) { x = false; break; }
                                }



                            }
                            else if (ds.Tables[0].Rows[i]["TableCode"].ToString() == "219")
                            {
                                // For rows with TableCode 219, the row's MasterID is sent as
                                // ServiceMasterID.
                                param = new object[,]
                                {{"BranchID",General.BRANCHID },
                                {"ServiceMasterID",ds.Tables[0].Rows[i]["MasterID"].ToString()}};
                                int x1 = Convert.ToInt32(DB.ExecuteScalar_SP("UpdateServiceTransStock", param));
                                if (x1 == 0) { x = false; break; }
                            }
                        }
                        // The commit happens only if every dispatched stock update returned a
                        // nonzero value. An empty download commits just the fill call.
                        if (x)
                        {
                            DB.CommitTrans();
                        }
                        else
                        {
                            DB.RollbackTrans();
                        }
                    }
                    catch (Exception ex)
                    {
                        // An exception inside the transaction rolls it back. Errors before the
                        // transaction starts, such as a missing TableCode row or a failed fetch,
                        // fall to the outer catch, and the method returns true in both cases.
                        DB.RollbackTrans();
                    }
                }

            }
            catch (Exception ex)
            {
            }
            return true;
        }
      
         }
        
}
