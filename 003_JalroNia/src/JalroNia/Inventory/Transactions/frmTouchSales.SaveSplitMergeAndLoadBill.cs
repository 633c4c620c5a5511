/*
 * Saves touch-screen sales bills and carries out table split and merge operations, each inside one
 * database transaction opened with DB.BeginTrans and ended by a commit or a rollback. The save,
 * split and merge handlers follow one pattern: validate, begin the transaction, run a method that
 * returns a row ID, and commit only when that ID is positive, then log the action and reset the
 * form. Split and merge first inactivate every master row listed in dtMargeTableMasterIDs, then
 * write new master and detail rows. Each of those steps returns -1 on failure, so the handler
 * rolls back everything written so far. The load methods find an existing bill by voucher number,
 * by token number, or by table and seat, copy the first master row into the header controls and
 * then load its details.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using ZenbeVia;
using ValvoLio;
using System;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmTouchSales : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Validates the form, then runs Save inside one transaction and commits only on a positive
        /// ID. New bills and edits take separate branches. Only a new bill is logged, optionally
        /// printed and has dgvItems cleared. An edit just resets the controls and leaves edit mode.
        /// A zero or negative ID rolls back here without any message.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Tracks whether a transaction is still open, so the catch block rolls back only
            // before the commit. An exception thrown after the commit, for example while printing
            // or clearing, is reported, but the saved bill stays.
            bool isTransOpen = false;
            try
            {
                if (Validate())
                {
                    DB.BeginTrans("");
                    isTransOpen = true;
                    if (!isEdit)
                    {
                        // Save returns the new master row ID, and any value of 0 or below counts
                        // as failure.
                        Int64 ID = Save();
                        if (ID > 0)
                        {
                            DB.CommitTrans();
                            isTransOpen = false;
                            
                            // Logged only after the commit, so a rolled-back bill leaves no entry
                            // from this handler.
                            General.SaveUserActions("Insert  Action Performed in" + VOUCHERTYPE + " VouchNo :" + FORMTYPE + "  Bill No :" + txtBillNum.Text, General.BRANCHID.ToString(), this.FormCode, "");
                            // Printing takes the committed ID, so it prints the row just saved and
                            // runs only after CommitTrans.
                            if (chkPrintAfterSave.Checked)
                                PrintVoucher(ID);
                           
                            // Header and item lines are both reset so the next bill starts empty.
                            // Setting isEdit to false keeps the next save on the insert branch.
                            ClearControls(true);
                            GridContentClear(ref dgvItems);
                            isEdit = false;
                        }
                        else
                        {
                            DB.RollbackTrans();
                        }
                    }
                    else
                    {
                        // The edit branch calls the same Save. Unlike the insert branch, it writes
                        // no log entry, does not print and leaves dgvItems as it is.
                        Int64 ID = Save();
                        if (ID > 0)
                        {
                            DB.CommitTrans();
                            isTransOpen = false;
                            ClearControls(true);
                            isEdit = false;
                        }
                        else
                        {
                            DB.RollbackTrans();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (isTransOpen)
                    DB.RollbackTrans();
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        

        private void btnPartySearch_Click(object sender, EventArgs e)
        {

            // The ledger list receives cbParty by reference and narrows its list with AccType.
            // Once the modal dialog closes, focus goes back to cbParty.
            frmLedgerList frm = new frmLedgerList(ref this.cbParty);
            frm.AccType = "SUNDRY DEBTORS";
            frm.ShowDialog();
            cbParty.Focus();
        }

       

        

        /// <summary>
        /// Runs ValidateSplit, then Split, inside one transaction. On success it logs the action,
        /// resets the form, re-runs btnBilling_Click with null arguments, reloads the split items
        /// for billing and hides frmSplit if it is showing. These follow-up steps run after the
        /// commit, so an exception in them is shown but does not undo the split.
        /// </summary>
        private void btnSaveSplitTables_Click(object sender, EventArgs e)
        {
            bool isTransOpen = false;
            try
            {
                if (ValidateSplit())
                {
                    DB.BeginTrans("");
                    isTransOpen = true;
                    Int64 ID = Split();
                    if (ID > 0)
                    {
                        DB.CommitTrans();
                        isTransOpen = false;
                        General.SaveUserActions("Insert  Action Performed in" + VOUCHERTYPE + " VouchNo :" + FORMTYPE + "  Bill No :" + txtBillNum.Text, General.BRANCHID.ToString(), this.FormCode, "");

                        ClearControls(true);
                        isEdit = false;
                        btnBilling_Click(null, null);
                        LoadSplitingItemAndMasterDetailsForBilling();
                        if (frmSplit.Visible)
                        {
                            frmSplit.Hide();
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
                if (isTransOpen)
                    DB.RollbackTrans();
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Inactivates every master row in dtMargeTableMasterIDs, then writes the source seat's
        /// bill followed by the target seat's bill. Returns the target seat's master ID, or -1 if
        /// any step fails; partial writes stay uncommitted because the caller rolls back on -1.
        /// Example: three rows inactivate, SaveSeatFrom returns 41 and SaveSeatTo returns 42, so
        /// the result is 42. If the second row fails instead, the loop stops and nothing new is
        /// saved.
        /// </summary>
        private Int64 Split()
        {
            Int64 RowID = -1;
            bool IsSucess = false;
            {
                IxdeNex.Transaction.InventoryTransactionMaster vh = new IxdeNex.Transaction.InventoryTransactionMaster();
                for (int i = 0; i < dtMargeTableMasterIDs.Rows.Count; i++)
                {
                    // The same flag value 1 is passed for every row, here and in Merge.
                    IsSucess = vh.InActivateSplit_Merge(Convert.ToInt64(dtMargeTableMasterIDs.Rows[i]["InvTransMasterID"]), 1);
                    if (!IsSucess)
                        break;
                }
                // IsSucess is false if any row in the loop failed to inactivate. If the table
                // has no rows it stays false, and nothing new is saved.
                if (IsSucess)
                {
                    // The source seat is written before the target seat, and if it fails
                    // SaveSeatTo never runs.
                    if (SaveSeatFrom() > 0)
                    {
                        Int64 SeatToID = SaveSeatTo();
                        if (SeatToID > 0)
                            RowID = SeatToID;
                    }
                }



            }
            return RowID;
        }

        /// <summary>
        /// Saves the SeatFrom side in three steps: the total from
        /// CalulateSplitTableGrantTotal("SeatFrom"), a master row for the seat chosen in
        /// cbSplitingSeatFrom, then its detail rows. The master ID is returned only when the detail
        /// save also returns a positive value. A master saved without details gives -1, which
        /// leaves that master row to the caller's rollback.
        /// </summary>
        private Int64 SaveSeatFrom()
        {
            Int64 RowID = -1;
            double AmtToSend = 0;
            AmtToSend = CalulateSplitTableGrantTotal("SeatFrom");
            // cbSplitingSeatFrom is passed by ref, so SaveSplitInvTranMaster works on the combo
            // box itself together with the computed total.
            Int64 SeatFromID = SaveSplitInvTranMaster(ref cbSplitingSeatFrom, AmtToSend);
            if (SeatFromID > 0)
            {
                if (SaveSplitTableFromSeatTransDetails(SeatFromID) > 0)
                {
                    RowID = SeatFromID;
                }
            }
            else
            { }
            return RowID;
        }

        /// <summary>
        /// Mirror of SaveSeatFrom for the target seat. The total and the seat come from the SeatTo
        /// side, and the details are written by SaveSplitTableToSeatTransDetails. Returns the new
        /// master ID, or -1 if either write fails.
        /// </summary>
        private Int64 SaveSeatTo()
        {
            Int64 RowID = -1;
            double AmtToSend = 0;
            AmtToSend = CalulateSplitTableGrantTotal("SeatTo");
            Int64 SeatToID = SaveSplitInvTranMaster(ref cbSplitingSeatTo, AmtToSend);
            if (SeatToID > 0)
            {
                if (SaveSplitTableToSeatTransDetails(SeatToID) > 0)
                {
                    RowID = SeatToID;
                }
            }
            else
            { }
            return RowID;
        }

        /// <summary>
        /// Writes the merged bill: one master row from SaveMergeInvTranMaster, then its details.
        /// Like the split savers, it returns the master ID only when both writes report success,
        /// and -1 otherwise.
        /// </summary>
        private Int64 SaveMergeSeatTo()
        {
            Int64 RowID = -1;
            Int64 SeatToID = SaveMergeInvTranMaster();
            if (SeatToID > 0)
            {
                if (SaveMergeInvTransDetails(SeatToID) > 0)
                {
                    RowID = SeatToID;
                }
            }
            else
            { }
            return RowID;
        }

        /// <summary>
        /// Uses the same inactivate-then-write sequence as Split, but writes a single merged bill.
        /// An empty dtMargeTableMasterIDs leaves IsSucess false, so nothing is written and the
        /// result is -1. Example: rows for masters 10 and 11 both inactivate, SaveMergeSeatTo
        /// returns 55, and 55 goes back to btnSaveMerge_Click to be committed.
        /// </summary>
        private Int64 Merge()
        {
            Int64 RowID = -1;
            bool IsSucess = false;
            {
                IxdeNex.Transaction.InventoryTransactionMaster vh = new IxdeNex.Transaction.InventoryTransactionMaster();
                for (int i = 0; i < dtMargeTableMasterIDs.Rows.Count; i++)
                {
                    IsSucess = vh.InActivateSplit_Merge(Convert.ToInt64(dtMargeTableMasterIDs.Rows[i]["InvTransMasterID"]), 1);
                    if (!IsSucess)
                        break;
                }
                if (IsSucess)
                {
                    Int64 SeatToID = SaveMergeSeatTo();
                    if (SeatToID > 0)
                        RowID = SeatToID;
                }
            }
            return RowID;
        }

        /// <summary>
        /// Runs ValidateMerge, then Merge, inside one transaction. On success it logs the action,
        /// clears the form, re-runs btnMerge_Click with null arguments and leaves edit mode. A
        /// failed validation shows a hint instead of opening a transaction.
        /// </summary>
        private void btnSaveMerge_Click(object sender, EventArgs e)
        {
            bool isTransOpen = false;
            try
            {
                if (ValidateMerge())
                {
                    DB.BeginTrans("");
                    isTransOpen = true;
                    Int64 ID = Merge();
                    if (ID > 0)
                    {
                        DB.CommitTrans();
                        isTransOpen = false;
                        General.SaveUserActions("Insert  Action Performed in" + VOUCHERTYPE + " VouchNo :" + FORMTYPE + "  Bill No :" + txtBillNum.Text, General.BRANCHID.ToString(), this.FormCode, "");

                        ClearControls(true);
                        btnMerge_Click(null, null);
                        isEdit = false;
                    }
                    else
                    {
                        DB.RollbackTrans();
                    }
                }
                else
                {
                    // Shown only when ValidateMerge returns false. A merge that returns no ID
                    // rolls back without any message.
                    General.ShowMessageBox("Please Select Items & Set Selected Quantities to Equal not Greater.", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
            catch (Exception ex)
            {
                if (isTransOpen)
                    DB.RollbackTrans();
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Loads the items for the chosen table and seat range into dgvItemToMerge. Both stored
        /// procedures receive the same parameter array. The first result becomes
        /// dtMargeTableMasterIDs, the list Merge later inactivates, and the second supplies the
        /// item lines.
        /// </summary>
        private void btnShowItemToMerge_Click(object sender, EventArgs e)
        {
            DataSet ds = new DataSet();
            DataSet dsVouchIDS = new DataSet();
            object[,] arrPara1 = new object[,]{
                        {"intBranchID", General.BRANCHID},
                        {"inyt_TableID", MergeTableID},
                        {"chvr_SeatNumberFrom", cbMSeatsFrom1.Text},
                        {"chvr_SeatNumberTo", cbMSeatsFrom2.Text},
                        {"FormType", ""}
                    };
            dsVouchIDS = DB.ExecuteQuery_SP("ERP_Get_InvTransMasterID_OfAllTablesToMergeByBranchIDFromToTableNoSeatNo", arrPara1);
            ds = DB.ExecuteQuery_SP("ERP_Get_MasterDetailsToMergeByBranchIDFromToTableNoSeatNo", arrPara1);
            // dtMargeTableMasterIDs is replaced on every call, even when no item lines come back.
            dtMargeTableMasterIDs = dsVouchIDS.Tables[0];
            // When the details query returns no rows, the grid is left unchanged.
            if (ds.Tables[0].Rows.Count > 0)
            {
                // If any row's dgvcTokenNumberM cell already equals MergeTableID, the grid is
                // reset to 15 empty rows and the method returns without adding the new lines.
                for (int i = 0; i < dgvItemToMerge.Rows.Count; i++)
                {
                    if (MergeTableID == Convert.ToInt64(dgvItemToMerge.Rows[i].Cells["dgvcTokenNumberM"].Value))
                    {
                        dgvItemToMerge.Rows.Clear();
                        dgvItemToMerge.Refresh();
                        dgvItemToMerge.Rows.Add(15);
                        return;
                    }
                }
                // Each result row fills the grid row that FirstFreeRow reports, with values
                // written by column position 0 to 9. Cell 0 gets a 1-based serial from that index:
                // r = 0 shows "1" and r = 4 shows "5".
                for (int X = 0; X < ds.Tables[0].Rows.Count; X++)
                {
                    int r = dgvItemToMerge.FirstFreeRow;
                    dgvItemToMerge.Rows[r].Cells[0].Value = (r + 1).ToString();
                    dgvItemToMerge.Rows[r].Cells[1].Value = ds.Tables[0].Rows[X]["chvr_VoucherNumber"].ToString();
                    dgvItemToMerge.Rows[r].Cells[2].Value = ds.Tables[0].Rows[X]["Item"].ToString();
                    dgvItemToMerge.Rows[r].Cells[3].Value = ds.Tables[0].Rows[X]["inym_ItemMastID"].ToString();
                    dgvItemToMerge.Rows[r].Cells[4].Value = ds.Tables[0].Rows[X]["Qty"].ToString();
                    dgvItemToMerge.Rows[r].Cells[5].Value = ds.Tables[0].Rows[X]["Alt1"].ToString();
                    dgvItemToMerge.Rows[r].Cells[6].Value = ds.Tables[0].Rows[X]["Alt2"].ToString();
                    dgvItemToMerge.Rows[r].Cells[7].Value = ds.Tables[0].Rows[X]["Alt3"].ToString();
                    dgvItemToMerge.Rows[r].Cells[8].Value = ds.Tables[0].Rows[X]["Alt4"].ToString();
                    dgvItemToMerge.Rows[r].Cells[9].Value = ds.Tables[0].Rows[X]["chvr_TokenNumber"].ToString();
                }
            }
        }

        

        /// <summary>
        /// Finds a bill by voucher number and shows it read-only. The form fields, dgvItems and
        /// InvTransMasterID are reset first, so a failed lookup leaves an empty form. Returns true
        /// only when a first master row exists with a positive InvTransMasterID. In that case Save
        /// is disabled, Edit, Delete and Print are enabled, the grid and totals panel are locked
        /// and the details are loaded. Any exception inside the try returns false, possibly after
        /// some fields were already filled.
        /// </summary>
        private bool LoadInvTransMaster(string VType, string voucherNumber)
        {
            ClearControls(false);
            GridContentClear(ref dgvItems);
            InvTransMasterID = 0;
            DataSet ds = new DataSet();
            IxdeNex.Transaction.InventoryTransactionMaster vh = new IxdeNex.Transaction.InventoryTransactionMaster();
            vh.VoucherNumber = voucherNumber;
            vh.VoucherPrefix = "";
            vh.VoucherType = VType;
            vh.VoucherForm = FORMTYPE;
            // The user action is logged before the lookup, so it is written whether or not the
            // bill is found.
            General.SaveUserActions("Select  Action Performed in" + VOUCHERTYPE + " VouchNo :" + FORMTYPE + "  Bill No :" + txtBillNum.Text, General.BRANCHID.ToString(), FORMTYPE, "");
            ds = vh.LoadInvTransactionMasterByVouchNo(false);

            try
            {
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // Only the first row of the first table is read. The ID is parsed from
                        // text, so a non-numeric value throws and ends in the false return.
                        InvTransMasterID = Int64.Parse(ds.Tables[0].Rows[0]["InvTransMasterID"].ToString());
                        cbwaiter.SelectedValue = ds.Tables[0].Rows[0]["WaiterID"].ToString();
                        cbPriceCategory.SelectedValue = ds.Tables[0].Rows[0]["PriceCatID"].ToString();
                        cbParty.SelectedValue = ds.Tables[0].Rows[0]["AccountsID"].ToString();
                        dtpDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["BillDateTime"].ToString());
                        txtPlaceTbBill.Text = ds.Tables[0].Rows[0]["PlaceOrTabletName"].ToString();
                        txtMobileNo.Text = ds.Tables[0].Rows[0]["MobileNumber"].ToString();
                        txtTableNoTbBill.ControlValue = ds.Tables[0].Rows[0]["TableID"].ToString();
                        txtTableNoTbBill.Text = ds.Tables[0].Rows[0]["TableNumber"].ToString();
                        txtTokenNo.Text = ds.Tables[0].Rows[0]["TokenNumber"].ToString();
                        txtSeatNo.Text = ds.Tables[0].Rows[0]["SeatNumber"].ToString();
                        // Amounts pass through General.Val and are shown with
                        // General.GetNumericFormat, the same formatting used by all three loaders.
                        txtCashRcvd.Text = General.Val(ds.Tables[0].Rows[0]["AmtRecvd"]).ToString(General.GetNumericFormat());
                        txtBillDisc.Text = General.Val(ds.Tables[0].Rows[0]["Discount"]).ToString(General.GetNumericFormat());
                        txtAdAmt1TbBill.Text = General.Val(ds.Tables[0].Rows[0]["OtherCharges"]).ToString(General.GetNumericFormat());
                        if (InvTransMasterID > 0)
                        {
                            btnSave.Enabled = false;
                            btnEdit.Enabled = true;
                            btnDelete.Enabled = true;
                            btnPrint.Enabled = true;
                            DisableControls();
                            loadInvTransactionDetails("");
                            return true;
                        }
                    }
                    
                }
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
            
        }

        /// <summary>
        /// Loads a bill by token number. Unlike LoadInvTransMaster, it leaves InvTransMasterID at 0
        /// and does not change the button states. The whole first result table is kept in
        /// dtMasterIDsToInactive, while only its first row fills the header. Returns true when the
        /// loaded TokenNumber is non-empty, after loading details by the token that was passed in.
        /// </summary>
        private bool LoadInvTransMasterByTokenNumber(string VType, string TokenNumber)
        {
            ClearControls(false);
            GridContentClear(ref dgvItems);
            InvTransMasterID = 0;
            DataSet ds = new DataSet();
            IxdeNex.Transaction.InventoryTransactionMaster vh = new IxdeNex.Transaction.InventoryTransactionMaster();
            vh.TokenNumber = TokenNumber;
            vh.VoucherPrefix = "";
            vh.VoucherType = VType;
            vh.VoucherForm = FORMTYPE;
            General.SaveUserActions("Select Action Performed in" + VType + " VouchNo :" + FORMTYPE + "  Token No :" + TokenNumber, General.BRANCHID.ToString(), FORMTYPE, "");
            ds = vh.LoadInvTransactionMasterByTokenNumber();
            // Set before the try, so dtMasterIDsToInactive is replaced on every call, even one
            // that then returns false.
            dtMasterIDsToInactive = ds.Tables[0];
            try
            {
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        cbwaiter.SelectedValue = ds.Tables[0].Rows[0]["WaiterID"].ToString();
                        cbPriceCategory.SelectedValue = ds.Tables[0].Rows[0]["PriceCatID"].ToString();
                        cbParty.SelectedValue = ds.Tables[0].Rows[0]["AccountsID"].ToString();
                        dtpDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["BillDateTime"].ToString());
                        txtPlaceTbBill.Text = ds.Tables[0].Rows[0]["PlaceOrTabletName"].ToString();
                        txtMobileNo.Text = ds.Tables[0].Rows[0]["MobileNumber"].ToString();
                        txtTableNoTbBill.ControlValue = ds.Tables[0].Rows[0]["TableID"].ToString();
                        txtTableNoTbBill.Text = ds.Tables[0].Rows[0]["TableNumber"].ToString();
                        txtTokenNo.Text = ds.Tables[0].Rows[0]["TokenNumber"].ToString();
                        txtSeatNo.Text = ds.Tables[0].Rows[0]["SeatNumber"].ToString();
                        txtCashRcvd.Text = General.Val(ds.Tables[0].Rows[0]["AmtRecvd"]).ToString(General.GetNumericFormat());
                        txtBillDisc.Text = General.Val(ds.Tables[0].Rows[0]["Discount"]).ToString(General.GetNumericFormat());
                        txtAdAmt1TbBill.Text = General.Val(ds.Tables[0].Rows[0]["OtherCharges"]).ToString(General.GetNumericFormat());
                        // The check reads the text just loaded, so a row with an empty TokenNumber
                        // returns false even though the header was filled.
                        if (txtTokenNo.Text != "")
                        {
                            loadInvTransactionDetailsByTokenNumber(TokenNumber);
                            return true;
                        }
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }         
            
        }


        /// <summary>
        /// Loads a bill by table and seat, always with voucher type "TOKEN". Like the token loader,
        /// it resets the form first and keeps the full result table in dtMasterIDsToInactive.
        /// </summary>
        private bool LoadInvTransMasterByTableNumberAndSeatNumber(string TableNumber,string SeatNumber)
        {
            ClearControls(false);
            GridContentClear(ref dgvItems);
            InvTransMasterID = 0;
            DataSet ds = new DataSet();
            IxdeNex.Transaction.InventoryTransactionMaster vh = new IxdeNex.Transaction.InventoryTransactionMaster();
            vh.TableNumber = TableNumber;
            vh.SeatNumber = SeatNumber;
            vh.VoucherPrefix = "";
            vh.VoucherType = "TOKEN";
            vh.VoucherForm = FORMTYPE;
            General.SaveUserActions("Select Action Performed in" + FORMTYPE + " TableNumber :" + TableNumber, General.BRANCHID.ToString(), FORMTYPE, "");
            ds = vh.LoadInvTransactionMasterByTableAndSeat();
            dtMasterIDsToInactive = ds.Tables[0];
            try
            {
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        cbwaiter.SelectedValue = ds.Tables[0].Rows[0]["WaiterID"].ToString();
                        cbPriceCategory.SelectedValue = ds.Tables[0].Rows[0]["PriceCatID"].ToString();
                        cbParty.SelectedValue = ds.Tables[0].Rows[0]["AccountsID"].ToString();
                        dtpDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["BillDateTime"].ToString());
                        txtPlaceTbBill.Text = ds.Tables[0].Rows[0]["PlaceOrTabletName"].ToString();
                        txtMobileNo.Text = ds.Tables[0].Rows[0]["MobileNumber"].ToString();
                        txtTableNoTbBill.ControlValue = ds.Tables[0].Rows[0]["TableID"].ToString();
                        txtTableNoTbBill.Text = ds.Tables[0].Rows[0]["TableNumber"].ToString();
                        txtTokenNo.Text = ds.Tables[0].Rows[0]["TokenNumber"].ToString();
                        txtSeatNo.Text = ds.Tables[0].Rows[0]["SeatNumber"].ToString();
                        txtCashRcvd.Text = General.Val(ds.Tables[0].Rows[0]["AmtRecvd"]).ToString(General.GetNumericFormat());
                        txtBillDisc.Text = General.Val(ds.Tables[0].Rows[0]["Discount"]).ToString(General.GetNumericFormat());
                        txtAdAmt1TbBill.Text = General.Val(ds.Tables[0].Rows[0]["OtherCharges"]).ToString(General.GetNumericFormat());
                        // Tests the TableNumber argument rather than the loaded value, so an empty
                        // argument returns false even when a row was found and copied into the
                        // header.
                        if (TableNumber != "")
                        {
                            loadInvTransactionDetailsByTableNumberAndSeatNumber(TableNumber,SeatNumber);
                            return true;
                        }
                    }                    
                }
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        

        

        #region Functions
        /// <summary>
        /// Unlocks the item grid and totals panel. DisableControls does the reverse, and
        /// LoadInvTransMaster calls it so a loaded bill cannot be changed until these are enabled
        /// again.
        /// </summary>
        private void EnableControls()
        {
            dgvItems.Enabled = true;
            pnlTotal.Enabled = true;
        }

        private void DisableControls()
        {
            dgvItems.Enabled = false;
            pnlTotal.Enabled = false;
        }
        #endregion
    }
}
