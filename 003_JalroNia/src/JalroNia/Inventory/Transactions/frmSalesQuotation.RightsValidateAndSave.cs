/*
 * Backs the sales quotation form's rights setup, validation, control locking and saving.
 * SetUserRights adjusts buttons from the financial year status and the user's rights. Validate
 * checks the date, closing date, party, salesman and grid rows, then recalculates the totals. Save
 * writes the master record through SaveInvTranMaster and passes the returned ID to
 * SaveInvTransDetails for the grid rows. Failures come back as 0 with text added to Msg, and
 * DB.DBConnectionCloseCount is read after each write as an extra failure signal. SaveAccounts
 * applies the same master-then-details order to the accounting entries.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using IxdeNex;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using CydaVo;
using CydaVo.Masters;
using CydaVo.Transactions;
namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesQuotation : ZenbeVia.Windows.Forms.Form
    {
        #region User Rights
        /// <summary>
        /// When the financial year is closed, only the edit, delete and save buttons are disabled.
        /// Print and the summary buttons are left as they are. Otherwise each right is checked on
        /// its own, so a user may keep save but lose edit.
        /// </summary>
        private void SetUserRights()
        {
            // Check FinancialYear Status
            if (General.FINACIALYEARSTATUS == "Closed")
            {
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
                btnSave.Enabled = false;
            }
            else
            {
                // Summary buttons depend on show rights for the named masters; the save, edit,
                // delete and print buttons below depend on FormCode.
                if (!UserRights.HasShowRight("Product"))
                    tsbProductSummary.Visible = false;

                if (!UserRights.HasShowRight("Account"))
                    tsbPartySummary.Visible = false;

                if (!UserRights.HasAddRight(FormCode))
                    btnSave.Enabled = false;

                if (!UserRights.HasEditRight(FormCode))
                    btnEdit.Enabled = false;

                if (!UserRights.HasDeleteRight(FormCode))
                    btnDelete.Enabled = false;

                if (!UserRights.HasPrintRight(FormCode))
                    btnPrint.Enabled = false;
            }

        }
        #endregion

        #region Validation
        /// <summary>
        /// Each check returns false at the first failure, so later checks run only when earlier
        /// ones pass. A true result also means the grid summary and the form totals have just been
        /// recalculated.
        /// </summary>
        private bool Validate()
        {
            // FirstFreeRow marks the end of the filled rows. With a value of 3, rows 0 to 2 are
            // checked as lines, and every row from 3 on must have an empty product cell.
            int lastRow = dgvInventory.FirstFreeRow;

            if (General.ValiddateTransactionDate(dtpTransDate.Value, true) == 0)
            {
                General.ShowMessageBox("Invalid SalesQuotation Date", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            else if (General.Val(lblGrandTotal.Text) < 0)
            {
                General.ShowMessageBox("Bill Total Should Not Be Negative", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }

            DateTime closeDate;
            // The closing date is looked up once and used both for the new date and, when editing,
            // for the stored date.
            closeDate = new InvAccTransactions().GetClosedDate("SalesQuotation");

            // Uses an inclusive comparison, so a quotation dated on the closing day itself is
            // rejected. Example: closed on 31-Mar and dated 31-Mar.
            if (closeDate.Date >= dtpTransDate.Value.Date)
            {
                General.ShowMessageBox("SalesQuotation Already Closed On "+closeDate.ToString("dd-MMM-yyyy"), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }

            // Check Closing
            if (isEdit)
            {
                // When editing, the date the record had before this edit must also be after the
                // closing date. Otherwise a record from a closed period could be moved into an
                // open one.
                if (closeDate.Date >= PrevTransDate)
                {
                    General.ShowMessageBox("Previous SalesQuotation Date Closed, So This SalesQuotation Cannot Be Updated", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }

            if (cbParty.SelectedIndex == -1)
            {
                General.ShowMessageBox("Select A Valid Party Name", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                cbParty.Focus();
                return false;
            }
            
            // A missing salesman fails validation with focus moved to the combo but no message
            // shown.
            if (cbSalesMan.SelectedIndex == -1)
            {
                cbSalesMan.Focus();
                return false;
            }

            for (int i = 0; i < lastRow; i++)
            {
                // General.Val parses the formatted cell text. A zero quantity on any filled row
                // stops validation and names the row counting from 1.
                if (General.Val(dgvInventory.Rows[i].Cells["quantity"].FormattedValue.ToString()) == 0)
                {
                    General.ShowMessageBox("Invalid Quantity At Row:" + (i + 1).ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }

            // The prompt asks only when both free and quantity are zero. Answering No moves the
            // current cell to that row's quantity and fails validation. Answering Yes continues to
            // the next row.
            for (int i = 0; i < lastRow; i++)
            {
                if (General.Val(dgvInventory.Rows[i].Cells["free"].FormattedValue.ToString()) == 0)
                {
                    if (General.Val(dgvInventory.Rows[i].Cells["quantity"].FormattedValue.ToString()) == 0)
                    {
                        if (General.ShowMessageBox("No Quantity Or Free Quantity Specified For Row:" + (i + 1).ToString() + ", Want To Save?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                        {
                            dgvInventory.CurrentCell = dgvInventory["quantity", i];
                            return false;
                        }
                    }
                }
            }
            // Rows at or after FirstFreeRow with a product filled in count as stray entries. The
            // message always reports row lastRow + 1, not the row where the product was found.
            for (int i = lastRow; i < dgvInventory.Rows.Count; i++)
            {
                if (dgvInventory.Rows[i].Cells["product"].FormattedValue.ToString() != "")
                {
                    General.ShowMessageBox("Invalid Entry At Row:" + (lastRow + 1).ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }

            // Re-Calculates Grid Total 
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
            dgvInventory.ShowAutoSummary = false;

            CalculateTotal();
            return true;
        }
        #endregion

        #region Refresh Combo
        private void RefreshCombo()
        {
            // Reloads the ledger, warehouse, employee and vehicle lists, so selections made
            // afterwards use current master data.
            cbParty.refreshAccountLedgers();
            cbBankAccount.refreshAccountLedgers();

            cbWarehouse.RefreshWarehouse(true);

            cbDriver.RefreshEmployees();
            cbDeliveryman.RefreshEmployees();
            cbVehicle.RefreshVehicles();
        }
        #endregion

        #region Enable/Disable Controls
        /// <summary>
        /// Unlocks the entry panels. The helper controls that DisableControls hides are not shown
        /// again here.
        /// </summary>
        private void EnableControls()
        {
            pnlMasters.Enabled = true;
            dgvInventory.Enabled = true;
            pnlAmountSummary.Enabled = true;
            lblGrandTotal.Enabled = true;
        }

        /// <summary>
        /// Besides locking the panels, hides the text entry box, the batch panel and the product
        /// name label. The grand total label is set enabled here too.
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

        #region Save Function
        /// <summary>
        /// Returns the master ID on success. Adds a message to Msg and returns 0 on the two early
        /// failure cases below.
        /// </summary>
        private long Save()
        {
            long RetVal = -1;
            long InsInvTranMaster = 0;
            long InsInvTransDetails = 0;

            InsInvTranMaster = SaveInvTranMaster();

            // A zero master ID counts as a save failure with a message only when a connection
            // close was recorded.
            if (InsInvTranMaster == 0 && DB.DBConnectionCloseCount > 0)
            {
                Msg += "SalesQuotation Master Save Failed" + Environment.NewLine;
                return 0;
            }

            // When editing, a zero ID means the update did not apply. For a new record, a zero ID
            // with no connection close passes both checks, skips the details and ends as 0 with no
            // message added.
            if (isEdit && InsInvTranMaster == 0)
            {
                Msg += "SalesQuotation Master Not Edited" + Environment.NewLine;
                return 0;
            }



                // Details are written only when the master returns an ID above 0, so a master ID
                // of 0 or less leaves RetVal at -1 and InsInvTransDetails at 0.
                if (InsInvTranMaster > 0)
            {
                InsInvTransDetails = SaveInvTransDetails(InsInvTranMaster);

                if (InsInvTransDetails > 0)
                {
                    RetVal = InsInvTranMaster;
                }
            }

                // Any zero from the detail save, or any connection close during the whole
                // sequence, turns the result into 0 even when a master ID was set above; callers
                // see 0 as failure and -1 as the master step not returning an ID above 0.
                if (InsInvTransDetails == 0 || DB.DBConnectionCloseCount > 0)
                RetVal = 0;
            return RetVal;
        }

        // Inventory TransactionMaster Save Function
        private long SaveInvTranMaster()
        {
            // Stays 0 if any step inside the try throws, so a conversion error on a form value is
            // reported to Save as a failed master save.
            long RetVal = 0;

            InventoryTransactionMaster objInvMaster = new InventoryTransactionMaster();

            if (Settings.MainSettings.MaintainKSAEInvoice)
            {
                // Prefixing "0" lets an empty discount box convert as 0; "5" becomes "05", which
                // is 5.
                objInvMaster.LoadItemTaxDetails(ref objInvMaster, ref dgvInventory, Convert.ToDecimal("0" + txtBillDiscount.Text), false);
            }
            try
            {
                // A master ID of 0 stands for a new record, while editing reuses the ID of the
                // record being changed.
                if (!isEdit)
                {
                    objInvMaster.InvTransactionMasterID = 0;
                }
                else
                {
                    objInvMaster.InvTransactionMasterID = this.InvTransMasterID;
                }

                // If no party name was typed, the selected party's display text is stored instead.
                if (txtPartyName.Text == "") txtPartyName.Text = cbParty.Text;
                objInvMaster.TransactionDate = this.dtpTransDate.Value;
                objInvMaster.ActiveStatus = true;
                objInvMaster.Address1 = this.txtAddress.Text;
                // Address4 is cleared here and later set to the mobile number.
                objInvMaster.Address2 = objInvMaster.Address3 = objInvMaster.Address4 = "";
                objInvMaster.AdjustmentAmount = General.Val(this.txtAdditionalAmount.Text);
                objInvMaster.AdjustMentType = "G";
                objInvMaster.Amount = 0;
                objInvMaster.BillDiscount = General.Val(this.txtBillDiscount.Text);
                objInvMaster.CashReceived = General.Val(this.txtCashRcvd.Text);
                objInvMaster.CashReturned = 0;
                objInvMaster.PriceCategoryID = Convert.ToInt32(cbPriceCategory.SelectedValue); ;
                objInvMaster.PartyName = txtPartyName.Text;
                objInvMaster.EmployeeID = Convert.ToInt64(cbSalesMan.SelectedValue);
                objInvMaster.InventoryLedgerID = Convert.ToInt64(Settings.InventorySettings.defaultSalesAccount);
                objInvMaster.LedgerID = Convert.ToInt64(cbParty.SelectedValue.ToString());
                objInvMaster.ReferalAgentID = 0;
                objInvMaster.Remarks = this.txtRemarks.Text;
                objInvMaster.RoundAmount = System.Convert.ToDouble(this.txtRoundAmt.Text);
                objInvMaster.SalesManID = objInvMaster.EmployeeID;
                objInvMaster.EmployeeIncentive = 0;

                // An empty warehouse combo falls back to warehouse 1. The "0" prefix turns a null
                // selected value into 0, and 15 becomes "015", which is 15.
                if (cbWarehouse.Text != "")
                    objInvMaster.FromWarehouseID = Convert.ToInt64("0" + this.cbWarehouse.SelectedValue);
                else objInvMaster.FromWarehouseID = 1;

                objInvMaster.DespatchDate = dtpDespatch.Value;
                objInvMaster.DespatchDocumentNumber = txtDespatchNo.Text;
                objInvMaster.DriverID = Convert.ToInt64("0" + this.cbDriver.SelectedValue);
                objInvMaster.MannualInvoiceNumber = txtMannualInvoiceNumber.Text;
                objInvMaster.OrderDate = dtpOrder.Value.Date;
                objInvMaster.QuotationNumber = Convert.ToInt64("0" + txtQuotationNo.Text);
                objInvMaster.QuotationDate = dtpQuotation.Value.Date;
                objInvMaster.PurchaseInvoiceNumber = txtPINo.Text;
                objInvMaster.PurchaseInvoiceDate = dtpPurchase.Value.Date;
                objInvMaster.DeliveryNoteNumber = txtRefNumber.Text;
                objInvMaster.DeliveryDate = dtpRefDate.Value.Date;
                objInvMaster.DeliveryManID = Convert.ToInt64("0" + this.cbDeliveryman.SelectedValue);
                objInvMaster.GatePassNo = txtGatePassNo.Text;
                objInvMaster.DueDays = General.Val(txtDueDays.Text);
                objInvMaster.DueDate = dtpDueDate.Value.Date;
                objInvMaster.VehicelID = Convert.ToInt64("0" + this.cbVehicle.SelectedValue);
                objInvMaster.SalesManIncentive = General.Val(txtSalesmanInc.Text);
                objInvMaster.VoucherNumber = this.txtVrNumber.Text;
                objInvMaster.VoucherPrefix = this.txtVrPrefix.Text;

                // FORMTYPE and VOUCHERTYPE tag the record. The detail rows reuse VOUCHERTYPE.
                objInvMaster.VoucherForm = FORMTYPE;
                objInvMaster.VoucherType = VOUCHERTYPE;

                objInvMaster.SRAmount = General.Val(this.txtSRAmount.Text);
                // Gross and discount totals are summed from the grid columns, while tax and grand
                // total come from the labels refreshed by Validate.
                objInvMaster.TotalGross = dgvInventory.CalculateColumnSum("totalGross");
                objInvMaster.TotalDiscount = dgvInventory.CalculateColumnSum("discAmt");
                objInvMaster.VatAmount = General.Val(this.lblTotTax.Text);

                objInvMaster.GrandTotal = General.Val(this.lblGrandTotal.Text);
                // This value is replaced at the cash and bank step below.
                objInvMaster.CashReturned = objInvMaster.CashReceived - objInvMaster.GrandTotal;
                objInvMaster.IsLocked = chkIsLocked.Checked;

                objInvMaster.PrivilageCardId = this.PrivilageCardID;
                objInvMaster.PrivilageAddAMount = General.Val(txtAddPrvAmount.Text);
                objInvMaster.PrivilageRedeem = General.Val(txtRedeem.Text);

                objInvMaster.Address4 = txtMobileNo.Text;

                objInvMaster.FinancialYearID = Convert.ToInt32(General.FINANCIALYEARID);

                // A positive incentive setting overrides the typed salesman incentive with a
                // percentage of the grand total. Example: total 2000 at 2.5 gives 2000 × 0.025 =
                // 50.
                if (Settings.AccountsSettings.SalesmanIncentive > 0)
                    objInvMaster.SalesManIncentive = General.Val(lblGrandTotal.Text) * (General.Val(Settings.AccountsSettings.SalesmanIncentive) / 100);

                objInvMaster.CashAmt = General.Val(txtCashRcvd.Text);
                objInvMaster.BankAmt = General.Val(txtCardAmt.Text);


                // Credit is recorded only for parties whose ledger is not under cash or bank.
                // Example: total 1000, cash 300, card 200 gives credit 500. Cash 1200 with no card
                // gives -200, which is clamped to 0.
                if (!new AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)))
                {
                    objInvMaster.CreditAmt = Convert.ToDouble(lblGrandTotal.Text) - objInvMaster.CashAmt - objInvMaster.BankAmt;
                    if (objInvMaster.CreditAmt < 0) objInvMaster.CreditAmt = 0;
                }

                // A positive surplus of cash plus card over the total is taken off the cash
                // amount. Example: cash 1200, card 0, total 1000 gives a return of 200 and a cash
                // amount of 1000.
                objInvMaster.CashReturned = objInvMaster.CashAmt + objInvMaster.BankAmt - objInvMaster.GrandTotal;
                if (objInvMaster.CashReturned > 0)
                {
                    objInvMaster.CashAmt = objInvMaster.CashAmt - objInvMaster.CashReturned;
                }

                objInvMaster.IsInvoiced = false;
                objInvMaster.Notes1 = txtNotes1.Text;
                objInvMaster.Notes2 = txtNotes2.Text;

                RetVal = objInvMaster.SaveMaster();
            }
            catch (Exception)
            {
                RetVal = 0;
            }
            return RetVal;
        }

        // InvTransactionsDetais Save Function
        private long SaveInvTransDetails(long MasterID)
        {
            long RetVal = 0;

            // One details object is reused for every row, so each field is set again before each
            // row is added or saved.
            InventoryTransactionsDetails objInvTrans = new InventoryTransactionsDetails();
            objInvTrans.InvTransactionMasterID = MasterID;

            objInvTrans.VoucherType = VOUCHERTYPE;

            // i holds FirstFreeRow read once, and k walks the rows from 0 below it. With a
            // FirstFreeRow of 0 no row is processed, and in single-row mode the result stays 0,
            // which Save treats as failure.
            for (int i = dgvInventory.FirstFreeRow, k = 0; k < i; k++)
            {
                // First check product exist or not
                // If no product found at the current row, then break (below of which is considered to be invalid)

                if (dgvInventory.Rows[k].Cells["product"].FormattedValue.ToString() == "")
                {
                    break;
                }

                // Batch, product and unit IDs come from the cell values, not the formatted text,
                // and are converted directly.
                objInvTrans.ProductBatchID = Convert.ToInt64(dgvInventory.Rows[k].Cells["batch"].Value.ToString());
                objInvTrans.ProductID = Convert.ToInt64(dgvInventory.Rows[k].Cells["product"].Value.ToString());
                objInvTrans.Quantity = General.Val(dgvInventory.Rows[k].Cells["quantity"].FormattedValue.ToString());
                objInvTrans.Free = General.Val(dgvInventory.Rows[k].Cells["free"].FormattedValue.ToString());
                objInvTrans.CostPerItem = General.Val(dgvInventory.Rows[k].Cells["cost"].FormattedValue.ToString()); ;
                objInvTrans.UnitPrice = General.Val(dgvInventory.Rows[k].Cells["unitPrice"].FormattedValue.ToString());

                // This first profit figure is replaced below, either by the net-amount version or
                // by 0.
                objInvTrans.TotalProfit = (objInvTrans.UnitPrice - objInvTrans.CostPerItem) * objInvTrans.Quantity;
                objInvTrans.RateWithTax = General.Val(dgvInventory.Rows[k].Cells["rateWithTax"].FormattedValue.ToString()); ;
                // A row with no tax-inclusive rate stores its unit price in that place.
                if (objInvTrans.RateWithTax == 0) objInvTrans.RateWithTax = objInvTrans.UnitPrice;

                objInvTrans.DiscountPer1 = General.Val(dgvInventory.Rows[k].Cells["discPer"].FormattedValue.ToString());
                objInvTrans.DiscountAmt1 = General.Val(dgvInventory.Rows[k].Cells["discAmt"].FormattedValue.ToString());

                objInvTrans.UnitID = Convert.ToInt32(dgvInventory.Rows[k].Cells["uom"].Value.ToString());
                objInvTrans.VatPercentage = General.Val(dgvInventory.Rows[k].Cells["vat"].FormattedValue.ToString());
                objInvTrans.CSTPerc = General.Val(dgvInventory.Rows[k].Cells["cst"].FormattedValue.ToString());
                objInvTrans.CSTAmt = General.Val(dgvInventory.Rows[k].Cells["cstAmt"].FormattedValue.ToString());
                objInvTrans.TotalVatAmount = General.Val(dgvInventory.Rows[k].Cells["vatAmt"].FormattedValue.ToString());

                objInvTrans.GrossValue = General.Val(dgvInventory.Rows[k].Cells["totalGross"].FormattedValue.ToString());
                objInvTrans.NetValue = General.Val(dgvInventory.Rows[k].Cells["totalNet"].FormattedValue.ToString());

                objInvTrans.NetAmount = General.Val(dgvInventory.Rows[k].Cells["amount"].FormattedValue.ToString());
                objInvTrans.ProductDescription = dgvInventory.Rows[k].Cells["description"].FormattedValue.ToString();
                objInvTrans.InvStatus = "";
                objInvTrans.Memo = dgvInventory.Rows[k].Cells["memo"].FormattedValue.ToString();
                
                // The guard avoids dividing by zero. Profit is the net amount per unit, free units
                // included, minus cost scaled by the unit's quantity, times the charged quantity.
                // Example: net 110, quantity 10, free 1, cost 8, unit quantity 1 gives (10 − 8) ×
                // 10 = 20.
                if(objInvTrans.Quantity + objInvTrans.Free >0)
                {
                    double dblProdUnitQty = new Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.Rows[k].Cells["product"].Value.ToString()), Convert.ToInt32(dgvInventory.Rows[k].Cells["uom"].Value.ToString()));
                    objInvTrans.TotalProfit = (objInvTrans.NetAmount / (objInvTrans.Quantity + objInvTrans.Free) - (objInvTrans.CostPerItem * dblProdUnitQty)) * objInvTrans.Quantity;
                }
                else
                {
                    objInvTrans.TotalProfit = 0;
                }

                // A salesman stored in the row's cell tag takes precedence over the form's
                // salesman. The "0" prefix makes a missing tag convert as 0.
                if (Convert.ToInt64("0" + dgvInventory.Rows[k].Cells["salesman"].Tag) > 0)
                    objInvTrans.SalesManID = Convert.ToInt64("0" + dgvInventory.Rows[k].Cells["salesman"].Tag);
                else
                    objInvTrans.SalesManID = Convert.ToInt64("0" + cbSalesMan.SelectedValue);

                // Without warehouse tracking, every row goes to warehouse 1.
                if (Settings.InventorySettings.MaintainWarehouse)
                {
                    objInvTrans.WareHouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue);
                }
                else
                    objInvTrans.WareHouseID = 1;

                // In multi-record mode rows are only buffered here, numbered from 1, and written
                // together after the loop. Otherwise each row is saved at once, and the first
                // failure stops the loop with the row number added to Msg.
                if (General.MultiRecordInsert)
                {
                    objInvTrans.AddRow(k + 1);
                }
                else
                {
                    RetVal = objInvTrans.SaveDetails();

                    if (RetVal == 0 || DB.DBConnectionCloseCount > 0)
                    {
                        Msg += "Inventory Details Save Failed At Row No:" + (k + 1);
                        return 0;
                    }
                }

            }

            if (General.MultiRecordInsert)
            {
                // The whole buffered set is written in one call, and its result becomes the return
                // value.
                RetVal = objInvTrans.SaveDetails(true);
            }
            return RetVal;
        }

        // AccTransactionMaster Save Function
        private long SaveAccounts(long InvTransMasterID)
        {
            // Returns the account master ID only when the account master and then its details both
            // save with positive results. A zero from either step, or any exception, gives 0.
            long MasterID = 0;
            try
            {
                MasterID = SaveAccMaster(InvTransMasterID);
                if (MasterID > 0)
                {
                    if (SaveAccDetails(MasterID) > 0)
                    {
                        return MasterID;
                    }
                    else
                        return 0;
                }
                else
                    return 0;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        #endregion
    }
}
