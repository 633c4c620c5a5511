/*
 * Loads a saved sales voucher into the form, keeps the item grid and the bill totals in step, and
 * handles row deletion and voucher-number navigation. LoadInvTransMaster finds the master row by
 * prefix, number, voucher type and form type, fills the header controls and button rights, then
 * calls loadInvTransactionDetails to fill dgvInventory. DeleteRow and loadInvTransactionDetails
 * switch the grid's auto summary on and recalculate it before calling CalculateTotal, which reads
 * the InvoiceAmount and VatAmount column sums. A positive InvTransMasterID marks a stored voucher
 * on screen, and Save is disabled while it is shown.
 */
#region Usings

using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using JalroNia.Inventory.Masters;
using JalroNia.Accounts.Masters;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using CydaVo.Masters;
using DevExpress.XtraGrid.Columns;

#endregion

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesBooking : ZenbeVia.Windows.Forms.Form
    {
        #region Members

        #endregion

        #region Events

        #endregion
            
        /// <summary>
        /// Derives the bill figures from the grid sums and the bill-level text boxes. For example,
        /// item total 1000, additional 10, bill discount 25.40 and sales return 0 give netAmt
        /// 984.60, a round amount of 0.4 and a grand total of "985.00".
        /// </summary>
        private void CalculateTotal()
        {
            // The callers in this file run CalculateAutoSummary just before calling here, so these
            // sums reflect the current rows.
            double total = General.Val(dgvInventory.GetSummaryValue("InvoiceAmount"));
            double billDiscount = General.Val(txtBillDiscount.Text), netAmt;
            double totalVAT = General.Val(dgvInventory.GetSummaryValue("VatAmount"));
            double additionalAmt = General.Val(txtAdditionalAmount.Text);
            double salesReturn = General.Val(txtSRAmount.Text);

            lblTotTax.Text = totalVAT.ToString("0.00");
            // The net amount box shows the item total before the bill discount, additional amount
            // and sales return; only the grand total carries those adjustments.
            txtNetAmount.Text = total.ToString("0.00");
            netAmt = total + additionalAmt - billDiscount - salesReturn;
            // Math.Round uses round-half-to-even by default, so a net of 984.50 rounds to 984 and
            // gives a round amount of -0.5.
            txtRoundAmt.Text = Math.Round((Math.Round(netAmt, 0) - netAmt), 2).ToString();
            try
            {
                lblGrandTotal.Text = Math.Round(netAmt, 0).ToString("0.00");
            }
            catch(Exception ex)
            {
            }

        }

        private void clearButton1_Click(object sender, EventArgs e)
        {

        }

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
        /// Dispatches on the clicked column's name; a column index of -1 is the row header and is
        /// ignored.
        /// </summary>
        private void dgvInventory_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex > -1)
            {
                if (dgvInventory.Columns[e.ColumnIndex].Name == "colDelete")
                {
                    DeleteRow(e.RowIndex);
                }
                if (dgvInventory.Columns[e.ColumnIndex].Name == "colSelect")
                {
                    // The flavor selection form is built only when the current row's unit cell is
                    // not blank.
                    if (dgvInventory.CurrentRow.Cells["colUnit"].FormattedValue.ToString() != "")
                    {
                        string ProdSKU = dgvInventory.CurrentRow.Cells["colProductName"].FormattedValue.ToString();
                        JalroNia.Inventory.Masters.frmSelectFlavor frmSel = new JalroNia.Inventory.Masters.frmSelectFlavor(ref dgvInventory, Convert.ToInt64(dgvInventory.CurrentRow.Cells["colUnit"].FormattedValue), ProdSKU);
                    }
                }
                // Clicking the unit price column recomputes the price from the gross amount.
                if (dgvInventory.Columns[e.ColumnIndex].Name == "colUnitPrice")
                {
                    ChangeGrossToUnitRate();
                }
            }
        }

        /// <summary>
        /// Recomputes the unit price as gross amount divided by quantity for the current row. For
        /// example, gross 250 and quantity 4 give 62.50, which is written back and followed by a
        /// row recalculation. A zero or negative quantity leaves the price unchanged and avoids a
        /// division by zero.
        /// </summary>
        private void ChangeGrossToUnitRate()
        {
            double GrAmt = 0, Qty = 0, UnitPrice = 0;
            UnitPrice = General.Val(dgvInventory.CurrentRow.Cells["colUnitPrice"].FormattedValue.ToString());
            Qty = General.Val(dgvInventory.CurrentRow.Cells["colQty"].FormattedValue.ToString());
            GrAmt = General.Val(dgvInventory.CurrentRow.Cells["colGrossAmount"].FormattedValue.ToString());
            if (Qty > 0)
            {
                // The comparison is exact, so the cell is rewritten only when the stored price
                // differs from the quotient.
                if (GrAmt / Qty != UnitPrice)
                {
                    UnitPrice = GrAmt / Qty;
                    dgvInventory.CurrentRow.Cells["colUnitPrice"].Value = UnitPrice.ToString("#,##,##0.00");
                    CalculateRowAmount(-1);
                }
            }
        }

        /// <summary>
        /// Removes a grid row while keeping the row count fixed, renumbers the headers below it,
        /// and recomputes the totals.
        /// </summary>
        private void DeleteRow(int Row)
        {

            try
            {
                dgvInventory.Rows.RemoveAt(Row);
                // Appends a blank row to replace the removed one, so the grid keeps the same
                // number of rows.
                dgvInventory.Rows.Add();
                // Renumbering stops at the first row with an empty product name. For example, with
                // filled rows 0 to 4 and row 2 deleted, rows 2 and 3 get headers "3" and "4", and
                // the now blank row 4 ends the loop.
                for(int a=Row;a<dgvInventory.Rows.Count;a++)
                {
                    if(dgvInventory.Rows[a].Cells["colProductName"].FormattedValue.ToString()=="")
                        break;
                    dgvInventory.Rows[a].HeaderCell.Value = (a + 1).ToString();
                }
                // Puts the cursor on the first writable column of the same row index, which now
                // holds the row that followed the deleted one.
                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, Row];
                // The summary is turned on only long enough to compute the sums that
                // CalculateTotal reads.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
                dgvInventory.ShowAutoSummary = false;
            }
            catch (Exception ex) { }
        }

        private void dgvInventory_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void txtVrPrefix_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtVrPrefix_Leave(object sender, EventArgs e)
        {
            GetNextVrNo();
        }

        private void updVrNo_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Returns true only when a master row with a positive ID is found and its details are
        /// loaded. The grid and controls are cleared first, so a miss leaves an empty form. If
        /// nothing is found, the order card box is set to "OCN". On an exception, the ID is reset
        /// to 0, the form is cleared and the message is shown.
        /// </summary>
        private bool LoadInvTransMaster()
        {
            dgvInventory.ClearGridView();
            ClearControls(false);
            DataSet ds = new DataSet();
            IxdeNex.Transaction.InventoryTransactionMaster iM = new IxdeNex.Transaction.InventoryTransactionMaster();
            iM.VoucherNumber = txtVrNumber.Text;
            iM.VoucherPrefix = txtVrPrefix.Text;
            iM.VoucherType = VOUCHERTYPE;
            iM.VoucherForm = FORMTYPE;
            // The search is logged before the lookup, so it is recorded whether or not a voucher
            // is found.
            General.SaveUserActions("Search-> " + VOUCHERTYPE + " " + FORMTYPE + " " + txtVrPrefix.Text + txtVrNumber.Text, "Search", "1300110000", txtVrPrefix.Text + txtVrNumber.Text);
            ds = iM.LoadInvTransactionMasterByVouchNo(false);
            try
            {
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    InvTransMasterID = Int64.Parse(ds.Tables[0].Rows[0][IxdeNex.Transaction.InventoryTransactionMaster._INVTRANSACTIONMASTERID].ToString());
                    cbPriceCategory.SelectedValue = ds.Tables[0].Rows[0]["PriceCategoryID"].ToString();
                    cbWarehouse.SelectedValue = ds.Tables[0].Rows[0]["WarehouseID"].ToString();
                    cbEmployee.SelectedValue = ds.Tables[0].Rows[0]["EmployeeID"].ToString();
                    cbParty.SelectedValue = ds.Tables[0].Rows[0]["PartyID"].ToString();
                    // Convert.ToDateTime parses the text using the current culture.
                    dtpTransDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0][IxdeNex.Transaction.InventoryTransactionMaster._VOUCHERDATE].ToString());
                    txtPartyName.Text = ds.Tables[0].Rows[0]["PartyName"].ToString();
                    txtAddress.Text = ds.Tables[0].Rows[0]["Address"].ToString();
                    txtRefNo.Text = ds.Tables[0].Rows[0]["RefNo"].ToString();
                    dtpRefDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["RefDate"].ToString());
                    txtMobileNo.Text = ds.Tables[0].Rows[0]["MobileNo"].ToString();
                    Address2 = ds.Tables[0].Rows[0]["address2"].ToString();
                    Address3 = ds.Tables[0].Rows[0]["address3"].ToString();
                    txtRemarks.Text = ds.Tables[0].Rows[0]["Remarks"].ToString();
                    txtBillDiscount.Text = ds.Tables[0].Rows[0]["BillDiscount"].ToString();
                    txtAdditionalAmount.Text = ds.Tables[0].Rows[0]["AdditionalAmount"].ToString();
                    txtSRAmount.Text = ds.Tables[0].Rows[0]["SRAmount"].ToString();
                    txtOrderCardNo.Text = ds.Tables[0].Rows[0]["OrderCardNo"].ToString();
                    // A stored voucher opens read-only: Save is off, and Edit, Delete and Print
                    // are enabled only for the rights the user holds on FormCode.
                    if (InvTransMasterID>0)
                    {
                        btnSave.Enabled =false;
                        if (UserRights.HasEditRight(FormCode)) btnEdit.Enabled = true;
                        if (UserRights.HasDeleteRight(FormCode)) btnDelete.Enabled = true;
                        if (UserRights.HasPrintRight(FormCode)) btnPrint.Enabled = true;
                        DisableControls();
                        // When this setting is off, Save, Edit and Delete stay disabled even for
                        // users with those rights; Print is left as set above.
                        if (!Settings.MainSettings.MaintainInventoryTransactionsEntry)
                        {
                            btnSave.Enabled = false;
                            btnEdit.Enabled = false;
                            btnDelete.Enabled = false;
                        }
                        loadInvTransactionDetails();
                        return true;
                    }
                }
                else
                {
                    txtOrderCardNo.Text = "OCN";
                }
                return false;
            }
            catch (Exception ex)
            {
                InvTransMasterID = 0;
                ClearControls(false);
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Adds one grid row per detail record and fills the rows by index from 0. This relies on
        /// the grid having been emptied first, as LoadInvTransMaster does with ClearGridView. The
        /// totals are recomputed at the end.
        /// </summary>
        private void loadInvTransactionDetails(string strDrCr="")
        {
            string strFormat = General.GetNumericFormat();
            try
            {
                DataSet ds = new DataSet();
                IxdeNex.Transaction.InventoryTransactionMaster iM = new IxdeNex.Transaction.InventoryTransactionMaster();
                iM.InvTransactionMasterID = InvTransMasterID;
                ds = iM.LoadInvTransactionDetailsInvTransactionMasterID();
                // The summary stays off while rows are filled and is recalculated once afterwards.
                dgvInventory.ShowAutoSummary = false;
                dgvInventory.Rows.Add(ds.Tables[0].Rows.Count);
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                    dgvInventory.Rows[i].Cells["colSerialNo"].Value = ds.Tables[0].Rows[i]["SerialNo"].ToString();
                    dgvInventory.Rows[i].Cells["colInvTransDetailsID"].Value = ds.Tables[0].Rows[i]["InvTransactionDetailsID"].ToString();
                    dgvInventory.Rows[i].Cells["colProductID"].Value = ds.Tables[0].Rows[i]["ProductID"].ToString();
                    dgvInventory.Rows[i].Cells["colProductName"].Value = ds.Tables[0].Rows[i]["ProductName"].ToString();
                    dgvInventory.Rows[i].Cells["colUnit"].Value = ds.Tables[0].Rows[i]["UnitName"].ToString();
                    dgvInventory.Rows[i].Cells["colManufCo"].Value = ds.Tables[0].Rows[i]["ManufacturerCompany"].ToString();
                    dgvInventory.Rows[i].Cells["colMfgDate"].Value = ds.Tables[0].Rows[i]["MfgDate"].ToString();
                    dgvInventory.Rows[i].Cells["colExpiryDate"].Value = ds.Tables[0].Rows[i]["ExpiryDate"].ToString();
                    dgvInventory.Rows[i].Cells["colQty"].Value = ds.Tables[0].Rows[i]["Qty"].ToString();
                    dgvInventory.Rows[i].Cells["colFreeQty"].Value = ds.Tables[0].Rows[i]["FreeQty"].ToString();
                    dgvInventory.Rows[i].Cells["colReplacementQty"].Value = ds.Tables[0].Rows[i]["ReplacementQty"].ToString();
                    dgvInventory.Rows[i].Cells["colGrossAmount"].Value = ds.Tables[0].Rows[i]["GrossAmount"].ToString();
                    dgvInventory.Rows[i].Cells["colUnitPrice"].Value = ds.Tables[0].Rows[i]["UnitPrice"].ToString();
                    dgvInventory.Rows[i].Cells["colDiscount"].Value = ds.Tables[0].Rows[i]["Discount"].ToString();
                    dgvInventory.Rows[i].Cells["colDiscount%"].Value = ds.Tables[0].Rows[i]["DiscountPerc"].ToString();
                    dgvInventory.Rows[i].Cells["colOfferDesc"].Value = ds.Tables[0].Rows[i]["OfferDesc"].ToString();
                    // The invoice amount shown includes VAT. For example, a stored amount of 200
                    // at 5% VAT is shown as 210, rounded to two decimals.
                    dgvInventory.Rows[i].Cells["colInvoiceAmount"].Value = Math.Round(Convert.ToDouble(ds.Tables[0].Rows[i]["InvoiceAmount"].ToString()) * (1 + Convert.ToDouble(ds.Tables[0].Rows[i]["VATPerc"].ToString()) / 100), 2);
                    dgvInventory.Rows[i].Cells["colVatPerc"].Value = ds.Tables[0].Rows[i]["VATPerc"].ToString();
                    dgvInventory.Rows[i].Cells["colVAtAmount"].Value = ds.Tables[0].Rows[i]["VATAmount"].ToString();
                    dgvInventory.Rows[i].Cells["colFlavors"].Value = "Details";
                    dgvInventory.Rows[i].Cells["colDelete"].Value = "...";
                    dgvInventory.Rows[i].Cells["colSelect"].Value = "...";
                    dgvInventory.Rows[i].Cells["colBatchNo"].Value = ds.Tables[0].Rows[i]["BatchNo"].ToString();
                    dgvInventory.Rows[i].Cells["colMRP"].Value = ds.Tables[0].Rows[i]["MRP"].ToString();
                    dgvInventory.Rows[i].Cells["colPrimaryQty"].Value = ds.Tables[0].Rows[i]["PrimaryQty"].ToString();
                }
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Deletes the voucher identified by the current InvTransMasterID. It returns true only
        /// when Delete reports success; an exception is reported as false. The form itself is not
        /// cleared.
        /// </summary>
        private bool DeleteInvTransaction()
        {
            try
            {
                IxdeNex.Transaction.InventoryTransactionMaster iM = new IxdeNex.Transaction.InventoryTransactionMaster();
                iM.InvTransactionMasterID = InvTransMasterID;
                if (iM.Delete())
                    return true;
                else
                    return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// The A key inserts a blank row above the current one. The D key deletes the current row
        /// after the user confirms.
        /// </summary>
        private void dgvInventory_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode==Keys.A)
            {
                dgvInventory.Rows.Insert(dgvInventory.CurrentCell.RowIndex, 1);
            }
            if(e.KeyCode==Keys.D)
            {
                if (General.ShowDeleteMessage() == DialogResult.Yes)
                {
                    DeleteRow(dgvInventory.CurrentCell.RowIndex);
                }
            }
        }

        /// <summary>
        /// Reloads the active party list into dsPartyMaster.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            dsPartyMaster = new Parties().LoadActiveParties();
        }

        private void txtLedgerCode_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtLedgerCode_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void txtLedgerCode_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Keeps the cursor from moving below the first free row: validating a cell in a lower row
        /// moves the current cell to the same column on FirstFreeRow.
        /// </summary>
        private void dgvInventory_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > dgvInventory.FirstFreeRow)
            {
                dgvInventory.CurrentCell = dgvInventory[e.ColumnIndex, dgvInventory.FirstFreeRow];
            }
        }

        private void cbJVDebitCredit_MarginChanged(object sender, EventArgs e)
        {

        }

        private void txtAmount_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void txtAmount_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void txtAmount_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Down lowers the voucher number only while it is above 1, so it never goes below 1. Up
        /// raises it with no upper bound. Each step reloads the voucher for the current prefix and
        /// new number, and Enter reloads the current number.
        /// </summary>
        private void txtVrNumber_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Down:
                    if (General.Val(txtVrNumber.Text) > 1)
                    {
                        txtVrNumber.Text = (General.Val(txtVrNumber.Text) - 1).ToString();
                        try
                        {
                            LoadInvTransMaster();
                        }
                        catch 
                        { 
                        }
                    }
                    break;
                case Keys.Up:
                    txtVrNumber.Text = (General.Val(txtVrNumber.Text) + 1).ToString();
                    try
                    {
                        LoadInvTransMaster();
                    }
                    catch 
                    { 
                    }
                    break;
                case Keys.Enter:
                    LoadInvTransMaster();
                    break;
            }
        }

        /// <summary>
        /// The spin buttons reuse the key handler with a synthetic Up or Down key, so both paths
        /// share the same limits and reload.
        /// </summary>
        private void upDownButton1_UpClick(object myObject, string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Up));
            }
            catch
            { 
            }
        }

        private void upDownButton1_DownClick(object myObject, string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Down));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Each of these edits reruns CalculateRowAmount(-1), the same call ChangeGrossToUnitRate
        /// makes after rewriting a price.
        /// </summary>
        private void txtQty_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount(-1);
        }

        private void txtUnitPrice_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount(-1);
        }

        private void txtDisc_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount(-1);
        }

        private void txtVATPerc_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount(-1);
        }

        /// <summary>
        /// Initialize runs before the open action is logged, so the log records the initialized
        /// prefix and number.
        /// </summary>
        private void frmInvTransaction_Load(object sender, EventArgs e)
        {
            Initialize();
            General.SaveUserActions("Form->Opened", "Load", "1300110000", txtVrPrefix.Text + txtVrNumber.Text);
            // The comparison is case-sensitive: the in-search box is unchecked unless the batch
            // setting is exactly "MANDATORY".
            if (Settings.InventorySettings.BatchCriteria != "MANDATORY")
                chkInSearch.Checked = false;
        }

        /// <summary>
        /// A bill discount change affects only the bill totals, not the row amounts.
        /// </summary>
        private void txtBillDiscount_TextChanged(object sender, EventArgs e)
        {
            CalculateTotal();
        }

        private void cbProduct_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void dgvProductBatches_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ProductBatchDetailsToGrid();
        }

        /// <summary>
        /// Queries the batches of a product in the selected warehouse. It returns true only when
        /// rows come back; in that case it binds them, sizes the grid to its panel and hides the
        /// ProductID and WAREHOUSE columns. Otherwise the batch grid is left as it was and the
        /// method returns false.
        /// </summary>
        private bool LoadProductBatchGrid(long ProductID)
        {
            try
            {

                DataSet ds = new DataSet();
                // Prefixing "0" turns a null or empty selection into "0"; a selected value of "12"
                // becomes "012", which parses as 12.
                ds = new Products().GetProductBatches(ProductID, Convert.ToInt64("0" + cbWarehouse.SelectedValue));
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {                        
                        dgvProductBatches.DataSource = ds.Tables[0];
                        dgvProductBatches.Width = pnlProductBatches.Width;
                        dgvProductBatches.Left = 0;
                        dgvProductBatches.Columns["ProductID"].Visible = false;
                        dgvProductBatches.Columns["WAREHOUSE"].Visible = false;
                        return true;
                    }
                }
            }
            catch (Exception ex) { }
            return false;
        }

        #region "Events"

        #endregion


    }
}
