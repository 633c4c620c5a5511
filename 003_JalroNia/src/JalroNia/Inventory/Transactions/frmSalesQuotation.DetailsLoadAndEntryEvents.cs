/*
 * Loads, edits and looks up the item lines of a sales quotation in the dgvInventory grid. Saved
 * detail rows come from InventoryTransactionMaster as a DataSet and are copied cell by cell into
 * the grid, after which the grid summary and CalculateTotal recompute the totals. Voucher-number
 * keys and the up/down buttons move to another quotation through LoadInvTransMaster. A batch popup
 * grid, filled by Products.GetProductBatches, hands the chosen ProductID and BatchCode to the
 * current grid row. The quantity, price, discount and VAT text boxes all funnel into
 * CalculateRowAmount(-1).
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using ZenbeVia;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using CydaVo.Masters;
using ZenleTo;
using ValraTo.Masters;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesQuotation : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Fills the grid with the detail rows of the quotation whose id is InvTransMasterID, so
        /// that id must be set before the call. Grid row i is filled from table row i, so the grid
        /// is expected to be empty beforehand. Any exception ends the fill at the row reached, and
        /// the summary and totals at the end are then not recalculated.
        /// </summary>
        private void loadInvTransactionDetails(string strDrCr="")
        {
            string format = ZenbeVia.General.GetNumericFormat();
            try
            {
                DataSet ds = new DataSet();
                Employees objEmployee = new Employees();
                InventoryTransactionMaster objInvTransMaster = new InventoryTransactionMaster();

                objInvTransMaster.InvTransactionMasterID = this.InvTransMasterID;
                ds = objInvTransMaster.LoadInvTransactionDetailsInvTransactionMasterID();
                // The auto summary stays off while cells are written. It is switched back on and
                // explicitly recalculated once every row is filled.
                dgvInventory.ShowAutoSummary = false;
                // Adds all the needed empty rows in one call, so the loop can address them by
                // index.
                dgvInventory.Rows.Add(ds.Tables[0].Rows.Count);
                for(int i = 0;i<ds.Tables[0].Rows.Count;i++)
                {
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                    dgvInventory.Rows[i].Cells["ProductID"].Value = ds.Tables[0].Rows[i]["ProductID"].ToString();
                    dgvInventory.Rows[i].Cells["ProductName"].Value = ds.Tables[0].Rows[i]["ProductName"].ToString();
                    dgvInventory.Rows[i].Cells["Unit"].Value = ds.Tables[0].Rows[i]["Unit"].ToString();
                    dgvInventory.Rows[i].Cells["Location"].Value = ds.Tables[0].Rows[i]["Location"].ToString();
                    dgvInventory.Rows[i].Cells["FOCQty"].Value = ds.Tables[0].Rows[i]["FOCQty"].ToString();
                    dgvInventory.Rows[i].Cells["QtyPerUnit"].Value = ZenbeVia.General.Round(Convert.ToDouble(ds.Tables[0].Rows[i]["QtyPerUnit"].ToString()), 4).ToString();
                    dgvInventory.Rows[i].Cells["Qty"].Value = ZenbeVia.General.Round(Convert.ToDouble(ds.Tables[0].Rows[i]["Quantity"].ToString()), 4).ToString();
                    // The Tag keeps the quantity text exactly as read from the dataset, next to
                    // the rounded display value.
                    dgvInventory.Rows[i].Cells["Qty"].Tag = ds.Tables[0].Rows[i]["Quantity"].ToString();
                    dgvInventory.Rows[i].Cells["UnitID"].Value = ds.Tables[0].Rows[i]["UnitID"].ToString();
                    dgvInventory.Rows[i].Cells["Unit"].Value = ds.Tables[0].Rows[i]["Unit"].ToString();
                    dgvInventory.Rows[i].Cells["Location"].Value = ds.Tables[0].Rows[i]["Location"].ToString();
                    dgvInventory.Rows[i].Cells["GrossAmount"].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i]["GrossAmount"].ToString()));
                    dgvInventory.Rows[i].Cells["NetAmount"].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i]["NetAmount"].ToString()));
                    dgvInventory.Rows[i].Cells["Location"].Value = ds.Tables[0].Rows[i]["Location"].ToString();
                    dgvInventory.Rows[i].Cells["Price"].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i]["Rate"].ToString()));
                    dgvInventory.Rows[i].Cells["PriceType"].Value = ds.Tables[0].Rows[i]["PriceType"].ToString();
                    dgvInventory.Rows[i].Cells["CostPrice"].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i]["CostPrice"].ToString()));
                    dgvInventory.Rows[i].Cells["VATAmount"].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i]["VATAmount"].ToString()));
                    // DiscAmount is copied as raw text, unlike DiscPerc, which goes through
                    // GetFormattedValue.
                    dgvInventory.Rows[i].Cells["DiscAmount"].Value = ds.Tables[0].Rows[i]["DiscAmount"].ToString();
                    dgvInventory.Rows[i].Cells["ExpiryDate"].Value = ds.Tables[0].Rows[i]["ExpiryDate"].ToString();
                    dgvInventory.Rows[i].Cells["Description"].Value = ds.Tables[0].Rows[i]["ProductDescription"].ToString();
                    dgvInventory.Rows[i].Cells["VATPerc"].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i]["VATPerc"].ToString()));
                    dgvInventory.Rows[i].Cells["DiscPerc"].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i]["DiscPercentage"].ToString()));
                    dgvInventory.Rows[i].Cells["BatchNo"].Value = ds.Tables[0].Rows[i]["BatchNo"].ToString();
                    // The rep employee cells are blanked first, so they stay empty whenever the
                    // lookup below fails.
                    dgvInventory.Rows[i].Cells["RepEmpCode"].Value = "";
                    dgvInventory.Rows[i].Cells["RepEmpLedCode"].Value = "";
                    dgvInventory.Rows[i].Cells["RepEmpName"].Value = "";
                    dgvInventory.Rows[i].Cells["TrackingCode"].Value = ds.Tables[0].Rows[i]["TrackingCode"].ToString();
                    dgvInventory.Rows[i].Cells["SerialNo"].Value = ds.Tables[0].Rows[i]["SerialNo"].ToString();

                    DataSet dsEmployee = new DataSet();
                    // A "0" is put in front of the id before it is converted, so an empty
                    // RepEmployeeID becomes 0 instead of failing to parse, and "25" stays 25.
                    // The same prefix is applied to the warehouse value in LoadProductBatchGrid.
                    objEmployee.EmployeeID =Convert.ToInt64("0"+ds.Tables[0].Rows[i]["RepEmployeeID"].ToString());
                    // A failed employee lookup affects only this row's rep cells; for example, an
                    // empty result makes Rows[0] throw. Filling then continues with the next row.
                    try
                    {
                        dsEmployee = objEmployee.LoadEmployeeById();

                        dgvInventory.Rows[i].Cells["RepEmpCode"].Value = dsEmployee.Tables[0].Rows[0]["EmpID"].ToString();
                        dgvInventory.Rows[i].Cells["RepEmpName"].Value = dsEmployee.Tables[0].Rows[0]["EmpName"].ToString();
                        // The Tag of RepEmpName keeps the raw RepEmployeeID, while the visible
                        // cells show the code and name.
                        dgvInventory.Rows[i].Cells["RepEmpName"].Tag = ds.Tables[0].Rows[i]["RepEmployeeID"].ToString();
                    }
                    catch (Exception ex)
                    {

                    }
                }

                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
            }
            catch(Exception ex)
            {
            }
        }


        /// <summary>
        /// Deletes the quotation identified by InvTransMasterID and passes on the result of Delete.
        /// An exception is reported as false, so the caller sees only success or failure.
        /// </summary>
        private bool DeleteInvTransaction()
        {
            try
            {
                InventoryTransactionMaster objInvTransMaster = new InventoryTransactionMaster();
                objInvTransMaster.InvTransactionMasterID = this.InvTransMasterID;
                if(objInvTransMaster.Delete() == true)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch(Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Enter on the ProductName column opens the serial form and stops there. A inserts a blank
        /// row, and D deletes the current row after the user confirms. The keys are matched by
        /// KeyCode alone, so Shift or Ctrl held with A or D triggers the same action.
        /// </summary>
        private void dgvInventory_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Return)
            {
                if(this.dgvInventory.Columns[this.dgvInventory.CurrentCell.ColumnIndex].Name == "ProductName")
                {
                    ShowProductSerialForm();
                    return;
                }
            }
            if(e.KeyCode == Keys.A)
            {
                // Inserting at the current index puts the new empty row above the current one and
                // pushes the current row down.
                this.dgvInventory.Rows.Insert(this.dgvInventory.CurrentCell.RowIndex, 1);
            }
            if(e.KeyCode == Keys.D)
            {
                if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
                {
                    DeleteRow(this.dgvInventory.CurrentCell.RowIndex);
                }
            }
        }

        /// <summary>
        /// Reloads the active parties into dsPartyMaster before the party combo and the other
        /// combos are refreshed.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            Parties objParty = new Parties();
            dsPartyMaster = objParty.LoadActiveParties();
            this.cbParty.refreshAccountLedgers();
            RefreshCombo();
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
        /// Keeps entry contiguous: if a cell below the first free row was validated, focus moves to
        /// the same column in the first free row. For example, with FirstFreeRow 3, validating a
        /// cell in row 5 moves the current cell to row 3.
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
        /// Down lowers the voucher number only while it is above 1, so it never goes below 1. For
        /// example, "5" becomes "4", but "1" stays "1". Up adds 1 with no upper limit. Both reload
        /// and ignore load errors, whereas Return reloads without a try, so its exceptions reach
        /// the caller.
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
                            LoadInvTransMaster(false,true);
                        }
                        catch (Exception ex)
                        { }
                    }
                    break;
                case Keys.Up:
                    txtVrNumber.Text = (ZenbeVia.General.Val(txtVrNumber.Text) + 1).ToString();
                    try
                    {
                        LoadInvTransMaster(false, true);
                    }
                    catch (Exception ex)
                    { }
                    break;
                case Keys.Return:
                    LoadInvTransMaster(false, true);
                    break;
            }

        }

        /// <summary>
        /// The up and down buttons reuse the voucher KeyUp logic by passing a constructed
        /// KeyEventArgs.
        /// </summary>
        private void upDownButton1_UpClick(object myObject, string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Up));
            }
            catch (Exception ex)
            {

            }
        }

        private void upDownButton1_DownClick(object myObject, string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Down));
            }
            catch(Exception ex)
            {

            }
        }

        /// <summary>
        /// Quantity, unit price, discount and VAT boxes all trigger the same recalculation with -1.
        /// </summary>
        private void txtQty_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount(-1);
        }

        private void txtUnitPrice_TextChanged(object sender, EventArgs e)
        {
                CalculateRowAmount(-1);      
        }

        private void txtDisc_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount(-1);
            
        }

        private void txtVATPerc_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount(-1);
        }



       
        /// <summary>
        /// Initialize runs before anything reads the form's controls. The load is then logged with
        /// the voucher prefix and number joined together.
        /// </summary>
        private void frmInvTransaction_Load(object sender, EventArgs e)
        {
            Initialize();
            string _ActionDone = "Sales Quotation-FORM Loaded";
            ZenbeVia.General.SaveUserActions("FORM LOADED", "200010", _ActionDone, txtVrPrefix.Text + txtVrNumber.Text);
            // The in-search option stays checked only when the batch criteria is exactly "Expiry
            // Date".
            if(ZenbeVia.Settings.InventorySettings.BatchCriteria!="Expiry Date")
                chkInSearch.Checked=false;
            // Only "Yes" and "YES" disable the bill discount; other casings, such as "yes", leave
            // it enabled.
            if (ZenbeVia.Settings.InventorySettings.BlockBillDiscount == "Yes" || ZenbeVia.Settings.InventorySettings.BlockBillDiscount=="YES")
            {
                txtBillDiscount.Enabled = false;
            }
            SetInsearchOption();
            ShowProductInfoPopus();


        }


        /// <summary>
        /// A bill discount affects only the overall total, so the rows are not recalculated here.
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
        /// Returns true only when the product has at least one batch in the selected warehouse. An
        /// empty result clears the batch grid and returns false, and an exception also returns
        /// false without touching the grid. The "0" prefix turns a null SelectedValue into "0", and
        /// turns 12 into "012", which parses as 12.
        /// </summary>
        private bool LoadProductBatchGrid(long ProductID)
        {
            try
            {
                
                
                DataSet ds = new DataSet();
                ds = new Products().GetProductBatches(ProductID,Convert.ToInt64("0"+this.cbWarehouse.SelectedValue));
                string query = "";
                DataTable dt = new DataTable();
                dt = ds.Tables[0];
                if (dt.Rows.Count > 0)
                {
                    dgvProductBatches.DataSource = dt;
                    dgvProductBatches.Width = pnlProductBatches.Width;
                    dgvProductBatches.Left = 0;
                    // These columns are hidden, not removed, so ProductBatchDetailsToGrid can
                    // still read their cell values from the selected row.
                    dgvProductBatches.Columns["BatchCode"].Visible = false;
                    dgvProductBatches.Columns["ProductID"].Visible = false;
                   
                    return true;
                }
                else
                {
                    dgvProductBatches.DataSource = null;
                    
                }
            }
            catch (Exception ex)
            { }
           
                return false;
        }

        /// <summary>
        /// Copies the selected batch into the current inventory row. ProductID and BatchCode go
        /// into ProductID and AutoBarcode, and then LoadProductDetailsByAutoBarcode(false) runs.
        /// The batch panel and product label are hidden only when every step succeeds, because an
        /// exception skips the lines that hide them.
        /// </summary>
        private void ProductBatchDetailsToGrid()
        {
            long _UnitID = 0;
            try
            {
                // With SetDefaultQty on, a picked batch starts with quantity 1.
                if(ZenbeVia.Settings.InventorySettings.SetDefaultQty == true)
                {
                    dgvInventory.CurrentRow.Cells["Qty"].Value = "1";
                }
                dgvInventory.CurrentRow.Cells["ProductID"].Value = dgvProductBatches.CurrentRow.Cells["ProductID"].FormattedValue.ToString();
                dgvInventory.CurrentRow.Cells["AutoBarcode"].Value = dgvProductBatches.CurrentRow.Cells["BatchCode"].FormattedValue.ToString();

                LoadProductDetailsByAutoBarcode(false);

                dgvInventory.Focus();
                this.pnlProductBatches.Visible = false;
                lblproductName.Visible = false;
            }
            catch(Exception ex)
            {
            }
        }

        private void dgvProductBatches_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Return picks the highlighted batch. Escape closes the panel and returns focus to the
        /// search box. Backspace edits the search text from inside the batch grid.
        /// </summary>
        private void dgvProductBatches_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode==Keys.Return)
                ProductBatchDetailsToGrid();

            if(e.KeyCode==Keys.Escape)
            {
                pnlProductBatches.Visible=false;
                txtData.Focus();
            }
            else if(e.KeyCode==Keys.Back)
            {
                // Backspace trims only while more than one character remains. For example, "abc"
                // becomes "ab", but a single character is never removed from here. The caret is
                // then placed at the end so typing continues after the text.
                if(txtData.Text.Length>1)
                {
                    txtData.Text=txtData.Text.Substring(0,txtData.Text.Length-1);
                    txtData.Focus();
                    txtData.SelectionStart=txtData.Text.Length;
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
        /// Looks for an earlier row with the same AutoBarcode, stopping at the current row or the
        /// first free row, whichever comes first. Only the first match triggers a prompt. Yes
        /// returns true, clears and hides txtData, and moves to that row's Qty cell. No returns
        /// false, as does an empty AutoBarcode cell, which throws on ToString.
        /// </summary>
        private bool CheckDuplicateItem(string AutoBarcode, string unitiD)
        {
            bool funcReturn = false;
            long lastRow = 0;
            lastRow = dgvInventory.FirstFreeRow;

            try
            {
                for (int i = 0; i < lastRow; i++)
                {
                    if (i == this.dgvInventory.CurrentRow.Index)
                        break;
                    if (dgvInventory.Rows[i].Cells["AutoBarcode"].Value.ToString() == AutoBarcode)
                    {
                        // The message shows the row 1-based, so a match at index 1 is reported as
                        // row 2.
                        if(ZenbeVia.General.ShowMessageBox("This item has already been entered in row "+(i+1).ToString()+". Do you wish to enter in both rows?",
                        "Item already there",MessageBoxButtons.YesNo,MessageBoxIcon.Asterisk,MessageBoxDefaultButton.Button1,MessageBoxOptions.DefaultDesktopOnly,false)==DialogResult.Yes)
                        {
                            funcReturn = true;
                            this.txtData.Text = "";
                            this.txtData.Visible = false;

                            DataGridViewCell formCellToma = this.dgvInventory.Rows[i].Cells[this.dgvInventory.Columns["Qty"].Index];
                            this.dgvInventory.CurrentCell = formCellToma;

                            // The cell-enter handler is called directly for the Qty cell just
                            // selected.
                            dgvInventory_CellEnter_1(null, new DataGridViewCellEventArgs(this.dgvInventory.Columns["Qty"].Index, i));
                        }
                        break;
                    }
                }
            }
            catch (Exception ex)
            { }
            return funcReturn;
        }

        /// <summary>
        /// Splits a weighing-scale barcode into the item code and a weight. The last five digits
        /// are read as two integer digits and three decimals. For example, "123456701234" gives
        /// weightPart "01.234", so Qty becomes Val("01.234") and the barcode becomes "1234567".
        /// </summary>
        private void GetQtyAndBarcodeWhegingBarcode(ref string barcode, ref double Qty)
        {
            try
            {
                string weightPart = "";
                string barcodePart = "";

                // A barcode shorter than five characters makes Substring throw here, so both ref
                // values are left unchanged.
                weightPart = barcode.Substring(barcode.Length - 5);
                barcodePart = barcode.Substring(0, barcode.Length - 5);
                
                weightPart =  weightPart.Substring(0, 2) + "." + weightPart.Substring(2);

                Qty = ZenbeVia.General.Val(weightPart);
                barcode = barcodePart;
            }
            catch (Exception ex)
            {
            }
        } 
    }
}
