/*
 * Builds the production form's raw-material and by-product grids from each finished good's bill of
 * materials, and runs the in-cell editor for the by-product grid. btnLoad_Click scales every BOM
 * line by how many BOM batches the finished quantity represents, then recalculates the row
 * amounts. In the by-product grid, the floating txtBYData box sits over the cell being edited.
 * Typing a part name fills a popup product list (dgvBYProduct in pnlBYProducts), Enter on a
 * product swaps the popup to that product's batches for the selected warehouse, and Enter on a
 * batch writes it back into the current by-product row. These handlers share
 * dgvByProducts.CurrentCell and CurrentRow and the popup's visibility, so each step acts on
 * whatever row is current at that moment.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace JalroNia.Production
{
    public partial class frmProduction : ZenbeVia.Windows.Forms.Form
    {
        private void btnLoad_Click(object sender, EventArgs e)
        {

            try
            {
                // These start empty and are replaced on each finished good, so only the current
                // good's BOM and by-product tables are held at a time.
                var dtbom = new DataTable();
                var dtbypdt = new DataTable();
                var dsset = new DataSet();

                txtData.Visible = false;



                double rmqty = 0;
                double bpqty = 0;
                int cnt = 0;
                // Both result grids are cleared first, so a repeated Load rebuilds them from the
                // finished goods instead of appending to earlier results.
                dgvRawMat.ClearGridView();
                dgvByProducts.ClearGridView();
                txtRmData.Visible = false;

                // FirstFreeRow serves as the count of filled finished-good rows, so only rows 0 to
                // cnt-1 are read.
                cnt = dgvFGood.FirstFreeRow;
                for (int i = 0; i < cnt; i++)
                {

                    // Concatenating with an empty string turns a null cell into "", which
                    // Convert.ToInt64 rejects. The catch below then ends the whole load, but the
                    // recalculations after it still run.
                    long productId = Convert.ToInt64("" + dgvFGood.Rows[i].Cells["FgProductID"].Value);
                    double quantity = ZenbeVia.General.Val(dgvFGood.Rows[i].Cells["FgQty"].Value);

                    var obil = new IxdeNex.Transaction.BillofMaterials();
                    obil.ProductID = productId;
                    // A product with no BOM lines is skipped entirely, and so are its by-products,
                    // because the by-product lookup is nested inside this check.
                    dtbom = obil.LoadBillofDetailsByProductID().Tables[0];

                    if (dtbom.Rows.Count > 0)
                    {
                        dsset = obil.SelectFinishedProductQuantity(productId);
                        var bomquality = ZenbeVia.General.Val(dsset.Tables[0].Rows[0]["Quantity"]);
                        // This scale factor is the number of BOM batches being produced. For
                        // example, a finished quantity of 50 against a BOM base quantity of 10
                        // gives 5. A base quantity of zero gives Infinity, or NaN when the
                        // finished quantity is also zero, rather than an exception.
                        double productqty = quantity / bomquality;


                        // Writing starts at the grid's first free row and advances once per BOM
                        // line, so lines from successive finished goods are stacked below one
                        // another.
                        int row = dgvRawMat.FirstFreeRow;
                        for (int j = 0; j < dtbom.Rows.Count; j++)
                        {

                            dgvRawMat.Rows[row].Cells["RmBatchID"].Value = dtbom.Rows[j]["HistoryProductID"].ToString();
                            dgvRawMat.Rows[row].Cells["RmItemName"].Value = dtbom.Rows[j]["Name"].ToString();
                            rmqty = ZenbeVia.General.Val(dtbom.Rows[j]["Quantity"].ToString());
                            // The BOM line quantity is multiplied by the scale factor. For
                            // example, 2 per batch times 5 batches gives 10, stored as a
                            // currency-formatted string.
                            dgvRawMat.Rows[row].Cells["RmQty"].Value =
                                (rmqty * productqty).ToString(ZenbeVia.General.GetCurrencyFormat());
                            dgvRawMat.Rows[row].Cells["RmUnit"].Value = dtbom.Rows[j]["Unit"].ToString();
                            dgvRawMat.Rows[row].Cells["RmPURate"].Value = dtbom.Rows[j]["Rate"].ToString();
                            // The total is computed from the formatted quantity just stored, so it
                            // uses the rounded quantity. For example, 10 at a rate of 3 gives 30.
                            dgvRawMat.Rows[row].Cells["RmTotal"].Value =
                                (ZenbeVia.General.Val(dgvRawMat.Rows[row].Cells["RmQty"].Value) *
                                 ZenbeVia.General.Val(dtbom.Rows[j]["Rate"].ToString())).ToString();
                            dgvRawMat.Rows[row].Cells["RmProductID"].Value = dtbom.Rows[j]["ProductID"].ToString();

                            // The row index is post-incremented only on this last assignment, so
                            // every cell above lands in the same row before the index moves on.
                            dgvRawMat.Rows[row++].Cells["RmUnitID"].Value = dtbom.Rows[j]["UnitID"].ToString();
                        }


                        // By-products of the same finished good use the same scale factor as its
                        // raw materials.
                        dtbypdt = obil.SelectByProducts(productId).Tables[0];
                        if (dtbypdt.Rows.Count > 0)
                        {
                            // This index is taken afresh for each finished good, so its
                            // by-products are appended after those already written.
                            var rcnt = dgvByProducts.FirstFreeRow;
                            for (int j = 0; j < dtbypdt.Rows.Count; j++)
                            {
                                dgvByProducts.Rows[rcnt].Cells["BPBatchID"].Value = dtbypdt.Rows[j]["HistoryProductID"].ToString();
                                dgvByProducts.Rows[rcnt].Cells["BPItemName"].Value = dtbypdt.Rows[j]["Name"].ToString();
                                bpqty = ZenbeVia.General.Val(dtbypdt.Rows[j]["Quantity"].ToString());
                                dgvByProducts.Rows[rcnt].Cells["BPQty"].Value =
                                    (bpqty * productqty).ToString(ZenbeVia.General.GetCurrencyFormat());
                                dgvByProducts.Rows[rcnt].Cells["BPUnit"].Value = dtbypdt.Rows[j]["Unit"].ToString();
                                dgvByProducts.Rows[rcnt].Cells["BPPURate"].Value = dtbypdt.Rows[j]["Rate"].ToString();
                                // As with raw materials, the total is built from the formatted
                                // quantity cell times the BOM rate.
                                dgvByProducts.Rows[rcnt].Cells["BPTotal"].Value =
                                    (ZenbeVia.General.Val(dgvByProducts.Rows[rcnt].Cells["BPQty"].Value) *
                                     ZenbeVia.General.Val(dtbypdt.Rows[j]["Rate"].ToString())).ToString();
                                dgvByProducts.Rows[rcnt].Cells["BPProductID"].Value = dtbypdt.Rows[j]["ProductID"].ToString();
                                dgvByProducts.Rows[rcnt++].Cells["BPUnitID"].Value = dtbypdt.Rows[j]["UnitID"].ToString();
                            }

                        }

                    }

                }
            }
            catch (Exception)
            {

            }

            // These recalculations run after the try block, so they also run when loading stopped
            // part-way through an exception.
            CalculateBYProductRowAmount();
            CalculateDamageRowAmount();
            CalculateMaterialRowAmount();
            CalculateRowAmount();
        }


        private void dgvRmPrdBatch_Leave(object sender, EventArgs e)
        {
            pnlProducts.Visible = false;
        }

        
        private void dgvFGood_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Only the batch and barcode columns react to Enter. Both tests read the current
                // column name, so at most one of them matches.
                if (dgvFGood.Columns[dgvFGood.CurrentCell.ColumnIndex].Name == "colBatch")
                {
                 try
                    {
                        int dgvFGoodCurrentRowIndex = dgvFGood.CurrentRow.Index;

                        // The finished-goods grid is passed by reference with the current row
                        // index, so the modal batch dialog can work on that row directly.
                        var batch = new frmBatchEntry(ref dgvFGood, dgvFGoodCurrentRowIndex);
                        batch.ShowDialog();
                    }
                    catch (Exception ex)
                    {
                    }
                }
                if (dgvFGood.Columns[dgvFGood.CurrentCell.ColumnIndex].Name == "CreateBarCode")
                {
                  CreateBarCodePrint();
                }

            }
        }
        private void btnBcode_Click(object sender, EventArgs e)
        {
            CreateBarCodePrint();
        }

        private void frmProduction_Load(object sender, EventArgs e)
        {
            BlockNegativeStockOnProduction();
        }




        /// <summary>
        /// Only clicks in the delete column remove the clicked row. Clicks in other cells are
        /// ignored here.
        /// </summary>
        private void dgvByProducts_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvByProducts.Columns[e.ColumnIndex].Name == "colDelete")
            {
                DeleteRow(e.RowIndex, ref dgvByProducts);
            }
        }

        private void dgvDamage_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvDamage.Columns[e.ColumnIndex].Name == "colDmgDelete")
            {
                DeleteRow(e.RowIndex, ref dgvDamage);
            }
        }

        

        /// <summary>
        /// Runs on every text change in the floating editor, including changes made by code. It
        /// acts only while the current by-product cell is the part column.
        /// </summary>
        private void txtBYData_TextChanged(object sender, EventArgs e)
        {
           
            var columnname = dgvByProducts.Columns[dgvByProducts.CurrentCell.ColumnIndex].Name;
            if (columnname == "colBPPPart")
            {
                // The typed text is mirrored into the cell on each keystroke, so the cell stays in
                // step even if Enter is never pressed.
                dgvByProducts.CurrentCell.Value = txtBYData.Text;
                if (txtBYData.Text.Trim() != "")
                    {
                    var masterProductSearch = new IxdeNex.Masters.Products();


                    var dt = new DataTable();
                   dt = masterProductSearch.GetProductsForManufacture(true, true, txtBYData.Text);

                    // ToTable with true keeps distinct rows over just these seven columns, so
                    // duplicate search rows collapse into one popup entry.
                    dgvBYProduct.DataSource
                        = dt.DefaultView.ToTable(true, new string[]
                        {"HistoryProductID", "ProductID", "Name", "Account", "HeadGroup", "StockItem", "BratchCode"});
                    // The popup is placed just under the edited cell, lowered by the editor's
                    // height. Its coordinates are taken from the cell rectangle relative to the
                    // grid.
                    pnlBYProducts.Top = txtBYData.Height + dgvByProducts.GetCellDisplayRectangle
                                   (dgvByProducts.CurrentCell.ColumnIndex, dgvByProducts.CurrentCell.RowIndex,
                                     true).Bottom;
                    pnlBYProducts.Left = dgvByProducts.GetCellDisplayRectangle
                                   (dgvByProducts.CurrentCell.ColumnIndex, dgvByProducts.CurrentCell.RowIndex,
                                     true).Left;
                    pnlBYProducts.Visible = dgvBYProduct.Visible = true;
                    pnlBYProducts.BringToFront();
                    dgvBYProduct.Width = pnlBYProducts.Width;
                    dgvBYProductBatches.Visible = false;
                    // Name takes half the popup width and Account takes 30 percent. The batch code
                    // column is hidden because batches are chosen in a later step.
                    dgvBYProduct.Columns["Name"].Width = Convert.ToInt32(dgvBYProduct.Width * .5);
                    dgvBYProduct.Columns["Account"].Width = Convert.ToInt32(dgvBYProduct.Width * .3);
                    dgvBYProduct.Columns["BratchCode"].Visible = false;
            }
                else
                {
                    // Clearing the text closes the popup, so an empty search shows no product
                    // list.
                    pnlBYProducts.Visible = false;
                }
            }
        }

        private void txtBYData_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Left and Right leave the cell only when the caret is already at the matching end
                // of the text. Otherwise they still move the caret inside the editor.
                if (e.KeyCode == Keys.Right)
                {
                    if (txtBYData.SelectionStart == txtBYData.Text.Length)
                        dgvByProducts.FocusToNextColumn();
                }
                else if (e.KeyCode == Keys.Left)
                {
                    if (txtBYData.SelectionStart == 0)
                        dgvByProducts.FocusToPreviousColumn();
                }

                else if (e.KeyCode == Keys.Down)
                {
                    // When the product popup is open, Down moves into the list instead of the row
                    // below, which is how a search result gets picked.
                    if (!pnlBYProducts.Visible)
                    {
                        dgvByProducts.FocusToLowerColumn();
                    }
                    else
                    {
                        dgvBYProduct.Focus();
                    }
                }
                else if (e.KeyCode == Keys.Up)
                {
                    dgvByProducts.FocusToUpperColumn();
                }
                else if (e.KeyCode == Keys.Return)
                    {
                        var column = dgvByProducts.Columns[dgvByProducts.CurrentCell.ColumnIndex].Name;
                        // In the part column, Enter with text calls LoadBPByAutoBarcode(true).
                        // Enter with empty text just moves on to the next column.
                        if (column == "colBPPPart")
                        {
                            dgvByProducts.CurrentCell.Value = txtBYData.Text;
                            if (txtBYData.Text != "")
                            {
                                LoadBPByAutoBarcode(true);

                            }
                            else
                            {
                                dgvByProducts.FocusToNextColumn();
                            }
                            e.Handled = true;
                        }
                        else if (column == "colBPPProd")
                        {
                            // This branch copies the product highlighted in the popup into the
                            // current row. If the popup has no current row, it falls back to the
                            // first row.
                            if (dgvByProducts.Visible)
                            {
                                if (dgvByProducts.Rows.Count > 0)
                                {
                                    long productID = 0;
                                    string bpValue;
                                    int activeRowIndex = 0;
                                    if (dgvBYProduct.CurrentRow == null)
                                    {
                                        activeRowIndex = 0;
                                    }
                                    else
                                    {
                                        activeRowIndex = dgvBYProduct.CurrentRow.Index;
                                    }
                                    // If BPBatchID is null, the ToString call throws and the catch
                                    // below skips the rest of this branch.
                                    bpValue = dgvByProducts.CurrentRow.Cells["BPBatchID"].Value.ToString();
                                    dgvByProducts.CurrentRow.Cells["colBPPPart"].Value = dgvBYProduct.Rows[activeRowIndex].Cells["Name"].Value;
                                    dgvByProducts.CurrentRow.Cells["colBPProduct"].Value = dgvBYProduct.Rows[activeRowIndex].Cells["HistoryProductID"].Value;
                                    productID = Convert.ToInt64(dgvBYProduct.Rows[activeRowIndex].Cells["ProductID"].Value);
                                    LoadProdBratchBYGrid(productID);
                                    // The row's BPBatchID is written back as it was before the
                                    // batch load, so picking a product does not change it.
                                    dgvByProducts.CurrentRow.Cells["BPBatchID"].Value = bpValue;
                                    // The popup switches from products to batches only when the
                                    // product has at least one batch in the selected warehouse.
                                    if (dgvBYProductBatches.Rows.Count > 0)
                                    {
                                        txtBYData.Visible = true;
                                        dgvBYProductBatches.Visible = true;
                                        dgvBYProductBatches.Focus();
                                        dgvBYProduct.Visible = false;

                                    }
                                }
                                e.Handled = true;
                            }
                        }
                        else if (column == "colBPPQty")
                        {
                            // The text is parsed through Val and stored back as a plain number, so
                            // non-numeric input is replaced by whatever Val yields.
                            dgvByProducts.CurrentCell.Value = ZenbeVia.General.Val(txtBYData.Text).ToString();
                            dgvByProducts.FocusToNextColumn();
                            e.Handled = true;
                        }

                        else if (column == "colBPBomUnit")
                        {
                            dgvByProducts.CurrentCell.Value = txtBYData.Text;
                            dgvByProducts.FocusToNextColumn();
                            e.Handled = true;
                        }
                        

                        else if (column == "colBPRate")
                        {
                            int nextVisibleColumn;
                            // GetNextVisibleColumn returns -1 when no visible column follows, and
                            // Enter then wraps to the first writable column of the next row.
                            nextVisibleColumn = dgvByProducts.GetNextVisibleColumn("colSNo", dgvByProducts.CurrentCell.ColumnIndex);
                            dgvByProducts.CurrentCell.Value = ZenbeVia.General.Val(txtBYData.Text).ToString(ZenbeVia.General.GetCurrencyFormat());

                            if (nextVisibleColumn != -1)
                            {
                                dgvByProducts.CurrentCell = dgvByProducts[nextVisibleColumn, dgvByProducts.CurrentCell.RowIndex];
                            }
                            else
                            {
                                dgvByProducts.CurrentCell = dgvByProducts[dgvByProducts.FirstVisibleWritableColumnIndex, dgvByProducts.CurrentCell.RowIndex + 1];
                            }
                        }

                

                    }
            }
                catch (Exception ex)
                {

                }
        }

        /// <summary>
        /// Enter on a product in the popup list loads that product's batches. If any exist, the
        /// popup shows the batch list and focus moves to it.
        /// </summary>
        private void dgvBYProduct_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (dgvBYProduct.Rows.Count > 0)
                {
                    long productID = 0;
                    productID = Convert.ToInt64(dgvBYProduct.CurrentRow.Cells["ProductID"].Value);
                    LoadProdBratchBYGrid(productID);
                    if (dgvBYProductBatches.Rows.Count > 0)
                    {
                        pnlBYProducts.Visible = true;
                        dgvBYProductBatches.Visible = true;
                        dgvBYProductBatches.Focus();
                        dgvBYProduct.Visible = false;

                    }
                }
                  
            }
        }
        private void dgvBYProductBatches_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on a batch commits it to the current by-product row. Other keys keep their
            // normal grid behaviour.
            if (e.KeyCode == Keys.Return)
                ProductBatchToBPGrid();


        }

        private void dgvBYProductBatches_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            pnlProducts.Visible = false;
        }


        /// <summary>
        /// Each cell change first closes the product popup. The floating editor is shown only over
        /// the four text-edited columns.
        /// </summary>
        private void dgvByProducts_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            pnlBYProducts.Visible = false;
            var cname = dgvByProducts.Columns[e.ColumnIndex].Name;
            if (cname == "colBPPPart" || cname == "colBPBomQty" || cname == "colBPBomUnit" || cname == "colBPPQty")
            {
                System.Windows.Forms.DataGridViewCell cell = dgvByProducts.Rows[e.RowIndex].Cells[e.ColumnIndex];
               // The grid's own offset is added to the cell rectangle, because the textbox is
               // positioned in the grid's parent while the rectangle is relative to the grid.
               txtBYData.Left = dgvByProducts.Left + dgvByProducts.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                txtBYData.Top = dgvByProducts.Top + dgvByProducts.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                // The editor is one pixel smaller than the cell in each direction. The minimum
                // size uses the clipped visible rectangle, and the width and height use the full
                // cell.
                txtBYData.MinimumSize = new System.Drawing.Size(dgvByProducts.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvByProducts.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                txtBYData.Width = dgvByProducts.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                txtBYData.Height = dgvByProducts.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                txtBYData.Visible = true;

                // Setting Text raises TextChanged when the value differs. In the part column, that
                // handler writes the text back to the cell and may reopen the product search.
                if (cell.Value != null)
                    txtBYData.Text = cell.Value.ToString();
                else
                    txtBYData.Text = "";

                txtBYData.BringToFront();
                // All text is selected, so the first keystroke replaces the cell's old value
                // instead of adding to it.
                txtBYData.SelectAll();
                txtBYData.Focus();
                return;
            }
            // For any other column the editor is hidden and focus returns to the grid, so those
            // cells are edited in the grid itself.
            txtBYData.Visible = false;
            dgvByProducts.Focus();
        }
        /// <summary>
        /// Returns true only when the first result table has rows. In that case the table becomes
        /// the batch grid's source, with its ID columns hidden.
        /// </summary>
        private bool LoadProdBratchBYGrid(long ProductID)
        {
            try
            {
                var masterProductSearch = new IxdeNex.Masters.Products();
                DataSet idxSet = new DataSet();
                // The warehouse comes from the combo box. A null selection becomes "", which makes
                // Convert.ToInt64 throw, and the method then returns false.
                idxSet = masterProductSearch.GetProductBatches(ProductID,
                    Convert.ToInt64("" + cbWarehouse.SelectedValue));

                if (idxSet.Tables.Count > 0)
                {
                    if (idxSet.Tables[0].Rows.Count > 0)
                    {


                        // The batch grid is sized to pnlProducts, and its left edge is set to 0
                        // inside its container.
                        dgvBYProductBatches.DataSource = idxSet.Tables[0];

                        dgvBYProductBatches.Width = pnlProducts.Width;
                        dgvBYProductBatches.Left = 0;
                        dgvBYProductBatches.Columns["BatchNoID"].Visible = false;
                        dgvBYProductBatches.Columns["ProductID"].Visible = false;

                        return true;

                    }
                    else
                    {
                        // When the product has no batches, the by-product popup is closed and the
                        // batch grid keeps its previous source.
                        pnlBYProducts.Visible = false;
                    }
                }
            }
            catch (Exception e)
            {
                return false;
            }

            return false;

        }

        /// <summary>
        /// Copies the highlighted batch's code and ID into the current by-product row and clears
        /// its status flag. It then calls LoadBPByAutoBarcode(false), returns focus to the grid and
        /// closes the popup.
        /// </summary>
        private void ProductBatchToBPGrid()
        {
            try
            {
                dgvByProducts.CurrentRow.Cells["colBPPStatus"].Value = "False";
                // FormattedValue is read instead of Value, so the row stores the text as shown in
                // the batch grid.
                dgvByProducts.CurrentRow.Cells["colBPPBatch"].Value = dgvBYProductBatches.CurrentRow.Cells["BratchCode"].FormattedValue.ToString();
                dgvByProducts.CurrentRow.Cells["BPPBatchID"].Value = dgvBYProductBatches.CurrentRow.Cells["BatchNoID"].FormattedValue.ToString();
                // This runs only after the batch code and ID are stored, so it sees the newly
                // chosen batch on the current row.
                LoadBPByAutoBarcode(false);
                dgvByProducts.Focus();
                pnlBYProducts.Visible = false;
            }
            catch (Exception ex)
            {
            }
        }
    }

}
