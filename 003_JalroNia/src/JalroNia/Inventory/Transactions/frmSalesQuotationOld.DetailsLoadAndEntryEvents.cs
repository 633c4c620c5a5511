/*
 * Loads a saved inventory transaction's lines into the dgvInventory grid, deletes a transaction,
 * and handles the grid, voucher-number and batch-picker events of the sales quotation form. The
 * voucher-number arrows and up/down buttons change txtVrNumber and reload through
 * LoadInvTransMaster. Edits to quantity, price, discount and VAT recompute the row through
 * CalculateRowAmount, and bill-discount edits recompute the total through CalculateTotal. The
 * batch picker fills dgvProductBatches for a product and warehouse. Choosing a batch copies its
 * details into the current inventory row and hides the picker panel. The methods share
 * InvTransMasterID, dsPartyMaster, the two grids and pnlProductBatches.
 */
#region using directives
using System;
using System.Data;

using System.Windows.Forms;


using System.Data.SqlClient;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using ZenleTo;
using CydaVo;
using IxdeNex;
using IxdeNex.Transaction;
using DevExpress.XtraPrinting;
using IxdeNex.Masters;
using CydaVo.Masters;
using System.Data.Common;

using Microsoft.Office.Interop.Excel;

using System.Linq;

using static ZenbeVia.Settings;

