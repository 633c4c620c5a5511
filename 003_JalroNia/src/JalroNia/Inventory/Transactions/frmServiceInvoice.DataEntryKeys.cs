/*
 * Runs keyboard-driven entry in the service invoice grid. When an editable lookup or quantity cell
 * of dgvInventory is entered, a floating text box, txtData, is laid over it, and txtData's key
 * handlers then decide grid navigation, dialogs, unit cycling and committing the typed value.
 * Product choice flows from the dgvProduct list through LoadProductBatchGrid into the
 * dgvProductBatches panel, whose visibility also steers the Down and Escape keys. Edits to
 * quantity, unit or full-box state end in a call to CalculateRowAmount. The flag
 * blnDetailsNotCleared and the panels' visibility are shared between the handlers.
 */
using IxdeNex.Masters;
using JalroNia.Inventory.Masters;
using ZenbeVia.Windows.Forms;
using System;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmServiceInvoice : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Filters typed characters through ZenbeVia.General.IsNumeric only when the current column
        /// is one of the listed names. Barcode, ItemCode and CondRef are absent, so they accept any
        /// character. The handler reads dgvInventory.CurrentCell, so a current cell must exist.
        /// </summary>
        private void txtData_KeyPress(object sender, KeyPressEventArgs e)
        {
            string colName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;

            switch (colName)
            {
                case "Qty":
                case "Free":
                case "MRP":
                case "Cost":
                case "TaxAmt":
                case "NetAmt":
                case "Amount":
                case "BerryID":
                case "TaxComponentID":
                case "TaxID":
                case "Rate":
                case "Discount":
                case "RowAmt":
                    ZenbeVia.General.IsNumeric(sender, e);
                    break;
            }
        }

        private void ShowProductInfoPopus()
        {
            try
            {
                string SkinName = "";
                // The leading backslash makes this path relative to the root of the current drive.
                // If the file is missing, or its first line is text other than True or False in
                // any letter case, the exception is swallowed and the checkbox keeps its previous
                // state.
                System.IO.StreamReader theFile = new System.IO.StreamReader(@"\SB\ShowProductInfoOnPopus.txt");
                SkinName = theFile.ReadLine();
                theFile.Close();

                chkShowProductInfoPopus.Checked = Convert.ToBoolean(SkinName);
            }
            catch (Exception ex)
            {
            }
        }

        private void dgvInventory_SelectionChanged(object sender, EventArgs e)
        {
        }

        private void dgvInventory_CellValidated_1(object sender, DataGridViewCellEventArgs e)
        {
            // Runs after every validated cell and passes -1, the same argument used after
            // single-row edits elsewhere here; the Q handler instead passes explicit row indices.
            CalculateRowAmount(-1);
        }

        private void dgvInventory_CellEnter_1(object sender, DataGridViewCellEventArgs e)
        {
            // While this flag is set, entering a cell leaves the overlay and the panels exactly as
            // they were.
            if (blnDetailsNotCleared)
                return;
            pnlProductBatches.Visible = false;
            string colName = dgvInventory.Columns[e.ColumnIndex].Name;

            switch (colName)
            {
                case "Qty":
                case "Free":
                case "RowAmt":
                case "BerryID":
                case "Barcode":
                case "ItemCode":
                case "CondRef":
                    DataGridViewCell cell = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    // GetCellDisplayRectangle is relative to the grid, so the grid's Left and Top
                    // are added to place txtData in the parent's coordinates; for example, a cell
                    // at x=120 in a grid at Left=10 gives txtData.Left=130. MinimumSize uses the
                    // clipped visible rectangle (true), while Width and Height use the full cell
                    // (false), each one pixel smaller.
                    txtData.Left = dgvInventory.Left +
                                   dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                    txtData.Top = dgvInventory.Top +
                                  dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                    txtData.MinimumSize = new System.Drawing.Size(
                        dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1,
                        dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                    txtData.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                    txtData.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                    txtData.Visible = true;
                    // A null cell becomes empty text, so SelectAll below selects nothing and
                    // typing starts fresh.
                    if (cell.Value != null)
                    {
                        txtData.Text = cell.Value.ToString();
                    }
                    else
                    {
                        txtData.Text = "";
                    }
                    if (dgvInventory.Columns[e.ColumnIndex].Name == "ItemCode" ||
                        dgvInventory.Columns[e.ColumnIndex].Name == "Barcode" ||
                        dgvInventory.Columns[e.ColumnIndex].Name == "CondRef")
                    {
                        // Hides the product info panel for lookup columns and gives its 100 pixels
                        // back to the grid. The visibility check keeps repeated entries from
                        // growing the grid again.
                        if (pnlProductInfo.Visible == true)
                        {
                            pnlProductInfo.Visible = false;
                            dgvInventory.Height = dgvInventory.Height + 100;
                        }
                    }
                    // Selecting all the text makes the first keystroke replace the cell's old
                    // value.
                    txtData.BringToFront();
                    txtData.SelectAll();
                    txtData.Focus();
                    break;

                default:
                    // Any other column hides the overlay and returns focus to the grid, so its own
                    // editing control takes over; see dgvInventory_EditingControlShowing.
                    txtData.Visible = false;
                    dgvInventory.Focus();
                    break;
            }
        }

        private void productCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void dgvProductBatches_CellContentClick_1(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void LoadBatchGridToShowMultiProducts(long ProductID, string ProductName)
        {
            // Loads the batches for the product, then shows and positions the panel only when at
            // least one batch row came back. Top is the bottom of the current cell plus the grid's
            // Top, so the panel opens just under that cell. With no batches, nothing is shown and
            // dgvProduct stays visible.
            LoadProductBatchGrid(ProductID);
            lblproductName.Text = ProductName;
            if (dgvProductBatches.Rows.Count > 0)
            {
                pnlProductBatches.Top = dgvInventory.Top +
                                        dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex,
                                            dgvInventory.CurrentCell.RowIndex, true).Bottom;
                pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex,
                    dgvInventory.CurrentCell.RowIndex, true).Left;
                lblproductName.Visible = true;
                pnlProductBatches.Visible = true;
                dgvProductBatches.Visible = true;
                dgvProductBatches.Focus();
                dgvProduct.Visible = false;
            }
        }

        private void dgvProduct_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter copies the current product's name into txtData and loads its batches. It
            // switches from the product list to the batch grid only when batches exist.
            if (e.KeyCode == Keys.Return)
            {
                if (dgvProduct.Rows.Count > 0)
                {
                    Int64 ProductID = 0;
                    ProductID = Convert.ToInt64(dgvProduct.CurrentRow.Cells["ProductID"].Value);
                    txtData.Text = dgvProduct.CurrentRow.Cells["ProductName"].Value.ToString();
                    LoadProductBatchGrid(ProductID);
                    if (dgvProductBatches.Rows.Count > 0)
                    {
                        lblproductName.Text = txtData.Text;
                        lblproductName.Visible = true;
                        pnlProductBatches.Visible = true;
                        dgvProductBatches.Visible = true;
                        dgvProductBatches.Focus();
                        dgvProduct.Visible = false;
                    }
                }
            }
            else if (e.KeyCode == Keys.Escape)
            {
                // Escape closes the batch panel and puts the user back in the overlay text box.
                pnlProductBatches.Visible = false;
                txtData.Focus();
            }
            else if (e.KeyCode == Keys.Back)
            {
                // Backspace in the list removes the last character of txtData and returns the
                // caret to its end, so typing can continue. It does nothing when the text has one
                // character or fewer.
                if (txtData.Text.Length > 1)
                {
                    txtData.Text = txtData.Text.Substring(0, txtData.Text.Length - 1);
                    txtData.Focus();
                    txtData.SelectionStart = txtData.Text.Length;
                }
            }
        }

        private void txtData_KeyDown(object sender, KeyEventArgs e)
        {
            // Every branch runs inside this try, whose catch is empty, so an exception partway
            // through a branch leaves any cells already written in place.
            try
            {
                if (e.KeyCode == Keys.Right)
                {
                    // Right and Left leave the overlay only when the caret is at the end or the
                    // start of the text. Elsewhere they still move the caret inside txtData.
                    if (txtData.SelectionStart == txtData.Text.Length)
                    {
                        dgvInventory.FocusToNextColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Left)
                {
                    if (txtData.SelectionStart == 0)
                    {
                        dgvInventory.FocusToPreviousColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    // Down moves to the next grid row unless the batch panel is open; in that case
                    // it moves into the dgvProduct list.
                    if (pnlProductBatches.Visible == false)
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
                else if (e.KeyCode == Keys.Escape)
                {
                    pnlProductBatches.Visible = false;
                }
                else if (e.KeyCode == Keys.F)
                {
                    //Full Box
                    string colName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                    // F means full box only in the Qty column; in any other column the handler
                    // returns and the key is left unhandled. In Qty it writes "Full Box" and a
                    // BoxSize of "1", clears the overlay, moves on, then recalculates.
                    if (colName != "Qty")
                    {
                        return;
                    }
                    else
                    {
                        dgvInventory.CurrentRow.Cells["Qty"].Value = "Full Box";
                        dgvInventory.CurrentRow.Cells["BoxSize"].Value = "1";
                        txtData.Text = "";
                        dgvInventory.FocusToNextColumn();
                        CalculateRowAmount(-1);
                    }
                }
                else if (e.KeyCode == Keys.F2 && e.Shift == true)
                {
                    try
                    {
                        // Shift+F2 opens the search dialog modally, only for ItemCode or Barcode,
                        // handing it txtData and the column name. Focus returns to txtData after
                        // the dialog closes.
                        if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "ItemCode" ||
                            dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "Barcode")
                        {
                            new frmItemListSearch(txtData, dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                                .ShowDialog();
                            txtData.Focus();
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                }
                else if (e.KeyCode == Keys.Q)
                {
                    string colName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                    // Q opens the quantity factor dialog, only in Qty, passing the row's formatted
                    // Size, txtData and the grid.
                    if (colName != "Qty")
                    {
                        return;
                    }
                    else
                    {
                        int rowIndex = dgvInventory.CurrentRow.Index;
                        frmQtyFactors frmQtyFactors = new frmQtyFactors(
                            dgvInventory.CurrentRow.Cells["Size"].FormattedValue.ToString(), txtData, dgvInventory);
                        frmQtyFactors.ShowDialog();
                        // If FirstFreeRow has moved away from the starting row, each row from the
                        // starting index up to but excluding FirstFreeRow is recalculated; for
                        // example, row 3 with FirstFreeRow 6 recalculates rows 3, 4 and 5.
                        // Otherwise only a call with -1 is made.
                        if (rowIndex != dgvInventory.FirstFreeRow)
                        {
                            for (int ctr = rowIndex; ctr < dgvInventory.FirstFreeRow; ctr++)
                            {
                                CalculateRowAmount(ctr);
                            }
                        }
                        else
                        {
                            CalculateRowAmount(-1);
                        }
                    }
                }
                else if (e.KeyCode == Keys.Space)
                {
                    string colName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                    // Space cycles the row to the unit cbProductUnits reports as next, and only in
                    // Qty. The combo is first given the row's batch and current unit, then
                    // NextUnitID is read. If the next unit equals the current one, the row is left
                    // unchanged and nothing is recalculated.
                    if (colName != "Qty")
                    {
                        return;
                    }
                    else
                    {
                        cbProductUnits.ProductBatchID =
                            Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value.ToString());
                        cbProductUnits.UnitID = Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString());
                        int NextUnitID = cbProductUnits.NextUnitID;
                        if (Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()) != NextUnitID)
                        {
                            cbProductUnits.UnitID = NextUnitID;
                            dgvInventory.CurrentRow.Cells["UnitID"].Value = NextUnitID;
                            dgvInventory.CurrentRow.Cells["Unit"].Value = cbProductUnits.UnitName;
                            // Rate takes the standard unit sales price, and BaseQty takes the
                            // standard unit purchase price, for the newly selected unit.
                            dgvInventory.CurrentRow.Cells["Rate"].Value = cbProductUnits.GetProductStandardUnitSalesPrice;
                            dgvInventory.CurrentRow.Cells["BaseQty"].Value =
                                cbProductUnits.GetProductStandardUnitPurchasePrice;
                            double MultiPriceSales = 0;
                            MultiPriceSales =
                                new Products().GetProductPriceCategorySalesPrice(
                                    Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value),
                                    Convert.ToInt32(cbPriceCategory.SelectedValue),
                                    Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value));
                            // A nonzero price for the batch, the selected price category and the
                            // new unit overrides Rate and also brings in that category's discount.
                            // A zero result keeps the standard price and the existing Discount.
                            if (MultiPriceSales != 0)
                            {
                                dgvInventory.CurrentRow.Cells["Rate"].Value = MultiPriceSales;
                                double MultiPriceDisc = 0;
                                MultiPriceDisc =
                                    new Products().GetProductPriceCategorySalesDiscount(
                                        Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value),
                                        Convert.ToInt32(cbPriceCategory.SelectedValue),
                                        Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value));
                                dgvInventory.CurrentRow.Cells["Discount"].Value = MultiPriceDisc;
                            }
                            CalculateRowAmount(-1);
                        }
                    }
                }
                else if (e.KeyCode == Keys.Return)
                {
                    // Enter commits the overlay text in a way that depends on the current column.
                    string colName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                    switch (colName)
                    {
                        case "Barcode":
                            // The typed barcode is stored in the cell before the lookup. Empty
                            // text skips the lookup and just moves to the next column.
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

                        case "ItemCode":
                            dgvInventory.CurrentCell.Value = txtData.Text;
                            if (txtData.Text != "")
                            {
                                // Same as the Barcode case, except that false is passed to the
                                // shared lookup.
                                LoadProductDetailsByAutoBarcode(false);
                            }
                            else
                            {
                                dgvInventory.FocusToNextColumn();
                            }
                            e.Handled = true;
                            break;

                        case "CondRef":
                            // CondRef acts on Enter only while the dgvProduct list is visible,
                            // taking its current row or row 0 when none is current. The product
                            // name goes into txtData and the cell, and the product ID into the
                            // row.
                            if (dgvProduct.Visible)
                            {
                                if (dgvProduct.Rows.Count > 0)
                                {
                                    Int64 ProductID = 0;
                                    string ProductCode;
                                    int intCurrentRowIndex = 0;
                                    if (dgvProduct.CurrentRow == null)
                                    {
                                        intCurrentRowIndex = 0;
                                    }
                                    else
                                    {
                                        intCurrentRowIndex = dgvProduct.CurrentRow.Index;
                                    }
                                    ProductCode = dgvProduct.Rows[intCurrentRowIndex].Cells["ProductName"].Value.ToString();
                                    txtData.Text = ProductCode;
                                    dgvInventory.CurrentRow.Cells["CondRef"].Value =
                                        dgvProduct.Rows[intCurrentRowIndex].Cells["ProductName"].Value;
                                    dgvInventory.CurrentRow.Cells["ProductID"].Value =
                                        dgvProduct.Rows[intCurrentRowIndex].Cells["ProductID"].Value;
                                    ProductID =
                                        Convert.ToInt64(dgvProduct.Rows[intCurrentRowIndex].Cells["ProductID"].Value);
                                    LoadProductBatchGrid(ProductID);
                                    // CondRef is written again after the batch load, so the cell
                                    // ends holding the selected name.
                                    dgvInventory.CurrentRow.Cells["CondRef"].Value = ProductCode;
                                    if (dgvProductBatches.Rows.Count > 0)
                                    {
                                        pnlProductBatches.Visible = true;
                                        dgvProductBatches.Visible = true;
                                        dgvProductBatches.Focus();
                                        dgvProduct.Visible = false;
                                    }
                                    // SuppressKeyPress is set only when a product row was taken,
                                    // which keeps that Enter from also arriving as a KeyPress.
                                    e.SuppressKeyPress = true;
                                }
                                e.Handled = true;
                            }
                            break;

                        case "Qty":
                            // The typed quantity is parsed with Val and re-formatted with the
                            // currency format, then focus moves to the next column.
                            dgvInventory.CurrentCell.Value = ZenbeVia.General.Val(txtData.Text).ToString(ZenbeVia.General.GetCurrencyFormat());
                            dgvInventory.FocusToNextColumn();
                            e.Handled = true;
                            break;

                        case "RowAmt":
                        case "BerryID":
                        case "Free":
                        case "Rate":
                            // For these columns the grid is asked for the next visible column,
                            // given "Remarks" and the current index. A result of -1 moves to the
                            // first visible writable column of the following row.
                            int ColIndex =
                                dgvInventory.GetNextVisibleColumn(
                                    "Remarks",
                                    dgvInventory.CurrentCell.ColumnIndex);
                            if (ColIndex != -1)
                            {
                                dgvInventory.CurrentCell = dgvInventory[ColIndex, dgvInventory.CurrentCell.RowIndex];
                            }
                            else
                            {
                                dgvInventory.CurrentCell = dgvInventory[
                                    dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                            }
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void dgvInventory_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dgvInventory_EditingControlShowing(object sender,
                                                        System.Windows.Forms.DataGridViewEditingControlShowingEventArgs
                                                            e)
        {
            try
            {
                // Get the underlying text box.
                System.Windows.Forms.TextBox txtb = (System.Windows.Forms.TextBox) e.Control;
                // Only a TextBox editor gets txtGridview_KeyPress attached. Any other editing
                // control makes the cast throw, the empty catch swallows it, and no handler is
                // attached.
                txtb.KeyPress += txtGridview_KeyPress;
            }
            catch (Exception ex)
            {
            }
        }
    }
}
