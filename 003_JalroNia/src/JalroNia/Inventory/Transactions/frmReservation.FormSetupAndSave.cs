/*
 * Sets up a reservation form and saves it as an inventory transaction, with an optional cash
 * receipt in the accounts. Setup configures the item grid's summary and entry columns, presets the
 * warehouse and salesman, and gates buttons by financial year status and user rights. Validate
 * confirms stock update, date, party and salesman, then refreshes the grid summary and totals that
 * the save reads from labels. Save writes the master first and uses its ID for the item lines,
 * then for the receipt. Each stage returns 0 on failure, and DB.DBConnectionCloseCount above zero
 * also counts as failure.
 */
using System;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using IxdeNex.Reports;
using CydaVo.Masters;
using CydaVo.Transactions;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmReservation : ZenbeVia.Windows.Forms.Form
    {
        #region Form Initializations
        /// <summary>
        /// Registers the grid's auto-summary totals and the columns the user types into.
        /// RequiredColumnIndex points at the net amount column.
        /// </summary>
        private void InitializeSummaryColumns()
        {
            dgvInventory.RequiredColumnIndex = dgvInventory.Columns["dgvtNetAmt"].Index;            
            dgvInventory.ShowAutoSummary = true; // must be set before column summary columns            
            dgvInventory.AddSummaryColumns("dgvtTotCQty");
            dgvInventory.AddSummaryColumns("dgvtTotGross"); 
            dgvInventory.AddSummaryColumns("dgvtTotDisc");
            dgvInventory.AddSummaryColumns("dgvtTotTaxAmt");
            dgvInventory.AddSummaryColumns("dgvtNetAmt");
            dgvInventory.AddSummaryColumns("dgvtTotFree");

            // These columns are registered as user entry columns. Every other column, including
            // the summary totals above, is not in this list.
            dgvInventory.AddUserEntryColumns("dgvtRate");
            dgvInventory.AddUserEntryColumns("dgvtDispatched");
            dgvInventory.AddUserEntryColumns("TotalQty");
            dgvInventory.AddUserEntryColumns("dgvtDiscPerc");
            dgvInventory.AddUserEntryColumns("dgvtCode");
            dgvInventory.AddUserEntryColumns("dgvtFree");
            

            // Sorting is turned off on every column, so clicking a header never reorders rows.
            // SaveInvTransDetails reads rows in grid order and stops at the first row with an
            // empty code.
            foreach (DataGridViewColumn dgvc in dgvInventory.Columns)
            {
                dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        /// <summary>
        /// Applies setting-driven presets: warehouse selection, salesman selection and lock, and
        /// the privilege card button.
        /// </summary>
        private void InitializeFormSettings()
        {
            if (Settings.InventorySettings.MaintainWarehouse)
            {
                cbWarehouse.Visible = true;
                lblWarehouse.Visible = true;
                // A positive preset warehouse ID is selected and locked. Otherwise the configured
                // default is selected and can still be changed.
                if (General.PRESETWAREHOUSEID > 0)
                {
                    cbWarehouse.SelectedValue = General.PRESETWAREHOUSEID;
                    cbWarehouse.Enabled = false;
                }
                else
                {
                    cbWarehouse.SelectedValue = Settings.InventorySettings.defaultWareHouse;
                }
            }

            // An employee ID above zero preselects that salesman. Only user types "AD" and "SA"
            // may change it afterwards. Any exception from this selection is caught and ignored,
            // so form setup continues.
            if (General.EMPLOYEEID > 0)
            {
                try
                {
                    cbSalesMan.SelectedValue = General.EMPLOYEEID.ToString();

                    if (General.USERTYPECODE != "AD" && General.USERTYPECODE != "SA")
                    {
                        cbSalesMan.Enabled = false;
                    }
                }
                catch (Exception e)
                {
                }
            }

            if (Settings.MainSettings.AllowPrivilegeCard)
            {
                btnPrivilageCard.Visible = true;
            }
        }

        /// <summary>
        /// A financial year status of "C" disables save, edit and delete without checking rights.
        /// In any other year, each button is disabled only when its right is missing.
        /// </summary>
        private void SetUserRights()
        {
            if (General.FINACIALYEARSTATUS == "C")
            {
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
                btnSave.Enabled = false;
            }
            else
            {
                // These two toolbar buttons are checked against their own right codes rather than
                // this form's code.
                if (!UserRights.HasShowRight("FWI3.1.18")) tsbProductSummary.Visible = false;
                if (!UserRights.HasShowRight("FWI3.1.19")) tsbPartySummary.Visible = false;
                if (!UserRights.HasAddRight(this.FormCode)) btnSave.Enabled = false;
                if (!UserRights.HasEditRight(this.FormCode)) btnEdit.Enabled = false;
                if (!UserRights.HasDeleteRight(this.FormCode)) btnDelete.Enabled = false;
                if (!UserRights.HasPrintRight(this.FormCode)) btnPrint.Enabled = false;        
            }
        }
        #endregion 

        #region Common

        /// <summary>
        /// Returns false at the first failed check. Only the date and party checks show a message.
        /// A missing salesman just moves focus to the combo.
        /// </summary>
        private bool Validate()
        {
            int r = dgvInventory.FirstFreeRow;
            // Without stock update, the user is asked to confirm. Answering No stops validation.
            // Answering Yes lets the other checks run.
            if (!this.AllowStockUpdate)
            {
                if (General.ShowMessageBox("WOULD YOU LIKE TO UPDATE STOCK", "STOCK UPDATE", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No)
                {
                    return false;
                }
            }

            // A result of 0 from the date check rejects the transaction date.
            if (General.ValiddateTransactionDate(dtpTransDate.Value) == 0)
            {
                General.ShowMessageBox("DATE MISMATCH", "TRANSACTION DATE IS BEYOND FINANCIAL YEAR.FINANCIAL YEAR WILL BE CHANGED August  1 2021  12:00AM", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            else if (cbParty.SelectedIndex == -1)
            {
                General.ShowMessageBox("PLEASE SELECT LEDGER", "LEDGER REQUIRED", MessageBoxButtons.OK, MessageBoxIcon.Information);
                cbParty.Focus();
                return false;
            }
            else if (cbSalesMan.SelectedIndex == -1)
            {
                cbSalesMan.Focus();
                return false;
            }

            // Turns the summary on just long enough to recalculate it, then turns it off.
            // CalculateTotal then refreshes the total labels, such as lblGrandTotal, that the save
            // methods read.
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
            dgvInventory.ShowAutoSummary = false;
            CalculateTotal();
            
            return true;

        }

        /// <summary>
        /// Reloads the lists of the party, bank, warehouse, driver, deliveryman and vehicle combos.
        /// </summary>
        private void RefreshCombo()
        {

            cbParty.refreshAccountLedgers();
            cbBankAccount.refreshAccountLedgers();
            cbWarehouse.RefreshWarehouse(true);

            cbDriver.RefreshEmployees();
            cbDeliveryman.RefreshEmployees();
            cbVehicle.RefreshVehicles();
        }

        /// <summary>
        /// Unlocks the master panel, the grid and the amount summary for entry.
        /// </summary>
        private void EnableControls()
        {
            pnlMasters.Enabled = true;
           
                dgvInventory.Enabled = true;
            



            pnlAmountSummary.Enabled = true;
           
                lblGrandTotal.Enabled = true;
            
        }

        /// <summary>
        /// Locks the same areas for viewing and also hides the product search and batch pickers.
        /// lblGrandTotal stays enabled here as well.
        /// </summary>
        private void DisableControls()
        {
            pnlMasters.Enabled = false;
            dgvInventory.Enabled = false;
            
                txtData.Visible = false;
                pnlProductBatches.Visible = false;
                lblproductName.Visible = false;
                
            
            
            pnlAmountSummary.Enabled = false;
           
                lblGrandTotal.Enabled = true;
            
        }

        #endregion

        #region Save

        /// <summary>
        /// Returns the master ID on success. It returns 0 when no item line was saved or the
        /// connection-close counter is above zero. It returns -1 when the lines saved but the cash
        /// receipt did not. Example: master 42 and lines saved, with cash 0, returns 42. With cash
        /// 50 and a failed receipt it returns -1. A master save of 0 leaves the lines ID at 0, so
        /// the result is 0.
        /// </summary>
        private long Save()
        {
            long retVal = -1;
            long InvMasterID = 0;
            long InvTranDetailsID = 0;
            long accountsID = 0;
            InvMasterID = SaveInvTranMaster();

            // In edit mode a 0 master ID is reported as a voucher number clash.
            if (isEdit && InvMasterID == 0)
            {
                General.ShowMessageBox("Cannot Update Transaction,Voucher Number Already Used", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            // Only a positive ID counts as a saved master here, so a master save returning 0
            // writes no item lines or receipt. The message above covers only the edit case; a
            // failed new save is silent here.
            if (InvMasterID > 0)
            {
                InvTranDetailsID = SaveInvTransDetails(InvMasterID);

                if (InvTranDetailsID > 0)
                {                    
                    // A receipt is written only when cash received is above zero. Otherwise saving
                    // the lines is enough.
                    if (General.Val(txtCashRcvd.Text) > 0)
                    {
                        accountsID = SaveAccounts(InvMasterID);
                        if (accountsID > 0)
                        {
                            retVal = InvMasterID;
                        }
                    }
                    else
                    {
                        retVal = InvMasterID;
                    }
                }
            }

            // This check runs last, so it overrides a successful result whenever the counter shows
            // a closed connection.
            if (InvTranDetailsID == 0 || DB.DBConnectionCloseCount > 0)
                retVal = 0;

            return retVal;

        }

        /// <summary>
        /// Copies the header fields into an InventoryTransactionMaster and calls SaveMaster. Any
        /// exception, for example from converting empty round-off text or a missing party
        /// selection, makes the result 0.
        /// </summary>
        private long SaveInvTranMaster()
        {
            long retVal = 0;
            InventoryTransactionMaster masterTrans = new InventoryTransactionMaster();

            try
            {
                // ID 0 creates a new master. In edit mode the loaded InvTransMasterID is passed so
                // the existing record is updated.
                if (!this.isEdit)
                {
                    masterTrans.InvTransactionMasterID = 0;
                }
                else
                {
                    masterTrans.InvTransactionMasterID = InvTransMasterID;
                }

                // An empty party name is filled from the party combo and written back into the
                // textbox, so later reads see it too.
                if (txtPartyName.Text == "")
                    txtPartyName.Text = cbParty.Text;
                masterTrans.TransactionDate = dtpTransDate.Value;
                masterTrans.ActiveStatus = true;
                masterTrans.Address1 = txtAddress.Text;
                masterTrans.Address2 = this.Address2;
                masterTrans.Address3 = this.Address3;
                masterTrans.Address4 = txtMobileNo.Text;
                masterTrans.AdjustmentAmount = General.Val(txtAdditionalAmount.Text);
                masterTrans.AdjustMentType = "Add";
                masterTrans.StockUpdate = this.AllowStockUpdate;
                masterTrans.Amount = 0;
                masterTrans.BillDiscount = General.Val(txtBillDiscount.Text);

                masterTrans.CashReceived = General.Val(txtCashRcvd.Text);
                masterTrans.CashReturned = 0;
                masterTrans.PriceCategoryID =Convert.ToInt32( cbPriceCategory.SelectedValue);
                masterTrans.PartyName = txtPartyName.Text;
                masterTrans.EmployeeID = Convert.ToInt64(cbSalesMan.SelectedValue);
                masterTrans.InventoryLedgerID = Convert.ToInt64(Settings.InventorySettings.defaultSalesAccount);
                masterTrans.LedgerID = Convert.ToInt64(cbParty.SelectedValue.ToString());
                masterTrans.ReferalAgentID = 0;
                masterTrans.Remarks = txtRemarks.Text;
                masterTrans.RoundAmount = Convert.ToDouble(txtRoundAmt.Text);
                masterTrans.SalesManID = masterTrans.EmployeeID;
                masterTrans.EmployeeIncentive = 0;
                // The "0" prefix turns a null selection into "0", so it converts to 0. A value of
                // 5 becomes "05" and converts to 5. An empty warehouse combo falls back to ID 1.
                if (cbWarehouse.Text != "")
                    masterTrans.FromWarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue);
                else
                    masterTrans.FromWarehouseID = 1;
                masterTrans.DespatchDate = dtpDespatch.Value;
                masterTrans.DespatchDocumentNumber = txtDespatchNo.Text;
                masterTrans.DriverID = Convert.ToInt64("0" + cbDriver.SelectedValue);
                masterTrans.OrderNumber = 0;
                masterTrans.MannualInvoiceNumber = txtMannualInvoiceNumber.Text;
                masterTrans.OrderDate = dtpRefDate.Value.Date;
                masterTrans.QuotationNumber = Convert.ToInt64("0" + txtQuotationNo.Text);
                masterTrans.QuotationDate = dtpQuotation.Value.Date;
                masterTrans.PurchaseInvoiceNumber = txtPINo.Text;
                masterTrans.PurchaseInvoiceDate = dtpPurchase.Value.Date;
                masterTrans.DeliveryNoteNumber = txtDeliveryNo.Text;
                masterTrans.DeliveryDate = dtpDelivery.Value.Date;
                masterTrans.DeliveryManID = Convert.ToInt64("0" + cbDeliveryman.SelectedValue);
                masterTrans.GatePassNo = txtGatePassNo.Text;
                masterTrans.DueDays = General.Val(txtDueDays.Text);
                masterTrans.DueDate = dtpDueDate.Value.Date;
                masterTrans.VehicelID = Convert.ToInt64("0" + cbVehicle.SelectedValue);
                masterTrans.SalesManIncentive = General.Val(txtSalesmanInc.Text);
                masterTrans.VoucherNumber = txtVrNumber.Text;
                masterTrans.VoucherPrefix = txtVrPrefix.Text;
                masterTrans.VoucherForm = this.FORMTYPE;
                masterTrans.VoucherType = this.VOUCHERTYPE;
                masterTrans.SRAmount = General.Val(txtSRAmount.Text);
                masterTrans.TotalGross = dgvInventory.CalculateColumnSum("dgvtTotGross");
                masterTrans.TotalDiscount = dgvInventory.CalculateColumnSum("dgvtDiscAmt");
                masterTrans.VatAmount = General.Val(lblTotTax.Text);
                masterTrans.GrandTotal = General.Val(lblGrandTotal.Text);
                // CashReturned is set here from cash only, then recomputed further down from cash
                // plus bank. The later value is the one saved.
                masterTrans.CashReturned = masterTrans.CashReceived - masterTrans.GrandTotal;
                masterTrans.IsLocked = chkIsLocked.Checked;
                masterTrans.PrivilageCardId = this.PrivilageCardID;
                masterTrans.PrivilageAddAMount = General.Val(txtAddPrvAmount.Text);
                masterTrans.PrivilageRedeem = General.Val(txtRedeem.Text);
                masterTrans.FinancialYearID = Convert.ToInt32(General.FINANCIALYEARID);
                // A positive incentive setting replaces the typed incentive with a percentage of
                // the grand total. For example, a grand total of 1000 at 2 gives 1000 × (2 / 100)
                // = 20.
                if (Settings.AccountsSettings.SalesmanIncentive > 0)
                    masterTrans.SalesManIncentive = General.Val(lblGrandTotal.Text) * (General.Val(Settings.AccountsSettings.SalesmanIncentive) / 100);
                masterTrans.CashAmt = General.Val(txtCashRcvd.Text);
                masterTrans.BankAmt = General.Val(txtCardAmt.Text);
                // Credit is set only for parties outside cash and bank ledgers. It is the grand
                // total less cash and bank, never below 0. For example, 1000 − 300 − 200 = 500.
                // With cash of 1200 it would be −200, which is clamped to 0.
                if (!new AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)))
                {
                    masterTrans.CreditAmt = Convert.ToDouble(lblGrandTotal.Text) - masterTrans.CashAmt - masterTrans.BankAmt;
                    if (masterTrans.CreditAmt < 0) masterTrans.CreditAmt = 0;
                }
                // A positive difference is change handed back and is taken off the cash amount.
                // For example, cash 1200 and bank 0 against a grand total of 1000 returns 200,
                // leaving CashAmt at 1000. Cash 300 and bank 200 against 1000 gives −500, so
                // CashAmt stays 300.
                masterTrans.CashReturned = masterTrans.CashAmt + masterTrans.BankAmt - masterTrans.GrandTotal;
                if (masterTrans.CashReturned > 0)
                {
                    masterTrans.CashAmt = masterTrans.CashAmt - masterTrans.CashReturned;
                }

                //Inout 0=NONE,1=Inhouse,2=Take Away,3=Delivery
                masterTrans.InOut = this.EatType;
                masterTrans.SeatNumber = this.SeatNumber;
                // TableID is converted the same way, so an empty table ID saves as 0.
                masterTrans.TableID = Convert.ToInt32("0" + TableID);
                retVal = masterTrans.SaveMaster();
            }
            catch (Exception e)
            {
                retVal = 0;
            }

            return retVal;
        }

        /// <summary>
        /// Saves one detail record per grid row using a single reused object; every field is
        /// reassigned on each row. It returns the ID of the last row saved. It returns 0 if no row
        /// was saved or any row fails.
        /// </summary>
        private long SaveInvTransDetails(long MasterID)
        {
            long retVal = 0;

            InventoryTransactionsDetails invTrans = new InventoryTransactionsDetails();

            invTrans.InvTransactionMasterID = MasterID;
            invTrans.VoucherType = this.VOUCHERTYPE;
            for (int i = 0; i < dgvInventory.Rows.Count; i++)
            {
                // The first row with an empty code ends the loop, so rows after a blank row are
                // never saved.
                if (dgvInventory.Rows[i].Cells["dgvtCode"].FormattedValue.ToString() == "")
                {
                    break;
                }

                invTrans.ProductBatchID = Convert.ToInt64(dgvInventory.Rows[i].Cells["dgvtProductBatchID"].Value.ToString());
                invTrans.ProductID = Convert.ToInt64(dgvInventory.Rows[i].Cells["dgvtProductID"].Value.ToString());
                invTrans.Quantity = General.Val(dgvInventory.Rows[i].Cells["dgvtQty"].FormattedValue.ToString());
                invTrans.QtyInNumbers = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["dgvtQtyNumbers"].FormattedValue.ToString());
                invTrans.Free =General.Val(dgvInventory.Rows[i].Cells["dgvtFree"].FormattedValue.ToString());
                invTrans.CostPerItem =General.Val( dgvInventory.Rows[i].Cells["dgvtCost"].FormattedValue.ToString());
                invTrans.UnitPrice = General.Val(dgvInventory.Rows[i].Cells["dgvtRate"].FormattedValue.ToString());
                invTrans.StockUpdate = this.AllowStockUpdate;
                // This first profit figure is always replaced below.
                invTrans.TotalProfit = (invTrans.UnitPrice - invTrans.CostPerItem) * invTrans.Quantity;
                invTrans.RateWithTax = General.Val(dgvInventory.Rows[i].Cells["dgvtRateTax"].FormattedValue.ToString());
                // When no tax-inclusive rate was entered, the plain unit price is used.
                if (invTrans.RateWithTax == 0)
                    invTrans.RateWithTax = invTrans.UnitPrice;
                invTrans.DiscountPer1 = General.Val(dgvInventory.Rows[i].Cells["dgvtDiscPerc"].FormattedValue.ToString());
                invTrans.DiscountAmt1 = General.Val(dgvInventory.Rows[i].Cells["dgvtDiscAmt"].FormattedValue.ToString());
                invTrans.UnitID = Convert.ToInt32(dgvInventory.Rows[i].Cells["dgvtUnitID"].Value.ToString());
                invTrans.VatPercentage = General.Val(dgvInventory.Rows[i].Cells["dgvtTaxPerc"].FormattedValue.ToString());
                invTrans.CSTPerc = General.Val(dgvInventory.Rows[i].Cells["dgvtCSTPerc"].FormattedValue.ToString());
                invTrans.CSTAmt = General.Val(dgvInventory.Rows[i].Cells["dgvtCSTAmt"].FormattedValue.ToString());
                invTrans.TotalVatAmount = General.Val(dgvInventory.Rows[i].Cells["dgvtTaxAmt"].FormattedValue.ToString());
                invTrans.GrossValue = General.Val(dgvInventory.Rows[i].Cells["dgvtTotGross"].FormattedValue.ToString());
                invTrans.NetValue = General.Val(dgvInventory.Rows[i].Cells["dgvtRateTax"].FormattedValue.ToString());
                invTrans.NetAmount = General.Val(dgvInventory.Rows[i].Cells["dgvtNetAmt"].FormattedValue.ToString());
                invTrans.ProductDescription = dgvInventory.Rows[i].Cells["dgvtRemarks"].FormattedValue.ToString();
                invTrans.InvStatus = "";
                // Profit uses the net amount per unit given out, free units included, less the
                // cost scaled by the unit's quantity factor. It is multiplied by the charged
                // quantity only. Example: net 110, quantity 10, free 1, cost 8, factor 1 gives
                // (110/11 − 8) × 10 = 20. A zero total quantity gives a profit of 0, so nothing is
                // divided by zero.
                if (invTrans.Quantity + invTrans.Free > 0)
                {
                    double unitQty = new Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.Rows[i].Cells["dgvtProductBatchID"].Value.ToString()), Convert.ToInt32(dgvInventory.Rows[i].Cells["dgvtUnitID"].Value.ToString()));
                    invTrans.TotalProfit = ((invTrans.NetAmount / (invTrans.Quantity + invTrans.Free)) - (invTrans.CostPerItem * unitQty)) * invTrans.Quantity;
                }
                else
                {
                    invTrans.TotalProfit = 0;
                }
                // A salesman ID stored in the row cell's Tag overrides the form's salesman for
                // that line.
                if (Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["dgvtSalesManID"].Tag) > 0)
                    invTrans.SalesManID = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["dgvtSalesManID"].Tag);
                else
                    invTrans.SalesManID = Convert.ToInt64("0" + cbSalesMan.SelectedValue);

                // Without warehouse tracking, every line goes to warehouse 1.
                if (Settings.InventorySettings.MaintainWarehouse)
                {
                    invTrans.WareHouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue);
                }
                else
                    invTrans.WareHouseID = 1;

                retVal = invTrans.SaveDetails();

                // The first failed row, or a closed connection, stops the loop and returns 0. Rows
                // saved before it are not removed here.
                if (retVal == 0 || DB.DBConnectionCloseCount > 0)
                    return 0;
            }
            return retVal;
        }

        /// <summary>
        /// Writes the receipt master, then its detail line. It returns the accounts master ID only
        /// when both save. Any failure or exception returns 0.
        /// </summary>
        private long SaveAccounts(long InvTransMasterID)
        {
            
            long InvMasterID;
            try
            {
                InvMasterID = InvTransMasterID;
                long retVal = SaveAccMaster(InvMasterID);
                if (retVal > 0)
                {
                    //Save Receipt
                    if (SaveAccDetails(retVal) > 0)
                    {
                        return retVal;
                    }
                    else
                        return 0;

                }
                else
                    return 0;
            }
            catch (Exception e)
            {
                return 0;
            }
        }

        /// <summary>
        /// Builds a posted debit voucher linked to the inventory master and always saved as a new
        /// record (ID 0). Currency, rate and department are fixed at 1.
        /// </summary>
        private long SaveAccMaster(long InvTransMasterID)
        {
            long retVal = 0;


            AccTransactionMaster Acctrans = new AccTransactionMaster();
            try
            {
                Acctrans.AccTransactionMasterID = 0;
                Acctrans.InvTransactionID = InvTransMasterID;
                Acctrans.BankDate = System.DateTime.Today;
                Acctrans.CheckBouncedDate = System.DateTime.Today;
                Acctrans.CommonNarration = "";
                Acctrans.CostCentreID = 0;
                Acctrans.CreditNoteTransID = 0;
                Acctrans.CurrencyID = 1;
                Acctrans.CurrencyRate = 1;
                Acctrans.DebitNoteTransID = 0;
                Acctrans.DepartmentID = 1;
                Acctrans.DueDate = dtpTransDate.Value;
                Acctrans.EmpIncentive = 0;
                Acctrans.EmployeeID = Convert.ToInt32(cbSalesMan.SelectedValue);
                Acctrans.FormType = this.FORMTYPE;
                Acctrans.isEdit = this.isEdit;
                Acctrans.IsPosted = true;
                Acctrans.OnlineTrans = "";
                Acctrans.Particulars = cbParty.Text;
                Acctrans.ReferenceDate = dtpRefDate.Value;
                Acctrans.ReferenceNumber = txtMannualInvoiceNumber.Text.Trim();
                Acctrans.Remarks = "";
                Acctrans.DrCr = "Dr";
                // The receipt debits only the cash kept: the cash received less the change handed
                // back, as the master stores it. Card amounts are not part of this total.
                Acctrans.TotalDebit = General.Val(txtCashRcvd.Text) - Math.Max(0, General.Val(txtCashRcvd.Text) + General.Val(txtCardAmt.Text) - General.Val(lblGrandTotal.Text));
                Acctrans.TotalCredit = 0;
                Acctrans.TotDiscount = 0;
                Acctrans.TransactionDate = dtpTransDate.Value;
                // The voucher number is parsed numerically here, while the inventory master stores
                // it as text.
                Acctrans.VoucherNumber = Convert.ToInt64(General.Val(txtVrNumber.Text));
                Acctrans.VoucherPrefix = txtVrPrefix.Text;
                Acctrans.VoucherType = this.VOUCHERTYPE;
                retVal = Acctrans.Save();
            }
            catch (Exception e)
            {
                retVal = 0;
            }

            return retVal;
        }

        /// <summary>
        /// Fills the shared fields of a debit detail line. SavePartyAccountDetails then fills the
        /// rest and saves it. The result is that call's ID, or 0.
        /// </summary>
        private long SaveAccDetails(long MasterID)
        {
            long retVal = 0;
            long tempVal = 0;
            long DebitID = 0;

            AccTransactionDetails invTransDetails = new AccTransactionDetails();

            invTransDetails.AccTransactionMasterID = MasterID;
            invTransDetails.AdjAmount = 0;
            invTransDetails.BankDate = Convert.ToDateTime("1jan2000");
            invTransDetails.CheckStatus = "N";
            invTransDetails.ChequeNumber = "";
            invTransDetails.CurrencyID = 1;
            invTransDetails.Discount = 0;
            invTransDetails.ExchangeRate = 1;
            invTransDetails.Incentives = 0;
            invTransDetails.isDisplay = true;
            invTransDetails.isDr = true;
            invTransDetails.Narration = "";
            invTransDetails.ProjectSiteID = 0;
            retVal = SavePartyAccountDetails(ref invTransDetails);
            if (retVal == 0) return 0;
            else return retVal;
        }

        /// <summary>
        /// Posts the card amount to the selected bank account. The related ledger is the default
        /// sales account, or the party when the party is not a cash or bank ledger. It keeps the
        /// saved ID in PartyAccTransDetailID.
        /// </summary>
        private long SavePartyBankAccountDetails(ref AccTransactionDetails TD)
        {
            long retVal = 0;
            TD.RelatedLedgerID = Convert.ToInt64(Settings.InventorySettings.defaultSalesAccount);
            if (!new AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)))
            {
                TD.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);
            }
            TD.LedgerID = Convert.ToInt64(cbBankAccount.SelectedValue);
            TD.Amount = General.Val(txtCardAmt.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            retVal = TD.Save();
            PartyAccTransDetailID = retVal;
            return retVal;
        }

        #endregion
    }
}
