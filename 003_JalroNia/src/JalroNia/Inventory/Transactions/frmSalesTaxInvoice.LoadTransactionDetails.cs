/*
 * Loads the saved detail lines of the transaction identified by InvTransMasterID into the
 * dgvInventory grid, copying data columns into cells and adjusting quantity, MRP, unit rate and
 * employee cells, then recomputes the grid summary and totals. The same master ID is what
 * DeleteInvTransaction removes. The grid key handler opens serial, flavour or unit selection
 * depending on the current column, and inserts or deletes rows. Voucher-number keys and the
 * up-down buttons step the number and reload the master. Quantity, price, discount and VAT text
 * changes all call CalculateRowAmount(-1).
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using ZenleTo;
using ValraTo.Masters;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using CydaVo.Masters;
using JalroNia.Inventory.Masters;
using ValvoLio;
using JalroNia.Accounts;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesTaxInvoice : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Reads the detail rows for InvTransMasterID and fills grid row i from data row i. A
        /// non-empty VrType makes SalQty be recomputed from AlteredQty instead of the stored Qty.
        /// </summary>
        private void loadInvTransactionDetails(string strDrCr = "",string VrType="")
        {
            string strFormat = General.GetNumericFormat();

            try
            {
                System.Data.DataSet ds = new System.Data.DataSet();
                Employees Emp = new Employees();
                InventoryTransactionMaster objInvTransaction = new InventoryTransactionMaster();
                objInvTransaction.InvTransactionMasterID = InvTransMasterID;

                // Only the first table of the returned DataSet is read.
                ds = objInvTransaction.LoadInvTransactionDetailsInvTransactionMasterID();

                // The auto summary is switched off while cells are filled one by one, and turned
                // back on and calculated once after the loop.
                dgvInventory.ShowAutoSummary = false;
                // DataGridViewRowCollection.Add(int) rejects a count below 1, so rows are added
                // only when there is data, all in a single call.
                if (ds.Tables[0].Rows.Count > 0) dgvInventory.Rows.Add(ds.Tables[0].Rows.Count);

                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // The row header shows a 1-based line number.
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();

                    dgvInventory.Rows[i].Cells["ID"].Value = ds.Tables[0].Rows[i]["InvTransactionDetailsID"].ToString();
                    dgvInventory.Rows[i].Cells["ProductBatchID"].Value = ds.Tables[0].Rows[i]["ProductBatchID"].ToString();
                    dgvInventory.Rows[i].Cells["txtRate"].Value = ds.Tables[0].Rows[i]["StockQty"].ToString();
                    dgvInventory.Rows[i].Cells["txtItemDescription"].Value = ds.Tables[0].Rows[i]["ActProductDescription"].ToString();
                    dgvInventory.Rows[i].Cells["ProductID"].Value = ds.Tables[0].Rows[i]["ProductID"].ToString();
                    dgvInventory.Rows[i].Cells["Batch"].Value = ds.Tables[0].Rows[i]["BatchCode"].ToString();
                    // The Tag keeps a copy of the loaded batch code next to the editable cell
                    // value.
                    dgvInventory.Rows[i].Cells["Batch"].Tag = ds.Tables[0].Rows[i]["BatchCode"].ToString();
                    dgvInventory.Rows[i].Cells["SalRate"].Value = ds.Tables[0].Rows[i]["AlteredPrice"].ToString();
                    dgvInventory.Rows[i].Cells["StockPrice"].Value = ds.Tables[0].Rows[i]["StockRate"].ToString();
                    dgvInventory.Rows[i].Cells["SalRateExcl"].Value = ds.Tables[0].Rows[i]["SalRateExcl"].ToString();
                    dgvInventory.Rows[i].Cells["SalesRate"].Value = ds.Tables[0].Rows[i]["SalesRate"].ToString();
                    dgvInventory.Rows[i].Cells["SalVAT"].Value = ds.Tables[0].Rows[i]["VATAmount"].ToString();
                    dgvInventory.Rows[i].Cells["SalUnitCode"].Value = ds.Tables[0].Rows[i]["SalUnitCode"].ToString();
                    dgvInventory.Rows[i].Cells["GodownID"].Value = ds.Tables[0].Rows[i]["GodownID"].ToString();
                    dgvInventory.Rows[i].Cells["SalQty"].Value = ds.Tables[0].Rows[i]["Qty"].ToString();
                    dgvInventory.Rows[i].Cells["MRPRate"].Value = ds.Tables[0].Rows[i]["MRPRate"].ToString();
                    dgvInventory.Rows[i].Cells["FixedUnitQty"].Value = ds.Tables[0].Rows[i]["FixedUnitQty"].ToString();
                    dgvInventory.Rows[i].Cells["SalNet"].Value = ds.Tables[0].Rows[i]["SalNet"].ToString();
                    // This overwrites the SalQty set from Qty above. SalQty becomes the product's
                    // unit quantity for this batch and sale unit times AlteredQty, so a unit
                    // quantity of 12 and an AlteredQty of 2 give 24.
                    if (VrType != "")
                    {
                        double productqty =
                            new Products().GetProductUnitQty(
                                Convert.ToInt32(dgvInventory.Rows[i].Cells["ProductBatchID"].Value.ToString()),
                                Convert.ToInt32(dgvInventory.Rows[i].Cells["SalUnitCode"].Value.ToString())) *
                            Convert.ToDouble(ds.Tables[0].Rows[i]["AlteredQty"].ToString());
                        dgvInventory.Rows[i].Cells["SalQty"].Value = productqty;
                    }

                    dgvInventory.Rows[i].Cells["SalVATPerc"].Value = ds.Tables[0].Rows[i]["AltAppRate"].ToString();
                    dgvInventory.Rows[i].Cells["UnitValue"].Value = ds.Tables[0].Rows[i]["StockUnitValue"].ToString();
                    dgvInventory.Rows[i].Cells["SalFreeQty"].Value = ds.Tables[0].Rows[i]["RepQty"].ToString();
                    dgvInventory.Rows[i].Cells["SalFreeUnit"].Value = ds.Tables[0].Rows[i]["RepUnitCode"].ToString();
                    dgvInventory.Rows[i].Cells["Salesman"].Value = ds.Tables[0].Rows[i]["MarginAmount"].ToString();
                    dgvInventory.Rows[i].Cells["AltUnitCode"].Value = ds.Tables[0].Rows[i]["AltUnitCode"].ToString();
                    dgvInventory.Rows[i].Cells["RepUnitQty"].Value = ds.Tables[0].Rows[i]["RepUnitQty"].ToString();
                    dgvInventory.Rows[i].Cells["SalFreeValue"].Value = ds.Tables[0].Rows[i]["RepValue"].ToString();
                    dgvInventory.Rows[i].Cells["ProductsID"].Value = ds.Tables[0].Rows[i]["ProductsID"].ToString();
                    dgvInventory.Rows[i].Cells["DiscAmount"].Value = ds.Tables[0].Rows[i]["DiscAmount"].ToString();
                    dgvInventory.Rows[i].Cells["SalGross"].Value = ds.Tables[0].Rows[i]["GrossAmount"].ToString();
                    // Disc and DiscPerc start at "0", while DiscAmount keeps the stored amount.
                    dgvInventory.Rows[i].Cells["Disc"].Value = "0";
                    dgvInventory.Rows[i].Cells["DiscPerc"].Value = "0";

                    // The MSP for the batch, the selected price category and the sale unit takes
                    // priority. When it is not positive and the stored MRPRate is positive, the
                    // standard-unit MSP from cbProductUnits is used. When both are zero, the
                    // stored MRPRate from above stays.
                    double mPriceCategoryMSP = new Products().GetProductPriceCategoryMSP(Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductBatchID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue),Convert.ToInt32(dgvInventory.Rows[i].Cells["SalUnitCode"].Value));
                    if (mPriceCategoryMSP > 0)
                    {
                        dgvInventory.Rows[i].Cells["MRPRate"].Value = mPriceCategoryMSP;
                    }
                    else
                    {
                        if(Convert.ToDouble( ds.Tables[0].Rows[i]["MRPRate"].ToString()) > 0)
                        {
                            // Both properties are set to this row's batch and unit right before
                            // GetProductStandardUnitMSP is read.
                            cbProductUnits.ProductBatchID = Convert.ToInt64(ds.Tables[0].Rows[i]["ProductBatchID"].ToString());
                            cbProductUnits.UnitID = Convert.ToInt32(ds.Tables[0].Rows[i]["SalUnitCode"].ToString());
                            dgvInventory.Rows[i].Cells["MRPRate"].Value = cbProductUnits.GetProductStandardUnitMSP;
                        }
                    }

                    // UnitRate is only computed while its column is shown, and it uses the SalQty
                    // value already adjusted for VrType.
                    if (dgvInventory.Columns["UnitRate"].Visible == true)
                    {
                        double mCalRate = 0;
                        // The unit rate is SalGross minus the SalVAT cell value times the displayed
                        // SalQty. For example, a gross of 100, a VAT of 5 and a quantity of 4
                        // give 100 - 20 = 80.
                        double mMRP = (General.Val(dgvInventory.Rows[i].Cells["SalGross"].Value));
                        double mVAt = (General.Val(dgvInventory.Rows[i].Cells["SalVAT"].Value));
                            // Multiplication binds first here, so only the VAT value is scaled
                            // by the quantity.
                            mCalRate = mMRP - mVAt * General.Val(dgvInventory.Rows[i].Cells["SalQty"].FormattedValue.ToString());
                        // The result is stored as text in the general numeric format.
                        dgvInventory.Rows[i].Cells["UnitRate"].Value = mCalRate.ToString(General.GetNumericFormat());
                    }

                    // These amounts start at zero and are filled by the totals recalculation after
                    // the loop.
                    dgvInventory.Rows[i].Cells["SalVATAmount"].Value = "0";
                    dgvInventory.Rows[i].Cells["SalNetAmount"].Value = "0";

                    dgvInventory.Rows[i].Cells["SalRemarks"].Value = ds.Tables[0].Rows[i]["Remarks"].ToString();
                    dgvInventory.Rows[i].Cells["SalCostPrice"].Value = ds.Tables[0].Rows[i]["CostPrice"].ToString();
                    dgvInventory.Rows[i].Cells["Narration"].Value = ds.Tables[0].Rows[i]["Narration"].ToString();

                    System.Data.DataSet sdsEmployee = new System.Data.DataSet();

                    // The leading "0" makes an empty EmployeeID parse as 0, and "15" becomes
                    // "015", which is 15.
                    Emp.EmployeeID = Convert.ToInt64("0" + ds.Tables[0].Rows[i]["EmployeeID"].ToString());

                    try
                    {
                        // When the lookup returns no row, Rows[0] throws and the catch leaves the
                        // employee cells empty for this row only. Loading then continues with the
                        // next line.
                        sdsEmployee = Emp.LoadEmployeeById();

                        dgvInventory.Rows[i].Cells["Emp"].Value = sdsEmployee.Tables[0].Rows[0]["Code"].ToString();
                        dgvInventory.Rows[i].Cells["EmpName"].Value = sdsEmployee.Tables[0].Rows[0]["Name"].ToString();
                        // The EmpName tag carries the employee ID, while the cells show the code
                        // and name.
                        dgvInventory.Rows[i].Cells["EmpName"].Tag = ds.Tables[0].Rows[i]["EmployeeID"].ToString();
                    }
                    catch (Exception ex)
                    {
                    }
                }

                //. Set Total
                dgvInventory.ShowAutoSummary = true;
                // The summary row is recalculated first, then CalculateTotal runs over the filled
                // rows.
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();

                if (ds.Tables[0].Rows.Count > 0)
                {
                }

            }
            catch (Exception ex)
            {
            }
        }


        /// <summary>
        /// Sets the master ID on a new InventoryTransactionMaster and returns the result of Delete.
        /// Any exception is reported as false, so callers only see success or failure.
        /// </summary>
        private bool DeleteInvTransaction()
        {
            try
            {
                InventoryTransactionMaster objInvTransMast = new InventoryTransactionMaster();

                objInvTransMast.InvTransactionMasterID = InvTransMasterID;

                if (objInvTransMast.Delete())
                {
                    return true;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        
        /// <summary>
        /// On Return, the SalBatchID column opens the serial form and stops there. The remaining
        /// column checks are separate ifs, each testing the current column. A and D act on the
        /// current row whatever the column.
        /// </summary>
        private void dgvInventory_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "SalBatchID")
                {
                    ShowProductSerialForm();
                    return;
                }

                if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "Flavour")
                {
                    string str = dgvInventory.CurrentRow.Cells["txtItemDescription"].FormattedValue.ToString();
                    // The grid is passed by ref along with the product ID and description to the
                    // flavour selector.
                    new Masters.frmSelectFlavor(ref dgvInventory, Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductID"].FormattedValue), (str));
                }                
                if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "SalGrossAmount")
                {                    
                    ChangeGrossToUnitRate();
                }
                if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "txtItemDescription")
                {
                    // An empty ProductID means no product is chosen on this row, so no unit lookup
                    // is made.
                    if (dgvInventory.CurrentRow.Cells["ProductID"].FormattedValue.ToString() != "")
                    {
                        long mProductID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductID"].FormattedValue);
                        object[,] mSQLParam = { { "vProductID", mProductID }, { "vBranchID", General.BRANCHID } };
                        // The stored procedure gets the product and the current branch, and a
                        // positive scalar means the product has units.
                        int mHasUnits = Convert.ToInt32(DB.ExecuteScalar_SP("proc_Product_HasUnits", mSQLParam));
                        if (mHasUnits > 0)
                        {
                            string str = dgvInventory.CurrentRow.Cells["txtItemDescription"].FormattedValue.ToString();
                            // The selection dialog is modal, so CalculateRowAmount(-1) below runs
                            // only after it closes and sees its changes to the grid.
                            new Inventory.Transactions.frmFlavourSelection(dgvInventory.CurrentRow.Cells["ProductsID"].FormattedValue.ToString(), txtData, dgvInventory, Convert.ToInt32(dgvInventory.CurrentRow.Cells["ProductID"].FormattedValue)).ShowDialog();
                            CalculateRowAmount(-1);
                        }
                    }                    
                }                
            }

            if (e.KeyCode == Keys.A)
            {
                // One blank row is inserted at the current index, which pushes the current line
                // down.
                dgvInventory.Rows.Insert(dgvInventory.CurrentCell.RowIndex, 1);
            }
            if (e.KeyCode == Keys.D)
            {
                if (General.ShowDeleteMessage() == DialogResult.Yes)
                {
                    // The row is removed only after the user confirms with Yes.
                    DeleteRow(dgvInventory.CurrentCell.RowIndex);
                }
            }
        }
        
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // The active parties are reloaded into dsPartyMaster before RefreshCombo, so the combo
            // is rebuilt from the fresh list.
            dsPartyMaster = (new Parties()).LoadActiveParties(); 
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
        private void dgvInventory_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // When a validated cell lies below FirstFreeRow, focus moves back to the same column
            // on FirstFreeRow, so entry cannot skip ahead past the first free row.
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

        private void txtVrNumber_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Down:
                    // Down only steps while the number is above 1, so 5 becomes 4 and 1 stays 1.
                    // Up has no upper limit.
                    if (General.Val(txtVrNumber.Text) > 1)
                    {
                        txtVrNumber.Text = (General.Val(txtVrNumber.Text) - 1).ToString();

                        try
                        {
                            // Load errors while stepping are swallowed, so the text box keeps the
                            // new number even if no voucher loads.
                            LoadInvTransMaster(false, true);
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                    break;

                case Keys.Up:
                    txtVrNumber.Text = (General.Val(txtVrNumber.Text) + 1).ToString();
                    try
                    {
                        LoadInvTransMaster(false, true);
                    }
                    catch (Exception ex)
                    {
                    }
                    break;

                case Keys.Return:
                    // Return reloads the number as typed, without a surrounding try.
                    LoadInvTransMaster(false, true);
                    break;
            }
        }

        private void upDownButton1_UpClick(object myObject, string ButtonName)
        {
            try
            {
                // The button reuses the key handler with a synthetic Up key, so both paths step
                // and load the same way.
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Up));
            }
            catch (Exception) { }
        }

        private void upDownButton1_DownClick(object myObject, string ButtonName)
        {
            try
            {
                // Same as the Up button, with a synthetic Down key.
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Down));
            }
            catch (Exception ex) { }
        }
        private void txtQty_TextChanged(object sender, EventArgs e)
        {
            // Every edit of quantity, unit price, discount or VAT percent recalculates through
            // CalculateRowAmount(-1).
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
        private void frmInvTransaction_Load(object sender, EventArgs e)
        {
            // Initialize runs first, so the logged action carries the voucher prefix and number as
            // they stand afterwards.
            Initialize();
            General.SaveUserActions("Sales Tax Invoice", "Opened Sales Tax Invoice", "Sales Tax Invoice", txtVrPrefix.Text + txtVrNumber.Text);

            // chkInSearch is cleared for every batch criterion except "Manual Entry", which leaves
            // the box as it was.
            if (ZenbeVia.Settings.InventorySettings.BatchCriteria != "Manual Entry") chkInSearch.Checked = false;
        }
        private void txtBillDiscount_TextChanged(object sender, EventArgs e)
        {
        }
    }
}
