/*
 * Fills the goods delivery grid from inventory transaction data and handles the grid's keys,
 * voucher-number stepping and the party refresh. Both loaders fetch a DataSet for the form's
 * InvTransMasterID and add one grid row per result row. They write each cell through a lookup by
 * column name, then turn auto summary back on and call CalculateTotal. Arrow keys and the up/down
 * button change the voucher number through txtVrNumber_KeyUp, which reloads with
 * LoadInvTransMaster. Many handlers swallow exceptions, so a failure can leave the grid partly
 * filled with no message.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenleTo;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex.Transaction;
using ValraTo.Masters;
namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmGoodsDelivery : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Reads every detail value by ordinal position, so the column order returned by
        /// LoadInvTransactionDetailsInvTransactionMasterID must match these indexes. Cells are
        /// written from row 0 upward, so this relies on the grid being empty before the call.
        /// </summary>
        private void loadInvTransactionDetails(string strDrCr = "",bool LoadQuotation = false)
        {
            string strNumericFormat = General.GetNumericFormat();
            try
            {
                DataSet ds = new DataSet();
                Employees emp = new Employees();
                InventoryTransactionMaster inv = new InventoryTransactionMaster();
                inv.InvTransactionMasterID = InvTransMasterID;
                ds = inv.LoadInvTransactionDetailsInvTransactionMasterID();
                // Auto summary is switched off while cells are written and rebuilt once at the
                // end. If the outer catch ends the load early, it stays off and CalculateTotal is
                // not run.
                dgvInventory.ShowAutoSummary = false;
                // DataGridViewRowCollection.Add(int) throws when the count is below 1, so an empty
                // result goes straight to the outer catch and adds no rows.
                dgvInventory.Rows.Add(ds.Tables[0].Rows.Count);
                for (int I = 0; I < ds.Tables[0].Rows.Count; I++)
                {
                    // The row header shows a 1-based line number, so row 0 is labelled "1".
                    dgvInventory.Rows[I].HeaderCell.Value = (I + 1).ToString();
                    dgvInventory.Rows[I].Cells[dgvInventory.Columns[clmntblInvDetailInvTransID_G.clmnInvDetailID].Index].Value = ds.Tables[0].Rows[I][13].ToString();
                    dgvInventory.Rows[I].Cells[dgvInventory.Columns[clmntblInvDetailInvTransID_G.clmnProdCode].Index].Value = ds.Tables[0].Rows[I][14].ToString();
                    dgvInventory.Rows[I].Cells[dgvInventory.Columns[clmntblInvDetailInvTransID_G.clmmProductName].Index].Value = ds.Tables[0].Rows[I][15].ToString();
                    dgvInventory.Rows[I].Cells[dgvInventory.Columns[clmntblInvDetailInvTransID_G.clmSalesTax].Index].Value = ds.Tables[0].Rows[I][16].ToString();
                    dgvInventory.Rows[I].Cells[dgvInventory.Columns[clmntblInvDetailInvTransID_G.clmSalesTaxAmt].Index].Value = ds.Tables[0].Rows[I][17].ToString();
                    dgvInventory.Rows[I].Cells[dgvInventory.Columns[clmntblInvDetailInvTransID_G.clmDiscountPer].Index].Value = General.Round(Convert.ToDouble(ds.Tables[0].Rows[I][18].ToString()), 4).ToString();
                    dgvInventory.Rows[I].Cells[dgvInventory.Columns[clmntblInvDetailInvTransID_G.clmDiscount].Index].Value = General.Round(Convert.ToDouble(ds.Tables[0].Rows[I][19].ToString()), 4).ToString();
                    
                    // For a normal load the Tag keeps the unrounded discount text while the Value
                    // shows the rounded one. Quotation loads leave the Tag untouched.
                    if(!LoadQuotation)
                        dgvInventory.Rows[I].Cells[dgvInventory.Columns[clmntblInvDetailInvTransID_G.clmDiscount].Index].Tag = ds.Tables[0].Rows[I][19].ToString();
                    dgvInventory.Rows[I].Cells[dgvInventory.Columns[clmntblInvDetailInvTransID_G.clmBatchNo].Index].Value = ds.Tables[0].Rows[I][29].ToString();//Batch No
                    dgvInventory.Rows[I].Cells[dgvInventory.Columns[clmntblInvDetailInvTransID_G.clmModelNo].Index].Value = ds.Tables[0].Rows[I][21].ToString();
                    dgvInventory.Rows[I].Cells[dgvInventory.Columns[clmntblInvDetailInvTransID_G.clmMasterSerialNo].Index].Value = ds.Tables[0].Rows[I][22].ToString();
                    dgvInventory.Rows[I].Cells[dgvInventory.Columns[clmntblInvDetailInvTransID_G.clmSerialNo].Index].Value = ds.Tables[0].Rows[I][21].ToString();
                    // General.GetFormattedValue receives the parsed double, so this cell and the
                    // other formatted amounts share the same empty-text failure as the rounded
                    // discounts.
                    dgvInventory.Rows[I].Cells[dgvInventory.Columns[clmntblInvDetailInvTransID_G.clmUnitPrice].Index].Value = General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[I][25].ToString()));
                    dgvInventory.Rows[I].Cells[dgvInventory.Columns[clmntblInvDetailInvTransID_G.clmRetUnitPrice].Index].Value = General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[I][26].ToString()));
                    dgvInventory.Rows[I].Cells[dgvInventory.Columns[clmntblInvDetailInvTransID_G.clmActualRate].Index].Value = ds.Tables[0].Rows[I][34].ToString();
                    dgvInventory.Rows[I].Cells[dgvInventory.Columns[clmntblInvDetailInvTransID_G.clmRetActualRate].Index].Value = General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[I][35].ToString()));
                    // This cell is read by column name rather than by ordinal. A result without a
                    // CFQuantity column throws an ArgumentException and ends the load.
                    dgvInventory.Rows[I].Cells[dgvInventory.Columns[clmntblInvDetailInvTransID_G.clmCFSaleQty].Index].Value = ds.Tables[0].Rows[I]["CFQuantity"].ToString();

                    dgvInventory.Rows[I].Cells[dgvInventory.Columns[clmntblInvDetailInvTransID_G.clmTotalAmount].Index].Value = General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[I][27].ToString()));
                    dgvInventory.Rows[I].Cells[dgvInventory.Columns[clmntblInvDetailInvTransID_G.clmTotalReturnAmt].Index].Value = General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[I][28].ToString()));

                    dgvInventory.Rows[I].Cells[dgvInventory.Columns[clmntblInvDetailInvTransID_G.clmRetQty].Index].Value = ds.Tables[0].Rows[I][19].ToString();
                    dgvInventory.Rows[I].Cells[dgvInventory.Columns[clmntblInvDetailInvTransID_G.clmItemDescription].Index].Value = ds.Tables[0].Rows[I][29].ToString();
                    dgvInventory.Rows[I].Cells[dgvInventory.Columns[clmntblInvDetailInvTransID_G.clmQty].Index].Value = ds.Tables[0].Rows[I][18].ToString();
                    dgvInventory.Rows[I].Cells[dgvInventory.Columns[clmntblInvDetailInvTransID_G.clmBasicAmt].Index].Value = General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[I][33].ToString()));//BasicAmount
                    dgvInventory.Rows[I].Cells[dgvInventory.Columns[clmntblInvDetailInvTransID_G.clmRetBasicAmt].Index].Value = General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[I][34].ToString()));//RetBasicAmount
                    dgvInventory.Rows[I].Cells[dgvInventory.Columns[clmntblInvDetailInvTransID_G.clmExpiryDate].Index].Value = ds.Tables[0].Rows[I][39].ToString();//ExpiryDate
                    // The warranty cells and the MFG date cell are cleared to empty strings rather
                    // than filled from the result.
                    dgvInventory.Rows[I].Cells[dgvInventory.Columns[clmntblInvDetailInvTransID_G.clmVendorWarranty].Index].Value = "";
                    dgvInventory.Rows[I].Cells[dgvInventory.Columns[clmntblInvDetailInvTransID_G.clmCustomerWarranty].Index].Value = "";
                    dgvInventory.Rows[I].Cells[dgvInventory.Columns[clmntblInvDetailInvTransID_G.clmMFGDate].Index].Value = "";

                    dgvInventory.Rows[I].Cells[dgvInventory.Columns[clmntblInvDetailInvTransID_G.clmManufacturingDate].Index].Value = ds.Tables[0].Rows[I][40].ToString();//ManufacturingDate
                    dgvInventory.Rows[I].Cells[dgvInventory.Columns[clmntblInvDetailInvTransID_G.clmMItemID].Index].Value = ds.Tables[0].Rows[I][43].ToString();

                    // This inner guard keeps the row going when ordinal 38 or 56 is beyond the
                    // result's column count. If the remarks read throws first, the MRATE cell is
                    // left unset as well.
                    try
                    {
                        dgvInventory.Rows[I].Cells[dgvInventory.Columns[clmntblInvDetailInvTransID_G.clmRemarks].Index].Value = ds.Tables[0].Rows[I][38].ToString();//Remarks
                        // The MRATE cell gets the same text in both Tag and Value.
                        dgvInventory.Rows[I].Cells[dgvInventory.Columns[clmntblInvDetailInvTransID_G.clmMRATE].Index].Tag = ds.Tables[0].Rows[I][56].ToString();
                        dgvInventory.Rows[I].Cells[dgvInventory.Columns[clmntblInvDetailInvTransID_G.clmMRATE].Index].Value = ds.Tables[0].Rows[I][56].ToString();
                    }
                    catch (Exception)
                    {
                        //Do Nothing
                    }
                    // This empty DataSet is replaced by the result of LoadEmployeeById inside the
                    // inner try.
                    DataSet dsEmp = new DataSet();
                    // The employee ID is parsed from the column 32 text as Int64. This line sits
                    // outside the inner try, so a non-numeric result jumps to the outer catch and
                    // ends the whole load.
                    // Rows already added but not yet reached stay blank.
                    emp.EmployeeID = Convert.ToInt64(ds.Tables[0].Rows[I][32].ToString());
                    try
                    {
                        dsEmp = emp.LoadEmployeeById();
                        // The employee result is read from its first row. When that result has no
                        // rows, the inner catch leaves the descriptive name and short description
                        // empty for this line, and the load carries on.
                        dgvInventory.Rows[I].Cells[dgvInventory.Columns[clmntblInvDetailInvTransID_G.clmDescriptiveItemName].Index].Value = dsEmp.Tables[0].Rows[0][4].ToString();
                        dgvInventory.Rows[I].Cells[dgvInventory.Columns[clmntblInvDetailInvTransID_G.clmShortDescription].Index].Value = dsEmp.Tables[0].Rows[0][5].ToString();
                        // The Tag of the short description cell holds the raw employee ID text
                        // from column 32. It is set only when both employee reads above succeed.
                        dgvInventory.Rows[I].Cells[dgvInventory.Columns[clmntblInvDetailInvTransID_G.clmShortDescription].Index].Tag = ds.Tables[0].Rows[I][32].ToString();
                    }
                    catch (Exception)
                    {
                        //Do Nothing
                    }
                }
                // Summary is switched back on only after every row is filled, then computed once,
                // and CalculateTotal runs last so it sees the complete grid.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
            }
            catch (Exception)
            {
                //Do Nothing
            }
        }
        /// <summary>
        /// Follows the same fill pattern as the detail loader but reads result columns by name.
        /// Column order therefore does not matter, but each named column must exist, or the outer
        /// catch ends the load.
        /// </summary>
        private void loadPendingGoodsDeliveryProducts(string strDrCr = "")
        {
            string strNumericFormat = General.GetNumericFormat();
            try
            {
                DataSet ds = new DataSet();
                Employees emp = new Employees();
                InventoryTransactionMaster inv = new InventoryTransactionMaster();
                inv.InvTransactionMasterID = InvTransMasterID;
                // The master ID is set on the object and also passed as the argument.
                ds = inv.LoadPendingGoodsDeliveryProducts(InvTransMasterID);
                dgvInventory.ShowAutoSummary = false;
                // As in the detail loader, an empty result makes Rows.Add throw. The grid stays
                // unchanged and auto summary stays off.
                dgvInventory.Rows.Add(ds.Tables[0].Rows.Count);
                for (int I = 0; I < ds.Tables[0].Rows.Count; I++)
                {
                    dgvInventory.Rows[I].HeaderCell.Value = (I + 1).ToString();
                    dgvInventory.Rows[I].Cells[dgvInventory.Columns[clmntblInvDetailInvTransID_G.clmnInvDetailID].Index].Value = ds.Tables[0].Rows[I]["InvTransSourceID"].ToString();
                    dgvInventory.Rows[I].Cells[dgvInventory.Columns[clmntblInvDetailInvTransID_G.clmnProdCode].Index].Value = ds.Tables[0].Rows[I]["ProductID"].ToString();
                    dgvInventory.Rows[I].Cells[dgvInventory.Columns[clmntblInvDetailInvTransID_G.clmmProductName].Index].Value = ds.Tables[0].Rows[I]["ProductName"].ToString();
                    dgvInventory.Rows[I].Cells[dgvInventory.Columns[clmntblInvDetailInvTransID_G.clmSalesTax].Index].Value = ds.Tables[0].Rows[I]["Vat"].ToString();
                    dgvInventory.Rows[I].Cells[dgvInventory.Columns[clmntblInvDetailInvTransID_G.clmSalesTaxAmt].Index].Value = ds.Tables[0].Rows[I]["VatAmount"].ToString();
                    // The PendingQuantity text is written to the cell looked up by clmDiscount.
                    dgvInventory.Rows[I].Cells[dgvInventory.Columns[clmntblInvDetailInvTransID_G.clmDiscount].Index].Value = ds.Tables[0].Rows[I]["PendingQuantity"].ToString();
                    dgvInventory.Rows[I].Cells[dgvInventory.Columns[clmntblInvDetailInvTransID_G.clmBatchNo].Index].Value = ds.Tables[0].Rows[I]["InvTransSourceID"].ToString();
                    dgvInventory.Rows[I].Cells[dgvInventory.Columns[clmntblInvDetailInvTransID_G.clmMasterSerialNo].Index].Value = ds.Tables[0].Rows[I]["UnitLabel"].ToString();
                    dgvInventory.Rows[I].Cells[dgvInventory.Columns[clmntblInvDetailInvTransID_G.clmSerialNo].Index].Value = ds.Tables[0].Rows[I]["ItemDescription"].ToString();
                    dgvInventory.Rows[I].Cells[dgvInventory.Columns[clmntblInvDetailInvTransID_G.clmUnitPrice].Index].Value = ds.Tables[0].Rows[I]["Rate"].ToString();
                    dgvInventory.Rows[I].Cells[dgvInventory.Columns[clmntblInvDetailInvTransID_G.clmRetUnitPrice].Index].Value = ds.Tables[0].Rows[I]["MRate"].ToString();
                    dgvInventory.Rows[I].Cells[dgvInventory.Columns[clmntblInvDetailInvTransID_G.clmCFSaleQty].Index].Value = ds.Tables[0].Rows[I]["CFQuantity"].ToString();
                    dgvInventory.Rows[I].Cells[dgvInventory.Columns[clmntblInvDetailInvTransID_G.clmTotalAmount].Index].Value = ds.Tables[0].Rows[I]["Amount"].ToString();
                    // Quantity is stored as a rounded double rather than text, for example 3.14159
                    // becomes 3.14. An empty value throws and ends the load.
                    dgvInventory.Rows[I].Cells[dgvInventory.Columns[clmntblInvDetailInvTransID_G.clmQty].Index].Value = General.Round(Convert.ToDouble(ds.Tables[0].Rows[I]["Quantity"].ToString()), 2);
                    dgvInventory.Rows[I].Cells[dgvInventory.Columns[clmntblInvDetailInvTransID_G.clmBasicAmt].Index].Value = ds.Tables[0].Rows[I]["MRate"].ToString();
                    dgvInventory.Rows[I].Cells[dgvInventory.Columns[clmntblInvDetailInvTransID_G.clmRetBasicAmt].Index].Value = ds.Tables[0].Rows[I]["DeliveryMoneyReceipt"].ToString();
                    dgvInventory.Rows[I].Cells[dgvInventory.Columns[clmntblInvDetailInvTransID_G.clmVendorWarranty].Index].Value = "";
                    dgvInventory.Rows[I].Cells[dgvInventory.Columns[clmntblInvDetailInvTransID_G.clmCustomerWarranty].Index].Value = "";
                    dgvInventory.Rows[I].Cells[dgvInventory.Columns[clmntblInvDetailInvTransID_G.clmMFGDate].Index].Value = "";
                    // Only the remarks read is guarded, so a missing Remarks column still leaves
                    // the rest of the row filled.
                    try
                    {
                        dgvInventory.Rows[I].Cells[dgvInventory.Columns[clmntblInvDetailInvTransID_G.clmRemarks].Index].Value = ds.Tables[0].Rows[I]["Remarks"].ToString();
                    }
                    catch (Exception)
                    {
                        //Do Nothing
                    }
                }
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
            }
            catch (Exception)
            {
                //Do Nothing
            }
        }
        /// <summary>
        /// Returns the result of Delete for the current InvTransMasterID and turns any exception
        /// into false.
        /// </summary>
        private bool DeleteInvTransaction()
        {
            try
            {
                InventoryTransactionMaster inv = new InventoryTransactionMaster();
                inv.InvTransactionMasterID = InvTransMasterID;
                if (inv.Delete())
                    return true;
                return false;

            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Return in the descriptive item name column opens the serial form and exits early, so it
        /// never reaches the A and D checks. The checks read KeyCode only, so Shift or Ctrl with A
        /// or D triggers them too.
        /// </summary>
        private void dgvInventory_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == clmntblInvDetailInvTransID_G.clmDescriptiveItemName)
                {
                    ShowProductSerialForm();
                    return;
                }
            }
            if (e.KeyCode == Keys.A)
            {
                // Inserts one blank row at the current index, which pushes the current row down by
                // one.
                dgvInventory.Rows.Insert(dgvInventory.CurrentCell.RowIndex, 1);
            }
            if (e.KeyCode == Keys.D)
            {
                // The row is removed only after the user confirms the delete prompt with Yes.
                if (General.ShowDeleteMessage() == DialogResult.Yes)
                {
                    DeleteRow(dgvInventory.CurrentCell.RowIndex);
                }
            }
        }

        /// <summary>
        /// Reloads the active parties into dsPartyMaster before refreshing the party combo's
        /// ledgers, then calls RefreshCombo.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            dsPartyMaster = new CydaVo.Masters.Parties().LoadActiveParties();
            cbParty.refreshAccountLedgers();
            RefreshCombo();
        }

        /// <summary>
        /// This handler has an empty body, as do the other txtLedgerCode, margin and txtAmount
        /// handlers below, so their events change nothing on the form.
        /// </summary>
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
        /// Keeps editing from moving past the first free row. For example, with FirstFreeRow at 3,
        /// validating a cell on row 5 moves the current cell to the same column on row 3.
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

        private void txtVrNumber_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Down:
                    // Down counts down only while the value is above 1, so "5" becomes "4" and
                    // reloads, while "1" stays as it is with no reload.
                    if (General.Val(txtVrNumber.Text) > 1)
                    {
                        txtVrNumber.Text = (General.Val(txtVrNumber.Text) - 1).ToString();
                        try
                        {
                            // Reload errors from arrow stepping are swallowed, so the box can show
                            // a number whose data did not load.
                            LoadInvTransMaster(false, true, 0, false);
                        }
                        catch (Exception)
                        {
                            //DO nothing  
                        }
                    }
                    return;
                case Keys.Up:
                    // Up has no upper limit and always increments, then reloads.
                    txtVrNumber.Text = (General.Val(txtVrNumber.Text) + 1).ToString();
                    try
                    {
                        LoadInvTransMaster(false, true, 0, false);
                    }
                    catch (Exception)
                    {
                        //DO nothing  
                    }
                    return;
                // Return breaks out to the unguarded reload after the switch, so its exceptions
                // reach the caller. All other keys return without reloading.
                case Keys.Return:
                    break;
                default:
                    return;
            }
            LoadInvTransMaster(false, true, 0, false);
        }

        /// <summary>
        /// The button reuses the key handler by passing a synthetic Up key, so both paths share the
        /// same stepping rules.
        /// </summary>
        private void upDownButton1_UpClick(object myObject, string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Up));
            }
            catch (Exception)
            {
                //DO nothing  
            }
        }

        /// <summary>
        /// Passes a synthetic Down key, so the lower limit of 1 applies to the button as well.
        /// </summary>
        private void upDownButton1_DownClick(object myObject, string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Down));
            }
            catch (Exception)
            {
                //DO nothing  
            }
        }

        /// <summary>
        /// Any change to the quantity text recalculates the row amount at once, passing -1 as the
        /// unit price and discount handlers do.
        /// </summary>
        private void txtQty_TextChanged(object sender, EventArgs e)
        {

            CalculateRowAmount(-1);
        }

        /// <summary>
        /// Recalculates on each unit price edit, the same way as the quantity handler.
        /// </summary>
        private void txtUnitPrice_TextChanged(object sender, EventArgs e)
        {

            CalculateRowAmount(-1);
        }

        /// <summary>
        /// Recalculates on each discount edit, the same way as the quantity handler.
        /// </summary>
        private void txtDisc_TextChanged(object sender, EventArgs e)
        {

            CalculateRowAmount(-1);
        }
    }
}
