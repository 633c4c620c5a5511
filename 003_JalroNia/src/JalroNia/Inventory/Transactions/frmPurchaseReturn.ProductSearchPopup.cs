/*
 * Handles item entry on the purchase return form through a floating text box, txtData, laid over
 * the current cell of dgvInventory. Typing in it either writes into the cell and recalculates
 * amounts, or starts a product lookup. Lookup runs in one of two ways. A modal popup can return
 * chosen items through the shared General.listItemSelected list, which are then written row by row
 * into the grid. Otherwise an inline product grid opens beneath the cell, and Enter swaps it for
 * that product's batch grid.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using ValvoLio;
using DevExpress.XtraEditors;
using ZenleTo;
using IxdeNex.Masters;
using JalroNia.Inventory.Masters;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmPurchaseReturn : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Turns on the summary row and enables the credit account checkbox only for users with
        /// edit rights. When isInvokingTrans is set, summary and totals are recalculated so rows
        /// already present are counted. A positive PDTInvTransMasterID hides the cell editor and
        /// the lookup panel.
        /// </summary>
        private void frmPurchaseInvoice_Shown(object sender, EventArgs e)
        {
            dgvInventory.ShowSummaryRow = true;
            if (UserRights.HasEditRight(FormCode)) chkSelectCreditAccount.Enabled = true;
            if (isInvokingTrans)
            {
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
            }
            if (PDTInvTransMasterID > 0)
            {
                txtData.Visible = false;
                pnlProductBatches.Visible = false;
            }
        }

        /// <summary>
        /// Runs only when the popup setting is on and the editor holds non-blank text.
        /// SearchCriteria picks which of the first three constructor arguments carries the typed
        /// text: Code and AutoBarcode use the first, Name the second, BrandName the third. Any
        /// other value opens no window.
        /// </summary>
        private void ShowProductSearchPopupWindow(string SearchCriteria = "Code")
        {
            if (Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
            {
                int WarehouseID = -1;
                // Convert.ToInt32 turns a null SelectedValue into 0.
                WarehouseID = Convert.ToInt32(cbWarehouse.SelectedValue);

                // With multi-warehouse billing the popup is given 0 instead of the selected
                // warehouse.
                if (Settings.InventorySettings.EnableMultiWarehouseBilling)
                    WarehouseID = 0;

                if (SearchCriteria == "Code" || SearchCriteria == "AutoBarcode")
                {
                    new JalroNia.Inventory.Masters.frmItemPopupSelection(txtData.Text, "", "", VOUCHERTYPE, WarehouseID, chkInSearch.Checked).ShowDialog();
                }
                else if (SearchCriteria == "Name")
                {
                    new JalroNia.Inventory.Masters.frmItemPopupSelection("", txtData.Text, "", VOUCHERTYPE, WarehouseID, chkInSearch.Checked).ShowDialog();
                }
                else if (SearchCriteria == "BrandName")
                {
                    new JalroNia.Inventory.Masters.frmItemPopupSelection("", "", txtData.Text, VOUCHERTYPE, WarehouseID, chkInSearch.Checked).ShowDialog();
                }
                // The popup hands its choices back through the static General.listItemSelected
                // list, and an empty list leaves the grid untouched.
                if (General.listItemSelected.Count > 0)
                {
                    SelectedItemsTogrid();
                }
            }
        }

        /// <summary>
        /// Writes each selected item into consecutive rows, starting at the current row. For
        /// example, current row 4 with three items fills rows 4, 5 and 6. For each row it sets
        /// AutoBarcode, moves the current cell onto that row, then calls
        /// LoadProductDetailsByAutoBarcode(false). An exception ends the loop in the outer catch,
        /// and the summary is still restored afterwards.
        /// </summary>
        private void SelectedItemsTogrid()
        {
            int rindex = 0;
            // Auto summary is off while rows are filled and is computed once at the end instead of
            // per row.
            dgvInventory.ShowAutoSummary = false;
            try
            {

                rindex = dgvInventory.CurrentRow.Index;
                for (int i = 0; i < General.listItemSelected.Count; i++)
                {
                    string ProductCode = General.listItemSelected[i].AutoBarcode;
                    dgvInventory.Rows[rindex].Cells["AutoBarcode"].Value = ProductCode;
                    // Moves the current cell onto the row being filled, so the load call below
                    // runs with this row current.
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, rindex];
                    LoadProductDetailsByAutoBarcode(false);
                    try
                    {
                        // The warehouse name is shown in the cell and its ID is kept as a string
                        // in the cell's Tag. A failure here has its own catch so the remaining
                        // items are still written.
                        dgvInventory.Rows[rindex].Cells["WarehouseName"].Value = General.listItemSelected[i].WarehouseName;
                        dgvInventory.Rows[rindex].Cells["WarehouseName"].Tag = General.listItemSelected[i].WarehouseID.ToString();
                    }
                    catch (Exception)
                    {
                    }
                    rindex++;
                }
            }
            catch (Exception)
            {
            }
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
            // Leftover search text is cleared unless the current cell ended in the Quantity
            // column, where the editor keeps its contents.
            if (dgvInventory.CurrentCell.ColumnIndex != dgvInventory.Columns["Quantity"].Index)
            {
                txtData.Text = "";
            }
        }

        #region GridEvents

        /// <summary>
        /// Every change to the editor text is routed by the name of the current grid column.
        /// </summary>
        private void txtData_TextChanged(object sender, EventArgs e)
        {

            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                // Quantity and Rate take the raw text, then the row amount is recalculated.
                case "Quantity":
                case "Rate":
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    CalculateRowAmount();
                    break;
                case "DiscountPercentage":
                    {
                        // Discount text is stored only, and the method returns without
                        // recalculating.
                        dgvInventory.CurrentRow.Cells["DiscountPercentage"].Value = txtData.Text;
                        return;
                    }
                // Derives a discount percentage from the entered VatRate against the unit amount.
                // The unit amount is Amount divided by Quantity, with a zero quantity treated as
                // 1. For example, Amount 200 and Quantity 2 give 100, and VatRate 110 gives
                // (110/100 - 1) * 100 = 10.00. A unit amount of 0 yields 0 instead of dividing by
                // zero.
                case "VatRate":
                    
                    {
                        dgvInventory.CurrentCell.Value = txtData.Text;
                        double Amount = General.Val(dgvInventory.CurrentRow.Cells["Amount"].Value);
                        double Qty = General.Val(dgvInventory.CurrentRow.Cells["Quantity"].Value);
                        if (Qty == 0.0) Qty = 1;
                        double rate = Amount / Qty;
                        double vat = General.Val(dgvInventory.CurrentRow.Cells["VatRate"].Value);
                        double DisPer;
                        if (rate != 0)
                        {
                            DisPer = (vat / rate - 1) * 100;
                        }
                        else
                        {
                            DisPer = 0;
                        }
                        dgvInventory.CurrentRow.Cells["DiscountPercentage"].Value = DisPer.ToString("#0.00");
                    }
                    break;

                case "ProductName":
                    {
                        // With the popup setting on, the inline list is not used and lookup goes
                        // through ShowProductSearchPopupWindow.
                        if (Settings.InventorySettings.UsePopupWindowForItemSearch) return;

                        if (txtData.Text.Trim() != "")
                        {
                            dgvInventory.CurrentCell.Value = txtData.Text;
                            // A lone "%" is written into the cell but starts no search.
                            if (txtData.Text.Trim() == "%") return;


                            string searehString = "";


                            // With chkInSearch checked and more than two characters typed, "%" is
                            // prefixed, so "abc" becomes "%abc". Advanced searching then turns
                            // spaces into "%", so "red pen" becomes "red%pen".
                            if (chkInSearch.Checked && txtData.Text.Length > 2)
                            {
                                searehString = "%" + txtData.Text;
                            }
                            else
                            {
                                searehString = txtData.Text;
                            }
                            if (Settings.InventorySettings.AdvancedProductSearching)
                            {
                                searehString = searehString.Replace(" ", "%");
                            }

                            DataTable ds = new DataTable();
                            ds = new Products().GetProductsForPurchaseTransactionsView(searehString, false);

                            // ToTable(true, ...) keeps distinct rows over only these columns, so
                            // results differing only in other columns collapse into one row.
                            dgvProduct.DataSource = ds.DefaultView.ToTable(true, new string[] { "ProductID", "Name", "BrandName", "AutoBarcode", "Quantity", "SalesRate" });
                            // Places the panel directly under the current cell, using the cell's
                            // display rectangle.
                            pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                            pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                            pnlProductBatches.Visible = dgvProduct.Visible = true;
                            dgvProduct.Width = pnlProductBatches.Width;
                            dgvProductBatches.Visible = false;
                            lblproductName.Visible = false;
                            // Name takes 70% of the grid width and BrandName 28%.
                            dgvProduct.Columns["Name"].Width = Convert.ToInt32(dgvProduct.Width * 0.7);
                            dgvProduct.Columns["BrandName"].Width = Convert.ToInt32(dgvProduct.Width * 0.28);

                            SetProductPanelSize();
                            // ProductID is hidden but still read by dgvProduct_KeyDown when Enter
                            // is pressed.
                            dgvProduct.Columns["ProductID"].Visible = false;

                            dgvProduct.LoadGridViewDesignSettings();
                        }
                        else
                        {
                            pnlProductBatches.Visible = false;
                        }
                        break;
                    }
                case "BrandName":
                    {
                        //brand search 
                        if (Settings.InventorySettings.UsePopupWindowForItemSearch) return;

                        // Brand search rejects blank and lone "%" text. It calls
                        // GetProductsForPurchaseTransactions with true and shows distinct
                        // ProductID, Name and BrandName rows.
                        if (txtData.Text.Trim() != "" && txtData.Text.Trim() != "%")
                        {
                            dgvInventory.CurrentCell.Value = txtData.Text;


                            System.Data.DataTable ds = new System.Data.DataTable();
                            ds = new Products().GetProductsForPurchaseTransactions(txtData.Text, true);
                            dgvProduct.DataSource = ds.DefaultView.ToTable(true, new string[] { "ProductID", "Name", "BrandName" });
                            pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                            pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                            pnlProductBatches.Visible = dgvProduct.Visible = true;
                            dgvProduct.Width = pnlProductBatches.Width;
                            dgvProductBatches.Visible = false;
                            lblproductName.Visible = false;
                            dgvProduct.Columns["Name"].Width = Convert.ToInt32(dgvProduct.Width * 0.7);
                            dgvProduct.Columns["BrandName"].Width = Convert.ToInt32(dgvProduct.Width * 0.28);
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
        /// Starts the panel at 300 pixels and shrinks it by however far it reaches past the form's
        /// Bottom. For example, a panel bottom of 850 against a form bottom of 800 leaves 250. Both
        /// grids are 20 pixels shorter than the panel, and the product name label sits 3 pixels
        /// below them.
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
        /// Keys typed into the numeric columns are passed to General.IsNumeric. Other columns
        /// accept any key.
        /// </summary>
        private void txtData_KeyPress(object sender, KeyPressEventArgs e)
        {
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case "Quantity":
                case "Rate":
                case "VatRate":
                case "DiscountPercentage":
                case "Amount":
                    {
                        General.IsNumeric(sender, e);
                    }
                    break;
            }
        }

        #endregion




        #region Events

        private void dgvInventory_SelectionChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The row amount is recalculated each time a cell finishes validation.
        /// </summary>
        private void dgvInventory_CellValidated_1(object sender, DataGridViewCellEventArgs e)
        {
            CalculateRowAmount();
        }

        /// <summary>
        /// Entering any cell hides the lookup panel. Only these six columns get the overlaid
        /// editor; other columns hide it and return focus to the grid.
        /// </summary>
        private void dgvInventory_CellEnter_1(object sender, DataGridViewCellEventArgs e)
        {
            pnlProductBatches.Visible = false;
            string SelectedColumnName = dgvInventory.Columns[e.ColumnIndex].Name;
            if (SelectedColumnName == "BrandName" || SelectedColumnName == "AutoBarcode" ||
                 SelectedColumnName == "DiscountPercentage" || SelectedColumnName == "VatRate" ||
                 SelectedColumnName == "ProductName" || SelectedColumnName == "Quantity")
            {
                DataGridViewCell cell = this.dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                txtData.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                txtData.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                // MinimumSize uses the visible part of the cell (cutOverflow true), while Width
                // and Height use the full cell rectangle.
                txtData.MinimumSize = new Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                txtData.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                txtData.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                txtData.Visible = true;
                if (cell.Value != null)
                {
                    txtData.Text = cell.Value.ToString();
                }
                else
                {
                    txtData.Text = "";
                }
                // With chkHoldSameProductCode checked, an empty BrandName or DiscountPercentage on
                // any row after the first is copied from the row above. A null value there throws,
                // and the catch leaves the text empty.
                if (dgvInventory.Columns[e.ColumnIndex].Name == "BrandName" || dgvInventory.Columns[e.ColumnIndex].Name == "DiscountPercentage")
                {
                    if (chkHoldSameProductCode.Checked)
                    {
                        try
                        {
                            if (txtData.Text == "" & dgvInventory.CurrentRow.Index > 0)
                                txtData.Text = dgvInventory.Rows[dgvInventory.CurrentRow.Index - 1].Cells[e.ColumnIndex].Value.ToString();
                        }
                        catch (Exception)
                        {

                        }
                    }
                }
                // The text is selected so the first keystroke replaces the copied cell value.
                txtData.BringToFront();
                txtData.SelectAll();
                txtData.Focus();
            }
            else
            {
                txtData.Visible = false;
                dgvInventory.Focus();
            }
        }

        private void productCombo_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void dgvProductBatches_CellContentClick_1(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Loads batches for the product and shows the batch grid under the current cell only when
        /// at least one batch exists. With no batches, only the label text changes.
        /// </summary>
        private void LoadBatchGridToShowMultiProducts(long ProductID, string ProductName)
        {
            LoadProductBatchGrid(ProductID);
            lblproductName.Text = ProductName;
            if (dgvProductBatches.Rows.Count > 0)
            {
                pnlProductBatches.Top =
                dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                pnlProductBatches.Left =
                dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                lblproductName.Visible = true;
                pnlProductBatches.Visible = true;
                dgvProductBatches.Visible = true;
                dgvProductBatches.Focus();
                dgvProduct.Visible = false;
            }
        }




        #endregion




        #region ProductGridKeyPressEvents

        /// <summary>
        /// Enter loads batches for the highlighted product and switches to the batch grid only if
        /// any exist. Otherwise nothing visible changes.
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

                        // Setting the editor text here raises TextChanged. In the ProductName
                        // column that re-runs the search and shows dgvProduct, so the lines after
                        // it must switch the panel back to the batch grid.
                        txtData.Text = dgvProduct.CurrentRow.Cells["Name"].Value.ToString();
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
                // Escape closes the lookup panel and returns focus to the editor.
                pnlProductBatches.Visible = false;
                txtData.Focus();
            }
            else if (e.KeyCode == Keys.Back)
            {
                // Backspace trims the last character only when more than one remains, so a single
                // character is never cleared from here. Trimming raises TextChanged and re-runs
                // the search, and the caret is put back at the end.
                if (txtData.Text.Length > 1)
                {
                    txtData.Text = txtData.Text.Substring(0, txtData.Text.Length - 1);
                    txtData.Focus();
                    txtData.SelectionStart = txtData.Text.Length;
                }
            }



        }
        #endregion
    }
}
