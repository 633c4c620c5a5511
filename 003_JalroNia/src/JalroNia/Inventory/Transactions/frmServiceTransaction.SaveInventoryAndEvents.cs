/*
 * Saves a service job's stock movement and wires up the form's buttons and grid events.
 * SaveInventory writes one inventory master record through SaveInvTranMaster, then one detail
 * record per filled grid row through SaveInvTransDetails, and then, if the settings ask for it,
 * the service inventory accounting master and details keyed by the new master ID. Its result is
 * the master ID on success, -100 when the master fails, 0 when the needed ledger setting is zero,
 * and -1 for any other failure. The methods share form state such as isEdit, InvTransMasterID,
 * EmployeeID, LedgerID and ServiceTransID. The event handlers delete the job or invoice through
 * stored procedures, print the job card and toggle controls.
 */
using System;
using System.Windows.Forms;
using IxdeNex.Masters;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmServiceTransaction : ZenbeVia.Windows.Forms.Form
    {      
        /// <summary>
        /// Copies the selected batch row's ProductID and ProductBatchID into the current inventory
        /// row, calls LoadProductDetailsByAutoBarcode(false), then returns focus to the inventory
        /// grid and hides the batch picker. Any exception, such as a missing current row in either
        /// grid, is caught and ignored, so steps already done before the failure stay applied.
        /// </summary>
        private void ProductBatchDetailsToGrid()
        {
            try
            {
                // The default quantity is written before the IDs, so it is already in the row when
                // LoadProductDetailsByAutoBarcode runs.
                if (ZenbeVia.Settings.InventorySettings.SetDefaultQty)
                    dgvInventory.CurrentRow.Cells["Quantity"].Value = "1";
                dgvInventory.CurrentRow.Cells["ProductID"].Value = dgvProductBatches.CurrentRow.Cells["ProductID"].FormattedValue.ToString();
                dgvInventory.CurrentRow.Cells["ProductBatchID"].Value = dgvProductBatches.CurrentRow.Cells["ProductBatchID"].FormattedValue.ToString();
                LoadProductDetailsByAutoBarcode(false);
                dgvInventory.Focus();
                pnlProductBatches.Visible = false;
                lblproductName.Visible = false;
            }
            catch (Exception) { }
        }
        #region Database Operations

        private long SaveInventory()
        {
            // retVal starts at -1, so every path that does not reach a success assignment,
            // including a failed detail or accounting save, returns -1.
            long retVal = -1, InvTransMasterID = 0;
            InvTransMasterID = SaveInvTranMaster();
            // SaveInvTranMaster returns 0 both when SaveMaster returns 0 and when any exception is
            // caught while building or saving the master.
            if (InvTransMasterID == 0)
            {
                ZenbeVia.General.ShowMessageBox("Error Saving Master Record", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return -100;
            }
            else if (InvTransMasterID > 0)
            {
                bool MaintainWarrantyInvAccounts = false;
                // SaveInvTransDetails gives a positive value only if at least one row was saved
                // and no row's save returned 0.
                if (SaveInvTransDetails(InvTransMasterID) > 0)
                {
                    // The warranty checkbox picks which pair of settings applies: the flag that
                    // turns on accounting entries and the ledger ID that must be set.
                    if (chkIsWarrantyServicesTab.Checked == true)
                    {
                        if (ZenbeVia.Settings.InventorySettings.MaintainServiceWarrantyInvAccounts == true)
                            MaintainWarrantyInvAccounts = true;
                        // This check runs after the master and details have already been saved, so
                        // returning 0 here leaves those records stored.
                        if (ZenbeVia.Settings.InventorySettings.ServiceWarrantyInvLedgerID == 0)
                        {
                            ZenbeVia.General.ShowMessageBox("Warranty Servic InventoryLedger Settings in Purchase Settings is NULL", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            return 0;
                        }
                    }
                    else
                    {
                        if (ZenbeVia.Settings.InventorySettings.MaintainServiceNonWarrantyInvAccounts == true)
                            MaintainWarrantyInvAccounts = true;
                        if (ZenbeVia.Settings.InventorySettings.ServiceNONWarrantyInvLedgerID == 0)
                        {
                            ZenbeVia.General.ShowMessageBox("Non-Warranty Service InventoryLedger Settings in Purchase Settings is NULL", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            return 0;
                        }
                    }
                    // In both branches the same flag decides whether the accounting master and
                    // details are written. Without it, the inventory master ID is returned at
                    // once.
                    if (MaintainWarrantyInvAccounts == true)
                    {
                        // The accounting master is linked to the inventory master ID, and its own
                        // ID is then passed to the details save. Either step returning 0 or less
                        // leaves retVal at -1.
                        long InvAccTransMasterID = SaveServiceInventoryAccMaster(InvTransMasterID);
                        if (InvAccTransMasterID > 0)
                        {
                            if (SaveServiceInventoryAccDetails(InvAccTransMasterID) > 0)
                            {
                                retVal = InvTransMasterID;
                            }
                        }
                    }
                    else
                    {
                        retVal = InvTransMasterID;
                    }
                }
            }
            return retVal;
        }
        /// <summary>
        /// Builds an inventory master of voucher type "Sale" from the form's party, employee,
        /// ledger, price category, warehouse, date and consumed amount, and fills most other fields
        /// with zero, empty text or the software date. It returns SaveMaster's result, or 0 if any
        /// exception is thrown.
        /// </summary>
        private long SaveInvTranMaster()
        {
            long retVal = 0;
            IxdeNex.Transaction.InventoryTransactionMaster InvMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
            try 
            {                
                if (!isEdit) //new mode
                { //resetting values in both cases when document is new or its updation                     
                    InvMaster.InvTransactionMasterID = 0;
                }
                else
                {
                    // Uses the form's InvTransMasterID field, not the same-named local in
                    // SaveInventory. A nonzero ID in edit mode targets the existing record.
                    InvMaster.InvTransactionMasterID = InvTransMasterID;
                }
                InvMaster.TransactionDate =  dtpServiceDoneDate.Value.Date ;
                InvMaster.ActiveStatus = true;
                InvMaster.Address1 = Address1;
                InvMaster.Address2 = Address2;
                InvMaster.Address3 =  InvMaster.Address4 = "";
                InvMaster.AdjustmentAmount = 0;
                InvMaster.AdjustMentType = "";
                InvMaster.Amount = 0;
                InvMaster.BillDiscount = 0;
                InvMaster.CashReceived = 0;
                InvMaster.CashReturned = 0;  
                // Convert.ToInt32 of a null SelectedValue gives 0, so no selected price category
                // saves as category 0.
                InvMaster.PriceCategoryID  = Convert.ToInt32( cbPriceCategory.SelectedValue);
                InvMaster.PartyName = PartyName;
                InvMaster.EmployeeID = EmployeeID;
                InvMaster.InventoryLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
                InvMaster.LedgerID = LedgerID;
                InvMaster.ReferalAgentID =0;
                InvMaster.Remarks = "";
                InvMaster.RoundAmount = 0;
                InvMaster.SalesManID =InvMaster.EmployeeID;
                InvMaster.EmployeeIncentive = 0;
                // Prefixing "0" makes a null SelectedValue parse as 0. For example, a value of 5
                // becomes "05", which parses to 5. An empty warehouse box falls back to warehouse
                // 1.
                if (cbWarehouse.Text != "")
                    InvMaster.FromWarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue);
                else
                    InvMaster.FromWarehouseID = 1;
              
                InvMaster.DespatchDate = ZenbeVia.General.SoftwareDate ;
                InvMaster.DespatchDocumentNumber = "";
                InvMaster.DriverID  = 0; 
                InvMaster.OrderNumber = 0;
                InvMaster.MannualInvoiceNumber  = "";
                InvMaster.OrderDate =  ZenbeVia.General.SoftwareDate.Date;
                InvMaster.QuotationNumber = 0;
                InvMaster.QuotationDate = ZenbeVia.General.SoftwareDate.Date;
                InvMaster.PurchaseInvoiceNumber = "";
                InvMaster.PurchaseInvoiceDate =  ZenbeVia.General.SoftwareDate.Date;
                InvMaster.DeliveryNoteNumber = "";
                InvMaster.DeliveryDate = ZenbeVia.General.SoftwareDate.Date;
                InvMaster.DeliveryManID =0;
                InvMaster.GatePassNo = "";
                InvMaster.DueDays = 0;
                InvMaster.DueDate = ZenbeVia.General.SoftwareDate.Date;
                InvMaster.VehicelID=0;
                InvMaster.SalesManIncentive = 0;                
                // The service job number text becomes the voucher number.
                InvMaster.VoucherNumber = txtJobNoService.Text;
                InvMaster.VoucherPrefix="";
                InvMaster.VoucherForm="";
                InvMaster.VoucherType="Sale";
                InvMaster.SRAmount=0;                
                InvMaster.TotalGross = Convert.ToDouble(txtCosumedQtyAmt.Text);
                InvMaster.TotalDiscount = 0;
                InvMaster.VatAmount = 0;                
                InvMaster.GrandTotal =ZenbeVia.General.Val(txtCosumedQtyAmt.Text) ;
                InvMaster.CashReturned =0;
                InvMaster.IsLocked = false;
                InvMaster.PrivilageCardId =0;
                InvMaster.PrivilageAddAMount =0;
                InvMaster.PrivilageRedeem =0;
                InvMaster.Address4="";
                InvMaster.FinancialYearID = Convert.ToInt32( ZenbeVia.General.FINANCIALYEARID);
                InvMaster.CashAmt=0;
                InvMaster.BankAmt=0;
                InvMaster.CashReturned=0; 

                retVal = InvMaster.SaveMaster();
              
            }
            catch (Exception) { retVal = 0; }
            return retVal;
        }
        /// <summary>
        /// Writes one detail row per grid row, reusing a single details object whose fields are
        /// overwritten on each pass. The loop stops at the first row with an empty ProductName, so
        /// rows after a blank row are not saved. It returns the last SaveDetails result, or 0 if
        /// the first row is blank or any save fails.
        /// </summary>
        private long SaveInvTransDetails(long MasterID)
        {
            long retVal = 0;
            IxdeNex.Transaction.InventoryTransactionsDetails InvDetails = new IxdeNex.Transaction.InventoryTransactionsDetails();
            InvDetails.InvTransactionMasterID = MasterID;
            InvDetails.VoucherType = "Sale";
            for (int i = 0; i < dgvInventory.Rows.Count; i++)
            {
                if (dgvInventory.Rows[i].Cells["ProductName"].FormattedValue.ToString()=="")
                {
                    break;
                }
                // This method has no try block, so a null cell Value or a non-numeric ID throws
                // out to SaveInventory's caller.
                InvDetails.ProductBatchID = Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductBatchID"].Value.ToString());
                InvDetails.ProductID = Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductID"].Value.ToString());
                InvDetails.Quantity = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Quantity"].FormattedValue.ToString());
                InvDetails.Free = 0;
                InvDetails.CostPerItem = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["CostPerItem"].FormattedValue.ToString());
                InvDetails.UnitPrice = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["UnitPrice"].FormattedValue.ToString());
                InvDetails.TotalProfit = 0;                
                InvDetails.RateWithTax = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["RateWithTax"].FormattedValue.ToString());
                // A zero tax-inclusive rate falls back to the unit price.
                if (InvDetails.RateWithTax == 0) InvDetails.RateWithTax = InvDetails.UnitPrice;
                InvDetails.DiscountPer1 =0;
                InvDetails.DiscountAmt1 =  0;                
                InvDetails.UnitID = Convert.ToInt32(dgvInventory.Rows[i].Cells["UnitID"].Value.ToString());
                InvDetails.VatPercentage = 0;
                InvDetails.CSTPerc = 0;
                InvDetails.CSTAmt = 0;
                InvDetails.TotalVatAmount =  0;
                InvDetails.GrossValue = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["GrossValue"].FormattedValue.ToString());
                InvDetails.NetValue = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["NetValue"].FormattedValue.ToString());
                InvDetails.NetAmount = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["NetAmount"].FormattedValue.ToString());
                InvDetails.ProductDescription = "";
                InvDetails.InvStatus ="";
                // The guard avoids dividing by zero. Profit is (net amount per unit minus cost
                // times the product/unit value) times quantity. For example, NetAmount 300,
                // Quantity 3, Free 0, CostPerItem 40 and a value of 2 give (300/3 - 40*2)*3 = 60.
                if (InvDetails.Quantity + InvDetails.Free > 0)
                {
                    double Multiplier = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.Rows[i].Cells["ProductID"].Value.ToString()), Convert.ToInt32(dgvInventory.Rows[i].Cells["UnitID"].Value.ToString()));
                    InvDetails.TotalProfit = (InvDetails.NetAmount / (InvDetails.Quantity + InvDetails.Free) - InvDetails.CostPerItem * Multiplier) * InvDetails.Quantity;
                }
                else
                {
                    InvDetails.TotalProfit = 0;
                }                
                InvDetails.SalesManID = EmployeeID;
                // Here the warehouse follows the MaintainWarehouse setting, while the master uses
                // whether the warehouse box has text, so the two can differ.
                if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                {
                    InvDetails.WareHouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue);
                }
                else
                    InvDetails.WareHouseID = 1;
                retVal = InvDetails.SaveDetails();
                // The method stops at the first failed row or closed connection and returns 0.
                // Rows saved before it stay saved.
                if (retVal == 0 || ZenbeVia.DB.DBConnectionCloseCount > 0)
                    return 0;
            }
            return retVal;
        }
        #endregion
        #region Events
        /// <summary>
        /// Column index -1 is the row header, so clicks on it are ignored.
        /// </summary>
        private void dgvInventory_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex > -1)
            {
                if (dgvInventory.Columns[e.ColumnIndex].Name .ToString() == "DeleteRow")
                {
                    dgvInventory.Rows.RemoveAt(e.RowIndex);
                    // A blank row is added at the end after the removal, so the grid keeps its row
                    // count. CalcTotal then recomputes the totals without the removed row.
                    dgvInventory.Rows.Add(1);
                    CalcTotal();
                }
            }
        }
        /// <summary>
        /// Opens the ledger master dialog with group 25 preselected. A failure to preselect is
        /// ignored and the dialog opens anyway.
        /// </summary>
        private void btnAddLedgers_Click(object sender, EventArgs e)
        {
            JalroNia.Accounts.Masters.frmAccLedgers objfrmAccLedgers = new JalroNia.Accounts.Masters.frmAccLedgers();
            try { objfrmAccLedgers.cbGroup.SelectedValue = 25; }
            catch (Exception) { }
            objfrmAccLedgers.ShowDialog();
            // The agent list is reloaded after the modal dialog closes, so a ledger just created
            // there can be chosen.
            cbAgents.refreshAccountLedgers();
        }
       
        private void txtJobNoinvoice_TextChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// After the user confirms, deletes the service job whose ID is parsed from
        /// lblServiceTransID, then logs the action and clears the form. The log and clear run
        /// without checking the procedure's result.
        /// </summary>
        private void btnOrderDelete_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
            {
                // Convert.ToInt64 throws if the label text is empty or not numeric.
                object[,] Params = { { "@BranchID", ZenbeVia.General.BRANCHID }, { "@ServiceTransID", Convert.ToInt64(lblServiceTransID.Text) } };
                ZenbeVia.DB.ExecuteQuery_SP("spServiceJob_Delete", Params);
                ZenbeVia.General.SaveUserActions("Deleted Service " + VOUCHERTYPE + " Number: " + FORMTYPE + " : " + txtJobNo.Text, "Form Close - Delete", FormCode, "");
                ClearControlls();
            }
        }

        /// <summary>
        /// Hides the history panel together with the button that hides it.
        /// </summary>
        private void btnHideHistory_Click(object sender, EventArgs e)
        {
            pnlHistory.Visible = false;
            btnHideHistory.Visible = false;
        }
        private void btnDeleteInvoice_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
            {
                object[,] Params = { { "@BranchID", ZenbeVia.General.BRANCHID }, { "@InvoiceID", ServiceTransID } };
              int retVal=  Convert.ToInt32(  ZenbeVia.DB.ExecuteScalar_SP("spInvoice_Delete", Params));
                if (retVal > 0)
                {
                    ZenbeVia.General.SaveUserActions("Deleted Service Invoice " + VOUCHERTYPE + " Number: " + FORMTYPE + " : " + txtJobNoinvoice.Text, "Form Close - Delete", FormCode, "");
                    ZenbeVia.General.ShowMessageBox("Invoice Deleted Successfully", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    ClearInvoiceControlls();
                }

            }
        }

        private void txtJobNoService_TextChanged(object sender, EventArgs e)
        {

        }
        private void txtJobNoAgent_TextChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Prints the job card for the ID held in lblServiceTransID, passing today's date as a
        /// short date string.
        /// </summary>
        private void btnPrintServiceOrder_Click(object sender, EventArgs e)
        {
            Accounts.Transactions.PrintTrans PR = new Accounts.Transactions.PrintTrans();
            PR.PrintServiceTrans(Convert.ToInt64(lblServiceTransID.Text), "ServiceJobCardOrder","",  DateTime.Today.ToShortDateString(),true,true);            
        }
        /// <summary>
        /// The customer list can be used only while the account checkbox is ticked.
        /// </summary>
        private void chkAccount_CheckedChanged(object sender, EventArgs e)
        {
            cbCustomers.Enabled = chkAccount.Checked;
        }
       
        #endregion

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer's components container is disposed only on an explicit dispose, not
            // when called from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
