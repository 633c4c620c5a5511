/*
 * Runs the inventory grid's cell editing through a single overlay text box, txtData, which the
 * form positions over the active cell and whose keys and text are handled per column. Entering an
 * editable cell moves and sizes the box onto that cell, and each text change is written back into
 * the grid. In the ProductName column a text change also runs a product search into dgvProduct,
 * shown in a floating panel under the cell. Enter or arrow keys then move from that list to
 * dgvProductBatches, filled by LoadProductBatchGrid. Key handlers move focus between the overlay,
 * the grid and the two lists, and they call CalculateRowAmount when quantity, price or unit
 * changes.
 */
using IxdeNex;
using IxdeNex.Masters;
using ZenbeVia;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesDiscount : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Writes each edit from the overlay into the current cell, keyed on the column name, so
        /// the grid always holds what is being typed; columns not listed here are not written back
        /// by this handler.
        /// </summary>
        private void txtData_TextChanged(object sender, EventArgs e)
        {
            string ColumnName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;

            switch (ColumnName)
            {
                // Quantity and price change the line total, so the row amount is recalculated on
                // every keystroke.
                case "QTY":
                case "SalesPrice":
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    CalculateRowAmount();
                    break;
                // A typed discount is stored as text only, and the row amount is not recalculated
                // here.
                case "Discount_2":
                    dgvInventory.CurrentRow.Cells["Discount_2"].Value = txtData.Text;
                    break;
                // Derives Discount_2 as the percentage by which the typed net rate differs from
                // the unit price implied by ViewAmount and QTY; for example ViewAmount 200 and QTY
                // 4 give a unit price of 50, and a net rate of 45 gives (45/50 - 1) * 100 =
                // -10.00.
                case "NetRate":
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    double TotalPrice = General.Val(dgvInventory.CurrentRow.Cells["ViewAmount"].Value);
                    double Qty = General.Val(dgvInventory.CurrentRow.Cells["QTY"].Value);
                    double salesPrice = General.Val(dgvInventory.CurrentRow.Cells["NetRate"].Value);
                    // A zero quantity is treated as 1, so the unit price falls back to the whole
                    // ViewAmount.
                    if (Qty == 0)
                        Qty = 1;
                    double UnitPrice = TotalPrice / Qty;
                    double Discount_2 = 0;
                    // A zero unit price would divide by zero, so the discount is set to 0 instead.
                    if (UnitPrice != 0)
                    {
                        Discount_2 = ((salesPrice / UnitPrice) - 1) * 100;
                    }
                    else
                    {
                        Discount_2 = 0;
                    }
                    dgvInventory.CurrentRow.Cells["Discount_2"].Value = Discount_2.ToString("0.00");
                    break;
                case "ProductName":
                    // Blank or whitespace-only text hides the suggestion panel instead of running
                    // a search.
                    if (txtData.Text.Trim() != "")
                    {
                        dgvInventory.CurrentCell.Value = txtData.Text;
                        string SearchString = "";
                        // With chkInSearch checked and more than two characters typed, a percent
                        // sign is put in front of the text before it is passed to the product
                        // query; shorter text is passed unchanged.
                        if (chkInSearch.Checked && txtData.Text.Length > 2)
                        {
                            SearchString = "%" + txtData.Text;
                        }
                        else
                        {
                            SearchString = txtData.Text;
                        }

                        DataTable dt = new DataTable();
                        Products products = new Products();
                        dt = products.GetProductsForSalesTransactionsView(SearchString, false, "", false);
                        // ToTable(true, ...) keeps only distinct rows over these six columns, so
                        // products repeated in the query result appear once in the list.
                        dgvProduct.DataSource = dt.DefaultView.ToTable(true, new string[] { "ProductIDC", "ProductNameC", "SizeC", "UnitIDC", "ProductBatchIDC", "UnitNameC" });

                        // Places the panel right under the edited cell: its top is the grid's top
                        // plus the cell's bottom edge, and its left is the cell's left edge.
                        pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                        pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;

                        pnlProductBatches.Visible = dgvProduct.Visible = true;
                        dgvProduct.Width = pnlProductBatches.Width;
                        dgvProductBatches.Visible = false;
                        lblproductName.Visible = false;
                        // The name column gets 70% of the list width and the size column 28%,
                        // which leaves a small margin.
                        dgvProduct.Columns["ProductNameC"].Width = Convert.ToInt32((dgvProduct.Width) * 0.7);
                        dgvProduct.Columns["SizeC"].Width = Convert.ToInt32((dgvProduct.Width) * 0.28);
                        SetProductPanelSize();
                        dgvProduct.Columns["ProductID"].Visible = false;
                    }
                    else
                    {
                        pnlProductBatches.Visible = false;
                    }
                    break;
            }
        }

        /// <summary>
        /// Gives the suggestion panel a height of 300 and shrinks it when it would extend past the
        /// form's Bottom; for example, a panel at Top 500 with the form's Bottom at 700 drops from
        /// 300 to 200, both grids become 180 high, and the label sits at 183.
        /// </summary>
        private void SetProductPanelSize()
        {
            pnlProductBatches.Height = 300;
            if (pnlProductBatches.Bottom > this.Bottom)
            {
                pnlProductBatches.Height -= (pnlProductBatches.Bottom - this.Bottom);
            }
            // Both lists share the panel and are shown one at a time, so each gets the panel
            // height minus 20, which leaves room for lblproductName beneath them.
            dgvProduct.Height = dgvProductBatches.Height = pnlProductBatches.Height - 20;
            lblproductName.Top = dgvProduct.Height + 3;
        }

        /// <summary>
        /// Sends key presses for the numeric and code columns listed below to General.IsNumeric;
        /// other columns, ProductName among them, get no filtering here.
        /// </summary>
        private void txtData_KeyPress(object sender, KeyPressEventArgs e)
        {
            string ColumnName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
            switch (ColumnName)
            {
                case "NetRate":
                case "Discount_2":
                case "QTY":
                case "SalesPrice":
                case "PurchaseRate":
                case "Discount":
                case "ForignPurchaseRate":
                case "BatchNo":
                case "Size":
                case "ViewAmount":
                case "NoOfDays":
                case "MRP":
                case "Amount":
                    General.IsNumeric(sender, e);
                    break;
            }
        }

        private void dgvInventory_SelectionChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Recalculates the row total after each validated cell, so values committed by any path
        /// reach the amount.
        /// </summary>
        private void dgvInventory_CellValidated_1(object sender, DataGridViewCellEventArgs e)
        {
            CalculateRowAmount();
        }

        /// <summary>
        /// Runs each time a grid cell becomes current and decides whether the overlay text box is
        /// used: read-only columns and unlisted columns hide it, and the listed columns get the box
        /// moved onto the cell.
        /// </summary>
        private void dgvInventory_CellEnter_1(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvInventory.Columns[e.ColumnIndex].ReadOnly)
            {
                txtData.Visible = false;
            }
            else
            {
                // Any open suggestion panel belongs to the previous cell, so it is closed on
                // entering a new one.
                pnlProductBatches.Visible = false;
                string ColumnName = dgvInventory.Columns[e.ColumnIndex].Name;

                switch (ColumnName)
                {
                    case "ItemCode":
                    case "Barcode":
                    case "Discount_2":
                    case "NetRate":
                    case "QTY":
                    case "ProductName":
                        if (dgvInventory.Columns[e.ColumnIndex].Name == "ProductName")
                        {
                            // When the inventory settings do not allow manual product selection,
                            // the name cell is made read-only and focus goes back to the grid, so
                            // products can then only be entered by item code or barcode.
                            if (!Settings.InventorySettings.AllowMannualProductSelectionInSales)
                            {
                                dgvInventory.CurrentCell.ReadOnly = true;
                                txtData.Visible = false;
                                dgvInventory.Focus();
                                return;
                            }
                            else
                            {
                                dgvInventory.CurrentCell.ReadOnly = false;
                            }
                        }
                        DataGridViewCell currCell = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                        // Coordinates from GetCellDisplayRectangle are relative to the grid, so
                        // the grid's Left and Top are added to place the box over the cell on the
                        // form.
                        txtData.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                        txtData.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                        // The minimum size uses the cut-off rectangle (true) and the width and
                        // height use the full cell (false), each less 1 pixel so the box stays
                        // inside the cell borders.
                        txtData.MinimumSize = new System.Drawing.Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                        txtData.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                        txtData.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                        txtData.Visible = true;
                        // An empty cell holds null, so the box is cleared rather than calling
                        // ToString on it.
                        if (currCell.Value != null)
                        {
                            txtData.Text = currCell.Value.ToString();

                        }
                        else
                        {
                            txtData.Text = "";
                        }
                        if (dgvInventory.Columns[e.ColumnIndex].Name == "Barcode" || dgvInventory.Columns[e.ColumnIndex].Name == "PurchaseVatAmount" || dgvInventory.Columns[e.ColumnIndex].Name == "ProductName")
                        {
                            // In these columns, a visible product info panel is hidden and the
                            // grid grows by 100 pixels to take its space.
                            if (pnlProductInfo.Visible)
                            {
                                pnlProductInfo.Visible = false;
                                dgvInventory.Height = dgvInventory.Height + 100;
                            }
                        }
                        // Brings the box in front of the grid and selects its text, so the first
                        // typed key replaces the old value.
                        txtData.BringToFront();
                        txtData.SelectAll();
                        txtData.Focus();
                        break;
                    default:
                        txtData.Visible = false;
                        dgvInventory.Focus();
                        break;
                }
            }
        }


        private void productCombo_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void dgvProductBatches_CellContentClick_1(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Loads the batches of the given product and switches the panel from the product list to
        /// the batch list under the current cell, with the product name shown in the label; if the
        /// product has no batches, the panel is left as it was.
        /// </summary>
        private void LoadBatchGridToShowMultiProducts(long ProductID, string ProductName)
        {
            LoadProductBatchGrid(ProductID);

            lblproductName.Text = ProductName;
            if (dgvProductBatches.Rows.Count > 0)
            {
                pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                lblproductName.Visible = true;
                pnlProductBatches.Visible = true;
                dgvProductBatches.Visible = true;
                dgvProductBatches.Focus();
                dgvProduct.Visible = false;
            }
        }

        /// <summary>
        /// Keyboard handling while the product suggestion list has focus.
        /// </summary>
        private void dgvProduct_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter loads the batches of the highlighted product and, if any exist, swaps the
                // product list for the batch list, labelled with the text typed so far.
                if (dgvProduct.Rows.Count > 0)
                {
                    long productID = 0;

                    productID = Convert.ToInt64(dgvProduct.CurrentRow.Cells["ProductID"].Value);

                    LoadProductBatchGrid(productID);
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
                // Escape closes the panel and gives typing back to the overlay box.
                pnlProductBatches.Visible = false;
                txtData.Focus();
            }
            else if (e.KeyCode == Keys.Back)
            {
                // Backspace deletes the last character of the search text but keeps at least one.
                // Setting Text raises TextChanged, so the search runs again, and the caret is
                // moved to the end so typing can continue.
                if (txtData.Text.Length > 1)
                {
                    txtData.Text = txtData.Text.Substring(0, txtData.Text.Length - 1);
                    txtData.Focus();
                    txtData.SelectionStart = txtData.Text.Length;
                }
            }
        }

        /// <summary>
        /// Keyboard navigation and commands for the overlay box; FocusToNextColumn and the other
        /// Focus methods move the current grid cell, which in turn runs CellEnter.
        /// </summary>
        private void txtData_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Right)
                {
                    // Right and Left leave the cell only when the caret is at the end or the start
                    // of the text, so the arrows still move inside the text otherwise.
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
                    // Down moves into the suggestion list while the panel is open, and to the cell
                    // below otherwise.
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
                else if (e.KeyCode == Keys.F2 && e.Shift)
                {
                    try
                    {
                        // Shift+F2 opens the item list search dialog only from the Barcode and
                        // ItemCode columns, passing it txtData and the column name, and focus
                        // returns to the box once the dialog closes.
                        if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "Barcode" || dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "ItemCode")
                        {
                            Masters.frmItemListSearch frmItemList = new Masters.frmItemListSearch(txtData, dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name);
                            frmItemList.ShowDialog();
                            txtData.Focus();
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                else if (e.KeyCode == Keys.Space)
                {
                    string ColumnName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                    switch (ColumnName)
                    {
                        // Space in the QTY column moves the row to the next unit of its batch,
                        // which cbProductUnits works out from the row's ProductBatchID and UnitID.
                        case "QTY":
                            cbProductUnits.ProductBatchID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value.ToString());
                            cbProductUnits.UnitID = Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString());
                            int nextUnitID = cbProductUnits.NextUnitID;


                            // Only when the next unit differs from the current one are the unit
                            // ID, unit name and standard unit sales price written to the row.
                            if (Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()) != nextUnitID)
                            {
                                cbProductUnits.UnitID = nextUnitID;
                                dgvInventory.CurrentRow.Cells["UnitID"].Value = nextUnitID;
                                dgvInventory.CurrentRow.Cells["UnitName"].Value = cbProductUnits.UnitName;
                                dgvInventory.CurrentRow.Cells["SalesPrice"].Value = cbProductUnits.GetProductStandardUnitSalesPrice;

                                double SalesPrice = 0;
                                SalesPrice = new Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value));
                                // A non-zero price for the selected price category and the new
                                // unit replaces the standard price, and that category's discount
                                // is written too; a zero price keeps the standard price and leaves
                                // the discount unchanged.
                                if (SalesPrice != 0)
                                {
                                    dgvInventory.CurrentRow.Cells["SalesPrice"].Value = SalesPrice;

                                    double Discount = 0;
                                    Discount = new Products().GetProductPriceCategorySalesDiscount(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value));
                                    dgvInventory.CurrentRow.Cells["Discount"].Value = Discount;
                                }
                                CalculateRowAmount();
                            }
                            break;
                    }
                }
                else if (e.KeyCode == Keys.Return)
                {
                    string ColumnName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                    switch (ColumnName)
                    {
                        // Enter on an item code or barcode stores the text and loads the product
                        // details, with true for the item code and false for the barcode; empty
                        // text just moves to the next column.
                        case "ItemCode":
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
                        case "Barcode":
                            dgvInventory.CurrentCell.Value = txtData.Text;
                            if (txtData.Text != "")
                            {
                                LoadProductDetailsByAutoBarcode(false);
                            }
                            else
                            {
                                dgvInventory.FocusToNextColumn();
                            }
                            e.Handled = true;

                            break;
                        case "ProductName":
                            // Enter in the name column takes the highlighted suggestion, or the
                            // first row when none is current, and writes its name and ProductID
                            // into the inventory row.
                            if (dgvProduct.Visible)
                            {
                                if (dgvProduct.Rows.Count > 0)
                                {
                                    {
                                        long productID = 0;
                                        int i = 0;
                                        if (dgvProduct.CurrentRow == null)
                                        {
                                            i = 0;
                                        }
                                        else
                                        {
                                            i = dgvProduct.CurrentRow.Index;
                                        }

                                        string ProductName = dgvProduct.Rows[i].Cells["ProductNameC"].Value.ToString();

                                        txtData.Text = ProductName;
                                        dgvInventory.CurrentRow.Cells["ProductName"].Value = dgvProduct.Rows[i].Cells["ProductNameC"].Value;
                                        dgvInventory.CurrentRow.Cells["ProductID"].Value = dgvProduct.Rows[i].Cells["ProductID"].Value;
                                        productID = Convert.ToInt64(dgvProduct.Rows[i].Cells["ProductID"].Value);

                                        // Loads the chosen product's batches; if there are any,
                                        // the batch list replaces the product list and takes focus
                                        // so a batch can be picked.
                                        LoadProductBatchGrid(productID);
                                        dgvInventory.CurrentRow.Cells["ProductName"].Value = ProductName;
                                        if (dgvProductBatches.Rows.Count > 0)
                                        {
                                            pnlProductBatches.Visible = true;
                                            dgvProductBatches.Visible = true;
                                            dgvProductBatches.Focus();
                                            dgvProduct.Visible = false;
                                        }
                                        // SuppressKeyPress keeps the Enter key from reaching the
                                        // text box as a character once the product has been
                                        // chosen.
                                        e.SuppressKeyPress = true;
                                    }
                                }
                                e.Handled = true;
                            }
                            break;
                        case "Discount_2":
                        case "NetRate":
                        case "QTY":
                            // GetNextVisibleColumn is given "Particulars" and the current column
                            // index, and it returns -1 when no next column is found; the cursor
                            // then wraps to the first writable column of the next row.
                            int columnIndex = dgvInventory.GetNextVisibleColumn("Particulars", dgvInventory.CurrentCell.ColumnIndex);
                            if (columnIndex != -1)
                            {
                                dgvInventory.CurrentCell = dgvInventory[columnIndex, dgvInventory.CurrentCell.RowIndex];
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

        private void dgvInventory_CellLeave(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Adds txtGridview_KeyPress to the grid's own editing control whenever it is shown. The
        /// cast needs a TextBox, so other editing controls throw InvalidCastException, which the
        /// catch absorbs, and those controls get no handler.
        /// </summary>
        private void dgvInventory_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                TextBox tb = (TextBox)e.Control;
                tb.KeyPress += new KeyPressEventHandler(txtGridview_KeyPress);
            }
            catch (Exception)
            {
            }
        }
    }
}
