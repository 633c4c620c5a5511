/*
 * Saves touch-screen sales bills and splits or merges open table orders, each inside a DB
 * transaction that is committed only when the save routine returns a positive ID. A new POS bill
 * for take away or delivery is followed by a second save under the POS_KOT voucher type in its own
 * transaction, after which the KOT is marked as invoiced. Split deactivates the records listed in
 * dtMargeTableMasterIDs by MASTERID and then writes a "from" bill and a "to" bill. Merge
 * deactivates the same table's rows by MERGEID and writes one combined bill.
 * btnShowItemToMerge_Click fills that table and the merge grid.
 */
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System;
using System.Data;
using System.Windows.Forms;

namespace GarteFen.Transactions
{
    public partial class frmTouchSales : ZenbeVia.Windows.Forms.Form
    {
        #region Event Handlers/Procedures

        private void LoadbtnSave()
        {
            // transOpen is true while a transaction begun here is uncommitted, so the catch rolls
            // back only then. saleSaved tells the catch that the bill is already committed, so the
            // form is still cleared when a later step such as printing throws.
            bool transOpen = false, saleSaved = false;
            try
            {
                DB.BeginTrans("");
                transOpen = true;
                // New bills go through the KOT handling below. Edits only save, print with the
                // second PrintVoucher argument set to true, and reset the form.
                if (!isEdit)
                {
                    Int64 TransID = Save();
                    // A non-positive ID from Save means the save failed. In that case the
                    // transaction is rolled back and Msg is shown if it is non-empty.
                    if (TransID > 0)
                    {                       
                        // The sale is committed before the voucher lookup, logging and printing,
                        // so an exception in those steps cannot undo it.
                        DB.CommitTrans();
                        transOpen = false;
                        saleSaved = true;
                        long genTransID=0;
                        bool kotOpen = false;
                        string origFRMTYPE = VOUCHERTYPE;
                        string voucherno = new IxdeNex.Transaction.InventoryTransactionMaster().SelectVoucherDetailsByInvMasterID(TransID);
                        ZenbeVia.General.SaveUserActions("Sales Transaction saved voucher no - "+voucherno, "Save", FormCode, "");
                        if (chkPrintAfterSave.Checked) PrintVoucher(TransID, IsSettlementTransaction);

                        // Only POS bills whose eat type is "Take Away" or "Delivery" get the extra
                        // KOT save. Table bills skip straight to the reset at the end.
                        if (VOUCHERTYPE == IxdeNex.Transaction.Transaction.VOUCHER_TYPE.POS && (cbEatType.Text == "Take Away" || cbEatType.Text == "Delivery"))
                        {
                            DataSet ds = new DataSet();

                            // The order and token numbers stored with the saved bill are read from
                            // the first returned row back into the text boxes. The token is then
                            // passed to the take-away/delivery merge and to the order lookup
                            // below.
                            ds = new IxdeNex.Transaction.InventoryTransactionMaster().SelectVoucherDetailsUsingInvMasterID(TransID);
                            txtOrderNo.Text = ds.Tables[0].Rows[0]["ORDER_NO"].ToString();
                            txtTokenNo.Text = ds.Tables[0].Rows[0]["TOKEN_NO"].ToString();
                            try
                            {

                                // This is a second transaction, separate from the sale that is
                                // already committed. A KOT failure therefore rolls back only the
                                // KOT.
                                DB.BeginTrans("");
                                kotOpen = true;
                                origFRMTYPE = VOUCHERTYPE;
                                // Save runs a second time while VOUCHERTYPE is POS_KOT, and the
                                // original type is restored afterwards.
                                VOUCHERTYPE = IxdeNex.Transaction.Transaction.VOUCHER_TYPE.POS_KOT;                               
                                // An exception from the KOT save is swallowed here. genTransID
                                // stays 0, so the code takes the rollback branch, and the restore
                                // of VOUCHERTYPE below still runs.
                                try
                                {
                                    genTransID = Save();
                                }
                                catch(Exception exp)
                                {

                                }
                                
                                VOUCHERTYPE = origFRMTYPE;
                            }
                            catch (Exception ex)
                            {

                            }
                            if (genTransID > 0)//Update KOT Invoiced
                            {
                                try
                                {
                                    // The sale's TransID, not the KOT ID, is flagged with 1. The
                                    // KOT transaction is committed only if this update returns
                                    // true; otherwise it is rolled back.
                                    if (new IxdeNex.Transaction.InventoryTransactionMaster().UpdateKOTInvoiced(TransID, 1))
                                    {
                                        DB.CommitTrans();
                                        kotOpen = false;
                                        Int64 OrederId=0;
                                        // A non-empty _AddItems_TakeAway_Delivery makes the order
                                        // lookup merge this take-away or delivery order by eat
                                        // type and token number.
                                        if (_AddItems_TakeAway_Delivery != "")
                                        {
                                            frmOrderLookup frmlu = new frmOrderLookup();
                                           OrederId= frmlu.SaveMergeTakeawayDelivery(cbEatType.Text, txtTokenNo.Text, false);
                                        }
                                        if (chkPrintAfterSave.Checked)
                                        {
                                            if (ZenbeVia.General.ShowMessageBox("Do you want print KOT", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                                            {
                                                // Without added items the new KOT voucher is printed
                                                // directly. Otherwise the order lookup dialog opens
                                                // for the same eat type and token.
                                                if (_AddItems_TakeAway_Delivery == "")
                                                {
                                                    PrintTSIVoucher(genTransID);
                                                }
                                                else {
                                                    new frmOrderLookup(cbEatType.Text, txtTokenNo.Text).ShowDialog();
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        DB.RollbackTrans();
                                    }
                                }
                                catch(Exception ex)
                                {
                                    // kotOpen is cleared right after the commit, so an exception
                                    // after that point does not roll back. The error is shown, and
                                    // the method then continues to reset the form because the sale
                                    // itself is saved.
                                    if (kotOpen) DB.RollbackTrans();
                                    ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                }

                            }
                            else
                            {
                                // A zero genTransID means the KOT save failed or threw, so only
                                // the KOT transaction is discarded.
                                DB.RollbackTrans();
                            }
                        }
                        // The form is reset for the next bill. A form created for a pending bill
                        // stops its timer and closes itself; otherwise the tables view and the
                        // waiter list open if enabled.
                        HoldSummaryUntilNextBill = true;
                        ClearControls(true, true);
                        GridContentClear(ref dgvItems);
                        isEdit = false;
                        if (CreatedForPending)
                        {
                            timer1.Enabled = false;
                            this.Close();
                            this.Dispose();
                        }
                        else
                        {
                            if (chkShowTables.Checked)
                            {
                                btnTable_Click(null, null);
                            }
                            if (blnShowWaiterAfterSave)
                            {
                                new frmWaiterList(this).ShowDialog();
                            }
                        }

                    }
                    else
                    {
                        DB.RollbackTrans();
                        if (Msg != "")
                        {
                            ZenbeVia.General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                    }
                }
                else
                {
                    // Same commit-then-reset sequence as a new bill, but without KOT handling or
                    // grid clearing.
                    Int64 TransID = Save();
                    if (TransID > 0)
                    {
                        DB.CommitTrans();
                        transOpen = false;
                        saleSaved = true;
                        if (chkPrintAfterSave.Checked) PrintVoucher(TransID, true);

                        HoldSummaryUntilNextBill = true;
                        ClearControls(true, true);
                        isEdit = false;
                        if (chkShowTables.Checked)
                        {
                            btnTable_Click(null, null);
                        }
                        if (blnShowWaiterAfterSave)
                        {
                            new frmWaiterList(this).ShowDialog();
                        }
                    }
                    else
                    {
                        DB.RollbackTrans();
                    }
                }
            }
            catch (Exception ex)
            {
                // The open transaction is rolled back first. If the sale was already committed,
                // the form is reset as on success, so the saved bill is not shown again.
                if (transOpen) DB.RollbackTrans();
                if (saleSaved)
                {
                    HoldSummaryUntilNextBill = true;
                    ClearControls(true, true);
                    GridContentClear(ref dgvItems);
                    isEdit = false;
                }
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        /// <summary>
        /// Opens the ledger list restricted to customers and bound to cbParty. Afterwards, a
        /// positive General.LastCreatedPartyLedgerID is selected in cbParty, so a newly created
        /// party becomes the current one.
        /// </summary>
        private void btnPartySearch_Click(object sender, EventArgs e)
        {
            JalroNia.frmLedgerList frm = new JalroNia.frmLedgerList(ref cbParty) { PartyCategory = "Customer" };
            frm.ShowDialog();
            if (ZenbeVia.General.LastCreatedPartyLedgerID > 0)
            {
                this.Refresh();
                this.cbParty.SelectedValue = ZenbeVia.General.LastCreatedPartyLedgerID;
            }
        }
        private int Tender()
        {
            return 1;
        }
        #endregion
        #region Private methods
        /// <summary>
        /// Runs only when ValidateSplit passes. An error message appears only if the exception
        /// occurs while the transaction is open; exceptions after the commit, such as while
        /// reloading the billing view, are caught without any message.
        /// </summary>
        private void btnSaveSplitTables_Click(object sender, EventArgs e)
        {
            bool transOpen = false;
            try
            {
                if (ValidateSplit())
                {
                    DB.BeginTrans("");
                    transOpen = true;
                    Int64 TransID = Split();
                    if (TransID > 0)
                    {
                        DB.CommitTrans();
                        transOpen = false;
                        ZenbeVia.General.SaveUserActions("Split " + VOUCHERTYPE + " : " + FORMTYPE + " : " + txtBillNum.Text, "Split", FormCode, "");
                        ClearControls(true, true);
                        isEdit = false;
                        #region Load Billing-Item inventory
                        // After the commit the billing view is reloaded with the split items, and
                        // the split panel is hidden if it is showing.
                        btnBilling_Click(null, null);
                        LoadSplitingItemAndMasterDetailsForBilling();
                        if (frmSplit.Visible)
                        {
                            frmSplit.Hide();
                        }
                        #endregion
                    }
                    else
                    {
                        DB.RollbackTrans();
                    }
                }
            }
            catch (Exception ex)
            {
                if (transOpen)
                {
                    DB.RollbackTrans();
                    ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
        }
        /// <summary>
        /// Returns the master ID of the "to" bill, or -1 so the caller rolls back the deactivations
        /// and any partial bills.
        /// </summary>
        private Int64 Split()
        {
            Int64 RetVal = -1;
            bool actv = false;
            IxdeNex.Transaction.InventoryTransactionMaster objClass = new IxdeNex.Transaction.InventoryTransactionMaster();
            // Each source bill listed in dtMargeTableMasterIDs is deactivated by its MASTERID.
            // actv is false if any call fails, and no row means no split.
            for (int i = 0; i < dtMargeTableMasterIDs.Rows.Count; i++)//deactivate tables
            {
                actv = objClass.InActivateSplit_Merge(Convert.ToInt64(dtMargeTableMasterIDs.Rows[i]["MASTERID"]), 1);
                if (!actv)
                    break;
            }
            if (actv)
            {
                // The "from" bill is written before the "to" bill. If the "from" bill fails, the
                // "to" bill is never attempted.
                if (SaveSeatFrom() > 0)
                {
                    Int64 TransID = SaveSeatTo();
                    if (TransID > 0)
                        RetVal = TransID;
                }
            }
            return RetVal;
        }
        /// <summary>
        /// The header is saved with the "From" side total and the cbSplitingSeatFrom seat, then the
        /// details are saved. The master ID is returned only when both succeed; otherwise -1 is
        /// returned and the caller rolls back the header.
        /// </summary>
        private Int64 SaveSeatFrom()
        {
            Int64 RetVal = -1;
            double TotalAmt;
            TotalAmt = CalulateSplitTableGrantTotal("From");
            Int64 MasterId_From = SaveSplitInvTranMaster(ref cbSplitingSeatFrom, TotalAmt);
            if (MasterId_From > 0)
            {
                if (SaveSplitTableFromSeatTransDetails(MasterId_From) > 0)
                {
                    RetVal = MasterId_From;
                }
            }
            return RetVal;
        }
        /// <summary>
        /// Mirrors SaveSeatFrom for the "To" side, using cbSplitingSeatTo and the "To" total.
        /// </summary>
        private Int64 SaveSeatTo()
        {
            Int64 RetVal = -1;
            double TotalAmt;
            TotalAmt = CalulateSplitTableGrantTotal("To");
            Int64 MasterId_To = SaveSplitInvTranMaster(ref cbSplitingSeatTo, TotalAmt);
            if (MasterId_To > 0)
            {
                if (SaveSplitTableToSeatTransDetails(MasterId_To) > 0)
                {
                    RetVal = MasterId_To;
                }
            }
            return RetVal;
        }
        /// <summary>
        /// Writes one merged bill: the header carries the grid's grand total, and the details
        /// follow. The master ID is returned only when both saves succeed.
        /// </summary>
        private Int64 SaveMergeSeatTo()
        {
            Int64 RetVal = -1;
            double TotalAmt;
            TotalAmt = CalulateMergeTableGrantTotal();
            Int64 MasterId = SaveMergeInvTranMaster(TotalAmt);
            if (MasterId > 0)
            {
                if (SaveMergeInvTransDetails(MasterId) > 0)
                {
                    RetVal = MasterId;
                }
            }
            return RetVal;
        }
        /// <summary>
        /// Sums Qty × Price over the merge grid, stopping at the first row whose Tables cell is
        /// empty, because the grid is padded with blank rows. For example, rows of 2 × 50 and 3 ×
        /// 20 followed by a blank row give 160.
        /// </summary>
        private double CalulateMergeTableGrantTotal()
        {
            double Total = 0;
            double PR;
            for (int i = 0; i < dgvItemToMerge.Rows.Count; i++)
            {
                if (dgvItemToMerge.Rows[i].Cells["Tables"].FormattedValue.ToString() == "") break;
                PR = ZenbeVia.General.Val(dgvItemToMerge.Rows[i].Cells["Price"].FormattedValue.ToString());
                Total += ZenbeVia.General.Val(dgvItemToMerge.Rows[i].Cells["Qty"].FormattedValue.ToString()) * PR;
            }
            return Total;
        }
        /// <summary>
        /// Deactivates by the MERGEID column, where Split uses MASTERID. An empty
        /// dtMargeTableMasterIDs leaves actv false, so -1 is returned and nothing is written.
        /// </summary>
        private Int64 Merge()
        {
            Int64 RetVal = -1, ResTo;
            IxdeNex.Transaction.InventoryTransactionMaster objClass = new IxdeNex.Transaction.InventoryTransactionMaster();
            bool actv = false;

            for (int i = 0; i < dtMargeTableMasterIDs.Rows.Count; i++)
            {
                actv = objClass.InActivateSplit_Merge(Convert.ToInt64(dtMargeTableMasterIDs.Rows[i]["MERGEID"]), 1);
                if (!actv)
                    break;
            }
            if (actv)
            {
                ResTo = SaveMergeSeatTo();
                if (ResTo > 0)
                    RetVal = ResTo;
            }
            return RetVal;
        }
        /// <summary>
        /// A failed ValidateMerge shows a prompt to choose a new table or take away, and no
        /// transaction is opened. After the commit the merge view is reloaded through
        /// btnMerge_Click.
        /// </summary>
        private void btnSaveMerge_Click(object sender, EventArgs e)
        {
            bool transOpen = false;
            try
            {
                if (ValidateMerge())
                {
                    DB.BeginTrans("");
                    transOpen = true;
                    Int64 TransID = Merge();
                    if (TransID > 0)
                    {
                        DB.CommitTrans();
                        transOpen = false;
                        ZenbeVia.General.SaveUserActions("Merge " + VOUCHERTYPE + " : " + FORMTYPE + " : " + txtBillNum.Text, "Merge", FormCode, "");
                        ClearControls(true, true);
                        #region Load Billing
                        btnMerge_Click(null, null);
                        #endregion
                        isEdit = false;
                    }
                    else
                    {
                        DB.RollbackTrans();
                    }
                }
                else
                {
                    ZenbeVia.General.ShowMessageBox("Select New Table Or Take Away To Merge ", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
            catch (Exception ex)
            {
                if (transOpen)
                {
                    DB.RollbackTrans();
                    ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
        }
        private void btnShowItemToMerge_Click(object sender, EventArgs e)
        {

            DataSet ds = new DataSet();
            DataSet ds1 = new DataSet();

            // The same branch, merge table and two source seats are sent to both procedures, with
            // the target seat left empty.
            object[,] p = {{"@BRANCHID",ZenbeVia.General.BRANCHID},{"@MergeTable_ID",MergeTableID}
                                ,{"@Seat_From1",cbMSeatsFrom1.Text},{"@Seat_From2",cbMSeatsFrom2.Text} ,{"@Seat_To",""}  };
            ds1 = ZenbeVia.DB.ExecuteQuery_SP("sp_Get_Inventory_PosOrderDetails_MergeID", p);
            ds = ZenbeVia.DB.ExecuteQuery_SP("sp_Get_Inventory_PosOrderDetails_MId1", p);
            // dtMargeTableMasterIDs is replaced even when no items come back, so a later Merge
            // works on this result.
            dtMargeTableMasterIDs = ds1.Tables[0];

            // If there are no items, the grid keeps its current rows.
            if (ds.Tables[0].Rows.Count > 0)
            {
                // If the grid already holds rows for this MergeTableID, the grid is reset to 15
                // blank rows and nothing is added. Showing the same table a second time therefore
                // clears it instead of duplicating its rows.
                for (int j = 0; j < dgvItemToMerge.Rows.Count; j++)
                {
                    if (MergeTableID == Convert.ToInt64(dgvItemToMerge.Rows[j].Cells["MergeID"].Value))
                    {
                        dgvItemToMerge.Rows.Clear();
                        dgvItemToMerge.Refresh();
                        dgvItemToMerge.Rows.Add(15);
                        return;
                    }
                }
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // Each item goes into the grid's FirstFreeRow, and _sno is that row index plus
                    // one.
                    int row = dgvItemToMerge.FirstFreeRow;
                    dgvItemToMerge.Rows[row].Cells["_sno"].Value = (row + 1).ToString();
                    dgvItemToMerge.Rows[row].Cells["Tables"].Value = ds.Tables[0].Rows[i]["SalesTable"].ToString();
                    dgvItemToMerge.Rows[row].Cells["PDesc"].Value = ds.Tables[0].Rows[i]["PDESC"].ToString();
                    dgvItemToMerge.Rows[row].Cells["Qty"].Value = ds.Tables[0].Rows[i]["QTY"].ToString();
                    dgvItemToMerge.Rows[row].Cells["Unit"].Value = ds.Tables[0].Rows[i]["UNIT"].ToString();
                    dgvItemToMerge.Rows[row].Cells["Price"].Value = ds.Tables[0].Rows[i]["PRC"].ToString();
                    dgvItemToMerge.Rows[row].Cells["ProductID"].Value = ds.Tables[0].Rows[i]["PRODUCT_CODE"].ToString();
                    dgvItemToMerge.Rows[row].Cells["ConvRate"].Value = ds.Tables[0].Rows[i]["CONVRATE"].ToString();
                    // MergeID is stored on every row, and it is the value the duplicate check
                    // above compares against.
                    dgvItemToMerge.Rows[row].Cells["MergeID"].Value = ds.Tables[0].Rows[i]["MergeID"].ToString();
                }

            }
        }
        #endregion
    }
}
