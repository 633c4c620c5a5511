/*
 * Moves keyboard users from the product list into a batch list for one product. Enter loads the
 * selected product's batches through LoadProductBatchGrid. Only if any batches load does it hide
 * the product grid, show the batch panel and focus it. Escape hides the panel and returns focus to
 * the search box, and Backspace trims that box. The second method does the same swap for a given
 * product and places the panel under the inventory grid's current cell.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System.Data.SqlClient;


namespace JalroNia.Inventory.Transactions
{
    public partial class frmGoodsDelivery : ZenbeVia.Windows.Forms.Form
    {
        private void dgvProduct_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // CurrentRow is read only when rows exist, so Enter on an empty list does nothing.
                if (dgvProduct.Rows.Count > 0)
                {
                    long lProductID = 0;
                    lProductID = Convert.ToInt64(dgvProduct.CurrentRow.Cells["ProductID"].Value);
                    this.LoadProductBatchGrid(lProductID);

                    // A product with no batches keeps the product list showing.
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
                pnlProductBatches.Visible = false;
                txtData.Focus();
            }
            else if (e.KeyCode == Keys.Back)
            {
                // A one-character search is never trimmed: "ab" becomes "a", but "a" stays.
                if (txtData.Text.Length > 1)
                {
                    txtData.Text = txtData.Text.Substring(0, txtData.Text.Length - 1);
                    txtData.Focus();
                    // Puts the caret at the end so typing continues after the trimmed text.
                    txtData.SelectionStart = txtData.Text.Length;
                }
            }
        }

        private void LoadBatchGridToShowMultiProducts(long ProductID, string ProductName)
        {
            this.LoadProductBatchGrid(ProductID);
            lblproductName.Text = ProductName;
            if (dgvProductBatches.Rows.Count > 0)
            {
                // Needs a current cell in dgvInventory; the panel's top is set to the bottom edge
                // of that cell.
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
