/*
 * Handles the sales order form's load, its live amount recalculation, product batch picking and
 * the product history panel. A product's batches for the selected warehouse fill a batch grid.
 * Double-clicking a batch or pressing Return on it writes the batch code and stock ID into the
 * current inventory row, sets the quantity to 1 and hides the batch panel. RefreshProductInfo
 * shows purchase and sales summaries for a product below a shortened inventory grid. Several
 * handlers catch and discard exceptions, so a failure leaves controls partly updated or unchanged.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using ZenleTo;
using static ZenbeVia.Settings;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesOrder : ZenbeVia.Windows.Forms.Form
    {
        private void upDownButton1_DownClick(object myObject, string ButtonName)
        {
            try
            {
                // The down button reuses the voucher number's key-up handler by passing it a
                // simulated Down key press.
                this.txtVrNumber_KeyUp(myObject, new KeyEventArgs(System.Windows.Forms.Keys.Down));
            }
            catch (Exception)
            {
               
            }
        }

        void txtQty_TextChanged(object sender, EventArgs e)
        {
            // Quantity, unit price, discount and VAT percentage edits all recalculate the row
            // amount with the same -1 argument.
            CalculateRowAmount(-1);

        }
        void txtUnitPrice_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount(-1);

        }
        void txtDisc_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount(-1);
        }
        void txtVATPerc_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount(-1);
        }

         private void frmInvTransaction_Load(object sender, EventArgs e)
        {

            // Initialize runs before the checks below, so their changes to chkInSearch and
            // txtBillDiscount override whatever it set.
            Initialize();
            ZenbeVia.General.SaveUserActions("Load", "Form SO is Loaded", FormCode , txtVrPrefix.Text + txtVrNumber.Text  );

            // Only the "PPR" batch criteria leaves the in-search box as it was; any other value
            // clears it.
            if (InventorySettings.BatchCriteria != "PPR" ) chkInSearch.Checked = false;

           

            // Both "YES" and an empty setting disable the bill discount box.
            if(InventorySettings.BlockBillDiscount == "YES" | InventorySettings.BlockBillDiscount == "") {
                txtBillDiscount.Enabled = false;
           }
             

            // The user right can also disable the box, and nothing in this method enables it
            // again.
            if(UserRights.HasBlockedDiscountRight(FormCode)) {
                txtBillDiscount.Enabled = false;
            }

            SetInsearchOption();

            ShowBlockNonStockItemsinSO();
            ShowClearDetailsAfterSave();

        }

        void txtBillDiscount_TextChanged(object sender, EventArgs e)
        {
            CalculateTotal();
        }

        void cbProduct_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        void dgvProductBatches_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            ProductBatchDetailsToGrid();
        }

        bool LoadProductBatchGrid(long ProductID)
        {
            try
            {
                DataSet ds = new DataSet();

                // The warehouse value is converted as it is, so no selection gives 0. A
                // non-numeric value throws, and the method then returns false.
                ds = new IxdeNex.Masters.Products().GetProductBatches(ProductID, Convert.ToInt64(cbWarehouse.SelectedValue));

                // True is returned only when the first table has rows; an empty result leaves the
                // grid's previous data in place and returns false.
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {

                        dgvProductBatches.DataSource = ds.Tables[0];
                        dgvProductBatches.Width = pnlProductBatches.Width;
                        dgvProductBatches.Left = 0;

                        // If the result lacks a "Model" or "Size" column, the exception is caught
                        // and false is returned even though the grid is already bound.
                        dgvProductBatches.Columns["Model"].Visible = false;
                        dgvProductBatches.Columns["Size"].Visible = false; 
            

                      return true ;
                    }
                }
            }
            catch (Exception e)
            {
               
            }

            return false;
        }

        private void ProductBatchDetailsToGrid()
        {
            long i = 0;
            try
            {
                // This needs a current row in both grids; without one the exception is caught and
                // the batch panel stays open.
                dgvInventory.CurrentRow.Cells["Qty"].Value = "1";

                dgvInventory.CurrentRow.Cells["BatchCode"].Value = dgvProductBatches.CurrentRow.Cells["BATCH CODE"].FormattedValue.ToString();
                dgvInventory.CurrentRow.Cells["StockID"].Value = dgvProductBatches.CurrentRow.Cells["STOCK ID"].FormattedValue.ToString();
                // Runs after the batch code and stock ID are written, so both are already in the
                // row when it runs.
                LoadProductDetailsByAutoBarcode(false);
                dgvInventory.Focus();
                pnlProductBatches.Visible = false;
            }
            catch (Exception e)
            {
  
            }
        }

        private void dgvProductBatches_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dgvProductBatches_KeyDown(object sender, KeyEventArgs e)
        {

            // Return is tested separately, so after it the Escape and Backspace branches are still
            // checked but cannot match.
            if (e.KeyCode == Keys.Return) ProductBatchDetailsToGrid();
            if (e.KeyCode == Keys.Escape)
            {
                this.pnlProductBatches.Visible = false;
               txtData.Focus();
            }

            else if (e.KeyCode == System.Windows.Forms.Keys.Back)
            {
                // Backspace trims txtData only when it has more than one character: "AB" becomes
                // "A" with the caret at the end, while a single "A" is kept.
                if (txtData.Text.Length > 1) 
                    {
                    txtData.Text = txtData.Text.Substring(0, txtData.Text.Length - 1);
                    txtData.Focus();
                    txtData.SelectionStart = txtData.Text.Length;
                    }
             }

        }

        private void txtVrNumber_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtBarcode_TextChanged(object sender, EventArgs e)
        {

        }

        public void RefreshProductInfo(String ProductID)
        {
            try
            {
                DataSet ds = new DataSet();
                int PartyID = 0;
                if (chkShowSelectedPartyDetailsOnly.Checked) 
                {
                     // The party value is converted as it is, so no selection gives 0. While the
                     // box is unchecked, PartyID stays 0.
                     PartyID = Convert.ToInt32(this.cbParty.SelectedValue);
                }

                // The party filter is 0 unless the checkbox is ticked, and the option is always 0.
                object[,] Params = { { "@BranchID", General.BRANCHID }, { "@ProductID", ProductID }, { "@PartyID", PartyID}, { "@Option", 0 }};
                ds = ZenbeVia.DB.ExecuteQuery_SP("dbo.Briterel_SP_GetSalesAndPurchaseSummary_POS", Params);
                // The procedure must return at least two tables: the first holds purchases, the
                // second sales.
                dgvPurchaseDetails.DataSource = ds.Tables[0];
                dgvSalesDetails.DataSource = ds.Tables[1];

                dgvPurchaseDetails.LoadGridViewDesignSettings();
                dgvSalesDetails.LoadGridViewDesignSettings();

             

                pnlProductInfo.Width = 1000 ;
                pnlProductInfo.Height = 205 ;
             

                // The grid takes the gap between the masters panel and the amount summary less
                // 130; a 600 top and 100 bottom give 370, and the info panel is then placed
                // directly below it.
                dgvInventory.Height = (this.pnlAmountSummary.Top - this.pnlMasters.Bottom) - 130 ;
                pnlProductInfo.Visible = true;
                pnlProductInfo.Top = dgvInventory.Bottom;
            }
            catch (Exception e)
            {
               
            }
        }
   }
}
