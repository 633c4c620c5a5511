/*
 * Moves changed records between the local database and the sync service in batches ordered by id.
 * Download methods fetch modified product batches, parties and account ledgers from objSync and
 * apply each batch locally through a stored procedure. Upload methods read locally modified
 * privilege cards, products, product batches and parties and pass them to objSync insert calls.
 * Every method takes its id bound from the shared max-id data sets, and most also read a date from
 * dsModifiedDate, so those sets must be filled before any method here runs. Each loop moves
 * forward by using the id in a batch's last row as the next start.
 */
using System;
using System.Data;


namespace ZenbeVia
{
    public partial class SyncFramework
    {
        /// <summary>
        /// Pulls modified product batches from objSync in pages and applies each page with
        /// spSyncDownloadModifiedProductBatch_v8. The loop ends when the last applied id reaches
        /// the local ProductBatchId maximum or the service returns an empty page.
        /// </summary>
        private bool DownloadModifiedProductBatches()
        {
            try
            {
                SetProgressMessage("Downloading ModifiedProductBatches......");
                DataSet dt = new DataSet();

                long RegionStartMaxID, RegionEndMaxID;
                // RowFilter is set on the table's shared DefaultView and stays set after this
                // method returns. Each method sets its own filter before reading, so the order in
                // which they run does not change what they read.
                DataView view = dsServerMaxIDs.Tables[0].DefaultView;
                view.RowFilter = "TableName='ProductBatchess'";
                // Prefixing "0" turns an empty value, such as DBNull's empty string, into "0"
                // instead of a parse error. For example, "123" becomes "0123", which parses to
                // 123. If the filter matches no row, Rows[0] throws, and the outer catch returns
                // false.
                RegionStartMaxID = Convert.ToInt64("0" + view.ToTable().Rows[0]["MaxID"].ToString());
                view = dsMaxIDs.Tables[0].DefaultView;
                view.RowFilter = "ColumnName='ProductBatchId'";
                RegionEndMaxID = Convert.ToInt64("0" + view.ToTable().Rows[0]["MaxID"].ToString());

                long productDBChangeID = 0;
                try
                {
                    // Table 1 of dsProductDbChangeIds holds the product batch change id. If that
                    // table or row is missing, the empty catch leaves the value at 0 and the
                    // download continues.
                    productDBChangeID = Convert.ToInt64("0" + dsProductDbChangeIds.Tables[1].Rows[0]["ChangeId"].ToString());
                }
                catch (Exception ce)
                {                   
                }

                // Table 1 of dsModifiedDate is the product batch date. Products use table 0,
                // parties table 4 and ledgers table 5.
                DateTime lastModifiedDate = Convert.ToDateTime(dsModifiedDate.Tables[1].Rows[0]["ModifiedDate"].ToString());
                int rcount = 0, batchNo = 1;
                int lastSyncProductBatchId = 0;


                // Only RegionEndMaxID, taken from the local ColumnName max-id row, bounds this
                // download. The loop has no increment clause because the start id advances from
                // the data at the end of each pass.
                for (lastSyncProductBatchId = 0; lastSyncProductBatchId < RegionEndMaxID; )
                {
                    // Each call passes the current start id, the end bound, the last modified date
                    // and the change id, and returns the next page in table 0.
                    dt = objSync.Get_ModifiedProductBatches_v8(General.BRANCHID, lastSyncProductBatchId, RegionEndMaxID, lastModifiedDate, productDBChangeID);
                    // The empty-page check also ends the loop when the service has no rows left
                    // below the bound. Without it, a start id that never grows would loop forever.
                    if (dt.Tables[0].Rows.Count == 0)
                        break;

                    try
                    {
                        // Stock, rate and location fields are cleared on every downloaded row
                        // before it is applied, so the stored procedure receives zeros for them.
                        // The catch wraps the whole loop, so a missing column stops the clearing
                        // at that row, and the remaining rows keep their values.
                        for (int i = 0; i < dt.Tables[0].Rows.Count; i++)
                        {
                            dt.Tables[0].Rows[i]["Batch_Consumed"] = 0;
                            dt.Tables[0].Rows[i]["InTransit"] = 0;
                            dt.Tables[0].Rows[i]["Availability"] = 0;
                            dt.Tables[0].Rows[i]["Physical_Stock"] = 0;
                            dt.Tables[0].Rows[i]["RackID"] = 0;
                            dt.Tables[0].Rows[i]["Server_Rate"] = 0;
                            dt.Tables[0].Rows[i]["AveragePurchase_Rate"] = 0;
                        }

                    }
                    catch (Exception ce) { }

                    // The whole page table goes to the procedure as one parameter, along with the
                    // branch-wise sales price setting.
                    object[,] arg ={ {"p_ServerAllocation", dt.Tables[0]},
                                      {"@UseBranchWiseSalesPrice", Settings.MainSettings.UseBranchWiseSalesPrice},
                                      };
                    string result = DB.ExecuteNonQuery_SP("spSyncDownloadModifiedProductBatch_v8", arg).ToString();
                    rcount = dt.Tables[0].Rows.Count;

                    // rcount is at least 1 here because empty pages broke out earlier, so rcount -
                    // 1 indexes the last row. That row's id becomes the next start, which relies
                    // on the page being ordered by ProductBatchId.
                    lastSyncProductBatchId = Convert.ToInt32("0" + dt.Tables[0].Rows[rcount - 1]["ProductBatchId"].ToString());

                    batchNo = batchNo + 1;
                    // batchNo is incremented before the message is built. After a first page of
                    // 500 rows, batchNo is 2, so the message shows 1000.
                    SetProgressMessage("Modified Products Batch downloading...(" + (batchNo * rcount).ToString());
                }
            }
            catch (Exception ex)
            {
                return false;
            }
            // An exception above ends the sync part way and this method then returns false, so
            // callers can detect the failure from the return value.
            return true;
        }

