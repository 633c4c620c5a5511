/*
 * Handles keys pressed in the text box used to edit cells of the stock-transfer inventory grid.
 * Arrow keys move between grid cells. Space cycles the unit of the current row. Enter commits the
 * typed text according to the name of the current column. Choosing a description fills the row
 * from the product list and calls LoadProductBatchGrid, which binds the batches held at the
 * selected godown. Quantity entry is checked against stock in base units before it is stored. Both
 * methods swallow exceptions, so cell changes made before a failure stay in place.
 */
using System;
using System.Windows.Forms;
using IxdeNex.Masters;
using ZenbeVia;
using static ZenbeVia.Settings;
using IxdeNex.Transactions;
using System.Data;
using Newtonsoft.Json;
using ZenleTo;
using IxdeNex;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmTempStockTransfer : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Key handler for the cell editor. Setting e.Handled marks a key as consumed here, and
        /// several branches set it only when they act.
        /// </summary>
        private void txtData_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {

                // Right leaves the cell only when the caret is already at the end of the text.
                // Otherwise the key keeps moving the caret inside the text box.
                if (e.KeyCode == Keys.Right)
                {
                    if (txtData.SelectionStart == txtData.Text.Length)
                    {
                        dgvInventory.FocusToNextColumn();
                        e.Handled = true;
                    }
                }

                else if (e.KeyCode == Keys.Left)
                {
                    // Mirror of the Right case: Left moves to the previous column only when the
                    // caret sits at position 0.
                    if (txtData.SelectionStart == 0)
                    {
                        dgvInventory.FocusToPreviousColumn();
                        e.Handled = true;
                    }
                }

                else if (e.KeyCode == Keys.Down)
                {
                    // While the batch panel is hidden, Down moves to the cell below. While it is
                    // shown, focus goes to the product grid instead. e.Handled is not set in
                    // either case.
                    if (!pnlProductBatches.Visible)
                    {
                        dgvInventory.FocusToLowerColumn();
                    }
                    else
                    {
                        dgvProduct.Focus();
                    }
                }
                else if (e.KeyCode == Keys.Up)
                {
                    dgvInventory.FocusToUpperColumn();
                }
                else if (e.KeyCode == Keys.Space)
                {
                    // Space acts only in the UNIT column. Every other column ignores it.
                    string strColumn = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                    switch (strColumn)
                    {
                        case "UNIT":
                            if (chkAllowMultiUnit.Checked)
                            {
                                // The combo is given the row's batch and current unit so that
                                // NextUnitID can return the unit that follows it.
                                cbProductUnits.ProductBatchID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["PRODUCTBATCHID"].Value.ToString());
                                cbProductUnits.UnitID = Convert.ToInt32(dgvInventory.CurrentRow.Cells["UNITID"].Value.ToString());
                                int NextUnitID = cbProductUnits.NextUnitID;
                                // If the next unit equals the current one, the row is left
                                // untouched. Otherwise the unit id, name and standard purchase
                                // rate are replaced, and the row amount is recomputed from the new
                                // rate.
                                if (Convert.ToInt32(dgvInventory.CurrentRow.Cells["UNITID"].Value.ToString()) != NextUnitID)
                                {
                                    dgvInventory.CurrentRow.Cells["UNITID"].Value = NextUnitID;
                                    dgvInventory.CurrentRow.Cells["UNIT"].Value = cbProductUnits.UnitName;
                                    dgvInventory.CurrentRow.Cells["RATE"].Value = cbProductUnits.GetProductStandardUnitPurchasePrice;
                                    CalculateRowAmount();
                                }
                            }
                            break;
                    }
                }
                else if (e.KeyCode == Keys.Enter)
                {
                    string strColumn = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                    switch (strColumn)
                    {
                        case "CODE":
                            // The typed code is stored in the cell before the lookup. Non-empty
                            // text triggers a product lookup, and empty text just advances to the
                            // next column. CODE and BARCODE differ only in the flag passed to
                            // LoadProductDetailsByAutoBarcode.
                            dgvInventory.CurrentCell.Value = txtData.Text;
                            if (txtData.Text != "")
                            {
                                LoadProductDetailsByAutoBarcode(true);
                            }
                            else
                            {
                                dgvInventory.FocusToNextColumn();
                            }
                            e.Handled = true;
                            break;

                        case "BARCODE":
                            dgvInventory.CurrentCell.Value = txtData.Text;
                            if (txtData.Text != "")
                                LoadProductDetailsByAutoBarcode(false);
                            else
                                dgvInventory.FocusToNextColumn();

                            e.Handled = true;
                            break;
                        case "DESCRIPTION":

                            // Enter on DESCRIPTION does something only while the product
                            // suggestion grid is showing. With no current row in that grid, its
                            // first row is taken.
                            if (dgvProduct.Visible)
                            {
                                if (dgvProduct.Rows.Count > 0)
                                {
                                    Int64 ProductID = 0;
                                    string strProduct;
                                    int dgvProductRowIndex = 0;

                                    if (dgvProduct.CurrentRow == null)
                                        dgvProductRowIndex = 0;
                                    else
                                        dgvProductRowIndex = dgvProduct.CurrentRow.Index;

                                    strProduct = dgvProduct.Rows[dgvProductRowIndex].Cells["PRODUCTCODE"].Value.ToString();
                                    dgvInventory.CurrentRow.Cells["PRODUCTID"].Value = dgvProduct.Rows[dgvProductRowIndex].Cells["PRODUCTID"].Value;
                                    dgvInventory.CurrentRow.Cells["DESCRIPTION"].Value = dgvProduct.Rows[dgvProductRowIndex].Cells["PRODUCTNAME"].Value;
                                    ProductID = Convert.ToInt64(dgvProduct.Rows[dgvProductRowIndex].Cells["ProductID"].Value);
                                    // A failed or empty batch load clears the batch grid, so
                                    // batches of the previously chosen product are not shown for
                                    // this one.
                                    if (!LoadProductBatchGrid(ProductID))
                                        dgvProductBatches.DataSource = null;
                                    dgvInventory.CurrentRow.Cells["CODE"].Value = strProduct;
                                    // The batch panel opens and takes focus, and the product list
                                    // hides, only when at least one batch was found. Otherwise the
                                    // product list stays visible.
                                    if (dgvProductBatches.Rows.Count > 0)
                                    {
                                        pnlProductBatches.Visible = true;
                                        dgvProductBatches.Visible = true;
                                        dgvProductBatches.Focus();
                                        dgvProduct.Visible = false;
                                    }
                                }
                                // The key is consumed whenever the product grid is visible, even
                                // if it has no rows.
                                e.Handled = true;
                            }
                            break;

                        case "QTY":
                            // When negative stock is disallowed, the typed quantity is converted
                            // to base units and compared with the row's stock. RECEIPT compares
                            // against CLOSINGSTOCK and ISSUE against TOTALQTY. Example: 3 typed in
                            // a unit of 12 gives 36. Against a stock of 30, the number appended to
                            // the message is 36 - 30 = 6.
                            if (InventorySettings.StockTransferNegativeStock == "N" && VOUCHERTYPE == "RECEIPT")
                            {
                                double dblQtyFromTextBox = General.Val(txtData.Text);
                                double dblUnitQty = new Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["PRODUCTID"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UNITID"].Value.ToString()));
                                dblQtyFromTextBox = dblQtyFromTextBox * dblUnitQty;
                                if (dblQtyFromTextBox > General.Val(dgvInventory.CurrentRow.Cells["CLOSINGSTOCK"].FormattedValue))
                                {
                                    General.ShowMessageBox("Total Stock of " + dgvInventory.CurrentRow.Cells["DESCRIPTION"].FormattedValue.ToString() + " is only "
                                        + (dblQtyFromTextBox - General.Val(dgvInventory.CurrentRow.Cells["CLOSINGSTOCK"].FormattedValue)).ToString(General.GetNumericFormat()), "Briterel ERP",
                                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                    // Returning here leaves the cell value unchanged and does not
                                    // advance. The key is also not marked handled.
                                    return;
                                }
                            }
                            else if (InventorySettings.StockTransferNegativeStock == "N" && VOUCHERTYPE == "ISSUE")
                            {
                                double dblQtyFromTextBox = General.Val(txtData.Text);
                                double dblUnitQty = new Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["PRODUCTID"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UNITID"].Value.ToString()));
                                dblQtyFromTextBox = dblQtyFromTextBox * dblUnitQty;
                                if (dblQtyFromTextBox > General.Val(dgvInventory.CurrentRow.Cells["TOTALQTY"].FormattedValue))
                                {
                                    General.ShowMessageBox("Total Stock of " + dgvInventory.CurrentRow.Cells["DESCRIPTION"].FormattedValue.ToString() + " is only "
                                        + (dblQtyFromTextBox - General.Val(dgvInventory.CurrentRow.Cells["TOTALQTY"].FormattedValue)).ToString(General.GetNumericFormat()), "Briterel ERP",
                                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                    return;
                                }
                            }

                            // This check runs whatever the negative-stock setting is, but only
                            // when closing stock is positive. It adds the already transferred
                            // quantity. Example: 2 typed in a unit of 10, plus 15 transferred,
                            // gives 35 against a stock of 30. The message then shows 30 and an
                            // excess of 5.
                            if (General.Val(dgvInventory.CurrentRow.Cells["CLOSINGSTOCK"].FormattedValue) > 0)
                            {
                                double dblQtyFromTextBox = General.Val(txtData.Text);
                                double dblUnitQty = new Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["PRODUCTID"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UNITID"].Value.ToString()));
                                dblQtyFromTextBox = dblQtyFromTextBox * dblUnitQty;
                                dblQtyFromTextBox = dblQtyFromTextBox + General.Val(dgvInventory.CurrentRow.Cells["TRANSFEREDQTY"].FormattedValue);
                                if (dblQtyFromTextBox > General.Val(dgvInventory.CurrentRow.Cells["CLOSINGSTOCK"].FormattedValue))
                                {
                                    // Unlike the checks above, this one only warns. Yes lets the
                                    // entry through, while No (the default button) aborts without
                                    // storing.
                                    if (General.ShowMessageBox("Total Stock of " + dgvInventory.CurrentRow.Cells["DESCRIPTION"].FormattedValue.ToString() + " is only "
                                        + dgvInventory.CurrentRow.Cells["CLOSINGSTOCK"].FormattedValue.ToString() + " & "
                                        + (dblQtyFromTextBox - General.Val(dgvInventory.CurrentRow.Cells["CLOSINGSTOCK"].FormattedValue)).ToString(General.GetNumericFormat()), "Briterel ERP",
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false)
                                        == DialogResult.No)
                                    {
                                        return;
                                    }
                                }
                            }

                            // The quantity is parsed with General.Val and stored as text in the
                            // currency format before focus moves on.
                            dgvInventory.CurrentCell.Value = General.Val(txtData.Text).ToString(General.GetCurrencyFormat());
                            dgvInventory.FocusToNextColumn();
                            e.Handled = true;
                            break;

                        case "UNIT":
                            // Enter in UNIT stores the raw typed text, with no lookup of a unit
                            // id.
                            dgvInventory.CurrentCell.Value = txtData.Text;
                            dgvInventory.FocusToNextColumn();
                            e.Handled = true;
                            break;
                        case "TRANSQTY":
                            // The next target column is looked up before the cell is written. A
                            // result of -1 sends focus to the first writable column of the
                            // following row. This branch never sets e.Handled.
                            int intVisibleColumnIndex = dgvInventory.GetNextVisibleColumn("SAVE", dgvInventory.CurrentCell.ColumnIndex);
                            dgvInventory.CurrentCell.Value = General.Val(txtData.Text).ToString(General.GetCurrencyFormat());
                            if (intVisibleColumnIndex!=-1)
                            {
                                dgvInventory.CurrentCell = dgvInventory[intVisibleColumnIndex, dgvInventory.CurrentCell.RowIndex];
                            }
                            else
                            {
                                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                            }
                            break;

                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Binds the batches of a product at the chosen godown into the batch grid. Returns true
        /// only when the first returned table has rows. Returns false for no tables, no rows or any
        /// exception, and leaves the grid as it was in those cases.
        /// </summary>
        bool LoadProductBatchGrid(Int64 ProductID)
        {
            try
            {
                DataSet dsResult = new DataSet();

                Int64 locationID = 0;
                // The location comes from the from-godown if it is enabled, else from the
                // to-godown if that one is enabled, else from the from-godown anyway. The "0"
                // prefix turns a null selection into 0, and a selection of 7 becomes "07", which
                // parses to 7.
                if (cbFromGoDown.Enabled)
                    locationID = Convert.ToInt64("0" + cbFromGoDown.SelectedValue);
                else if (cbToGoDown.Enabled)
                    locationID = Convert.ToInt64("0" + cbToGoDown.SelectedValue);
                else
                    locationID = Convert.ToInt64("0" + cbFromGoDown.SelectedValue);
                dsResult = new Products().GetProductBatches(ProductID, locationID);

                if (dsResult.Tables.Count > 0)
                {
                    if (dsResult.Tables[0].Rows.Count > 0)
                    {
                        dgvProductBatches.DataSource = dsResult.Tables[0];
                        // The batch grid is stretched across the panel and placed at its left
                        // edge. The id columns stay in the bound table but are hidden from the
                        // user.
                        dgvProductBatches.Width = pnlProductBatches.Width;
                        dgvProductBatches.Left = 0;
                        dgvProductBatches.Columns["ProductBatchID"].Visible = false;
                        dgvProductBatches.Columns["UNITID"].Visible = false;
                        return true;
                    }
                }
            }
            catch (Exception)
            {
            }
            // Reached for empty results as well as for exceptions caught above. The caller treats
            // both cases the same way.
            return false;
        }
    }
}
