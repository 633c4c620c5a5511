/*
 * Fills and edits rows of the stock transfer grid dgvInventory through a floating text box,
 * txtData, that is laid over the active cell. dgvInventory_CellEnter places txtData over a cell,
 * and txtData_TextChanged either searches products into the dgvProduct popup or stores a quantity
 * and recalculates amounts. Pressing Enter in the popup loads the batch grid, and Enter there
 * hands over to ProductBatchDetailsToGrid. LoadProductDetailsByAutoBarcode resolves the typed code
 * against the selected source and destination godowns and writes the matched product into the
 * current row. It then moves the cursor on. All these methods act on dgvInventory.CurrentRow and
 * the shared txtData and pnlProductBatches controls, and they switch ShowAutoSummary off while
 * cells change.
 */
#region Namespaces #region References
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

#endregion

namespace JalroNia.Inventory.Transactions
{
    public partial class frmTempStockTransfer : ZenbeVia.Windows.Forms.Form
    {
        #region Product Load And Update
        /// <summary>
        /// Looks up the current row's typed code and fills the row from the first matching product.
        /// With UseProductCode false the match is made on the numeric barcode. With it true the
        /// match is made on the exact product code text.
        /// </summary>
        private void LoadProductDetailsByAutoBarcode(bool UseProductCode = false)
        {

            DataView dvProductDetails = new DataView();
            // The second lookup argument is taken from the product code cell, or from the barcode
            // cell text when the product code cell is empty.
            string Uomid = "";
            Uomid = dgvInventory.CurrentRow.Cells[Controls.dgvColProductCode].FormattedValue.ToString();
            if (Uomid == "")
                Uomid = dgvInventory.CurrentRow.Cells[Controls.dgvColAutoBarcode].FormattedValue.ToString();

            // Both godown combo boxes must have a selection here, because SelectedValue is read
            // with ToString.
            dvProductDetails = new IxdeNex.Masters.Products().GetProductsForStockTransferByCode(dgvInventory.CurrentRow.Cells[Controls.dgvColAutoBarcode].FormattedValue.ToString(),
                Uomid, cbFromGoDown.SelectedValue.ToString(), cbToGoDown.SelectedValue.ToString()).DefaultView;

            // Summary recalculation is held off while many cells are written. The saved state is
            // put back only at the end of the branch that fills the row.
            bool oldState = dgvInventory.ShowAutoSummary;
            dgvInventory.ShowAutoSummary = false;
            if (!UseProductCode)
            {
                // The barcode cell is converted with Val and inserted unquoted, so the filter
                // compares numbers rather than text.
                dvProductDetails.RowFilter = ZenbeVia.General.AutoBarcode + "=" + ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[Controls.dgvColAutoBarcode].Value.ToString());
            }
            else
            {
                dvProductDetails.RowFilter = "ProductCode = '" + dgvInventory.CurrentRow.Cells[Controls.dgvColProductCode].Value.ToString() + "'";
            }
            DataTable dtProductDetails = dvProductDetails.ToTable();
            // When nothing matched, the same typed text is tried in turn as BatchNo, MFDate,
            // EXDate and Size. The first filter that returns rows wins, and the later ones are
            // skipped.
            if (dtProductDetails.Rows.Count == 0)
            {
                dvProductDetails.RowFilter = "";
                dvProductDetails.RowFilter = "BatchNo = '" + dgvInventory.CurrentRow.Cells[Controls.dgvColAutoBarcode].Value.ToString() + "'";
                dtProductDetails = dvProductDetails.ToTable();
            }

            if (dtProductDetails.Rows.Count == 0)
            {
                dvProductDetails.RowFilter = "";
                dvProductDetails.RowFilter = "MFDate = '" + dgvInventory.CurrentRow.Cells[Controls.dgvColAutoBarcode].Value.ToString() + "'";
                dtProductDetails = dvProductDetails.ToTable();
            }
            if (dtProductDetails.Rows.Count == 0)
            {
                dvProductDetails.RowFilter = "";
                dvProductDetails.RowFilter = "EXDate = '" + dgvInventory.CurrentRow.Cells[Controls.dgvColAutoBarcode].Value.ToString() + "'";
                dtProductDetails = dvProductDetails.ToTable();
            }
            if (dtProductDetails.Rows.Count == 0)
            {
                dvProductDetails.RowFilter = "";
                dvProductDetails.RowFilter = "Size = '" + dgvInventory.CurrentRow.Cells[Controls.dgvColAutoBarcode].Value.ToString() + "'";
                dtProductDetails = dvProductDetails.ToTable();
            }

