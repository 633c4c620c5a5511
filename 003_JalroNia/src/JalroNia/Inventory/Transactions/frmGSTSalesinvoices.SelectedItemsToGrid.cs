/*
 * Fills the invoice grid from the shared selected-items list and shows a batch picker panel under
 * the current cell. SelectedItemsTogrid starts at the current row and works down one row per
 * selected item. For each row it writes the barcode, makes that row current, calls
 * LoadProductDetailsByAutoBarcode, then sets the warehouse. LoadBatchGridToShowMultiProducts loads
 * batches for a product and shows the panel only when any exist.
 */
using System;
using System.Linq;
using System.Transactions;
using ZenbeVia.Windows.Forms;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmGSTSalesinvoices : Form
    {
        private void SelectedItemsTogrid()
        {
            int iRow = 0;

            // Summaries stay off while rows are filled and are recalculated once after the loop.
            dgvInventory.ShowAutoSummary = false;

            // Any exception, such as iRow passing the last grid row, ends the loop silently and
            // keeps the rows already filled.
            try
            {
                iRow = dgvInventory.CurrentRow.Index;

                for (int i = 0; i < ZenbeVia.General.listItemSelected.Count; i++)
                {


                    string sAutoBarcode = ZenbeVia.General.listItemSelected[i].AutoBarcode;

                    dgvInventory.Rows[iRow].Cells["ItemCode"].Value = sAutoBarcode;
                    // Makes row iRow current before LoadProductDetailsByAutoBarcode is called for
                    // it.
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, iRow];
                    LoadProductDetailsByAutoBarcode(false);

                    // A warehouse failure is caught here, so the remaining items still get placed.
                    try
                    {
                        dgvInventory.Rows[iRow].Cells["ColWarehouseName"].Value = ZenbeVia.General.listItemSelected[i].WarehouseName;
                        dgvInventory.Rows[iRow].Cells["ColWarehouseID"].Tag = ZenbeVia.General.listItemSelected[i].WarehouseID.ToString();
                    }
                    catch (Exception)
                    {
                    }
                    iRow++;


                }

            }
            catch (Exception)
            {
            }

            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();

            // txtData is cleared unless the current cell is in the ItemCode column.
            if (dgvInventory.CurrentCell.ColumnIndex != dgvInventory.Columns["ItemCode"].Index)
            {
                txtData.Text = "";
            }
        }

        private void LoadBatchGridToShowMultiProducts(long ProductID, string ProductName)
        {
            LoadProductBatchGrid(ProductID);
            lblproductName.Text = ProductName;
            if (dgvProductBatches.Rows.Count > 0)
            {
                // Places the panel just below the current cell; with a grid top of 40 and a cell
                // bottom of 120, the top is 160.
                pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                lblproductName.Visible = true;
                pnlProductBatches.Visible = true;
                dgvProductBatches.Visible = true;
                pnlProductBatches.BringToFront();
                dgvProductBatches.Focus();
                dgvProduct.Visible = false;
            }
        }
    }
}
