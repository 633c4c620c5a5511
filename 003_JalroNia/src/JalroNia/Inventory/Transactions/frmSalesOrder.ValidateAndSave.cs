/*
 * Checks a sales order entered on the form and writes it to the database as inventory and, when
 * money is taken, accounting records. Validate runs its checks in a fixed order against the date,
 * totals, party, employee and grid rows, and stops at the first failure with a message. Save calls
 * SaveInvTranMaster for the header, then SaveInvTransDetails for the grid rows, then SaveAccounts
 * (SaveAccMaster followed by SaveAccDetails) when cash plus card is above zero. Failures add text
 * to the shared Msg field and give 0, and a nonzero DB.DBConnectionCloseCount also counts as
 * failure. The helper methods switch the form's panels and buttons between editable, read-only and
 * accept states.
 */
using System;
using System.IO;
using System.Windows.Forms;
using ZenbeVia;
using ValvoLio;
using IxdeNex.Masters;
using IxdeNex.Reports;
using IxdeNex.Transaction;
using CydaVo.Masters;
using CydaVo.Transactions;
using Newtonsoft.Json;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesOrder : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Returns true only when every check passes, and recalculates the totals just before
        /// returning. Rows 0 to FirstFreeRow - 1 are treated as the order lines; any filled row
        /// from FirstFreeRow onward is rejected.
        /// </summary>
        private bool Validate()
        {
            // k is the number of leading rows that the loops below check.
            int k = dgvInventory.FirstFreeRow;
            // A result of 0 shows a message and rejects; a result of 2 rejects with no message
            // here; any other result continues to the later checks.
            if (General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0)
            {
                General.ShowMessageBox(Properties.Resources.INVALIDATE0001, Properties.Resources.INVALIDATE0001Header, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                
                return false;
            }
            else if (General.ValiddateTransactionDate(dtpTransDate.Value, false) == 2)
            {
                return false;
            }
            else if (General.Val(lblGrandTotal.Text) < 0)
            {
                General.ShowMessageBox(Properties.Resources.INVALIDATE0003, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            else if (CreditStopped)
            {
                General.ShowMessageBox(Properties.Resources.CreditStopped, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            
            {
                // When cash or card money is entered, the selected party must not be a cash or
                // bank ledger, because the receipt saved later is posted against this party.
                if (General.Val(txtCashRcvd.Text)+General.Val(txtCardAmt.Text) > 0)
                {
                    if(new AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)))
                    {
                        General.ShowMessageBox(Properties.Resources.INVALIDATE0014, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

                        return false;
                    }
                    
                    
                }
                // Rejects any date on or before the closed date returned for "INC", so entries
                // cannot be saved into a closed period.
                if (new InvAccTransactions().GetClosedDate("INC").Date >= dtpTransDate.Value.Date)
                {
                    General.ShowMessageBox(Properties.Resources.INVALIDATE0015, Properties.Resources.INVALIDATE0015Header, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
                // A party must be chosen, because SaveInvTranMaster converts cbParty.SelectedValue
                // to the ledger ID.
                if (cbParty.SelectedIndex == -1)
                {
                    General.ShowMessageBox(Properties.Resources.INVALIDATE0005, Properties.Resources.INVALIDATE0005Header, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
                
                else if(this.cbEmployee.SelectedIndex == -1)
                {
                    // Focus moves to the employee box, but no message is shown for this case.
                    cbEmployee.Focus();
                    return false;
                }
                // Rejects the first row whose column-1 value is zero and puts that row number (i +
                // 1) into the message.
                for (int i = 0; i < k; i++)
                {
                    if (General.Val(dgvInventory.Rows[i].Cells[1].FormattedValue.ToString()) == 0)
                    {
                        General.ShowMessageBox(Properties.Resources.INVALIDATE0006 + (i + 1).ToString() + Properties.Resources.INVALIDATE0006a, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                }
                // The rate checks run only when the setting is "YES", in any letter case.
                if (ZenbeVia.Settings.MainSettings.ShowRateWarnings.ToUpper() == "YES")
                {
                    for (int i = 0; i < k; i++)
                    {
                        double rt = General.Val(dgvInventory.Rows[i].Cells["dgvTxt_Rate"].FormattedValue);
                        double pr = General.Val(dgvInventory.Rows[i].Cells["dgvTxt_PurchaseRate"].FormattedValue);
                        double aq = General.Val(dgvInventory.Rows[i].Cells["dgvTxt_AdjQty"].FormattedValue);
                        double wrt = 0;
                        if (ZenbeVia.Settings.InventorySettings.ShowRateBeforeTax == true)
                        {
                            wrt = General.Val(dgvInventory.Rows[i].Cells["dgvTxt_RateBeforeTax"].FormattedValue);
                        }
                        
                        // This net amount is the value that both comparisons below use as the
                        // row's total.
                        wrt = General.Val(dgvInventory.Rows[i].Cells["dgvTxt_NetAmt"].FormattedValue);
                        // When a purchase rate is set, the row's cost must not exceed its net
                        // amount. Example: purchase rate 50, quantity 3, cost 150 and net amount
                        // 140 gives a warning and stops the save.
                        if ((pr * aq) > wrt  && pr > 0)
                        {
                            General.ShowMessageBox(Properties.Resources.INVALIDATE0007 + (i + 1) + Properties.Resources.INVALIDATE0007Rate, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            return false;
                        }
                        // With no purchase rate, the sale rate times the quantity is compared with
                        // the net amount instead. Example: rate 20, quantity 5, total 100 and net
                        // amount 90 is rejected.
                        if ((rt * aq) > wrt && pr == 0)
                        {
                            General.ShowMessageBox(Properties.Resources.INVALIDATE0007 + (i + 1) + Properties.Resources.INVALIDATE0007pRate, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            return false;
                        }
                        
                    }
                }
                // The stock check runs only when the setting is "1" and the block checkbox on the
                // form is ticked.
                if (ZenbeVia.Settings.InventorySettings.ShowNegativeStockWarning == "1" && this.chkBlockNonStockItems.Checked)
                {
                    for (int i = 0; i < k; i++)
                    {
                        double TrQty = General.Val(dgvInventory.Rows[i].Cells["dgvTxt_AdjQty"].FormattedValue);
                        double PrQty = General.Val(dgvInventory.Rows[i].Cells["dgvTxt_AdjQty"].Tag);
                        // The value held in the quantity cell's Tag is subtracted, so only the
                        // difference is checked against stock.
                        TrQty = TrQty - PrQty;
                        double UQty = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.Rows[i].Cells["dgvTxt_ItemName"].Value.ToString()), Convert.ToInt32(dgvInventory.Rows[i].Cells["dgvCmb_Unit"].Value.ToString()));
                        // The difference is converted to base units with the product's unit
                        // factor. Example: quantity 5, Tag 2, difference 3 and factor 12 gives 36,
                        // which is above a QoH of 30, so the save is blocked.
                        TrQty = TrQty * UQty;
                        double palpableQty = General.Val(dgvInventory.Rows[i].Cells["dgvTxt_QoH"].FormattedValue);
                        if (TrQty > palpableQty)
                        {
                            General.ShowMessageBox(Properties.Resources.INVALIDATE0008 + (i + 1) + Properties.Resources.INVALIDATE0008a, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            return false;
                        }
                    }
                }
            }
            // Handles rows with a zero net amount. If the named DLL exists in MyStorePath, they
            // pass silently. Otherwise the user is asked Yes/No, with No as the default. Yes keeps
            // checking; No selects that row's item cell and rejects.
            for (int i = 0; i < k; i++)
            {
                if (General.Val(dgvInventory.Rows[i].Cells["dgvTxt_NetAmt"].FormattedValue.ToString()) == 0)
                {
                    if (new System.IO.FileInfo(General.MyStorePath + "\\Briterel_Cashshopping.dll").Exists)
                    {
                    }
                    else if (General.ShowMessageBox(Properties.Resources.INVALIDATE0013 + (i + 1).ToString() + Properties.Resources.INVALIDATE0013, Properties.Resources.INVALIDATE0013_Header, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                    {
                        dgvInventory.CurrentCell = dgvInventory["dgvTxt_ItemName", i];
                        return false;
                    }
                }
            }
            // Any row at or after FirstFreeRow that still has an item name means the lines are not
            // contiguous. The message quotes row k + 1.
            for (int i = k; i < dgvInventory.Rows.Count; i++)
            {
                if (dgvInventory.Rows[i].Cells["dgvTxt_ItemName"].FormattedValue.ToString() != "")

                {
                    General.ShowMessageBox(Properties.Resources.INVALIDATE0009 + (k + 1).ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
    
                    return false;
                }
            }
            // Totals are refreshed only after all checks pass, so the labels match the grid that
            // is about to be saved.
            dgvInventory.CalculateAutoSummary();
            CalculateTotal();
            return true;
        }

        private void EnableControls()
        { 
            // The reverse of DisableControls, except that txtData and pnlProductBatches are not
            // made visible again.
            pnlMasters.Enabled = true;
            dgvInventory.Enabled = true;
            pnlAmountSummary.Enabled = true; 
        }

        public void SetISOAcceptMode()
        {

            // Save, edit and delete are turned off while print stays on and the approve button is
            // shown.
            btnSave.Enabled = btnEdit.Enabled = btnDelete.Enabled = false;
            btnPrint.Enabled = true;
            btnSetApproved.Visible = true;
        }
        
        private void DisableControls()
        {
            // Locks the header, grid and amount panels and hides the text entry and batch panels.
            pnlMasters.Enabled = false;
            dgvInventory.Enabled = false;
            txtData.Visible = false;
            pnlProductBatches.Visible = false;
            pnlAmountSummary.Enabled = false; 
        }

        /// <summary>
        /// Saves the header, then the lines, then the receipt, and each step runs only if the
        /// previous one gave a positive ID. The result is the new master ID on success, or 0 on
        /// failure.
        /// </summary>
        private Int64 Save()
        {
            Int64 returnValue = -1;
            Int64 InvTransMasterID = 0;
            Int64 invDetailID = 0;
            InvTransMasterID = SaveInvTranMaster();
            // A zero ID together with a closed database connection is reported as a general
            // failure before the edit check runs.
            if (InvTransMasterID == 0 && DB.DBConnectionCloseCount > 0)
            {
                Msg = Msg +"Transaction Failed" + System.Environment.NewLine;
                return 0;
            }


            // A zero ID while editing adds its own message. A new order with a zero ID and no
            // closed connection reaches the final check and gives 0 without a message.
            if (isEdit && InvTransMasterID == 0)
            {
                Msg = Msg + "Edit Failed " + System.Environment.NewLine;
                return 0;
            }
            if (InvTransMasterID > 0)
            {
                invDetailID = SaveInvTransDetails(InvTransMasterID);
                if (invDetailID > 0)
                {
                    returnValue = InvTransMasterID;
                    // A receipt is posted only when cash plus card is above zero. Example: cash
                    // 100 and card 0 saves a receipt, while 0 and 0 skips it.
                    if (General.Val(txtCashRcvd.Text) + General.Val(txtCardAmt.Text) > 0)
                    {
                        if(SaveAccounts(InvTransMasterID))
                        {
                            returnValue = InvTransMasterID;
                        }
                        else
                        {
                            Msg = Msg + "Receipt Saving Failed " + System.Environment.NewLine;
                            returnValue = 0;
                        }
                    }
                    else
                    {
                        returnValue = InvTransMasterID;
                    }
                    
                }

            }
            // This final check overrides everything above, so the method returns only the master
            // ID or 0.
            if ((invDetailID == 0 || InvTransMasterID == 0)|| DB.DBConnectionCloseCount > 0)
                returnValue = 0;
            return returnValue;

        }

        /// <summary>
        /// Builds one InventoryTransactionMaster from the form and the settings and returns the ID
        /// from SaveMaster. Any exception gives 0, which Save treats as failure.
        /// </summary>
        private Int64 SaveInvTranMaster()
        {
           
            Int64 returnValue = 0;
            IxdeNex.Transaction.InventoryTransactionMaster invMaster = new InventoryTransactionMaster();
            
            try
            {


                if (ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice)
                {
                    // When the KSA e-invoice setting is on, item tax details are loaded from the
                    // grid first. The "0" prefix turns an empty discount box into 0.
                    invMaster.LoadItemTaxDetails(ref invMaster, ref dgvInventory, Convert.ToDecimal("0" + txtBillDiscount.Text), false);
                }

                if (isEdit == false)
                {
                    invMaster.InvTransactionMasterID = 0;
                }
                else
                {
                    // When editing, the existing header ID from the form's InvTransMasterID field
                    // is reused.
                    invMaster.InvTransactionMasterID = InvTransMasterID;
                }
                invMaster.TransactionDate = dtpTransDate.Value;
                invMaster.ActiveStatus = true;
                invMaster.Address1 = txtAddress.Text;
                invMaster.Address2 = Address2;
                invMaster.Address3 = Address3;
                invMaster.Address4 = txtMobileNo.Text;
                invMaster.AdjustmentAmount = General.Val(txtAdditionalAmount.Text);
                invMaster.AdjustMentType = "+";
                invMaster.Amount = 0;
                invMaster.BillDiscount = General.Val(txtBillDiscount.Text);
                invMaster.CashReturned = invMaster.CashReceived = 0;
                invMaster.PartyName = txtPartyName.Text;
                // DeliveryDate and DeliveryNoteNumber are set again below from the reference date
                // and reference number, and those later values are the ones saved.
                invMaster.DeliveryDate = dtpTransDate.Value;
                invMaster.DeliveryManID = Convert.ToInt64(cbEmployee.SelectedValue);
                invMaster.PriceCategoryID = Convert.ToInt32(cbPriceCategory.SelectedValue);
                invMaster.DespatchDocumentNumber = "";
                invMaster.DeliveryNoteNumber = "";
                invMaster.DriverID = invMaster.DeliveryManID;
                invMaster.DueDays = 0;
                invMaster.EmployeeID = Convert.ToInt64(cbEmployee.SelectedValue);
                invMaster.EmployeeIncentive = 0;
                invMaster.FromWarehouseID = 0;
                invMaster.GatePassNo = "";
                invMaster.InventoryLedgerID = Convert.ToInt64( ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
                invMaster.LedgerID = Convert.ToInt64(cbParty.SelectedValue.ToString());
                invMaster.OrderNumber = 0;
                invMaster.PurchaseInvoiceNumber = "";
                invMaster.QuotationNumber = 0;
                invMaster.ReferalAgentID = 0;
                invMaster.Remarks = txtRemarks.Text;
                invMaster.RoundAmount = 0;
                invMaster.SalesManID = invMaster.EmployeeID;
                invMaster.EmployeeIncentive = 0;

                // The source warehouse is set only when the combo shows text. The "0" prefix gives
                // 0 for a null value and leaves 3 unchanged as "03".
                if (cbWarehouse.Text != "")
                    invMaster.FromWarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue);
                invMaster.DueDate = dtpTransDate.Value;
                invMaster.OrderDate = dtpRefDate.Value;
                invMaster.PurchaseInvoiceDate = dtpRefDate.Value;
                invMaster.DespatchDate = dtpRefDate.Value.Date;
                invMaster.QuotationDate = dtpTransDate.Value;
                invMaster.DeliveryDate = dtpRefDate.Value;
                invMaster.DeliveryNoteNumber = txtRefNo.Text;

                invMaster.VoucherNumber = txtVrNumber.Text;
                invMaster.VoucherPrefix = txtVrPrefix.Text;
               
                invMaster.VoucherForm = FORMTYPE;

                invMaster.VoucherType = VOUCHERTYPE;
                invMaster.SRAmount = General.Val(txtSRAmount.Text);

                // Gross and discount totals come from column sums of the grid, while tax and grand
                // total come from the labels that CalculateTotal refreshed.
                invMaster.TotalGross = dgvInventory.CalculateColumnSum("dgvTxt_GrossValue");
                invMaster.TotalDiscount = dgvInventory.CalculateColumnSum("dgvTxt_DiscountAMT");
                invMaster.VatAmount = General.Val(lblTotTax.Text);
                invMaster.GrandTotal = General.Val(lblGrandTotal.Text);
                invMaster.FinancialYearID = Convert.ToInt32(General.FINANCIALYEARID);
                // An empty order card box becomes "0", so 0 is stored.
                invMaster.CardOrderNo = Convert.ToInt32("0" + txtOrderCardNo.Text);
                // Cash received comes from the cash box and replaces the zero set earlier; the
                // card amount goes to BankAmt.
                invMaster.CashAmt = invMaster.CashReceived = General.Val(txtCashRcvd.Text);
                invMaster.BankAmt = General.Val(txtCardAmt.Text);


                
                invMaster.IsInvoiced = IsInvoiced;
                returnValue = invMaster.SaveMaster();
            }

            catch (Exception ex)
            {
                returnValue = 0;
            }

            return returnValue;
        }
        
        /// <summary>
        /// Saves each grid line as a detail row under MasterID, reusing one details object whose
        /// fields are overwritten for every row. It returns the last SaveDetails result, or 0 on
        /// any failure. With no rows the loop never runs and 0 is returned, which Save treats as
        /// failure.
        /// </summary>
        private Int64 SaveInvTransDetails(Int64 MasterID)
        {
            Int64 returnValue = 0;
            IxdeNex.Transaction.InventoryTransactionsDetails invdetails = new InventoryTransactionsDetails();
            invdetails.InvTransactionMasterID = MasterID;
            invdetails.VoucherType = VOUCHERTYPE;
            int noofrows = dgvInventory.FirstFreeRow;

            for (int i = 0; i < noofrows; i++)
            {
                // The first row with a blank item name ends the loop early.
                if (dgvInventory.Rows[i].Cells["dgvTxt_ItemName"].FormattedValue.ToString() == "")
                {
                    break;
                }
                invdetails.ProductBatchID = Convert.ToInt64(dgvInventory.Rows[i].Cells["dgvCmb_Batch"].Value.ToString());
                invdetails.ProductID = Convert.ToInt64(dgvInventory.Rows[i].Cells["dgvTxt_ItemName"].Value.ToString());
                // Quantity and AdjQty both come from the adjusted quantity column.
                invdetails.Quantity = General.Val(dgvInventory.Rows[i].Cells["dgvTxt_AdjQty"].FormattedValue.ToString());
                invdetails.Free = General.Val(dgvInventory.Rows[i].Cells["dgvTxt_Free"].FormattedValue.ToString());
                invdetails.AdjQty = General.Val(dgvInventory.Rows[i].Cells["dgvTxt_AdjQty"].FormattedValue.ToString());
                invdetails.UnitPrice = General.Val(dgvInventory.Rows[i].Cells["dgvTxt_Rate"].FormattedValue.ToString());
                invdetails.RateWithTax = General.Val(dgvInventory.Rows[i].Cells["RateWithTax"].FormattedValue.ToString());
                // When no rate with tax is given, the plain unit price is used for it.
                if(invdetails.RateWithTax==0)invdetails.RateWithTax = invdetails.UnitPrice;
                invdetails.DiscountPer1 = General.Val(dgvInventory.Rows[i].Cells["dgvTxt_DiscountPer"].FormattedValue.ToString());
                invdetails.DiscountAmt1 = General.Val(dgvInventory.Rows[i].Cells["dgvTxt_DiscountAMT"].FormattedValue.ToString());
                invdetails.UnitID = Convert.ToInt32(dgvInventory.Rows[i].Cells["dgvCmb_Unit"].Value.ToString());
                invdetails.VatPercentage = General.Val(dgvInventory.Rows[i].Cells["dgvTxt_VatPer"].FormattedValue.ToString());
                invdetails.TotalVatAmount = General.Val(dgvInventory.Rows[i].Cells["dgvTxt_TaxAmt"].FormattedValue.ToString());
                invdetails.CostPerItem = General.Val(dgvInventory.Rows[i].Cells["dgvTxt_PurchaseRate"].FormattedValue.ToString());
                invdetails.GrossValue = General.Val(dgvInventory.Rows[i].Cells["dgvTxt_GrossValue"].FormattedValue.ToString());
                invdetails.NetValue = General.Val(dgvInventory.Rows[i].Cells["dgvTxt_NetValue"].FormattedValue.ToString());
                invdetails.NetAmount = General.Val(dgvInventory.Rows[i].Cells["dgvTxt_NetAmt"].FormattedValue.ToString());
                invdetails.ProductDescription = dgvInventory.Rows[i].Cells["dgvTxt_SerialNo"].FormattedValue.ToString();
                invdetails.InvStatus = "";

                // The line's warehouse is the form's warehouse when warehouses are kept; otherwise
                // it is 1.
                if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                {
                    invdetails.WareHouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue);
                }
                else
                    invdetails.WareHouseID = 1;
                // With multi-warehouse billing through the popup search, a positive warehouse ID
                // kept in the batch cell's Tag replaces the value above. A null Tag throws on
                // ToString, the empty catch absorbs it, and the earlier value stays.
                if (ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling && ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch)
                {
                    try
                    {
                        if (Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["dgvCmb_Batch"].Tag.ToString()) > 0)
                        {
                            invdetails.WareHouseID = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["dgvCmb_Batch"].Tag.ToString());
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                }
                
                returnValue = invdetails.SaveDetails();

                
                // A failed row adds its row number (i + 1) to Msg and stops the loop, so rows
                // after it are not saved by this call.
                if (returnValue == 0 || DB.DBConnectionCloseCount > 0)
                {
                    Msg = Msg + "Tran Saving Failed " + (i + 1).ToString();
                    return 0;
                }
                
            }

            return returnValue;

        }

        /// <summary>
        /// Posts the receipt: the accounting master first, then its details under the new ID.
        /// Returns true only if both give positive IDs, and any exception gives false.
        /// </summary>
        private bool SaveAccounts(Int64 InvTransMasterID)
        {
            try
            {
                Int64 returnvalue = SaveAccMaster(InvTransMasterID);
                if (returnvalue > 0)
                {
                    if (SaveAccDetails(returnvalue) > 0)
                    {
                        return true;
                    }
                    
                }
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }


        /// <summary>
        /// Builds one accounting header linked to the inventory transaction and returns the ID from
        /// Save, or 0 if anything throws.
        /// </summary>
        private Int64 SaveAccMaster(Int64 InvTransMasterID)
        {
            Int64 returnvalue = 0;

            CydaVo.Transactions.AccTransactionMaster AccMaster = new AccTransactionMaster();

            try
            {
                // ID 0 creates a new accounting record, and InvTransactionID ties it to the saved
                // inventory transaction.
                AccMaster.AccTransactionMasterID = 0;
                AccMaster.InvTransactionID = InvTransMasterID;
                AccMaster.BankDate = DateTime.Today;
                AccMaster.CheckBouncedDate = DateTime.Today;
                AccMaster.CommonNarration = "";
                AccMaster.CostCentreID = 0;
                AccMaster.CreditNoteTransID = 0;
                AccMaster.CurrencyID = 1;
                AccMaster.CurrencyRate = 1;
                AccMaster.DebitNoteTransID = 0;
                AccMaster.DepartmentID = 1;
                AccMaster.DueDate = dtpTransDate.Value;
                AccMaster.EmpIncentive = 0;
                AccMaster.EmployeeID = Convert.ToInt32(cbEmployee.SelectedValue);
                AccMaster.FormType = FORMTYPE;
                // The form's edit flag is passed through to the accounting record.
                AccMaster.isEdit = isEdit;
                AccMaster.IsPosted = true;
                AccMaster.OnlineTrans = "";
                AccMaster.Particulars = cbParty.Text;
                AccMaster.ReferenceDate = dtpRefDate.Value;
                AccMaster.ReferenceNumber = txtRefNo.Text.Trim();
                AccMaster.Remarks = "";
                AccMaster.DrCr = "D";
                // The debit total is cash plus card. Example: cash 100 and card 50 gives 150.
                AccMaster.TotalDebit = General.Val(txtCashRcvd.Text)+General.Val(txtCardAmt.Text);
                AccMaster.TotDiscount = 0;
                AccMaster.TransactionDate = dtpTransDate.Value;
                // The voucher number text is read as a number and then converted to Int64.
                AccMaster.VoucherNumber = Convert.ToInt64(General.Val(txtVrNumber.Text));
                AccMaster.VoucherPrefix = txtVrPrefix.Text;
                AccMaster.VoucherType = VOUCHERTYPE;
                returnvalue = AccMaster.Save();

            }
            catch (Exception ex)
            {
                returnvalue = 0;
            }

            return returnvalue;
        }
    }
}
