/*
 * Fills rows of the stock-transfer grid from product lookups and runs the floating text box used
 * to edit key cells. LoadProductDetailsByAutoBarcode fetches candidate products for the current
 * row's code and narrows them with a chain of in-memory filters. It writes the match into the row,
 * along with stock in the source and destination warehouses. When nothing matches and popup search
 * is on, ShowProductSearchPopupWindow opens a selection dialog; SelectedItemsTogrid then reads its
 * choices from General.listItemSelected and feeds each one back through the same loader. The
 * grid's auto summary is switched off during bulk changes and recalculated afterwards.
 */
using System;
using System.Windows.Forms;
using System.Data;
using ZenbeVia;
using IxdeNex.Masters;
using System.Data.SqlClient;
using System.Drawing.Printing;
using ZenleTo;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmStockTransaction : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Works only on dgvInventory.CurrentRow. UseProductCode makes the first filter match the
        /// Code cell instead of the numeric AutoBarcode. Any AddQty other than "0" overwrites the
        /// quantity cell.
        /// </summary>
        private void LoadProductDetailsByAutoBarcode(bool UseProductCode = false, string AddQty = "0")
        {
            DataView dvGetProducts = new DataView();
            string unitID = "";

            // The unit comes from the UnitID cell, or from UnitForCode when UnitID is empty.
            unitID = dgvInventory.CurrentRow.Cells[Cols.UnitID].FormattedValue.ToString();
            if (unitID == "")
                unitID = dgvInventory.CurrentRow.Cells[Cols.UnitForCode].FormattedValue.ToString();

            // A single database query returns candidates for this code, unit and both warehouses.
            // Every later filter except the unit-barcode lookup runs in memory on this view.
            dvGetProducts = new Products().GetProductsForStockTransferByCode(dgvInventory.CurrentRow.Cells[Cols.AutoBarcode].FormattedValue.ToString(), unitID, cbFromGoDown.SelectedValue.ToString(), cbToGoDown.SelectedValue.ToString()).DefaultView;

            // Totals are not recomputed while cells are written one by one. The saved state is put
            // back at the end of the normal path.
            bool showAutoSummary = dgvInventory.ShowAutoSummary;
            dgvInventory.ShowAutoSummary = false;

            if (!UseProductCode)
            {
                // The numeric form of AutoBarcode is compared without quotes. String filters below
                // double any single quote, so a code O'K becomes 'O''K' in the filter expression.
                dvGetProducts.RowFilter = "AutoBarcode = " + General.Val(dgvInventory.CurrentRow.Cells[Cols.AutoBarcode].Value.ToString());
            }
            else
            {
                dvGetProducts.RowFilter = "ProductCode ='" + dgvInventory.CurrentRow.Cells[Cols.Code].Value.ToString().Replace("'", "''") + "'";
            }

            DataTable dtProd = dvGetProducts.ToTable();

            // After a failed product-code match, the popup search takes priority over the
            // remaining fallbacks when it is enabled and text has been typed.
            if (UseProductCode && dtProd.Rows.Count == 0)
            {
                if (Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                {
                    ShowProductSearchPopupWindow();
                    return;
                }
            }

            // Fallback chain in order: ProductCode, HSNCode, OldProductCode, then Barcode. The
            // first filter that yields rows wins, and the later ones are skipped.
            if (dtProd.Rows.Count == 0)
            {
                dvGetProducts.RowFilter = "";
                dvGetProducts.RowFilter = " ProductCode ='" + dgvInventory.CurrentRow.Cells[Cols.Code].FormattedValue.ToString().Replace("'", "''") + "'";
                dtProd = dvGetProducts.ToTable();
            }

            if (dtProd.Rows.Count == 0)
            {
                dvGetProducts.RowFilter = "";
                dvGetProducts.RowFilter = " HSNCode ='" + dgvInventory.CurrentRow.Cells[Cols.HSNCODE].FormattedValue.ToString().Replace("'", "''") + "'";
                dtProd = dvGetProducts.ToTable();
            }

            if (dtProd.Rows.Count == 0)
            {
                dvGetProducts.RowFilter = "";
                dvGetProducts.RowFilter = " OldProductCode ='" + dgvInventory.CurrentRow.Cells[Cols.Code].FormattedValue.ToString().Replace("'", "''") + "'";
                dtProd = dvGetProducts.ToTable();
            }

            if (dtProd.Rows.Count == 0)
            {
                dvGetProducts.RowFilter = "";
                dvGetProducts.RowFilter = " Barcode ='" + dgvInventory.CurrentRow.Cells[Cols.AutoBarcode].Value.ToString().Replace("'", "''") + "'";
                dtProd = dvGetProducts.ToTable();
            }

            double barCodeQty = 0;
            bool isBarCode = false;
            // The last resort is a unit-barcode lookup in the from-warehouse. Exactly one row is
            // accepted and flagged as a barcode match. Several rows end the method without filling
            // anything.
            if (dtProd.Rows.Count == 0)
            {
                if (dgvInventory.CurrentRow.Cells[Cols.AutoBarcode].FormattedValue.ToString() != "")
                {
                    dtProd = new Products().GetProducts_UnitsForBarCode(dgvInventory.CurrentRow.Cells[Cols.AutoBarcode].FormattedValue.ToString(), cbFromGoDown.SelectedValue.ToString());
                    if (dtProd.Rows.Count == 1)
                    {
                        barCodeQty = General.Val(dtProd.Rows[0]["Quantity1"].ToString());
                        isBarCode = true;
                    }
                    else if (dtProd.Rows.Count > 1)
                    {
                        return;
                    }
                }
            }

            // The popup gets a second chance here when every lookup has come back empty.
            if (dtProd.Rows.Count == 0)
            {
                if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                {
                    ShowProductSearchPopupWindow();
                    return;
                }
            }

            if (dtProd.Rows.Count < 1)
                return;

            // A Yes answer in the duplicate prompt returns true. This row then stays unfilled, and
            // focus moves to the earlier row's quantity instead.
            if (chkDuplicationMessage.Checked)
                if (CheckDuplicateItem(dtProd.Rows[0]["AutoBarcode"].ToString(), dtProd.Rows[0]["UnitID"].ToString()))
                    return;

            // Row headers show 1-based positions, so index 0 displays "1".
            dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();
            dgvInventory.CurrentRow.Cells[Cols.Code].Value = dtProd.Rows[0]["ProductCode"].ToString();
            dgvInventory.CurrentRow.Cells[Cols.AutoBarcode].Value = dtProd.Rows[0]["AutoBarcode"].ToString();
            dgvInventory.CurrentRow.Cells[Cols.Product].Value = dtProd.Rows[0]["ProductName"].ToString();
            dgvInventory.CurrentRow.Cells[Cols.Size].Value = dtProd.Rows[0]["Size"].ToString();
            dgvInventory.CurrentRow.Cells[Cols.UnitID].Value = dtProd.Rows[0]["UnitID"].ToString();
            dgvInventory.CurrentRow.Cells[Cols.UnitName].Value = dtProd.Rows[0]["UnitName"].ToString();
            dgvInventory.CurrentRow.Cells[Cols.Product].Value = dtProd.Rows[0]["ProductName"].ToString();
            dgvInventory.CurrentRow.Cells[Cols.UnitQty].Value = dtProd.Rows[0]["Quantity1"].ToString();
            dgvInventory.CurrentRow.Cells[Cols.ProductId].Value = dtProd.Rows[0]["ProductID"].ToString();
            dgvInventory.CurrentRow.Cells[Cols.ItemID].Value = dtProd.Rows[0]["ItemID"].ToString();
            dgvInventory.CurrentRow.Cells[Cols.PerUnitQty].Value = dtProd.Rows[0]["PerUnitQty"].ToString();
            dgvInventory.CurrentRow.Cells[Cols.PerUnitName].Value = dtProd.Rows[0]["PerUnitName"].ToString();
            dgvInventory.CurrentRow.Cells[Cols.HSNCODE].Value = dtProd.Rows[0]["HSNCode"].ToString();

            // The default quantity of 1 is applied only to an empty cell. A non-"0" AddQty below
            // still overrides it.
            if (Settings.InventorySettings.SetDefaultQty)
            {
                if (dgvInventory.CurrentRow.Cells[Cols.Qty].FormattedValue.ToString() == "")
                {
                    dgvInventory.CurrentRow.Cells[Cols.Qty].Value = "1";
                }
            }


            if (AddQty != "0")
            {
                dgvInventory.CurrentRow.Cells[Cols.Qty].Value = AddQty;
            }
            // Mandatory-field flags are stored as numeric strings, so a missing or non-numeric
            // flag goes through General.Val before display.
            dgvInventory.CurrentRow.Cells[Cols.MFGDATE].Value = General.Val(dtProd.Rows[0]["IsMfgDateMandatory"].ToString()).ToString();
            dgvInventory.CurrentRow.Cells[Cols.EXPDATE].Value = General.Val(dtProd.Rows[0]["IsExpDateMandatory"].ToString()).ToString();
            dgvInventory.CurrentRow.Cells[Cols.SlNo].Value = General.Val(dtProd.Rows[0]["IsSerialNoMandatory"].ToString()).ToString();
            // BarCodePrice is formatted with the sale-price decimal format whatever kind of match
            // this was.
            dgvInventory.CurrentRow.Cells[Cols.BarCodePrice].Value = (General.Val(dtProd.Rows[0]["Price1"].ToString())).ToString(Settings.InventorySettings.SalePriceDecimal);

            // Barcode-unit matches keep whatever cost and sale rate the row already had.
            if (!isBarCode)
            {
                dgvInventory.CurrentRow.Cells[Cols.PurchaseLanding].Value = General.Val(dtProd.Rows[0]["Cost"].ToString()).ToString(Settings.InventorySettings.PurchasePriceDecimal);
                dgvInventory.CurrentRow.Cells[Cols.SaleRate].Value = General.Val(dtProd.Rows[0]["Price1"].ToString()).ToString(Settings.InventorySettings.SalePriceDecimal);
            }

            // Both stock figures are read using the AutoBarcode just written, so they describe the
            // matched product rather than the typed text.
            dgvInventory.CurrentRow.Cells[Cols.FromWarehouseQty].Value = new Products().GetProductWarehouseStockdetails(dgvInventory.CurrentRow.Cells[Cols.AutoBarcode].Value.ToString(), cbFromGoDown.SelectedValue.ToString());
            dgvInventory.CurrentRow.Cells[Cols.ToWarehouseQty].Value = new Products().GetProductWarehouseStockdetails(dgvInventory.CurrentRow.Cells[Cols.AutoBarcode].Value.ToString(), cbToGoDown.SelectedValue.ToString());

            dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();

            // When no next visible column is found (-1), focus wraps to the first writable column
            // of the following row.
            int NextColIndex = dgvInventory.GetNextVisibleColumn(Cols.IsItemSerialised, dgvInventory.Columns[Cols.AutoBarcode].Index);
            if (NextColIndex != -1)
            {
                dgvInventory.CurrentCell = dgvInventory[NextColIndex, dgvInventory.CurrentCell.RowIndex];
            }
            else
            {
                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
            }
            // Save is enabled only for users with add rights on this form in an open financial
            // year. Otherwise its state is left unchanged.
            if (UserRights.HasAddRight(FormCode) && General.FINACIALYEARSTATUS != "CLOSED")
                btnSave.Enabled = true;

            // Only this path restores the summary flag saved at the start.
            dgvInventory.ShowAutoSummary = showAutoSummary;
        }

        /// <summary>
        /// Scans from the top of the grid up to FirstFreeRow and stops at the current row, so only
        /// earlier rows are compared. The first earlier row with the same AutoBarcode triggers the
        /// prompt. Any exception, such as a null cell value, is swallowed, and the result is false.
        /// </summary>
        private bool CheckDuplicateItem(string AutoBarcode, string unitiD)
        {
            bool AddRow = false;
            try
            {
                for (int i = 0; i < dgvInventory.FirstFreeRow; i++)
                {
                    if (i == dgvInventory.CurrentRow.Index)
                        break;

                    if (dgvInventory.Rows[i].Cells[Cols.AutoBarcode].Value.ToString() == AutoBarcode)
                    {
                        // The scan stops at the first duplicate whatever the answer. Yes hides the
                        // editor, moves to the quantity cell of the earlier row and reruns the
                        // cell-enter logic so txtData opens over that cell.
                        if (General.ShowMessageBox("Item Already added in row No. " + (i + 1).ToString() + "\r\r Do you want to add this item again?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly) == DialogResult.Yes)
                        {
                            AddRow = true;

                            txtData.Text = "";
                            txtData.Visible = false;

                            DataGridViewCell currentCell = dgvInventory.Rows[i].Cells[dgvInventory.Columns[Cols.Qty].Index];
                            dgvInventory.CurrentCell = currentCell;
                            // Called directly with a null sender because the handler reads only
                            // the event arguments.
                            dgvInventory_CellEnter(null, new DataGridViewCellEventArgs(dgvInventory.Columns[Cols.Qty].Index, i));
                        }
                        break;
                    }
                }
            }
            catch (Exception) { }

            return AddRow;
        }

        /// <summary>
        /// The batch panel is hidden on every cell entry. AutoBarcode, Code, Product and Qty cells
        /// get txtData laid over them, preloaded with the cell value. Every other column hides the
        /// editor and returns focus to the grid.
        /// </summary>
        private void dgvInventory_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            pnlProductBatches.Visible = false;
            if (dgvInventory.Columns[e.ColumnIndex].Name == Cols.AutoBarcode ||
                dgvInventory.Columns[e.ColumnIndex].Name == Cols.Code ||
                dgvInventory.Columns[e.ColumnIndex].Name == Cols.Product ||
                    dgvInventory.Columns[e.ColumnIndex].Name == Cols.Qty)
            {
                DataGridViewCell currentCell = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];

                // Cell rectangles are relative to the grid, so the grid's own position is added to
                // place the box.
                txtData.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                txtData.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;

                // The minimum size uses the rectangle clipped to the visible area (true), while
                // width and height use the full cell (false).
                txtData.MinimumSize = new System.Drawing.Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                txtData.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                txtData.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                txtData.Visible = true;


                if (currentCell.Value != null)
                {
                    txtData.Text = currentCell.Value.ToString();

                }
                else
                {
                    txtData.Text = "";

                }

                txtData.BringToFront();
                // Selecting all the text lets typing replace the previous value.
                txtData.SelectAll();
                txtData.Focus();
            }
            else
            {
                txtData.Visible = false;
                dgvInventory.Focus();
            }
        }


        /// <summary>
        /// SearchCriteria names a grid column and decides which dialog argument receives the typed
        /// text: code, product name or HSN code. The loader calls this without an argument, so it
        /// searches by code. An unrecognised criterion opens no dialog but still processes any
        /// existing selection.
        /// </summary>
        private void ShowProductSearchPopupWindow(string SearchCriteria = "Code")
        {

            if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
            {
                // Searches the from-warehouse, or 0 when multi-warehouse billing is enabled.
                int warehouseID = -1;
                warehouseID = Convert.ToInt32(cbFromGoDown.SelectedValue);
                if (ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling)
                    warehouseID = 0;

                if (SearchCriteria == Cols.Code || SearchCriteria == Cols.AutoBarcode)
                {
                    new JalroNia.Inventory.Masters.frmItemPopupSelection(txtData.Text, "", "",VOUCHERTYPE, warehouseID,chkInSearch.Checked).ShowDialog();
                }
                else if (SearchCriteria == Cols.Product)
                {
                    new JalroNia.Inventory.Masters.frmItemPopupSelection("", txtData.Text, "",VOUCHERTYPE, warehouseID, chkInSearch.Checked).ShowDialog();
                }
                else if (SearchCriteria == Cols.HSNCODE)
                {
                    new JalroNia.Inventory.Masters.frmItemPopupSelection("", "", txtData.Text, VOUCHERTYPE, warehouseID, chkInSearch.Checked).ShowDialog();
                }

                // The dialog returns its picks through the shared General.listItemSelected list
                // rather than a return value.
                if (General.listItemSelected.Count > 0)
                {
                    SelectedItemsTogrid();
                }
            }
        }

        /// <summary>
        /// Writes each selected item into consecutive rows starting at the current row. Three picks
        /// made at index 3 fill indices 3, 4 and 5. An exception stops the remaining items
        /// silently, but totals are still recalculated and txtData is cleared.
        /// </summary>
        private void SelectedItemsTogrid()
        {
            int i = 0;
            dgvInventory.ShowAutoSummary = false;
            try
            {
                i = dgvInventory.CurrentRow.Index;

                for (int j = 0; j < General.listItemSelected.Count; j++)
                {
                    string autBarcode = General.listItemSelected[j].AutoBarcode;
                    dgvInventory.Rows[i].Cells[Cols.AutoBarcode].Value = autBarcode;

                    // The current cell must move to row i because the loader reads CurrentRow, not
                    // i.
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, i];
                    // AddQty "0" leaves the quantity to the default-quantity setting.
                    LoadProductDetailsByAutoBarcode(false, "0");
                    try
                    {
                        // The warehouse name is shown in the cell and its ID kept in Tag. A
                        // failure here skips only this item's warehouse.
                        dgvInventory.Rows[i].Cells[Cols.Warehouse].Value = General.listItemSelected[j].WarehouseName;
                        dgvInventory.Rows[i].Cells[Cols.Warehouse].Tag = General.listItemSelected[j].WarehouseID.ToString();
                    }
                    catch (Exception) { }
                    i++;
                }
            }
            catch (Exception) { }

            // Summary is forced on here instead of being restored to its prior state.
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
            txtData.Text = "";
        }

        /// <summary>
        /// Header cells report column -1 and are ignored. The delete column removes the row, and
        /// the serial-quantity column opens the serial entry form.
        /// </summary>
        private void dgvInventory_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex > -1)
            {
                if (dgvInventory.Columns[e.ColumnIndex].Name == Cols.DELETE)
                {
                    DeleteRow(e.RowIndex);
                }
            }
            if (e.ColumnIndex > -1 && dgvInventory.Columns[e.ColumnIndex].Name == Cols.QTY_SERIAL_QTY)
            {
                ShowProductSerialForm();
            }
        }

        /// <summary>
        /// Removes the row and appends a blank one, so the row count stays the same. Headers are
        /// renumbered from the deleted position up to the first row with an empty AutoBarcode. The
        /// summary is enabled just long enough to recalculate, then turned off again. Errors are
        /// swallowed.
        /// </summary>
        private void DeleteRow(int Row)
        {
            try
            {
                dgvInventory.Rows.RemoveAt(Row);
                dgvInventory.Rows.Add(1);

                for (int i = Row; i < dgvInventory.Rows.Count; i++)
                {
                    if (dgvInventory.Rows[i].Cells[Cols.AutoBarcode].FormattedValue.ToString() == "")
                        break;
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                }

                // Focus lands on the first writable cell of the row that moved up into the deleted
                // position.
                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, Row];
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                dgvInventory.ShowAutoSummary = false;
            }
            catch (Exception) { }
        }
    }
}
