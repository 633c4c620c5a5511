/*
 * Handles keys typed into the cell editor text box of the opening stock grid: arrow keys move
 * between cells, Space cycles the unit, and Enter commits the typed value and loads product data.
 * On the product name column, Enter either opens a popup item search or takes the chosen row of
 * the product list grid and shows that product's batches, filtered by warehouse, in a batch panel.
 * Items picked in the popup come back through ZenbeVia.General.listItemSelected. They are written
 * into consecutive rows from the current one, and the grid's auto summary stays off until all of
 * them are filled.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions {
    public partial class frmOpeningStock : ZenbeVia.Windows.Forms.Form {
        #region FormControlEvents
        #region dgvInventory_Control Events
        /// <summary>
        /// The empty catch at the end swallows every exception, so a failed conversion or lookup
        /// leaves the grid as it was, with no message.
        /// </summary>
        private void txtData_KeyDown(object sender, KeyEventArgs e) {
            try {
                if (e.KeyCode == Keys.Right) {
                    // Right leaves the cell only when the caret is at the end of the text, so the
                    // caret can still move inside the text; Handled stops the text box from acting
                    // on the key too.
                    if (txtData.SelectionStart == txtData.Text.Length) {
                        dgvInventory.FocusToNextColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Left) {
                    // Left mirrors Right: it moves to the previous column only when the caret is
                    // at position 0.
                    if (txtData.SelectionStart == 0) {
                        dgvInventory.FocusToPreviousColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Down) {
                    // With the batch panel hidden, Down moves to the row below; with it shown,
                    // focus goes to the product list grid instead. Up and Down leave Handled
                    // unset.
                    if (pnlProductBatches.Visible == false) {
                        dgvInventory.FocusToLowerColumn();
                    }
                    else {
                        dgvProduct.Focus();
                    }
                }
                else if (e.KeyCode == Keys.Up) {
                    dgvInventory.FocusToUpperColumn();
                }
                else if (e.KeyCode == Keys.Space) { //Space bar
                    // Space acts only in the UnitName column; in any other column it is ignored.
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name) {
                        case "UnitName":
                            // The combo is given the row's batch and current unit so that
                            // NextUnitID can work from them; a null cell value throws and is
                            // absorbed by the outer catch.
                            cbProductUnits.ProductBatchID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value.ToString());
                            cbProductUnits.UnitID = Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString());
                            int UnitID = cbProductUnits.NextUnitID;
                            // Only a unit different from the current one rewrites unit ID, unit
                            // name and both standard prices, so a product with a single unit is
                            // left unchanged.
                            if (Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()) != UnitID) {
                                cbProductUnits.UnitID = UnitID;
                                dgvInventory.CurrentRow.Cells["UnitID"].Value = UnitID;
                                dgvInventory.CurrentRow.Cells["UnitName"].Value = cbProductUnits.UnitName;
                                dgvInventory.CurrentRow.Cells["PurchasePrice"].Value = cbProductUnits.GetProductStandardUnitPurchasePrice;
                                dgvInventory.CurrentRow.Cells["SalesPrice"].Value = cbProductUnits.GetProductStandardUnitSalesPrice;
                            }
                            break;
                    }
                }
                else if (e.KeyCode == Keys.Return) {
                    #region After Selecting Item Name
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name) {
                        // Column1 and AutoBarcode1 both store the text and then look up by auto
                        // barcode, differing only in the first argument (true here, false below);
                        // empty text just advances to the next column.
                        case "Column1":
                            dgvInventory.CurrentCell.Value = txtData.Text;
                            if (txtData.Text != "")
                                this.LoadProductDetailsByAutoBarcode(true, "", "");
                            else { dgvInventory.FocusToNextColumn(); }
                            e.Handled = true;
                            break;
                        case "AutoBarcode1":
                            dgvInventory.CurrentCell.Value = txtData.Text;
                            if (txtData.Text != "")
                                this.LoadProductDetailsByAutoBarcode(false, "", "");
                            else { dgvInventory.FocusToNextColumn(); }
                            e.Handled = true;
                            break;
                        case "ProductName":
                            // With the popup setting on and non-blank text, the popup search
                            // replaces the in-form product list; Handled is not set on this path.
                            if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch == true && txtData.Text.Trim() != "") {
                                ShowProductSearchPopupWindow("ProductName");
                                break;
                            }
                            // Otherwise Enter acts only while the product list grid is visible and
                            // has at least one row.
                            if (dgvProduct.Visible == true) {
                                if (dgvProduct.Rows.Count > 0) {
                                    Int64 ProductID = 0;
                                    string ProductName;
                                    int SelectedGridRowIndexOfProduct = 0;
                                    // With no current row in the product list, the first row is
                                    // taken, so Enter picks the top match.
                                    if (dgvProduct.CurrentRow == null) {
                                        SelectedGridRowIndexOfProduct = 0;
                                    }
                                    else {
                                        SelectedGridRowIndexOfProduct = dgvProduct.CurrentRow.Index;
                                    }
                                    ProductName = dgvProduct.Rows[SelectedGridRowIndexOfProduct].Cells["ProductName"].Value.ToString();
                                    dgvInventory.CurrentRow.Cells["ProductName"].Value = dgvProduct.Rows[SelectedGridRowIndexOfProduct].Cells["ProductName"].Value;
                                    dgvInventory.CurrentRow.Cells["ProductID1"].Value = dgvProduct.Rows[SelectedGridRowIndexOfProduct].Cells["ProductID1"].Value;

                                    ProductID = Convert.ToInt64(dgvProduct.Rows[SelectedGridRowIndexOfProduct].Cells["ProductID1"].Value);
                                    // A false result clears the batch grid's data source, so
                                    // batches of a previously chosen product are not left showing.
                                    if (!LoadProductBatchGrid(ProductID)) {
                                        dgvProductBatches.DataSource = null;
                                    }
                                    dgvInventory.CurrentRow.Cells["ProductName"].Value = ProductName;
                                    // The batch panel is shown and focused, and the product list
                                    // hidden, only when the product has at least one batch.
                                    if (dgvProductBatches.Rows.Count > 0) {
                                        {
                                            pnlProductBatches.Visible = true;
                                            dgvProductBatches.Visible = true;
                                            dgvProductBatches.Focus();
                                            dgvProduct.Visible = false;
                                        }
                                    }
                                }
                                e.Handled = true;
                                break;
                            }
                            break;
                        case "UnitName":
                            dgvInventory.CurrentCell.Value = txtData.Text;
                            dgvInventory.FocusToNextColumn();
                            e.Handled = true;
                            break;
                        case "SalesTag":
                            dgvInventory.CurrentCell.Value = txtData.Text;
                            dgvInventory.FocusToNextColumn();
                            e.Handled = true;
                            break;
                        case "PurchasePrice":
                            // The price is stored in currency format and focus moves to SalesPrice
                            // if it is visible; when GetNextVisibleColumn returns -1, focus goes
                            // to the first writable column of the next row.
                            Int32 NextColumnIndex = dgvInventory.GetNextVisibleColumn("SalesPrice", dgvInventory.CurrentCell.ColumnIndex);
                            dgvInventory.CurrentCell.Value = ZenbeVia.General.Val(txtData.Text).ToString(ZenbeVia.General.GetCurrencyFormat());
                            if (NextColumnIndex != -1) {
                                dgvInventory.CurrentCell = dgvInventory[NextColumnIndex, dgvInventory.CurrentCell.RowIndex];
                            }
                            else {
                                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                            }
                            break;
                    }
                    //Enter
                    #endregion
                }
            }
            catch { }
        }
        #endregion

        /// <summary>
        /// Returns true only when the first returned table has rows. An empty table also hides the
        /// batch panel; no tables or any exception just returns false.
        /// </summary>
        private bool LoadProductBatchGrid(Int64 ProductID) {
            try {
                DataSet _ds = new DataSet();
                Int64 WarehouseID = 0;
                // When warehouses are not maintained, the warehouse ID stays 0 for the batch
                // query.
                if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse) {
                    WarehouseID = Convert.ToInt64("" + cbWarehouse.SelectedValue);
                }
                _ds = new IxdeNex.Masters.Products().GetProductBatches(ProductID, WarehouseID);
                if (_ds.Tables.Count > 0) {
                    if (_ds.Tables[0].Rows.Count > 0) {
                        dgvProductBatches.DataSource = _ds.Tables[0];
                        // The grid is stretched to the panel's width and its ID columns are
                        // hidden, so only descriptive batch columns show.
                        dgvProductBatches.Width = pnlProductBatches.Width;
                        dgvProductBatches.Left = 0;
                        dgvProductBatches.Columns["ProductBatchID"].Visible = false;
                        dgvProductBatches.Columns["ProductID"].Visible = false;
                        return true;
                    }
                    else {
                        pnlProductBatches.Visible = false;
                    }
                }
            }
            catch { }

            return false;
        }

        /// <summary>
        /// The criteria decide which of the three search arguments gets the text: the first for
        /// "Code" or "AutoBarcode1", the second for "ProductName", the third for "barcode". Any
        /// other value opens no dialog but still checks the shared list. With the setting off or
        /// blank text, nothing happens.
        /// </summary>
        private void ShowProductSearchPopupWindow(string SearchCriteria = "Code") {
            if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "") {
                int WarehouseID = -1;
                // Convert.ToInt32 of a null SelectedValue gives 0, and the -1 set above is always
                // overwritten.
                WarehouseID = Convert.ToInt32(cbWarehouse.SelectedValue);
                if (SearchCriteria == "Code" || SearchCriteria == "AutoBarcode1") {
                    new JalroNia.Inventory.Masters.frmItemPopupSelection(txtData.Text, "", "", VOUCHERTYPE, WarehouseID, chkInSearch.Checked).ShowDialog();
                }
                else if (SearchCriteria == "ProductName") {
                    new JalroNia.Inventory.Masters.frmItemPopupSelection("", txtData.Text, "", VOUCHERTYPE, WarehouseID, chkInSearch.Checked).ShowDialog();
                }
                else if (SearchCriteria == "barcode") {
                    new JalroNia.Inventory.Masters.frmItemPopupSelection("", "", txtData.Text, VOUCHERTYPE, WarehouseID, chkInSearch.Checked).ShowDialog();
                }
                // The modal dialog is expected to fill listItemSelected; only a non-empty list is
                // copied into the grid.
                if (ZenbeVia.General.listItemSelected.Count > 0) {
                    SelectedItemsTogrid();
                }
            }
        }
        /// <summary>
        /// binding selected items to gridview
        /// </summary>
        private void SelectedItemsTogrid() {
            // Items go to consecutive rows starting at the current one: with the current row at
            // index 3 and two items, rows 3 and 4 are filled.
            Int32 ii = 0;
            // Auto summary is off while rows are filled and recalculated once after the loop.
            dgvInventory.ShowAutoSummary = false;
            try {
                ii = dgvInventory.CurrentRow.Index;
                for (int i = 0; i < ZenbeVia.General.listItemSelected.Count; i++) {
                    string ABarcode = ZenbeVia.General.listItemSelected[i].AutoBarcode;
                    dgvInventory.Rows[ii].Cells["AutoBarcode1"].Value = ABarcode;
                    // Before each lookup, the current cell is put on the first writable column of
                    // the row being filled.
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, ii];
                    LoadProductDetailsByAutoBarcode(false, "", "");
                    try {
                        // The warehouse is set after the lookup, in its own try, so a failure here
                        // does not stop the remaining items.
                        dgvInventory.Rows[ii].Cells["WarehouseName"].Value = ZenbeVia.General.listItemSelected[i].WarehouseName;
                        dgvInventory.Rows[ii].Cells["WarehouseName"].Tag = ZenbeVia.General.listItemSelected[i].WarehouseID.ToString();

                    }
                    catch { }
                    ii++;
                }
            }
            catch { }
            // These lines also run after the outer catch absorbs a failure, so summary display is
            // always restored and the editor text cleared.
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
            txtData.Text = "";
        }
        #endregion
    }
}
