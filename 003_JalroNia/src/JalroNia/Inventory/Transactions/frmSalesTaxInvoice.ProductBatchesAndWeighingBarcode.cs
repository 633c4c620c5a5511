/*
 * Lets the sales invoice pick a product batch and read weighing-scale barcodes.
 * LoadProductBatchGrid fills the batch panel for one product and warehouse.
 * ProductBatchDetailsToGrid copies the chosen batch into the current invoice row through its
 * BProductID and BAutoBarcode cells. The Enter key in the batch grid also checks the product count
 * for this branch and may open a flavor selector. CheckDuplicateItem offers to reuse an earlier
 * row with the same AutoBarcode. The two weighing helpers split a scanned code into the item part
 * and an embedded quantity or price.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;
using DevExpress.XtraReports.UI;
using JalroNia.Inventory.Masters;
using ZenbeVia.Windows.Forms;
using Variables = ZenbeVia.Variables;
using IxdeNex.Transactions;
using JalroNia.Inventory.Reports;
using ValvoLio;
using JalroNia.Accounts.Transactions;
using IxdeNex.Masters;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesTaxInvoice : ZenbeVia.Windows.Forms.Form
    {
        private void cbProduct_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void dgvProductBatches_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ProductBatchDetailsToGrid();
        }

        private bool LoadProductBatchGrid(Int64 ProductID)
        {
            try
            {
                DataSet Ds = new DataSet();
                // The second argument joins BarcodePrefix and the warehouse value as strings and
                // then parses the result, so it is not a sum.
                Ds = new IxdeNex.Masters.Products().GetProductBatches(ProductID, Convert.ToInt64(Variables.BarcodePrefix + cbWarehouse.SelectedValue));

                string StringCondition = "";

                DataTable dt = new DataTable();
                dt = Ds.Tables[0];
                // When non-stock items are hidden, rows are kept only if Qty is above zero; the
                // filtered view is copied into a new table that the grid binds to.
                if (ZenbeVia.Settings.InventorySettings.ShowNonStockItemsinSales == false)
                {
                    StringCondition = "" + "Qty > 0";
                    DataView DV = new DataView();
                    DV = Ds.Tables[0].DefaultView;
                    DV.RowFilter = StringCondition;
                    dt = DV.ToTable();
                }

                // Returns true only when at least one row survives the filter. An empty result
                // clears the grid, and any exception is swallowed, so both give false.
                if (dt.Rows.Count > 0)
                {
                    dgvProductBatches.DataSource = dt;

                    dgvProductBatches.Width = pnlProductBatches.Width;
                    dgvProductBatches.Left = 0;
                    dgvProductBatches.Columns["ProductID"].Visible = false;
                    dgvProductBatches.Columns["Qty"].Visible = false;

                    return true;
                }
                else
                {
                    dgvProductBatches.DataSource = null;
                }
            }
            catch(Exception ex)
            {
            }

            return false;
        }
       
        
        private void ProductBatchDetailsToGrid()
        {
            Int64 rackID = 0;

            try
            {
                // Qty is set before LoadProductDetailsByAutoBarcode runs, so that call sees the
                // default of 1.
                if (ZenbeVia.Settings.InventorySettings.SetDefaultQty ==true)
                {
                    dgvInventory.CurrentRow.Cells["Qty"].Value = "1";
                }

                // FormattedValue is used, so the invoice cells receive the batch grid's display
                // text rather than the raw bound values.
                dgvInventory.CurrentRow.Cells["ProductID"].Value = dgvProductBatches.CurrentRow.Cells["BProductID"].FormattedValue.ToString();
                dgvInventory.CurrentRow.Cells["AutoBarcode"].Value = dgvProductBatches.CurrentRow.Cells["BAutoBarcode"].FormattedValue.ToString();
                LoadProductDetailsByAutoBarcode(false);
                dgvInventory.Focus();
                // The panel is hidden only after every earlier step succeeds; an exception is
                // swallowed and leaves the panel open.
                pnlProductBatches.Visible = false;
                lblproductName.Visible = false;
            }
            catch(Exception ex)
            {
            }
        }

        private void dgvProductBatches_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dgvProductBatches_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ProductBatchDetailsToGrid();
                Int64 ProdID;
                // Builds the lookup ID the same way as the warehouse key: prefix text followed by
                // the row's product ID text, parsed as one number.
                ProdID = Convert.ToInt64(Variables.BarcodePrefix + dgvInventory.CurrentRow.Cells["ProductID"].FormattedValue);
                object[,] Params = { { "ID", ProdID }, { "BranchID", General.BRANCHID } };
                int rCount = Convert.ToInt32(DB.ExecuteScalar_SP("Inventory_Products_Count", Params));
                if (rCount > 0)
                {
                    if (General.DBID_VALUE!=Variables.dbidfenrolio) 
                    { 
                    string autoBc = dgvInventory.CurrentRow.Cells["AutoBarcode"].FormattedValue.ToString();

                    // Receives the plain product ID without the prefix, together with the row's
                    // AutoBarcode.
                    new frmSelectFlavor(ref this.dgvInventory, Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductID"].FormattedValue), autoBc);
                    }
                }
            }
            // This check is separate from the Return branch above, and only Escape and Backspace
            // are chained together.
            if (e.KeyCode == Keys.Escape)
            {
                pnlProductBatches.Visible = false;
                txtData.Focus();
            }
            else if (e.KeyCode == Keys.Back)
            {
                // Removes the last typed character only while more than one remains, so a single
                // character is never erased here; the caret is then moved to the end.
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

        private bool CheckDuplicateItem(String AutoBarcode,String unitiD)
        {
            bool retValue = false;
            Int64 intFCount;
            intFCount = dgvInventory.FirstFreeRow;
            try
            {
                // Scans rows from the top and stops at the current row, so only rows above it are
                // compared. FirstFreeRow bounds the loop when the current row lies lower.
                for (int i = 0; i < intFCount; i++)
                {
                    if (i == dgvInventory.CurrentRow.Index)
                    {
                        break;
                    }
                    // Only the first match is handled; the loop breaks whether or not the user
                    // agrees.
                    if (dgvInventory.Rows[i].Cells["AutoBarcode"].Value.ToString() == AutoBarcode)
                    {
                        // The row number shown is 1-based, so index 2 appears as Row No 3.
                        if (ZenbeVia.General.ShowMessageBox("Item already exists in Row No " + (i+1).ToString() + ". Increment QTY?", "Briterel",
                             MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                        {
                            retValue = true;
                            txtData.Text = "";
                            txtData.Visible = false;
                            DataGridViewCell cell = dgvInventory.Rows[i].Cells[dgvInventory.Columns["Qty"].Index];
                            this.dgvInventory.CurrentCell = cell;
                            // The cell-enter handler is called directly so the matched row's Qty
                            // cell gets the same entry handling as a user click.
                            dgvInventory_CellEnter_1(null, new DataGridViewCellEventArgs
                                                          (dgvInventory.Columns["Qty"].Index, i));

                        }
                        break;
                    }
                }

            }
            catch (Exception exx)
            {
            }
            return retValue;
        }

        
        private void GetQtyAndBarcodeWhegingBarcode(ref String barcode,ref double Qty,bool HasCheckDigit=false)
        {
            try
            {
                if (HasCheckDigit == true)
                {
                    // With a check digit, the first and last characters are dropped before
                    // parsing.
                    barcode = barcode.Substring(1, barcode.Length - 2);
                }
                String newBarcode = "";
                String Qty1 = "";
                // The last five characters hold the weight, with a point inserted after two
                // digits. Example: 1234501250 gives 01.250, so Qty is 1.25 and barcode becomes
                // 12345.
                Qty1 = barcode.Substring(barcode.Length - 5);
                newBarcode = barcode.Substring(0, barcode.Length - 5);
                Qty1 = Qty1.Substring(0, 2) + "." + Qty1.Substring(2);
                // If the code is too short, Substring throws and the error is swallowed. Qty stays
                // unchanged, but the outer characters may already have been removed from barcode.
                Qty = General.Val(Qty1);
                barcode = newBarcode;
            }
            catch (Exception ex)
            {

            }
        }

        private void GetPriceAndBarcodeWhegingBarcode(ref String barcode, ref double Price, bool HasCheckDigit = false)
        {
            try
            {
                if (HasCheckDigit == true)
                {
                    barcode = barcode.Substring(1, barcode.Length - 2);
                    String newBarcode = "";
                    String Price1 = "";
                    // After the check digit is removed, the last five characters give the price
                    // with three integer digits. Example: 01250 becomes 012.50, so Price is 12.5.
                    Price1 = barcode.Substring(barcode.Length - 5);
                    newBarcode = barcode.Substring(0, barcode.Length - 5);
                    Price1 = Price1.Substring(0, 3) + "." + Price1.Substring(3);
                    Price = General.Val(Price1);
                    barcode = newBarcode;
                }
                else
                {

                    String newBarcode = "";
                    String Price1 = "";
                    // Without a check digit, six characters are taken with four integer digits.
                    // Example: 001250 becomes 0012.50, so Price is 12.5.
                    Price1 = barcode.Substring(barcode.Length - 6);
                    newBarcode = barcode.Substring(0, barcode.Length - 6);
                    Price1 = Price1.Substring(0, 4) + "." + Price1.Substring(4);
                    Price = General.Val(Price1);
                    barcode = newBarcode;
                }
            }
            catch (Exception ex)
            {

            }

        }
    
    }
}
