/*
 * Loads a saved purchase return's detail rows into the inventory grid, deletes that return, and
 * handles the grid, voucher-number, batch-picker and text-box events of the purchase return form.
 * loadInvTransactionDetails fills dgvInventory from the first table of the loaded dataset, then
 * refreshes the grid summary and the form totals through CalculateTotal. The voucher-number
 * handlers change txtVrNumber and reload the return with LoadInvTransMaster("PR", null, 0). The
 * batch picker fills dgvProductBatches for a product and warehouse, and a chosen batch is copied
 * into the current inventory row before LoadProductDetailsByAutoBarcode runs. Most failures end in
 * empty catch blocks, so errors leave the form as it is instead of surfacing.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using static ZenbeVia.Settings;
using CydaVo.Masters;
using IxdeNex.Masters;
using IxdeNex.Transaction;






namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseReturn : ZenbeVia.Windows.Forms.Form
    {
        #region Methods
        /// <summary>
        /// Reads the details of the transaction in InvTransMasterID; a BranchID of 0 calls the
        /// loader overload without a branch, and any other value is passed through as the branch
        /// filter.
        /// </summary>
        private void loadInvTransactionDetails(int BranchID = 0)
        {
            string NumberFormat = ZenbeVia.General.GetNumericFormat();
            try
            {

                System.Data.DataSet ds = new System.Data.DataSet();
                
                InventoryTransactionMaster invTransactionMaster = new InventoryTransactionMaster();

                invTransactionMaster.InvTransactionMasterID = InvTransMasterID;
                if (BranchID == 0)
                {
                    ds = invTransactionMaster.LoadInvTransactionDetailsInvTransactionMasterID();
                }
                else
                {
                    ds = invTransactionMaster.LoadInvTransactionDetailsInvTransactionMasterID(BranchID);
                }
               



                // The auto summary is switched off while rows are filled and switched back on both
                // after the loop and in the outer catch, so a failed load does not leave the grid
                // without its summary.
                dgvInventory.ShowAutoSummary = false;



                // Adds the detail count plus ten rows, e.g. 3 detail rows adds 13 rows, leaving
                // ten blank rows for entry; values are then written from index 0 upward.
                dgvInventory.Rows.Add(ds.Tables[0].Rows.Count + 10);

                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // The row header shows a 1-based line number, so detail row 0 is labelled "1".
                    dgvInventory.Rows[i].HeaderCell.Value = "" + (i + 1);

                    dgvInventory.Rows[i].Cells[colBarcode.Index].Value = ds.Tables[0].Rows[i]["Barcode"].ToString();

                    dgvInventory.Rows[i].Cells[ProductID.Index].Value = ds.Tables[0].Rows[i][ProductID.Name].ToString();

                    dgvInventory.Rows[i].Cells[colItem.Name].Value = ds.Tables[0].Rows[i]["ProductBatch"].ToString();

                    dgvInventory.Rows[i].Cells[colSI.Index].Value = ds.Tables[0].Rows[i][colSI.Name].ToString();

                    dgvInventory.Rows[i].Cells[colDesc.Name].Value = ds.Tables[0].Rows[i][colDesc.Name].ToString();

                    // Quantity goes through a string to double conversion and is rounded to 4
                    // decimal places before display.
                    dgvInventory.Rows[i].Cells[colQty.Index].Value = ZenbeVia.General.Round(System.Convert.ToDouble(ds.Tables[0].Rows[i][colQty.Name].ToString()), 4).ToString();

                    dgvInventory.Rows[i].Cells[colUOM.Index].Value = ds.Tables[0].Rows[i][colUOM.Name].ToString();

                    dgvInventory.Rows[i].Cells[colRate.Name].Value = ds.Tables[0].Rows[i]["UnitPrice"].ToString();

                    // The "BefDisc1" cell is filled from the result column whose name matches
                    // colFrBefDisc's column name.
                    dgvInventory.Rows[i].Cells["BefDisc1"].Value = ds.Tables[0].Rows[i][colFrBefDisc.Name].ToString();

                    dgvInventory.Rows[i].Cells[colDisc.Name].Value = ZenbeVia.General.GetFormattedValue(System.Convert.ToDouble(ds.Tables[0].Rows[i][colDisc.Name].ToString()));

                    dgvInventory.Rows[i].Cells["CostPrice"].Value = ds.Tables[0].Rows[i]["CostPrice"].ToString();
                    dgvInventory.Rows[i].Cells[colAmount.Index].Value = ds.Tables[0].Rows[i]["Gross"].ToString();

                    dgvInventory.Rows[i].Cells[colVAT.Index].Value = ds.Tables[0].Rows[i]["VATPerc"].ToString();

                    dgvInventory.Rows[i].Cells[colTotal.Index].Value = ds.Tables[0].Rows[i]["NetAmount"].ToString();

                    dgvInventory.Rows[i].Cells[colCOG.Index].Value = ds.Tables[0].Rows[i]["CostOfGoods"].ToString();

                    dgvInventory.Rows[i].Cells[colPurchaseCost.Index].Value = ds.Tables[0].Rows[i][colPurchaseCost.Name].ToString();

                    dgvInventory.Rows[i].Cells[colSalesCost.Index].Value = ds.Tables[0].Rows[i][colSalesCost.Name].ToString();

                    dgvInventory.Rows[i].Cells[colGodownTransfer.Index].Value = ZenbeVia.General.GetFormattedValue(System.Convert.ToDouble(ds.Tables[0].Rows[i]["GodownTransfer"].ToString()));

                    dgvInventory.Rows[i].Cells[colMC.Index].Value = ZenbeVia.General.GetFormattedValue(System.Convert.ToDouble(ds.Tables[0].Rows[i][colMC.Name].ToString()));

                    dgvInventory.Rows[i].Cells[colTicketNo.Index].Value = ZenbeVia.General.GetFormattedValue(System.Convert.ToDouble(ds.Tables[0].Rows[i]["TicketNos"].ToString()));

                    dgvInventory.Rows[i].Cells[colWarranty.Index].Value = ds.Tables[0].Rows[i][colWarranty.Name].ToString();

                    dgvInventory.Rows[i].Cells["Freight"].Value = ZenbeVia.General.GetFormattedValue(System.Convert.ToDouble(ds.Tables[0].Rows[i]["Freight"].ToString()));

                    dgvInventory.Rows[i].Cells["AdEx"].Value = ds.Tables[0].Rows[i]["AdEx"].ToString();



                    dgvInventory.Rows[i].Cells[colPBID.Index].Value = ds.Tables[0].Rows[i]["ProductBatchID"].ToString();

                    // "gross" finds the same "Gross" column read above, because DataRow name
                    // lookup ignores case when only one column matches; this cell gets the
                    // formatted form of that value.
                    dgvInventory.Rows[i].Cells["Value"].Value = ZenbeVia.General.GetFormattedValue(System.Convert.ToDouble(ds.Tables[0].Rows[i]["gross"].ToString()));


                    // NPR holds the formatted net amount, while colTotal holds the same NetAmount
                    // value unformatted.
                    dgvInventory.Rows[i].Cells["NPR"].Value = ZenbeVia.General.GetFormattedValue(System.Convert.ToDouble(ds.Tables[0].Rows[i]["NetAmount"].ToString()));
                    dgvInventory.Rows[i].Cells[colBatchNo.Index].Value = ds.Tables[0].Rows[i][colBatchNo.Name].ToString();
                    dgvInventory.Rows[i].Cells[colExpiryDate.Index].Value = ds.Tables[0].Rows[i][colExpiryDate.Name].ToString();

                    // The division cell keeps the division value in its Tag and shows SalesRatio;
                    // if either column is absent the error is swallowed and the row carries on.
                    try
                    {
                        dgvInventory.Rows[i].Cells[colDiv.Index].Tag = ds.Tables[0].Rows[i][colDiv.Name].ToString();
                        dgvInventory.Rows[i].Cells[colDiv.Index].Value = ds.Tables[0].Rows[i]["SalesRatio"].ToString();
                    }
                    catch(Exception ex) { }
                    

                    // The three constant-named columns are set to 0 for every loaded row.
                    dgvInventory.Rows[i].Cells[MyConstants.GridProductBatchIDColumn].Value = 0;
                    dgvInventory.Rows[i].Cells[MyConstants.GridFOCColumn].Value = 0;
                    dgvInventory.Rows[i].Cells[MyConstants.GridDimensionsColumn].Value = 0;

                    try
                    {
                        dgvInventory.Rows[i].Cells[colBarcode.Index].Value = ds.Tables[0].Rows[i]["Barcode"].ToString();
                    }
                    catch(Exception ex) { }


                }

                // Once all rows are in, the summary is recalculated first and CalculateTotal then
                // updates the form totals.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();

                CalculateTotal();


            }
            catch (Exception ex)
            {
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
            }




        }

        

        /// <summary>
        /// Deletes the transaction in InvTransMasterID and returns the result of Delete; an
        /// exception also returns false, so the caller cannot tell an error from a refused delete.
        /// </summary>
        private bool DeleteInvTransaction()
        {
            try
            {

                InventoryTransactionMaster invTransMaster = new InventoryTransactionMaster();

                invTransMaster.InvTransactionMasterID = InvTransMasterID;

                if (invTransMaster.Delete())
                {
                    return true;
                }

                return false;
            }
            catch (Exception ex)
            {


                return false;
            }

        }

        

        #endregion



        #region Events


        /// <summary>
        /// A inserts one empty row at the current row index, pushing the current row down; D
        /// deletes the current row through DeleteRow only after the user answers Yes to the delete
        /// prompt.
        /// </summary>
        private void dgvInventory_KeyDown(object sender, KeyEventArgs e)
        {
           
          

            if (e.KeyCode == Keys.A)
            {
                dgvInventory.Rows.Insert(dgvInventory.CurrentCell.RowIndex, 1);
            }
            if (e.KeyCode == Keys.D)
            {
                if (ZenbeVia.General.ShowDeleteMessage() == System.Windows.Forms.DialogResult.Yes)
                {
                    this.DeleteRow(dgvInventory.CurrentCell.RowIndex);
                }
            }



            
        }

        

        /// <summary>
        /// Reloads the active parties into dsPartyMaster and resets the credit account to the
        /// default purchase return account, converted to Int64 before it is assigned.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            dsPartyMaster = new Parties().LoadActiveParties();
            dgvInventory.ShowAutoSummary = true;
            cbCreditAccount.SelectedValue = Convert.ToInt64(InventorySettings.defaultPurchaseReturnAccount);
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
        /// Keeps editing from moving past the first free row: if FirstFreeRow is 4 and a cell in
        /// row 7 is validated, the current cell moves to the same column in row 4.
        /// </summary>
        private void dgvInventory_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > dgvInventory.FirstFreeRow)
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
        /// Down lowers the voucher number only while it is above 1, e.g. 5 becomes 4 and reloads,
        /// while 1 stays 1 with no reload; Up has no upper limit.
        /// </summary>
        private void txtVrNumber_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
               

                case Keys.Down:
                    if (ZenbeVia.General.Val(txtVrNumber.Text) > 1)
                    {
                        txtVrNumber.Text = (ZenbeVia.General.Val(txtVrNumber.Text) - 1).ToString();

                        try
                        {
                            // Load errors while stepping through voucher numbers are swallowed, so
                            // the box can show a number whose return did not load.
                            this.LoadInvTransMaster("PR", null, 0);

                        }
                        catch (Exception ex) { }
                        
                    }

                    break;


                case Keys.Up:

                    txtVrNumber.Text = (ZenbeVia.General.Val(txtVrNumber.Text) + 1).ToString();

                    try
                    {
                        this.LoadInvTransMaster("PR", null, 0);

                    }
                    catch (Exception ex) { }

                   
                    break;

                case Keys.Return:

                    // Return reloads the number as typed, without a catch, so a load error
                    // propagates to the caller.
                    this.LoadInvTransMaster("PR", null, 0);

                    
                    break;


            }
        }

        /// <summary>
        /// The spin button reuses the KeyUp logic by passing a synthetic Up key; the Down button
        /// does the same with a Down key.
        /// </summary>
        private void upDownButton1_UpClick(object myObject, string ButtonName)
        {
            try
            {
                this.txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Up));
            }
            catch (Exception ex)
            {
            }
        }

        private void upDownButton1_DownClick(object myObject, string ButtonName)
        {
            try
            {
                this.txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Down));
            }
            catch (Exception ex)
            {
            }
        }

      /// <summary>
      /// Each change to quantity, unit price, discount or VAT percentage recalculates the row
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

        #endregion

        /// <summary>
        /// Reads the supplier-code setting first, then Initialize, and only then logs the user
        /// action, so the logged reference is the voucher prefix plus number as set after
        /// initialization.
        /// </summary>
        private void frmInvTransaction_Load(object sender, EventArgs e)
        {

            this.ShowUseSupplierProductCode();
            this.Initialize();
            ZenbeVia.General.SaveUserActions("105", "Inventory-Purchase Return", "Edit", this.txtVrPrefix.Text + this.txtVrNumber.Text);
            
        }

        /// <summary>
        /// A change in the bill discount recalculates only the form totals, not the row amounts.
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
        /// Loads batches for the product in the selected warehouse; a null warehouse selection
        /// becomes an empty string, Convert.ToInt64 throws, and the method returns false.
        /// </summary>
        private bool LoadProductBatchGrid(long ProductID)
        {
            try
            {
                System.Data.DataSet LocalDataSet = new System.Data.DataSet();
                LocalDataSet = new IxdeNex.Masters.Products().GetProductBatches(ProductID, Convert.ToInt64("" + this.cbWarehouse.SelectedValue));

                // Returns true only when the first table has rows; an empty table also hides the
                // batch panel, while a dataset with no tables leaves the panel as it is.
                if (LocalDataSet.Tables.Count > 0)
                {

                    if (LocalDataSet.Tables[0].Rows.Count > 0)
                    {                        
                       

                        dgvProductBatches.DataSource = LocalDataSet.Tables[0];

                        dgvProductBatches.Width = this.pnlProductBatches.Width;
                        dgvProductBatches.Left = 0;
                       
                     
                        

                        // The ID columns are hidden from view but stay in the bound table for
                        // later lookups.
                        dgvProductBatches.Columns["ProductID"].Visible = false;
                        dgvProductBatches.Columns["ProductBatchID"].Visible = false;
                        
                        return true;
                    }
                    else
                    {
                        this.pnlProductBatches.Visible = false;
                    }

                }
            }
            catch (Exception ex)
            {
            }
            return false;
        }

        /// <summary>
        /// Resets the quantity to 0, copies the chosen batch name and barcode into the current
        /// inventory row, then lets LoadProductDetailsByAutoBarcode(false) fill the rest; any
        /// exception skips closing the panel.
        /// </summary>
        private void ProductBatchDetailsToGrid()
        {
            try
            {
                dgvInventory.CurrentRow.Cells[colQty.Index].Value = 0;
                
                dgvInventory.CurrentRow.Cells[colItem.Index].Value = dgvProductBatches.CurrentRow.Cells["ProductBatch"].FormattedValue.ToString();
                dgvInventory.CurrentRow.Cells[colBarcode.Index].Value = dgvProductBatches.CurrentRow.Cells["Barcode"].FormattedValue.ToString();
                LoadProductDetailsByAutoBarcode(false);

                dgvInventory.Focus();
                this.pnlProductBatches.Visible = false;
            }
            catch (Exception ex)
            {
            }

        }

        private void dgvProductBatches_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Return picks the highlighted batch; Escape hides the panel and returns focus to txtData;
        /// Backspace trims txtData only when it has more than one character, e.g. "abc" becomes
        /// "ab" with the caret at the end, while "a" is left alone.
        /// </summary>
        private void dgvProductBatches_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) ProductBatchDetailsToGrid();
            if (e.KeyCode == Keys.Escape)
            {
                this.pnlProductBatches.Visible = false;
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

       /// <summary>
       /// Reads the first line of Settings\Settings.txt under the startup folder as a boolean; an
       /// empty file gives false, and a missing file or text other than True or False leaves the
       /// checkbox unchanged.
       /// </summary>
       private void ShowUseSupplierProductCode()
        {
            try
            {
                string X = "";

                System.IO.StreamReader sr = new System.IO.StreamReader(Application.StartupPath + "\\Settings\\Settings.txt");

                X = sr.ReadLine();
                sr.Close();


                chkUseSupplierProductCode.Checked = Convert.ToBoolean(X);
                
              
            }
            catch (Exception ex)
            {

            }
        }


        /// <summary>
        /// Looks up the auto barcode for a supplier product code under the selected party and
        /// returns the first cell of the first row; no rows, no party selected or any other error
        /// returns an empty string.
        /// </summary>
        string GetAutobarcodeUsingSupplierProductCode(string SupplierProductCode)
        {
            System.Data.DataSet LocalDataSet = new System.Data.DataSet();
            string Autobarcode = "";

            try
            {
                
                LocalDataSet = new Products().SelectSupplierProductAutobarcodeUsingCode(SupplierProductCode, cbParty.SelectedValue.ToString());
                Autobarcode = LocalDataSet.Tables[0].Rows[0][0].ToString();
            }
            catch (Exception ex)
            {

            }
            return Autobarcode;
        }

        /// <summary>
        /// Does the reverse lookup, from a product batch ID to the supplier code for the selected
        /// party, with the same empty-string result on any failure.
        /// </summary>
        string GetSupplierCodeUsingProductBatchID(string __ProductBatchID)
        {
            System.Data.DataSet LocalDataSet = new System.Data.DataSet();
            string SupplierCode = "";

            try
            {
                
                LocalDataSet = new Products().SelectSupplierProductCodeUsingProductBatchID(__ProductBatchID, cbParty.SelectedValue.ToString());
                SupplierCode = LocalDataSet.Tables[0].Rows[0][0].ToString();
            }
            catch (Exception ex)
            {

            }
            return SupplierCode;
        }
    }
}