        /// <summary>
        /// Follows the same paged download as product batches, without a change id or any column
        /// clearing. It applies each page with spSyncDownloadModifiedParty and bounds the loop by
        /// the local PartyId maximum.
        /// </summary>
        private bool DownloadModifiedParties()
        {
            DataSet dt;
            try
            {
                SetProgressMessage("Downloading Modified Party......");
               
                dt = new DataSet();

                long RegionStartMaxID, RegionEndMaxID;
                DataView view = dsServerMaxIDs.Tables[0].DefaultView;
                view.RowFilter = "TableName='Parties'";
                RegionStartMaxID = Convert.ToInt64("0" + view.ToTable().Rows[0]["MaxID"].ToString());
                view = dsMaxIDs.Tables[0].DefaultView;
                view.RowFilter = "ColumnName='PartyId'";
                RegionEndMaxID = Convert.ToInt64("0" + view.ToTable().Rows[0]["MaxID"].ToString());
       
                // Table 4 of dsModifiedDate supplies the party date, which the download and upload
                // of parties share.
                DateTime lastModifiedDate = Convert.ToDateTime(dsModifiedDate.Tables[4].Rows[0]["ModifiedDate"].ToString());
                int rcount = 0, batchNo = 1;
                int lastSyncPartyId = 0;
                for (lastSyncPartyId = 0; lastSyncPartyId < RegionEndMaxID;)
                {
                    dt = objSync.Get_ModifiedParties(General.BRANCHID, lastSyncPartyId, RegionEndMaxID, lastModifiedDate);
                    if (dt.Tables[0].Rows.Count == 0)
                        break;

                    object[,] arg ={ {"p_ServerAllocation", dt.Tables[0]},
                                      };
                    string result = DB.ExecuteNonQuery_SP("spSyncDownloadModifiedParty", arg).ToString();
                    rcount = dt.Tables[0].Rows.Count;
                    // The last row's PartyId becomes the next start. The loop can end only when
                    // that id reaches RegionEndMaxID or a page comes back empty.
                    lastSyncPartyId = Convert.ToInt32("0" + dt.Tables[0].Rows[rcount - 1]["PartyId"].ToString());

                    batchNo = batchNo + 1;
                    SetProgressMessage("Modified Party da downloading...(" + (batchNo * rcount).ToString());
                }
            }
            catch (Exception ex)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Pages modified account ledgers from objSync and applies each page with
        /// spSyncDownloadModifiedAccLedger, bounded by the local LedgerId maximum. A missing max-id
        /// row, a missing date or a failing call is caught, and the method returns false.
        /// </summary>
        private bool DownloadModifiedAccLedgers()
        {
            DataSet dt;
            try
            {
                SetProgressMessage("Downloading Modified Accounts Ledgers......");                
                dt = new DataSet();

                long RegionStartMaxID, RegionEndMaxID;
                DataView view = dsServerMaxIDs.Tables[0].DefaultView;
                view.RowFilter = "TableName='AccountLedgers'";
                RegionStartMaxID = Convert.ToInt64("0" + view.ToTable().Rows[0]["MaxID"].ToString());
                view = dsMaxIDs.Tables[0].DefaultView;
                view.RowFilter = "ColumnName='LedgerId'";
                RegionEndMaxID = Convert.ToInt64("0" + view.ToTable().Rows[0]["MaxID"].ToString());

                DateTime lastModifiedDate = Convert.ToDateTime(dsModifiedDate.Tables[5].Rows[0]["ModifiedDate"].ToString());
                int rcount = 0, batchNo = 1;
                int lastLedgerId = 0;
                for (lastLedgerId = 0; lastLedgerId < RegionEndMaxID;)
                {
                    dt = objSync.Get_ModifiedAccLedgers(General.BRANCHID, lastLedgerId, RegionEndMaxID, lastModifiedDate);
                    if (dt.Tables[0].Rows.Count == 0)
                        break;

                    object[,] arg ={ {"p_ServerAllocation", dt.Tables[0]}};
                                     
                    string result = DB.ExecuteNonQuery_SP("spSyncDownloadModifiedAccLedger", arg).ToString();
                    rcount = dt.Tables[0].Rows.Count;
                    // LedgerId of the last row drives paging. Only rows returned in ascending
                    // LedgerId order move the loop toward its bound.
                    lastLedgerId = Convert.ToInt32("0" + dt.Tables[0].Rows[rcount - 1]["LedgerId"].ToString());

                    batchNo = batchNo + 1;
                    SetProgressMessage("Modified Accounts Ledgers downloading...(" + (batchNo * rcount).ToString());
                }
            }
            catch (Exception ex)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reads locally modified privilege cards in pages and sends each page to
        /// objSync.Insert_PrivilegeCards. The loop is bounded by the PrivilegeCards row of
        /// dsServerMaxIDs, and no modified date is used.
        /// </summary>
        public bool UploadModifiedPrivilageCards()
        {
            DataSet dt;
            try
            {
                SetProgressMessage("Upload Modified Privilage Cards......");
                dt = new DataSet();

                long RegionStartMaxID, RegionEndMaxID;
                DataView view = dsServerMaxIDs.Tables[0].DefaultView;
                view.RowFilter = "TableName='PrivilegeCards'";
                RegionStartMaxID = Convert.ToInt64("0" + view.ToTable().Rows[0]["MaxID"].ToString());
                view = dsMaxIDs.Tables[0].DefaultView;
                view.RowFilter = "ColumnName='Card_ID'";
                RegionEndMaxID = Convert.ToInt64("0" + view.ToTable().Rows[0]["MaxID"].ToString());
                //UPLOAD
                int rcount = 0, batchNo = 1;
                int rsStartMaxId = 0;

                // failCount spans the whole loop and is never reset after a success. Any two
                // failed inserts, on the same page or different pages, end the method with false.
                int failCount = 0;
                for (rsStartMaxId = 0; rsStartMaxId < RegionStartMaxID; )
                {
                    dt = Get_ModifiedPrivilageCards(General.BRANCHID, rsStartMaxId, RegionStartMaxID);
                    if (dt.Tables[0].Rows.Count == 0)
                        break;

                    object[,] arg = { {"p_ServerAllocation", dt.Tables[0]} };
                    bool ret = objSync.Insert_PrivilegeCards(dt);
                    if (ret)
                    { 
                        rcount = dt.Tables[0].Rows.Count;
                        // The start id only advances after a successful insert. That keeps a
                        // failed page from being skipped.
                        rsStartMaxId = Convert.ToInt32("0" + dt.Tables[0].Rows[rcount - 1]["Card_ID"].ToString());                        
                        batchNo = batchNo + 1;
                        SetProgressMessage("Upload Modified Privilage Cards...(" + (batchNo * rcount).ToString());
                    }
                    else
                    {
                        failCount++;
                        // After the first failure, continue repeats the loop with the same start
                        // id, so the same page is read and sent again once.
                        if (failCount>1)
                            return false;
                        else
                            continue;
                    }                   
                }
            }
            catch (Exception ex)
            {
                return false;
            }
            return true;
        }

		/// <summary>
		/// Uploads privilege cards the same way, but takes its upper bound from
		/// objSync.GetPrivilageCardMaxID for this branch and sets no progress messages.
		/// </summary>
		public bool UploadModifiedPrivilageCardsFromPOS()
        {
            DataSet dt = new DataSet();
            try
            {
                long rsEndMaxId = 0;
                // The bound comes from the service per branch rather than from the shared max-id
                // sets. So this method can run without dsServerMaxIDs or dsMaxIDs being filled.
                rsEndMaxId = objSync.GetPrivilageCardMaxID((int)General.BRANCHID);
                //UPLOAD
                int  rcount = 0, batchNo = 1;
                int failCount = 0;
                for (int rsStartMaxId = 0; rsStartMaxId < rsEndMaxId; )
                {
                    dt = Get_ModifiedPrivilageCards(General.BRANCHID, rsStartMaxId, rsEndMaxId);
                    if (dt.Tables[0].Rows.Count == 0)
                        break;

                    object[,] arg = { {"p_ServerAllocation", dt.Tables[0]} };
                    bool ret = objSync.Insert_PrivilegeCards(dt);
                    if (ret)
                    {
                        rcount = dt.Tables[0].Rows.Count;
                        rsStartMaxId = Convert.ToInt32("0" + dt.Tables[0].Rows[rcount - 1]["Card_ID"].ToString());                        
                        batchNo = batchNo + 1;
                    }
                    else
                    {
                        failCount++;
                        // Two failed inserts return false. This is the only path by which this
                        // method reports failure.
                        if (failCount > 1)
                            return false;
                        else
                            continue;
                    }
                }
            }
            catch (Exception ex)
            {
            }
            // The catch above is empty, so an exception anywhere in the loop still reaches this
            // line and the method returns true.
            return true;
        }

        /// <summary>
        /// Reads locally modified products in pages, clears selected stock and rate fields, and
        /// sends each page through objSync.Insert_Products. It retries a failed page once and
        /// returns false on a second failure or any exception.
        /// </summary>
        private bool UploadModifiedProducts()
        {
            try
            {
                SetProgressMessage("Upload Modified Products......");
                DataSet dt = new DataSet();

                long RegionStartMaxID, RegionEndMaxID;
                DataView view = dsServerMaxIDs.Tables[0].DefaultView;
                view.RowFilter = "TableName='Products'";
                RegionStartMaxID = Convert.ToInt64("0" + view.ToTable().Rows[0]["MaxID"].ToString());
                view = dsMaxIDs.Tables[0].DefaultView;
                view.RowFilter = "ColumnName='ProductId'";
                RegionEndMaxID = Convert.ToInt64("0" + view.ToTable().Rows[0]["MaxID"].ToString());

                long productDBChangeID = 0;
                try
                {                    
                    // Table 0 of dsProductDbChangeIds holds the product change id, while product
                    // batches read table 1. A missing value leaves it at 0.
                    productDBChangeID = Convert.ToInt64("0" + dsProductDbChangeIds.Tables[0].Rows[0]["ChangeId"].ToString());
                }
                catch (Exception ce)
                {
                   
                }

                DateTime lastModifiedDate = Convert.ToDateTime(dsModifiedDate.Tables[0].Rows[0]["ModifiedDate"].ToString());
                //UPLOAD
                int rcount = 0, batchNo = 1;
                int rsStartMaxId = 0;


                int failCount =0;
                // Uploads are bounded by the Products row of dsServerMaxIDs, not by the local
                // ProductId maximum used for RegionEndMaxID.
                for (rsStartMaxId = 0; rsStartMaxId < RegionStartMaxID; )
                {
                    dt = Get_ModifiedProducts(General.BRANCHID, rsStartMaxId, RegionStartMaxID, lastModifiedDate, productDBChangeID);
                    if (dt.Tables[0].Rows.Count == 0)
                        break;

                    try
                    {
                        // InTransit, stockqty, Server_Rate and ServiceMaster_Id are set to 0 on
                        // each row before sending. If one of these columns is missing, the shared
                        // catch ends the clearing early and the page is still sent.
                        for (int i = 0; i < dt.Tables[0].Rows.Count; i++)
                        {
                            dt.Tables[0].Rows[i]["InTransit"] = 0;
                            dt.Tables[0].Rows[i]["stockqty"] = 0;
                            dt.Tables[0].Rows[i]["Server_Rate"] = 0;
                            dt.Tables[0].Rows[i]["ServiceMaster_Id"] = 0;
                        }

                    }
                    catch (Exception ce) { }

                    object[,] arg ={ {"p_ServerAllocation", dt.Tables[0]}};
                    bool ret = objSync.Insert_Products(dt);
                    if (ret)
                    {
                        rcount = dt.Tables[0].Rows.Count;
                        // The last row's ProductId becomes the next start once the insert
                        // succeeds.
                        rsStartMaxId = Convert.ToInt32("0" + dt.Tables[0].Rows[rcount - 1]["ProductId"].ToString());
                        batchNo = batchNo + 1;
                        SetProgressMessage("Modified Products group downloading...(" + (batchNo * rcount).ToString());

                    }
                    else
                    {
                        failCount++;
                        if (failCount>1)
                            return false;
                        else
                            continue;
                    }
                    
                }
            }
            catch (Exception ex)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Mirrors DownloadModifiedProductBatches in the other direction. It reads local pages
        /// through Get_ModifiedProductBatches, clears the same seven fields and sends them with
        /// objSync.Insert_ProductBatchess. The loop is bounded by the server's ProductBatchess max
        /// id.
        /// </summary>
        private bool UploadModifiedProductBatches()
        {
            DataSet dt;
            try
            {
                SetProgressMessage("Upload Modified ProductBatches......");
                dt = new DataSet();

                long RegionStartMaxID, RegionEndMaxID;
                DataView view = dsServerMaxIDs.Tables[0].DefaultView;
                view.RowFilter = "TableName='ProductBatchess'";
                RegionStartMaxID = Convert.ToInt64("0" + view.ToTable().Rows[0]["MaxID"].ToString());
                view = dsMaxIDs.Tables[0].DefaultView;
                view.RowFilter = "ColumnName='ProductBatchId'";
                RegionEndMaxID = Convert.ToInt64("0" + view.ToTable().Rows[0]["MaxID"].ToString());

                long productDBChangeID = 0;
                try
                {
                    productDBChangeID = Convert.ToInt64("0" + dsProductDbChangeIds.Tables[1].Rows[0]["ChangeId"].ToString());
                }
                catch (Exception ce)
                {

                }

                DateTime lastModifiedDate = Convert.ToDateTime(dsModifiedDate.Tables[1].Rows[0]["ModifiedDate"].ToString());

                //UPLOAD
                int rcount = 0, batchNo = 1;

                int rsStartMaxId = 0;

                int failCount = 0;

                for (rsStartMaxId = 0; rsStartMaxId < RegionStartMaxID;)
                {
                    // The change id and date come from the same tables as the download, table 1 of
                    // each set. So both directions of product batches filter on the same markers.
                    dt = Get_ModifiedProductBatches(General.BRANCHID, rsStartMaxId, RegionStartMaxID, lastModifiedDate, productDBChangeID);
                    if (dt.Tables[0].Rows.Count == 0)
                        break;

                    try
                    {
                        for (int i = 0; i < dt.Tables[0].Rows.Count; i++)
                        {
                            // The clearing matches the download list field for field. A column
                            // added to one list needs a matching decision in the other.
                            dt.Tables[0].Rows[i]["Batch_Consumed"] = 0;
                            dt.Tables[0].Rows[i]["InTransit"] = 0;
                            dt.Tables[0].Rows[i]["Availability"] = 0;
                            dt.Tables[0].Rows[i]["Physical_Stock"] = 0;
                            dt.Tables[0].Rows[i]["RackID"] = 0;
                            dt.Tables[0].Rows[i]["Server_Rate"] = 0;
                            dt.Tables[0].Rows[i]["AveragePurchase_Rate"] = 0;
                        }
                    }
                    catch (Exception ce) { }

                    object[,] arg ={ {"p_ServerAllocation", dt.Tables[0]}};
                    bool ret = objSync.Insert_ProductBatchess(dt);
                    if (ret)
                    {
                        rcount = dt.Tables[0].Rows.Count;
                        rsStartMaxId = Convert.ToInt32("0" + dt.Tables[0].Rows[rcount - 1]["ProductBatchId"].ToString());
                        batchNo = batchNo + 1;
                        SetProgressMessage("ModifiedProductBatches  downloading...(" + (batchNo * rcount).ToString());
                    }
                    else
                    {
                        // The first failure retries the same page, and a second failure anywhere
                        // returns false.
                        failCount++;
                        if (failCount > 1)
                            return false;
                        else
                            continue;
                    }
                }
            }
            catch (Exception ex)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Uploads locally modified parties in pages through objSync.Insert_Parties, bounded by the
        /// Parties row of dsServerMaxIDs and filtered by the table 4 date. No fields are cleared
        /// before sending.
        /// </summary>
        private bool UploadModifiedParties()
        {
            DataSet dt;
            try
            {
                SetProgressMessage("Upload Modified Party......");
                dt = new DataSet();

                long RegionStartMaxID, RegionEndMaxID;
                DataView view = dsServerMaxIDs.Tables[0].DefaultView;
                view.RowFilter = "TableName='Parties'";
                RegionStartMaxID = Convert.ToInt64("0" + view.ToTable().Rows[0]["MaxID"].ToString());
                view = dsMaxIDs.Tables[0].DefaultView;
                view.RowFilter = "ColumnName='PartyId'";
                RegionEndMaxID = Convert.ToInt64("0" + view.ToTable().Rows[0]["MaxID"].ToString());

                //UPLOAD
                DateTime lastModifiedDate = Convert.ToDateTime(dsModifiedDate.Tables[4].Rows[0]["ModifiedDate"].ToString());
                int rcount = 0, batchNo = 1;
                int lastSyncPartyId = 0;
                int failcount = 0;
                // lastSyncPartyId starts at 0 on every call, so each run scans from the lowest id
                // up to the bound. Only the date filter limits which parties are sent.
                for (lastSyncPartyId = 0; lastSyncPartyId < RegionStartMaxID;)
                {
                    dt = Get_ModifiedParties(General.BRANCHID, lastSyncPartyId, RegionStartMaxID, lastModifiedDate);
                    if (dt.Tables[0].Rows.Count == 0)
                        break;

                    object[,] arg ={ {"p_ServerAllocation", dt.Tables[0]}};
                    bool ret = objSync.Insert_Parties(dt);
                    if (ret)
                    {
                        rcount = dt.Tables[0].Rows.Count;
                        // PartyId of the last inserted row becomes the next start. On a failed
                        // insert the id stays put, so the same page is tried once more.
                        lastSyncPartyId = Convert.ToInt32("0" + dt.Tables[0].Rows[rcount - 1]["PartyId"].ToString());
                        batchNo = batchNo + 1;
                        SetProgressMessage("Modified Party downloading...(" + (batchNo * rcount).ToString());
                    }
                    else
                    {
                        failcount++;
                        if (failcount > 1)
                            return false;
                        else
                            continue;
                    }
                }
            }
            catch (Exception ex)
            {
                return false;
            }
            return true;
        }
    }
}
