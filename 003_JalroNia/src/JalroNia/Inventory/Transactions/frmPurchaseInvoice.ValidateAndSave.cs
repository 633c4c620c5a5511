/*
 * Validates a purchase invoice form and saves it in stages. Validate checks the entry in a fixed
 * order, stops at the first failure with a message, and when every check passes it recalculates
 * the grid summary and totals before returning true. Save then creates batches and may update
 * batch sales prices. It writes the master record through SaveInvTranMaster and, only when that
 * returns a positive id, writes detail lines, accounts and bill-wise details in turn.
 * ChangeGrossToUnitRate works a row's unit rate back from its gross amount, and EnableControls and
 * DisableControls switch the editing panels on or off.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using ZenleTo;
using ZenbeVia.Windows.Forms;
using IxdeNex.Masters;
using CydaVo.Masters;
using IxdeNex.Transaction;
using System.Management;
namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmPurchaseInvoice : ZenbeVia.Windows.Forms.Form
    {
        #region Methods
        /// <summary>
        /// Returns false as soon as a check fails; some checks only warn and let the user carry on
        /// by answering Yes. A true result also means the grid summary and totals have just been
        /// recalculated.
        /// </summary>
        private bool Validate()
        {
            // A voucher that does not move stock asks for confirmation; No cancels the save and
            // Yes lets validation continue.
            if (!AllowStockUpdate)
            {
                if (ZenbeVia.General.ShowMessageBox(ApplicationVariables.ApplicationLanguageManager.GetMessageFromResource("MSG_StockNotAffectingVoucher"), ApplicationVariables.ApplicationLanguageManager.GetMessageFromResource("TitleInformation"), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                {
                    return false;
                }
            }

            // A cost centre is required only when the accounts settings maintain cost centres.
            if (Settings.AccountsSettings.MaintainCostCenter)
            {
                if (this.cbCostCentre.SelectedIndex == -1)
                {
                    General.ShowMessageBox(ApplicationVariables.ApplicationLanguageManager.GetMessageFromResource("MSG_SELCOSTCEN"), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }

            // The grand total is read back from the label text, so a negative total shown on the
            // form blocks the save.
            if (ZenbeVia.General.Val(lblGrandTotal.Text) < 0)
            {
                ZenbeVia.General.ShowMessageBox(ApplicationVariables.ApplicationLanguageManager.GetMessageFromResource("MSG_Amt<0"), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            else if (General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0)
            {
                // A result of 0 from the date check means no accounting year covers the
                // transaction date.
                ZenbeVia.General.ShowMessageBox(ApplicationVariables.ApplicationLanguageManager.GetMessageFromResource("MSG_AccYearNotDefined"), ApplicationVariables.ApplicationLanguageManager.GetMessageFromResource("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            else if (General.ValiddateTransactionDate(dtpTransDate.Value, false) == 2)
            {
                // A result of 2 also rejects the date, but this method shows no message for it.
                return false;
            }
            else
            {
                // Dates on or before the company's closed date are refused; with a closed date of
                // 31 March, a transaction dated 31 March fails and one dated 1 April passes.
                InvAccTransactions ac = new InvAccTransactions();
                DateTime cDt = ac.GetClosedDate(General.company_id);
                if (cDt.Date >= dtpTransDate.Value.Date)
                {
                    ZenbeVia.General.ShowMessageBox(ApplicationVariables.ApplicationLanguageManager.GetMessageFromResource("MSG_WhileClosing"), ApplicationVariables.ApplicationLanguageManager.GetMessageFromResource("TitleAccountsInfo"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
                else
                {
                    if (isEdit)
                    {
                        // When editing, the original date is checked too, so a voucher already
                        // inside the closed period cannot be changed even if its new date falls
                        // after it.
                        if (cDt.Date >= PrevTransDate)
                        {
                            ZenbeVia.General.ShowMessageBox(ApplicationVariables.ApplicationLanguageManager.GetMessageFromResource("MSG_EditNotAllowed"), ApplicationVariables.ApplicationLanguageManager.GetMessageFromResource("TitleAccountsInfo"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return false;
                        }
                    }

                    // A party is required, and the reference check below depends on this, because
                    // it reads cbParty.SelectedValue.
                    if (cbParty.SelectedIndex == -1)
                    {
                        ZenbeVia.General.ShowMessageBox(ApplicationVariables.ApplicationLanguageManager.GetMessageFromResource("MSG_SELLEDGER"), ApplicationVariables.ApplicationLanguageManager.GetMessageFromResource("TitleInvalidOperation"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                    // Reference number rules apply only to new invoices, so edits skip both the
                    // mandatory check and the duplicate check.
                    if (!isEdit)
                    {
                        if (ZenbeVia.Settings.InventorySettings.IsReferenceNumberMandatoryInPurchase && txtRefNo.Text == "")
                        {
                            ZenbeVia.General.ShowMessageBox(ApplicationVariables.ApplicationLanguageManager.GetMessageFromResource("MSG_RefNo_Mandatory"), ApplicationVariables.ApplicationLanguageManager.GetMessageFromResource("TitleInvalidOperation"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return false;
                        }
                        if (txtRefNo.Text != "")
                        {
                            // The duplicate check is limited to the current branch, the selected
                            // supplier ledger, the typed reference and the current financial year.
                            object[,] values = new object[,] {	
														{"@BRANCHID",General.BRANCHID},
														{"@LEDGERID",Convert.ToInt64(cbParty.SelectedValue.ToString())},
                                                        {"@REFVRNO",txtRefNo.Text},
                                                        {"@FINANCIALYEARID",General.FINANCIALYEARID}
														};
                            // A positive result is treated as the voucher number that already uses
                            // this reference, and it is added to the end of the message.
                            long vno = Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("Check_ref_id_distinct_hdr4", values));
                            if (vno > 0)
                            {
                                ZenbeVia.General.ShowMessageBox(ApplicationVariables.ApplicationLanguageManager.GetMessageFromResource("MSG_DuplicateRefNo") + vno, ApplicationVariables.ApplicationLanguageManager.GetMessageFromResource("TitleOperationFailed"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return false;
                            }
                        }
                    }
                    int count = dgvInventory.FirstFreeRow;
                    for (int i = 0; i < count; i++)
                    {
                        // A zero quantity, or text that Val reads as zero, stops the save with no
                        // option to override.
                        if (ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString()) == 0)
                        {
                            ZenbeVia.General.ShowMessageBox(ApplicationVariables.ApplicationLanguageManager.GetMessageFromResource("MSG_NO_QTY_RATE") + (i + 1).ToString() + ApplicationVariables.ApplicationLanguageManager.GetMessageFromResource("MSG_Line_End"), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return false;
                        }
                    }

                    // A zero unit price asks for confirmation with No as the default. No moves the
                    // cursor to that row's Product cell and cancels; Yes accepts the zero price.
                    for (int i = 0; i < count; i++)
                    {
                        if (ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["UnitPrice"].FormattedValue.ToString()) == 0)
                        {
                            if (ZenbeVia.General.ShowMessageBox(ApplicationVariables.ApplicationLanguageManager.GetMessageFromResource("MSG_NO_QTY_RATE") + (i + 1).ToString() + ApplicationVariables.ApplicationLanguageManager.GetMessageFromResource("MSG_Line_zero"), ApplicationVariables.ApplicationLanguageManager.GetMessageFromResource("TitleConfirmation"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                            {
                                dgvInventory.CurrentCell = dgvInventory["Product", i];
                                return false;
                            }
                        }
                    }

                    // Product text in any row at or after FirstFreeRow means there is a gap
                    // between filled rows, and the message reports line count + 1.
                    for (int i = count; i < dgvInventory.Rows.Count; i++)
                    {
                        if (dgvInventory.Rows[i].Cells["Product"].FormattedValue.ToString() != "")
                        {
                            ZenbeVia.General.ShowMessageBox(ApplicationVariables.ApplicationLanguageManager.GetMessageFromResource("MSG_NO_PRODUCT_NAME") + (count + 1).ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return false;
                        }
                    }
                    // Auto summary is switched on only long enough to recalculate, then switched
                    // off again, and CalculateTotal refreshes the totals that Save reads later.
                    dgvInventory.ShowAutoSummary = true;
                    dgvInventory.CalculateAutoSummary();
                    dgvInventory.ShowAutoSummary = false;
                    CalculateTotal();
                    return true;
                }
            }
        }

        /// <summary>
        /// For an import, foreign gross 100 and quantity 4 give a foreign rate of 25, and an
        /// exchange rate of 3.5 turns that into a local rate of 87.50. Otherwise the local amount
        /// divided by the quantity gives the rate. Cells change and CalculateRowAmount(-1) runs
        /// only when the gross is positive and the derived rate differs from the one shown.
        /// </summary>
        private void ChangeGrossToUnitRate()
        {
            double Qty = 0, Amt = 0, Rate = 0, ForeignAmt = 0, ForeignRate = 0;
            Rate = General.Val(dgvInventory.CurrentRow.Cells["cRate"].FormattedValue.ToString());
            ForeignRate = General.Val(dgvInventory.CurrentRow.Cells[UnitPriceFC.Index].FormattedValue.ToString());
            Amt = General.Val(dgvInventory.CurrentRow.Cells[Total.Index].FormattedValue.ToString());
            ForeignAmt = General.Val(dgvInventory.CurrentRow.Cells[GrossFC.Index].FormattedValue.ToString());
            Qty = General.Val(dgvInventory.CurrentRow.Cells[this.Qty.Index].FormattedValue.ToString());
            if (FORMTYPE == ZenbeVia.Constants.PURCHASEIMPORT)
            {
                if (ForeignAmt > 0)
                {
                    if ((ForeignAmt / Qty) != ForeignRate)
                    {
                        ForeignRate = ForeignAmt / Qty;
                        Rate = ForeignRate * General.Val(txtExchangeRate.Text);
                        dgvInventory.CurrentRow.Cells[UnitPriceFC.Index].Value = ForeignRate.ToString("0.00");
                        dgvInventory.CurrentRow.Cells["cRate"].Value = Rate.ToString("0.00");
                        CalculateRowAmount(-1);
                    }
                }
            }
            else
            {
                if (Amt > 0)
                {
                    if ((Amt / Qty) != Rate)
                    {
                        Rate = Amt / Qty;
                        // The local rate is written back with grouping separators, and Val reads
                        // it again later.
                        dgvInventory.CurrentRow.Cells["cRate"].Value = Rate.ToString("#,##,##,##,##0.00");
                        CalculateRowAmount(-1);
                    }
                }
            }
        }

        private void EnableControls()
        {
            pnlMasters.Enabled = true;
            dgvInventory.Enabled = true;
            pnlAmountSummary.Enabled = true;
        }

        /// <summary>
        /// Besides disabling the panels, this hides the txtData editor and the batch panel;
        /// EnableControls does not show them again.
        /// </summary>
        private void DisableControls()
        {
            pnlMasters.Enabled = false;
            dgvInventory.Enabled = false;
            txtData.Visible = false;
            pnlProductBatches.Visible = false;
            pnlAmountSummary.Enabled = false;
        }

        /// <summary>
        /// The order matters: batches are created before anything is saved, the master is saved
        /// before detail lines and accounts, and each later stage runs only when the one before
        /// returned a positive value.
        /// </summary>
        private long Save()
        {
            long OutVal = -1;
            long TransResult = 0, InventoryResult = 0, AccountsResult = 0;
            SetCommonExpenseCost();
            // If batch creation fails, the method returns 0 before the master record is saved.
            if (!CreateBatch())
                return 0;
            // Batch sales prices are updated only when the setting allows it, the local sales rate
            // column is visible, and the business type is not HOSPITAL.
            if (ZenbeVia.Settings.InventorySettings.AllowUpdateSalesPriceFromPurchase && dgvInventory.Columns["cLocalSRate"].Visible)
            {
                if (ZenbeVia.Settings.MainSettings.BusinessType != "HOSPITAL")
                {
                    UpdateBatch();
                }
            }
            TransResult = SaveInvTranMaster();
            // When the master save returns 0 and the database connection close count is nonzero, a
            // vendor-contact message is added to Msg and 0 is returned.
            if (TransResult == 0 && ZenbeVia.DB.DBConnectionCloseCount > 0)
            {
                Msg = Msg + ApplicationVariables.ApplicationLanguageManager.GetMessageFromResource("MSG_CONTACT_VENDOR") + Environment.NewLine;
                return 0;
            }
            else if (isEdit && TransResult == 0)
            {
                // A failed master save while editing adds the transaction title to Msg, so the
                // caller can report it.
                Msg = Msg + ApplicationVariables.ApplicationLanguageManager.GetMessageFromResource("TitleTransaction") + Environment.NewLine;
                return 0;
            }
            // Any positive id goes on to detail lines; otherwise OutVal stays at -1 unless a
            // later check sets it to 0.
            if (TransResult > 0)
            {
                InventoryResult = SaveInvTransDetails(TransResult);

                if (InventoryResult > 0)
                {
                    AccountsResult = SaveAccounts(TransResult);
                    if (AccountsResult > 0)
                    {
                        // Bill-wise details are saved only when the party ledger is bill-wise; a 0
                        // result returns 0 even though the master, detail lines and accounts have
                        // already been saved by the calls above.
                        if (new AccountLedgers().IsLedgerBillwiseApplicable(cbParty.SelectedValue.ToString()))
                        {
                            long billRet = SaveBillwiseDetails();
                            if (billRet == 0)
                                return 0;

                        }

                        OutVal = TransResult;
                    }
                }
            }

            // Any zero stage result or a nonzero connection close count forces 0 here, replacing
            // the id set above.
            if ((InventoryResult == 0 || AccountsResult == 0) || ZenbeVia.DB.DBConnectionCloseCount > 0)
                OutVal = 0;

            return OutVal;
        }

        /// <summary>
        /// Copies the form's controls onto an InventoryTransactionMaster and returns the value
        /// SaveMaster gives back. Any exception along the way returns 0, which Save treats as a
        /// failed master save.
        /// </summary>
        private long SaveInvTranMaster()
        {
            long OutVal = 0;

            InventoryTransactionMaster im = new InventoryTransactionMaster();
            try
            {
                if (isEdit == false)
                {
                    // Id 0 marks a new record; an edit reuses the stored InvTransMasterID.
                    im.InvTransactionMasterID = 0;
                }
                else
                {
                    im.InvTransactionMasterID = InvTransMasterID;
                }
                // An empty party name is filled from the party combo's text, and the text box
                // itself is changed too.
                if (txtPartyName.Text == "")
                    txtPartyName.Text = cbParty.Text;

                im.TransactionDate = dtpTransDate.Value;
                im.ActiveStatus = true;
                im.Address1 = txtAddress.Text;
                im.Address2 = im.Address3 = im.Address4 = "";
                im.AdjustmentAmount = General.Val(txtAdditionalAmount.Text);
                im.AdjustMentType = "DR";
                im.Amount = 0;
                im.BillDiscount = General.Val(txtBillDiscount.Text);
                im.CashReceived = General.Val(txtCashPaid.Text);
                im.CashReturned = 0;
                im.PartyName = txtPartyName.Text;
                im.PriceCategoryID = Convert.ToInt32(cbPriceCategory.SelectedValue);
                im.EmployeeID = Convert.ToInt64(cbEmployee.SelectedValue);
                im.EmployeeIncentive = 0;
                im.InventoryLedgerID = Convert.ToInt64(Settings.InventorySettings.defaultPurchaseAccount);
                // Putting "0" in front makes a null SelectedValue convert to 0, while a value of
                // 15 becomes "015" and converts to 15; a positive debit ledger replaces the
                // default purchase account.
                if (Convert.ToInt32("0" + cbDebitLedger.SelectedValue) > 0)
                {
                    im.InventoryLedgerID = Convert.ToInt32("0" + cbDebitLedger.SelectedValue);
                }
                im.LedgerID = Convert.ToInt64(cbParty.SelectedValue.ToString());
                im.IsLocked = chkIsLocked.Checked;
                im.ReferalAgentID = 0;
                im.Remarks = txtRemarks.Text;
                im.RoundAmount = General.Val(txtRoundAmt.Text);
                im.SalesManID = im.EmployeeID;
                im.EmployeeIncentive = 0;
                // An empty warehouse combo falls back to warehouse id 1.
                if (cbWarehouse.Text != "")
                    im.FromWarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue);
                else
                    im.FromWarehouseID = 1;
                im.DespatchDate = dtpDespatch.Value;
                im.DespatchDocumentNumber = txtDespatchNo.Text;
                im.DriverID = Convert.ToInt64("0" + cbDriver.SelectedValue);
                im.OrderNumber = Convert.ToInt64("0" + txtOrderNo.Text);
                im.OrderDate = dtpOrder.Value.Date;
                im.QuotationNumber = Convert.ToInt64("0" + txtQuotationNo.Text);
                im.QuotationDate = dtpQuotation.Value.Date;
                im.PurchaseInvoiceNumber = txtPINo.Text;
                im.PurchaseInvoiceDate = dtpPurchase.Value.Date;
                im.DeliveryNoteNumber = txtDeliveryNo.Text;
                im.DeliveryDate = dtpRefDate.Value.Date;
                im.DeliveryManID = Convert.ToInt64("0" + cbDeliveryman.SelectedValue);
                im.GatePassNo = txtGatePassNo.Text;
                im.DueDays = General.Val(txtDueDays.Text);
                im.DueDate = dtpDueDate.Value.Date;
                im.VehicelID = Convert.ToInt64("0" + cbVehicle.SelectedValue);
                im.SalesManIncentive = General.Val(txtSalesmanInc.Text);
                im.VoucherNumber = txtVrNumber.Text;
                im.VoucherPrefix = txtVrPrefix.Text;
                im.VoucherForm = FORMTYPE;
                im.VoucherType = VOUCHERTYPE;
                // TotalGross ends up as the sum of the Amount column, because the later assignment
                // replaces this AmountAfterDiscount sum.
                im.TotalGross = dgvInventory.CalculateColumnSum("AmountAfterDiscount");
                im.TotalDiscount = dgvInventory.CalculateColumnSum("Discount");
                im.VatAmount = General.Val(lblTotTax.Text);
                im.TotalGross = dgvInventory.CalculateColumnSum("Amount");
                im.GrandTotal = General.Val(lblGrandTotal.Text);
                im.FinancialYearID = Convert.ToInt32(General.FINANCIALYEARID);
                // These replace the PINo and purchase-date values set above, so the reference
                // number and reference date are what get stored.
                im.PurchaseInvoiceNumber = txtRefNo.Text;
                im.PurchaseInvoiceDate = dtpRefDate.Value.Date;
                im.TokenNumber = txtVatNumber.Text;
                if (FORMTYPE == ZenbeVia.Constants.PURCHASEIMPORT)
                {
                    im.CurrencyID = Convert.ToInt64(cbCurrency.SelectedValue);
                    // Exchange rate text that cannot be parsed throws, and the catch below turns
                    // that into a 0 result.
                    im.ExchangeRate = Convert.ToDouble(txtExchangeRate.Text);
                }
                else
                {
                    im.CurrencyID = 0;
                    // Non-import vouchers store currency 0 with an exchange rate of 1.
                    im.ExchangeRate = 1;
                }
                im.StockUpdate = AllowStockUpdate;
                im.CostCentreID = Convert.ToInt32("0" + cbCostCentre.SelectedValue);

                if (Convert.ToInt32("0" + cbProject.SelectedValue) > 0)
                {
                    im.ProjectID = Convert.ToInt32("0" + cbProject.SelectedValue);
                }
                else
                {
                    // No project selected is stored as project id 0.
                    im.ProjectID =0;
                }

                OutVal = im.SaveMaster();
            }
            catch (Exception ex)
            {
                // The exception details are not kept, so callers see only the 0 result.
                OutVal = 0;
            }
            return OutVal;
        }



        #endregion

    }
}
