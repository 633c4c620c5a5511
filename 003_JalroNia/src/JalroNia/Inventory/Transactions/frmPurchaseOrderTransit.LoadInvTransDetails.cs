/*
 * Fills and edits the item grid of a purchase order transit voucher, and ties keyboard, button and
 * text events to reloading and recalculation. One loader copies the saved detail lines of the
 * voucher named by InvTransMasterID into the grid and looks up each line's salesperson. The other
 * loader copies the pending products of that order with their balance quantities and amounts. Both
 * turn the grid's auto summary off while rows are written, then turn it back on, recompute it and
 * call CalculateTotal. The voucher number box drives navigation: arrow keys and the up/down button
 * change the number, then reload the master and its status.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
using ZenleTo;
using IxdeNex.Masters;
using CydaVo.Masters;
using DevExpress.Utils;
using static ZenbeVia.Settings;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseOrderTransit : ZenbeVia.Windows.Forms.Form
    {
        #region Methods
        /// <summary>
        /// Reads the detail table for this.InvTransMasterID and writes it into the grid from row 0
        /// down. It expects the grid to hold no detail rows beforehand, because Rows.Add appends
        /// one row per detail while the loop indexes from the top. Every value is stored as its
        /// string form. Any exception reaching the outer catch is dropped with no message.
        /// </summary>
        private void loadInvTransactionDetails(string strDrCr = "")
        {
            string numericformat = ZenbeVia.General.GetNumericFormat();

            try
            {
                DataSet dsInvDetails = new DataSet();
                ValraTo.Masters.Employees objEmployees = new ValraTo.Masters.Employees();
                IxdeNex.Transaction.InventoryTransactionMaster objInvMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
                objInvMaster.InvTransactionMasterID = this.InvTransMasterID;
                dsInvDetails = objInvMaster.LoadInvTransactionDetailsInvTransactionMasterID();
                // Auto summary stays off while cells are filled one by one and is switched back on
                // once every row is written.
                dgvInventory.ShowAutoSummary = false;
                // All rows for the result are added in one call, before any cell is written.
                dgvInventory.Rows.Add(dsInvDetails.Tables[0].Rows.Count);
                for (int i = 0; i < dsInvDetails.Tables[0].Rows.Count; i++)
                {

                    // Row headers show 1-based line numbers, so data row 0 gets "1".
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                    dgvInventory.Rows[i].Cells["Product_CBO"].Value = dsInvDetails.Tables[0].Rows[i]["ProductID"].ToString();
                    dgvInventory.Rows[i].Cells["Qty"].Value = dsInvDetails.Tables[0].Rows[i]["Quantity"].ToString();
                    dgvInventory.Rows[i].Cells["Unit"].Value = dsInvDetails.Tables[0].Rows[i]["BaseUnit"].ToString();
                    dgvInventory.Rows[i].Cells["AltQty"].Value = dsInvDetails.Tables[0].Rows[i]["AltQuantity"].ToString();
                    dgvInventory.Rows[i].Cells["AltUnit"].Value = dsInvDetails.Tables[0].Rows[i]["AltUnit"].ToString();
                    dgvInventory.Rows[i].Cells["VatPerc"].Value = dsInvDetails.Tables[0].Rows[i]["VATPerc"].ToString();
                    // The Tag keeps the VAT rate as loaded, apart from the Value cell that can be
                    // edited.
                    dgvInventory.Rows[i].Cells["VatPerc"].Tag = dsInvDetails.Tables[0].Rows[i]["VATPerc"].ToString();
                    dgvInventory.Rows[i].Cells["Rate"].Value = dsInvDetails.Tables[0].Rows[i]["Rate"].ToString();
                    dgvInventory.Rows[i].Cells["Amount"].Value = dsInvDetails.Tables[0].Rows[i]["Amount"].ToString();
                    dgvInventory.Rows[i].Cells["NetRate"].Value = dsInvDetails.Tables[0].Rows[i]["NetRate"].ToString();
                    dgvInventory.Rows[i].Cells["NetAmt"].Value = dsInvDetails.Tables[0].Rows[i]["NetAmount"].ToString();
                    dgvInventory.Rows[i].Cells["DiscPerc"].Value = dsInvDetails.Tables[0].Rows[i]["DiscPerc"].ToString();
                    dgvInventory.Rows[i].Cells["DiscAmt"].Value = dsInvDetails.Tables[0].Rows[i]["DiscAmt"].ToString();
                    dgvInventory.Rows[i].Cells["unitcost"].Value = dsInvDetails.Tables[0].Rows[i]["UnitCost"].ToString();
                    dgvInventory.Rows[i].Cells["BatchID"].Value = dsInvDetails.Tables[0].Rows[i]["BatchID"].ToString();
                    dgvInventory.Rows[i].Cells["BonusTypeID"].Value = dsInvDetails.Tables[0].Rows[i]["BonusTypeID"].ToString();
                    dgvInventory.Rows[i].Cells["BonusRate"].Value = dsInvDetails.Tables[0].Rows[i]["BonusRate"].ToString();
                    dgvInventory.Rows[i].Cells["BonusAmount"].Value = dsInvDetails.Tables[0].Rows[i]["BonusAmount"].ToString();
                    // Credit and debit account IDs come from the CreditACID and dbtACId columns of
                    // the detail table.
                    dgvInventory.Rows[i].Cells["CreditAC"].Value = dsInvDetails.Tables[0].Rows[i]["CreditACID"].ToString();
                    dgvInventory.Rows[i].Cells["DebitAc"].Value = dsInvDetails.Tables[0].Rows[i]["dbtACId"].ToString();


                    DataSet dsEmp = new DataSet();
                    // The employee ID is built by joining strings, not by adding numbers:
                    // SalesPerson 25 gives "10025", so EmployeeID is 10025, and an empty or DBNull
                    // SalesPerson gives 100. This conversion sits outside the inner try. A
                    // non-numeric value therefore throws to the outer catch, which ends the load
                    // at that row and skips the summary and total steps.
                    objEmployees.EmployeeID = Convert.ToInt64("100" + dsInvDetails.Tables[0].Rows[i]["SalesPerson"].ToString());
                    try
                    {
                        dsEmp = objEmployees.LoadEmployeeById();
                        // The employee result holds the single matching employee in row 0; a lookup
                        // that returns no rows throws and is swallowed by the catch below, leaving
                        // the employee cells and the empCol tag blank for that row.
                        dgvInventory.Rows[i].Cells["EmployeeCode"].Value = dsEmp.Tables[0].Rows[0]["EmployeeCode"].ToString();

                        dgvInventory.Rows[i].Cells["EmployeeName"].Value = dsEmp.Tables[0].Rows[0]["EmployeeName"].ToString();
                        // empCol's Tag keeps the raw SalesPerson value, without the "100" prefix
                        // used for the lookup.
                        dgvInventory.Rows[i].Cells["empCol"].Tag = dsInvDetails.Tables[0].Rows[i]["SalesPerson"].ToString();
                    }
                    catch (Exception ex)
                    {
                        ;
                    }

                }
                // Summary and totals are recomputed only after every row has been written.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();

            }
            catch (Exception ex) { }
        }
        /// <summary>
        /// Loads the products of order InvTransMasterID that are still pending in transit, passing
        /// the ID straight to the query. Compared with the saved-detail loader, it also fills Code,
        /// BalanceQty and SerialNumber. It takes both Amount and NetAmt from BalanceAmt, reads the
        /// credit account from the CreditAC column and does no employee lookup. Errors are shown in
        /// a message box.
        /// </summary>
        private void loadPendingGoodsDeliveryProducts(string strDrCr = "")
        {
            string numericformat = ZenbeVia.General.GetNumericFormat();

            try
            {
                DataSet dsInvDetails = new DataSet();
                ValraTo.Masters.Employees objEmployees = new ValraTo.Masters.Employees();
                IxdeNex.Transaction.InventoryTransactionMaster objInvMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
                objInvMaster.InvTransactionMasterID = this.InvTransMasterID;

                dsInvDetails = objInvMaster.LoadPendingTransitPurchaseOrderProducts(this.InvTransMasterID);
                dgvInventory.ShowAutoSummary = false;
                // Rows are added only when the result is non-empty. With no rows the loop is
                // skipped, and the summary and total are still recomputed on an empty grid.
                if (dsInvDetails.Tables[0].Rows.Count > 0) dgvInventory.Rows.Add(dsInvDetails.Tables[0].Rows.Count);
                for (int i = 0; i < dsInvDetails.Tables[0].Rows.Count; i++)
                {

                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                    dgvInventory.Rows[i].Cells["Code"].Value = dsInvDetails.Tables[0].Rows[i]["Code"].ToString();
                    dgvInventory.Rows[i].Cells["Product_CBO"].Value = dsInvDetails.Tables[0].Rows[i]["ProductID"].ToString();
                    dgvInventory.Rows[i].Cells["BalanceQty"].Value = dsInvDetails.Tables[0].Rows[i]["Balance"].ToString();
                    dgvInventory.Rows[i].Cells["Amount"].Value = dsInvDetails.Tables[0].Rows[i]["BalanceAmt"].ToString();
                    dgvInventory.Rows[i].Cells["VatPerc"].Value = dsInvDetails.Tables[0].Rows[i]["VATPerc"].ToString();
                    dgvInventory.Rows[i].Cells["Rate"].Value = dsInvDetails.Tables[0].Rows[i]["Rate"].ToString();
                    dgvInventory.Rows[i].Cells["VatPerc"].Tag = dsInvDetails.Tables[0].Rows[i]["VATPerc"].ToString();
                    dgvInventory.Rows[i].Cells["Qty"].Value = dsInvDetails.Tables[0].Rows[i]["Quantity"].ToString();
                    dgvInventory.Rows[i].Cells["Unit"].Value = dsInvDetails.Tables[0].Rows[i]["BaseUnit"].ToString();
                    dgvInventory.Rows[i].Cells["DiscPerc"].Value = dsInvDetails.Tables[0].Rows[i]["DiscPerc"].ToString();
                    dgvInventory.Rows[i].Cells["DiscAmt"].Value = dsInvDetails.Tables[0].Rows[i]["DiscAmt"].ToString();
                    dgvInventory.Rows[i].Cells["AltQty"].Value = dsInvDetails.Tables[0].Rows[i]["AltQuantity"].ToString();
                    dgvInventory.Rows[i].Cells["AltUnit"].Value = dsInvDetails.Tables[0].Rows[i]["AltUnit"].ToString();
                    dgvInventory.Rows[i].Cells["NetRate"].Value = dsInvDetails.Tables[0].Rows[i]["NetRate"].ToString();
                    dgvInventory.Rows[i].Cells["NetAmt"].Value = dsInvDetails.Tables[0].Rows[i]["BalanceAmt"].ToString();
                    dgvInventory.Rows[i].Cells["SerialNumber"].Value = dsInvDetails.Tables[0].Rows[i]["SerialNumber"].ToString();
                    dgvInventory.Rows[i].Cells["unitcost"].Value = dsInvDetails.Tables[0].Rows[i]["UnitCost"].ToString();
                    dgvInventory.Rows[i].Cells["BatchID"].Value = dsInvDetails.Tables[0].Rows[i]["BatchID"].ToString();
                    dgvInventory.Rows[i].Cells["BonusAmount"].Value = dsInvDetails.Tables[0].Rows[i]["BonusAmount"].ToString();
                    dgvInventory.Rows[i].Cells["BonusTypeID"].Value = dsInvDetails.Tables[0].Rows[i]["BonusTypeID"].ToString();
                    dgvInventory.Rows[i].Cells["BonusRate"].Value = dsInvDetails.Tables[0].Rows[i]["BonusRate"].ToString();
                    dgvInventory.Rows[i].Cells["CreditAC"].Value = dsInvDetails.Tables[0].Rows[i]["CreditAC"].ToString();

                }
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();

            }
            catch (Exception ex)
            {
                // Auto summary is turned back on before the error is reported, because the failure
                // may have come after it was turned off.
                dgvInventory.ShowAutoSummary = true;
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Deletes the voucher named by InvTransMasterID through the master object and returns
        /// Delete's result. Any exception is reported as false as well.
        /// </summary>
        private bool DeleteInvTransaction()
        {
            try
            {
                IxdeNex.Transaction.InventoryTransactionMaster objInvMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
                objInvMaster.InvTransactionMasterID = this.InvTransMasterID;
                if (objInvMaster.Delete()) return true;
                else return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        #endregion

        #region Events



        /// <summary>
        /// The three key checks are separate ifs, each tested on its own. Return opens the serial
        /// form only when the current cell is in the SerialNo column. A inserts one blank row at
        /// the current row's index, which pushes the current row down. D asks for confirmation and
        /// deletes the current row only on Yes.
        /// </summary>
        private void dgvInventory_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Return)
            {
                if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "SerialNo")
                {
                    ShowProductSerialForm();
                }
            }
            if (e.KeyCode == Keys.A)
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
            // The active party data set is replaced first, and then the party box and the other
            // combos are refreshed.
            dsPartyMaster = new CydaVo.Masters.Parties().LoadActiveParties();
            cbParty.refreshAccountLedgers();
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
        /// Keeps entry contiguous. When a cell in a row beyond FirstFreeRow is validated, focus
        /// moves to the same column in FirstFreeRow. For example, with FirstFreeRow 3, validating
        /// row 5 column 2 moves the current cell to row 3 column 2. Rows at or above FirstFreeRow
        /// are left alone.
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
        /// Down steps the number back only when it is above 1, so it stops at 1: "5" becomes "4"
        /// and "1" stays. Up has no upper limit. After a change the master is reloaded with false
        /// and the status is refreshed. Errors from those two calls are ignored for Up and Down.
        /// Enter reloads without a try, so its errors pass to the caller.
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
                            this.LoadInvTransMaster(false);
                            GetInvoiceStatus();
                        }
                        catch (Exception ex)
                        { }
                    }
                    break;
                case Keys.Up:
                    txtVrNumber.Text = (ZenbeVia.General.Val(txtVrNumber.Text) + 1).ToString();
                    try
                    {
                        this.LoadInvTransMaster(false);
                        GetInvoiceStatus();
                    }
                    catch (Exception ex)
                    { }
                    break;
                case Keys.Enter:
                    this.LoadInvTransMaster(false);
                    GetInvoiceStatus();
                    break;

            }
        }

        /// <summary>
        /// The button reuses the voucher number key handler by passing a made-up Up key, so it
        /// follows the same load steps. ButtonName is not read.
        /// </summary>
        private void upDownButton1_UpClick(object myObject, string ButtonName)
        {
            try { this.txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Up)); }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Same as the up click, but passes Down, so the lower limit of 1 applies.
        /// </summary>
        private void upDownButton1_DownClick(object myObject, string ButtonName)
        {
            try
            { this.txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Down)); }
            catch (Exception ex) { }
        }
        /// <summary>
        /// Each text change recalculates the row amount, so it follows every keystroke in quantity,
        /// price, discount and VAT.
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
        /// Initialize runs before the open action is logged, so the logged voucher reference is the
        /// prefix and number as Initialize left them. The in-search box is cleared unless batch
        /// criteria is ProductWise, and it is left as is when it is.
        /// </summary>
        private void frmInvTransaction_Load(object sender, EventArgs e)
        {
            Initialize();
            ZenbeVia.General.SaveUserActions(this.Name, "Open", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
            
            if (ZenbeVia.Settings.InventorySettings.BatchCriteria != "ProductWise")
               chkInSearch.Checked=false;
        }



        /// <summary>
        /// A bill discount change recomputes the whole voucher total rather than a single row.
        /// </summary>
        private void txtBillDiscount_TextChanged(object sender, EventArgs e)
        {
            CalculateTotal();
        }

        private void cbProduct_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// A double-click on a batch row hands off to ProductBatchDetailsToGrid.
        /// </summary>
        private void dgvProductBatches_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ProductBatchDetailsToGrid();



        }
    }

    #endregion


}
