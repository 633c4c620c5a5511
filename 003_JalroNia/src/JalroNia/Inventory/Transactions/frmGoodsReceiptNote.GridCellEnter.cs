/*
 * Lets the inventory grid be edited through a separate control laid over the current cell:
 * entering a cell picks a text box or one of several combo boxes by column name, places it over
 * the cell, fills it with the cell's value and focuses it. Key presses in that shared text box go
 * to General.IsNumeric only when the current grid column is a code, price, rate, MRP or tax
 * column. Validating any cell calls CalculateRowAmount. In the product list grid, Enter loads the
 * chosen product's batches and swaps to the batch panel, Escape returns to the text box, and
 * Backspace trims the text box's text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using static ZenbeVia.Settings;

namespace JalroNia.Inventory.Transactions;

public partial class frmGoodsReceiptNote : ZenbeVia.Windows.Forms.Form
{
    /// <summary>
    /// The text box serves many columns, so the grid's current column, not the text box, decides
    /// whether a key goes to the numeric check. Names are matched exactly and case-sensitively; a
    /// column outside the list, such as dgvcBatchNo, gets no check and every key passes through.
    /// </summary>
    private void txtData_KeyPress(object sender, KeyPressEventArgs e)
    {
        // CurrentCell has to be set while the text box has focus; if it is null this line throws a
        // NullReferenceException.
        string name = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
        if (name == "Prod_Code" || name == "dgvcSPrice" || name == "dgvcReferanceNo" || name == "dgvcRate1" || name == "dgvcRate2" || name == "dgvcRate3" || name == "dgvcRate4" || name == "dgvcRate5" || name == "dgvcMrp" || name == "dgvcTax1" || name == "dgvcTax2" || name == "dgvcTax3" || name == "dgvcTax4")
        {
            ZenbeVia.General.IsNumeric(sender, e);
        }
    }

    private void dgvInventory_SelectionChanged(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Runs after a cell in any column validates, so the row amount is recomputed even when a
    /// non-numeric column such as colour changes.
    /// </summary>
    private void dgvInventory_CellValidated_1(object sender, DataGridViewCellEventArgs e)
    {
        CalculateRowAmount();
    }

    private void dgvInventory_CellEnter_1(object sender, DataGridViewCellEventArgs e)
    {
        // ReadOnly is set on the whole column each time one of its cells is entered, so a change
        // to the setting takes effect on the next entry without reopening the form.
        if (dgvInventory.Columns[e.ColumnIndex].Name == "dgvcSPrice")
        {
            if (!InventorySettings.AllowUpdateSalesPriceFromPurchase)
            {
                dgvInventory.Columns[e.ColumnIndex].ReadOnly = true;
                // The early return skips everything below, so the batch panel and combo boxes keep
                // their current visibility and no editor appears over a blocked sales price cell.
                return;
            }
            else
            {
                dgvInventory.Columns[e.ColumnIndex].ReadOnly = false;
            }
        }
        // Resets the batch panel and the colour and warranty combos before a new editor is chosen;
        // the text box, dummy-code combo and location combo are not touched here.
        pnlProductBatches.Visible = false;
        cbWarranty.Visible = (cbColour.Visible = false);
        switch (dgvInventory.Columns[e.ColumnIndex].Name)
        {
            case "Prod_Code":
                {
                    DataGridViewCell cell = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    // GetCellDisplayRectangle is relative to the grid, so adding the grid's own
                    // Left and Top gives a position in the grid's container; for example grid Left
                    // 10 and cell Left 120 place the box at 130. This only lines up if the box and
                    // the grid share that container.
                    txtData.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, cutOverflow: true).Left;
                    txtData.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, cutOverflow: true).Top;
                    // The minimum size comes from the clipped rectangle and the size from the
                    // unclipped one, each one pixel smaller. A 100 by 22 cell gives a 99 by 21
                    // box; if scrolling cuts the visible part to 60 wide, the minimum width
                    // becomes 59.
                    txtData.MinimumSize = new System.Drawing.Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, cutOverflow: true).Width - 1, dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, cutOverflow: true).Height - 1);
                    txtData.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, cutOverflow: false).Width - 1;
                    txtData.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, cutOverflow: false).Height - 1;
                    txtData.Visible = true;
                    // An empty cell shows as an empty editor rather than throwing on a null
                    // ToString.
                    if (cell.Value != null)
                    {
                        txtData.Text = cell.Value.ToString();
                    }
                    else
                    {
                        txtData.Text = "";
                    }
                    // BringToFront keeps the editor above the grid, SelectAll lets the first
                    // keystroke replace the old value, and Focus moves keyboard input off the grid
                    // into the editor.
                    txtData.BringToFront();
                    txtData.SelectAll();
                    txtData.Focus();
                    break;
                }
            case "dgvcDummyCode":
                {
                    // The dummy-code combo is used only when the business type is exactly
                    // "Garments" and the combo checkbox is ticked; otherwise the same cell is
                    // edited through the text box below.
                    if (MainSettings.BusinessType == "Garments" && chkDummyCombo.Checked)
                    {
                        DataGridViewCell cell = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                        cbDummyCode.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, cutOverflow: true).Left;
                        cbDummyCode.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, cutOverflow: true).Top;
                        cbDummyCode.MinimumSize = new System.Drawing.Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, cutOverflow: true).Width - 1, dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, cutOverflow: true).Height - 1);
                        cbDummyCode.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, cutOverflow: false).Width - 1;
                        cbDummyCode.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, cutOverflow: false).Height - 1;
                        cbDummyCode.Visible = true;
                        if (cell.Value != null)
                        {
                            cbDummyCode.Text = cell.Value.ToString();
                        }
                        else
                        {
                            cbDummyCode.Text = "";
                        }
                        if (dgvInventory.Columns[e.ColumnIndex].Name == "dgvcDummyCode" || dgvInventory.Columns[e.ColumnIndex].Name == "dgvcReferanceNo")
                        {
                            try
                            {
                                // With hold-same-code ticked, an empty editor in any row after the
                                // first copies this column's value from the row above; entering
                                // row 3 empty takes row 2's value. The row comes from CurrentRow
                                // rather than e.RowIndex.
                                if (chkHoldSameProductCode.Checked && cbDummyCode.Text == "" & (dgvInventory.CurrentRow.Index > 0))
                                {
                                    // If the row above holds null, ToString throws and the empty
                                    // catch leaves the editor blank instead of stopping the cell
                                    // entry.
                                    cbDummyCode.Text = dgvInventory.Rows[dgvInventory.CurrentRow.Index - 1].Cells[e.ColumnIndex].Value.ToString();
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }
                        cbDummyCode.BringToFront();
                        cbDummyCode.SelectAll();
                        cbDummyCode.Focus();
                    }
                    else
                    {
                        DataGridViewCell cell = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                        txtData.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, cutOverflow: true).Left;
                        txtData.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, cutOverflow: true).Top;
                        txtData.MinimumSize = new System.Drawing.Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, cutOverflow: true).Width - 1, dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, cutOverflow: true).Height - 1);
                        txtData.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, cutOverflow: false).Width - 1;
                        txtData.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, cutOverflow: false).Height - 1;
                        txtData.Visible = true;
                        if (cell.Value != null)
                        {
                            txtData.Text = cell.Value.ToString();
                        }
                        else
                        {
                            txtData.Text = "";
                        }
                        if (dgvInventory.Columns[e.ColumnIndex].Name == "dgvcDummyCode" || dgvInventory.Columns[e.ColumnIndex].Name == "dgvcReferanceNo")
                        {
                            try
                            {
                                if (chkHoldSameProductCode.Checked && txtData.Text == "" & (dgvInventory.CurrentRow.Index > 0))
                                {
                                    txtData.Text = dgvInventory.Rows[dgvInventory.CurrentRow.Index - 1].Cells[e.ColumnIndex].Value.ToString();
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }
                        txtData.BringToFront();
                        txtData.SelectAll();
                        txtData.Focus();
                    }
                    break;
                }
            // Five columns share the text box; dgvcSPrice arrives here only when the setting
            // allows editing, because of the early return above.
            case "dgvcSPrice":
            case "dgvcReferanceNo":
            case "dgvcBatchNo":
            case "dgvcExpiry":
            case "dgvcMrp":
            {
                DataGridViewCell cell = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                txtData.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, cutOverflow: true).Left;
                txtData.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, cutOverflow: true).Top;
                txtData.MinimumSize = new System.Drawing.Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, cutOverflow: true).Width - 1, dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, cutOverflow: true).Height - 1);
                txtData.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, cutOverflow: false).Width - 1;
                txtData.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, cutOverflow: false).Height - 1;
                txtData.Visible = true;
                if (cell.Value != null)
                {
                    txtData.Text = cell.Value.ToString();
                }
                else
                {
                    txtData.Text = "";
                }
                // Within this group only dgvcReferanceNo meets this test, so batch number, expiry,
                // MRP and sales price never copy from the row above.
                if (dgvInventory.Columns[e.ColumnIndex].Name == "dgvcDummyCode" || dgvInventory.Columns[e.ColumnIndex].Name == "dgvcReferanceNo")
                {
                    try
                    {
                        if (chkHoldSameProductCode.Checked && txtData.Text == "" & (dgvInventory.CurrentRow.Index > 0))
                        {
                            txtData.Text = dgvInventory.Rows[dgvInventory.CurrentRow.Index - 1].Cells[e.ColumnIndex].Value.ToString();
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                txtData.BringToFront();
                txtData.SelectAll();
                txtData.Focus();
                break;
            }
            // The colour combo is placed and filled the same way as the text box, but only the
            // front, select and focus calls are wrapped, so a failure there leaves the combo shown
            // but unfocused.
            case "dgvcColor":
            {
                DataGridViewCell cell = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                cbColour.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, cutOverflow: true).Left;
                cbColour.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, cutOverflow: true).Top;
                cbColour.MinimumSize = new System.Drawing.Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, cutOverflow: true).Width - 1, dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, cutOverflow: true).Height - 1);
                cbColour.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, cutOverflow: false).Width - 1;
                cbColour.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, cutOverflow: false).Height - 1;
                cbColour.Visible = true;
                if (cell.Value != null)
                {
                    cbColour.Text = cell.Value.ToString();
                }
                else
                {
                    cbColour.Text = "";
                }
                try
                {
                    cbColour.BringToFront();
                    cbColour.SelectAll();
                    cbColour.Focus();
                }
                catch (Exception)
                {
                }
                break;
            }
            // Same pattern as the colour combo; cbWarranty is hidden again on the next cell entry
            // by the reset near the top.
            case "dgvcWarranty":
            {
                DataGridViewCell cell = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                cbWarranty.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, cutOverflow: true).Left;
                cbWarranty.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, cutOverflow: true).Top;
                cbWarranty.MinimumSize = new System.Drawing.Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, cutOverflow: true).Width - 1, dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, cutOverflow: true).Height - 1);
                cbWarranty.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, cutOverflow: false).Width - 1;
                cbWarranty.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, cutOverflow: false).Height - 1;
                cbWarranty.Visible = true;
                if (cell.Value != null)
                {
                    cbWarranty.Text = cell.Value.ToString();
                }
                else
                {
                    cbWarranty.Text = "";
                }
                try
                {
                    cbWarranty.BringToFront();
                    cbWarranty.SelectAll();
                    cbWarranty.Focus();
                }
                catch (Exception)
                {
                }
                break;
            }
            // The location combo is not hidden by the reset at the top of this method or by the
            // default case, so leaving the column does not remove it here.
            case "dgvcLocation":
            {
                DataGridViewCell cell = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                cbLocation.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, cutOverflow: true).Left;
                cbLocation.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, cutOverflow: true).Top;
                cbLocation.MinimumSize = new System.Drawing.Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, cutOverflow: true).Width - 1, dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, cutOverflow: true).Height - 1);
                cbLocation.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, cutOverflow: false).Width - 1;
                cbLocation.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, cutOverflow: false).Height - 1;
                cbLocation.Visible = true;
                if (cell.Value != null)
                {
                    cbLocation.Text = cell.Value.ToString();
                }
                else
                {
                    cbLocation.Text = "";
                }
                try
                {
                    cbLocation.BringToFront();
                    cbLocation.SelectAll();
                    cbLocation.Focus();
                }
                catch (Exception)
                {
                }
                break;
            }
            // For any other column the text box and dummy-code combo are hidden and focus goes
            // back to the grid, which then edits the cell itself.
            default:
                txtData.Visible = false;
                cbDummyCode.Visible = false;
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

    private void dgvProduct_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
        {
            // Enter on an empty product list does nothing, so the code below can rely on a current
            // row.
            if (dgvProduct.Rows.Count <= 0)
            {
                return;
            }
            long prodCode = 0L;
            // Convert.ToInt64 turns a null value into 0 but throws on text that is not a whole
            // number or on DBNull.
            prodCode = Convert.ToInt64(dgvProduct.CurrentRow.Cells["dgvcProdCode"].Value);
            // The chosen product's name replaces whatever search text was typed in the text box.
            txtData.Text = dgvProduct.CurrentRow.Cells["dgvcProduct"].Value.ToString();
            // LoadProductBatchGrid fills the batch grid; its row count afterwards decides whether
            // the view changes.
            LoadProductBatchGrid(prodCode);
            // Only when batches exist does the batch panel replace the product list; with none,
            // the product list stays visible and only the text box text has changed.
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
        else if (e.KeyCode == Keys.Escape)
        {
            // Escape hides the batch panel and returns typing to the text box; the product list's
            // visibility is left as it was.
            pnlProductBatches.Visible = false;
            txtData.Focus();
        }
        else if (e.KeyCode == Keys.Back && txtData.Text.Length > 1)
        {
            txtData.Text = txtData.Text.Substring(0, txtData.Text.Length - 1);
            txtData.Focus();
            // Focus alone would leave the caret where it was, so it is moved to the end and the
            // next typed character appends.
            txtData.SelectionStart = txtData.Text.Length;
        }
    }
}
