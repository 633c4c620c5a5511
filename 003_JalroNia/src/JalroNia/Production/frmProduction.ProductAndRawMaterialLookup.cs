/*
 * Handles typed entry and product lookups for the production form's raw-material grid (dgvRawMat)
 * and finished-goods grid (dgvFGood). Keys in txtRmData either move between dgvRawMat cells or
 * commit the typed text to the current cell, depending on its column. Return on the item-name
 * column runs LoadRawMaterialByAutoBarcode. On the batch column, the chosen dgvRmProduct row fills
 * the raw-material row and LoadProdBratchRmGrid loads its batches. For finished goods,
 * txtData_TextChanged shows a product pick list under the edited cell, and
 * LoadProductDetailsByAutoBarcode fills the row. Both lookups try a fixed sequence of DataView
 * filters and use the first one that returns rows.
 */
using ZenbeVia;
using static ZenbeVia.General;
using ZenbeVia.Windows.Forms;
using ValvoLio;
using System;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.Production
{
    public partial class frmProduction : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// txtRmData works as the editor for the current dgvRawMat cell: arrow keys navigate
        /// between cells and Return commits the text in a way chosen by the current column's name.
        /// </summary>
        private void txtRmData_KeyDown(object sender, KeyEventArgs e)
        {
            
            // An exception from any step is caught at the end of this method, so a failed step
            // leaves the value and the focus as they were when it stopped.
            try
            {
                if (e.KeyCode == Keys.Right)
                {
                    // Right moves to the next cell only when the caret is past the last character.
                    // For example, with "abc" and the caret at 3 the focus moves, but at 1 the
                    // caret moves inside the text.
                    if (txtRmData.SelectionStart == txtRmData.Text.Length)
                        dgvRawMat.FocusToNextColumn();
                }
                else if (e.KeyCode == Keys.Left)
                {
                    // Left leaves the cell only when the caret is at position 0, mirroring the
                    // Right rule.
                    if (txtRmData.SelectionStart == 0)
                        dgvRawMat.FocusToPreviousColumn();
                }
                else if (e.KeyCode == Keys.Down)
                {
                    // While the product pick panel is open, Down moves into the product list so
                    // the user can choose a product with the arrow keys instead of leaving the
                    // row.
                    if (!pnlProducts.Visible)
                    {

                        dgvRawMat.FocusToLowerColumn();
                    }
                    else { dgvRmProduct.Focus(); }

                }
                else if (e.KeyCode == Keys.Up)
                {
                    dgvRawMat.FocusToUpperColumn();
                }
                else if (e.KeyCode == Keys.Return)
                {

                    String ColName = dgvRawMat.Columns[dgvRawMat.CurrentCell.ColumnIndex].Name;

                    if (ColName == "RmItemName")
                    {
                        // The text is written to the cell before the lookup because
                        // LoadRawMaterialByAutoBarcode reads the typed value from the cell's
                        // FormattedValue, not from txtRmData.
                        dgvRawMat.CurrentCell.Value = txtRmData.Text;
                        // An empty name skips the lookup and just moves on to the next column.
                        if (txtRmData.Text != "")
                        {
                            LoadRawMaterialByAutoBarcode(true);
                        }
                        else
                        {
                            dgvRawMat.FocusToNextColumn();
                        }
                        e.Handled = true;


                    }
                    else
                    {
                        Int32 nextColumn;
                        switch (ColName)
                        {
                            case "pdBatNo":
                                // On the batch column nothing happens unless the product list is
                                // showing; in that case e.Handled stays false.
                                if (!dgvRmProduct.Visible) break;
                                
                                if (dgvRmProduct.Rows.Count > 0)
                                {

                                    Int64 ProductID = 0;
                                    String BatchNo;
                                    Int32 RowIndex=0;
                                    // With no selected row in dgvRmProduct, the first product row
                                    // is used.
                                    if (dgvRmProduct.CurrentRow == null) { RowIndex = 0; } else { RowIndex = dgvRmProduct.CurrentRow.Index; }
                                    BatchNo = dgvRmProduct.Rows[RowIndex].Cells["pBatNo"].Value.ToString();
                                    dgvRawMat.CurrentRow.Cells["ptPrdCode"].Value = dgvRmProduct.Rows[RowIndex].Cells["ptPrdCode"].Value;
                                    dgvRawMat.CurrentRow.Cells["ROProdNa"].Value = dgvRmProduct.Rows[RowIndex].Cells["ROProdNa"].Value;
                                    // The product's pProdLnk value becomes the ProductID whose
                                    // batches are loaded into dgvRmPrdBatch.
                                    ProductID = Convert.ToInt64(dgvRmProduct.Rows[RowIndex].Cells["pProdLnk"].Value);
                                    LoadProdBratchRmGrid(ProductID);
                                   dgvRawMat.CurrentRow.Cells["ROBatNo"].Value = BatchNo;
                                    
                                    // Exactly one batch is applied straight away. More than one
                                    // swaps the panel from the product list to the batch list and
                                    // focuses it. With zero batches, LoadProdBratchRmGrid has
                                    // already hidden pnlProducts.
                                    if (dgvRmPrdBatch.Rows.Count == 1)
                                    {
                                        ProductBatchToRawMaterialGrid();
                                    }
                                    else if (dgvRmPrdBatch.Rows.Count > 1)
                                    {
                                        pnlProducts.Visible = true;
                                        dgvRmPrdBatch.Visible = true;
                                        dgvRmPrdBatch.Focus();
                                        dgvRmProduct.Visible = false;
                                    }
                                    
                                }
                                // The key is marked handled whether or not dgvRmProduct had rows.
                                e.Handled = true;
                                break;
                            case "RmQty":
                                // The quantity is stored as the text of Val applied to the typed
                                // input, not as the raw text.
                                dgvRawMat.CurrentCell.Value = Val(txtRmData.Text).ToString();

                                dgvRawMat.FocusToNextColumn();

                                e.Handled = true;
                                break;

                            case "RmPURate":
                                // The rate is stored exactly as typed.
                                dgvRawMat.CurrentCell.Value = txtRmData.Text;

                                dgvRawMat.FocusToNextColumn();

                                e.Handled = true;
                                break;

                            case "CostP":
                                // The next target column is found before the value is written. A
                                // result of -1 means there is no further column on this row, so
                                // the focus goes to the first visible writable column of the next
                                // row. This case does not set e.Handled.
                                nextColumn = dgvRawMat.GetNextVisibleColumn("Total", dgvRawMat.CurrentCell.ColumnIndex);
                                dgvRawMat.CurrentCell.Value = Val(txtRmData.Text).ToString(GetCurrencyFormat());
                                if (nextColumn != -1)
                                {
                                    dgvRawMat.CurrentCell = dgvRawMat[nextColumn, dgvRawMat.CurrentCell.RowIndex];
                                }
                                else
                                {
                                    dgvRawMat.CurrentCell = dgvRawMat[dgvRawMat.FirstVisibleWritableColumnIndex, dgvRawMat.CurrentCell.RowIndex + 1];
                                }
                                break;

                        }
                    }
                }


            }
            catch (Exception e2) { }
        }
        /// <summary>
        /// Loads the batches of a product in the selected warehouse into dgvProductBatches. It
        /// returns true only when at least one batch row comes back.
        /// </summary>
        private Boolean LoadProductBatchGrid(Int64 ProductID)
        {
            try
            {
                DataSet ds = new DataSet();
                // Prefixing "0" turns a null SelectedValue into "0", which gives 0. A value of 5
                // becomes "05", which gives 5.
                ds = new IxdeNex.Masters.Products().GetProductBatches(ProductID, Convert.ToInt64("0" + cbWarehouse.SelectedValue));
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        dgvProductBatches.DataSource = ds.Tables[0];
                        // The grid is fitted to its panel, and the link and pack-count columns are
                        // hidden.
                        dgvProductBatches.Width = pnlProductBatches.Width;
                        dgvProductBatches.Left = 0;
                        dgvProductBatches.Columns["pProdLnk"].Visible = false;
                        dgvProductBatches.Columns["pNoPacks"].Visible = false;
                        return true;
                    }
                    else
                    {
                        // No batch rows hides the panel and the method returns false. When no
                        // table comes back at all, the panel is left as it is.
                        pnlProductBatches.Visible = false;
                    }
                }
            }
            catch (Exception ex) { }
            return false;

        }

        /// <summary>
        /// This is the raw-material counterpart of LoadProductBatchGrid: it fills dgvRmPrdBatch
        /// inside pnlProducts and returns true only when batch rows exist.
        /// </summary>
        private Boolean LoadProdBratchRmGrid(Int64 ProductID)
        {
            try
            {
                DataSet ds = new DataSet();
                ds = new IxdeNex.Masters.Products().GetProductBatches(ProductID, Convert.ToInt64("0" + cbWarehouse.SelectedValue));
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        dgvRmPrdBatch.DataSource = ds.Tables[0];
                        dgvRmPrdBatch.Width = pnlProducts.Width;
                        dgvRmPrdBatch.Left = 0;
                        dgvRmPrdBatch.Columns["pProdLnk"].Visible = false;
                        dgvRmPrdBatch.Columns["pNoPacks"].Visible = false;
                        return true;
                    }
                    else
                    {
                        // Hiding pnlProducts here is what closes the pick panel in
                        // txtRmData_KeyDown when a product has no batches.
                        pnlProducts.Visible = false;
                    }
                }
            }
            catch (Exception ex) { }
            return false;

        }
        /// <summary>
        /// Runs on every edit of txtData but acts only while the current dgvFGood cell is in the
        /// ptProdN column, keeping that cell and the product pick list in step with the text.
        /// </summary>
        private void txtData_TextChanged(object sender, EventArgs e)
        {

            String ColName = dgvFGood.Columns[dgvFGood.CurrentCell.ColumnIndex].Name;

            if (ColName != "ptProdN") return;

            dgvFGood.CurrentCell.Value = txtData.Text;
            if (txtData.Text.Trim() != "")
            {
                DataTable dt = new DataTable();
                // The product search is called with its first two flags reversed from those used
                // by the raw-material lookup.
                dt = new IxdeNex.Masters.Products().GetProductsForManufacture(false, true, txtData.Text);
                // ToTable(true, ...) keeps only distinct rows over the listed columns, so a
                // product repeated across batches appears once.
                dgvProduct.DataSource = dt.DefaultView.ToTable(true, "ptPrdCode", "ptProdN", "pUnitnForm", "pBarCode", "pProdLnk", "pNoPacks");
               
                // The panel top is the form panel's top, plus the grid's top, plus the bottom of
                // the current cell, which places it just under the edited cell. For example, 40 +
                // 30 + 60 = 130.
                pnlProductBatches.Top = pnlFinneshGd.Top + dgvFGood.Top + dgvFGood.GetCellDisplayRectangle(dgvFGood.CurrentCell.ColumnIndex, dgvFGood.CurrentCell.RowIndex, true).Bottom;
                pnlProductBatches.Left = dgvFGood.GetCellDisplayRectangle(dgvFGood.CurrentCell.ColumnIndex, dgvFGood.CurrentCell.RowIndex, true).Left;
                pnlProductBatches.Visible = dgvProduct.Visible = true;
                pnlProductBatches.BringToFront();
                dgvProduct.Width = pnlProductBatches.Width;
                // Only the product list is shown; the batch grid stays hidden until a product is
                // chosen.
                dgvProductBatches.Visible = false;
                // The name column gets 50% of the width and the unit column 30%. For example, a
                // 400-pixel grid gives 200 and 120.
                dgvProduct.Columns["ptProdN"].Width = Convert.ToInt32(dgvProduct.Width * 0.50);
                dgvProduct.Columns["pUnitnForm"].Width =Convert.ToInt32( dgvProduct.Width * 0.30);
                dgvProduct.Columns["pProdLnk"].Visible = false;
            }
            else
            {
                // Blank or whitespace-only text hides the pick panel.
                pnlProductBatches.Visible = false;
            }
        }
        /// <summary>
        /// Resolves the name or code typed in the current finished-goods row to one product row and
        /// fills that row's code, barcode, unit, ids, purchase rate and sales price.
        /// </summary>
        private void LoadProductDetailsByAutoBarcode(Boolean UseProductCode = false)
        {
            DataView dv = new DataView();
            String typed = dgvFGood.CurrentRow.Cells["FgItemName"].FormattedValue.ToString();
            String typedPrdCode = dgvFGood.CurrentRow.Cells["FgItemCode"].FormattedValue.ToString();
            // An empty code falls back to the typed name, so both search arguments carry a value.
            if (typedPrdCode == "") typedPrdCode = typed;
            dv = new IxdeNex.Masters.Products().GetProductsForManufacture(false, true, typedPrdCode, typed).DefaultView;
            // Automatic summaries are switched off while the cells are written and are restored at
            // the end of the match branch.
            Boolean SummaryFlag = dgvFGood.ShowAutoSummary;
            dgvFGood.ShowAutoSummary = false;
            DataTable prod = new DataTable();
            // Filters are tried in this order: a code equal to the typed name with an auto barcode
            // and no barcode; a code equal to the typed code; a barcode equal to the typed name on
            // rows without a code; the same barcode on rows with a code. For example, "X1" that
            // matches no code but matches a coded row's barcode is found at the fourth step.
            dv.RowFilter = "ptPrdCode='" + typed + "' and pAutoBarNo <>'' and pBarCode=''";
            prod = dv.ToTable();
            try
            {
                if (prod.Rows.Count == 0)
                {
                    dv.RowFilter = "";
                    dv.RowFilter = "ptPrdCode='" + typedPrdCode + "'";
                    prod = dv.ToTable();
                }
            }
            catch (Exception exe) { }
            if (prod.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = "pBarCode='" + typed + "' and pBarCode<>'' and ptPrdCode=''";
                prod = dv.ToTable();
            }
            if (prod.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = "pBarCode='" + typed + "' and pBarCode<>'' and ptPrdCode<>''";
                prod = dv.ToTable();
            }
            // When several rows match, only the first is used.
            if (prod.Rows.Count >= 1)
            {
                dgvFGood.CurrentRow.Cells["FgItemCode"].Value = prod.Rows[0]["ptPrdCode"].ToString();
                dgvFGood.CurrentRow.Cells["FgItemName"].Value = prod.Rows[0]["ptProdN"].ToString();
                dgvFGood.CurrentRow.Cells["FgBarCode"].Value = prod.Rows[0]["pAutoBarNo"].ToString();
                dgvFGood.CurrentRow.Cells["FgUnit"].Value = prod.Rows[0]["pUnitnForm"].ToString();
                dgvFGood.CurrentRow.Cells["FgProductID"].Value = prod.Rows[0]["pProdLnk"].ToString();
                dgvFGood.CurrentRow.Cells["FgBatchID"].Value = prod.Rows[0]["pBatchID"].ToString();
                dgvFGood.CurrentRow.Cells["FgUnitID"].Value = prod.Rows[0]["pUnitID"].ToString();
                dgvFGood.CurrentRow.Cells["FgPURate"].Value = prod.Rows[0]["pPrice"].ToString();
                dgvFGood.CurrentRow.Cells["SalesPrice"].Value = prod.Rows[0]["pLinkRPr"].ToString();
                dgvFGood.CurrentRow.HeaderCell.Value = (dgvFGood.CurrentRow.Index + 1).ToString();
                // A result of -1 means there is no later visible column, so the cursor moves to
                // the first writable column of the next row.
                Int32 nextColumn = dgvFGood.GetNextVisibleColumn("ï¿½", dgvFGood.Columns["FgItemName"].Index);
                if (nextColumn != -1)
                {
                    dgvFGood.CurrentCell = dgvFGood[nextColumn, dgvFGood.CurrentCell.RowIndex];
                }
                else
                {
                    dgvFGood.CurrentCell = dgvFGood[dgvFGood.FirstVisibleWritableColumnIndex, dgvFGood.CurrentCell.RowIndex + 1];

                }

                // Save is enabled only when the user has the add right for FormCode.
                if (UserRights.HasAddRight(FormCode))
                    btnSave.Enabled = true;
                dgvFGood.ShowAutoSummary = SummaryFlag;
            }
            else if (prod.Rows.Count == 0)
            {

                // With no match, the name is cleared and the cursor stays in the name cell for
                // retyping.
                dgvFGood.CurrentRow.Cells["FgItemName"].Value = "";
                dgvFGood.CurrentCell = dgvFGood["FgItemName", dgvFGood.CurrentCell.RowIndex];


            }

        }

        /// <summary>
        /// The raw-material counterpart of LoadProductDetailsByAutoBarcode: it reads RmItemName and
        /// RmItemCode, searches with the opposite flags, and applies the same four-step filter
        /// order.
        /// </summary>
        private void LoadRawMaterialByAutoBarcode(Boolean UseProductCode = false)
        {

            DataView dv = new DataView();
            String typed = dgvRawMat.CurrentRow.Cells["RmItemName"].FormattedValue.ToString();
            String typedPrc = dgvRawMat.CurrentRow.Cells["RmItemCode"].FormattedValue.ToString();
            if (typedPrc == "") typedPrc = typed;
            dv = new IxdeNex.Masters.Products().GetProductsForManufacture(true, false, typedPrc, typed).DefaultView;
            Boolean SummaryFlag = dgvRawMat.ShowAutoSummary;
            dgvRawMat.ShowAutoSummary = false;


            DataTable prod = new DataTable();
            dv.RowFilter = "ptPrdCode='" + typed + "' and pAutoBarNo <>'' and pBarCode='' ";
            prod = dv.ToTable();
            try
            {
                if (prod.Rows.Count == 0)
                {
                    dv.RowFilter = "";
                    dv.RowFilter = "ptPrdCode='" + typedPrc + "'";
                    prod = dv.ToTable();
                }
            }
            catch (Exception exe) { }
            if (prod.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = "pBarCode='" + typed + "' and pBarCode<>'' and ptPrdCode=''";
                prod = dv.ToTable();
            }
            if (prod.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = "pBarCode='" + typed + "' and pBarCode<>'' and ptPrdCode<>''";
                prod = dv.ToTable();
            }
            // Only the first matching row fills the raw-material cells; no sales price is written
            // here.
            if (prod.Rows.Count >= 1)
            {
                dgvRawMat.CurrentRow.Cells["RmItemCode"].Value = prod.Rows[0]["ptPrdCode"].ToString();
                dgvRawMat.CurrentRow.Cells["RmItemName"].Value = prod.Rows[0]["ptProdN"].ToString();
                dgvRawMat.CurrentRow.Cells["RmBarCode"].Value = prod.Rows[0]["pAutoBarNo"].ToString();
                dgvRawMat.CurrentRow.Cells["RmUnit"].Value = prod.Rows[0]["pUnitnForm"].ToString();
                dgvRawMat.CurrentRow.Cells["RmProductID"].Value = prod.Rows[0]["ptProdLnk"].ToString();
                dgvRawMat.CurrentRow.Cells["RmBatchID"].Value = prod.Rows[0]["pBatchID"].ToString();
                dgvRawMat.CurrentRow.Cells["RmUnitID"].Value = prod.Rows[0]["pUnitID"].ToString();
                dgvRawMat.CurrentRow.Cells["RmPURate"].Value = prod.Rows[0]["pPrice"].ToString();
                dgvRawMat.CurrentRow.HeaderCell.Value = (dgvRawMat.CurrentRow.Index + 1).ToString();
                // The next visible column after the name column is located with "Qty"; -1 sends
                // the cursor to the first writable column of the next row.
                Int32 nextColumn = dgvRawMat.GetNextVisibleColumn("Qty", dgvRawMat.Columns["RmItemName"].Index);
                if (nextColumn != -1)
                {
                    dgvRawMat.CurrentCell = dgvRawMat[nextColumn, dgvRawMat.CurrentCell.RowIndex];
                }
                else
                {
                    dgvRawMat.CurrentCell = dgvRawMat[dgvRawMat.FirstVisibleWritableColumnIndex, dgvRawMat.CurrentCell.RowIndex + 1];

                }
                
            }
            else if (prod.Rows.Count == 0)
            {
                // With no match, the name cell is cleared and keeps the focus so the user can type
                // again.
                dgvRawMat.CurrentRow.Cells["RmItemName"].Value = "";
                dgvRawMat.CurrentCell = dgvRawMat["RmItemName", dgvRawMat.CurrentCell.RowIndex];

            }

        }
    }
}