            double DefaultMRP = 0;

            // The last fallback asks for the units of the barcode in the source godown. Exactly
            // one row is used to fill the grid row. More than one row leaves the grid row
            // untouched and returns.
            if (dtProductDetails.Rows.Count == 0)
            {
                dtProductDetails = new IxdeNex.Masters.Products().GetProducts_UnitsForBarCode(dgvInventory.CurrentRow.Cells[Controls.dgvColAutoBarcode].FormattedValue.ToString(), cbFromGoDown.SelectedValue.ToString());
                if (dtProductDetails.Rows.Count == 1)
                    DefaultMRP = ZenbeVia.General.Val(dtProductDetails.Rows[0][ZenbeVia.General.MRP].ToString());

                else if (dtProductDetails.Rows.Count > 1)
                {
                    return;
                }
            }

            if (dtProductDetails.Rows.Count < 1)
            {
                ///dosenot exist
            }
            else
            {
                // The duplicate check runs only when the checkbox is ticked. A true result means
                // the row was already cleared and the cursor moved to the earlier row, so loading
                // stops.
                if (chkDuplicationMessage.Checked)
                    if (CheckDuplicateItem(dtProductDetails.Rows[0][ZenbeVia.General.AutoBarcode].ToString(), dtProductDetails.Rows[0][ZenbeVia.General.ProductUOM].ToString()))
                        return;
                // Header shows a 1-based serial, so row index 4 displays "5".
                dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();
                dgvInventory.CurrentRow.Cells[Controls.dgvColProductCode].Value = dtProductDetails.Rows[0][ZenbeVia.General.ProductCode].ToString();
                dgvInventory.CurrentRow.Cells[Controls.dgvColProductName].Value = dtProductDetails.Rows[0][ZenbeVia.General.ProductName].ToString();
                dgvInventory.CurrentRow.Cells[Controls.dgvColHsnCode].Value = dtProductDetails.Rows[0]["HSNCode"].ToString();
                dgvInventory.CurrentRow.Cells[Controls.dgvColAutoBarcode].Value = dtProductDetails.Rows[0][ZenbeVia.General.AutoBarcode].ToString();
                dgvInventory.CurrentRow.Cells[Controls.dgvColPartnumber].Value = dtProductDetails.Rows[0]["PartNumber"].ToString();
                dgvInventory.CurrentRow.Cells[Controls.dgvColRawProductID].Value = dtProductDetails.Rows[0]["RawProductID"].ToString();
                dgvInventory.CurrentRow.Cells[Controls.dgvColUOMID].Value = dtProductDetails.Rows[0][ZenbeVia.General.ProductUOM].ToString();
                dgvInventory.CurrentRow.Cells[Controls.dgvColBatchno].Value = dtProductDetails.Rows[0]["BatchNo"].ToString();
                dgvInventory.CurrentRow.Cells[Controls.dgvColMfgDate].Value = dtProductDetails.Rows[0]["MFDate"].ToString();
                dgvInventory.CurrentRow.Cells[Controls.dgvColExpDate].Value = dtProductDetails.Rows[0]["EXDate"].ToString();
                dgvInventory.CurrentRow.Cells[Controls.dgvColSize].Value = dtProductDetails.Rows[0]["Size"].ToString();

                // A quantity of 1 is filled in only when the setting is on and the quantity cell
                // is still empty. A quantity the user typed is kept.
                if (ZenbeVia.Settings.InventorySettings.SetDefaultQty)
                {
                    if (dgvInventory.CurrentRow.Cells[Controls.dgvColQty].FormattedValue.ToString() == "")
                    {
                        dgvInventory.CurrentRow.Cells[Controls.dgvColQty].Value = "1";
                    }
                }
                // Every money cell is parsed with Val and rendered in the currency format. These
                // initial values are overwritten by CalculateRowAmount once the quantity changes.
                dgvInventory.CurrentRow.Cells[Controls.dgvColRate].Value = ZenbeVia.General.Val(dtProductDetails.Rows[0][ZenbeVia.General.CostPrice].ToString()).ToString(ZenbeVia.General.GetCurrencyFormat());
                dgvInventory.CurrentRow.Cells[Controls.dgvColMRP].Value = ZenbeVia.General.Val(dtProductDetails.Rows[0][ZenbeVia.General.MRP].ToString()).ToString(ZenbeVia.General.GetCurrencyFormat());
                dgvInventory.CurrentRow.Cells[Controls.dgvColAGP].Value = ZenbeVia.General.Val(dtProductDetails.Rows[0][ZenbeVia.General.AGP].ToString()).ToString(ZenbeVia.General.GetCurrencyFormat());
                dgvInventory.CurrentRow.Cells[Controls.dgvColTotalAmount].Value = ZenbeVia.General.Val(dtProductDetails.Rows[0][ZenbeVia.General.SellingPrice].ToString()).ToString(ZenbeVia.General.GetCurrencyFormat());
                dgvInventory.CurrentRow.Cells[Controls.dgvColBaseAmount].Value = ZenbeVia.General.Val(dtProductDetails.Rows[0][ZenbeVia.General.CPAmount].ToString()).ToString(ZenbeVia.General.GetCurrencyFormat());
                dgvInventory.CurrentRow.Cells[Controls.dgvColTaxAmount].Value = ZenbeVia.General.Val(dtProductDetails.Rows[0]["ProductTotalAmount"].ToString()).ToString(ZenbeVia.General.GetCurrencyFormat());

                // Stock is read for each godown using the product code that was just written into
                // the row.
                dgvInventory.CurrentRow.Cells[Controls.dgvColGoDownStockSource].Value = new IxdeNex.Masters.Products().GetProductWarehouseStockdetails(dgvInventory.CurrentRow.Cells[Controls.dgvColProductCode].Value.ToString(), cbFromGoDown.SelectedValue.ToString());
                dgvInventory.CurrentRow.Cells[Controls.dgvColGoDownStockDestination].Value = new IxdeNex.Masters.Products().GetProductWarehouseStockdetails(dgvInventory.CurrentRow.Cells[Controls.dgvColProductCode].Value.ToString(), cbToGoDown.SelectedValue.ToString());

                dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();



                // A result of -1 means no next column was found. In that case the cursor jumps to
                // the first writable column of the following row, and that row must exist for the
                // indexer to succeed.
                int next = dgvInventory.GetNextVisibleColumn(Controls.dgvColQty, dgvInventory.Columns[Controls.dgvColProductName].Index);


                if (next != -1)
                {
                    dgvInventory.CurrentCell = dgvInventory[next, dgvInventory.CurrentCell.RowIndex];
                }
                else
                {
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                }
                // Saving is enabled only for users who hold the add right on this form.
                if (ZenbeVia.UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
                dgvInventory.ShowAutoSummary = oldState;
            }
        }
        /// <summary>
        /// Looks for an earlier row with the same barcode as the one being loaded. Only rows before
        /// the current row and before FirstFreeRow are scanned, and the first match ends the scan.
        /// It returns true only when a match exists and the user answers Yes. In that case the
        /// current row is cleared and the cursor goes to that match's Qty cell. A No answer returns
        /// false, and the caller goes on loading the row. Any exception, such as a null cell value,
        /// is absorbed and the current result is returned.
        /// </summary>
        private bool CheckDuplicateItem(string AutoBarcode, string unitiD)
        {
            bool retval = false;
            try
            {
                for (int i = 0; i < dgvInventory.FirstFreeRow; i++)
                {
                    if (i == dgvInventory.CurrentRow.Index) break;
                    if (dgvInventory.Rows[i].Cells[Controls.dgvColAutoBarcode].Value.ToString() == AutoBarcode)
                    {
                        #region Duplicate Message

                        // The message uses the 1-based row number, so a match at index 1 reads
                        // "Item 2".
                        if (ZenbeVia.General.ShowMessageBox("Item " + (i + 1).ToString() + " is duplicate. Are you want to continue?",
                              Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                        {
                            retval = true;
                            txtData.Text = "";
                            txtData.Visible = false;
                            #region Item Field Clear
                            try
                            {
                                for (int j = 0; j < dgvInventory.ColumnCount; j++)
                                {
                                    // Every cell of the current row is blanked so the duplicate
                                    // entry disappears. A failure on any column stops the clearing
                                    // silently.
                                    dgvInventory.CurrentRow.Cells[j].Value = "";
                                }
                            }
                            catch (Exception ex)
                            {
                            }

                            #endregion
                            #region Go to Duplicate Row

                            DataGridViewCell c = dgvInventory.Rows[i].Cells[dgvInventory.Columns[Controls.dgvColQty].Index];
                            dgvInventory.CurrentCell = c;
                            // CellEnter is called directly with the match's Qty column and row, so
                            // that txtData is laid over that cell and holds its quantity for
                            // editing.
                            dgvInventory_CellEnter(null, new DataGridViewCellEventArgs(dgvInventory.Columns[Controls.dgvColQty].Index, i));
                            #endregion
                        }

                        #endregion
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
            }
            return retval;
        }
        #endregion

        #region DGVInventory

        /// <summary>
        /// For the product code, barcode, quantity and product name columns, txtData is positioned
        /// exactly over the entered cell, loaded with the cell value and focused. For any other
        /// column txtData is hidden and the grid takes focus. The product popup is always closed
        /// first.
        /// </summary>
        private void dgvInventory_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            pnlProductBatches.Visible = false;
            string ColumnName = dgvInventory.Columns[e.ColumnIndex].Name;

            if (ColumnName == Controls.dgvColProductCode ||
                ColumnName == Controls.dgvColAutoBarcode ||
                ColumnName == Controls.dgvColQty ||
                ColumnName == Controls.dgvColProductName)
            {
                DataGridViewCell CurrentCell = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];

                #region Merge Textto Processing Cell
                txtData.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                txtData.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                // The minimum size uses the visible, clipped part of the cell. Width and height
                // use the full cell rectangle, each less one pixel so the cell border stays
                // visible.
                txtData.MinimumSize = new System.Drawing.Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                txtData.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                txtData.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                txtData.Visible = true;

                // A null cell value gives an empty text box instead of an exception.
                if (CurrentCell.Value != null)
                {
                    txtData.Text = CurrentCell.Value.ToString();
                }
                else
                {
                    txtData.Text = "";
                }
                txtData.BringToFront();
                txtData.SelectAll();
                txtData.Focus();
                #endregion
            }
            else
            {
                txtData.Visible = false;
                dgvInventory.Focus();
            }
        }
        /// <summary>
        /// The check on ColumnIndex skips clicks on the row header, where the index is -1.
        /// </summary>
        private void dgvInventory_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

            if (e.ColumnIndex > -1)
            {
                if (dgvInventory.Columns[e.ColumnIndex].Name == Controls.dgvColDel)
                {
                    DeleteRow(e.RowIndex);
                }
                if (dgvInventory.Columns[e.ColumnIndex].Name == Controls.dgvColAddSizeQty)
                {
                    ShowProductSerialForm();

                }
            }
        }
        /// <summary>
        /// Removes a row and appends one blank row, so the grid keeps the same number of rows. Row
        /// serials are then renumbered and the summary is recomputed.
        /// </summary>
        private void DeleteRow(int Row)
        {
            try
            {
                dgvInventory.Rows.RemoveAt(Row);
                dgvInventory.Rows.Add(1);
                // When deleting a row by button there is no entered event, hence row serial number is not updated. Therefore
                for (int i = Row; i < dgvInventory.Rows.Count; i++)
                {
                    if (dgvInventory.Rows[i].Cells[Controls.dgvColProductName].FormattedValue.ToString() == "")
                    {
                        break;
                    }

                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                }
                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, Row];
                #region Auto Summary
                // ShowAutoSummary is switched on only long enough to recompute the totals, then
                // switched off again.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                dgvInventory.ShowAutoSummary = false;
                #endregion
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Mirrors txtData into the cell it covers. Only the product name and quantity columns
        /// react, and any other column's text is not written back.
        /// </summary>
        private void txtData_TextChanged(object sender, EventArgs e)
        {
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case Controls.dgvColProductName:

                    // Blank or whitespace-only text neither updates the cell nor opens a search.
                    if (txtData.Text.Trim() != "")
                    {
                        dgvInventory.CurrentCell.Value = txtData.Text;


                        string ProductCode = "";
                        // With in-search ticked and more than two characters, the search text is
                        // prefixed with "%". For example, "pen" becomes "%pen", while "pe" is sent
                        // as typed.
                        if (chkInSearch.Checked && txtData.Text.Length > 2)
                        {
                            ProductCode = "%" + txtData.Text;
                        }
                        else
                        {
                            ProductCode = txtData.Text;
                        }

                        DataTable dtProducts = new DataTable();
                        dtProducts = new IxdeNex.Masters.Products().GetProductsForPurchaseTransactions(ProductCode, false);
                        // ToTable(true, ...) keeps only distinct combinations of barcode, name and
                        // code, so a product listed several times appears once in the popup.
                        dgvProduct.DataSource = dtProducts.DefaultView.ToTable(true, ZenbeVia.General.AutoBarcode, ZenbeVia.General.ProductName, ZenbeVia.General.ProductCode);

                        // The popup opens just below the edited cell.
                        pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                        pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                        pnlProductBatches.Visible = dgvProduct.Visible = true;
                        dgvProduct.Width = pnlProductBatches.Width;
                        dgvProductBatches.Visible = false;
                        // Name and code take 60% and 20% of the popup width. The barcode column is
                        // hidden but kept, because dgvProduct_KeyDown reads it.
                        dgvProduct.Columns[ZenbeVia.General.ProductName].Width = Convert.ToInt32(dgvProduct.Width * 0.6);
                        dgvProduct.Columns[ZenbeVia.General.ProductCode].Width = Convert.ToInt32(dgvProduct.Width * 0.2);
                        dgvProduct.Columns[ZenbeVia.General.AutoBarcode].Visible = false;
                    }
                    break;
                case Controls.dgvColQty:
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    CalculateRowAmount();
                    break;
            }
        }
        /// <summary>
        /// Recomputes the current row's amounts from quantity times rate. Rows without a product
        /// name are skipped.
        /// </summary>
        private void CalculateRowAmount()
        {
            try
            {
                if (dgvInventory.CurrentRow.Cells[Controls.dgvColProductName].Value == null || dgvInventory.CurrentRow.Cells[Controls.dgvColProductName].Value == "")
                {
                    return;
                }

                double Rate;
                double Qty;
                Qty = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[Controls.dgvColQty].FormattedValue.ToString());
                Rate = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[Controls.dgvColRate].FormattedValue.ToString());
                double x = 0;
                // For example, a quantity of 3 at a rate of 12.5 gives 37.5. That same figure is
                // written to the total, base and tax amount cells.
                double d = Qty * Rate;
                x = d;

                dgvInventory.CurrentRow.Cells[Controls.dgvColTotalAmount].Value = x.ToString(ZenbeVia.General.GetCurrencyFormat());

                double GrossAmount = x;
                dgvInventory.CurrentRow.Cells[Controls.dgvColBaseAmount].Value = d.ToString(ZenbeVia.General.GetCurrencyFormat());

                dgvInventory.CurrentRow.Cells[Controls.dgvColTaxAmount].Value = GrossAmount.ToString(ZenbeVia.General.GetCurrencyFormat());

                // After the summary is recomputed, CalculateTotal runs. Any exception in this
                // method is absorbed and leaves the cells as they were.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                dgvInventory.ShowAutoSummary = false;
                CalculateTotal();
            }
            catch (Exception ex)
            {
            }
        }


        #endregion

        #region DGVProducts

        /// <summary>
        /// Enter picks the highlighted product. Its hidden barcode is converted with
        /// Convert.ToInt64, which throws on non-numeric text. When the name differs from txtData's
        /// text, writing it to txtData raises txtData_TextChanged, which stores the name in the
        /// cell and reruns the search.
        /// </summary>
        private void dgvProduct_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (dgvProduct.Rows.Count > 0)
                {
                    Int64 ProductID = 0;
                    ProductID = Convert.ToInt64(dgvProduct.CurrentRow.Cells[ZenbeVia.General.AutoBarcode].Value);
                    txtData.Text = dgvProduct.CurrentRow.Cells[ZenbeVia.General.ProductName].Value.ToString();
                    LoadProductBatchGrid(ProductID);
                    // The popup switches from the product list to the batch list only when batches
                    // were loaded. Otherwise the product list stays visible.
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
        #endregion

        #region dgvProductBatches 

        /// <summary>
        /// Enter in the batch list passes the chosen batch to ProductBatchDetailsToGrid. Every
        /// other key is ignored here.
        /// </summary>
        private void dgvProductBatches_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                ProductBatchDetailsToGrid();
        }
        #endregion
    }
}
