/*
 * Works out amounts for the current row of the inventory grid, the form's footer totals, row
 * deletion and the loading of a saved transaction master into the form. CalculateRowAmount fills
 * the derived cells of the current row and then, under a condition, refreshes the grid summary and
 * calls CalculateTotal. CalculateTotal reads that summary together with the footer text boxes.
 * DeleteRow follows the same order: it changes the grid, refreshes the summary and recomputes the
 * totals. LoadInvTransMaster clears the form, gets one master row, fills the controls and form
 * fields such as InvTransMasterID, OldLedgerID and BTOTransMasterID, and then loads the detail
 * lines. Most steps catch every exception and do nothing with it.
 */
using DevExpress.XtraPrinting;
using ZenbeVia;
using ValvoLio;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmBranchTransfer : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Recomputes the current grid row from its cells. Which value is derived from which
        /// depends on the column of the current cell (TaxAmount, CREDIT or another column). Any
        /// exception, such as a null current row, ends the method silently and leaves the cells
        /// already written as they are.
        /// </summary>
        private void CalculateRowAmount()
        {
            try
            {
                // A row without an ItemCode is treated as empty and left untouched, so blank
                // trailing rows get no zero values.
                if (dgvInventory.CurrentRow.Cells["ItemCode"].Value == null ||
                   dgvInventory.CurrentRow.Cells["ItemCode"].Value == "")   //if its a new row
                {
                    return;
                }

                double SumAmount, Sum, Quantity, Price = 0, Value, Amount, Rate, TaxAmount;
                double DiscPercent, DiscountAmount;

                // Values are read by column name, so the variables do not match their cells:
                // DiscountAmount comes from CREDIT, DiscPercent from TaxPercent and SumAmount from
                // Amount. Every later step relies on this pairing.
                DiscountAmount = General.Val(dgvInventory.CurrentRow.Cells["CREDIT"].FormattedValue.ToString());
                DiscPercent = General.Val(dgvInventory.CurrentRow.Cells["TaxPercent"].FormattedValue.ToString());
                SumAmount = General.Val(dgvInventory.CurrentRow.Cells["Amount"].FormattedValue.ToString());
                Quantity = General.Val(dgvInventory.CurrentRow.Cells["Quantity"].FormattedValue.ToString());
                Rate = General.Val(dgvInventory.CurrentRow.Cells["Price"].FormattedValue.ToString());
                TaxAmount = General.Val(dgvInventory.CurrentRow.Cells["TaxAmount"].FormattedValue.ToString());

                // When the user is editing TaxAmount, Price is derived as TaxAmount / (1 +
                // Quantity/100). For example, TaxAmount 110 with Quantity 10 gives 110 / 1.1 =
                // 100, and that value is written back to the Price cell.
                if ((TaxAmount > 0) && (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "TaxAmount"))
                {
                    Price = Math.Round(TaxAmount / (Quantity / 100 + 1), 3);
                    dgvInventory.CurrentRow.Cells["Price"].Value = Price.ToString();
                }

                // In any other case Price is still 0 here, so it falls back to the Rate cell.
                if (Price == 0)
                {
                    Price = General.Val(dgvInventory.CurrentRow.Cells["Rate"].FormattedValue.ToString());
                }

                // For example, SumAmount 4 and Price 25 give Amount 100.
                Amount = General.Round(SumAmount * Price, 5);
                // Outside the CREDIT column a positive percentage drives the amount. At 5 percent
                // of 100, DiscountAmount becomes 5, replacing whatever the CREDIT cell held.
                if ((DiscPercent > 0) &&
                    (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name != "CREDIT"))
                {
                    if ((DiscPercent * Amount / 100) != DiscountAmount)
                        General.Round(DiscountAmount = (DiscPercent * Amount / 100), 5);
                }

                // When CREDIT itself is edited, the percentage is derived the other way: 5 * 100 /
                // 100 = 5.
                if ((Price > 0) && (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "CREDIT"))
                    DiscPercent = General.Round(((DiscountAmount * 100) / Amount), 5);

                // Continuing the example, Value is 100 - 5 = 95. Amount-GRID gets this net figure,
                // while the Value cell below gets the gross Amount.
                Value = Amount - DiscountAmount;
                dgvInventory.CurrentRow.Cells["Amount-GRID"].Value = General.GetFormattedValue(Value);
                dgvInventory.CurrentRow.Cells["TaxPercent"].Value = General.GetFormattedValue(DiscPercent);
                dgvInventory.CurrentRow.Cells["CREDIT"].Value = General.GetFormattedValue(DiscountAmount);

                // Quantity is used as a percentage on the net value: 95 * 10 / 100 = 9.5 goes to
                // Discount-GRID, and Total becomes 95 + 9.5 = 104.5.
                Sum = General.Round(Value * Quantity / 100, 4);
                dgvInventory.CurrentRow.Cells["Discount-GRID"].Value = General.GetFormattedValue(Sum);
                double TotalAmount = General.Round(Value + Sum);
                dgvInventory.CurrentRow.Cells["Value"].Value = General.GetFormattedValue(Amount);
                dgvInventory.CurrentRow.Cells["Total"].Value = TotalAmount.ToString(ZenbeVia.General.GetNumericFormat());
                // ReportsTo holds Total divided by SumAmount, here 104.5 / 4 = 26.125. The guard
                // writes "0.00" instead of dividing by zero.
                if (SumAmount != 0)
                {
                    dgvInventory.CurrentRow.Cells["ReportsTo"].Value = (TotalAmount / SumAmount).ToString(ZenbeVia.General.GetNumericFormat());
                }
                else
                {
                    dgvInventory.CurrentRow.Cells["ReportsTo"].Value = "0.00";
                }

                // Totals are refreshed only when auto calculation is on or the row index is below
                // 15. ShowAutoSummary is switched on just long enough to compute the summary that
                // CalculateTotal reads.
                if ((chkAutoCalculation.Checked == true) || dgvInventory.CurrentCell.RowIndex < 15)
                {
                    dgvInventory.ShowAutoSummary = true;
                    dgvInventory.CalculateAutoSummary();
                    dgvInventory.ShowAutoSummary = false;

                    // Calculate Grand Total

                    CalculateTotal();
                }
            }
            catch (System.Exception)
            {

            }
        }

        /// <summary>
        /// Builds the footer from the grid summary of the Total and Discount-GRID columns and the
        /// three adjustment boxes. An unreadable value or a missing summary ends the method
        /// silently.
        /// </summary>
        private void CalculateTotal()
        {
            try
            {
                double TotalAmount = General.Val(dgvInventory.GetSummaryValue("Total"));
                // Despite its name, this holds the summed Discount-GRID column, which is shown in
                // lblTotTax.
                double DiscPercent = General.Val(dgvInventory.GetSummaryValue("Discount-GRID"));
                double SRAmount = General.Val(txtSRAmount.Text);
                double GrandTotal;
                double CashPayment = General.Val(txtBillDiscount.Text);
                double AdditionalCost = General.Val(txtAdditionalAmount.Text);

                lblTotTax.Text = DiscPercent.ToString(ZenbeVia.General.GetNumericFormat());
                txtNetAmount.Text = TotalAmount.ToString(ZenbeVia.General.GetNumericFormat());

                // For example, a summary total of 1004.5, an additional amount of 10, a bill
                // discount of 5 and an SR amount of 0 give 1009.5 before rounding.
                GrandTotal = TotalAmount + AdditionalCost - CashPayment - SRAmount;
                double Total = ZenbeVia.General.RoundAmount(GrandTotal);
                lblGrandTotal.Text = Total.ToString(ZenbeVia.General.GetNumericFormat());
                // txtRoundAmt shows how far RoundAmount moved the grand total, as the rounded
                // total minus the raw one, so it can be negative.
                txtRoundAmt.Text = (Total - GrandTotal).ToString(ZenbeVia.General.GetNumericFormat());

            }
            catch (System.Exception)
            {

            }
        }

        /// <summary>
        /// The handlers here have no body, so these events change nothing on the form.
        /// </summary>
        private void cbMasterAccount_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void ShowBalance()
        {
        }

        private void cbLedger_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void txtAmount_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Routes clicks on content cells by column name to deletion or to the serial form.
        /// </summary>
        private void dgvInventory_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column index -1 is the row header, so header clicks are ignored.
            if (e.ColumnIndex > -1)
            {
                // delete Row
                if (dgvInventory.Columns[e.ColumnIndex].Name == "Delete")
                {
                    DeleteRow(e.RowIndex);
                }

                if (dgvInventory.Columns[e.ColumnIndex].Name == "ItemSerial")
                {
                    ShowProductSerialForm();
                }
            }
        }

        /// <summary>
        /// Removes a grid row and keeps the grid's row count by adding one empty row at the end. It
        /// then renumbers the headers, moves the focus and refreshes the totals. Any exception,
        /// such as an invalid index, is swallowed.
        /// </summary>
        private void DeleteRow(int Row)
        {
            try
            {
                dgvInventory.Rows.RemoveAt(Row);
                dgvInventory.Rows.Add(1);
                // Renumbers the row headers from the removed position down to the first row
                // without an ItemCode. For example, after deleting index 1, the row that moves up
                // into index 1 is labeled "2".
                for (int i = Row; i < dgvInventory.Rows.Count; i++)
                {
                    if (dgvInventory.Rows[i].Cells["ItemCode"].FormattedValue.ToString() == "")
                    {
                        break;
                    }
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                }
                // Focus goes to the first writable column of the row now at the deleted position,
                // so entry continues in the same place.
                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, Row];
                // In this path CalculateTotal runs while the summary is still shown and is
                // switched off only afterwards.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
                dgvInventory.ShowAutoSummary = false;
            }
            catch (System.Exception)
            {

            }
        }

        private void dgvInventory_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void txtVrPrefix_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Leaving the prefix box requests the next voucher number for the new prefix through
        /// GetNextVrNo.
        /// </summary>
        private void txtVrPrefix_Leave(object sender, EventArgs e)
        {
            GetNextVrNo();
        }

        private void updVrNo_ValueChanged(object sender, EventArgs e)
        {
        }
        #region Private Methods

        /// <summary>
        /// Loads a master record into the form. By default it is looked up by voucher number;
        /// dsBTOEdit supplies the dataset directly; IsPDTTrans reloads it by PDTInvTransMasterID.
        /// Returns true only when a row with a positive InvoiceMasterID is loaded without an
        /// exception.
        /// </summary>
        private bool LoadInvTransMaster(DataSet dsBTOEdit = null, bool IsPDTTrans = false)
        {
            // PDTInvTransMasterID is saved before ClearControls and restored after it, so the
            // value present on entry survives the clear and can be used by the IsPDTTrans lookup.
            long LastPDTInvTransMasterID = PDTInvTransMasterID;
            this.ClearControls(false);
            PDTInvTransMasterID = LastPDTInvTransMasterID;
            dgvInventory.ClearGridView();
            InvTransMasterID = 0;
            DataSet dsMaster = new DataSet();
            IxdeNex.Transaction.InventoryTransactionMaster objInvMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
            objInvMaster.VoucherNumber = txtVrNumber.Text;
            objInvMaster.VoucherPrefix = txtVrPrefix.Text;
            objInvMaster.VoucherType = VOUCHERTYPE;
            objInvMaster.VoucherForm = FORMTYPE;

            General.SaveUserActions("Inventory Transactions : LoadInvTransMaster - " + VOUCHERTYPE + ":" + FORMTYPE + "NUM-" + txtVrPrefix.Text + txtVrNumber.Text, "LOAD", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
            // The voucher-number load runs only without a supplied dataset, and the second log
            // entry records the edit path with FORMTYPE.
            if (dsBTOEdit == null)
            {
                dsMaster = objInvMaster.LoadInvTransactionMasterByVouchNo(false);
            }
            else
            {
                General.SaveUserActions("Inventory Transactions : LoadInvTransMaster - " + VOUCHERTYPE + ":" + FORMTYPE + "NUM-" + txtVrPrefix.Text + txtVrNumber.Text, "LOAD", FORMTYPE, "");
                dsMaster = dsBTOEdit;
            }

            // This runs after the earlier branch, so with IsPDTTrans the dataset loaded or passed
            // above is replaced.
            if (IsPDTTrans)
            {
                dsMaster = objInvMaster.LoadInvTransactionMasterByMasterID(PDTInvTransMasterID);
            }



            try
            {
                // Only the first row of the first table is read; an empty result falls through to
                // return false.
                if (dsMaster.Tables.Count > 0 && dsMaster.Tables[0].Rows.Count > 0)
                {
                    InvTransMasterID = long.Parse(dsMaster.Tables[0].Rows[0]["InvoiceMasterID"].ToString());
                    BTIBranchID = int.Parse(dsMaster.Tables[0].Rows[0]["BOBranchID"].ToString());
                    cbBranch.SelectedValue = Convert.ToInt64(dsMaster.Tables[0].Rows[0]["FromBranchID"].ToString());
                    // A failure while refreshing or selecting the destination warehouse is
                    // contained here, so the rest of the record still loads.
                    try
                    {
                        cbToBrWarehouse.RefreshWarehouse(BTIBranchID);
                        cbToBrWarehouse.SelectedValue = dsMaster.Tables[0].Rows[0]["ToBrWarehouseID"].ToString();
                    }
                    catch (Exception e)
                    {

                    }
                    // The loaded master ID is also kept in BTOTransMasterID.
                    BTOTransMasterID = InvTransMasterID;
                    cbSalesMan.SelectedValue = dsMaster.Tables[0].Rows[0]["AgentID"].ToString();
                    cbPriceCategory.SelectedValue = dsMaster.Tables[0].Rows[0]["PriceCategoryID"].ToString();
                    OldLedgerID = Convert.ToInt64(dsMaster.Tables[0].Rows[0]["LedgerID"].ToString());
                    dtpTransDate.Value = Convert.ToDateTime(dsMaster.Tables[0].Rows[0]["InvoiceDate"].ToString());
                    txtPartyName.Text = dsMaster.Tables[0].Rows[0]["LedgerName"].ToString();
                    txtAddress.Text = dsMaster.Tables[0].Rows[0]["Address"].ToString();
                    txtRefNo.Text = dsMaster.Tables[0].Rows[0]["ReferenceNo"].ToString();
                    txtVrNumber.Text = dsMaster.Tables[0].Rows[0]["InvoiceNumber"].ToString();
                    AllowStockUpdate = Convert.ToBoolean(dsMaster.Tables[0].Rows[0]["UpdateStock"].ToString());
                    // PrevTransDate keeps the loaded transaction date, taken after the date picker
                    // has been set.
                    PrevTransDate = dtpTransDate.Value.Date;
                    dtpRefDate.Value = Convert.ToDateTime(dsMaster.Tables[0].Rows[0]["ReferenceDate"].ToString());
                    txtRemarks.Text = dsMaster.Tables[0].Rows[0]["Remarks"].ToString();
                    txtCashRcvd.Text = ZenbeVia.General.Val(dsMaster.Tables[0].Rows[0]["CashReceived"]).ToString(ZenbeVia.General.GetNumericFormat());
                    txtBillDiscount.Text = ZenbeVia.General.Val(dsMaster.Tables[0].Rows[0]["BillDiscount"]).ToString(ZenbeVia.General.GetNumericFormat());
                    txtAdditionalAmount.Text = ZenbeVia.General.Val(dsMaster.Tables[0].Rows[0]["AdditionalAmt"]).ToString(ZenbeVia.General.GetNumericFormat());
                    txtSRAmount.Text = ZenbeVia.General.Val(dsMaster.Tables[0].Rows[0]["SRAmount"]).ToString(ZenbeVia.General.GetNumericFormat());

                    chkIsLocked.Checked = Convert.ToBoolean(dsMaster.Tables[0].Rows[0]["IsLocked"].ToString());
                    dtpDespatch.Value = Convert.ToDateTime(dsMaster.Tables[0].Rows[0]["DispatchDate"].ToString());
                    txtDespatchNo.Text = dsMaster.Tables[0].Rows[0]["DispatchNo"].ToString();
                    // Prefixing "0" turns an empty value into "0", which parses to 0, while "12"
                    // becomes "012", which parses to 12. Date fields have no such guard, so an
                    // unreadable date jumps to the catch and returns false.
                    cbDriver.SelectedValue = Convert.ToInt32("0" + dsMaster.Tables[0].Rows[0]["DispatchPersonID"].ToString());
                    txtOrderNo.Text = dsMaster.Tables[0].Rows[0]["OrderNo"].ToString();
                    dtpOrder.Value = Convert.ToDateTime(dsMaster.Tables[0].Rows[0]["OrderDate"].ToString());
                    txtQuotationNo.Text = dsMaster.Tables[0].Rows[0]["ChallanNo"].ToString();
                    dtpQuotation.Value = Convert.ToDateTime(dsMaster.Tables[0].Rows[0]["ChallanDate"].ToString());
                    txtPINo.Text = dsMaster.Tables[0].Rows[0]["OriginNo"].ToString();
                    dtpPurchase.Value = Convert.ToDateTime(dsMaster.Tables[0].Rows[0]["OriginDate"].ToString());

                    txtDeliveryNo.Text = dsMaster.Tables[0].Rows[0]["DeliveryNoteNo"].ToString();
                    dtpDelivery.Value = Convert.ToDateTime(dsMaster.Tables[0].Rows[0]["DeliveryNoteDate"].ToString());
                    cbDeliveryman.SelectedValue = Convert.ToInt32("0" + dsMaster.Tables[0].Rows[0]["ReceivedByID"].ToString());
                    txtGatePassNo.Text = dsMaster.Tables[0].Rows[0]["GrNo"].ToString();
                    dtpDueDate.Value = Convert.ToDateTime(dsMaster.Tables[0].Rows[0]["DueDate"].ToString());
                    cbVehicle.SelectedValue = Convert.ToInt32("0" + dsMaster.Tables[0].Rows[0]["VehicleID"].ToString());
                    txtSalesmanInc.Text = dsMaster.Tables[0].Rows[0]["SalesmanInc"].ToString();
                    cbWarehouse.SelectedValue = dsMaster.Tables[0].Rows[0]["WarehouseID"].ToString();
                    // approval ends up holding the IsApproved value as text.
                    string approval = "1";
                    approval = dsMaster.Tables[0].Rows[0]["IsApproved"].ToString();

                    // The PDT status label appears only when a PDT master ID other than "0" is
                    // stored. It is green once the data is synced and red while it is still
                    // pending.
                    if (!(dsMaster.Tables[0].Rows[0]["PDTInvTransMasterID"].ToString() == "0"))
                    {
                        lblPDTVerifiedStatus.Visible = true;

                        if (Convert.ToBoolean(dsMaster.Tables[0].Rows[0]["PDTDataSynced"].ToString()))
                        {
                            lblPDTVerifiedStatus.Text = "Transaction is received from PDT on " + dsMaster.Tables[0].Rows[0]["PDTVerifiedOn"].ToString() + " and is imported on ";
                            lblPDTVerifiedStatus.BackColor = Color.Green;
                        }
                        else
                        {
                            lblPDTVerifiedStatus.Text = "Transaction is received from PDT on " + dsMaster.Tables[0].Rows[0]["PDTVerifiedOn"].ToString() + ", but not yet imported";
                            lblPDTVerifiedStatus.BackColor = Color.Red;
                        }
                    }
                    else
                    {
                        lblPDTVerifiedStatus.Visible = false;
                    }

                    // These are the default buttons for a loaded record. SetUserRights runs after
                    // them, and the checks below can disable edit and delete again.
                    btnSave.Enabled = false;
                    btnEdit.Enabled = true;
                    btnDelete.Enabled = true;
                    btnPrint.Enabled = true;

                    SetUserRights();

                    // When DBID_VALUE is "900", the record is shown as APPROVED unless IsApproved
                    // says otherwise. Edit and delete stay enabled only for user types "A" and
                    // "S".
                    if (General.DBID_VALUE == "900")
                    {
                        lblApprovalStatus.Text = "APPROVED";
                        if (ZenbeVia.General.USERTYPECODE != "A" && ZenbeVia.General.USERTYPECODE != "S")
                        {
                            btnEdit.Enabled = btnDelete.Enabled = false;
                        }
                        // DISAPPROVED needs both AllowStockUpdate and an approval value of "3" or
                        // "4"; "2" shows OPEN.
                        if (AllowStockUpdate && (approval == "3" || approval == "4"))
                        {
                            lblApprovalStatus.Text = "DISAPPROVED";
                        }
                        if (approval == "2")
                        {
                            lblApprovalStatus.Text = "OPEN";
                        }
                    }
                    
                    // An InvoiceMasterID of 0 leaves the form filled in but returns false.
                    if (InvTransMasterID > 0)
                    {
                        btnSave.Enabled = false;
                        // With synchronization on, a branch with BRANCHID above 1 that is not
                        // working on the sync server database cannot edit or delete the record.
                        if (ZenbeVia.Settings.MainSettings.MaintainSynchronization && General.BRANCHID > 1 && !General.IsSyncServerDB)
                        {
                            btnEdit.Enabled = btnDelete.Enabled = false;
                        }
                        DisableControls();
                        // The detail lines are loaded only after the master fields and
                        // InvTransMasterID are set. When bill-wise accounting is on, the bill-wise
                        // entries are then loaded for the same master and OldLedgerID.
                        loadInvTransactionDetails("", 0);
                        if (ZenbeVia.Settings.AccountsSettings.MaintainBillwiseAccount)//Billwise transaction
                        {
                            DsBillWiseTrans = (new CydaVo.Transactions.AccTransactionMaster()).LoadBillwiseTransactionForInventory(InvTransMasterID, OldLedgerID);
                        }
                        return true;
                    }
                }
                return false;

            }
            catch (System.Exception)
            {
                // Any exception returns false, and controls filled before the failure keep their
                // values.
                return false;
            }
        }

        #endregion

    }

}
