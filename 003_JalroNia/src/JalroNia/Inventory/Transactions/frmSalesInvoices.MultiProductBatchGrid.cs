/*
 * Loads a product's batches and, if any exist, shows the batch panel just under the current
 * inventory cell with focus, hiding the product grid.
 */
#region Assembly
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
#endregion
namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesInvoices : ZenbeVia.Windows.Forms.Form
    {
        #region Data Access
        private void LoadBatchGridToShowMultiProducts(long ProductID, string ProductName)
        {
            LoadProductBatchGrid(ProductID);
            lblproductName.Text = ProductName;
            // With no batches the panel stays hidden; only the label text changes.
            if (dgvProductBatches.Rows.Count > 0)
            {

                // Needs a current inventory cell; the cell's bottom edge is measured from the
                // grid's top, so the grid's top is added.
                pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                lblproductName.Visible = true;
                pnlProductBatches.Visible = true;
                dgvProductBatches.Visible = true;
                pnlProductBatches.BringToFront();
                dgvProductBatches.Focus();

                // The product grid is hidden once the batch panel has taken over.
                dgvProduct.Visible = false;
            }

        }
        #endregion
    }
}
