/*
 * Provides in-grid editing for the delivery return form. On cell enter, a floating text box
 * (txtData) is laid over the current editable cell of dgvInventory. As the user types, its text is
 * written back into the grid and the row is recalculated. For the product name and code columns,
 * when the popup-search setting is off, each text change queries products and shows a drop-down
 * panel (pnlProductBatches) under the cell. Pressing Enter in that product list swaps it for the
 * selected product's batch grid. KeyPress handling filters keys for the numeric columns, and the
 * panel's height is trimmed so it fits inside its parent.
 */
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
using System.Data;
using ZenbeVia;
using IxdeNex;
using IxdeNex.Masters;
using System;
using System.Drawing;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmDeliveryReturn : ZenbeVia.Windows.Forms.Form
    {
        // Grid column names the key handlers below switch on.
        private const string cpcsQty = nameof(Qty);
        /// <summary>
        /// nameof yields only the member name, so these constants equal "UnitPrice" and "Product"
        /// (and "Qty" above). The three after them are literal column names. All six must match
        /// grid column names exactly, or the switch cases below never hit.
        /// </summary>
        private const string cpcsunitPrice = nameof(UnitPrice);
        private const string cpcsProduct = nameof(Product);
        private const string cpcsUsageQty = "cpcsUsageQty";
        private const string cpcsUsageUnitPrice = "cpcsUsageUnitPrice";
        private const string cpcsUnitPriceWithDiscount = "cpcsUnitPriceWithDiscount";
        #region Event Procedures

        /// <summary>
        /// Runs on every text change, including the assignment made in the cell-enter handler. The
        /// branch is chosen by the name of the column under dgvInventory.CurrentCell.
        /// </summary>
        private void txtData_TextChanged(object sender, EventArgs e)
        {
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case cpcsQty:
                case cpcsUsageQty:
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    // Recalculating here makes the row follow each keystroke, not only cell
                    // validation.
                    CalculateRowAmount(-1);
                    break;
                case cpcsunitPrice:
                    // Unit price edits go to the cpcsDisplayUnitPrice cell of the row, not to the
                    // current cell.
                    dgvInventory.CurrentRow.Cells["cpcsDisplayUnitPrice"].Value = txtData.Text; break;
                case cpcsUsageUnitPrice:
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    double usageQty = General.Val(dgvInventory.CurrentRow.Cells["cpcsUsageQty"].Value);
                    double usageConversion = General.Val(dgvInventory.CurrentRow.Cells["cpcsProductUsageConversionRate"].Value);
                    // A zero conversion rate is treated as 1, so the division below cannot divide
                    // by zero.
                    if (usageConversion == 0) usageConversion = 1;
                    double qty = usageQty / usageConversion;
                    double price = General.Val(dgvInventory.CurrentRow.Cells["cpcsUsageUnitPrice"].Value);
                    double discloudPer;
                    // Example: usage qty 10 with rate 2 gives qty 5; a usage price of 6 then gives
                    // ((6 / 5) - 1) * 100 = 20. A zero qty yields 0 instead of dividing.
                    if (qty != 0)
                    {
                        discloudPer = ((price / qty) - 1) * 100;
                    }
                    else
                    {
                        discloudPer = 0;
                    }
                    dgvInventory.CurrentRow.Cells["cpcsUnitPriceWithDiscount"].Value = discloudPer.ToString(General.GetNumericFormat());
                    break;

                case cpcsProduct:
                    // With popup search enabled, this case does nothing; even the cell value is
                    // left unchanged.
                    if (!ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch) { 
                    dgvInventory.CurrentCell.Value = txtData.Text;

                    // Blank text or the "[Add new Item]" placeholder hides the panel instead of
                    // searching.
                    if (txtData.Text.Trim() != "" && txtData.Text.Trim() != "[Add new Item]")
                    {
                        string ProductSearchText = "";
                        // The leading % is added only when the in-search box is ticked and more
                        // than two characters are typed, so "abc" becomes "%abc".
                        if (chkInSearch.Checked && txtData.Text.Length > 2)
                        {
                            ProductSearchText = "%" + txtData.Text;
                        }
                        else
                        {
                            ProductSearchText = txtData.Text;
                        }
                        if (ZenbeVia.Settings.InventorySettings.AdvancedProductSearching)
                        {
                            // Hyphens become %, so "pa-500" is searched as "pa%500".
                            ProductSearchText = ProductSearchText.Replace("-", "%");
                        }
                        DataTable dtProduct = new DataTable();
                        dtProduct = new Products().GetProductsForSalesTransactionsView(ProductSearchText, false, "", false);
                        // ToTable(true, ...) keeps distinct rows over just these six columns, so
                        // rows that differ only in other columns collapse into one.
                        dgvProduct.DataSource =  dtProduct.DefaultView.ToTable(true, new string[] { "cprmpID", "cprmpName", "cprmpCode", "cprmpAlternateCode", "cprmpRemarks", "cprmpPackSize" });
                        // Places the panel directly under the current cell. Top adds the grid's
                        // own Top to the cell's bottom, while Left uses the cell's left edge
                        // alone.
                        pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                        pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                        this.pnlProductBatches.Visible = dgvProduct.Visible = true;
                        dgvProduct.Width = pnlProductBatches.Width;
                        dgvProductBatches.Visible = false;
                        lblproductName.Visible = false;
                        dgvProduct.Columns["cprmpName"].Width = Convert.ToInt32(dgvProduct.Width * .6);
                        dgvProduct.Columns["cprmpCode"].Width = Convert.ToInt32(dgvProduct.Width * .2);
                        // Called after positioning, because the size trim depends on the panel's
                        // Bottom.
                        SetProductPanelSize();
                        dgvProduct.Columns["cprmpID"].Visible = false;
                        dgvProduct.LoadGridViewDesignSettings();
                    }
                    else
                    {
                        pnlProductBatches.Visible = false;
                    }
                }
                    break;

                // Same flow for product codes, with three differences: the % prefix has no length
                // minimum, hyphens are kept, and the second argument is true. Blank text leaves
                // the panel as it is.
                case "cpcsProductCode":
                    if (!ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch)
                    {
                        dgvInventory.CurrentCell.Value = txtData.Text;

                        if (txtData.Text.Trim() != "" && txtData.Text.Trim() != "[Add new Item]")
                        {
                            string CodeSearchText = "";
                            if (chkInSearch.Checked)
                            {
                                CodeSearchText = "%" + txtData.Text;
                            }
                            else
                            {
                                CodeSearchText = txtData.Text;
                            }
                            DataTable dtProductByCode = new DataTable();
                            dtProductByCode = new Products().GetProductsForSalesTransactionsView(CodeSearchText, true, "", false);
                            dgvProduct.DataSource = dtProductByCode.DefaultView.ToTable(true, new string[] { "cprmpID", "cprmpName", "cprmpCode", "cprmpAlternateCode", "cprmpRemarks", "cprmpPackSize" });
                            pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                            pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                            this.pnlProductBatches.Visible = dgvProduct.Visible = true;
                            dgvProduct.Width = pnlProductBatches.Width;
                            dgvProductBatches.Visible = false;
                            lblproductName.Visible = false;
                            SetProductPanelSize();
                            dgvProduct.Columns["cprmpName"].Width = Convert.ToInt32(dgvProduct.Width * .6);
                            dgvProduct.Columns["cprmpCode"].Width = Convert.ToInt32(dgvProduct.Width * .2);
                            dgvProduct.Columns["cprmpID"].Visible = false;
                            dgvProduct.LoadGridViewDesignSettings();
                        }
                    }
                    break;
            }
        }
        /// <summary>
        /// Resets the panel height to 300, then trims it so its bottom stays within the parent's
        /// client area. Example: Top 500 in a parent 700 high gives Bottom 800, so the height drops
        /// by 100 to 200. Both grids then get 180, and the label sits at 183.
        /// </summary>
        private void SetProductPanelSize()
        {
            pnlProductBatches.Height = 300;
            if (pnlProductBatches.Bottom > pnlProductBatches.Parent.ClientSize.Height)
            {
                pnlProductBatches.Height -= (pnlProductBatches.Bottom - pnlProductBatches.Parent.ClientSize.Height);
            }
            dgvProduct.Height = dgvProductBatches.Height = pnlProductBatches.Height - 20;
            lblproductName.Top = dgvProduct.Height +3;
         }
                   

        /// <summary>
        /// Keys typed in the listed numeric columns are passed with the event args to
        /// General.IsNumeric; every other column accepts any key.
        /// </summary>
        private void txtData_KeyPress(object sender, KeyPressEventArgs e)
        {
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case cpcsQty:
                case cpcsUsageQty:
                case cpcsunitPrice:
                case cpcsUsageUnitPrice:
                case cpcsUnitPriceWithDiscount:
                case "cpcsFreeQty":
                case "cpcsDiscount":
                case "cpcsDiscountPer":
                case "cpcsTaxPer":
                case "cpcsTaxAmount":
                case "cpcsCessPer":
                case "cpcsMRP":
                case "cpcsCost":
                    ZenbeVia.General.IsNumeric(sender, e);
                    break;
            }
        }

        private void dgvInventory_SelectionChanged(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Recalculates once more when a cell is validated, after the per-keystroke recalculation
        /// in the text handler.
        /// </summary>
        private void dgvInventory_CellValidated_1(object sender, DataGridViewCellEventArgs e)
        {

            CalculateRowAmount(-1);
        }

        private void dgvInventory_CellEnter_1(object sender, DataGridViewCellEventArgs e)
        {
            // Read-only columns hide the editor and return before the panel is hidden, so an open
            // panel stays visible.
            if (dgvInventory.Columns[e.ColumnIndex].ReadOnly)
            {
                txtData.Visible = false;
                return;
            }
            pnlProductBatches.Visible = false;
            switch (dgvInventory.Columns[e.ColumnIndex].Name)
            {
                case cpcsProduct:
                case cpcsQty:
                case cpcsUsageQty:
                case cpcsunitPrice:
                case cpcsUsageUnitPrice:
                case "cpcsProductCode":
                case "cpcsBatchNo":
                case "cpcsRemarks":
                    // Only these columns get the overlay editor; all others fall to the default
                    // branch below.
                    DataGridViewCell c1 = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    txtData.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                    txtData.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                    // MinimumSize uses the visible, clipped part of the cell (cutOverflow true),
                    // while Width and Height below use the full cell. Each is reduced by 1 pixel.
                    txtData.MinimumSize = new Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                    txtData.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                    txtData.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                    txtData.Visible = true;

                    if (c1.Value != null)
                    {
                        // Assigning Text raises TextChanged when the text differs, so the handler
                        // above runs for whichever cell is current at that moment. For product
                        // columns this can search again and reshow the panel.
                        txtData.Text = c1.Value.ToString();
                    }
                    else
                    {
                        txtData.Text = "";
                    }
                    txtData.BringToFront();
                    // Selecting all the text lets the next keystroke replace the cell value
                    // instead of appending to it.
                    txtData.SelectAll();
                    txtData.Focus();

                    break;
                default:
                    // For non-editable columns, focus goes back to the grid so keyboard navigation
                    // continues there.
                    txtData.Visible = false;
                    dgvInventory.Focus();
                    break;
            }
        }

        private void productCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
           
        }

        #endregion

        private void dgvProductBatches_CellContentClick_1(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dgvProduct_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter opens the batches of the selected product. If the product has no batches, the
            // product list stays shown.
            if (e.KeyCode == Keys.Return)
            {
                if (dgvProduct.Rows.Count > 0)
                {
                    long ProductID = 0;
                    // Reads the hidden cprmpID column of the current row; Rows.Count > 0 is the
                    // only guard before using CurrentRow.
                    ProductID =Convert.ToInt64( dgvProduct.CurrentRow.Cells["cprmpID"].Value);
                    LoadProductBatchGrid(ProductID);
                    if (dgvProductBatches.Rows.Count > 0)
                    {
                        // The label shows the typed search text, not the selected product's name.
                        lblproductName.Text = txtData.Text;
                        lblproductName.Visible = true;
                        pnlProductBatches.Visible = true;
                        dgvProductBatches.Visible = true;
                        dgvProductBatches.Focus();
                        dgvProduct.Visible = false;
                    }
                }
            }else if(e.KeyCode== Keys.Escape)
            {
                // Escape closes the whole panel and returns focus to the overlay editor.
                pnlProductBatches.Visible = false;
                txtData.Focus();
            }
            else if (e.KeyCode == Keys.Back)
            {
                // Backspace removes the last character of txtData only while more than one
                // character remains, so the last character cannot be deleted from here.
                if (txtData.Text.Length > 1)
                {
                    // This change raises TextChanged, which reruns the product search with the
                    // shortened text.
                    txtData.Text = txtData.Text.Substring(0, txtData.Text.Length - 1);
                    txtData.Focus();
                    // Puts the caret at the end so further typing appends.
                    txtData.SelectionStart = txtData.Text.Length;
                }
            }
        }
        /// <summary>
        /// Does the same swap as Enter in the product list, but labels the panel with the given
        /// name and repositions it under the current cell. It does not resize the panel.
        /// </summary>
        private void LoadBatchGridToShowMultiProducts(long ProductID,string ProductName)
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
    }
}
