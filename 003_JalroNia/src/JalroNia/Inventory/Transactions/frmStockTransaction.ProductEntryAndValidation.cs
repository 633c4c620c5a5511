/*
 * Handles product entry and checks for a stock transaction form. Typing in the particular or
 * barcode column of dgvInventory runs a product search and shows the results in a drop-down panel
 * under the current cell. Enter on a product opens its batch list, and Enter on a batch fills the
 * current row's rate and batch. Quantity edits recompute the row's amounts and the form totals.
 * ClearControls resets the form for a new entry, and ValidateControls runs the checks that must
 * pass before saving.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using ZenleTo;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmStockTransaction : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Which lookup runs depends on the column of the current cell in dgvInventory. Columns
        /// other than the three handled here are ignored.
        /// </summary>
        private void txtData_TextChanged(object sender, EventArgs e)
        {
            // Shortcut to productsearch and barcode search
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case "clmnParticular":
                    // shortcut search popup is in use
                    if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch) return;

                    if (dgvInventory.Enabled)
                    {
                        // Empty text and "F5" never start a search. In the particular column they
                        // hide the drop-down panel instead.
                        if (txtData.Text.Trim() != "" && txtData.Text.Trim() != "F5")
                        {
                            //---------- for shortcut display--------
                            dgvInventory.CurrentCell.Value = txtData.Text;

                            string sSearchtxt = "";
                            // "ESC" returns here after it has already been copied into the cell,
                            // so no search runs.
                            if (txtData.Text.Trim() == "ESC") return;
                            // '''---------for 'IN' contains searching method
                            if (chkInSearch.Checked && txtData.Text.Length > 2)
                            {
                                // Only text longer than two characters gets the leading space when
                                // chkInSearch is checked. So "ab" is sent unchanged and "abc" is
                                // sent as " abc".
                                sSearchtxt = " " + txtData.Text;
                            }
                            else
                            {
                                sSearchtxt = txtData.Text;
                            }

                            // replace a to A in the searching
                            if (Settings.InventorySettings.AdvancedProductSearching)
                            {
                                sSearchtxt = sSearchtxt.Replace("ಅಾ", "ಆ");
                            }

                            DataTable dt = new DataTable();
                            dt = new Products().GetProductsForPurchaseTransactionsView(sSearchtxt);
                            string strFilter = "";

                            string GoDownNegativeStock = "";
                            GoDownNegativeStock = Settings.InventorySettings.StockTransferNegativeStock;
                            // When DBID_VALUE is "SCH", the negative-stock flag comes from the
                            // selected source godown instead of the global stock transfer setting.
                            if (ZenbeVia.General.DBID_VALUE == "SCH")
                            {
                                GoDownNegativeStock = cbFromGoDown.NegativeStock;
                            };
                            // The filter applies only to stock transfers whose flag is "0".
                            // Products with CurentStock of 0 or below are then dropped from the
                            // list, so a product at 0 or -2 is not offered.
                            if (GoDownNegativeStock == "0" && VOUCHERTYPE == "STOCK TRANSFER")
                            {
                                strFilter = "CurentStock>0";
                                DataView dv = new DataView();
                                dv = dt.DefaultView;
                                dv.RowFilter = strFilter;

                                // The filtered view is copied into a new table so the later
                                // DefaultView starts from only the filtered rows.
                                dt = dv.ToTable();
                            };

                            // ToTable with true keeps distinct rows over these six columns only.
                            // Result rows that differ only in other columns collapse into one
                            // entry.
                            dgvProduct.DataSource = dt.DefaultView.ToTable(true, new string[] { "ProductID", "ProductCode", "DisplayNames", "CurentStock",
                                                                                                                                       "SaleRate1", "PurchaseRate" });

                            // GetCellDisplayRectangle is relative to the grid, so adding the
                            // grid's Top puts the panel directly below the current cell.
                            pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                            pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;

                            // The product list and the batch grid share one panel, so the batch
                            // grid is hidden while products are listed.
                            pnlProductBatches.Visible = dgvProduct.Visible = true;
                            dgvProduct.Width = pnlProductBatches.Width;
                            dgvProductBatches.Visible = false;

                            
                            // Column widths follow the grid width. For example, a width of 500
                            // gives 300 for the product column and 100 for the quantity column.
                            dgvProduct.Columns["clmnProduct"].Width = System.Convert.ToInt32(dgvProduct.Width * 0.60);
                            dgvProduct.Columns["clmnQuantity"].Width = System.Convert.ToInt32(dgvProduct.Width * 0.20);
                            dgvProduct.Columns["clmnProductID"].Visible = false;

                            // The panel height is set after positioning, because
                            // SetProductPanelSize uses the panel's new Bottom.
                            SetProductPanelSize();
                            dgvProduct.LoadGridViewDesignSettings();
                        }
                        else
                        {
                            pnlProductBatches.Visible = false;
                        }
                    }
                    break;

                // Same steps as the particular column, except the search is called with true and
                // nothing is hidden when the text is empty.
                case "clmnBarcode":
                    // shortcut search popup is in use
                    if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch) return;

                    if (dgvInventory.Enabled)
                    {
                        if (txtData.Text.Trim() != "" && txtData.Text.Trim() != "F5")
                        {
                            //---------- for shortcut display--------
                            dgvInventory.CurrentCell.Value = txtData.Text;

                            string sSearchtxt = "";
                            if (txtData.Text.Trim() == "ESC") return;
                            // '''---------for 'IN' contains searching method
                            if (chkInSearch.Checked && txtData.Text.Length > 2)
                            {
                                sSearchtxt = " " + txtData.Text;
                            }
                            else
                            {
                                sSearchtxt = txtData.Text;
                            }

                            DataTable dt = new DataTable();
                            dt = new Products().GetProductsForPurchaseTransactionsView(sSearchtxt, true);
                            string strFilter = "";

                            string GoDownNegativeStock = "";
                            GoDownNegativeStock = Settings.InventorySettings.StockTransferNegativeStock;
                            if (ZenbeVia.General.DBID_VALUE == "SCH")
                            {
                                GoDownNegativeStock = cbFromGoDown.NegativeStock;
                            };
                            if (GoDownNegativeStock == "0" && VOUCHERTYPE == "STOCK TRANSFER")
                            {
                                strFilter = "CurentStock>0";
                                DataView dv = new DataView();
                                dv = dt.DefaultView;
                                dv.RowFilter = strFilter;

                                dt = dv.ToTable();
                            };

                            dgvProduct.DataSource = dt.DefaultView.ToTable(true, new string[] { "ProductID", "ProductCode", "DisplayNames", "CurentStock",
                                                                                                                                       "SaleRate1", "PurchaseRate" });

                            pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                            pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;

                            pnlProductBatches.Visible = dgvProduct.Visible = true;
                            dgvProduct.Width = pnlProductBatches.Width;
                            dgvProductBatches.Visible = false;

                            
                            dgvProduct.Columns["clmnProduct"].Width = System.Convert.ToInt32(dgvProduct.Width * 0.60);
                            dgvProduct.Columns["clmnQuantity"].Width = System.Convert.ToInt32(dgvProduct.Width * 0.20);
                            dgvProduct.Columns["clmnProductID"].Visible = false;

                            SetProductPanelSize();
                            dgvProduct.LoadGridViewDesignSettings();
                        }
                    }

                    break;
                case "clmnQuantity":
                    // Quantity typing goes straight into the cell, and the row amounts are
                    // recalculated on every change.
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    this.CalculateRowAmount();
                    break;
            }
        }

        /// <summary>
        /// Resets the drop-down panel to 300 high, then trims it so it does not pass the form's
        /// bottom edge. For example, with the panel top at 250 and the form bottom at 500, the
        /// bottom would be 550, so the height becomes 250. The two grids then get 230, leaving 20
        /// for the rest of the panel.
        /// </summary>
        private void SetProductPanelSize()
        {
            //--------------------- Set the panels dimensions-----
            pnlProductBatches.Height = 300; 

            //------- close the grid when the grid is hiding from the screen------
            if (pnlProductBatches.Bottom > this.Bottom)
            {
                pnlProductBatches.Height -= pnlProductBatches.Bottom - this.Bottom;
            }

            dgvProduct.Height = dgvProductBatches.Height = pnlProductBatches.Height - 20;
        }

        /// <summary>
        /// Recomputes the money columns for one row, or for the current row when RowNumber is left
        /// at -1. The gross amount, amount and total all equal quantity times rate; for example, 3
        /// × 12.5 gives 37.5 in each. The FC amount is quantity times the FC rate, so 3 × 2 gives
        /// 6. The grid summary and the form total are refreshed afterwards. An exception inside the
        /// try ends the update silently, and cells written before it keep their new values.
        /// </summary>
        private void CalculateRowAmount(int RowNumber = -1)
        {
            if (RowNumber == -1) RowNumber = dgvInventory.CurrentRow.Index;
            try
            {
                // A row with no quantity value, or with a rate value of "", is left unchanged.
                if (dgvInventory.Rows[RowNumber].Cells["clmnQuantity"].Value == null || dgvInventory.Rows[RowNumber].Cells["clmnRate"].Value == "")
                {
                    return;
                }
                double qty = General.Val(dgvInventory.Rows[RowNumber].Cells["clmnQuantity"].FormattedValue.ToString());
                double rate = General.Val(dgvInventory.Rows[RowNumber].Cells["clmnRate"].FormattedValue.ToString());

                double grossamt;
                double amount = qty * rate;
                {
                    grossamt = amount;
                }

                dgvInventory.Rows[RowNumber].Cells["clmnGrossAmount"].Value = General.GetFormattedValue(grossamt); // Gross Amount
                dgvInventory.Rows[RowNumber].Cells["clmnAmount"].Value = General.GetFormattedValue(amount);
                double total = grossamt;
                dgvInventory.Rows[RowNumber].Cells["clmnTotal"].Value = General.GetFormattedValue(total);

                double vat = qty * General.Val(dgvInventory.Rows[RowNumber].Cells["clmnFCRAte"].FormattedValue.ToString());
                dgvInventory.Rows[RowNumber].Cells["clmnFCAmount"].Value = General.GetFormattedValue(vat);

                // The auto-summary flag is turned on only around CalculateAutoSummary and switched
                // off again straight after.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                dgvInventory.ShowAutoSummary = false;
                CalculateTotal();
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Enter on the product list takes the hidden product ID and shows the product's name in
        /// txtData, then loads that product's batches.
        /// </summary>
        private void dgvProduct_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (dgvProduct.Rows.Count > 0)
                {
                    Int64 productid = 0;
                    productid = Convert.ToInt64(dgvProduct.CurrentRow.Cells["clmnProductID"].Value);
                    txtData.Text = dgvProduct.CurrentRow.Cells["clmnProduct"].Value.ToString();

                    LoadProductBatchGrid(productid);

                    // The view switches to the batch grid only when the product has at least one
                    // batch. Otherwise the product list stays on screen.
                    if (dgvProductBatches.Rows.Count > 0)
                    {

                        pnlProductBatches.Visible = true;
                        dgvProductBatches.Visible = true;
                        dgvProductBatches.Focus();

                        dgvProduct.Visible = false;
                    }
                }
            }
        }        
        private void dgvProductBatches_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) ProductBatchDetailsToGrid();
        }

        /// <summary>
        /// Enter on a batch clears the row's barcode and copies the batch rate and batch name into
        /// the current inventory row. LoadProductDetailsByAutoBarcode(false) runs after these
        /// values are written, then focus goes back to the grid and the panel closes. Any exception
        /// is caught, and the remaining steps are skipped.
        /// </summary>
        private void ProductBatchDetailsToGrid()
        {
            try
            {
                dgvInventory.CurrentRow.Cells["clmnBarcode"].Value = "";
                dgvInventory.CurrentRow.Cells["clmnRate"].Value = dgvProductBatches.CurrentRow.Cells["clmnBatchRate"].FormattedValue.ToString();
                dgvInventory.CurrentRow.Cells["clmnBatch"].Value = dgvProductBatches.CurrentRow.Cells["clmnBatch"].FormattedValue.ToString();

                LoadProductDetailsByAutoBarcode(false);

                dgvInventory.Focus();
                pnlProductBatches.Visible = false;
            }
            catch (Exception ex)
            {
               
            }

        }
       
        private void btnAddProduct_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Masters.frmItems f = new Masters.frmItems();
            f.ShowDialog();
        }

        /// <summary>
        /// GetNextVrNo runs whether or not the user confirms. Declining keeps the current entry but
        /// still fetches the next voucher number.
        /// </summary>
        private void btnClear_Click(System.Object sender, System.EventArgs e)
        {
            if (ZenbeVia.General.ShowMessageBox(" Do you want to Clear the screen and Loose Current Entry", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
            {
                ClearControls();
            }

            GetNextVrNo();
        }

        /// <summary>
        /// Returns the form to a new-entry state: linked transaction IDs go to 0, isEdit becomes
        /// false, the grid is emptied, and save, edit, delete and print are disabled. The date is
        /// reset to the software date. Passing false keeps the manual invoice number.
        /// </summary>
        private void ClearControls(bool ClearMannualInviceNumber = true)
        {
            {
                if (ClearMannualInviceNumber)
                    txtMannualInvoiceNumber.Text = "";

                AllowStockUpdate = true;
                GatePassNo = "";
                RejectedInvTransMasterID = 0;
                PDTInvTransMasterID = 0;
                lblPDTVerifiedStatus.Visible = false;
                InvTransMasterID = 0;
                ILRInvTransMasterID = 0;
                isInvokingTrans = false;
                lblApprovalStatus.Text = "";

                // Scrolling to the first row happens before ClearGridView, and the current cell is
                // set afterwards to the first writable column of row 0.
                dgvInventory.FirstDisplayedScrollingRowIndex = 0;
                txtRemarks.Text = "";
                Msg = "";

                dtpTransDate.Value = ZenbeVia.General.SoftwareDate;
                dgvInventory.ClearGridView();

                btnSave.Enabled = false;
                lblGrandTotal.Text = "0.00";

                txtILRRefNo.Text = "";

                btnEdit.Enabled = false;
                btnDelete.Enabled = false;

                btnPrint.Enabled = false;

                EnableControls();

                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, 0];

                // For stock transfers the source godown is chosen in this order. A preset
                // warehouse is used first and locks the combo. Next comes the counter's warehouse,
                // when sales counters are allowed, which locks the combo only under "SCH".
                // Otherwise the default warehouse setting is used.
                if (VOUCHERTYPE == "STOCK TRANSFER")
                {
                    if (ZenbeVia.General.PRESETWAREHOUSEID > 0)
                    {
                        cbFromGoDown.SelectedValue = ZenbeVia.General.PRESETWAREHOUSEID;
                        cbFromGoDown.Enabled = false;
                    }
                    else
                    {
                        if (ZenbeVia.Settings.AccountsSettings.AllowSalesCounter && ZenbeVia.General.COUNTERWISEWAREHOUSEID > 0)
                        {
                            cbFromGoDown.SelectedValue = ZenbeVia.General.COUNTERWISEWAREHOUSEID;
                            if (ZenbeVia.General.DBID_VALUE.Trim() == "SCH")
                            {
                                cbFromGoDown.Enabled = false;
                            };
                        }
                        else
                            cbFromGoDown.SelectedValue = ZenbeVia.Settings.InventorySettings.defaultWareHouse;
                    }
                }

                isEdit = false;
            }

        }

        /// <summary>
        /// Runs the save checks in order and stops at the first failure, showing a message and
        /// returning false. NextFreeRow is the first empty row, so rows 0 to NextFreeRow - 1 count
        /// as entries. For example, a value of 3 means rows 0, 1 and 2 are checked.
        /// </summary>
        private bool ValidateControls()
        {
            int NextFreeRow = dgvInventory.FirstFreeRow; // find the current row number

            // The same-godown check runs only when the voucher type is not STOCK TRANSFER.
            if (cbFromGoDown.Text == cbToGoDown.Text && VOUCHERTYPE != "STOCK TRANSFER")
            {
                ZenbeVia.General.ShowMessageBox("Source Godown and Destination Godown cannot be same. Please Correct", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                cbToGoDown.Select();
                return false;
            }

            // A linked PDT whose status check returns 0 blocks the save.
            if (PDTInvTransMasterID > 0)
            {
                int PDTIsActive = new InventoryTransactionMaster().GetIsInvTransactionIsActiveOrInvoiced(PDTInvTransMasterID);

                if (PDTIsActive == 0)
                {
                    ZenbeVia.General.ShowMessageBox("PDT Is Cancelled. You cannot Save this Document", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }

            // A result of 0 from the date check rejects the transaction date.
            if (ZenbeVia.General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0)
            {
                ZenbeVia.General.ShowMessageBox("Transaction date is not in the current financial year. Please correct the transaction date.", "Stock Transaction", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }

            if (dgvInventory.FirstFreeRow == 0)
            {
                ZenbeVia.General.ShowMessageBox("Atleast one Item is Required", "Stock Transaction", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            // A quantity of zero in any entered row blocks the save. Row numbers in messages are
            // 1-based, so index 0 is reported as Row No. 1.
            for (int i = 0, loopTo = NextFreeRow - 1; i <= loopTo; i++)  // Check whether the quantity is entered for all the rows
            {
                if (General.Val(dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString()) == 0)
                {
                    ZenbeVia.General.ShowMessageBox("Quantity is not entered in Row No. " + (i + 1).ToString() + ". \r\n Please Correct ", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }

            // A zero rate only asks for confirmation. Answering Yes moves on, and the next
            // zero-rate row asks again. Answering No selects that row's product cell and fails.
            for (int i = 0, loopTo1 = NextFreeRow - 1; i <= loopTo1; i++)
            {
                if (General.Val(dgvInventory.Rows[i].Cells["Cost"].FormattedValue.ToString()) == 0)
                {
                    if (ZenbeVia.General.ShowMessageBox("This transaction has empty rate values in Row No. " + (i + 1).ToString() + ". \r\n Do you want to save ", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                    {
                        dgvInventory.CurrentCell = dgvInventory["Product", i];
                        return false;
                    }
                }
            }

            // Any product text in a row at or after the first free row fails the check. The
            // message always names row NextFreeRow + 1.
            for (int i = NextFreeRow, loopTo2 = dgvInventory.Rows.Count - 1; i <= loopTo2; i++)
            {
                if (dgvInventory.Rows[i].Cells["Product"].FormattedValue.ToString() != "")
                {
                    ZenbeVia.General.ShowMessageBox("Quantity is not specified for Row No. " + (NextFreeRow + 1).ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }

            // The negative-stock flag is chosen the same way as in the product search, so the
            // search filter and this check follow the same setting.
            string strNegativeStock = "";
            strNegativeStock = ZenbeVia.Settings.InventorySettings.StockTransferNegativeStock;
            if (ZenbeVia.General.DBID_VALUE == "SCH")
            {
                strNegativeStock = cbFromGoDown.NegativeStock;
            };

            // -------------------- If the stock transfer NegativeStock flag is 0 then Checking the From GoDown productStock
            if (VOUCHERTYPE == "STOCK TRANSFER" && strNegativeStock == "0")
            {
                for (int i = 0, loopTo3 = NextFreeRow - 1; i <= loopTo3; i++)
                {
                    // Only the difference from the quantity stored in the cell's Tag is checked,
                    // converted to base units with the product's unit quantity. For example, an
                    // entered 5 with a Tag of 2 and a unit quantity of 12 gives (5 - 2) × 12 = 36.
                    // That result is compared with the row's current-stock column.
                    double qty = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["clmnQuantity"].FormattedValue);
                    double OldQty = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["clmnQuantity"].Tag);
                    qty = qty - OldQty;
                    double unitqty = new Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.Rows[i].Cells["clmnProductID"].Value.ToString()), Convert.ToInt32(dgvInventory.Rows[i].Cells["clmnUnitID"].Value.ToString()));
                    {
                        qty = qty * unitqty;
                    }

                    double BalStock = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["clmnStockTransferCurrentStock"].FormattedValue);
                    if (qty > BalStock)
                    {
                        ZenbeVia.General.ShowMessageBox("Quantity Exceeds Stock in Row No. " + (i + 1) + ". \r\n Please Correct", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                }
            }
            // Reached only when every check above has passed or been confirmed.
            return true;
        }
    }
}
