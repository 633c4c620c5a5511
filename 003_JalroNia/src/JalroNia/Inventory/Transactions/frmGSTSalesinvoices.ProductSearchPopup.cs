/*
 * Drives in-grid editing of a sales invoice. When an editable cell is entered, a floating text box
 * (txtData) is laid over it. For numeric columns, its keystrokes are passed through
 * General.IsNumeric, and each text change is written back into the grid. For the Code and
 * CompanyProductCode columns, typing either opens a modal item search dialog or fills a drop-down
 * panel of matching products under the cell, depending on inventory settings. Return in that
 * product list loads the chosen product's batches into a second grid, and Escape hides the panel.
 * Row amounts are recalculated after Size or Rate edits and when most cells are validated.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Security.Cryptography;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using ZenleTo;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using IxdeNex;
using IxdeNex.Masters;
using DevExpress.XtraEditors.Repository;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmGSTSalesinvoices : ZenbeVia.Windows.Forms.Form
    {
        #region Code Region

        /// <summary>
        /// Runs on every change of the overlay text and dispatches on the name of the column under
        /// the current cell. Columns not named in the switch get no write-back from this handler.
        /// </summary>
        private void txtData_TextChanged(object sender, EventArgs e)
        {
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case "Size":
                case "Rate":
                    // Size and Rate take the raw text at once, and the row amount is recomputed so
                    // the totals follow the typing.
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    CalculateRowAmount();
                    
                    break;
                case "Batch":
                    dgvInventory.CurrentRow.Cells["Batch"].Value = txtData.Text;
                    break;
                // Besides storing the typed text, this case derives a margin percentage from the
                // row's purchase rate, Size and MRP cells and writes it into Batch. Example:
                // purchase rate 120 and Size 12 give a unit cost of 10; MRP 15 then gives (15 / 10
                // − 1) × 100 = 50.
                case "List Rate_01":
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    double dPurchaseRate = General.Val(dgvInventory.CurrentRow.Cells["dgvtxtPurchaseRate"].Value);
                    double dSize = General.Val(dgvInventory.CurrentRow.Cells["Size"].Value);
                    double dRate = General.Val(dgvInventory.CurrentRow.Cells["MRP"].Value);
                    // A zero Size is treated as 1 so the division is defined. A zero unit cost
                    // leaves the margin at 0.
                    if (dSize == 0) dSize = 1;
                    double dUnitCost = dPurchaseRate / dSize;
                    double dMargin = 0;
                    if (dUnitCost != 0)
                    {
                        dMargin = (dRate / dUnitCost - 1) * 100;
                    }
                    dgvInventory.CurrentRow.Cells["Batch"].Value = dMargin.ToString(General.GetNumericFormat());
                    break;
                case "Code":
                    // The popup opens only when popup search is enabled, auto-show is ticked, more
                    // than two characters are typed and the row has no ProductCode yet. The text
                    // is searched as a name.
                    if (Settings.InventorySettings.UsePopupWindowForItemSearch && chkShowSearchPopupWindowAutomatically.Checked & txtData.Text.Length > 2 
                        && dgvInventory.CurrentRow.Cells["ProductCode"].FormattedValue.ToString() == "")
                    {
                        ShowProductSearchPopupWindow("Name");
                    }
                    else
                    {
                        // The inline drop-down is used only when popup search is switched off
                        // entirely. With popup search on but the conditions above unmet, nothing
                        // happens.
                        if (Settings.InventorySettings.UsePopupWindowForItemSearch == false)
                        {
                            if (txtData.Text.Trim() != "")
                            {
                                dgvInventory.CurrentCell.Value = txtData.Text;
                                if (txtData.Text.Trim() == "c") return;

                                string filter = "";
                                // In-search with more than two characters builds the filter as "
                                // like %" followed by the text. Otherwise the plain text is
                                // passed.
                                if (chkInSearch.Checked && txtData.Text.Length > 2)
                                {
                                    filter = " like %" + txtData.Text;
                                }
                                else
                                {
                                    filter = txtData.Text;
                                }

                                if (Settings.InventorySettings.AdvancedProductSearching)
                                {
                                    // Advanced searching strips every '%', so " like %abc" becomes
                                    // " like abc".
                                    filter = filter.Replace("%", "");
                                }

                                DataTable lprod = new DataTable();
                                // The code-search checkbox decides only the last argument. The
                                // second argument is false here, unlike the CompanyProductCode
                                // case.
                                if (chkCodeSearch.Checked)
                                {
                                    lprod = new Products().GetProductsForSalesTransactionsView(filter
                               , false, VOUCHERTYPE, true);
                                }
                                else
                                {

                                    lprod = new Products().GetProductsForSalesTransactionsView(filter
                                 , false, VOUCHERTYPE, false);
                                }
                                string filterexps = "";
                                // When non-stock items are hidden, the view's row filter keeps
                                // rows whose IsStockItem is '1', and those rows are copied into a
                                // new table.
                                if (Settings.InventorySettings.ShowNonStockItemsinSales == false)
                                {
                                    filterexps = "IsStockItem='1'";

                                    DataView dv = new DataView();
                                    dv = lprod.DefaultView; dv.RowFilter = filterexps; lprod = dv.ToTable();
                                }


                                pnlProductBatches.RightToLeft = this.RightToLeft;

                                // ToTable(true, ...) projects onto these eight columns and drops
                                // duplicate rows, so rows that differ only in other columns
                                // collapse into one product line.
                                dgvProduct.DataSource = lprod.DefaultView.ToTable(true, "PkProductCode",
                                     "Name", "Code", "CompanyProductCode", "MRP", "StockRate", "Stock", "INumberCode");
                                // The panel is placed just below the current cell: the grid's Top
                                // plus the bottom of the cell rectangle. Its left edge follows the
                                // cell's left in left-to-right layout, or lines its right edge up
                                // with the cell's right edge otherwise.
                                pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                                if (RightToLeft == RightToLeft.No)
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
                                // This call relies on Top being set already, because the height is
                                // clipped against the form's Bottom.
                                SetProductPanelSize();

                                // Default widths are 60% and 20% of the list width, set before the
                                // saved grid design settings are loaded.
                                dgvProduct.Columns["Name"].Width = Convert.ToInt32(dgvProduct.Width * 0.6);
                                dgvProduct.Columns["Code"].Width = Convert.ToInt32(dgvProduct.Width * 0.2);
                                dgvProduct.LoadGridViewDesignSettings();
                                pnlProductBatches.BringToFront();
                                // PkProductCode is hidden but kept, because dgvProduct_KeyDown
                                // reads it to load batches.
                                dgvProduct.Columns["PkProductCode"].Visible = false;
                            }
                            else
                            {
                                // Blank text closes the product panel.
                                pnlProductBatches.Visible = false;
                            }
                        }
                    }
                    break;
                case "CompanyProductCode":
                    // Inline search by company product code applies only when popup search is off.
                    // Unlike Code, it has no minimum length for in-search, no '%' stripping, no
                    // right-to-left placement and no early stop on blank text.
                    if (Settings.InventorySettings.UsePopupWindowForItemSearch == false)
                    {
                        dgvInventory.CurrentCell.Value = txtData.Text;
                        if (txtData.Text != "" && txtData.Text != "c")
                        {
                            string filter = "";
                            if (chkInSearch.Checked)
                            {
                                filter = " like %" + txtData.Text;
                            }
                            else
                            {
                                filter = txtData.Text;
                            }

                            DataTable lprod = new DataTable();
                            lprod = new Products().GetProductsForSalesTransactionsView(filter,
                                true, VOUCHERTYPE, false);
                            string filterexps = "";
                            if (Settings.InventorySettings.ShowNonStockItemsinSales == false)
                            {
                                filterexps = "IsStockItem='1'";
                                DataView dv = new DataView();
                                dv = lprod.DefaultView; dv.RowFilter = filterexps; lprod = dv.ToTable();
                            }
                            dgvProduct.DataSource = lprod.DefaultView.ToTable(true, "PkProductCode",
                                               "Name", "Code", "CompanyProductCode", "MRP", "StockRate", "Stock", "INumberCode");
                            pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                            pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                            pnlProductBatches.Visible = dgvProduct.Visible = true;
                            pnlProductBatches.BringToFront();
                            dgvProduct.Width = pnlProductBatches.Width;
                            dgvProductBatches.Visible = false;
                            lblproductName.Visible = false;
                            SetProductPanelSize();
                            dgvProduct.Columns["Name"].Width = Convert.ToInt32(dgvProduct.Width * 0.6);
                            dgvProduct.Columns["Code"].Width = Convert.ToInt32(dgvProduct.Width * 0.2);
                            dgvProduct.LoadGridViewDesignSettings();
                            dgvProduct.Columns["PkProductCode"].Visible = false;
                        }
                    }
                    break;
            }
        }


        /// <summary>
        /// Starts the panel at 300 pixels and shrinks it by however far its bottom passes the
        /// form's Bottom. Example: a panel bottom of 850 against a form Bottom of 800 leaves a
        /// height of 250. Both grids get the height minus 20, and the product name label sits just
        /// below them.
        /// </summary>
        private void SetProductPanelSize()
        {
            pnlProductBatches.Height = 300;
            if (pnlProductBatches.Bottom > Bottom)
            {
                pnlProductBatches.Height -= pnlProductBatches.Bottom - Bottom;
            }
            dgvProduct.Height = dgvProductBatches.Height = pnlProductBatches.Height - 20;
            lblproductName.Top = dgvProduct.Height + 3;
        }

        /// <summary>
        /// Numeric columns route the key through General.IsNumeric with the same sender and
        /// arguments. Every other column accepts any key.
        /// </summary>
        private void txtData_KeyPress(object sender, KeyPressEventArgs e)
        {
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case "MRP":
                case "dgvtxtMRP":
                case "BasicTotal":
                case "SRNO":
                case "NoOfPack":
                case "Quantity":
                case "Free":
                case "Rate":
                case "dgvtxtPurchaseRate":
                case "Amount":
                case "GSTRate":
                case "LandingCost":
                case "NetAmount":
                case "GSTAmount":
                case "Size":
                case "Batch":
                case "Scheme":
                case "AddlDiscount":
                case "BasicAmount":
                    General.IsNumeric(sender, e);
                    break;
            }

        }

        #endregion

        private void dgvInventory_SelectionChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Every validated cell except BasicAmount triggers a row recalculation.
        /// </summary>
        private void dgvInventory_CellValidated_1(object sender, DataGridViewCellEventArgs e)
        {

            if (dgvInventory.Columns[e.ColumnIndex].Name != "BasicAmount")
            {
                CalculateRowAmount();
            }
        }

        /// <summary>
        /// Read-only columns hide the overlay and leave it there. Entering an editable cell first
        /// closes any open product panel.
        /// </summary>
        private void dgvInventory_CellEnter_1(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvInventory.Columns[e.ColumnIndex].ReadOnly == true)
            {
                txtData.Visible = false;
            }
            else
            {
                pnlProductBatches.Visible = false;
                switch (dgvInventory.Columns[e.ColumnIndex].Name)
                {
                    case "Code":
                    case "CompanyProductCode":
                    case "Colour":
                    case "Size":
                    case "Batch":
                    case "Rate":
                    case "MRP":
                    case "PaymentMode":
                        if (dgvInventory.Columns[e.ColumnIndex].Name == "Code")
                        {
                            // When manual product selection is not allowed, the Code cell is
                            // locked and focus returns to the grid. The method returns before the
                            // overlay is positioned.
                            if (Settings.InventorySettings.AllowMannualProductSelectionInSales == false)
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
                        // Entering these three columns hides the product info panel and gives its
                        // 100 pixels back to the grid. The Visible check keeps the grid from
                        // growing twice.
                        if (dgvInventory.Columns[e.ColumnIndex].Name == "PaymentMode" | dgvInventory.Columns[e.ColumnIndex].Name == "CompanyProductCode" | dgvInventory.Columns[e.ColumnIndex].Name == "Code")
                        {
                            if (pnlProductInfo.Visible)
                            {
                                pnlProductInfo.Visible = false;
                                dgvInventory.Height += 100;
                            }
                        }
                        DataGridViewCell cell = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                        // The overlay's position and minimum size come from the cell's clipped
                        // display rectangle. Its width and height come from the full rectangle,
                        // each minus 1 pixel so it sits inside the cell border.
                        txtData.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                        txtData.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                        txtData.MinimumSize = new Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                        txtData.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                        txtData.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                        txtData.Visible = true;
                        // A null cell value shows as empty text. When the assigned text differs
                        // from the current one, txtData_TextChanged runs for this cell as well.
                        if (cell.Value != null)
                        {
                            txtData.Text = cell.Value.ToString();
                        }
                        else
                        {
                            txtData.Text = "";
                        }
                        txtData.BringToFront();
                        // Selecting all the text means the first keystroke replaces the existing
                        // value.
                        txtData.SelectAll();
                        txtData.Focus();
                        break;
                    case "Scheme":
                    case "AddlDiscount":
                        // A blocked discount right makes the whole column read-only, not just this
                        // cell, so later rows stay locked too. These columns never get the
                        // overlay.
                        if (UserRights.HasBlockedDiscountRight(FormCode))
                        {
                            dgvInventory.Columns[e.ColumnIndex].ReadOnly = true;
                        }
                        txtData.Visible = false;
                        break;
                    // Any other editable column is left to the grid's own editor, with focus on
                    // the grid.
                    default:
                        txtData.Visible = false;
                        dgvInventory.Focus();
                        break;
                }
            }
        }


        #region Product Combo and Data
        private void productCombo_SelectedIndexChanged(object sender, EventArgs e)
        {


        }

        private void dgvProductBatches_CellContentClick_1(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Handles keys while the drop-down product list has focus. Return, Escape and Backspace
        /// each act differently.
        /// </summary>
        private void dgvProduct_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (dgvProduct.Rows.Count > 0)
                {
                    long lProdId = 0;
                    // The hidden key of the highlighted product selects which batches
                    // LoadProductBatchGrid fills in.
                    lProdId = Convert.ToInt64(dgvProduct.CurrentRow.Cells["PkProductCode"].Value);
                    LoadProductBatchGrid(lProdId);
                    // The batch grid replaces the product list only when at least one batch was
                    // loaded. Otherwise the product list stays visible and focused.
                    if (dgvProductBatches.Rows.Count > 0)
                    {
                        // The label shows the text the user typed, not a name read from the
                        // selected row.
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
                // Escape hides the panel without changing the cell and returns focus to the
                // overlay so typing can continue.
                pnlProductBatches.Visible = false;
                txtData.Focus();
            }
            else if (e.KeyCode == Keys.Back)
            {
                // Backspace trims the overlay text and puts the caret at the end. The change
                // re-runs txtData_TextChanged, which refreshes the list. With one character or
                // fewer, nothing happens.
                if (txtData.Text.Length > 1)
                {
                    txtData.Text = txtData.Text.Substring(0, txtData.Text.Length - 1);
                    txtData.Focus();
                    txtData.SelectionStart = txtData.Text.Length;
                }
            }
        }

        #endregion

        /// <summary>
        /// Does nothing unless popup search is enabled and the text is not blank. SearchCriteria
        /// picks which of the dialog's three leading arguments receives the text: "Code" or
        /// "Colour" fills the first, "Name" the second and "CompanyProductCode" the third.
        /// </summary>
        private void ShowProductSearchPopupWindow(string SearchCriteria = "Code")
        {
            if (Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
            {
                int iWarehouse = -1;
                // With multi-warehouse billing enabled, the warehouse chosen in the combo is
                // replaced by 0 before the dialog opens.
                iWarehouse = Convert.ToInt32(cbWarehouse.SelectedValue);
                if (Settings.InventorySettings.EnableMultiWarehouseBilling)
                    iWarehouse = 0;
                if (SearchCriteria == "Code" || SearchCriteria == "Colour")
                {
                    new Masters.frmItemPopupSelection(txtData.Text, "", "", VOUCHERTYPE, iWarehouse, chkInSearch.Checked).ShowDialog();
                }
                else if (SearchCriteria == "Name")
                {
                    new Masters.frmItemPopupSelection("", txtData.Text, "", VOUCHERTYPE, iWarehouse, chkInSearch.Checked).ShowDialog();
                }
                else if (SearchCriteria == "CompanyProductCode")
                {
                    new Masters.frmItemPopupSelection("", "", txtData.Text, VOUCHERTYPE, iWarehouse, chkInSearch.Checked).ShowDialog();
                }

                // ShowDialog is modal, so the shared General.listItemSelected list is read only
                // after the dialog closes. A non-empty list is moved into the grid by
                // SelectedItemsTogrid. Any other SearchCriteria opens no dialog but still reaches
                // this check.
                if (General.listItemSelected.Count > 0)
                {
                    SelectedItemsTogrid();
                }
            }
        }

    }
}
