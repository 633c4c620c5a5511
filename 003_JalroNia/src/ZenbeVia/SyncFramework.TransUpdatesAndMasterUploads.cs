/*
 * Moves branch data between the local database, reached through DB, and the remote sync service,
 * reached through objSync, during a sync run. The transaction-master and conversion uploads read
 * pending rows, send the whole set in one service call, and only after the service accepts it
 * clear IsModified for each sent row, rebuilding the local key by prefixing a minus sign to the
 * row's ID. The master uploads (price category, tax category, warehouses, brands, counters, cost
 * centres, employees, parties, ledgers) page forward from a cursor taken from dsServerMaxIDs up to
 * a limit taken from dsMaxIDs, so both tables must hold a row for each MasterName before these
 * run. DownloadConvertedTransactions goes the other way: it runs the Dn_Transaction_C1 procedure
 * for each converted voucher and then reports status back. The upload and download methods return
 * a bool that the caller can use to decide whether to continue.
 */
using System;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Windows.Forms;
using JalroNia.SYNCSERVICE;

namespace ZenbeVia
{
    public partial class SyncFramework
    {
        /// <summary>
        /// Sends modified transaction-master rows for General.BRANCHID to the service and, once the
        /// service accepts them, marks those rows as no longer modified.
        /// </summary>
        private bool UploadUpdatedTransMasters()
        {
            try
            {
                SetProgressMessage("Uploading Master Sales Transactions ...");
                DataSet dsUpdatedMasters = new DataSet();
                long SMId = 0;
                int Errcnt = 0;
                // Reads the pending rows from the local database. The same dataset is sent and
                // then walked, so the rows that are cleared are exactly the rows that were sent.
                dsUpdatedMasters = Get_UpdateTransMasters(General.BRANCHID);
                // The whole set goes in a single call, so nothing is cleared locally unless the
                // service accepts every row together.
                bool res = objSync.Update_UpdatedTransMasters(dsUpdatedMasters);
                if (res == true)
                {
                    for (int i = 0; i < dsUpdatedMasters.Tables[0].Rows.Count; i++)
                    {
                        // The branch keeps these IDs as negative numbers and the service returns
                        // them unsigned, so a minus sign is prefixed before parsing to get the
                        // local key back. For example, an ID1 of "42" becomes -42. This parse is
                        // Int32, so IDs beyond the int range throw, and the catch below turns that
                        // into a false result.
                        SMId = Convert.ToInt32("-" + dsUpdatedMasters.Tables[0].Rows[i]["ID1"].ToString());
                        // Clears the flag row by row after acceptance. If one update throws
                        // partway through, the rows already cleared stay cleared, the rest keep
                        // IsModified=1, and the method returns false.
                        DB.ExecuteNonQuery("Update " + General.TRANSTABLESPREFIX + "Transactions Set IsModified=0 Where BranchID=" + General.BRANCHID.ToString() + " And ID=" + SMId.ToString());
                        SetProgressMessage("Updating Uploaded Transactions " + i.ToString());
                    }
                }
                else
                {
                    // Errcnt is declared inside this method and there is no loop, so it can only
                    // reach 1 here and this branch returns false on the first failure.
                    Errcnt++;
                    if (Errcnt > 0)
                        return false;
                }
            }
            catch (Exception err)
            {
                return false;
            }
            // Any exception, including a failed service call or a bad ID parse, makes the method
            // return false, so callers see true only when the upload succeeded.
            return true;
        }

