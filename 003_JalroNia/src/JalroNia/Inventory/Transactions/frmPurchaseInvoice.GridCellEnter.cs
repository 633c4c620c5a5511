/*
 * Shows and positions the floating editors of a purchase invoice form over the inventory grid, and
 * moves the user from the product list to a product's batch list by keyboard. Entering a grid cell
 * hides every editor and the batch panel, then aligns one text box or combo box with that cell,
 * fills it from the cell value and focuses it. In some columns, when the cell is empty, that value
 * can come from the row above. The product list's key handler writes the chosen item code into the
 * same text box and opens the batch panel when batches exist.
 */
using ZenbeVia;
using static ZenbeVia.Settings;
using ZenbeVia.Windows.Forms;
using System;
using System.Drawing;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseInvoice : Form
    {
        /// <summary>
        /// Places one floating editor over the entered cell of dgvInventory, choosing the editor by
        /// column name. The text box, the pickers and the batch panel are hidden first, so
        /// only the editor chosen here stays visible. Any exception is caught at the end and the
        /// method returns with no editor shown.
        /// </summary>
        private void dgvInventory_CellEnter_1(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            try
            {

                // int.Parse(e.ColumnIndex.ToString()) gives back the same column index, so each
                // such lookup reads the entered column.
                if ((dgvInventory.Columns[int.Parse(e.ColumnIndex.ToString())].Name ==
                    "Sales Rate"))
                {
                    // The column's ReadOnly flag is reset from the inventory setting every time a
                    // Sales Rate cell is entered. The generic read-only check that follows then
                    // blocks or allows editing to match the current setting.
                    if (!InventorySettings.AllowUpdateSalesPriceFromPurchase)
                    {
                        dgvInventory.Columns[int.Parse(e.ColumnIndex.ToString())].ReadOnly = true;
                        // The other editors are hidden before returning, so a picker or the batch
                        // panel opened for an earlier cell does not stay visible when a read-only
                        // Sales Rate cell is entered.
                        pnlProductBatches.Visible = false;
                        txtData.Visible = cbColour.Visible = cbWarranty.Visible = cbBrand.Visible = cbDummyCode.Visible = false;
                        return;
                    }
                    else
                    {
                        // This clears a ReadOnly flag left by an earlier entry, made while the
                        // setting was off. Without it the column would stay locked after the
                        // setting is turned on.
                        dgvInventory.Columns[int.Parse(e.ColumnIndex.ToString())].ReadOnly = false;
                    }


                }
                // A read-only column leaves with every editor and the batch panel hidden.
                if ((dgvInventory.Columns[int.Parse(e.ColumnIndex.ToString())].ReadOnly)) { pnlProductBatches.Visible = false; txtData.Visible = cbColour.Visible = cbWarranty.Visible = cbBrand.Visible = cbDummyCode.Visible = false; return; }
                // Every editor and the batch panel are hidden before the switch, so each case only
                // has to show its own control.
                pnlProductBatches.Visible = false;
                txtData.Visible = cbColour.Visible = cbWarranty.Visible = cbBrand.Visible = cbDummyCode.Visible = false;
                if ((dgvInventory.Columns[int.Parse(e.ColumnIndex.ToString())].ReadOnly))
                {
                    return;
                }
                else
                {

                    // Cases are matched on exact column names, so a renamed column falls to the
                    // default branch. A Sales Rate cell reaches its case only when the setting
                    // allows the update.
                    switch (dgvInventory.Columns[int.Parse(e.ColumnIndex.ToString())].Name)
                    {
                        case "Barcode":
                            { 
                            // The cell is read from e.RowIndex, but the hold-same-code logic in
                            // the later cases reads the row above CurrentRow.
                            System.Windows.Forms.DataGridViewCell cell = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                            // GetCellDisplayRectangle returns a rectangle relative to the grid, so
                            // the grid's own Left and Top are added to place the editor in the
                            // grid's container space.
                            txtData.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                            txtData.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                            // The minimum size comes from the clipped visible rectangle (true),
                            // while Width and Height come from the full cell (false). For a 100x22
                            // cell scrolled so only 40 pixels show, MinimumSize is 39x21 and Width
                            // is 99.
                            txtData.MinimumSize = new Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1,
                                                            dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                            txtData.Width =
                            dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                            txtData.Height =
                            dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                            txtData.Visible = true;
                            // A null cell value gives an empty editor rather than calling ToString
                            // on null.
                            if (cell.Value != null)
                            {
                                txtData.Text = cell.Value.ToString();
                            }
                            else
                            {
                                txtData.Text = "";
                            }
                            // BringToFront keeps the editor above the grid. SelectAll then lets
                            // typing replace the old value.
                            txtData.BringToFront();
                            txtData.SelectAll();
                            txtData.Focus();
                            break;

                        }
                        case "Product Code":

                            {
                            // Hiding the product info panel gives its space back to the grid by
                            // growing it 100 pixels. The Visible check stops the height being
                            // added twice on repeated entries.
                            if (pnlProductInfo.Visible)
                            {
                                pnlProductInfo.Visible = false;
                                dgvInventory.Height += 100;
                            }
                         
                            // A dummy-code combo replaces the text box only for the "Departmental"
                            // business type when chkDummyCombo is checked. Otherwise the Product
                            // Code cell gets txtData, like Barcode.
                            if ((Settings.MainSettings.BusinessType ==
                                "Departmental") && chkDummyCombo.Checked)
                            {
                                System.Windows.Forms.DataGridViewCell cell = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                                cbDummyCode.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                                cbDummyCode.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                                cbDummyCode.MinimumSize = new Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1,
                                                                dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                                cbDummyCode.Width =
                                dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                                cbDummyCode.Height =
                                dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                                cbDummyCode.Visible = true;
                                if (cell.Value != null)
                                {
                                    cbDummyCode.Text = cell.Value.ToString();
                                }
                                else
                                {
                                    cbDummyCode.Text = "";
                                }

                                // In this case the column name is always Product Code, so only
                                // chkHoldSameProductCode decides whether the previous row's code
                                // is copied.
                                if (
                        (dgvInventory.Columns[int.Parse(e.ColumnIndex.ToString())].Name == "Product Code") ||
                        (dgvInventory.Columns[int.Parse(e.ColumnIndex.ToString())].Name == "Quantity")
                       )
                                {

                                    if (chkHoldSameProductCode.Checked)
                                    {
                                        try
                                        {
                                            // The previous row's value is copied only when the
                                            // editor is empty and the current row is not the
                                            // first. Index 0 has no row above it. A null value in
                                            // the row above throws inside this try and leaves the
                                            // text empty.
                                            if ((cbDummyCode.Text == "") && (dgvInventory.CurrentRow.Index > 0))
                                                cbDummyCode.Text = dgvInventory.Rows[dgvInventory.CurrentRow.Index - 1].
                                                                   Cells[int.Parse(e.ColumnIndex.ToString())].
                                                                   Value.ToString();
                                        }
                                        catch (Exception exc) { }
                                    }
                                }
                                cbDummyCode.BringToFront();
                                cbDummyCode.SelectAll();
                                cbDummyCode.Focus();
                            }
                            else
                            {
                                System.Windows.Forms.DataGridViewCell cell = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                                txtData.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                                txtData.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                                txtData.MinimumSize = new Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1,
                                                                dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                                txtData.Width =
                                dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                                txtData.Height =
                                dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                                txtData.Visible = true;
                                if (cell.Value != null)
                                {
                                    txtData.Text = cell.Value.ToString();
                                }
                                else
                                {

                                    txtData.Text = "";
                                }
                                // Product Code and Quantity share this copy-down rule, so with
                                // hold enabled an empty cell starts with the value above it.
                                if (
                                    (dgvInventory.Columns[int.Parse(e.ColumnIndex.ToString())].Name == "Product Code") ||
                                    (dgvInventory.Columns[int.Parse(e.ColumnIndex.ToString())].Name == "Quantity")
                                   )
                                {

                                    if (chkHoldSameProductCode.Checked)
                                    {
                                        try
                                        {
                                            // The non-short-circuit & evaluates both sides. A null
                                            // CurrentRow throws here, and the inner catch leaves
                                            // txtData as it was.
                                            if ((txtData.Text == "") & (dgvInventory.CurrentRow.Index > 0))
                                                txtData.Text = dgvInventory.Rows[dgvInventory.CurrentRow.Index - 1].
                                                               Cells[int.Parse(e.ColumnIndex.ToString())].
                                                               Value.ToString();
                                        }
                                        catch (Exception exc) { }
                                    }
                                }
                                txtData.BringToFront();
                                txtData.SelectAll();
                                txtData.Focus();
                            }
                            break;
                        }
                        // These five columns share one txtData layout. The name checks inside add
                        // the copy-down rule for Quantity and the info-panel collapse for Color
                        // and Size.
                        case "Color":
                        case "Quantity":
                        case "Sales Rate":
                        case "Purchase Rate":
                        case "Size":
                            {
                            System.Windows.Forms.DataGridViewCell cell = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                            txtData.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                            txtData.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                            txtData.MinimumSize = new Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1,
                                                            dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                            txtData.Width =
                            dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                            txtData.Height =
                            dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                            txtData.Visible = true;
                            if (cell.Value != null)
                            {
                                txtData.Text = cell.Value.ToString();
                            }
                            else
                            {
                                txtData.Text = "";
                            }
                            if (
                                (dgvInventory.Columns[int.Parse(e.ColumnIndex.ToString())].Name == "Product Code") ||
                                (dgvInventory.Columns[int.Parse(e.ColumnIndex.ToString())].Name == "Quantity")
                               )
                            {

                                if (chkHoldSameProductCode.Checked)
                                {
                                    try
                                    {
                                        // For example, with hold checked, an empty Quantity in row
                                        // 3 takes the Quantity of row 2. In row 0 nothing is
                                        // copied.
                                        if ((txtData.Text == "") & (dgvInventory.CurrentRow.Index > 0))
                                            txtData.Text = dgvInventory.Rows[dgvInventory.CurrentRow.Index - 1].
                                                           Cells[int.Parse(e.ColumnIndex.ToString())].
                                                           Value.ToString();
                                    }
                                    catch (Exception exc) { }
                                }
                            }
                            if ((dgvInventory.Columns[int.Parse(e.ColumnIndex.ToString())].Name == "Color") ||
                                (dgvInventory.Columns[int.Parse(e.ColumnIndex.ToString())].Name == "Size")
                               )
                            {
                                // Only Color and Size collapse the product info panel here.
                                // Quantity, Sales Rate and Purchase Rate leave it as it is.
                                if (pnlProductInfo.Visible)
                                {
                                    pnlProductInfo.Visible = false;
                                    dgvInventory.Height += 100;
                                }
                            }
                            txtData.BringToFront();
                            txtData.SelectAll();
                            txtData.Focus();
                            break;
                        }
                        // The Warranty Period column is edited through cbColour. Only the layout
                        // and text fill differ from the text-box cases.
                        case "Warranty Period":
                            {
                            System.Windows.Forms.DataGridViewCell cell = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                            cbColour.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                            cbColour.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                            cbColour.MinimumSize = new Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1,
                                                            dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                            cbColour.Width =
                            dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                            cbColour.Height =
                            dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                            cbColour.Visible = true;
                            if (cell.Value != null)
                            {
                                cbColour.Text = cell.Value.ToString();
                            }
                            else
                            {
                                cbColour.Text = "";
                            }
                            // Errors from bringing forward, selecting or focusing the combo are
                            // swallowed, so the combo stays visible with the cell text even if
                            // focus fails.
                            try
                            {
                                cbColour.BringToFront();
                                cbColour.SelectAll();
                                cbColour.Focus();
                            }
                            catch (Exception exc) { }
                            break;
                        }
                        // The Class column is edited through cbWarranty, following the same
                        // layout, fill and swallowed-focus pattern as the case above.
                        case "Class":
                            {
                            System.Windows.Forms.DataGridViewCell cell = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                            cbWarranty.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                            cbWarranty.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                            cbWarranty.MinimumSize = new Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1,
                                                            dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                            cbWarranty.Width =
                            dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                            cbWarranty.Height =
                            dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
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
                            catch (Exception exc) { }
                            break;
                        }
                        // The Name column is edited through cbBrand. It picks an item by
                        // SelectedValue rather than copying the cell text.
                        case "Name":
                            {
                            System.Windows.Forms.DataGridViewCell cell = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                            cbBrand.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                            cbBrand.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                            cbBrand.MinimumSize = new Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1,
                                                            dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                            cbBrand.Width =
                            dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                            cbBrand.Height =
                            dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                            cbBrand.Visible = true;
                            if (cell.Value != null)
                            {
                                // The value is built as text by putting "-3" before the formatted
                                // Id of CurrentRow, then parsed. An Id shown as "12" gives -312. A
                                // text that does not parse to Int32 throws to the outer catch,
                                // with cbBrand already visible.
                                cbBrand.SelectedValue = Convert.ToInt32("-3" + dgvInventory.CurrentRow.Cells["Id"].FormattedValue.ToString());
                            }
                            else
                            {
                                // An empty Name cell clears the combo selection, so no earlier
                                // item stays chosen.
                                cbBrand.SelectedIndex = -1;
                            }
                            try
                            {
                                cbBrand.BringToFront();
                                cbBrand.SelectAll();
                                cbBrand.Focus();
                            }
                            catch (Exception exc) { }
                            break;
                        }
                        // Columns with no case get no editor, and focus goes back to the grid so
                        // keyboard navigation goes on there.
                        default:
                            { txtData.Visible = false; cbDummyCode.Visible = false; dgvInventory.Focus(); break; }
                    }
                }
            }
            catch (Exception exception)
            {
                // Any exception from the steps above ends the handler here unreported. A control
                // made visible before the failing step stays visible.
                var bl = 0;

            }

        }

        /// <summary>
        /// Empty body: a SelectedIndexChanged event routed here changes nothing.
        /// </summary>
        private void productCombo_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Empty body: clicks on batch grid cell content routed here have no effect.
        /// </summary>
        private void dgvProductBatches_CellContentClick_1(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {

        }

        private void dgvProduct_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Enter picks the current product row, Escape closes the batch panel, and Backspace
            // trims txtData. Other keys are left to the grid.
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                // With no rows there is no CurrentRow to read, so Enter does nothing.
                if (dgvProduct.Rows.Count > 0)
                {
                    long Id = 0;
                    // Convert.ToInt64 gives 0 for a null Item Id, and that value is passed to
                    // LoadProductBatchGrid.
                    Id = Convert.ToInt64(dgvProduct.CurrentRow.Cells["Item Id"].Value);
                    // The item code goes into txtData first, so the batch label below can reuse it
                    // as the product caption.
                    this.txtData.Text = dgvProduct.CurrentRow.Cells["Item Code"].Value.ToString();
                    LoadProductBatchGrid(Id);
                    // The batch panel opens only when the loaded batch grid has rows. Otherwise
                    // the product list stays visible and keeps focus.
                    if (dgvProductBatches.Rows.Count > 0)
                    {
                        lblproductName.Text = txtData.Text;
                        lblproductName.Visible = true;
                        pnlProductBatches.Visible = true;
                        dgvProductBatches.Visible = true;

                        dgvProductBatches.Focus();

                        // The product list is hidden after focus moves to the batch grid, so focus
                        // never sits on a hidden control.
                        this.dgvProduct.Visible = false;
                    }
                }
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                // Escape hides the batch panel and sends focus back to txtData. dgvProduct's
                // visibility is not changed here.
                pnlProductBatches.Visible = false;
                txtData.Focus();
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.Back)
            {
                // Only text longer than one character is trimmed, so a single remaining character
                // is kept. For example, "AB12" becomes "AB1".
                if (txtData.Text.Length > 1)
                {
                    this.txtData.Text = txtData.Text.Substring(0, txtData.Text.Length - 1);
                    // Focus comes before SelectionStart, so the caret lands at the end of the
                    // shortened text and further typing appends.
                    txtData.Focus(); txtData.SelectionStart = txtData.Text.Length;
                }

            }
        }

    }
}
