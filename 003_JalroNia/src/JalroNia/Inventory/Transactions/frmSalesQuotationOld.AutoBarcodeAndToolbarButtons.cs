/*
 * Fills a sales quotation grid row from a product lookup, runs the toolbar actions, and keeps each
 * row's rate and discount percentage in step as the user types into an overlay textbox. The lookup
 * reads the current row's code or name and queries products for the warehouse and voucher type. It
 * then narrows the result by ID, code or name, and either opens a batch chooser, fills the row, or
 * clears it and moves focus. Save and delete follow one transaction pattern: begin, run the work,
 * log the action and commit on success, roll back otherwise. Text typed into txtData is routed to
 * the grid by the current column name, and two rate formulas in this file invert each other.
 * Shared state includes isEdit, VOUCHERTYPE, FORMTYPE, FormCode and the DefaultView of the party
 * table.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using ZenleTo;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesQuotationOld : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// When UseProductCode is false, the lookup filters on the ProductID parsed from the name
        /// cell's value; when true, it filters on the exact code typed in the code cell.
        /// </summary>
        private void LoadProductDetailsByAutoBarcode(bool UseProductCode = false)
        {
            DataView dv = new DataView();

            // If the code cell is empty, the product name text becomes the second search term; the
            // query always receives the raw code cell text as its first term.
            string barcode = "";
            barcode = dgvInventory.CurrentRow.Cells["CodeColumn"].FormattedValue.ToString();
            if (barcode == "")
                barcode = dgvInventory.CurrentRow.Cells["ProductNameColumn"].FormattedValue.ToString();

            // Warehouse 1 is used when warehouses are not maintained. Otherwise the "0" prefix
            // lets an empty selection parse as 0 instead of throwing: a null SelectedValue gives
            // "0", and 5 gives "05", which parses to 5.
            long WarehouseID = 1;
            if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                WarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue);

            dv = new IxdeNex.Masters.Products().GetProductsForSalesTransactionsByCode(dgvInventory.CurrentRow.Cells["CodeColumn"].FormattedValue.ToString(), barcode, WarehouseID, VOUCHERTYPE, false).DefaultView;

            // Auto summary is switched off while the row is rewritten; the saved value is written
            // back at the end of the single-match branch.
            bool s = dgvInventory.ShowAutoSummary;
            dgvInventory.ShowAutoSummary = false;


            if (!UseProductCode)
            {
                dv.RowFilter = " ProductID=" + General.Val(dgvInventory.CurrentRow.Cells["ProductNameColumn"].Value.ToString());
            }
            else
            {
                // Single quotes are doubled so the code can sit inside a RowFilter string literal,
                // e.g. O'Neil becomes 'O''Neil'.
                dv.RowFilter = "Code='" + dgvInventory.CurrentRow.Cells["CodeColumn"].Value.ToString().Replace("'", "''") + "'";

            }

            DataTable dtProducts = dv.ToTable();

            // If neither the ID filter nor the code filter matches, the lookup retries on an exact
            // product name match.
            if (dtProducts.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = "Product='" + dgvInventory.CurrentRow.Cells["ProductNameColumn"].Value.ToString().Replace("'", "''") + "'";

                dtProducts = dv.ToTable();
            }

            if (dtProducts.Rows.Count > 1)
            {
                // Several matches, such as one product in several batches, go to the batch
                // chooser. It gets the first row's ID and a caption of its name and batch.
                LoadBatchGridToShowMultiProducts(Convert.ToInt64(dtProducts.Rows[0]["ProductID"].ToString()), dtProducts.Rows[0]["productname"].ToString() + " " + dtProducts.Rows[0]["Batch"].ToString());

            }
            else if (dtProducts.Rows.Count == 1)
            {
                dgvInventory.CurrentRow.Cells["ProductNameColumn"].Value = dtProducts.Rows[0]["ProductID"].ToString();
                dgvInventory.CurrentRow.Cells["HSNColumn"].Value = dtProducts.Rows[0]["HSN"].ToString();
                dgvInventory.CurrentRow.Cells["CodeColumn"].Value = dtProducts.Rows[0]["Code"].ToString();
                dgvInventory.CurrentRow.Cells["ProductNameColumn"].Value = dtProducts.Rows[0]["ProductName"].ToString();
                dgvInventory.CurrentRow.Cells["BatchColumn"].Value = dtProducts.Rows[0]["Batch"].ToString();

                // Set Default Qty
                if (ZenbeVia.Settings.InventorySettings.SetDefaultQty)
                {
                    // The default quantity of 1 is only written into an empty cell, so a quantity
                    // the user already typed is kept.
                    if (dgvInventory.CurrentRow.Cells["QtyColumn"].FormattedValue.ToString() == "")
                    {
                        dgvInventory.CurrentRow.Cells["QtyColumn"].Value = "1";
                    }
                }

                // UnitID goes through General.Val and is formatted as a plain integer string,
                // because the price lookups below convert this cell back with Convert.ToInt32.
                dgvInventory.CurrentRow.Cells["UnitColumn"].Value = General.Val(dtProducts.Rows[0]["UnitID"].ToString()).ToString("d");
                double productPrice = 0;

                // Set Product Price Category Rates

                productPrice = new IxdeNex.Masters.Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(dtProducts.Rows[0]["ProductID"]), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitColumn"].Value));
                // The price category rate and its discount are applied only when the category
                // returns a nonzero price; otherwise RateColumn and DiscPerColumn keep their
                // previous values.
                if (productPrice != 0)
                {
                    dgvInventory.CurrentRow.Cells["RateColumn"].Value = productPrice;
                    double prodiscount = 0;

                    prodiscount = new IxdeNex.Masters.Products().GetProductPriceCategorySalesDiscount(Convert.ToInt64(dtProducts.Rows[0]["ProductID"]), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitColumn"].Value));
                    dgvInventory.CurrentRow.Cells["DiscPerColumn"].Value = prodiscount;
                }

                // RateColumnCopy starts as the product's base Rate, and dummyUnit2 mirrors the
                // chosen unit.
                dgvInventory.CurrentRow.Cells["RateColumnCopy"].Value = dtProducts.Rows[0]["Rate"].ToString();               
                dgvInventory.CurrentRow.Cells["dummyUnit2"].Value = dgvInventory.CurrentRow.Cells["UnitColumn"].Value;

                double rate = 0;
                double disc = 0;

                disc = Convert.ToDouble("0" + Convert.ToString(dgvInventory.CurrentRow.Cells["DiscPerColumn"].Value));

                // With a positive discount, RateColumnCopy is recomputed as RateColumn / (1 +
                // disc/100). For example, a rate of 110 with 10% gives 110 / 1.1 = 100, which is
                // the inverse of the margin formula in CalculateMarginPerRow.
                if (disc > 0)
                {
                    rate = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["RateColumn"].Value.ToString()) / (1 + (disc / 100));
                    dgvInventory.CurrentRow.Cells["RateColumnCopy"].Value = rate.ToString(ZenbeVia.General.GetNumericFormat());
                }

                // The row header shows a 1-based row number.
                dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();

                int colNo = dgvInventory.GetNextVisibleColumn("HSNColumn", dgvInventory.Columns["ProductNameColumn"].Index);
                // GetNextVisibleColumn returns -1 when there is no column to go to, and focus then
                // jumps to the first writable column of the next row.
                if (colNo != -1)
                {
                    dgvInventory.CurrentCell = dgvInventory[colNo, dgvInventory.CurrentCell.RowIndex];
                }
                else
                {

                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                }

                // Save is enabled only for users who have the add right on this form.
                if (ZenbeVia.UserRights.HasAddRight(FormCode))
                    btnSave.Enabled = true;

                dgvInventory.ShowAutoSummary = s;
            }
            else
            {
                if (dtProducts.Rows.Count > 1)
                {
                    return;
                }
                else if (dtProducts.Rows.Count == 0)
                {
                    // On no match, the name cell is cleared and focus moves to the column that was
                    // not used for the lookup: the code column after a name lookup, the name
                    // column after a code lookup.
                    dgvInventory.CurrentRow.Cells["ProductNameColumn"].Value = "";
                    dgvInventory.CurrentRow.Cells["ProductNameColumn"].Value = "";

                    if (!UseProductCode)
                    {
                        dgvInventory.CurrentCell = dgvInventory["CodeColumn", dgvInventory.CurrentCell.RowIndex];
                    }
                    else
                    {
                        dgvInventory.CurrentCell = dgvInventory["ProductNameColumn", dgvInventory.CurrentCell.RowIndex];
                    }
                }
            }

        }
        /// <summary>
        /// Copies the selected party's name and address from the first table of dsPartyMaster. If
        /// there is no selection or no matching row, the exception is swallowed and both textboxes
        /// keep their old text.
        /// </summary>
        private void cbParty_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                DataView dv = new DataView();
                DataTable dt = new DataTable();
                dv = dsPartyMaster.Tables[0].DefaultView;
                // This RowFilter is set on the table's shared DefaultView, so it stays applied
                // after the handler returns, and GetPartyCode sets the same filter.
                dv.RowFilter = "ledgerid=" + cbParty.SelectedValue.ToString() + "";
                dt = dv.ToTable();
                txtPartyName.Text = dt.Rows[0]["ledgerName"].ToString();
                txtAddress.Text = dt.Rows[0]["address"].ToString();
            }
            catch (Exception )
            {

            }
        }
        /// <summary>
        /// Returns the selected party's ledgercode using the same ledgerid filter, or "" if the
        /// lookup throws.
        /// </summary>
        private string GetPartyCode()
        {
            DataView dv;
            DataTable dt;

            try
            {
                dv = new DataView();
                dt = new DataTable();
                dv = dsPartyMaster.Tables[0].DefaultView;
                dv.RowFilter = "ledgerid=" + cbParty.SelectedValue.ToString() + "";
                dt = dv.ToTable();
                return dt.Rows[0]["ledgercode"].ToString();
            }
            catch (Exception )
            {
                return "";
            }
        }

        private void txtCode_TextChanged(object sender, EventArgs e)
        {

        }

        private void btnGet_Click(object sender, EventArgs e)
        {


        }

        private void dgvProductBatches_Leave(object sender, EventArgs e)
        {
            // The product and batch panel hides as soon as the batch grid loses focus.
            pnlProductBatches.Visible = false;
        }

        private void CreateProductBatch()
        {
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // The form is disposed only after the user confirms; the close action below is logged
            // whether or not the user confirmed.
            if (General.ShowCloseFormMessage() == DialogResult.Yes)
                this.Dispose();

            ZenbeVia.General.SaveUserActions("FormClosed" + " - " + VOUCHERTYPE + "- " + FORMTYPE, DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss tt"), FormCode, "");
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            // Restores a temporarily saved transaction for this voucher and form type into the
            // grid, which is passed by ref. Totals are then recalculated and the overlay textbox
            // is hidden.
            ZenbeVia.General.LoadSavedTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
            CalculateTotal();
            txtData.Visible = false;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception thrown while printing the current transaction is swallowed.
                PrintVoucher(InvTransMasterID);
            }
            catch (Exception )
            {

            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (General.ShowDeleteMessage() == DialogResult.Yes)
            {
                // If the transaction cannot begin, a message is shown and nothing is deleted.
                if (!DB.BeginTrans(""))
                {
                    General.ShowMessageBox(ZenbeVia.MessageHeads.TransactionBeginError, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                    return;
                }
                // On success, the action is logged before the commit, so the log call runs inside
                // the open transaction; a false result rolls everything back.
                if (DeleteInvTransaction())
                {
                    ZenbeVia.General.SaveUserActions("Delete" + " - " + VOUCHERTYPE + "- " + FORMTYPE + "- " + txtVrPrefix.Text + txtVrNumber.Text, DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss tt"), FormCode, "");
                    DB.CommitTrans();
                    ClearControls();
                }
                else
                {
                    DB.RollbackTrans();
                }
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Switching to edit mode makes the next Save update the record instead of inserting
            // one. Delete, Print and Edit are disabled while editing.
            isEdit = true;
            EnableControls();
            if (ZenbeVia.UserRights.HasAddRight(FormCode))
                btnSave.Enabled = true;

            btnDelete.Enabled = btnPrint.Enabled = btnEdit.Enabled = false;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Nothing is written unless Validate() returns true.
            if (Validate())
            {
                if (!DB.BeginTrans(""))
                {
                    General.ShowMessageBox(ZenbeVia.MessageHeads.TransactionBeginError, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                    return;
                }
                if (!isEdit)
                {
                    // Save() signals success by returning a positive ID. That ID is committed,
                    // logged and, if chosen, printed, and then the form is cleared with isEdit
                    // reset.
                    long ID = Save();
                    if (ID > 0)
                    {
                        DB.CommitTrans();
                        ZenbeVia.General.SaveUserActions("Save" + " - " + VOUCHERTYPE + "- " + FORMTYPE + "- " + txtVrPrefix.Text + txtVrNumber.Text, DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss tt"), FormCode, "");
                        if (chkPrintAfterSave.Checked)
                            PrintVoucher(ID);

                        ClearControls();
                        isEdit = false;
                    }
                    else
                    {
                        DB.RollbackTrans();
                    }
                }
                else
                {
                    // The edit path follows the same positive-ID rule as a new save: commit on
                    // success, roll back on zero or less.
                    long ID = Save();
                    if (ID > 0)
                    {
                        DB.CommitTrans();
                        ZenbeVia.General.SaveUserActions("Save" + " - " + VOUCHERTYPE + "- " + FORMTYPE + "- " + txtVrPrefix.Text + txtVrNumber.Text, DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss tt"), FormCode, "");
                        if (chkPrintAfterSave.Checked)
                            PrintVoucher(ID);

                        ClearControls();
                        isEdit = false;
                    }
                    else
                    {
                        DB.RollbackTrans();
                    }
                }

            }
        }



        private void button1_Click(object sender, EventArgs e)
        {
        }



        private void txtMargin_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Computes the row rate from the net cost in RateColumnCopy and the percentage in
        /// DiscPerColumn. For example, a copy of 200 over 2 pieces gives a net of 100, and 10%
        /// gives 110. Pieces of 0 count as 1 to avoid dividing by zero.
        /// </summary>
        private void CalculateMarginPerRow()
        {
            double grossCostPrice;
            double rowQty = General.Val(dgvInventory.CurrentRow.Cells["QtyColumn"].Value);
            double rowMulQty = General.Val(dgvInventory.CurrentRow.Cells["PiecesColumn"].Value);
            double rowMargin = General.Val(dgvInventory.CurrentRow.Cells["DiscPerColumn"].Value);
            double rowNetCostPrice = General.Val(dgvInventory.CurrentRow.Cells["RateColumnCopy"].Value);

            if (rowMulQty == 0) rowMulQty = 1;
            rowNetCostPrice = rowNetCostPrice / rowMulQty;
            if (rowNetCostPrice != 0)
            {
                grossCostPrice = rowNetCostPrice + (rowNetCostPrice * rowMargin / 100);
            }
            else
            {
                grossCostPrice = 0;
            }
            // Math.Round with no arguments rounds to the nearest whole number and sends midpoints
            // to the even neighbour, so 2.5 becomes 2 and 3.5 becomes 4.
            grossCostPrice = Math.Round(grossCostPrice);
            dgvInventory.CurrentRow.Cells["RateColumn"].Value = grossCostPrice.ToString(ZenbeVia.General.GetNumericFormat());

        }

        private void btnBarcode_Click(object sender, EventArgs e)
        {


        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // With a nonzero grand total, the user is asked to confirm first: Yes runs
            // ClearControls, and No leaves the voucher on screen.
            if (General.Val(lblGrandTotal.Text) != 0)
            {
                if (General.ShowMessageBox("Press Yes to Save the Voucher", "Save Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                {
                    ClearControls();

                }
                
                    
            }
            else
            {
                ClearControls();
            }
        }

        private void frmPurchaseInvoice_Shown(object sender, EventArgs e)
        {
            dgvInventory.ShowSummaryRow = true;
            // The summary row is always turned on, but the summary and totals are recomputed only
            // when the form was opened by another transaction.
            if (isInvokingTrans)
            {
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
            }
        }

      

        /// <summary>
        /// Routes text typed in the overlay textbox by the current column: quantity and pieces
        /// update the amount, code is only stored, unit recomputes the percentage, and product name
        /// opens a search list.
        /// </summary>
        private void txtData_TextChanged(object sender, EventArgs e)
        {
            string columnName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;

            if (columnName == "QtyColumn" || columnName == "PiecesColumn")
            {
                dgvInventory.CurrentCell.Value = txtData.Text;
                CalculateRowAmount();
                return;
            }

            if (columnName == "CodeColumn")
            {
                dgvInventory.CurrentRow.Cells["CodeColumn"].Value = txtData.Text;
                return;
            }


            // Reverses the margin formula to get a percentage: (RateColumn / (RateColumnCopy /
            // pieces) - 1) * 100. For example, 200 over 2 pieces gives 100, and a rate of 110
            // gives 10. A zero net cost gives 0.
            if (columnName == "UnitColumn")
            {
                dgvInventory.CurrentCell.Value = txtData.Text;
                double rate = 0, convFact, costPrice;

                double prate = General.Val(dgvInventory.CurrentRow.Cells["RateColumnCopy"].Value);
                double pconvFact = General.Val(dgvInventory.CurrentRow.Cells["PiecesColumn"].Value);
                costPrice = General.Val(dgvInventory.CurrentRow.Cells["RateColumn"].Value);
                if (pconvFact == 0) pconvFact = 1;
                convFact = prate / pconvFact;
                if (convFact != 0)
                {
                    rate = ((costPrice / convFact) - 1) * 100;
                }
                else
                {
                    rate = 0;
                }
                dgvInventory.CurrentRow.Cells["DiscPerColumn"].Value = rate.ToString(ZenbeVia.General.GetNumericFormat());
                return;
            }

            if (columnName == "ProductNameColumn")
            {
                // A blank search hides the panel instead of querying every product.
                if (txtData.Text.Trim() != "")
                {
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    DataTable dt = new DataTable();
                    dt = new IxdeNex.Masters.Products().GetProductsForSalesTransactions(txtData.Text, false, "", false);
                    // The distinct ProductID, ProductName and Unit columns collapse rows that
                    // repeat the same product, such as one per batch, into a single line.
                    dgvProduct.DataSource = dt.DefaultView.ToTable(true, new string[] { "ProductID", "ProductName", "Unit" });

                    // The panel is placed just below the current cell; the cell rectangle is
                    // relative to the grid, so the grid's Top is added.
                    pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                    pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;

                    pnlProductBatches.Visible = dgvProduct.Visible = true;
                    dgvProduct.Width = pnlProductBatches.Width;
                    dgvProductBatches.Visible = false;

                    lblproductName.Visible = false;

                    // Name and unit take 70% and 28% of the width, and the ID column stays hidden
                    // because it only serves as the selected value.
                    dgvProduct.Columns["ProductName"].Width = Convert.ToInt32(dgvProduct.Width * 0.7);
                    dgvProduct.Columns["Unit"].Width = Convert.ToInt32(dgvProduct.Width * 0.28);
                    dgvProduct.Columns["ProductID"].Visible = false;
                }
                else
                {
                    pnlProductBatches.Visible = false;
                }
            }
        }
   }
}