        /// <summary>
        /// Pulls conversions from the service for this branch and applies each one locally through
        /// a stored procedure. It reports status back only when every row was applied.
        /// </summary>
        private bool DownloadConvertedTransactions()
        {
            bool bFlag = true;
            object[,] pParam;
            DataSet dsPurchases = new DataSet();
            // This call is outside the try block, so an exception from the service reaches the
            // caller instead of becoming a false result.
            dsPurchases = objSync.Get_ConvertedTransactions(General.BRANCHID);
            try
            {
                // With zero rows the loop is skipped, bFlag stays true, and the status update
                // below still runs with the empty dataset.
                for (int i = 0; i < dsPurchases.Tables[0].Rows.Count; i++)
                {
                    // The voucher number, voucher type, table name and branch all come from the
                    // downloaded row; BRANCHID here is the row's value, not General.BRANCHID.
                    // CHANNELID is always 1.
                    pParam = new object[,] {{"@VNo",dsPurchases.Tables[0].Rows[i]["VCHRNO"].ToString()}
                                               ,{"@VType",dsPurchases.Tables[0].Rows[i]["VCHRTYPE"].ToString()}
                                               ,{"@TableName",dsPurchases.Tables[0].Rows[i]["TRANSTABLENAME"].ToString()}
                                               ,{"@BranchID", dsPurchases.Tables[0].Rows[i]["BRANCHID"].ToString()}
                                               ,{"@CHANNELID", 1}};

                    bFlag = DB.ExecuteNonQuery_SP("Dn_Transaction_C1", pParam);
                    // Stops at the first row the procedure rejects. Earlier rows stay applied, and
                    // no status is sent back for any of them.
                    if (bFlag == false)
                        return false;
                }
                if (bFlag == true)
                {
                    // Status is reported for the whole downloaded dataset at once, using the local
                    // General.BRANCHID.
                    objSync.Update_ConvertedTransactionStatus(dsPurchases, General.BRANCHID);
                }
            }
            catch (Exception Err)
            {
                // Any exception from the procedure calls or the status update ends the method with
                // false.
                bFlag = false;
            }
            return bFlag;
        }

