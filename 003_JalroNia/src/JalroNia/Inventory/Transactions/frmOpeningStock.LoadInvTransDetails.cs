/*
 * Fills and edits the opening-stock grid dgvInventory. There are two loaders:
 * loadInvTransactionDetails reads the saved lines of the transaction identified by
 * InvTransMasterID, and btnProductLoad_Click reads a warehouse's products, using their current
 * stock as quantities. Both turn the grid's auto summary off while writing rows, then turn it back
 * on, recalculate it and call CalculateTotal, which copies the AMOUNT summary into lblGrandTotal.
 * While the user edits, the txtData textbox is laid over QTY, ITEM, UNIT, EXPIARY and BATCH cells.
 * Validating a cell reprices the current row through CalculateRowAmount, and pressing Enter in the
 * product and batch lists walks from a product to its batches and into the current row.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using IxdeNex.Transaction;
using ZenbeVia.Windows.Forms;
using ZenbeVia.Windows;

namespace JalroNia.Inventory.Transactions {
    using General = ZenbeVia.General;
    public partial class frmOpeningStock : ZenbeVia.Windows.Forms.Form {

        /// <summary>
        /// Writes row i of the first result table into grid row i, in the result's order, and
        /// numbers each row header from 1.
        /// </summary>
        private void loadInvTransactionDetails(string strDrCr = "") {
            string strFrmttext = General.GetNumericFormat();
            try {
                DataSet myInfo = new DataSet();
                IxdeNex.Transaction.InventoryTransactionMaster objClsInvTransMas = new IxdeNex.Transaction.InventoryTransactionMaster();
                objClsInvTransMas.InvTransactionMasterID = InvTransMasterID;
                myInfo = objClsInvTransMas.LoadInvTransactionDetailsInvTransactionMasterID();

                // The summary stays off until every row is written, then is switched on and
                // recalculated once, here or in the catch block, so the footer and lblGrandTotal
                // cover all loaded rows.
                dgvInventory.ShowAutoSummary = false;
                // The guard is needed because DataGridViewRowCollection.Add(int) throws for a
                // count below 1, so an empty result adds nothing.
                if (myInfo.Tables[0].Rows.Count > 0) dgvInventory.Rows.Add(myInfo.Tables[0].Rows.Count);
                for (int rCO = 0; rCO < myInfo.Tables[0].Rows.Count; rCO++) {
                    dgvInventory.Rows[rCO].HeaderCell.Value = (rCO + 1).ToString();
                    dgvInventory.Rows[rCO].Cells["ITEM"].Value = myInfo.Tables[0].Rows[rCO]["PRODUCT_NAME"].ToString();
                    dgvInventory.Rows[rCO].Cells["BRAND"].Value = myInfo.Tables[0].Rows[rCO]["BRAND_NAME"].ToString();
                    dgvInventory.Rows[rCO].Cells["MODEL"].Value = myInfo.Tables[0].Rows[rCO]["MODEL"].ToString();
                    dgvInventory.Rows[rCO].Cells["Manufacture"].Value = myInfo.Tables[0].Rows[rCO]["MANUFACTURE"].ToString();
                    dgvInventory.Rows[rCO].Cells["CATEGORY"].Value = myInfo.Tables[0].Rows[rCO]["CATEGORY_NAME"].ToString();
                    dgvInventory.Rows[rCO].Cells["PRODUCT_ID"].Value = myInfo.Tables[0].Rows[rCO]["PRODUCT_ID"].ToString();
                    // QTY is parsed as a double and passed to General.Round with 4 digits, while
                    // most price columns are copied as raw text.
                    dgvInventory.Rows[rCO].Cells["QTY"].Value = General.Round(Convert.ToDouble(myInfo.Tables[0].Rows[rCO]["QTY"].ToString()), 4).ToString();
                    dgvInventory.Rows[rCO].Cells["UNIT"].Value = myInfo.Tables[0].Rows[rCO]["PACKING"].ToString();
                    dgvInventory.Rows[rCO].Cells["CURRENT_STOCK"].Value = myInfo.Tables[0].Rows[rCO]["CURRENT_STOCK"].ToString();
                    dgvInventory.Rows[rCO].Cells["COST_PRICE"].Value = myInfo.Tables[0].Rows[rCO]["PURCHASE_RATE"].ToString();
                    dgvInventory.Rows[rCO].Cells["COST_RATE"].Value = myInfo.Tables[0].Rows[rCO]["COST_RATE"].ToString();
                    // MRP_RATE, the *_RS price columns and AMOUNT pass through
                    // General.GetFormattedValue, so their display follows the shared numeric
                    // format.
                    dgvInventory.Rows[rCO].Cells["MRP_RATE"].Value = General.GetFormattedValue(Convert.ToDouble(myInfo.Tables[0].Rows[rCO]["MRP_RATE"].ToString()));
                    // One source column, SALES_RATE, fills both the SALES_PRICE and SALES_RATE
                    // cells.
                    dgvInventory.Rows[rCO].Cells["SALES_PRICE"].Value = myInfo.Tables[0].Rows[rCO]["SALES_RATE"].ToString();
                    dgvInventory.Rows[rCO].Cells["SALES_RATE"].Value = myInfo.Tables[0].Rows[rCO]["SALES_RATE"].ToString();
                    dgvInventory.Rows[rCO].Cells["MAX_RETAIL_PRICE_RATE"].Value = myInfo.Tables[0].Rows[rCO]["MAX_RETAIL_PRICE_RATE"].ToString();
                    dgvInventory.Rows[rCO].Cells["MAX_RETAIL_PRICE_RATE_RS"].Value = General.GetFormattedValue(Convert.ToDouble(myInfo.Tables[0].Rows[rCO]["MAX_RETAIL_PRICE_RATE_RS"].ToString()));
                    dgvInventory.Rows[rCO].Cells["MIN_RETAIL_PRICE_RATE"].Value = myInfo.Tables[0].Rows[rCO]["MIN_RETAIL_PRICE_RATE"].ToString();
                    dgvInventory.Rows[rCO].Cells["MIN_RETAIL_PRICE_RATE_RS"].Value = General.GetFormattedValue(Convert.ToDouble(myInfo.Tables[0].Rows[rCO]["MIN_RETAIL_PRICE_RATE_RS"].ToString()));
                    dgvInventory.Rows[rCO].Cells["MAX_WHOLESALE_PRICE_RATE"].Value = myInfo.Tables[0].Rows[rCO]["MAX_WHOLESALE_PRICE_RATE"].ToString();
                    dgvInventory.Rows[rCO].Cells["MAX_WHOLESALE_PRICE_RATE_RS"].Value = General.GetFormattedValue(Convert.ToDouble(myInfo.Tables[0].Rows[rCO]["MAX_WHOLESALE_PRICE_RATE_RS"].ToString()));
                    dgvInventory.Rows[rCO].Cells["MIN_WHOLESALE_PRICE_RATE"].Value = myInfo.Tables[0].Rows[rCO]["MIN_WHOLESALE_PRICE_RATE"].ToString();
                    // PRODUCT_CODE is fixed to "0", and BATCH and EXPIARY start blank instead of
                    // coming from the query.
                    dgvInventory.Rows[rCO].Cells["PRODUCT_CODE"].Value = "0";
                    dgvInventory.Rows[rCO].Cells["BATCH"].Value = "";
                    dgvInventory.Rows[rCO].Cells["EXPIARY"].Value = "";
                    dgvInventory.Rows[rCO].Cells["TAX"].Value = myInfo.Tables[0].Rows[rCO]["TAX_AMOUNT"].ToString();
                    // Column1 receives TAX_AMOUNT_RUPEES and TAX_RATE receives TAX_AMOUNT_RS; the
                    // grid column names differ from the source names.
                    dgvInventory.Rows[rCO].Cells["Column1"].Value = myInfo.Tables[0].Rows[rCO]["TAX_AMOUNT_RUPEES"].ToString();
                    dgvInventory.Rows[rCO].Cells["TAX_RATE"].Value = myInfo.Tables[0].Rows[rCO]["TAX_AMOUNT_RS"].ToString();
                    dgvInventory.Rows[rCO].Cells["AMOUNT"].Value = General.GetFormattedValue(Convert.ToDouble(myInfo.Tables[0].Rows[rCO]["AMOUNT"].ToString()));
                }
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                // Any failure, such as a null or non-numeric value in a numeric column, leaves the
                // grid partly filled; the summary is turned back on and the error is shown.
                CalculateTotal();
            } catch (Exception ex) {
                // Repeats the closing steps of the try block so the summary is never left off
                // after an exception.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Leaving a non-editable column hides the overlay and returns focus to the grid. For the
        /// five named columns, the overlay is moved over the cell and filled with the cell's value.
        /// </summary>
        private void dgvInventory_CellEnter(object sender, DataGridViewCellEventArgs e) {
            pnlProductBatches.Visible = false;
            if (true
                && dgvInventory.Columns[e.ColumnIndex].Name != "QTY"
                && dgvInventory.Columns[e.ColumnIndex].Name != "ITEM"
                && dgvInventory.Columns[e.ColumnIndex].Name != "UNIT"
                && dgvInventory.Columns[e.ColumnIndex].Name != "EXPIARY"
                 && dgvInventory.Columns[e.ColumnIndex].Name != "BATCH") {
                txtData.Visible = false;
                dgvInventory.Focus();
                return;
            }

            DataGridViewCell cell = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
            // GetCellDisplayRectangle is relative to the grid, so the grid's own Left and Top are
            // added to place the textbox in the form's coordinates.
            txtData.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
            txtData.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
            // The minimum size uses only the visible part of the cell (cutOverflow true). Width
            // and height use the full cell (false), each reduced by 1 pixel.
            txtData.MinimumSize = new System.Drawing.Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
            txtData.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
            txtData.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
            txtData.Visible = true;

            // A null cell gives an empty textbox rather than a null reference.
            if (cell.Value != null) {
                txtData.Text = cell.Value.ToString();
            } else {
                txtData.Text = "";
            }
            txtData.BringToFront();
            // Selecting all text means the first keystroke replaces the old value.
            txtData.SelectAll();
            txtData.Focus();
        }


        /// <summary>
        /// Enter in the batch list copies the highlighted batch into the current inventory row.
        /// </summary>
        private void dgvProductBatches_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                ProductBatchDetailsToGrid();

            }
        }
        /// <summary>
        /// Sets QTY to 1 and copies the batch's displayed expiry and batch number, then calls
        /// LoadProductDetailsByAutoBarcode with false and two empty strings. Any exception is
        /// ignored, which skips the remaining steps, so the batch panel can stay visible.
        /// </summary>
        private void ProductBatchDetailsToGrid() {
            try {
                dgvInventory.CurrentRow.Cells["QTY"].Value = "1";

                dgvInventory.CurrentRow.Cells["EXPIARY"].Value = dgvProductBatches.CurrentRow.Cells["eXPIARY_DATEDataGridViewDateColumn"].FormattedValue.ToString();
                dgvInventory.CurrentRow.Cells["BATCH"].Value = dgvProductBatches.CurrentRow.Cells["bATCHNODataGridViewTextBoxColumn1"].FormattedValue.ToString();
                LoadProductDetailsByAutoBarcode(false, "", "");
                dgvInventory.Focus();
                pnlProductBatches.Visible = false;
            } catch (Exception) {
            }
        }
        /// <summary>
        /// Enter in the product list loads the highlighted product's batches. The batch panel
        /// replaces the product list only when at least one batch row exists; otherwise the product
        /// list stays shown.
        /// </summary>
        private void dgvProduct_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                if (dgvProduct.Rows.Count > 0) {
                    long _Id = 0;
                    _Id = Convert.ToInt64(dgvProduct.CurrentRow.Cells["PRODUCT_ID"].Value);
                    // A false result from LoadProductBatchGrid detaches the batch grid's data
                    // source, so batches from an earlier product are not shown.
                    if (!LoadProductBatchGrid(_Id)) {
                        dgvProductBatches.DataSource = null;
                    }
                    if (dgvProductBatches.Rows.Count > 0) {
                        pnlProductBatches.Visible = true;
                        dgvProductBatches.Visible = true;
                        dgvProductBatches.Focus();
                        dgvProduct.Visible = false;
                    }
                }
            }
        }
        /// <summary>
        /// Recomputes the current row, found through CurrentRow rather than e.RowIndex, after any
        /// cell passes validation.
        /// </summary>
        private void dgvInventory_CellValidated(object sender, DataGridViewCellEventArgs e) {
            CalculateRowAmount();
        }
        private void CalculateRowAmount() {
            try {
                // Stops early when MRP_RATE holds nothing, even though MRP_RATE is not used in the
                // amount.
                if (dgvInventory.CurrentRow.Cells["MRP_RATE"].Value == null || dgvInventory.CurrentRow.Cells["SALES_RATE"].Value == "") {
                    return;
                }
                double Unitprice = General.Val(dgvInventory.CurrentRow.Cells["SALES_RATE"].FormattedValue.ToString());
                double Quantity = Convert.ToDouble("" + dgvInventory.CurrentRow.Cells["QTY"].FormattedValue.ToString());
                double Amount = Unitprice * Quantity;
                dgvInventory.CurrentRow.Cells["AMOUNT"].Value = General.GetFormattedValue(Amount);
                CalculateTotal();
            } catch (Exception) {
            }
        }

        /// <summary>
        /// Key filtering through General.IsNumeric applies only while the current column is QTY or
        /// COMPANY_DISCOUNT; other columns accept any key.
        /// </summary>
        private void txtData_KeyPress(object sender, KeyPressEventArgs e) {
            string strColumnName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
            if (strColumnName == "QTY" || strColumnName == "COMPANY_DISCOUNT") {
                General.IsNumeric(sender, e);
            }
        }

        private void CalculateTotal() {
            // Reads the grid's AMOUNT summary, so it reflects only rows that existed at the last
            // CalculateAutoSummary.
            double dblResult = General.Val(dgvInventory.GetSummaryValue("AMOUNT"));
            lblGrandTotal.Text = dblResult.ToString(General.GetNumericFormat());
        }

        /// <summary>
        /// Loads every product for a warehouse into the grid, writing over existing rows from the
        /// top and blanking any surplus rows.
        /// </summary>
        private void btnProductLoad_Click(object sender, EventArgs e) {
            try {
                DataSet myInfo = new DataSet();
                // Warehouse 1 is used unless warehouses are maintained. Then the combo's value is
                // used, and an empty selection makes Convert.ToInt64("") throw, so nothing is
                // loaded.
                long whID=1;
                if (Settings.InventorySettings.MaintainWarehouse)
                    whID = Convert.ToInt64("" + cbWarehouse.SelectedValue);
                IxdeNex.Masters.Products p = new IxdeNex.Masters.Products();
                myInfo = p.GetOpeningProducts(whID);
                if (myInfo.Tables.Count > 0) {
                    if (myInfo.Tables[0].Rows.Count > 0) {
                        dgvInventory.ShowAutoSummary = false;
                        pb1.Visible = true;
                        // The maximum is the last row index, so the final loop pass sets pb1.Value
                        // equal to it. With a single product the maximum is 0.
                        pb1.Maximum = myInfo.Tables[0].Rows.Count - 1;
                        if (myInfo.Tables[0].Rows.Count > dgvInventory.Rows.Count) {
                            // Grows the grid only when the store holds more products than there
                            // are rows, adding 10 spare rows on top; with 3 rows and 8 products it
                            // adds 15 rows, giving 18. Rows beyond the product count are cleared
                            // after filling.
                            dgvInventory.Rows.Add((myInfo.Tables[0].Rows.Count - dgvInventory.Rows.Count) + 10);
                        }
                        for (int rCO = 0; rCO < myInfo.Tables[0].Rows.Count; rCO++) {
                            dgvInventory.Rows[rCO].HeaderCell.Value = (rCO + 1).ToString();
                            dgvInventory.Rows[rCO].Cells["PRODUCT_ID"].Value = myInfo.Tables[0].Rows[rCO]["PRODUCT_ID"].ToString();
                            dgvInventory.Rows[rCO].Cells["ITEM"].Value = myInfo.Tables[0].Rows[rCO]["PRODUCT_NAME"].ToString();
                            dgvInventory.Rows[rCO].Cells["BRAND"].Value = myInfo.Tables[0].Rows[rCO]["BRAND_NAME"].ToString();
                            dgvInventory.Rows[rCO].Cells["MODEL"].Value = myInfo.Tables[0].Rows[rCO]["MODEL"].ToString();
                            dgvInventory.Rows[rCO].Cells["Manufacture"].Value = myInfo.Tables[0].Rows[rCO]["MANUFACTURE"].ToString();
                            dgvInventory.Rows[rCO].Cells["CATEGORY"].Value = myInfo.Tables[0].Rows[rCO]["CATEGORY_NAME"].ToString();
                            // Opening quantity starts as the product's current stock, which is
                            // also kept in CURRENT_STOCK.
                            dgvInventory.Rows[rCO].Cells["QTY"].Value = myInfo.Tables[0].Rows[rCO]["CURRENT_STOCK"].ToString();
                            dgvInventory.Rows[rCO].Cells["CURRENT_STOCK"].Value = myInfo.Tables[0].Rows[rCO]["CURRENT_STOCK"].ToString();
                            dgvInventory.Rows[rCO].Cells["BARCODE"].Value = 0;
                            dgvInventory.Rows[rCO].Cells["BATCH"].Value = "";
                            dgvInventory.Rows[rCO].Cells["BRAND"].Value = "";
                            dgvInventory.Rows[rCO].Cells["COST_PRICE"].Value = myInfo.Tables[0].Rows[rCO]["PURCHASE_RATE"].ToString();
                            dgvInventory.Rows[rCO].Cells["COST_RATE"].Value = General.Val(myInfo.Tables[0].Rows[rCO]["COST_RATE"].ToString()).ToString(General.GetNumericFormat());
                            dgvInventory.Rows[rCO].Cells["MRP_RATE"].Value = General.Val(myInfo.Tables[0].Rows[rCO]["MRP_RATE"].ToString()).ToString(General.GetNumericFormat());
                            // The amount is the row's existing SALES_RATE text times QTY, since
                            // this loop never writes SALES_RATE; for example, 10 and 5 give 50 in
                            // the numeric format.
                            dgvInventory.Rows[rCO].Cells["SALES_PRICE"].Value = 0;
                            double UnitPrice = General.Val(dgvInventory.Rows[rCO].Cells["SALES_RATE"].FormattedValue.ToString());
                            double Quantity = General.Val(dgvInventory.Rows[rCO].Cells["QTY"].FormattedValue.ToString());
                            double Amount = UnitPrice * Quantity;
                            dgvInventory.Rows[rCO].Cells["AMOUNT"].Value = Amount.ToString(General.GetNumericFormat());
                            pb1.Value = rCO;
                        }
                        // Rows past the product count are emptied but kept, and the user's new-row
                        // placeholder is skipped.
                        for (int rCO = myInfo.Tables[0].Rows.Count; rCO < dgvInventory.Rows.Count; rCO++) {
                            if (dgvInventory.Rows[rCO].IsNewRow) continue;
                            dgvInventory.Rows[rCO].HeaderCell.Value = null;
                            foreach (DataGridViewCell oldCell in dgvInventory.Rows[rCO].Cells) {
                                oldCell.Value = null;
                            }
                        }
                        dgvInventory.ShowAutoSummary = true;
                        dgvInventory.CalculateAutoSummary();
                        CalculateTotal();
                        pb1.Visible = false;
                    }
                }
            } catch (Exception) {
            }
        }

        /// <summary>
        /// The overlay's position was computed for the cell's place before the scroll, so it is
        /// hidden rather than left floating over another cell.
        /// </summary>
        private void dgvInventory_Scroll(object sender, ScrollEventArgs e) {
            txtData.Visible = false;
        }
    }
}
