/*
 * Loads the stored detail rows of an inventory transaction into the dgvInventory grid, deletes a
 * transaction, and handles events for the grid, the voucher number and the batch picker. Loading
 * reads one DataSet from InventoryTransactionMaster and writes each row's cells. It calls
 * CalculateRowAmount once per row, then recalculates the grid's auto summary and calls
 * CalculateTotal once. Voucher navigation changes txtVrNumber and calls LoadInvTransMaster, and
 * the up/down buttons go through the same key handler. LoadProductBatchGrid fills the batch panel,
 * and ProductBatchDetailsToGrid copies the chosen batch into the current inventory row.
 */
using System;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmBranchTransfer : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Fills the transfer grid from the detail rows of one inventory transaction, then
        /// recomputes the summary and totals. Any exception is shown to the user. Rows written
        /// before the failure stay in the grid, auto summary is turned back on and totals recomputed.
        /// </summary>
        private void loadInvTransactionDetails(string strDrCr = "", long PITransMasterID = 0)
        {
            string r = ZenbeVia.General.GetNumericFormat();
            try
            {
                System.Data.DataSet ds = new System.Data.DataSet();
                IxdeNex.Transaction.InventoryTransactionMaster IT = new IxdeNex.Transaction.InventoryTransactionMaster();
                // The form's InvTransMasterID is the default source. A nonzero PITransMasterID
                // replaces it for this query only, so InvTransMasterID keeps its own value, and
                // that value later chooses the VAT branch.
                IT.InvTransactionMasterID = InvTransMasterID;

                if (PITransMasterID != 0)
                    IT.InvTransactionMasterID = PITransMasterID;

                ds = IT.LoadInvTransactionDetailsInvTransactionMasterID();
                // Auto summary stays off while rows are written. It is switched back on and
                // recalculated once, either after the loop or in the catch.
                dgvInventory.ShowAutoSummary = false;

                // The grid grows only when it has fewer rows than the detail count plus one, and
                // then it gains the detail count plus 200. For example, 5 details and 4 grid rows
                // add 205 rows (209 in all). With 6 or more grid rows, nothing is added.
                if (dgvInventory.Rows.Count < ds.Tables[0].Rows.Count + 1)
                    dgvInventory.Rows.Add(ds.Tables[0].Rows.Count + 200);
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // The row header shows a 1-based line number.
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();

                    dgvInventory.Rows[i].Cells["ProductCode"].Value = ds.Tables[0].Rows[i]["InventoryCode"].ToString();
                    dgvInventory.Rows[i].Cells["Product"].Value = ds.Tables[0].Rows[i]["ProductDescription"].ToString();
                    dgvInventory.Rows[i].Cells["Batch"].Value = ds.Tables[0].Rows[i]["BatchNo"].ToString();
                    dgvInventory.Rows[i].Cells["ExpDate"].Value = ds.Tables[0].Rows[i]["ExpDate"].ToString();
                    dgvInventory.Rows[i].Cells["MfgDate"].Value = ds.Tables[0].Rows[i]["MfgDate"].ToString();
                    dgvInventory.Rows[i].Cells["Qty"].Value = ZenbeVia.General.Round(Convert.ToDouble(ds.Tables[0].Rows[i]["Qty"].ToString()), 4).ToString();
                    dgvInventory.Rows[i].Cells["FreeQty"].Value = ZenbeVia.General.Round(Convert.ToDouble(ds.Tables[0].Rows[i]["FreeQty"].ToString()), 4).ToString();

                    // ProductID is kept in the cell's Tag, not its Value.
                    dgvInventory.Rows[i].Cells["ProductID"].Tag = ds.Tables[0].Rows[i]["ProductID"].ToString();
                    dgvInventory.Rows[i].Cells["Unit"].Value = ds.Tables[0].Rows[i]["UnitName"].ToString();
                    dgvInventory.Rows[i].Cells["UnitAmount"].Value = ds.Tables[0].Rows[i]["UnitPrice"].ToString();
                    // TotalPrice is UnitPrice plus VATAmount, so 10 and 1.5 give a formatted 11.5.
                    dgvInventory.Rows[i].Cells["TotalPrice"].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i]["UnitPrice"].ToString()) + Convert.ToDouble(ds.Tables[0].Rows[i]["VATAmount"].ToString()));
                    dgvInventory.Rows[i].Cells["GrossAmount"].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i]["GrossAmount"].ToString()));
                    dgvInventory.Rows[i].Cells["VATRate"].Value = ds.Tables[0].Rows[i]["VATRate"].ToString();
                    if (PIVoucherType == ZenbeVia.General.VoucherType.PurchaseInvoice.ToString())
                    {
                        if (ZenbeVia.Settings.InventorySettings.BTOUsingMSP)
                        {
                            // The MRP cell is written only when the stored MRP is positive. A zero
                            // or negative MRP leaves whatever the cell held.
                            if (Convert.ToDouble(ds.Tables[0].Rows[i]["MRP"].ToString()) > 0)
                            {
                                dgvInventory.Rows[i].Cells["MRP"].Value = Convert.ToDouble(ds.Tables[0].Rows[i]["MRP"].ToString());
                                dgvInventory.Rows[i].Cells["GrossAmount"].Value = ZenbeVia.General.GetFormattedValue(ZenbeVia.General.Val(ds.Tables[0].Rows[i]["UnitPrice"].ToString()) * ZenbeVia.General.Val(ds.Tables[0].Rows[i]["MRP"].ToString()));
                            }
                        }
                    }
                    dgvInventory.Rows[i].Cells["Warehouse"].Value = ds.Tables[0].Rows[i]["Warehouse"].ToString();
                    dgvInventory.Rows[i].Cells["NetAmount"].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i]["NetAmount"].ToString()));

                    dgvInventory.Rows[i].Cells["VATPerc"].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i]["VATPerc"].ToString()));

                    // VAT values are copied from the stored row when the form's ID is positive, or
                    // when it is 0 and ApplyVATOnPurchaseToBTO is on. In every other case,
                    // including a negative ID, they are set to zero strings with four and two
                    // decimals.
                    if (InvTransMasterID > 0)
                    {
                        dgvInventory.Rows[i].Cells["VATUnitAmount"].Value = ds.Tables[0].Rows[i]["VATUnitAmount"].ToString();
                        dgvInventory.Rows[i].Cells["VATAmt"].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i]["VATAmount"].ToString()));
                    }
                    else if (ZenbeVia.Settings.MainSettings.ApplyVATOnPurchaseToBTO && InvTransMasterID == 0)
                    {
                        dgvInventory.Rows[i].Cells["VATUnitAmount"].Value = ds.Tables[0].Rows[i]["VATUnitAmount"].ToString();
                        dgvInventory.Rows[i].Cells["VATAmt"].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i]["VATAmount"].ToString()));
                    }
                    else
                    {
                        dgvInventory.Rows[i].Cells["VATUnitAmount"].Value = "0.0000";
                        dgvInventory.Rows[i].Cells["VATAmt"].Value = "0.00";
                    }

                    dgvInventory.Rows[i].Cells["Disc"].Value = ds.Tables[0].Rows[i]["Disc"].ToString();
                    dgvInventory.Rows[i].Cells["LineDiscID"].Value = ds.Tables[0].Rows[i]["LineDiscID"].ToString();

                    dgvInventory.Rows[i].Cells["BranchID"].Value = ds.Tables[0].Rows[i]["BranchID"].ToString();
                    dgvInventory.Rows[i].Cells["NetUnitAmount"].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i]["NetUnitAmount"].ToString()));
                    dgvInventory.Rows[i].Cells["UnitCost"].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i]["UnitCost"].ToString()));

                    // Under the same voucher-type and BTOUsingMSP test as above, these writes
                    // replace the values already set in the same cells. Discount, unit amount,
                    // total price and VAT become zero, NetAmount takes UnitCost, and GrossAmount
                    // takes the stored GrossAmount.
                    if (PIVoucherType == ZenbeVia.General.VoucherType.PurchaseInvoice.ToString())
                    {
                        if (ZenbeVia.Settings.InventorySettings.BTOUsingMSP)
                        {
                            dgvInventory.Rows[i].Cells["Disc"].Value = "0.00";
                            dgvInventory.Rows[i].Cells["UnitAmount"].Value = "0.00";
                            dgvInventory.Rows[i].Cells["TotalPrice"].Value = "0.00";
                            dgvInventory.Rows[i].Cells["VATAmt"].Value = "0.00";
                            dgvInventory.Rows[i].Cells["VATRate"].Value = ds.Tables[0].Rows[i]["VatRate"].ToString();
                            dgvInventory.Rows[i].Cells["NetAmount"].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i]["UnitCost"].ToString()));
                            dgvInventory.Rows[i].Cells["GrossAmount"].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i]["GrossAmount"].ToString()));
                        }
                    }
                    // Every loaded row starts with pQty and UnitPoint at "0".
                    dgvInventory.Rows[i].Cells["pQty"].Value = "0";
                    dgvInventory.Rows[i].Cells["UnitPoint"].Value = "0";
                    // CalculateRowAmount takes no row index. Before it is called, the current cell
                    // is placed on row i, in the first displayed scrolling column.
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstDisplayedScrollingColumnIndex, i];
                    if (iSBTOModify)
                    {
                        double differ = 0;
                        differ = (Math.Abs(Convert.ToDouble(dgvInventory.Rows[i].Cells["CFCharges"].Value) - ZenbeVia.General.Val(ds.Tables[0].Rows[i]["UnitCost"].ToString())));
                        if (Convert.ToDouble(ds.Tables[0].Rows[i]["CFCharges"].ToString()) > 0 && differ > .05)
                        {
                            dgvInventory.Rows[i].Cells["Points"].Value = Convert.ToDouble(ds.Tables[0].Rows[i]["RedeemPoints"].ToString());
                        }
                    }
                    CalculateRowAmount();
                    // Loaded is set only after the row's amounts have been calculated.
                    dgvInventory.Rows[i].Cells["Loaded"].Value = "0";

                }
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
                // txtData is hidden only when every row loaded; the catch leaves it as it was.
                txtData.Visible = false;

            }
            catch (Exception ex)
            {
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Deletes the transaction named by the form's InvTransMasterID and returns Delete's
        /// result. Any exception gives false without a message, so callers cannot tell a failure
        /// from a refused delete.
        /// </summary>
        private bool DeleteInvTransaction()
        {
            try
            {

                IxdeNex.Transaction.InventoryTransactionMaster IT = new IxdeNex.Transaction.InventoryTransactionMaster();
                IT.InvTransactionMasterID = InvTransMasterID;

                if (IT.Delete())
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
        /// KeyCode carries no modifier bits, so A or D triggers its action with or without Ctrl or
        /// Shift. Each branch reads CurrentCell for the row or column it acts on.
        /// </summary>
        private void dgvInventory_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.A)
            {
                // Inserting at the current index puts one blank row above the current row.
                dgvInventory.Rows.Insert(dgvInventory.CurrentCell.RowIndex, 1);
            }

            if (e.KeyCode == System.Windows.Forms.Keys.D)
            {
                // The row is removed only after the user confirms with Yes.
                if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
                {
                    DeleteRow(dgvInventory.CurrentCell.RowIndex);
                }
            }

            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                // Enter opens the serial form only when the current column is named Product.
                if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "Product")
                {
                    ShowProductSerialForm();
                }
            }            
        }
       
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshCombo();
        }

        private void txtLedgerCode_TextChanged(object sender, EventArgs e)
        {

        }
        private void txtLedgerCode_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {

        }

        private void txtLedgerCode_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

        }

        private void dgvInventory_CellValidated(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // When a cell below the row reported by FirstFreeRow is validated, the cursor moves up
            // to that row in the same column.
            if (e.RowIndex > dgvInventory.FirstFreeRow)
            {
                dgvInventory.CurrentCell = dgvInventory[e.ColumnIndex, dgvInventory.FirstFreeRow];
            }
        }

        private void cbJVDebitCredit_MarginChanged(object sender, EventArgs e)
        {
        }

        private void txtAmount_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }
        private void txtAmount_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }
        private void txtAmount_Leave(object sender, EventArgs e)
        {
        }

        private void txtVrNumber_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Down lowers the number only when it is above 1, so "5" becomes "4" and "1" stays. Up
            // raises it without limit. Both reload and discard any exception, while Enter reloads
            // and lets an exception reach the caller.
            switch (e.KeyCode)
            {
                case System.Windows.Forms.Keys.Down:
                    {
                        if (ZenbeVia.General.Val(txtVrNumber.Text) > 1)
                        {
                            txtVrNumber.Text = (ZenbeVia.General.Val(txtVrNumber.Text) - 1).ToString();
                            try
                            {
                                LoadInvTransMaster();
                            }
                            catch (Exception ex)
                            {
                            }
                        }
                        break;
                    }
                case System.Windows.Forms.Keys.Up:
                    {
                        txtVrNumber.Text = (ZenbeVia.General.Val(txtVrNumber.Text) + 1).ToString();
                        try
                        {
                            LoadInvTransMaster();
                        }
                        catch (Exception ex)
                        {
                        }
                        break;
                    }
                case System.Windows.Forms.Keys.Enter:
                    {
                        LoadInvTransMaster();
                        break;
                    }
            }
        }
        /// <summary>
        /// Simulates an Up key press on the voucher-number handler, so the button and the key share
        /// one path. ButtonName is not used.
        /// </summary>
        private void upDownButton1_UpClick(object myObject, string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new System.Windows.Forms.KeyEventArgs(Keys.Up));
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Simulates a Down key press, so the lower limit of 1 applies here too.
        /// </summary>
        private void upDownButton1_DownClick(object myObject, string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new System.Windows.Forms.KeyEventArgs(Keys.Down));
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Quantity, unit price, discount and VAT-percentage edits each recompute the row amount on
        /// every text change.
        /// </summary>
        private void txtQty_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount();
        }

        private void txtUnitPrice_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount();
        }

        private void txtDisc_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount();
        }
        private void txtVATPerc_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount();
        }
        /// <summary>
        /// Initialize and the default salesman run only when the form is not being invoked for
        /// another transaction. The steps after them run in both cases.
        /// </summary>
        private void frmInvTransaction_Load(object sender, EventArgs e)
        {
            if (!isInvokingTrans)
            {
                Initialize();

                if (ZenbeVia.General.EMPLOYEEID > 0)
                    cbSalesMan.SelectedValue = ZenbeVia.General.EMPLOYEEID.ToString();
            }
            if (cbBranch.Items.Count > 1)
            {
                // The chained assignment checks and enables the branch controls only when the
                // branch list has more than one item.
                chkBranch.Checked = chkBranch.Enabled = cbBranch.Enabled = true;
            }
            else
            {
                chkBranch.Checked = chkBranch.Enabled = cbBranch.Enabled = false;
            }

            // The comparison is exact and case-sensitive, so any other text, including a different
            // casing, unchecks chkInSearch.
            if (ZenbeVia.Settings.InventorySettings.BatchCriteria != "FIFO")
                chkInSearch.Checked = false;

            ReadSkipBTOMandatoryFields();

            // Logs a view action with prefix and number joined, so prefix "BT" and number "12" are
            // recorded as "BT12".
            ZenbeVia.General.SaveUserActions(Qry_Constants.FormName.ToString(), VoucherType.View.ToString(), VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
        }
        /// <summary>
        /// The bill discount affects only the totals, so no row is recalculated.
        /// </summary>
        private void txtBillDiscount_TextChanged(object sender, EventArgs e)
        {
            CalculateTotal();
        }

        private void cbProduct_SelectedIndexChanged(object sender, EventArgs e)
        {

        }




        private void dgvProductBatches_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            ProductBatchDetailsToGrid();
        }

        /// <summary>
        /// Returns true only when the query yields a first table with at least one row, which is
        /// then bound and laid out. An empty result or any exception returns false, and the batch
        /// grid keeps its previous data source.
        /// </summary>
        private bool LoadProductBatchGrid(long ProductID)
        {
            try
            {
                System.Data.DataSet ds = new System.Data.DataSet();
                long WHID = 1;
                // The initial 1 is replaced at once. A null SelectedValue converts to 0, and a
                // value that cannot be converted throws, which makes the method return false.
                WHID = Convert.ToInt32(cbWarehouse.SelectedValue);
                ds = new IxdeNex.Masters.Products().GetProductBatches(ProductID, WHID);
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        dgvProductBatches.DataSource = ds.Tables[0];

                        dgvProductBatches.Width = pnlProductBatches.Width;
                        dgvProductBatches.Left = 0;
                        // The ID columns must exist in the returned table. Their columns are
                        // hidden only after binding, so the grid shows the batch fields alone.
                        dgvProductBatches.Columns["BatchDetailID"].Visible = false;
                        dgvProductBatches.Columns["ProductID"].Visible = false;
                        return true;
                    }
                }

            }
            catch (Exception ex)
            {
            }
            return false;
        }

        /// <summary>
        /// Copies the selected batch's number and expiry date, as formatted text, into the current
        /// inventory row. It then reloads that row's product details without the barcode step's
        /// first mode and closes the batch panel. If any step throws, the later steps are skipped,
        /// so the panel and label stay visible.
        /// </summary>
        private void ProductBatchDetailsToGrid()
        {
            try
            {
                if (ZenbeVia.Settings.InventorySettings.SetDefaultQty)
                {
                    // With SetDefaultQty on, quantity is set to 1 before the batch is copied,
                    // replacing any quantity already typed.
                    dgvInventory.CurrentRow.Cells["Qty"].Value = 1;
                }
                dgvInventory.CurrentRow.Cells["Batch"].Value = dgvProductBatches.CurrentRow.Cells["BatchNo"].FormattedValue.ToString();
                dgvInventory.CurrentRow.Cells["ExpDate"].Value = dgvProductBatches.CurrentRow.Cells["ExpiryDate"].FormattedValue.ToString();
                LoadProductDetailsByAutoBarcode(false);
                dgvInventory.Focus();
                pnlProductBatches.Visible = false;
                lblproductName.Visible = false;
            }
            catch (Exception ex)
            {
            }
        }

        private void dgvProductBatches_CellContentClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {

        }
        /// <summary>
        /// Enter in the batch grid does the same as a double-click, so the keyboard alone can pick
        /// a batch.
        /// </summary>
        private void dgvProductBatches_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                ProductBatchDetailsToGrid();
        }

        private void txtVrNumber_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtBarcode_TextChanged(object sender, EventArgs e)
        {

        }
    }
}
