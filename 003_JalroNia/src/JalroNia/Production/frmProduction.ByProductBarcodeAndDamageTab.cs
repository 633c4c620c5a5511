/*
 * Handles product entry in two grids of the production form: by-product rows, resolved from a
 * typed barcode, and damage rows. Damage rows are edited through one floating text box,
 * txtDMGData, which is laid over the current cell on entry. Typing a barcode fills a product
 * picker in the pnlDMGPrdBatch popup. Enter on the product-name column loads that product's
 * batches into the same popup. Choosing a batch writes its number and expiry back into the damage
 * row. Most handlers toggle the popup's visibility, and any cell entry or loss of focus on the
 * batch list closes it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex.Masters;
using System.Data;


namespace JalroNia.Production
{
    using General = ZenbeVia.General;
    public partial class frmProduction : ZenbeVia.Windows.Forms.Form
    {
        #region "Local Methods"

        /// <summary>
        /// Resolves the current by-product row from one fetched product set by narrowing it with up
        /// to four RowFilter passes. The passes match barcode, then code, then the barcode as a
        /// code, then the alternate barcode. Each pass runs only if the one before it matched
        /// nothing.
        /// </summary>
        private void LoadBPByAutoBarcode(bool UseProductCode = false)
        {
            DataView dvProductBatches = new DataView();
            string BarCode = dgvByProducts.CurrentRow.Cells[BPBarcode.Name].FormattedValue.ToString();
            string ProductCode = dgvByProducts.CurrentRow.Cells[BPCode.Name].FormattedValue.ToString();
            // An empty code cell falls back to the barcode, so the fetch and the code filter still
            // have a value to match.
            if (ProductCode == "") ProductCode = BarCode;
            dvProductBatches = new Products().GetProductsForManufacture(true, true, ProductCode, BarCode).DefaultView;
            bool showAutoSummarySavedValue = dgvByProducts.ShowAutoSummary;
            DataTable dtProduct = new DataTable();
            // The first pass matches the typed barcode exactly against Product_Barcode. ToTable
            // copies only the rows the filter lets through.
            dvProductBatches.RowFilter = "Product_Barcode = '" + BarCode + "'";
            dtProduct = dvProductBatches.ToTable();
            try
            {
                if (dtProduct.Rows.Count == 0)
                {
                    dvProductBatches.RowFilter = "";
                    dvProductBatches.RowFilter = "Product_Code = '" + ProductCode.ToString() + "'";
                    dtProduct = dvProductBatches.ToTable();
                }
            }
            catch (Exception)
            {
            }

            // The third pass treats the scanned text as a product code, for rows whose code cell
            // held something else.
            if (dtProduct.Rows.Count == 0)
            {
                dvProductBatches.RowFilter = "";
                dvProductBatches.RowFilter = "Product_Code = '" + BarCode + "'";
                dtProduct = dvProductBatches.ToTable();
            }

            // The last pass tries the secondary barcode column.
            if (dtProduct.Rows.Count == 0)
            {
                dvProductBatches.RowFilter = "";
                dvProductBatches.RowFilter = "Product_Other_Barcode = '" + BarCode + "'";
                dtProduct = dvProductBatches.ToTable();
            }

            // When several rows survive a filter, only the first one fills the grid row.
            if (dtProduct.Rows.Count >= 1)
            {
                dgvByProducts.CurrentRow.Cells[BPProductID.Name].Value = dtProduct.Rows[0]["Product_ID"].ToString();
                dgvByProducts.CurrentRow.Cells[BPCode.Name].Value = dtProduct.Rows[0]["Product_Code"].ToString();
                dgvByProducts.CurrentRow.Cells[BPItemName.Name].Value = dtProduct.Rows[0]["Product_Name"].ToString();
                dgvByProducts.CurrentRow.Cells[BPBarcode.Name].Value = dtProduct.Rows[0]["Product_Barcode"].ToString();
                dgvByProducts.CurrentRow.Cells[BPPURate.Name].Value = dtProduct.Rows[0]["Product_StdCost"].ToString();
                dgvByProducts.CurrentRow.Cells[BPBarcode.Name].Value = dtProduct.Rows[0]["Product_Code"].ToString();
                dgvByProducts.CurrentRow.Cells[BPPURate.Name].Value = dtProduct.Rows[0]["Product_StdCost"].ToString();
                dgvByProducts.CurrentRow.Cells[BPLotSize.Name].Value = dtProduct.Rows[0]["Product_LotSize"].ToString();
                dgvByProducts.CurrentRow.Cells[BPUnit.Name].Value = dtProduct.Rows[0]["Product_Units"].ToString();
                dgvByProducts.CurrentRow.Cells[BPUnitID.Name].Value = dtProduct.Rows[0]["Unit_ID"].ToString();
                dgvByProducts.CurrentRow.Cells[BPMeasureType.Name].Value = dtProduct.Rows[0]["Unit_MeasureType"].ToString();
                // A resolved product starts with quantity 1.
                dgvByProducts.CurrentRow.Cells[BPQty.Name].Value = "1";

                // The row header shows the 1-based row number, so row index 0 shows "1".
                dgvByProducts.CurrentRow.HeaderCell.Value = (dgvByProducts.CurrentRow.Index + 1).ToString();
                int b = dgvByProducts.GetNextVisibleColumn(BPQty.Name, dgvByProducts.Columns[ByBatchNo.Name].Index);
                // -1 means no visible column follows. Focus then wraps to the first writable
                // column of the next row.
                if (b != -1)
                {
                    dgvByProducts.CurrentCell = dgvByProducts[b, dgvByProducts.CurrentCell.RowIndex];
                }
                else
                {
                    dgvByProducts.CurrentCell = dgvByProducts[dgvByProducts.FirstVisibleWritableColumnIndex, dgvByProducts.CurrentCell.RowIndex + 1];
                }

                return;
            }
            else if (dtProduct.Rows.Count == 0)
            {
                // With no match, the stale product ID is cleared and focus returns to the barcode
                // cell so it can be retyped.
                dgvByProducts.CurrentRow.Cells[BPProductID.Name].Value = "";
                dgvByProducts.CurrentCell = dgvByProducts[BPBarcode.Name, dgvByProducts.CurrentCell.RowIndex];
            }
        }

        #endregion

        #region "Damage Tab"

        /// <summary>
        /// Acts as a live search: each edit in the barcode column refetches matching products and
        /// shows them under the cell.
        /// </summary>
        private void txtDMGData_TextChanged(object sender, EventArgs e)
        {
            string columnName = dgvDamage.Columns[dgvDamage.CurrentCell.ColumnIndex].Name;

            if (columnName == "dgvDamage_Barcode")
            {
                // The cell mirrors the text box on every keystroke, not only on Enter.
                dgvDamage.CurrentCell.Value = txtDMGData.Text;
                if (txtDMGData.Text.Trim() != "")
                {
                    DataTable dtProducts = new DataTable();
                    dtProducts = new Products().GetProductsForManufacture(true, true, txtDMGData.Text);
                    // ToTable(true, …) keeps distinct rows over these six columns, so products
                    // returned once per batch collapse into one picker row.
                    dgvDMGProduct.DataSource = dtProducts.DefaultView.ToTable(true, new string[] { "Product_ID", "Product_Code", "Product_Barcode", "Product_Name", "Product_StdCost", "Unit_MeasureType" });
                    // The popup's top sits one text-box height below the cell's bottom edge, so it
                    // opens beneath the overlay.
                    pnlDMGPrdBatch.Top = txtDMGData.Height + dgvDamage.GetCellDisplayRectangle(dgvDamage.CurrentCell.ColumnIndex, dgvDamage.CurrentCell.RowIndex, true).Bottom;
                    pnlDMGPrdBatch.Left = dgvDamage.GetCellDisplayRectangle(dgvDamage.CurrentCell.ColumnIndex, dgvDamage.CurrentCell.RowIndex, true).Left;
                    pnlDMGPrdBatch.Visible = dgvDMGProduct.Visible = true;
                    dgvDMGProduct.Width = pnlDMGPrdBatch.Width;
                    dgvDMGPrdBatches.Visible = false;
                    // For example, a 400-pixel picker gives 200 pixels to the name and 120 to the
                    // cost.
                    dgvDMGProduct.Columns["Product_Name"].Width = Convert.ToInt32(dgvDMGProduct.Width * 0.5); //50% to product name
                    dgvDMGProduct.Columns["Product_StdCost"].Width = Convert.ToInt32(dgvDMGProduct.Width * 0.3); //30% to product standard cost
                    dgvDMGProduct.Columns["Product_Barcode"].Visible = false;
                }
                else
                {
                    // Clearing the text closes the popup instead of listing every product.
                    pnlDMGPrdBatch.Visible = false;
                }
            }
        }

        /// <summary>
        /// Handles keys on the overlay text box, which stands in for in-cell editing of the damage
        /// grid. All exceptions here are swallowed.
        /// </summary>
        private void txtDMGData_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Right)
                {
                    // Right moves to the next column only when the caret is already at the end of
                    // the text. Otherwise the arrow moves within the text.
                    if (txtDMGData.SelectionStart == txtDMGData.Text.Length) dgvDamage.FocusToNextColumn();
                }
                else if (e.KeyCode == Keys.Left)
                {
                    if (txtDMGData.SelectionStart == 0) dgvDamage.FocusToPreviousColumn();
                }
                else if (e.KeyCode == Keys.Down)
                {
                    // Down moves into the picker when the popup is open, and to the row below
                    // otherwise.
                    if (pnlDMGPrdBatch.Visible == false)
                    {
                        dgvDamage.FocusToLowerColumn();
                    }
                    else
                    {
                        dgvDMGProduct.Focus();
                    }
                }
                else if (e.KeyCode == Keys.Up)
                {
                    dgvDamage.FocusToUpperColumn();
                }
                else if (e.KeyCode == Keys.Return)
                {
                    // The column name is read once, so at most one of the following branches runs
                    // per Enter press.
                    string columnName = dgvDamage.Columns[dgvDamage.CurrentCell.ColumnIndex].Name;
                    if (columnName == "dgvDamage_Barcode")
                    {
                        dgvDamage.CurrentCell.Value = txtDMGData.Text;
                        if (txtDMGData.Text != "")
                        {
                            // A non-empty barcode triggers the full product lookup. An empty one
                            // just skips ahead.
                            LoadDMGProductDetailsByAutoBarcode(true);
                        }
                        else
                        {
                            dgvDamage.FocusToNextColumn();
                        }
                        e.Handled = true;
                    }
                    if (columnName == "dgvDamage_ProductName")
                    {
                        // Returning here leaves e.Handled unset when the picker is hidden.
                        if (!dgvDMGProduct.Visible) return;
                        if (dgvDMGProduct.Rows.Count > 0)
                        {
                            long ProductID = 0;
                            string ProductName;
                            // With no selected picker row, the first row is taken.
                            var rIndex = (dgvDMGProduct.CurrentRow == null) ? 0 : dgvDMGProduct.CurrentRow.Index;
                            ProductName = dgvDMGProduct.Rows[rIndex].Cells["Product_Name"].Value.ToString();
                            dgvDamage.CurrentRow.Cells["dgvDamage_Barcode"].Value = dgvDMGProduct.Rows[rIndex].Cells["Product_Barcode"].Value;
                            dgvDamage.CurrentRow.Cells["dgvDamage_ProductID"].Value = dgvDMGProduct.Rows[rIndex].Cells["Product_ID"].Value;
                            ProductID = Convert.ToInt64(dgvDMGProduct.Rows[rIndex].Cells["Product_ID"].Value);
                            // The chosen product's batches go into dgvDMGPrdBatches. If there are
                            // any, the popup switches from the product list to the batch list.
                            LoadDMGProductBatchGrid(ProductID, ref dgvDMGPrdBatches);
                            dgvDamage.CurrentRow.Cells["dgvDamage_ProductName"].Value = ProductName;
                            if (dgvDMGPrdBatches.Rows.Count > 0)
                            {
                                pnlDMGPrdBatch.Visible = true;
                                dgvDMGPrdBatches.Visible = true;
                                dgvDMGPrdBatches.Focus();
                                dgvDMGProduct.Visible = false;
                            }
                        }
                        e.Handled = true;
                    }
                    if (columnName == "dgvDamage_Qty")
                    {
                        // General.Val parses the typed quantity, and its result is written back as
                        // a string.
                        dgvDamage.CurrentCell.Value = General.Val(txtDMGData.Text).ToString();
                        dgvDamage.FocusToNextColumn();
                        e.Handled = true;
                    }
                    if (columnName == "dgvDamage_Description")
                    {
                        dgvDamage.CurrentCell.Value = txtDMGData.Text;
                        dgvDamage.FocusToNextColumn();
                        e.Handled = true;
                    }
                    if (columnName == "dgvDamage_Reason")
                    {
                        // The next visible column is found before the value is written, so the
                        // move below starts from the reason cell.
                        int i = dgvDamage.GetNextVisibleColumn("", dgvDamage.CurrentCell.ColumnIndex);
                        // The reason column's value is stored in the currency number format.
                        dgvDamage.CurrentCell.Value = General.Val(txtDMGData.Text).ToString(General.GetCurrencyFormat());
                        if (i != -1)
                        {
                            dgvDamage.CurrentCell = dgvDamage[i, dgvDamage.CurrentCell.RowIndex];
                        }
                        else
                        {
                            // After the last visible column, focus wraps to the first writable
                            // column of the following row.
                            dgvDamage.CurrentCell = dgvDamage[dgvDamage.FirstVisibleWritableColumnIndex, dgvDamage.CurrentCell.RowIndex + 1];
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Lays txtDMGData exactly over the entered cell for the four text-edited columns. Other
        /// columns hide the overlay and keep focus in the grid.
        /// </summary>
        private void dgvDamage_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Entering any cell closes the picker popup.
            pnlDMGPrdBatch.Visible = false;
            string columnName = dgvDamage.Columns[e.ColumnIndex].Name;

            if (columnName == "dgvDamage_Barcode" || columnName == "dgvDamage_ProductName" || columnName == "dgvDamage_Qty" || columnName == "dgvDamage_Description")
            {
                DataGridViewCell currentCell = dgvDamage.Rows[e.RowIndex].Cells[e.ColumnIndex];
                // The grid's own position is added because the overlay is placed in the grid's
                // parent coordinates, while GetCellDisplayRectangle is relative to the grid.
                txtDMGData.Left = dgvDamage.Left + dgvDamage.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                txtDMGData.Top = dgvDamage.Top + dgvDamage.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                // The minimum size uses the clipped cell rectangle and the width and height use
                // the full one. Each is one pixel smaller than the cell.
                txtDMGData.MinimumSize = new System.Drawing.Size(dgvDamage.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvDamage.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                txtDMGData.Width = dgvDamage.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                txtDMGData.Height = dgvDamage.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                txtDMGData.Visible = true;
                // A null cell value shows as empty text.
                if (currentCell.Value != null) txtDMGData.Text = currentCell.Value.ToString();
                else txtDMGData.Text = "";
                txtDMGData.BringToFront();
                // Selecting all text means the first keystroke replaces the existing value.
                txtDMGData.SelectAll();
                txtDMGData.Focus();
            }
            else
            {
                txtDMGData.Visible = false;
                dgvDamage.Focus();
            }
        }

        /// <summary>
        /// Recomputes the damage row amount after every validated cell.
        /// </summary>
        private void dgvDamage_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            CalculateDamageRowAmount();
        }

        /// <summary>
        /// Enter on the batch column opens a modal batch-entry dialog, which receives the grid by
        /// reference and the current row index. Enter on the print column starts barcode printing.
        /// </summary>
        private void dgvDamage_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (dgvDamage.Columns[dgvDamage.CurrentCell.ColumnIndex].Name == "dgvDamage_BatchNo")
                {
                    try
                    {
                        int rIndex = dgvDamage.CurrentRow.Index;
                        frmBatchEntry batchEntry = new frmBatchEntry(ref dgvDamage, rIndex);
                        batchEntry.ShowDialog();
                    }
                    catch (Exception)
                    {

                    }
                }
                if (dgvDamage.Columns[dgvDamage.CurrentCell.ColumnIndex].Name == "dgvDamage_Print")
                {
                    CreateBarCodePrint();
                }
            }
        }

        /// <summary>
        /// The overlay hides on scroll because its fixed position would no longer line up with the
        /// cell.
        /// </summary>
        private void dgvDamage_Scroll(object sender, ScrollEventArgs e)
        {
            txtDMGData.Visible = false;
        }

        /// <summary>
        /// Enter in the product picker loads batches for the selected product through
        /// LoadProductBatchGrid, then swaps the popup to the batch list if it has rows.
        /// </summary>
        private void dgvDMGProduct_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (dgvDMGProduct.Rows.Count > 0)
                {
                    long ProductID = 0;
                    ProductID = Convert.ToInt64(dgvDMGProduct.CurrentRow.Cells["Product_ID"].Value);
                    LoadProductBatchGrid(ProductID);
                    if (dgvDMGPrdBatches.Rows.Count > 0)
                    {
                        pnlDMGPrdBatch.Visible = true;
                        dgvDMGPrdBatches.Visible = true;
                        dgvDMGPrdBatches.Focus();
                        dgvDMGProduct.Visible = false;
                    }
                }
            }
        }

        private void dgvDMGPrdBatches_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on a batch row copies that batch into the current damage row.
            if (e.KeyCode == Keys.Return) DMGProductBatchDetailsToGrid();
        }

        private void dgvDMGPrdBatches_Leave(object sender, EventArgs e)
        {
            // Leaving the batch list closes the popup.
            pnlDMGPrdBatch.Visible = false;
        }

        /// <summary>
        /// Binds the product's batches in the selected warehouse to dgv. It returns true only when
        /// the first table has rows. An empty table hides both popups. No table or an exception
        /// returns false and leaves visibility unchanged.
        /// </summary>
        private bool LoadDMGProductBatchGrid(long ProductID, ref ZenbeVia.Windows.Forms.DataGridView dgv)
        {
            try
            {
                DataSet dsProductBatches = new DataSet();
                // Convert.ToInt64 on the warehouse combo's selected value sets the warehouse
                // filter. A failure there lands in the catch and yields false.
                dsProductBatches = new Products().GetProductBatches(ProductID, Convert.ToInt64(cbWarehouse.SelectedValue));
                if (dsProductBatches.Tables.Count > 0)
                {
                    if (dsProductBatches.Tables[0].Rows.Count > 0)
                    {
                        dgv.DataSource = dsProductBatches.Tables[0];
                        dgv.Width = pnlProductBatches.Width;
                        dgv.Left = 0;
                        // ID columns are hidden so that only the batch details stay visible.
                        dgv.Columns["BatchNumber_ID"].Visible = false;
                        dgv.Columns["Warehouse_ID"].Visible = false;
                        return true;
                    }
                    else
                    {
                        pnlProductBatches.Visible = false;
                        pnlDMGPrdBatch.Visible = false;
                    }
                }
            }
            catch (Exception)
            {
            }
            return false;
        }

        /// <summary>
        /// Copies the selected batch's number and formatted expiry into the current damage row,
        /// then reruns the product lookup with false. Focus returns to the damage grid and the
        /// popup closes.
        /// </summary>
        private void DMGProductBatchDetailsToGrid()
        {
            try
            {
                // The batch ID cell is set to "0" while the batch number and expiry come from the
                // selected batch row.
                dgvDamage.CurrentRow.Cells["dgvDamage_ProductBatchID"].Value = "0";
                dgvDamage.CurrentRow.Cells["dgvDamage_BatchNo"].Value = dgvDMGPrdBatches.CurrentRow.Cells["BatchNumber_Number"].FormattedValue.ToString();
                dgvDamage.CurrentRow.Cells["dgvDamage_ExpiryDate"].Value = dgvDMGPrdBatches.CurrentRow.Cells["BatchNumber_ExpiryDateF"].FormattedValue.ToString();
                LoadDMGProductDetailsByAutoBarcode(false);
                dgvDamage.Focus();
                pnlDMGPrdBatch.Visible = false;
            }
            catch (Exception)
            {
            }
        }

        #endregion
    }
}