        /// <summary>
        /// Works like UploadUpdatedTransMasters, but for conversion records. Rows are keyed by
        /// CONVID in the prefixed Conversion table.
        /// </summary>
        private bool UploadConvertedTransactions()
        {
            try
            {
                SetProgressMessage("Uploading Converted Transactions ...");
                DataSet dsConvertedTrans = new DataSet();
                long CId = 0;
                int Errcnt = 0;
                // This is the instance method Get_ConvertedTransactions, which reads local rows.
                // It is separate from objSync.Get_ConvertedTransactions, which
                // DownloadConvertedTransactions uses.
                dsConvertedTrans = Get_ConvertedTransactions(General.BRANCHID);
                bool res = objSync.Update_ConvertedTransactions(dsConvertedTrans);
                if (res == true)
                {
                    for (int i = 0; i < dsConvertedTrans.Tables[0].Rows.Count; i++)
                    {
                        // A CONVID of "15" gives -15, the local key. The parse is Int32, so a
                        // value outside that range throws and the method returns false.
                        CId = Convert.ToInt32("-" + dsConvertedTrans.Tables[0].Rows[i]["CONVID"].ToString());
                        // The table name is General.TRANSTABLESPREFIX followed by "Conversion".
                        // Only rows of the current branch with the rebuilt key are cleared.
                        DB.ExecuteNonQuery("Update " + General.TRANSTABLESPREFIX + "Conversion Set IsModified=0 Where BranchID=" + General.BRANCHID.ToString() + " And CONVID=" + CId.ToString());
                        SetProgressMessage("Updating Uploaded Trans Conversions " + i.ToString());
                    }
                }
                else
                {
                    Errcnt++;
                    if (Errcnt > 0)
                        return false;
                }
            }
            catch (Exception err)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Uploads price categories in batches. The loop runs while ServerMaxID &gt; SMId, and
        /// after each accepted batch SMId moves to the last ID in that batch.
        /// </summary>
        private bool UploadPriceCategory()
        {
            try
            {
                SetProgressMessage("Uploading Price Category ...");
                DataSet dsPriceCategory = new DataSet();
                long SMId = 0, ServerMaxID = 0;
                // DefaultView is the table's shared view, so setting RowFilter changes it for
                // every other user of that view. Each master upload sets its own filter before
                // reading, so a leftover filter does no harm.
                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "MasterName='PRCT'";
                // dsServerMaxIDs and dsMaxIDs must each already hold a row for this MasterName, or
                // Rows[0] throws and the catch returns false. Both values are negated, so the local
                // side counts downward.
                SMId = Convert.ToInt64("-" + dv.ToTable().Rows[0]["MaxID"].ToString());
                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "MasterName='PRCT'";
                // Worked example: MaxID "10" in dsServerMaxIDs gives SMId = -10, and MaxID "4" in
                // dsMaxIDs gives ServerMaxID = -4. Since -4 > -10, batches are sent until a batch
                // ends at ID "4". An empty or already negative MaxID makes a string such as "-" or
                // "--4", which Convert.ToInt64 rejects.
                ServerMaxID = Convert.ToInt64("-" + dv.ToTable().Rows[0]["MaxID"].ToString());
                int cnt = 0;
                int iterations = 1;
                int Errcnt = 0;
                // The loop ends only when SMId reaches ServerMaxID. If a batch's last ID never
                // gets there, the loop keeps fetching.
                while (ServerMaxID > SMId)
                {
                    // Get_PriceCategory receives the current SMId as the cursor for which rows
                    // come next.
                    dsPriceCategory = Get_PriceCategory(General.BRANCHID, SMId);
                    bool res = objSync.Insert_PriceCategory(dsPriceCategory);
                    if (res == true)
                    {
                        // If the batch comes back empty, cnt is 0 and Rows[-1] throws, which ends
                        // the upload as a failure.
                        cnt = dsPriceCategory.Tables[0].Rows.Count;
                        SMId = Convert.ToInt64("-" + dsPriceCategory.Tables[0].Rows[cnt - 1]["ID"].ToString());
                        iterations++;
                        SetProgressMessage("Uploading Price Category " + (iterations * cnt).ToString());
                    }
                    else
                    {
                        // A rejected batch leaves SMId unchanged, so the same batch is fetched and
                        // sent again. Errcnt is not reset on success, so the second rejection in
                        // the whole run returns false, not the second one in a row.
                        Errcnt++;
                        if (Errcnt > 1)
                            return false;
                    }
                }
            }
            catch (Exception err)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Same batch loop as UploadPriceCategory, using MasterName TAXC, Get_TaxCategory and
        /// objSync.Insert_TaxCategoryType.
        /// </summary>
        private bool UploadTaxCategory()
        {
            try
            {
                SetProgressMessage("Uploading Tax Category ...");
                DataSet ds = new DataSet();
                long SMId = 0, ServerMaxID = 0;
                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "MasterName='TAXC'";
                SMId = Convert.ToInt64("-" + dv.ToTable().Rows[0]["MaxID"].ToString());
                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "MasterName='TAXC'";
                ServerMaxID = Convert.ToInt64("-" + dv.ToTable().Rows[0]["MaxID"].ToString());
                int cnt = 0;
                int iterations = 1;
                int Errcnt = 0;
                // A row is needed under TAXC in both dsServerMaxIDs and dsMaxIDs, or the Rows[0]
                // reads above throw.
                while (ServerMaxID > SMId)
                {
                    ds = Get_TaxCategory(General.BRANCHID, SMId);
                    bool res = objSync.Insert_TaxCategoryType(ds);
                    if (res == true)
                    {
                        // An empty batch gives cnt = 0, and Rows[-1] then throws.
                        cnt = ds.Tables[0].Rows.Count;
                        SMId = Convert.ToInt64("-" + ds.Tables[0].Rows[cnt - 1]["ID"].ToString());
                        iterations++;
                        SetProgressMessage("Uploading Tax Category " + (iterations * cnt).ToString());

                    }
                    else
                    {
                        Errcnt++;
                        if (Errcnt > 1)
                            return false;
                    }
                }
            }
            catch (Exception err)
            {
            }
            return true;
        }

        /// <summary>
        /// Same batch loop, using MasterName WRHS, Get_Warehouses and objSync.Insert_Warehouses.
        /// The cursor comes from each batch's ID column.
        /// </summary>
        private bool UploadWarehouses()
        {
            try
            {
                SetProgressMessage("Uploading Warehouses ...");
                DataSet dsWarehouses = new DataSet();
                long SMId = 0, ServerMaxID = 0;
                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "MasterName='WRHS'";
                SMId = Convert.ToInt64("-" + dv.ToTable().Rows[0]["MaxID"].ToString());
                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "MasterName='WRHS'";
                ServerMaxID = Convert.ToInt64("-" + dv.ToTable().Rows[0]["MaxID"].ToString());
                int cnt = 0;
                int iterations = 1;
                int Errcnt = 0;
                while (ServerMaxID > SMId)
                {
                    dsWarehouses = Get_Warehouses(General.BRANCHID, SMId);
                    bool res = objSync.Insert_Warehouses(dsWarehouses);
                    if (res == true)
                    {
                        cnt = dsWarehouses.Tables[0].Rows.Count;
                        SMId = Convert.ToInt64("-" + dsWarehouses.Tables[0].Rows[cnt - 1]["ID"].ToString());
                        iterations++;
                        SetProgressMessage("Uploading Warehouses " + (iterations * cnt).ToString());
                    }
                    else
                    {
                        Errcnt++;
                        if (Errcnt > 1)
                            return false;
                    }
                }
            }
            catch (Exception err)
            {
            }
            return true;
        }

        /// <summary>
        /// Same batch loop, using MasterName BRND, Get_Brands and objSync.Insert_Brand.
        /// </summary>
        private bool UploadBrands()
        {
            try
            {
                SetProgressMessage("Uploading Brands ...");
                DataSet dsBrands = new DataSet();
                long SMId = 0, ServerMaxID = 0;
                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "MasterName='BRND'";
                SMId = Convert.ToInt64("-" + dv.ToTable().Rows[0]["MaxID"].ToString());
                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "MasterName='BRND'";
                ServerMaxID = Convert.ToInt64("-" + dv.ToTable().Rows[0]["MaxID"].ToString());
                int cnt = 0;
                int iterations = 1;
                int Errcnt = 0;
                while (ServerMaxID > SMId)
                {
                    dsBrands = Get_Brands(General.BRANCHID, SMId);
                    bool res = objSync.Insert_Brand(dsBrands);
                    if (res == true)
                    {
                        cnt = dsBrands.Tables[0].Rows.Count;
                        SMId = Convert.ToInt64("-" + dsBrands.Tables[0].Rows[cnt - 1]["ID"].ToString());
                        iterations++;
                        SetProgressMessage("Uploading Brands " + (iterations * cnt).ToString());
                    }
                    else
                    {
                        Errcnt++;
                        if (Errcnt > 1)
                            return false;
                    }
                }
            }
            catch (Exception err)
            {
            }
            return true;
        }

        /// <summary>
        /// Same batch loop, using MasterName CNTR, Get_Counter and objSync.Insert_Counter.
        /// </summary>
        private bool UploadCounter()
        {
            try
            {
                SetProgressMessage("Uploading Counter ...");
                DataSet dsCounter = new DataSet();
                long SMId = 0, ServerMaxID = 0;
                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "MasterName='CNTR'";
                SMId = Convert.ToInt64("-" + dv.ToTable().Rows[0]["MaxID"].ToString());
                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "MasterName='CNTR'";
                ServerMaxID = Convert.ToInt64("-" + dv.ToTable().Rows[0]["MaxID"].ToString());
                int cnt = 0;
                int iterations = 1;
                int Errcnt = 0;
                while (ServerMaxID > SMId)
                {
                    dsCounter = Get_Counter(General.BRANCHID, SMId);
                    bool res = objSync.Insert_Counter(dsCounter);
                    if (res == true)
                    {
                        cnt = dsCounter.Tables[0].Rows.Count;
                        SMId = Convert.ToInt64("-" + dsCounter.Tables[0].Rows[cnt - 1]["ID"].ToString());
                        iterations++;
                        SetProgressMessage("Uploading Counter " + (iterations * cnt).ToString());
                    }
                    else
                    {
                        Errcnt++;
                        if (Errcnt > 1)
                            return false;
                    }
                }
            }
            catch (Exception err)
            {
            }
            return true;
        }

        /// <summary>
        /// Same batch loop, using MasterName CSTC. Batches come from Get_CostCentres below and are
        /// sent through objSync.Insert_CostCentres.
        /// </summary>
        private bool UploadCostCentre()
        {
            try
            {
                SetProgressMessage("Uploading CostCentre ...");
                DataSet dsCostCentre = new DataSet();
                long SMId = 0, ServerMaxID = 0;
                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "MasterName='CSTC'";
                SMId = Convert.ToInt64("-" + dv.ToTable().Rows[0]["MaxID"].ToString());
                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "MasterName='CSTC'";
                ServerMaxID = Convert.ToInt64("-" + dv.ToTable().Rows[0]["MaxID"].ToString());
                int cnt = 0;
                int iterations = 1;
                int Errcnt = 0;
                while (ServerMaxID > SMId)
                {
                    dsCostCentre = Get_CostCentres(General.BRANCHID, SMId);
                    bool res = objSync.Insert_CostCentres(dsCostCentre);
                    if (res == true)
                    {
                        cnt = dsCostCentre.Tables[0].Rows.Count;
                        SMId = Convert.ToInt64("-" + dsCostCentre.Tables[0].Rows[cnt - 1]["ID"].ToString());
                        iterations++;
                        SetProgressMessage("Uploading CostCentre " + (iterations * cnt).ToString());
                    }
                    else
                    {
                        Errcnt++;
                        if (Errcnt > 1)
                            return false;
                    }
                }
            }
            catch (Exception err)
            {
            }
            return true;
        }

        /// <summary>
        /// Reads one batch of cost centres for a branch, starting after the cursor MaxID, through
        /// the stored procedure Sp_Get_CostCentresData.
        /// </summary>
        private DataSet Get_CostCentres(long BranchID, long MaxID)
        {
            // MaxID is passed as @ID. UploadCostCentre passes its negated SMId, so the procedure
            // receives the same signed value the loop compares.
            object[,] pParam = new object[,]{{"@BranchID",BranchID}
                                              ,{"@ID",MaxID}};

            // The returned DataSet goes straight to the caller, which reads Tables[0] and that
            // table's last row's ID column as the next cursor.
            DataSet ds = DB.ExecuteQuery_SP("Sp_Get_CostCentresData", pParam);
            return ds;
        }

        /// <summary>
        /// Same batch loop, using MasterName EMPL, Get_Employees and objSync.Insert_Employees.
        /// </summary>
        private bool UploadEmployees()
        {
            try
            {
                SetProgressMessage("Uploading Employees ...");
                DataSet dsEmployees = new DataSet();
                long SMId = 0, ServerMaxID = 0;
                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "MasterName='EMPL'";
                SMId = Convert.ToInt64("-" + dv.ToTable().Rows[0]["MaxID"].ToString());
                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "MasterName='EMPL'";
                ServerMaxID = Convert.ToInt64("-" + dv.ToTable().Rows[0]["MaxID"].ToString());
                int cnt = 0;
                int iterations = 1;
                int Errcnt = 0;
                while (ServerMaxID > SMId)
                {
                    dsEmployees = Get_Employees(General.BRANCHID, SMId);
                    bool res = objSync.Insert_Employees(dsEmployees);
                    if (res == true)
                    {
                        cnt = dsEmployees.Tables[0].Rows.Count;
                        SMId = Convert.ToInt64("-" + dsEmployees.Tables[0].Rows[cnt - 1]["ID"].ToString());
                        iterations++;
                        SetProgressMessage("Uploading Employees " + (iterations * cnt).ToString());
                    }
                    else
                    {
                        Errcnt++;
                        if (Errcnt > 1)
                            return false;
                    }
                }
            }
            catch (Exception err)
            {
            }
            return true;
        }

        /// <summary>
        /// Same batch loop, using MasterName PRTY, Get_Parties and objSync.Insert_Parties.
        /// </summary>
        private bool UploadParties()
        {
            try
            {
                SetProgressMessage("Uploading Parties ...");
                DataSet dsParties = new DataSet();
                long SMId = 0, ServerMaxID = 0;
                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "MasterName='PRTY'";
                SMId = Convert.ToInt64("-" + dv.ToTable().Rows[0]["MaxID"].ToString());
                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "MasterName='PRTY'";
                ServerMaxID = Convert.ToInt64("-" + dv.ToTable().Rows[0]["MaxID"].ToString());
                int cnt = 0;
                int iterations = 1;
                int Errcnt = 0;
                while (ServerMaxID > SMId)
                {
                    dsParties = Get_Parties(General.BRANCHID, SMId);
                    bool res = objSync.Insert_Parties(dsParties);
                    if (res == true)
                    {
                        cnt = dsParties.Tables[0].Rows.Count;
                        SMId = Convert.ToInt64("-" + dsParties.Tables[0].Rows[cnt - 1]["ID"].ToString());
                        iterations++;
                        SetProgressMessage("Uploading Parties " + (iterations * cnt).ToString());
                    }
                    else
                    {
                        Errcnt++;
                        if (Errcnt > 1)
                            return false;
                    }
                }
            }
            catch (Exception err)
            {
                // Any exception here, including a missing PRTY row in either ID table or an empty
                // batch, returns false.
                return false;
            }
            return true;
        }

        /// <summary>
        /// Asks the service for the stock of one product across branches, identified by barcode and
        /// product code.
        /// </summary>
        public DataSet GetAllBranchProductStock(string Barcode, string PCode)
        {
            DataSet ds = new DataSet();
            try
            {
                ds = objSync.GetAllBranchProductStock(Barcode, PCode);
            }
            catch (Exception err)
            {
            }
            // If the service call throws, the DataSet created above is returned with no tables, so
            // a caller reading Tables[0] should check Tables.Count first.
            return ds;
        }

        /// <summary>
        /// Uploads account ledgers in batches under MasterName LEDG, using Get_AccLedgers and
        /// objSync.Insert_AccLedgers.
        /// </summary>
        private bool UploadAccgroups()
        {
            try
            {
                SetProgressMessage("Uploading Account Groups " + "...");
                DataSet dsAccLedgers = new DataSet();
                long SMId = 0, ServerMaxID = 0;
                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "MasterName='LEDG'";
                SMId = Convert.ToInt64("-" + dv.ToTable().Rows[0]["MaxID"].ToString());
                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "MasterName='LEDG'";
                ServerMaxID = Convert.ToInt64("-" + dv.ToTable().Rows[0]["MaxID"].ToString());
                int cnt = 0;
                int iterations = 1;
                int Errcnt = 0;
                while (ServerMaxID > SMId)
                {
                    dsAccLedgers = Get_AccLedgers(General.BRANCHID, SMId);
                    bool res = objSync.Insert_AccLedgers(dsAccLedgers);
                    if (res == true)
                    {
                        cnt = dsAccLedgers.Tables[0].Rows.Count;
                        // The cursor comes from the AccledgerID column, not ID as in the other
                        // master uploads. A batch of rows ending at AccledgerID "30" sets SMId to
                        // -30.
                        SMId = Convert.ToInt64("-" + dsAccLedgers.Tables[0].Rows[cnt - 1]["AccledgerID"].ToString());
                        iterations++;
                        SetProgressMessage("Uploading Accountledgers " + (iterations * cnt).ToString());
                    }
                    else
                    {
                        Errcnt++;
                        if (Errcnt > 1)
                            return false;
                    }
                }
            }
            catch (Exception err)
            {
            }
            return true;
        }
    }
}
