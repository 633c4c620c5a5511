/*
 * Runs the batch-picking part of the goods delivery form. On load it may lock the bill discount
 * field, based on settings and user rights, and logs that the voucher was opened. For a chosen
 * product it loads the batches held in the selected warehouse into a picker grid. Picking a batch
 * copies its ID and number into the current inventory row and reloads that row's product details.
 * Helpers check earlier rows for the same barcode and split a weighing barcode into code and
 * quantity.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using System.Linq;
using System.Drawing.Printing;
using JalroNia;
using System.Data.SqlClient;
using IxdeNex;
using IxdeNex.Masters;
using ZenleTo;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmGoodsDelivery :ZenbeVia.Windows.Forms.Form
    {
        #region COMBO BOX
        private void txtVATPerc_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount(-1);
        }
        #endregion

        #region FORM EVENTS
        private void frmInvTransaction_Load(object sender, EventArgs e)
        {
      
            Initialize();

            // Either the setting (stored as "1" or "True") or a blocked-discount right disables
            // the field, and nothing here enables it again.
            if (ZenbeVia.Settings.InventorySettings.BlockBillDiscount =="1" || ZenbeVia.Settings.InventorySettings.BlockBillDiscount == "True")
            {
                txtBillDiscount.Enabled = false;
            }


            if (ZenbeVia.UserRights.HasBlockedDiscountRight(FormCode))
            {
                txtBillDiscount.Enabled = false;
            }
            ZenbeVia.General.SaveUserActions("Transaction", "Open", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);


            // The in-search box is cleared unless BatchCriteria is exactly "1"; otherwise it keeps
            // its designer state.
            if (ZenbeVia.Settings.InventorySettings.BatchCriteria != "1")
                chkInSearch.Checked = false;

        }
        #endregion
        #region TEXT BOXES CHANGED
        private void txtBillDiscount_TextChanged(object sender, EventArgs e)
        {
            CalculateTotal();
        }
        #endregion

        #region COMBO
        private void cbProduct_SelectedIndexChanged(object sender, EventArgs e)
        {
         
        }
        #endregion

        #region PRODUCT BATCH GRID
        private void dgvProductBatches_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ProductBatchDetailsToGrid();
        }
        bool LoadProductBatchGrid(long ProductID)
        {
            try
            {
                DataSet ds = new DataSet();
                // Prefixing "0" turns a null warehouse selection into 0, while a value such as 12
                // becomes "012" and still converts to 12.
                ds = (new Products()).GetProductBatches(ProductID,Convert.ToInt64("0"+cbWarehouse.SelectedValue));

                string filter = "";
                DataTable dt = new DataTable();
                dt = ds.Tables[0];

                // When non-stock items are hidden, only batches with CloseQty above zero are kept,
                // and ToTable copies them into a new table for binding.
                if (!ZenbeVia.Settings.InventorySettings.ShowNonStockItemsinSales)
                {
                    filter = "CloseQty>0";
                    DataView dv = new DataView();
                    dv = ds.Tables[0].DefaultView;
                    dv.RowFilter = filter;
                    dt = dv.ToTable();
                }


                // True is returned only when at least one batch remains. An empty result unbinds
                // the grid, and any exception also ends in false.
                if (dt.Rows.Count > 0)
                {
                    dgvProductBatches.DataSource = dt;
                    dgvProductBatches.Width = pnlProductBatches.Width;
                    dgvProductBatches.Left = 0;

                    // If either column name is missing, the exception lands in the catch after the
                    // grid is already bound, so the method returns false with rows still shown.
                    dgvProductBatches.Columns["batchNo"].Visible = false;
                    dgvProductBatches.Columns["ExpDate"].Visible = false;
                    return true;
                }
                else
                {
                    dgvProductBatches.DataSource = null;
                }
            }
            catch (Exception ex) { }
            return false;
        }
        void ProductBatchDetailsToGrid()
        {
            long Index = 0;
            try
            {

                // The default quantity of "1" is written before the batch is copied, so the
                // details reload sees both.
                if (ZenbeVia.Settings.InventorySettings.SetDefaultQty)
                {
                    dgvInventory.CurrentRow.Cells["Qty"].Value = "1";
                }
                // Formatted values of the selected batch row are copied as strings into the
                // current inventory row before its details are reloaded.
                dgvInventory.CurrentRow.Cells["BatchID"].Value = dgvProductBatches.CurrentRow.Cells["BatchID"].FormattedValue.ToString();
                dgvInventory.CurrentRow.Cells["BatchNo"].Value = dgvProductBatches.CurrentRow.Cells["BatchNo"].FormattedValue.ToString();

                LoadProductDetailsByAutoBarcode(false);

                dgvInventory.Focus();

                // If any earlier step throws, for example with no current row, the error is
                // swallowed and the panel stays visible.
                pnlProductBatches.Visible = false;
                lblproductName.Visible = false;


            }
            catch (Exception ex) { }
        }

        private void dgvProductBatches_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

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
                // Backspace only trims text longer than one character, so a single character is
                // left in place; the caret then moves to the end.
                if (txtData.Text.Length > 1)
                {
                    txtData.Text = txtData.Text.Substring(0, txtData.Text.Length - 1);
                    txtData.Focus();
                    txtData.SelectionStart = txtData.Text.Length;
                }
            }
        }
        #endregion

        private void txtVrNumber_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtBarcode_TextChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Only rows above the current row are compared by AutoBarCode, because the scan stops at
        /// the current row index or at FirstFreeRow, whichever comes first. Only the first match
        /// prompts the user. Answering Yes moves to that row's Qty cell and returns true; No
        /// returns false.
        /// </summary>
        bool CheckDuplicateItem(string AutoBarcode,string unitiD)
        {
            bool isDuplicateFound = false;
            long ttlRows = 0;
            ttlRows = dgvInventory.FirstFreeRow;

            try
            {
                for (int i = 0; i < ttlRows; i++)
                {
                    if (i == dgvInventory.CurrentRow.Index)
                    {
                        break;
                    }
                    else if (dgvInventory.Rows[i].Cells["AutoBarCode"].Value.ToString() == AutoBarcode)
                    {
                        if (ZenbeVia.General.ShowMessageBox("Already product is available in Row No -" + (i + 1).ToString() + ",Do you want to move to that item to edit ?", "Sales", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.Yes)
                        {
                            isDuplicateFound = true;


                            txtData.Text = "";
                            txtData.Visible = false;

                            DataGridViewCell dgvc = dgvInventory.Rows[i].Cells[dgvInventory.Columns["Qty"].Index];

                            dgvInventory.CurrentCell = dgvc;
                            // The cell-enter handler is called directly so the usual entry logic
                            // runs for the moved-to Qty cell.
                            dgvInventory_CellEnter_1(null, new DataGridViewCellEventArgs(dgvInventory.Columns["Qty"].Index, i));
                        }
                        break;
                    }
                }
            }
            catch (Exception ex) { }
            return isDuplicateFound;
        }


        /// <summary>
        /// The last five characters carry the quantity, with a decimal point after two digits. For
        /// example, "1234501250" gives barcode "12345" and "01.250" passed to Val. Input shorter
        /// than five characters throws before any assignment, so both ref values stay unchanged.
        /// </summary>
        private void GetQtyAndBarcodeWhegingBarcode(ref string barcode, ref double Qty)
        {
            try
            {
                string qty = "";
                string barcd = "";
                qty = barcode.Substring(barcode.Length - 5);
                barcd = barcode.Substring(0, barcode.Length - 5);
                qty = qty.Substring(0, 2) + "." + qty.Substring(2);
                Qty = ZenbeVia.General.Val(qty);
                barcode = barcd;
            }
            catch (Exception ex) { }
        }



    }
}
