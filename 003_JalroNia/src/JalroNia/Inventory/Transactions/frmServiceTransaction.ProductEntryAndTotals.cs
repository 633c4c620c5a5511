/*
 * Handles product entry in the inventory grid of a service transaction. An overlay text box
 * (txtData) is placed over the Code, Qty, Rate, Amount, Tax or Total cell when that cell is
 * entered, and what is typed is copied back into the cell. Typing in the Code column searches
 * products by name and shows them in a floating panel. Enter on a product loads its batches, and
 * Enter on a batch passes control to ProductBatchDetailsToGrid. Rate or Qty edits recompute the
 * row amount, which refreshes the grid's auto summary and the consumed-quantity total through
 * CalculateTotal and CalcTotal. LoadProductDetailsByAutoBarcode fills the current row from a code
 * lookup that falls back through several match columns.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using System.Web.Services.Protocols;
using IxdeNex.Masters;


namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmServiceTransaction : ZenbeVia.Windows.Forms.Form
    {      
        /// <summary>
        /// Runs on every change to txtData, including programmatic ones. The name of the current
        /// cell's column decides what happens.
        /// </summary>
        private void txtData_TextChanged(object sender, EventArgs e)
        {
            string ColName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;

            // For Rate and Qty, the text goes straight into the cell and the row amount is
            // recomputed, so the amount follows each keystroke. No product search is made.
            if (ColName == ZenbeVia.TransactionColumnTypes.Rate || ColName == ZenbeVia.TransactionColumnTypes.Qty)
            {
                dgvInventory.CurrentCell.Value = txtData.Text;
                CalculateRowAmount();
                return;
            }

            // Only the Code column drives the product lookup. For the other overlay columns
            // (Amount, Tax, Total), the typed text is not written to the cell here.
            if (ColName != ZenbeVia.TransactionColumnTypes.Code)
                return;

            // Blank or all-space text hides the lookup panel instead of searching.
            if (txtData.Text.Trim() != "")
            {
                dgvInventory.CurrentCell.Value = txtData.Text;
                string SearchString = "";
                // The typed text gets its single quotes doubled and follows a leading wildcard.
                // For example, Bo'x gives " product_name like '%Bo''x". The fragment is passed to
                // GetProductsForServiceTransactions exactly as built.
                SearchString = " product_name like '%" + txtData.Text.Replace("'", "''");

                System.Data.DataTable dtProducts = new System.Data.DataTable();
                dtProducts = new IxdeNex.Masters.Products().GetProductsForServiceTransactions(SearchString, false);
                String MyFilerString = "";

                // When non-stock items are hidden in sales, rows whose Maintain_Stock is not 1 are
                // dropped through a DataView filter before binding.
                if (!ZenbeVia.Settings.InventorySettings.ShowNonStockItemsinSales)
                {
                    MyFilerString = "Maintain_Stock=1";
                    DataView dtView = new DataView();
                    dtView = dtProducts.DefaultView;
                    dtView.RowFilter = MyFilerString;
                    dtProducts = dtView.ToTable();
                }
                // ToTable(true, ...) keeps only distinct combinations of these four columns, so
                // rows that repeat on all four show once in the list.
                dgvProduct.DataSource = dtProducts.DefaultView.ToTable(true, "product_id", "product_name", "product_code", "Maintain_Stock");

                // The panel sits just under the current cell. Its top is the grid top plus the
                // cell's bottom, so a grid top of 40 and a cell bottom of 60 put the panel at 100.
                // Its left is the cell's left.
                pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, 
                    dgvInventory.CurrentCell.RowIndex, true).Bottom;
                pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex,
                    dgvInventory.CurrentCell.RowIndex, true).Left;
                pnlProductBatches.Visible = dgvProduct.Visible = true;

                dgvProduct.Width = pnlProductBatches.Width;
                // Only the product list shows while typing. dgvProduct_KeyDown swaps in the batch
                // grid and label once a product is chosen.
                dgvProductBatches.Visible = false;
                lblproductName.Visible = false;
                // Name gets 60% and code 20% of the width, so a 500-pixel grid gives 300 and 100.
                // Maintain_Stock is needed only for filtering, so it is hidden.
                dgvProduct.Columns["product_name"].Width = Convert.ToInt32(dgvProduct.Width * .6);
                dgvProduct.Columns["product_code"].Width = Convert.ToInt32(dgvProduct.Width * .2);
                dgvProduct.Columns["Maintain_Stock"].Visible = false;
            }
            else
            {
                pnlProductBatches.Visible = false;
            }


        }

        /// <summary>
        /// Fills the current row from the code typed in it. UseProductCode picks the first match
        /// rule: Itemcode instead of the row's BarcodeID.
        /// </summary>
        private void LoadProductDetailsByAutoBarcode(bool UseProductCode = false)
        {
            double UOMConvertionQty = 0;
            DataView dv = new DataView();
            double lblConvertionFactor = 0;

            #region Bercodes

            string st1 = dgvInventory.CurrentRow.Cells[ZenbeVia.TransactionColumnTypes.Code].FormattedValue.ToString();

            // A code longer than 13 characters is written back into the cell as its formatted
            // text.
            if (st1.Length > 13)
            {
                dgvInventory.CurrentRow.Cells[ZenbeVia.TransactionColumnTypes.Code].Value = st1;
            }

            string strUOMID = "";
            // The unit comes from the UOM cell, falling back to uom_id when that is blank.
            strUOMID = dgvInventory.CurrentRow.Cells["UOM"].FormattedValue.ToString();
            if (strUOMID == "") strUOMID = dgvInventory.CurrentRow.Cells["uom_id"].FormattedValue.ToString();

            // Warehouse 1 is used unless warehouses are maintained. Then the combo's selection is
            // used, and the "0" prefix makes an empty selection parse as 0.
            long WarehouseID = 1;
            if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                WarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue);

            // All candidate rows for the code, unit and warehouse are fetched once, then narrowed
            // locally with RowFilter.
            dv = new Products().GetProductsForServiceTransactionsByCode
                (dgvInventory.CurrentRow.Cells[ZenbeVia.TransactionColumnTypes.Code].FormattedValue.ToString(),
                strUOMID.ToString(), WarehouseID.ToString()).DefaultView;

            // The auto summary is switched off before the row is filled. Its previous value is
            // kept in InventoryautosummarValue.
            bool InventoryautosummarValue = dgvInventory.ShowAutoSummary;
            dgvInventory.ShowAutoSummary = false;
            // The first attempt matches the row's BarcodeID, read through General.Val. With
            // UseProductCode it matches Itemcode among sales items instead.
            if (!UseProductCode)
            { dv.RowFilter = "BarcodeID=" + ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["BarcodeID"].Value.ToString()); }
            else
            {
                dv.RowFilter = "Itemcode='" + dgvInventory.CurrentRow.Cells[ZenbeVia.TransactionColumnTypes.Code].Value.ToString().Replace("'", "''")
                    + "' and IsSalesitem = 1";
            }
            DataTable dt = dv.ToTable();
            // Each fallback runs only if everything before it matched nothing: first Product_Code,
            // then Itemcode, then exact product name, all limited to sales items. For example,
            // code ABC with no barcode match but one Product_Code of ABC fills the row from that
            // product.
            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = "Product_Code='" + dgvInventory.CurrentRow.Cells[ZenbeVia.TransactionColumnTypes.Code].Value.ToString().Replace("'", "''") + "' and IsSalesitem = 1";
                dt = dv.ToTable();
            }
            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = "Itemcode='" + dgvInventory.CurrentRow.Cells[ZenbeVia.TransactionColumnTypes.Code].Value.ToString().Replace("'", "''") + "' and IsSalesitem = 1";
                dt = dv.ToTable();
            }
            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = "product_NAME='" + dgvInventory.CurrentRow.Cells[ZenbeVia.TransactionColumnTypes.Code].Value.ToString().Replace("'", "''") + "' and IsSalesitem = 1";
                dt = dv.ToTable();
            }
            #endregion
            // With several matches nothing is filled, but the total and the move to the next row
            // below still happen.
            if (dt.Rows.Count > 1)
            {
            }
            else if (dt.Rows.Count == 1)
            {
                dgvInventory.CurrentRow.Cells["BarcodeID"].Value = dt.Rows[0]["BarcodeID"].ToString();
                dgvInventory.CurrentRow.Cells[ZenbeVia.TransactionColumnTypes.Code].Value = dt.Rows[0]["Itemcode"].ToString();
                dgvInventory.CurrentRow.Cells[ZenbeVia.TransactionColumnTypes.ProductName].Value = dt.Rows[0]["Product_Name"].ToString();
                dgvInventory.CurrentRow.Cells["uom_id"].Value = dt.Rows[0]["uom_id"].ToString();

                dgvInventory.CurrentRow.Cells["ConvertionFactor"].Value = dt.Rows[0]["ConvertionFactor"].ToString();
                dgvInventory.CurrentRow.Cells["SalesBatchExpDateMode"].Value = dt.Rows[0]["SalesBatchExpDateMode"].ToString();
                // Product_ID in the grid takes the IntroID column, while the FIFO rate lookup
                // below uses the Product_ID column of the result.
                dgvInventory.CurrentRow.Cells["Product_ID"].Value = dt.Rows[0]["IntroID"].ToString();
                dgvInventory.CurrentRow.Cells[ZenbeVia.TransactionColumnTypes.Description].Value = dt.Rows[0]["Sales_Description"].ToString();
                dgvInventory.CurrentRow.Cells["uom_short_name"].Value = dt.Rows[0]["uom_short_name"].ToString();
                // The rate is the FIFO rate when positive, otherwise Sales_Rate in numeric format.
                // If that is zero, Average_Cost is used. With FIFO 0, Sales_Rate 0 and
                // Average_Cost 12.5, the rate is 12.5. A positive FIFO rate is stored unformatted.
                double FIFORate = new Products().GetProductFiFoRateForService(Convert.ToInt64(dt.Rows[0]["Product_ID"].ToString()));
                string rate = Convert.ToDouble(dt.Rows[0]["Sales_Rate"].ToString()).ToString(General.GetNumericFormat());
                if (FIFORate > 0)
                {
                    rate = FIFORate.ToString();
                }
                if (Convert.ToDouble(rate) == 0)
                {
                    rate = dt.Rows[0]["Average_Cost"].ToString();
                }
                dgvInventory.CurrentRow.Cells[ZenbeVia.TransactionColumnTypes.Rate].Value = rate;
                // PreviousRate gets the same chosen rate, while RealRate keeps the list
                // Sales_Rate.
                dgvInventory.CurrentRow.Cells[ZenbeVia.TransactionColumnTypes.PreviousRate].Value = rate;

                dgvInventory.CurrentRow.Cells[ZenbeVia.TransactionColumnTypes.RealRate].Value = dt.Rows[0]["Sales_Rate"].ToString();
                // The quantity is parsed from the Lbl_Hinten column. The batch defaults to General
                // with ID 0.
                dgvInventory.CurrentRow.Cells["Qty"].Value = ZenbeVia.General.Val(dt.Rows[0]["Lbl_Hinten"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                dgvInventory.CurrentRow.Cells["BatchNO"].Value = "General";
                dgvInventory.CurrentRow.Cells["BatchID"].Value = "0";
                if (UOMConvertionQty > 0)
                {
                    double RateCon = Convert.ToDouble(rate);
                    dgvInventory.CurrentRow.Cells["Amount"].Value = RateCon * UOMConvertionQty;
                }

                // The row header shows the 1-based row number.
                dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();
            }
            else
            {
                // With no match, the name and description are cleared and the cursor moves to
                // BarcodeID, or to Product_Name when UseProductCode is set.
                if (dt.Rows.Count == 0)
                {
                    dgvInventory.CurrentRow.Cells[ZenbeVia.TransactionColumnTypes.ProductName].Value = "";
                    dgvInventory.CurrentRow.Cells[ZenbeVia.TransactionColumnTypes.Description].Value = "";

                    if (!UseProductCode)
                    { dgvInventory.CurrentCell = dgvInventory["BarcodeID", dgvInventory.CurrentCell.RowIndex]; }
                    else
                    { dgvInventory.CurrentCell = dgvInventory["Product_Name", dgvInventory.CurrentCell.RowIndex]; }
                }
            }
            // Whatever the outcome, the total is recalculated and the cursor moves to the Code
            // cell of the following row. That needs a row after the current one. The current row
            // is stored in the shared field Roww.
            CalcTotal();
            Roww = dgvInventory.CurrentRow;
            dgvInventory.CurrentCell = dgvInventory["Code", Roww.Index + 1];
        }
        /// <summary>
        /// Sums Qty from the first row down, stopping at the first row with a blank Qty. Quantities
        /// 2, 3, blank, 5 give 5. The result goes to txtCosumedQtyAmt.
        /// </summary>
        private void CalcTotal()
        {
            double tot1 = 0;
            for (int i = 0; i < dgvInventory.Rows.Count; i++)
            {
                if (dgvInventory.Rows[i].Cells[ZenbeVia.TransactionColumnTypes.Qty].FormattedValue.ToString() != "")
                {
                    tot1 += Convert.ToDouble(dgvInventory.Rows[i].Cells[ZenbeVia.TransactionColumnTypes.Qty].Value.ToString());
                }
                else
                {
                    break;
                }
            }
            txtCosumedQtyAmt.Text = tot1.ToString(General.GetNumericFormat());
        }

        /// <summary>
        /// Binds the batches of a product in the selected warehouse. Returns true only when at
        /// least one row is bound. With no rows, or on any exception, it returns false, and no rows
        /// also clears the grid.
        /// </summary>
        private bool LoadProductBatchGrid(long ProductID)
        {
            try
            {
                System.Data.DataSet dsProducts = new System.Data.DataSet();
                // The warehouse value is applied here whether or not warehouses are maintained.
                dsProducts = new Products().GetProductBatches(ProductID, Convert.ToInt64("0" + cbWarehouse.SelectedValue));

                String MyFilerString = "";
                System.Data.DataTable dtProducts = new System.Data.DataTable();
                dtProducts = dsProducts.Tables[0];
                if (!ZenbeVia.Settings.InventorySettings.ShowNonStockItemsinSales)
                {
                    // With non-stock items hidden, batches stay if the item keeps stock or has
                    // expired_qty above 0.
                    MyFilerString = "Maintain_Stock=1 or expired_qty > 0";
                    DataView dtView = new DataView();
                    dtView = dsProducts.Tables[0].DefaultView;
                    dtView.RowFilter = MyFilerString;
                    dtProducts = dtView.ToTable();
                }
                if (dtProducts.Rows.Count > 0)
                {
                    dgvProductBatches.DataSource = dtProducts;
                    dgvProductBatches.Width = pnlProductBatches.Width;
                    dgvProductBatches.Left = 0;

                    // Expiry date and MRP columns are hidden from the batch list.
                    dgvProductBatches.Columns["batch_expdate"].Visible = false;
                    dgvProductBatches.Columns["MRP"].Visible = false;

                    return true;
                }
                else
                {
                    dgvProductBatches.DataSource = null;
                }
            }
            catch (Exception ex)
            {

            }
            return false;
        }

        /// <summary>
        /// Sets Amount to Qty times Rate and WithTaxRate to Amount divided by Qty. Qty 3 at rate
        /// 4.5 gives 13.5 and 4.5. It does nothing when the Amount cell holds null.
        /// </summary>
        private void CalculateRowAmount()
        {
            try
            {
                if (dgvInventory.CurrentRow.Cells["Amount"].Value == null == true || dgvInventory.CurrentRow.Cells["Amount"].Value == "")
                { return; }

                double dblQty;
                double dblRate = 0;
                double dblGross;
                double dblTemp = 0;
                double dblTotalAmt = 0;
                dblQty = General.Val(dgvInventory.CurrentRow.Cells[ZenbeVia.TransactionColumnTypes.Qty].FormattedValue.ToString());
               
                dblTotalAmt = General.Val(dgvInventory.CurrentRow.Cells[ZenbeVia.TransactionColumnTypes.Total].FormattedValue.ToString());
                // dblRate starts at 0, so the rate is read from the Rate cell.
                if (dblRate == 0)
                {
                    dblRate = General.Val(dgvInventory.CurrentRow.Cells[ZenbeVia.TransactionColumnTypes.Rate].FormattedValue.ToString());
                }

                // Amount = Qty * Rate

                dblTemp = (dblQty * dblRate);
                dblGross = dblTemp;

                dgvInventory.CurrentRow.Cells[ZenbeVia.TransactionColumnTypes.Amount].Value = dblGross.ToString(General.GetNumericFormat());

                
                // A zero quantity would divide by zero, so WithTaxRate is set to "0" instead.
                if (dblQty != 0)
                {
                    dgvInventory.CurrentRow.Cells[ZenbeVia.TransactionColumnTypes.WithTaxRate].Value = (dblGross / dblQty).ToString(General.GetNumericFormat());
                }
                else
                {
                    dgvInventory.CurrentRow.Cells[ZenbeVia.TransactionColumnTypes.WithTaxRate].Value = "0";
                }

                // The auto summary is turned back on and recalculated before the quantity total is
                // refreshed.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Runs CalcTotal and discards any exception, such as a non-numeric Qty, so an edit never
        /// stops on a bad total.
        /// </summary>
        private void CalculateTotal()
        {
            try
            {
                CalcTotal();

            }
            catch (Exception ex)
            {
            }
        }



        /// <summary>
        /// Each cell entry hides the lookup panel. For the six editable columns, the overlay is
        /// laid over the cell, loaded with its value, fully selected and focused, so typing
        /// replaces the value. Setting Text can raise txtData_TextChanged, which writes back Rate
        /// or Qty, or starts a search for a non-blank Code.
        /// </summary>
        private void dgvInventory_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            pnlProductBatches.Visible = false;
            string ColName = dgvInventory.Columns[e.ColumnIndex].Name;
            if (ColName == ZenbeVia.TransactionColumnTypes.Code || ColName == ZenbeVia.TransactionColumnTypes.Qty
              || ColName == ZenbeVia.TransactionColumnTypes.Rate || ColName == ZenbeVia.TransactionColumnTypes.Amount
              || ColName == ZenbeVia.TransactionColumnTypes.Tax || ColName == ZenbeVia.TransactionColumnTypes.Total)
            {
                DataGridViewCell Cell = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                txtData.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                txtData.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                // The overlay is one pixel smaller than the cell so the grid's borders stay
                // visible around it.
                txtData.MinimumSize = new Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                txtData.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                txtData.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                txtData.Visible = true;

                if (Cell.Value != null)
                {
                    txtData.Text = Cell.Value.ToString();
                }
                else
                {
                    txtData.Text = "";
                }

                txtData.BringToFront();
                txtData.SelectAll();
                txtData.Focus();
                return;
            }

            // Other columns hide the overlay and return focus to the grid.
            txtData.Visible = false;
            dgvInventory.Focus();

        }

        /// <summary>
        /// Enter loads batches for the highlighted product. The batch grid replaces the product
        /// list only when batches exist, and the typed text becomes the panel label.
        /// </summary>
        private void dgvProduct_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (dgvProduct.Rows.Count > 0)
                {
                    long RecordID = 0;
                    RecordID = Convert.ToInt64(dgvProduct.CurrentRow.Cells["product_id"].Value);
                    LoadProductBatchGrid(RecordID);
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
                // Escape closes the panel and returns the cursor to the overlay.
                pnlProductBatches.Visible = false;
                txtData.Focus();
            }
            else if (e.KeyCode == Keys.Back)
            {
                // Backspace drops the last character only when more than one remains. The caret
                // goes to the end, and the change reruns the search through txtData_TextChanged.
                if (txtData.Text.Length > 1)
                {
                    txtData.Text = txtData.Text.Substring(0, txtData.Text.Length - 1);
                    txtData.Focus();
                    txtData.SelectionStart = txtData.Text.Length;
                }
            }
        }

        /// <summary>
        /// Enter hands the selected batch to ProductBatchDetailsToGrid. Escape and Backspace behave
        /// as in dgvProduct_KeyDown.
        /// </summary>
        private void dgvProductBatches_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                ProductBatchDetailsToGrid();

            if (e.KeyCode == Keys.Escape)
            {
                pnlProductBatches.Visible = false;
                txtData.Focus();
            }
            else if (e.KeyCode == Keys.Back)
            {
                if (txtData.Text.Length > 1)
                {
                    txtData.Text = txtData.Text.Substring(0, txtData.Text.Length - 1);
                    txtData.Focus();
                    txtData.SelectionStart = txtData.Text.Length;
                }
            }
        }     
    }
}
