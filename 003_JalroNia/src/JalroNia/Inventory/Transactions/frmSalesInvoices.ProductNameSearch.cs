/*
 * Edits the inventory grid through one text box laid over the current cell. Entering an editable
 * text column places and fills that box. Key presses in numeric columns go through a numeric
 * filter. Each text change is written back to the cell, and for item name or code columns it
 * either opens a popup search dialog or loads matching products into a list panel dropped below
 * the cell. Enter in that list loads batches for the chosen row. The popup path ends by copying
 * every item in the shared General.listItemSelected into consecutive grid rows. Most steps read
 * dgvInventory.CurrentCell and the InventorySettings flags.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using IxdeNex.Masters;
using JalroNia.Inventory.Masters;
namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesInvoices : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Runs on every change of txtData and branches on the current column's name. CurrentCell
        /// must not be null, because the column is found from its index.
        /// </summary>
        private void txtData_TextChanged(object sender, EventArgs e)
        {
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case "Narration":
                case "CostCenterName":
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    // For these two columns the row is recalculated on every keystroke, not only
                    // when the cell is validated.
                    CalculateRowAmount(-1);
                    break;
                case "Comments":
                    // Comments text goes to the txtComments cell of the same row, not to the
                    // current cell.
                    dgvInventory.CurrentRow.Cells["txtComments"].Value = txtData.Text;
                    break;
                case "ItemCode":
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    // Here rate holds FreeQty and numqty1 holds Rate, and per = (Rate / (LineQty /
                    // FreeQty) - 1) * 100. Example: LineQty 10, FreeQty 2, Rate 6 gives num2 = 5
                    // and per = (6/5 - 1)*100 = 20.
                    double numqty1, num2, per;
                    double num = General.Val(dgvInventory.CurrentRow.Cells["LineQty"].Value);
                    double rate = General.Val(dgvInventory.CurrentRow.Cells["FreeQty"].Value);
                    numqty1 = General.Val(dgvInventory.CurrentRow.Cells["Rate"].Value);
                    // A FreeQty of 0 is treated as 1 so the division by rate cannot divide by
                    // zero; num2 then equals LineQty.
                    if (rate == 0) rate = 1;
                    num2 = num / rate;
                    // A LineQty of 0 makes num2 zero, and percentage is set to 0 rather than
                    // dividing Rate by zero.
                    if (num2 != 0)
                    {
                        per = ((numqty1 / num2) - 1) * 100;
                    }
                    else
                    {
                        per = 0;
                    }
                    dgvInventory.CurrentRow.Cells["percentage"].Value = per.ToString(General.GetNumericFormat());
                    break;
                case "ItemName":
                    // The popup opens automatically only when the popup setting is on, the auto
                    // checkbox is ticked, more than two characters are typed and the row has no
                    // ItemCode yet. A row that already holds an item is not searched again.
                    if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch == true && chkShowSearchPopupWindowAutomatically.Checked && txtData.Text.Length > 2 && dgvInventory.CurrentRow.Cells["ItemCode"].FormattedValue.ToString() == "")
                    {
                        ShowProductSearchPopupWindow("Name");
                    }
                    // With the popup setting on, the inline list is never built, even when no
                    // popup opened on this keystroke.
                    if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch == true) return;
                    else
                    {
                        if (txtData.Text.Trim() != "")
                        {
                            dgvInventory.CurrentCell.Value = txtData.Text;
                            // The placeholder has already been written into the cell by the line
                            // above; only the search is skipped.
                            if (txtData.Text.Trim() == "Search...") return;
                            string ff = "";
                            // With in-search checked and more than two characters, '%' is put in
                            // front of the text, so "ric" is sent as "%ric". Shorter text is sent
                            // unchanged.
                            if (chkInSearch.Checked && txtData.Text.Length > 2)
                            {
                                ff = "%" + txtData.Text;
                            }
                            else
                            {
                                ff = txtData.Text;
                            }
                            if (ZenbeVia.Settings.InventorySettings.AdvancedProductSearching == true)
                            {
                                // Advanced searching turns each "**" the user types into "%", so
                                // "red**shirt" becomes "red%shirt".
                                ff = ff.Replace("**", "%");
                            }
                            DataTable tt = new DataTable();
                            // The code-search checkbox selects the call with a fourth argument of
                            // true. Otherwise the three-argument call is used.
                            if (chkCodeSearch.Checked)
                            {
                                tt = new Products().GetProductsForSalesTransactionsView(ff, false, VOUCHERTYPE, true);
                            }
                            else
                            {
                                tt = new Products().GetProductsForSalesTransactionsView(ff, false, VOUCHERTYPE);
                            }
                            string tx = "";
                            // Non-stock rows are dropped by a DataView filter that compares
                            // IsNonStokItem with the text 'False'. ToTable copies only the rows
                            // that pass into a new table.
                            if (ZenbeVia.Settings.InventorySettings.ShowNonStockItemsinSales == false)
                            {
                                tx = "IsNonStokItem = 'False'";
                                DataView tg = new DataView();
                                tg = tt.DefaultView;
                                tg.RowFilter = tx;
                                tt = tg.ToTable();
                            }

                            pnlProductBatches.RightToLeft = this.RightToLeft;
                            // ToTable(true, ...) keeps only the listed columns and merges rows
                            // that are equal in all of them. The counter column is kept so the
                            // Enter key in dgvProduct can find the product.
                            dgvProduct.DataSource = tt.DefaultView.ToTable(true  , new string[] { "counter", "ItemCode", "ItemName", "CostCenterName", "MRP", "SRM", "Rate", "Size", "MaxStock", "StockInHand" });
                            // The cell rectangle is relative to the grid, so the grid's Top is
                            // added. A grid Top of 120 and a cell Bottom of 44 put the panel at
                            // 164, just under the cell.
                            pnlProductBatches.Top = (dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom);
                            // In right-to-left layout the panel's right edge lines up with the
                            // cell's right edge instead of its left edge.
                            if (this.RightToLeft == RightToLeft.No)
                            {

                                pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                            }
                            else
                            {
                                pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Right - pnlProductBatches.Width;
                            }
                            pnlProductBatches.Visible = dgvProduct.Visible = true;
                            pnlProductBatches.BringToFront();
                            dgvProduct.Width = pnlProductBatches.Width;
                            dgvProductBatches.Visible = false;
                            lblproductName.Visible = false;
                            // Called after Top is set, because the sizing uses the panel's Bottom
                            // to limit its height.
                            SetProductPanelSize();
                            // ItemName gets 60% and ItemCode 20% of the grid width, so 500 px
                            // gives 300 and 100. The saved design settings are loaded afterwards.
                            dgvProduct.Columns["ItemName"].Width = Convert.ToInt32(dgvProduct.Width * 0.6);
                            dgvProduct.Columns["ItemCode"].Width = Convert.ToInt32(dgvProduct.Width * 0.2);
                            dgvProduct.LoadGridViewDesignSettings();
                            pnlProductBatches.BringToFront();
                            // Hidden only from view; the value stays in the data source for the
                            // batch lookup.
                            dgvProduct.Columns["counter"].Visible = false;
                        }
                        else
                        {
                            // Empty or whitespace text hides the product list.
                            pnlProductBatches.Visible = false;
                        }
                    }
                    break;

                case "ItemCodeSale":
                    // Same flow as ItemName, but with no automatic popup. The '%' prefix has no
                    // length limit, "**" is not replaced, the second query argument is true, the
                    // list has eight columns, and the panel is always left-aligned to the cell.
                    if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch == true) return;
                    else
                    {
                        // The text is written into the cell before the empty and placeholder
                        // checks, so an empty box clears the cell.
                        dgvInventory.CurrentCell.Value = txtData.Text;
                        if (txtData.Text != "" && txtData.Text != "Search...")
                        {
                            string ff = "";
                            if (chkInSearch.Checked)
                            {
                                ff = "%" + txtData.Text;
                            }
                            else
                            {
                                ff = txtData.Text;
                            }
                            DataTable tt = new DataTable();
                            tt = new Products().GetProductsForSalesTransactionsView(ff, true, VOUCHERTYPE);
                            string tx = "";
                            if (ZenbeVia.Settings.InventorySettings.ShowNonStockItemsinSales == false)
                            {
                                tx = "IsNonStokItem = 'False'";
                                DataView tg = new DataView();
                                tg = tt.DefaultView;
                                tg.RowFilter = tx;
                                tt = tg.ToTable();
                            }
                            dgvProduct.DataSource = tt.DefaultView.ToTable(true , new string[] { "counter", "ItemCode", "ItemName", "CostCenterName", "MRP", "SRM", "Rate", "Size" });
                            pnlProductBatches.Top = (dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom);
                            pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                            pnlProductBatches.Visible = dgvProduct.Visible = true;
                            pnlProductBatches.BringToFront();
                            dgvProduct.Width = pnlProductBatches.Width;
                            dgvProductBatches.Visible = false;
                            lblproductName.Visible = false;
                            SetProductPanelSize();
                            dgvProduct.Columns["ItemName"].Width = Convert.ToInt32(dgvProduct.Width * 0.6);
                            dgvProduct.Columns["ItemCode"].Width = Convert.ToInt32(dgvProduct.Width * 0.2);
                            dgvProduct.LoadGridViewDesignSettings();
                            dgvProduct.Columns["counter"].Visible = false;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Starts the panel at 300 px and trims it so its Bottom does not pass the form's Bottom. A
        /// panel ending at 650 on a form ending at 600 drops to 250. Both grids then get 230 and
        /// the label sits at 233.
        /// </summary>
        private void SetProductPanelSize()
        {
            pnlProductBatches.Height = 300;
            if (pnlProductBatches.Bottom > this.Bottom)
            {
                pnlProductBatches.Height -= pnlProductBatches.Bottom - this.Bottom;
            }
            dgvProduct.Height = dgvProductBatches.Height = pnlProductBatches.Height - 20;
            lblproductName.Top = dgvProduct.Height + 3;
        }

        /// <summary>
        /// Numeric columns, including ItemCode and ItemCodeSale, pass each key press to
        /// General.IsNumeric with the original event args. Every other column accepts any key.
        /// </summary>
        private void txtData_KeyPress(object sender, KeyPressEventArgs e)
        {
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case "LineQty":
                case "Rate":
                case "Discount":
                case "FreeQty":
                case "CGST_THTax":
                case "Amount":
                case "ItemCode":
                case "BuyingRate":
                case "TaxRate":
                case "ItemCodeSale":
                case "percentage":
                case "MRP":
                case "SRM":
                    General.IsNumeric(sender, e);
                    break;
            }
        }

        private void dgvInventory_SelectionChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Every validated cell except percentage recalculates the row. Percentage is left out
        /// because it is derived in the ItemCode branch above.
        /// </summary>
        private void dgvInventory_CellValidated_1(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvInventory.Columns[e.ColumnIndex].Name != "percentage")
            {
                CalculateRowAmount(-1);
            }
        }

        /// <summary>
        /// Read-only columns just hide the box. Editable columns first hide the product list, then
        /// either overlay the box on the cell or leave editing to the grid itself.
        /// </summary>
        private void dgvInventory_CellEnter_1(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvInventory.Columns[e.ColumnIndex].ReadOnly)
            {
                txtData.Visible = false;
            }
            else
            {
                pnlProductBatches.Visible = false;
                switch (dgvInventory.Columns[e.ColumnIndex].Name)
                {
                    case "ItemCode":
                    case "ItemName":
                    case "CostCenterName":
                    case "Narration":
                    case "Comments":
                    case "Tag":
                    case "Size":
                    case "ItemCodeSale":
                    case "ProductCode":
                        if (dgvInventory.Columns[e.ColumnIndex].Name == "ItemCode")
                        {
                            // When manual product selection is not allowed, the ItemCode cell is
                            // made read-only and focus goes back to the grid. The break leaves the
                            // switch before the box is placed. This runs on each entry, because
                            // only the column's ReadOnly is checked above.
                            if (!ZenbeVia.Settings.InventorySettings.AllowMannualProductSelectionInSales)
                            {
                                dgvInventory.CurrentCell.ReadOnly = true;
                                txtData.Visible = false;
                                dgvInventory.Focus();
                                break;
                            }
                            else
                            {
                                dgvInventory.CurrentCell.ReadOnly = false;
                            }

                        }
                        // Entering an item column hides the product info panel and gives its 100
                        // px back to the grid. The Visible check stops the height from being added
                        // twice.
                        if (dgvInventory.Columns[e.ColumnIndex].Name == "ItemCode" || dgvInventory.Columns[e.ColumnIndex].Name == "ItemName" || dgvInventory.Columns[e.ColumnIndex].Name == "ItemCodeSale")
                        {
                            if (pnlProductInfo.Visible)
                            {
                                pnlProductInfo.Visible = false;
                                dgvInventory.Height = dgvInventory.Height + 100;
                            }
                        }

                        DataGridViewCell d = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];

                        // Cell rectangles are relative to the grid, so the grid's Left and Top are
                        // added to place the box in the form's coordinates.
                        txtData.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex,
                        e.RowIndex, true).Left;
                        txtData.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex,
                                            e.RowIndex, true).Top;

                        // The minimum size uses the visible part of the cell (cut-over true),
                        // while Width and Height below use the full cell (false). Each is one
                        // pixel smaller than the cell.
                        txtData.MinimumSize = new System.Drawing.Size(dgvInventory.GetCellDisplayRectangle(
                                            e.ColumnIndex, e.RowIndex, true).Width - 1,
                                            dgvInventory.GetCellDisplayRectangle(
                                            e.ColumnIndex, e.RowIndex, true).Height - 1);

                        txtData.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex,
                        e.RowIndex, false).Width - 1;

                        txtData.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex,
                        e.RowIndex, false).Height - 1;

                        txtData.Visible = true;
                        // A null cell value gives an empty box instead of calling ToString on
                        // null.
                        if (d.Value != null)
                        {
                            txtData.Text = d.Value.ToString();
                        }
                        else
                        {
                            txtData.Text = "";
                        }
                        txtData.BringToFront();
                        // Setting Text above raises TextChanged when the value differs, so the
                        // handler above also runs with the cell's existing value. SelectAll makes
                        // the next keystroke replace it.
                        txtData.SelectAll();
                        txtData.Focus();
                        break;
                    case "Amount":
                    case "Discount":
                        // A blocked discount right makes the whole column read-only, not just this
                        // cell, for the rest of the form's life.
                        if (ZenbeVia.UserRights.HasBlockedDiscountRight(this.FormCode))
                        {
                            dgvInventory.Columns[e.ColumnIndex].ReadOnly = true;
                        }
                        txtData.Visible = false;
                        break;
                    // All other editable columns are edited directly in the grid, so focus goes
                    // back to it.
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
        /// Enter loads batches for the hidden counter of the selected product. The batch grid
        /// replaces the list only when batches come back. The label shows the typed search text,
        /// not the chosen product's name.
        /// </summary>
        private void dgvProduct_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (dgvProduct.Rows.Count > 0)
                {
                    long Counter = 0;
                    Counter = Convert.ToInt64(dgvProduct.CurrentRow.Cells["counter"].Value);
                    LoadProductBatchGrid(Counter);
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
                // Escape closes the whole panel and returns focus to the text box so typing can go
                // on.
                pnlProductBatches.Visible = false;
                txtData.Focus();
            }
            else if (e.KeyCode == Keys.Back)
            {
                // Backspace removes the last character only while more than one remains. The
                // shortened text raises TextChanged, which reruns the search, and the caret is put
                // at the end.
                if (txtData.Text.Length > 1)
                {
                    txtData.Text = txtData.Text.Substring(0, txtData.Text.Length - 1);
                    txtData.Focus();
                    txtData.SelectionStart = txtData.Text.Length;

                }
            }
        }

        /// <summary>
        /// Works only with the popup setting on and non-blank text. The criterion decides which of
        /// the first three constructor arguments gets the text: "Code" and "ItemCodeSale" use the
        /// first, "Name" the second and "CostCenter" the third. Any other value shows no dialog.
        /// Results are read from the shared General.listItemSelected after the modal dialog closes.
        /// </summary>
        private void ShowProductSearchPopupWindow(string SearchCriteria = "Code")
        {
            if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch == true)
            {
                if (txtData.Text.Trim() != "")
                {
                    int WH = -1;
                    // Convert.ToInt32 gives 0 for a null SelectedValue, so the -1 start value is
                    // always replaced. Multi-warehouse billing forces 0 no matter which warehouse
                    // is selected.
                    WH = Convert.ToInt32(cbWarehouse.SelectedValue);
                    if (ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling) WH = 0;

                    if (SearchCriteria == "Code" || SearchCriteria == "ItemCodeSale")
                    {
                        frmItemPopupSelection f = new frmItemPopupSelection(txtData.Text, "", "", VOUCHERTYPE, WH, chkInSearch.Checked);
                        f.ShowDialog();
                    }
                    else if (SearchCriteria == "Name")
                    {

                        frmItemPopupSelection f = new frmItemPopupSelection("", txtData.Text, "", VOUCHERTYPE, WH, chkInSearch.Checked);
                        f.ShowDialog();
                    }
                    else if (SearchCriteria == "CostCenter")
                    {
                        frmItemPopupSelection f = new frmItemPopupSelection("", "", txtData.Text, VOUCHERTYPE, WH, chkInSearch.Checked);
                        f.ShowDialog();


                    }
                    if (General.listItemSelected.Count > 0)
                    {
                        SelectedItemsTogrid();
                    }
                }
            }

        }
        /// <summary>
        /// Fills one grid row per selected item, starting at the current row. Starting at row 3
        /// with two items fills rows 3 and 4. Each row gets the AutoBarcode in ItemCode, then
        /// becomes the current cell, then has its details loaded.
        /// </summary>
        void SelectedItemsTogrid()
        {
            int i = 0;

            // Auto summary is off during the loop and is recalculated once at the end, not after
            // every row.
            dgvInventory.ShowAutoSummary = false;
            try
            {
                i = dgvInventory.CurrentRow.Index;
                for (int j = 0; j < General.listItemSelected.Count; j++)
                {
                    string AutoBarcode = General.listItemSelected[j].AutoBarcode;

                    dgvInventory.Rows[i].Cells["ItemCode"].Value = AutoBarcode;
                    // CurrentCell is moved to row i before LoadProductDetailsByAutoBarcode runs,
                    // so the details are loaded with that row current.
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, i];
                    try
                    {
                        // The warehouse ID goes into the ItemCode tag before the details are
                        // loaded. It goes into the WarehouseID cell and the ItemCodeSale tag only
                        // after loading.
                        dgvInventory.Rows[i].Cells["ItemCode"].Tag = General.listItemSelected[j].WarehouseID.ToString();
                    }
                    catch (Exception)
                    {
                    }

                    LoadProductDetailsByAutoBarcode(false);

                    try
                    {
                        dgvInventory.Rows[i].Cells["WarehouseID"].Value = General.listItemSelected[j].WarehouseID;
                        dgvInventory.Rows[i].Cells["ItemCodeSale"].Tag = General.listItemSelected[j].WarehouseID.ToString();
                    }
                    catch (Exception)
                    {
                    }
                    // An exception outside the inner try blocks ends the whole loop in the outer
                    // catch. The summary is still turned back on below.
                    i++;
                }

            }
            catch (Exception)
            {
            }
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
            // The text box is cleared unless the current cell is in the WarehouseID column.
            if (!(dgvInventory.CurrentCell.ColumnIndex == dgvInventory.Columns["WarehouseID"].Index))
            {
                txtData.Text = "";
            }
        }


    }
}
