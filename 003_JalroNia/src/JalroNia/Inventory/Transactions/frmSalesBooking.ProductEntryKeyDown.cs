/*
 * Runs keyboard-driven line entry for a sales booking grid: a floating text box, txtData, is laid
 * over the editable cell of dgvInventory, and its key presses drive navigation, product lookup,
 * unit switching, quantity dialogs and recalculation of row amounts. Entering a cell positions and
 * fills the box, and txtData_KeyDown interprets arrows, Escape, letter shortcuts and Enter
 * according to the current column's name. A product list (dgvProduct) and a batch panel
 * (pnlProductBatches) share visibility and focus state: whenever batches load for a product, the
 * batch grid replaces the list and takes focus, and Escape hides the panel again. Cells edited
 * directly in the grid get a per-keystroke filter on numeric columns. Most handlers read
 * dgvInventory.CurrentCell and CurrentRow, so a current cell must exist when they run.
 */
using ZenleTo;
using IxdeNex.Masters;
using ZenbeVia;
using JalroNia.Inventory.Masters;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesBooking : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Moves the shared overlay text box onto the entered cell for the editable columns listed
        /// below, and hides it for every other column so typing goes to the grid itself.
        /// </summary>
        private void dgvInventory_CellEnter_1(object sender, DataGridViewCellEventArgs e)
        {
            // Read-only columns return before the batch panel is hidden, so an open batch panel
            // stays up while the user passes through such a column.
            if (dgvInventory.Columns[e.ColumnIndex].ReadOnly)
            {
                txtData.Visible = false;
                return;
            }
            pnlProductBatches.Visible = false;
            // Kept so the overlay can be seeded with the cell's current value further down.
            DataGridViewCell dataGridViewCell = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
            switch (dgvInventory.Columns[e.ColumnIndex].Name)
            {
                case "Product":
                case "ProductCode":
                case "ProductDescr":
                case "Flavor":
                case "Details":
                case "Qty":
                    // The cell rectangle is relative to the grid, so the grid's own Left and Top
                    // are added; a cell at x 40 in a grid at Left 10 puts the box at 50.
                    txtData.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, cutOverflow: true).Left;
                    txtData.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, cutOverflow: true).Top;
                    // The minimum size comes from the clipped, visible part of the cell, while the
                    // width and height below use the full cell size; both take 1 pixel off so the
                    // box sits inside the grid lines.
                    txtData.MinimumSize = new Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, cutOverflow: true).Width - 1, dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, cutOverflow: true).Height - 1);
                    txtData.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, cutOverflow: false).Width - 1;
                    txtData.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, cutOverflow: false).Height - 1;
                    txtData.Visible = true;
                    // A null cell gives an empty box instead of throwing on ToString.
                    if (dataGridViewCell.Value != null)
                    {
                        txtData.Text = dataGridViewCell.Value.ToString();
                    }
                    else
                    {
                        txtData.Text = "";
                    }
                    // Hiding the product info panel hands its 100 pixels of height back to the
                    // grid; the Visible check keeps the grid from growing again on each later cell
                    // entry.
                    if ((dgvInventory.Columns[e.ColumnIndex].Name == "Size" || dgvInventory.Columns[e.ColumnIndex].Name == "Qty" || dgvInventory.Columns[e.ColumnIndex].Name == "Flavor") && pnlProductInfo.Visible)
                    {
                        pnlProductInfo.Visible = false;
                        dgvInventory.Height = dgvInventory.Height + 100;
                    }
                    // BringToFront keeps the box above the grid, and SelectAll means the first key
                    // typed replaces the old value instead of appending to it.
                    txtData.BringToFront();
                    txtData.SelectAll();
                    txtData.Focus();
                    break;
                default:
                    txtData.Visible = false;
                    // Focus goes back to the grid so that a column without the overlay still
                    // receives keys.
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

        /// <summary>
        /// Loads the batches of the given product and, only when at least one batch row comes back,
        /// opens the batch panel directly under the current inventory cell and moves focus into it;
        /// with no batches only the label text changes.
        /// </summary>
        private void LoadBatchGridToShowMultiProducts(long ProductID, string ProductName)
        {
            LoadProductBatchGrid(ProductID);
            lblproductName.Text = ProductName;
            if (dgvProductBatches.Rows.Count > 0)
            {
                // The panel's Top is the grid's Top plus the cell's Bottom, so it opens just below
                // the cell being edited.
                pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, cutOverflow: true).Bottom;
                pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, cutOverflow: true).Left;
                lblproductName.Visible = true;
                pnlProductBatches.Visible = true;
                dgvProductBatches.Visible = true;
                dgvProductBatches.Focus();
                dgvProduct.Visible = false;
            }
        }

        /// <summary>
        /// Keyboard handling for the product pick list, so the user can choose a product, back out,
        /// or keep correcting the search text without leaving the list.
        /// </summary>
        private void dgvProduct_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (dgvProduct.Rows.Count > 0)
                {
                    // Enter copies the highlighted product's ID and Name: the name goes into the
                    // overlay, the ID into LoadProductBatchGrid, and the batch grid takes over
                    // only when it has rows.
                    long num = 0L;
                    num = Convert.ToInt64(dgvProduct.CurrentRow.Cells["ID"].Value);
                    txtData.Text = dgvProduct.CurrentRow.Cells["Name"].Value.ToString();
                    LoadProductBatchGrid(num);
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
                // Escape closes the batch panel and returns typing to the overlay box.
                pnlProductBatches.Visible = false;
                txtData.Focus();
            }
            else if (e.KeyCode == Keys.Back && txtData.Text.Length > 1)
            {
                txtData.Text = txtData.Text.Substring(0, txtData.Text.Length - 1);
                txtData.Focus();
                txtData.SelectionStart = txtData.Text.Length;
            }
        }

        private void txtData_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Right and Left leave the cell only when the caret is already at the end or at
                // the start of the text, so they still move within the text otherwise; Handled
                // stops the text box from also moving the caret.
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
                    if (txtData.SelectionStart == 0)
                    {
                        dgvInventory.FocusToPreviousColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    // Down moves to the row below unless the batch panel is open, in which case it
                    // moves into the product list so the user can pick from it.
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
                else if (e.KeyCode == Keys.Escape)
                {
                    pnlProductBatches.Visible = false;
                }
                else if (e.KeyCode == Keys.F)
                {
                    string name = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                    if (name == "FOC")
                    {
                        dgvInventory.CurrentRow.Cells["DiscPercent"].Value = "0";
                        dgvInventory.CurrentRow.Cells["Discount"].Value = "0";
                        txtData.Text = "0";
                        dgvInventory.FocusToNextColumn();
                        CalculateRowAmount(-1);
                    }
                }
                else if (e.KeyCode == Keys.F2 && e.Shift)
                {
                    try
                    {
                        // Shift+F2 opens a modal item search for the Product or ProductCode
                        // column, handing it the overlay box and the column name; any exception
                        // from the dialog is swallowed and the key is otherwise ignored.
                        if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "Product" || dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "ProductCode")
                        {
                            new frmItemListSearch(txtData, dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name).ShowDialog();
                            txtData.Focus();
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                else if (e.KeyCode == Keys.Q)
                {
                    string name2 = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                    if (name2 == "Qty")
                    {
                        // The row index is saved before the modal quantity dialog runs, because
                        // the dialog receives the grid and the overlay and may change the grid
                        // while it is open.
                        int currentRowIndex = dgvInventory.CurrentRow.Index;
                        new frmQtyFactors(dgvInventory.CurrentRow.Cells["Qty"].FormattedValue.ToString(), txtData, dgvInventory).ShowDialog();
                        // When the edited row is not the first free row, every filled row from it
                        // onward is recalculated; with the current row at 2 and FirstFreeRow at 5,
                        // rows 2, 3 and 4 are recalculated.
                        if (currentRowIndex != dgvInventory.FirstFreeRow)
                        {
                            int fromRow = currentRowIndex;
                            int lastFilledRow = dgvInventory.FirstFreeRow - 1;
                            // The checked increment makes an overflow of the loop counter throw
                            // into the outer catch instead of wrapping around.
                            for (int i = fromRow; i <= lastFilledRow; i = checked(i + 1))
                            {
                                CalculateRowAmount(i);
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
                    string name3 = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                    if (name3 == "Size")
                    {
                        // Space in the Size column steps the row to the unit that cbProductUnits
                        // reports as next for this batch and unit; an empty ProductBatchID or
                        // UnitID cell throws and the error is shown by the outer catch.
                        cbProductUnits.ProductBatchID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value.ToString());
                        cbProductUnits.UnitID = Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString());
                        int nextUnitID = cbProductUnits.NextUnitID;
                        // Nothing is written or recalculated when the next unit is the same as the
                        // current one.
                        if (Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()) != nextUnitID)
                        {
                            dgvInventory.CurrentRow.Cells["UnitID"].Value = nextUnitID;
                            dgvInventory.CurrentRow.Cells["Size"].Value = cbProductUnits.UnitName;
                            // The standard unit sales price is written first; it stays as the only
                            // price when the price category returns 0.0 for this product and unit.
                            dgvInventory.CurrentRow.Cells["UnitPrice"].Value = cbProductUnits.GetProductStandardUnitSalesPrice;
                            double priceCategoryRate = 0.0;
                            // The price category lookup uses the UnitID just written above, so it
                            // prices the new unit and not the old one.
                            priceCategoryRate = new Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value));
                            // A non-zero category price also sets NetRate and the category
                            // discount percent; a zero result leaves both cells with their
                            // previous values.
                            if (priceCategoryRate != 0.0)
                            {
                                dgvInventory.CurrentRow.Cells["NetRate"].Value = priceCategoryRate;
                                double propductBatchDiscount = 0.0;
                                propductBatchDiscount = new Products().GetProductPriceCategorySalesDiscount(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value));
                                dgvInventory.CurrentRow.Cells["DiscPercent"].Value = propductBatchDiscount;
                            }
                            CalculateRowAmount(-1);
                        }
                    }
                }
                else
                {
                    // Any other key except Enter leaves this handler here, so ordinary typing goes
                    // into the overlay box unchanged.
                    if (e.KeyCode != Keys.Return)
                    {
                        return;
                    }
                    // Row arithmetic in this block is overflow-checked, so an overflow throws and
                    // is reported by the outer catch.
                    checked
                    {
                        // Enter is dispatched on the current column's name; columns not listed
                        // here do nothing on Enter.
                        switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                        {
                            case "Product":
                                {
                                    // The typed text is stored in the cell before the lookup so
                                    // the lookup works from the cell value.
                                    dgvInventory.CurrentCell.Value = txtData.Text;
                                    if (txtData.Text != "")
                                    {
                                        // After the product details are filled in, the row's
                                        // ProductID is checked against the branch through
                                        // sp_ProductFlavourApplicable, and a positive count opens
                                        // the flavour selection with the grid passed by reference.
                                        LoadProductDetailsByAutoBarcode(UseProductCode: true);
                                        long productid = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductID"].FormattedValue);
                                        object[,] pARAMS = new object[2, 2]
                                        {
                                        {
                                            "@ProductID",
                                            productid
                                        },
                                        {
                                            "@BranchID",
                                            General.BRANCHID
                                        }
                                        };
                                        if (Convert.ToInt32(DB.ExecuteScalar_SP("sp_ProductFlavourApplicable", pARAMS)) > 0)
                                        {
                                            string frmCaption = dgvInventory.CurrentRow.Cells["Product"].FormattedValue.ToString();
                                            new frmSelectFlavor(ref dgvInventory, Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductID"].FormattedValue), frmCaption);
                                        }
                                    }
                                    else
                                    {
                                        // Enter on an empty Product cell only advances to the next
                                        // column, without any lookup.
                                        dgvInventory.FocusToNextColumn();
                                    }
                                    e.Handled = true;
                                    break;
                                }
                            case "ProductCode":
                                {
                                    dgvInventory.CurrentCell.Value = txtData.Text;
                                    if (txtData.Text != "")
                                    {
                                        // Same flow as the Product column, with the product code
                                        // text stored first and used as the caption of the flavour
                                        // selection.
                                        LoadProductDetailsByAutoBarcode(UseProductCode: false);
                                        long productid = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductID"].FormattedValue);
                                        object[,] pARAMS = new object[2, 2]
                                        {
                                        {
                                            "@ProductID",
                                            productid
                                        },
                                        {
                                            "@BranchID",
                                            General.BRANCHID
                                        }
                                        };
                                        int flavourCount = Convert.ToInt32(DB.ExecuteScalar_SP("sp_ProductFlavourApplicable", pARAMS));
                                        if (flavourCount > 0)
                                        {
                                            string frmCaption2 = dgvInventory.CurrentRow.Cells["ProductCode"].FormattedValue.ToString();
                                            new frmSelectFlavor(ref dgvInventory, Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductID"].FormattedValue), frmCaption2);
                                        }
                                    }
                                    else
                                    {
                                        dgvInventory.FocusToNextColumn();
                                    }
                                    e.Handled = true;
                                    break;
                                }
                            case "Flavor":
                                {
                                    // Enter in the Flavor column acts only while the product list
                                    // is shown; with the list hidden the key passes through
                                    // untouched.
                                    if (!dgvProduct.Visible)
                                    {
                                        break;
                                    }
                                    if (dgvProduct.Rows.Count > 0)
                                    {
                                        long autoNumber = 0L;
                                        int productRow = 0;
                                        // Without a current row in the product list the first row
                                        // is used, so Enter picks the top entry.
                                        productRow = ((dgvProduct.CurrentRow != null) ? dgvProduct.CurrentRow.Index : 0);
                                        string value = dgvProduct.Rows[productRow].Cells["Desc"].Value.ToString();
                                        txtData.Text = value;
                                        // The chosen entry's ID and Code are copied into the
                                        // inventory row, its Desc fills both the overlay and
                                        // Details, and its AutoNumber is what the batch grid is
                                        // loaded with.
                                        dgvInventory.CurrentRow.Cells["ProductID"].Value = dgvProduct.Rows[productRow].Cells["ID"].Value;
                                        dgvInventory.CurrentRow.Cells["ProductCode"].Value = dgvProduct.Rows[productRow].Cells["Code"].Value;
                                        autoNumber = Convert.ToInt64(dgvProduct.Rows[productRow].Cells["AutoNumber"].Value);
                                        LoadProductBatchGrid(autoNumber);
                                        dgvInventory.CurrentRow.Cells["Details"].Value = value;
                                        if (dgvProductBatches.Rows.Count > 0)
                                        {
                                            pnlProductBatches.Visible = true;
                                            dgvProductBatches.Visible = true;
                                            dgvProductBatches.Focus();
                                            dgvProduct.Visible = false;
                                        }
                                        // SuppressKeyPress keeps the Enter from producing a key
                                        // press in the overlay once a product is taken from the
                                        // list.
                                        e.SuppressKeyPress = true;
                                    }
                                    e.Handled = true;
                                    break;
                                }
                            case "Qty":
                                {
                                    // Enter in Qty jumps to the next visible column found by
                                    // GetNextVisibleColumn; when it reports -1 there is none, so
                                    // the cursor wraps to the first writable column of the
                                    // following row.
                                    int nextColumn = dgvInventory.GetNextVisibleColumn("17", dgvInventory.CurrentCell.ColumnIndex);
                                    if (nextColumn != -1)
                                    {
                                        dgvInventory.CurrentCell = dgvInventory[nextColumn, dgvInventory.CurrentCell.RowIndex];
                                    }
                                    else
                                    {
                                        dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                                    }
                                    break;
                                }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Every exception in the key handler not caught earlier is shown in a message box
                // captioned with the form's title, so a failed lookup or conversion leaves the
                // form open.
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void dgvInventory_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Attaches the numeric keystroke filter to the grid's in-place editor; editors that are
        /// not a TextBox fail the cast, the exception is swallowed, and those cells get no filter.
        /// </summary>
        private void dgvInventory_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                TextBox obj = (TextBox)e.Control;
                obj.KeyPress += new KeyPressEventHandler(txtGridview_KeyPress);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Filters keystrokes typed directly into grid cells: for the quantity, price, discount,
        /// margin and weight columns listed here each key press is passed to General.IsNumeric with
        /// the original sender and event, and keys in any other column are left alone.
        /// </summary>
        private void txtGridview_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                string name = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                switch (name)
                {
                    case "wldiscPercent":
                    case "Discount":
                    case "DiscPercent2":
                    case "Discount2":
                    case "wldiscPercent2":
                    case "DiscPercent3":
                    case "Discount3":
                    case "BonusQty":
                    case "Qty":
                    case "Margin":
                    case "weight":
                    case "Weight":
                    case "MRP":
                    case "UnitPrice":
                    case "LoyaltyMargin":
                    case "NetRate":
                        General.IsNumeric(sender, e);
                        break;
                }
            }
            catch (Exception)
            {
            }
        }

    }
}