#endregion

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesQuotationOld : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Reads the lines of the transaction named by InvTransMasterID and writes each column into
        /// the grid as text. Any exception ends the load quietly, but auto summary is still
        /// switched back on.
        /// </summary>
        private void loadInvTransactionDetails(string strDrCr ="")
        {
            string roundFormat = ZenbeVia.General.GetNumericFormat();
            try{
                DataSet ds = new DataSet();
                IxdeNex.Transaction.InventoryTransactionMaster obj = new IxdeNex.Transaction.InventoryTransactionMaster();
                obj.InvTransactionMasterID = InvTransMasterID;
                ds =  obj.LoadInvTransactionDetailsInvTransactionMasterID();
                // Auto summary stays off while cells are written and is switched back on after the
                // loop. CalculateAutoSummary then runs once over all loaded rows.
                dgvInventory.ShowAutoSummary = false;
                // Adds one blank row per loaded line in a single call. Cells are then written by
                // index from 0, so the data lands in the grid's first rows.
                dgvInventory.Rows.Add(ds.Tables[0].Rows.Count);
                for(int i=0;i<ds.Tables[0].Rows.Count;i++)
                {
                    // Row headers are 1-based: the first loaded line shows "1".
                    dgvInventory.Rows[i].HeaderCell.Value = (i+1).ToString();
                    dgvInventory.Rows[i].Cells["ProductID"].Value = ds.Tables[0].Rows[i]["ProductID"].ToString();
                    dgvInventory.Rows[i].Cells["Barcode"].Value = ds.Tables[0].Rows[i]["Barcode"].ToString();
                   

                    dgvInventory.Rows[i].Cells["BatchNumber"].Value = ds.Tables[0].Rows[i]["BatchNumber"].ToString();
                    dgvInventory.Rows[i].Cells["ExpiryDate"].Value = ds.Tables[0].Rows[i]["ExpiryDate"].ToString();
                    dgvInventory.Rows[i].Cells["UnitID"].Value = ds.Tables[0].Rows[i]["UnitID"].ToString();
                    dgvInventory.Rows[i].Cells["ConversionFactor"].Value = ds.Tables[0].Rows[i]["ConversionFactor"].ToString();
                    dgvInventory.Rows[i].Cells["Quantity"].Value = ds.Tables[0].Rows[i]["Quantity"].ToString();
                    dgvInventory.Rows[i].Cells["FreeQuantity"].Value = ds.Tables[0].Rows[i]["FreeQuantity"].ToString();
                    dgvInventory.Rows[i].Cells["BilledQuantity"].Value = ds.Tables[0].Rows[i]["BilledQuantity"].ToString();
                    dgvInventory.Rows[i].Cells["Unitprice"].Value = ds.Tables[0].Rows[i]["Unitprice"].ToString();
                    dgvInventory.Rows[i].Cells["Discount"].Value = ds.Tables[0].Rows[i]["Discount"].ToString();
                    dgvInventory.Rows[i].Cells["GrossAmount"].Value = ds.Tables[0].Rows[i]["GrossAmount"].ToString();
                    // The cell named VATPercentage receives the saved VAT rate as text.
                    dgvInventory.Rows[i].Cells["VATPercentage"].Value = ds.Tables[0].Rows[i]["VATPercentage"].ToString();
                    dgvInventory.Rows[i].Cells["VATAmount"].Value = ds.Tables[0].Rows[i]["VATAmount"].ToString();
                    dgvInventory.Rows[i].Cells["Amount"].Value = ds.Tables[0].Rows[i]["Amount"].ToString();
                    // The code, name and unit display cells are set to empty text. Only ids and
                    // figures are taken from the loaded table.
                    dgvInventory.Rows[i].Cells["ProductCode"].Value = "";
                    dgvInventory.Rows[i].Cells["ProductName"].Value = "";
                    dgvInventory.Rows[i].Cells["Unit"].Value = "";

                }
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                // Runs after the grid summary so the form totals cover every loaded line.
                CalculateTotal();
            }
            catch(Exception ex){
                dgvInventory.ShowAutoSummary = true;
            }
        }
        /// <summary>
        /// Deletes the transaction identified by InvTransMasterID. Returns the result of Delete, or
        /// false if any exception is thrown.
        /// </summary>
        private bool DeleteInvTransaction()
        {
            try
            {
                IxdeNex.Transaction.InventoryTransactionMaster InvObj = new IxdeNex.Transaction.InventoryTransactionMaster();
                InvObj.InvTransactionMasterID = this.InvTransMasterID;

                if (InvObj.Delete())
                {
                    return true;
                }
                else return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// A inserts one blank row above the current row. D deletes the current row after the user
        /// confirms. Both read CurrentCell.RowIndex, so a null current cell throws.
        /// </summary>
        private void dgvInventory_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode  == Keys.A)
            {
                dgvInventory.Rows.Insert(dgvInventory.CurrentCell.RowIndex, 1);
            }
            if (e.KeyCode == Keys.D)
            {
                if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
                {
                    DeleteRow(dgvInventory.CurrentCell.RowIndex);
                }
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Reloads the active parties into dsPartyMaster.
            dsPartyMaster = new CydaVo.Masters.Parties().LoadActiveParties();
        }

        private void txtLedgerCode_TextChanged(object sender, EventArgs e)
        {
            
        }

        private void txtLedgerCode_KeyUp(object sender, KeyEventArgs e)
        {
           
        }

        private void txtLedgerCode_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Keeps entry from skipping ahead of the first free row. For example, with FirstFreeRow 3,
        /// validating a cell in row 5 moves the current cell to row 3 in the same column.
        /// </summary>
        private void dgvInventory_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
           if(e.RowIndex > dgvInventory.FirstFreeRow)
           {
             
             dgvInventory.CurrentCell = dgvInventory[e.ColumnIndex, dgvInventory.FirstFreeRow];
           }
           
        }

        private void cbJVDebitCredit_MarginChanged(object sender, EventArgs e)
        {

        }

        private void txtAmount_KeyDown(object sender, KeyEventArgs e)
        {
           
        }

        private void txtAmount_KeyUp(object sender, KeyEventArgs e)
        {
           
          
        }

        private void txtAmount_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Down lowers the voucher number by one only while it is above 1, so 5 becomes 4 and 1
        /// stays 1. Up raises it with no upper limit. Both reload and swallow load errors. Return
        /// reloads the current number outside a try, so its errors reach the caller.
        /// </summary>
        private void txtVrNumber_KeyUp(object sender, KeyEventArgs e)
        {
          switch (e.KeyCode )
            {
                case Keys.Down:
                    if (ZenbeVia.General.Val(txtVrNumber.Text) > 1)
                    {
                        txtVrNumber.Text = (ZenbeVia.General.Val(txtVrNumber.Text) - 1).ToString();
                        try
                                {
                                    LoadInvTransMaster();
                                    }
                                    catch (Exception ex)
                                    {
                                    
                                    }

                    }
                    break;
                case Keys.Up:
                        txtVrNumber.Text = (ZenbeVia.General.Val(txtVrNumber.Text) + 1).ToString();
                        try
                        {
                            LoadInvTransMaster();
                        }
                        catch (Exception ex)
                        {

                        }
                    break;
                case Keys.Return :
                      LoadInvTransMaster();

                    break;
            }
        }
        /// <summary>
        /// Runs the up button through the text box key handler with a built Up key, so both paths
        /// share one stepping rule.
        /// </summary>
        private  void upDownButton1_UpClick(object myObject, string ButtonName)
        {
            try
            {

                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Up));
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Runs the down button through the same handler with a built Down key, so the lower bound
        /// of 1 applies here too.
        /// </summary>
        private  void upDownButton1_DownClick(object myObject, string ButtonName)
        {
            try
            {

                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Down));
            }
            catch (Exception ex)
            {

            }
        
          
        }
        

        /// <summary>
        /// Each change to quantity, unit price, discount or VAT percentage recomputes the row
        /// amount immediately.
        /// </summary>
        private void txtQty_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount();
        }

        private void txtUnitPrice_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount();
        }

        private void txtDisc_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount();
        }

        private void txtVATPerc_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount();
        }

        /// <summary>
        /// Initialize runs first, then the opening is logged with a fixed action code and this
        /// form's FormCode.
        /// </summary>
        private void frmInvTransaction_Load(object sender, EventArgs e)
        {
            Initialize();
            ZenbeVia.General.SaveUserActions("101", "Transaction Forms Opend", FormCode, "");
        }


        /// <summary>
        /// A bill discount change recomputes the whole total, not a single row.
        /// </summary>
        private void txtBillDiscount_TextChanged(object sender, EventArgs e)
        {
            CalculateTotal();
        }

        private void cbProduct_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void dgvProductBatches_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ProductBatchDetailsToGrid();
        }
      
        /// <summary>
        /// Returns true only when the first returned table has at least one row. In that case the
        /// table is bound to the picker, the grid is sized to the panel, and the ProductID and
        /// UnitID columns are hidden. No table, an empty table or an exception returns false and
        /// leaves the picker's data unchanged.
        /// </summary>
        private bool LoadProductBatchGrid(long ProductID)
        {
            try
            {
                DataSet ds = new DataSet();

                IxdeNex.Masters.Products ProductList = new IxdeNex.Masters.Products();
                // The warehouse id is prefixed with "0" as text before conversion, so a null
                // selection passes 0.
                ds = ProductList.GetProductBatches(ProductID, Convert.ToInt64(  "0"  +  cbWarehouse.SelectedValue)); 
                // Guards against a result with no tables before reading Tables[0].
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        dgvProductBatches.DataSource = ds.Tables[0];
                        dgvProductBatches.Width = pnlProductBatches.Width;
                        dgvProductBatches.Left = 0;
                        dgvProductBatches.Columns["ProductID"].Visible = false ;
                        dgvProductBatches.Columns["UnitID"].Visible =false ;
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {

            }
            return false;
        }
        
        /// <summary>
        /// Copies the chosen batch into the current inventory row and hides the picker. The batch
        /// number cell is set to empty text. Expiry and cost price are copied as formatted text.
        /// LoadProductDetailsByAutoBarcode(false) then runs before focus returns to the grid. If
        /// any step throws, the remaining steps are skipped and the panel stays visible.
        /// </summary>
        private void ProductBatchDetailsToGrid()
        {
            long ProductID = 0;
            try
            {
                                
                dgvInventory.CurrentRow.Cells["BatchNumber"].Value  = "";
                dgvInventory.CurrentRow.Cells["ExpiryDate"].Value = dgvProductBatches.CurrentRow.Cells["ExpiryDate"].FormattedValue.ToString();
                dgvInventory.CurrentRow.Cells["CostPrice"].Value = dgvProductBatches.CurrentRow.Cells["CostPrice"].FormattedValue.ToString();
               
                LoadProductDetailsByAutoBarcode(false);
                dgvInventory.Focus(); 
                pnlProductBatches.Visible = false  ;
            }
            catch (Exception ex)
            { }
        }
        
        private void dgvProductBatches_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Return picks the current batch. Escape hides the panel and returns focus to txtData.
        /// Backspace removes the last character of txtData only when it holds more than one
        /// character, so "ab" becomes "a" but "a" is left as is. The caret is then placed at the
        /// end.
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

        private void txtVrNumber_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtBarcode_TextChanged(object sender, EventArgs e)
        {

        }
    }
}
