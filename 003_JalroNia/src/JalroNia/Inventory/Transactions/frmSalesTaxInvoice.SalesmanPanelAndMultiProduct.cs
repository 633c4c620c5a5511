/*
 * Handles the cell editor and the product batch picker on the sales tax invoice form. When the
 * user enters an editable lookup column of the inventory grid, the txtData text box is laid over
 * that cell. Pressing Enter in the product list, or calling LoadBatchGridToShowMultiProducts,
 * loads the batches for one product. Once batches exist, the batch panel replaces the product list
 * and takes the focus. All of these methods share the visibility of txtData, pnlProductBatches,
 * dgvProduct and dgvProductBatches.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System.Drawing.Printing;
using System.Security.Cryptography;
using ZenbeVia.Windows;
using static ZenbeVia.Settings;
using DevExpress.XtraPrinting;
using System.Windows;
using StringAlignment = System.Drawing.StringAlignment;


namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesTaxInvoice : ZenbeVia.Windows.Forms.Form
    {
        #region SalesMan Panel on Top
        private void dgvInventory_CellEnter_1(object sender, DataGridViewCellEventArgs e)
        {
            // Read-only columns only hide the overlay and return early, so an open batch panel
            // stays as it is.
            if (dgvInventory.Columns[e.ColumnIndex].ReadOnly)
            {
                txtData.Visible = false;
                return;
            }
            // Entering any editable column closes the batch panel, whether or not that column gets
            // the overlay.
            pnlProductBatches.Visible = false;
            switch (dgvInventory.Columns[e.ColumnIndex].Name)
            {
                case "MRP":
                case "SKUNo":
                case "Stock":
                case "Size":
                case "ItemRate":
                case "Barcode":
                    if (dgvInventory.Columns[e.ColumnIndex].Name == "Barcode")
                    {
                        // The barcode cell can be typed into only when manual product selection is
                        // allowed; otherwise the cell is locked and focus goes back to the grid.
                        if (!InventorySettings.AllowMannualProductSelectionInSales)
                        {
                            dgvInventory.CurrentCell.ReadOnly = true;
                            txtData.Visible = false;
                            dgvInventory.Focus();
                            return;
                        }
                        else
                            dgvInventory.CurrentCell.ReadOnly = false;
                    }
                    if (dgvInventory.Columns[e.ColumnIndex].Name == "SKUNo" || dgvInventory.Columns[e.ColumnIndex].Name == "Size" || dgvInventory.Columns[e.ColumnIndex].Name == "ID")
                    {
                        // The info panel is hidden and the grid grows by 100 pixels only while the
                        // panel is visible, so entering these cells again does not keep growing
                        // the grid.
                        if (pnlProductInfo.Visible == true)
                        {
                            pnlProductInfo.Visible = false;
                            dgvInventory.Height = dgvInventory.Height + 100;
                        }
                    }
                    DataGridViewCell cell = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    // Cell rectangles are relative to the grid, so the grid's Left and Top are
                    // added to place the text box on the form. The clipped rectangle (true) sets
                    // the position and minimum size, and the full rectangle (false) sets the width
                    // and height, each 1 pixel smaller.
                    txtData.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                    txtData.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                    txtData.MinimumSize = new System.Drawing.Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                    txtData.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                    txtData.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                    txtData.Visible = true;
                    // An empty cell shows empty text instead of throwing on ToString.
                    if (cell.Value != null)
                        txtData.Text = cell.Value.ToString();
                    else
                        txtData.Text = "";
                    txtData.BringToFront();
                    // Selecting all the text lets the first keystroke replace the cell's current
                    // value.
                    txtData.SelectAll();
                    txtData.Focus();
                    break;
                // Editable columns not listed above get no overlay and are edited in the grid
                // itself.
                default:
                    txtData.Visible = false;
                    dgvInventory.Focus();
                    break;
            }
        }
        #endregion
        #region Show ProductName with SKUNo 
        private void productCombo_SelectedIndexChanged(Object sender, EventArgs e)
        {
        }
        #endregion
        #region Batches on Product Changed on multi Product 
        private void dgvProduct_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                //--if Mutliple records of same SKU available load Product Batches and show it to choose the one
                if (dgvProduct.Rows.Count > 0)
                {
                    Int64 ProductID = 0;
                    // Convert.ToInt64 turns a null cell value into 0.
                    ProductID = Convert.ToInt64(dgvProduct.CurrentRow.Cells["ProductID"].Value);
                    LoadProductBatchGrid(ProductID);
                    // The batch panel is shown only when the product has batch rows; otherwise the
                    // product list stays visible.
                    if (dgvProductBatches.Rows.Count > 0)
                    {
                        lblproductName.Text = txtData.Text;// shows the selected product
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
                pnlProductBatches.Visible = false;
                txtData.Focus();
            }
            else if (e.KeyCode == Keys.Back)
            {
                // Backspace removes the last character only when more than one remains, and puts
                // the caret at the end, so the search text never becomes empty from here.
                if (txtData.Text.Length > 1)
                {
                    txtData.Text = txtData.Text.Substring(0, txtData.Text.Length - 1);
                    txtData.Focus();
                    txtData.SelectionStart = txtData.Text.Length;
                }
            }
        }
        #endregion

        #region To Show Product  in Multiple KVCombo.SelectedIndexChanged setting
        private void LoadBatchGridToShowMultiProducts(Int64 ProductID, string ProductName)
        {
            LoadProductBatchGrid(ProductID);
            lblproductName.Text = ProductName;
            if (dgvProductBatches.Rows.Count > 0)
            {
                // The panel's top is set to the bottom of the current cell so it opens just below
                // the cell, and its left is set from the cell's offset within the grid.
                pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                lblproductName.Visible = true;
                pnlProductBatches.Visible = true;
                dgvProductBatches.Visible = true;
                dgvProductBatches.Focus();
                dgvProduct.Visible = false;
            }
        }
        #endregion

        #region Show Product in ProductBatches Gid
        private void dgvProductBatches_CellContentClick_1(object sender, DataGridViewCellEventArgs e)
        {
        }
        #endregion

    }
}
