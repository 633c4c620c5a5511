/*
 * Drives an overlay editor and product lookup popup for the dgvInventory grid. Entering one of the
 * editable columns moves the single txtData text box over that cell; every change to its text then
 * flows through txtData_TextChanged, which copies the text into the cell and, depending on the
 * column, recalculates the row, derives a profit percent, or queries products and lists them in
 * dgvProduct inside pnlProductBatches just below the cell. Pressing Enter in that list swaps it
 * for the batch grid of the chosen product. The handlers share dgvInventory.CurrentCell as their
 * state and dereference it without a null check.
 */
#region NameSpaces

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex.Masters;
using IxdeNex.Reports;



#endregion


namespace JalroNia.Inventory.Transactions
{
    public partial class frmBranchTransfer : ZenbeVia.Windows.Forms.Form
    {
        #region Events
        /// <summary>
        /// Dispatches on the name of the column holding the current cell, so the same text box
        /// serves several columns with different follow-up work.
        /// </summary>
        private void txtData_TextChanged(object sender, EventArgs e)
        {
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                // For these two columns the typed text is written straight into the cell before
                // the row is recalculated, so the calculation sees the new value on every
                // keystroke.
                case "FreeQuantity":
                case "UnitPrice":
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    CalculateRowAmount();
                    break;

                // Only stores the text, so a changed profit percent does not trigger any
                // recalculation here.
                case "ProfitPercent":
                    {
                        dgvInventory.CurrentRow.Cells["ProfitPercent"].Value = txtData.Text;
                        break;
                    }
                // Back-calculates a profit percent from the new SubTotal, Quantity and
                // FreeQuantity. With Quantity 10, FreeQuantity 2 and SubTotal 10, the ratio is 5
                // and the percent is ((10 / 5) - 1) * 100 = 100.
                case "SubTotal":
                    {
                        dgvInventory.CurrentCell.Value = txtData.Text;
                        double AfterUpdateAmount, ProfitRatio, ProfitPercent;
                        double Quantity = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Quantity"].Value);
                        double FreeQuantity = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["FreeQuantity"].Value);
                        AfterUpdateAmount = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["SubTotal"].Value);
                        // A FreeQuantity of 0 is treated as 1, so the ratio falls back to Quantity
                        // itself. For example, Quantity 4 and SubTotal 6 give (6 / 4 - 1) * 100 =
                        // 50.
                        if (FreeQuantity == 0) FreeQuantity = 1;
                        ProfitRatio = Quantity / FreeQuantity;
                        // A zero ratio, which comes from a Quantity of 0, yields 0 instead of
                        // dividing by zero.
                        if (ProfitRatio != 0)
                        {
                            ProfitPercent = ((AfterUpdateAmount / ProfitRatio) - 1) * 100;
                        }
                        else
                        {
                            ProfitPercent = 0;
                        }
                        dgvInventory.CurrentRow.Cells["ProfitPercent"].Value = ProfitPercent.ToString(ZenbeVia.General.GetNumericFormat());
                        break;
                    }
                // Live product search as the code is typed. It is skipped entirely when the
                // separate popup search window is configured or the grid is disabled.
                case "Code":
                    {
                        if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch) return;
                        if (!dgvInventory.Enabled) return;
                        // Empty text, or text equal to this fixed string on its own, hides the
                        // popup instead of searching.
                        if (txtData.Text.Trim() != "" && txtData.Text.Trim() != "KU8bL4eC")
                        {
                            dgvInventory.CurrentCell.Value = txtData.Text;
                            string searchValue = "";

                            searchValue = "";

                            // When chkInSearch is ticked and more than two characters are typed,
                            // the fixed string is prefixed to the search value; shorter input is
                            // searched as typed.
                            if (chkInSearch.Checked && txtData.Text.Length > 2)
                            {
                                searchValue = "KU8bL4eC" + txtData.Text;
                            }
                            else
                            {
                                searchValue = txtData.Text;
                            }



                            // With advanced searching on, every occurrence of one fixed string in
                            // the search value is replaced by the other.
                            if (ZenbeVia.Settings.InventorySettings.AdvancedProductSearching)
                            {
                                searchValue = searchValue.Replace("JnLGd4ab", "KU8bL4eC");
                            }

                            DataTable pd = new DataTable();
                            pd = new Products().GetProductsForSalesTransactionsView(searchValue, false, VOUCHERTYPE,false);

                            // ToTable with distinct set to true keeps one row per unique
                            // combination of these six columns, so duplicate product rows in the
                            // query result collapse.
                            dgvProduct.DataSource = pd.DefaultView.ToTable(true, new string[]
                            {"ProductID","Description","Currency","fyH3CeBi","OY5eNfAT","OHK0kIX"});

                            // The cell rectangle is relative to the grid, so adding the grid's Top
                            // places the panel directly under the edited cell. The left edge uses
                            // the cell's grid-relative Left alone.
                            pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(
                                dgvInventory.CurrentCell.ColumnIndex,
                                dgvInventory.CurrentCell.RowIndex, true).Bottom;
                            pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(
                                dgvInventory.CurrentCell.ColumnIndex,
                                dgvInventory.CurrentCell.RowIndex, true).Left;
                            dgvProduct.Visible = pnlProductBatches.Visible = true;
                            dgvProduct.Width = pnlProductBatches.Width;
                            dgvProductBatches.Visible = false;
                            lblproductName.Visible = false;

                            // Description takes 70% and Currency 28% of the list width. Widths are
                            // set before SetProductPanelSize and before the design settings load,
                            // and ProductID stays in the data but is hidden because
                            // dgvProduct_KeyDown reads it.
                            dgvProduct.Columns["Description"].Width = Convert.ToInt32(dgvProduct.Width * 0.7);
                            dgvProduct.Columns["Currency"].Width = Convert.ToInt32(dgvProduct.Width * 0.28);
                            SetProductPanelSize();
                            dgvProduct.Columns["ProductID"].Visible = false;
                            dgvProduct.LoadGridViewDesignSettings();
                        }
                        else
                        {
                            pnlProductBatches.Visible = false;
                        }
                        break;
                    }
                // Same lookup as the Code case, but the raw text is searched with the second query
                // flag set to true, and no prefix or replacement is applied.
                case "UnrelatedItemCode":
                    {
                        if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch) return;
                        if (!dgvInventory.Enabled) return;
                        if (txtData.Text.Trim() != "" && txtData.Text.Trim() != "KU8bL4eC")
                        {
                            dgvInventory.CurrentCell.Value = txtData.Text;
                            string searchValue = "";

                            searchValue = txtData.Text;

                            DataTable pd = new DataTable();
                            pd = new Products().GetProductsForSalesTransactionsView(searchValue, true, VOUCHERTYPE,false);

                            dgvProduct.DataSource = pd.DefaultView.ToTable(true, new string[]
                            {"ProductID","Description","Currency","fyH3CeBi","OY5eNfAT","OHK0kIX"});

                            pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(
                                dgvInventory.CurrentCell.ColumnIndex,
                                dgvInventory.CurrentCell.RowIndex, true).Bottom;
                            pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(
                                dgvInventory.CurrentCell.ColumnIndex,
                                dgvInventory.CurrentCell.RowIndex, true).Left;
                            dgvProduct.Visible = pnlProductBatches.Visible = true;
                            dgvProduct.Width = pnlProductBatches.Width;
                            dgvProductBatches.Visible = false;
                            lblproductName.Visible = false;

                            dgvProduct.Columns["Description"].Width = Convert.ToInt32(dgvProduct.Width * 0.7);
                            dgvProduct.Columns["Currency"].Width = Convert.ToInt32(dgvProduct.Width * 0.28);
                            SetProductPanelSize();
                            dgvProduct.Columns["ProductID"].Visible = false;
                            dgvProduct.LoadGridViewDesignSettings();
                        }
                        else
                        {
                            pnlProductBatches.Visible = false;
                        }
                        break;
                    }



            }
        }

        /// <summary>
        /// Caps the popup at 300 pixels and shrinks it so its bottom does not pass this.Bottom.
        /// With the panel at Top 500 and this.Bottom at 700, the height becomes 200, both grids
        /// 180, and the label sits at 183.
        /// </summary>
        private void SetProductPanelSize()
        {
            pnlProductBatches.Height = 300;
            if (pnlProductBatches.Bottom > this.Bottom)
            {
                pnlProductBatches.Height -= (pnlProductBatches.Bottom - this.Bottom);
            }
            // Both grids share the panel height minus 20, leaving a strip under them for
            // lblproductName.
            dgvProduct.Height = dgvProductBatches.Height = pnlProductBatches.Height - 20;
            lblproductName.Top = dgvProduct.Height + 3;
        }

        /// <summary>
        /// Numeric columns send every keypress to ZenbeVia.General.IsNumeric. Text columns and any
        /// unlisted column fall through to default and accept any key.
        /// </summary>
        private void txtData_KeyPress(object sender, KeyPressEventArgs e)
        {
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case "TransactionID":
                case "Product":
                case "BillDescription":
                case "BillRemarks":
                case "BatchNumber":
                case "P1":
                default:
                    break;

                case "PackQuantity":
                case "FreeQuantity":
                case "MRP":
                case "Quantity":
                case "UnitPrice":
                case "SubTotal":
                case "ProfitPercent":
                    ZenbeVia.General.IsNumeric(sender, e);
                    break;
            }
        }



        private void dgvInventory_SelectionChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Recalculates the row after every validated cell, not only the amount columns.
        /// </summary>
        private void dgvInventory_CellValidated_1(object sender, DataGridViewCellEventArgs e)
        {
            CalculateRowAmount();
        }

        /// <summary>
        /// Hides any open popup first, so moving to another cell never leaves a stale product list
        /// showing.
        /// </summary>
        private void dgvInventory_CellEnter_1(object sender, DataGridViewCellEventArgs e)
        {
            pnlProductBatches.Visible = false;
			switch (dgvInventory.Columns[e.ColumnIndex].Name)
            {
                case "Code":
                case "Product":
                case "UnrelatedItemCode":
                case "ProfitPercent":
                case "UnitPrice":
                case "SubTotal":
                case "FreeQuantity":
                    // Moves and sizes txtData to cover the entered cell. The minimum size comes
                    // from the clipped rectangle and the width and height from the unclipped one,
                    // each 1 pixel smaller.
                    DataGridViewCell d = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    txtData.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(
                        e.ColumnIndex, e.RowIndex, true).Left;
                    txtData.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(
                        e.ColumnIndex, e.RowIndex, true).Top;
                    txtData.MinimumSize = new Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex,
                        true).Width - 1,
                        dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                    txtData.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                    txtData.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                    txtData.Visible = true;
                    // A null cell shows as empty text. Assigning Text raises TextChanged when the
                    // value differs, so entering a Code cell with text in it can rerun the product
                    // search.
                    if (d.Value != null)
                    {
                        txtData.Text = d.Value.ToString();
                    }
                    else
                    {
                        txtData.Text = "";
                    }

                    // Brings the box to the front, selects all of it and focuses it, so typing
                    // replaces the cell's existing value.
                    txtData.BringToFront();
                    txtData.SelectAll();
                    txtData.Focus();
                    break;
                // All other columns hide the overlay and hand focus back to the grid for its own
                // editing.
                default:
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

        /// <summary>
        /// Enter on a product row loads that product's batches by its hidden ProductID. The view
        /// switches to the batch grid only if batches were loaded; otherwise the product list stays
        /// visible.
        /// </summary>
        private void dgvProduct_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (dgvProduct.Rows.Count > 0)
                {
                    long ProductID = 0;
                    ProductID = Convert.ToInt64(dgvProduct.CurrentRow.Cells["ProductID"].Value);
                    LoadProductBatchGrid(ProductID);
                    if (dgvProductBatches.Rows.Count > 0)
                    {
                        // The label shows the text typed in txtData, not the product's
                        // description.
                        lblproductName.Text = txtData.Text;
                        lblproductName.Visible = true;
                        pnlProductBatches.Visible = true;
                        dgvProductBatches.Visible = true;
                        dgvProductBatches.Focus();
                        dgvProduct.Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// Shows the batch grid for a product chosen elsewhere, labelled with the given name. The
        /// panel is placed under the current cell the same way as in the search cases, and it opens
        /// only when the batch grid ends up with rows.
        /// </summary>
        private void LoadBatchGridToShowMultiProducts(long ProductID, string ProductName)
        {
            LoadProductBatchGrid(ProductID);
            lblproductName.Text = ProductName;
            if (dgvProductBatches.Rows.Count > 0)
            {
                pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(
                                dgvInventory.CurrentCell.ColumnIndex,
                                dgvInventory.CurrentCell.RowIndex, true).Bottom;
                pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(
                    dgvInventory.CurrentCell.ColumnIndex,
                    dgvInventory.CurrentCell.RowIndex, true).Left;
                lblproductName.Visible = true;
                pnlProductBatches.Visible = true;
                dgvProductBatches.Visible = true;
                dgvProductBatches.Focus();
                dgvProduct.Visible = false;
            }
        }
        #endregion

    }
}
