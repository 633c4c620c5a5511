/*
 * Checks and saves a sales return entered on this form. Validate runs a fixed sequence of checks
 * and stops at the first failure; most failures show a message, and some are Yes/No prompts where
 * Yes lets the checks go on. Save writes the master record, then the detail lines, the accounts
 * and, for bill-wise party ledgers, the bill-wise records, with each later step keyed by the
 * master id from SaveInvTranMaster. A step that yields 0, or a nonzero
 * ZenbeVia.DB.DBConnectionCloseCount, makes the whole save return 0. EnableControls and
 * DisableControls switch the input panels and grid on and off.
 */
using System;
using System.Windows.Forms;
using IxdeNex;
using IxdeNex.Transaction;
using static ZenbeVia.Settings;
using ZenbeVia;
using ZenleTo;
using CydaVo.Masters;
using CydaVo.Transactions;
using System.IO.Compression;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesReturns : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Returns false at the first failed check and true only when every check passes, after
        /// recomputing the grid summary and totals so the saved figures match the grid.
        /// </summary>
        private bool Validate()
        {
            #region KSA - Check Registered Name, Tax Number and Invoice Date
            // Any exception thrown while reading the company profile or settings fails validation.
            try
            {
                // The registered name and tax number checks run only when taxes are maintained and
                // the country setting is 1.
                if (MainSettings.MaintainTaxes && MainSettings.CountryID == 1)
                {
                    if (string.IsNullOrEmpty(CompanyProfile.RegisteredName))
                    {
                        General.ShowMessageBox("Please Enter Registered Name in Company Details Form", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                      MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                    // A null TaxRegNo throws here and the catch below then fails validation.
                    if (CompanyProfile.RegisteredName.Length< 3 || CompanyProfile.TaxRegNo.Length!=15)
                    {
                        General.ShowMessageBox("Invalid Tax Number Entered !", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                       MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }

                    // With KSA e-invoicing on, the transaction date is also compared against the
                    // current date and time.
                    if (MainSettings.MaintainKSAEInvoice)
                    {
                        if (dtpTransDate.Value.Date >= DateTime.Now)
                        {
                            General.ShowMessageBox("Invoice Date cannot be Today Or Future Date !", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                          MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            return false;
                        }

                    }
                }
            }
            catch (Exception)
            {
                return false;
            }
            #endregion

            // Both values go through General.Val, so cash 1200 against a grand total of 1000
            // fails, while 1000 against 1000 passes.
            if (General.Val(txtCashPaid.Text) > General.Val(lblGrandTotal.Text))
            {
                General.ShowMessageBox("Cash Paid Cannot Be More than Grand Total", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
              MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }

            if (General.Val(lblGrandTotal.Text) < 0)
            {
                General.ShowMessageBox("Grand Total Cannot Be Less than Zero", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
              MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }

            // A cost centre is required only when the accounts setting maintains cost centres.
            if (AccountsSettings.MaintainCostCenter)
            {
                if (cbCostCentre.SelectedIndex == -1)
                {
                    General.ShowMessageBox("Please Select the Cost Centre", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                  MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }

            }
            int row;
            // Rows before FirstFreeRow count as entered lines and are checked by the loops below;
            // rows from it onward must be blank.
            row = dgvInventory.FirstFreeRow;

            // With stock updates off, the user must confirm before going on, and No stops
            // validation.
            if (!AllowStockUpdate)
            {
                if (General.ShowMessageBox("Stock Availability Will Not be checked Because AllowStockUpdate is False. Continue?",
                    "Transaction Form", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk,
                   MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                {
                    return false;
                }
            }

            // A result of 0 gives the financial-year message and a result of 2 fails here without
            // a message; any other result goes on.
            if (General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0)
            {
                General.ShowMessageBox("Financial year is not set or lett open!. Check Company settings", "Transaction", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                      MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            if (General.ValiddateTransactionDate(dtpTransDate.Value, false) == 2)
            {
                return false;
            }

            InvAccTransactions accTran = new InvAccTransactions();
            // The stored day-close date blocks any date on or before it: with a close date of the
            // 10th, a transaction dated the 10th fails and one dated the 11th passes.
            DateTime datClosedDate = accTran.GetClosedDate("DayClose");
            if (datClosedDate.Date >= dtpTransDate.Value.Date)
            {
                General.ShowMessageBox("Day Closed. Cannot ADD or EDIT anything before this date",
                  "Transaction", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                      MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }

            // When editing, the date the record was saved with must also be after the close date,
            // so a record from a closed day cannot be moved to an open one.
            if (isEdit)
            {
                if (datClosedDate.Date >= PrevTransDate)
                {
                    General.ShowMessageBox("Day already closed on this transaction date. Cannot Edit this transaction", "Transaction", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                   MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }


            if (cbParty.SelectedIndex == -1)
            {
                General.ShowMessageBox("Please select the Party", "Transaction", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                       MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                cbParty.Focus();
                return false;
            }

            // A missing employee fails validation with focus moved to the box but no message
            // shown.
            if (cbEmployee.SelectedIndex == -1)
            {
                cbEmployee.Focus();
                return false;
            }

            // A line without a product only prompts, with No as the default button; No moves the
            // cursor to that line's product code cell and fails.
            for (int r = 0; r < row; r++)
            {
                if (General.Val(dgvInventory.Rows[r].Cells["ProductID"].FormattedValue.ToString()) == 0)
                {
                    if (General.ShowMessageBox("Product not selected in Line No " + (r + 1) + " . Do you want to continue", "Transaction",
                       MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2,
                       MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                    {
                        dgvInventory.CurrentCell = dgvInventory["ProductCode", r];
                        return false;
                    }
                }
            }


            // A line with zero quantity or a blank unit is a hard failure, reported with its
            // 1-based line number.
            for (int r = 0; r < row; r++)
            {
                if (General.Val(dgvInventory.Rows[r].Cells["Qty"].FormattedValue.ToString()) == 0 ||
                    dgvInventory.Rows[r].Cells["Unit"].FormattedValue.ToString() == "")
                {
                    General.ShowMessageBox("Invalid Record found in line no " + (r + 1) + ". Please check",
                      "",
                      MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                      MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }

            // Rows at or past the free-row mark must have an empty product code.
            for (int r = row; r < dgvInventory.Rows.Count; r++)
            {
                if (dgvInventory.Rows[r].Cells["ProductCode"].FormattedValue.ToString() != "")
                {
                    General.ShowMessageBox("Invalid product found in line no" + (row + 1),
                      "",
                      MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                      MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }

            // The serial number checks are skipped entirely when the database id equals this fixed
            // value.
            if (General.DBID_VALUE != "GHudsk474asdh")
            {
                for (int r = 0; r < row; r++)
                {
                    if (dgvInventory.Rows[r].Cells["SerialNos"].FormattedValue.ToString() != "")
                    {
                        string SerialNos = "";
                        // The cell holds comma-separated serials, and empty pieces such as those
                        // from "A1,,B2" or a trailing comma are skipped by the trim test.
                        string[] stringSeparators = dgvInventory.Rows[r].Cells["SerialNos"].FormattedValue.ToString().Split(',');
                        foreach (string strIMEI in stringSeparators)
                        {
                            if (strIMEI.Trim() != "")
                            {

                                // Any exception from the lookups below is ignored and the next
                                // serial is checked.
                                try
                                {
                                    // With BlockNonStockSerialSelling on, a nonzero count from
                                    // SelectCountofIMEI for this serial and the current master id
                                    // is a hard failure.
                                    if (InventorySettings.BlockNonStockSerialSelling)
                                    {
                                        InventoryTransactionMaster invMaster = new InventoryTransactionMaster();
                                        int intE = invMaster.SelectCountofIMEI(strIMEI, InvTransMasterID);
                                        if (intE > 0)
                                        {
                                            General.ShowMessageBox((r + 1) + " Serial No. : " + strIMEI + "is Already Exists", "Transaction",
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                                    MessageBoxOptions.DefaultDesktopOnly, false);
                                            return false;
                                        }
                                    }
                                    // A non-empty result from the duplicate lookup for this
                                    // voucher type only prompts; Yes keeps checking the remaining
                                    // serials.
                                    SerialNos = new InventoryTransactionMaster().GetDuplicateSerialVoucher(strIMEI, VOUCHERTYPE, InvTransMasterID);
                                    if (SerialNos != "")
                                    {
                                        if (General.ShowMessageBox((r + 1) + " Serial No. : " + SerialNos + " already exitsts for this Voucher, continue?",
                                            "Transaction", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk,
                                            MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) ==
                                            DialogResult.No)
                                        {
                                            return false;
                                        }
                                    }
                                }
                                catch (Exception)
                                {

                                }

                            }
                        }
                    }

                }
            }


            dgvInventory.CalculateAutoSummary();
            CalculateTotal();
            return true;

        }

        /// <summary>
        /// Re-enables the masters panel, grid and amount summary; the text box and batch panel
        /// hidden by DisableControls stay hidden.
        /// </summary>
        void EnableControls()
        {
            pnlMasters.Enabled = true;
            dgvInventory.Enabled = true;
            pnlAmountSummary.Enabled = true;
        }

        /// <summary>
        /// Locks the input areas and hides the floating text box and product batch panel.
        /// </summary>
        void DisableControls()
        {
            pnlMasters.Enabled = false;
            dgvInventory.Enabled = false;
            txtData.Visible = false;
            pnlProductBatches.Visible = false;
            pnlAmountSummary.Enabled = false;
        }

        /// <summary>
        /// Result is the master id M when the master, details, accounts and any bill-wise step all
        /// succeed, and 0 otherwise.
        /// </summary>
        long Save()
        {
            long ret = -1;


            long M = 0, D = 0, A = 0;

            // A master id of 0 while DBConnectionCloseCount is above zero is recorded in Msg under
            // the master step name and ends the save at once.
            M = SaveInvTranMaster();
            if (M == 0)
            {
                if (ZenbeVia.DB.DBConnectionCloseCount > 0)
                {
                    Msg = Msg + "InvTranMaster" + Environment.NewLine;
                    return 0;
                }
            }

            // When editing, a master id of 0 always ends the save, with the details step name
            // added to Msg.
            if (isEdit)
            {
                if (M == 0)
                {
                    Msg = Msg + "InvTranDetails" + Environment.NewLine;
                    return 0;
                }
            }

            // Details are written only for a positive master id, and accounts only after details
            // return a positive value.
            if (M > 0)
            {
                D = SaveInvTransDetails(M);
                if (D > 0)
                {
                    A = SaveAccounts(M);
                    if (A > 0)
                    {
                        // Bill-wise records are written only when the selected party ledger uses
                        // bill-wise tracking, and a 0 from that step fails the whole save.
                        if (new AccountLedgers().IsLedgerBillwiseApplicable(cbParty.SelectedValue.ToString()))
                        {
                            long BB = SaveBillwiseDetails();
                            if (BB == 0) return 0;
                        }
                        ret = M;
                    }
                }
            }


            // If details or accounts gave 0, or any connection was closed during the save, the
            // result is forced to 0. For example, M=45, D=3 and A=2 with no closed connections
            // returns 45.
            if (!(D != 0 && A != 0) || ZenbeVia.DB.DBConnectionCloseCount > 0)
                ret = 0;

            return ret;

        }

        /// <summary>
        /// Copies the form controls into an InventoryTransactionMaster and returns the id from
        /// SaveMaster; any exception while reading the controls or saving gives 0.
        /// </summary>
        private long SaveInvTranMaster()
        {
            long ret = 0;
            InventoryTransactionMaster invMaster = new InventoryTransactionMaster();
            try
            {
                #region KSA - Tax Calculation for KSA Sales and Sales Returns
                if (MainSettings.MaintainKSAEInvoice)
                {
                    // Item tax details are loaded from the grid and the bill discount. The "0"
                    // prefix lets an empty box parse as 0: "" becomes "0" and "5" becomes "05".
                    invMaster.LoadItemTaxDetails(ref invMaster, ref dgvInventory, Convert.ToDecimal("0" + txtBillDiscount.Text),false);
                }
                #endregion
                // An id of 0 saves a new record, and an edit reuses the id of the loaded
                // transaction.
                if (!isEdit)
                {
                    invMaster.InvTransactionMasterID = 0;
                }
                else
                {
                    invMaster.InvTransactionMasterID = InvTransMasterID;
                }
                invMaster.TransactionDate = dtpTransDate.Value;
                invMaster.ActiveStatus = true;
                invMaster.Address1 = txtAddress.Text;
                invMaster.Address2 = Address2;
                invMaster.Address3 = Address3;
                invMaster.Address4 = Address4;
                invMaster.AdjustmentAmount = General.Val(txtAdditionalAmount.Text);
                invMaster.AdjustMentType = "Add";
                invMaster.Amount = 0;
                invMaster.BillDiscount = General.Val(txtBillDiscount.Text);
                invMaster.CashReceived = invMaster.CashReturned = 0;
                invMaster.PartyName = txtPartyName.Text;
                invMaster.PriceCategoryID = Convert.ToInt32(cbPriceCategory.SelectedValue);
                invMaster.DeliveryNoteNumber = txtRefNo.Text;
                invMaster.DeliveryDate = dtpRefDate.Value.Date;
                invMaster.EmployeeID = System.Convert.ToInt64(cbEmployee.SelectedValue);
                invMaster.EmployeeIncentive = 0;
                invMaster.FromWarehouseID = 0;
                invMaster.InventoryLedgerID = System.Convert.ToInt64(InventorySettings.defaultSalesReturnAccount);
                invMaster.LedgerID = Convert.ToInt64(cbParty.SelectedValue.ToString());
                // This assignment replaces the default sales return account set above, so the
                // selected debit ledger is the one saved.
                invMaster.InventoryLedgerID = Convert.ToInt64(cbDebitLedger.SelectedValue.ToString());
                invMaster.ReferalAgentID = 0;
                invMaster.Remarks = txtRemarks.Text;
                invMaster.RoundAmount = 0;
                invMaster.SalesManID = invMaster.EmployeeID;
                invMaster.EmployeeIncentive = 0;

                // Prefixing "0" to a selected value turns a null or empty selection into 0 and
                // "12" into "012", which converts to 12.
                if (cbWarehouse.Text != "")
                    invMaster.FromWarehouseID = System.Convert.ToInt64("0" + cbWarehouse.SelectedValue);
                else
                    invMaster.FromWarehouseID = 0;

                invMaster.VoucherNumber = txtVrNumber.Text;
                invMaster.VoucherPrefix = txtVrPrefix.Text;
                invMaster.VoucherForm = FORMTYPE;
                invMaster.VoucherType = VOUCHERTYPE;
                invMaster.SRAmount = 0;
                invMaster.DespatchDate = dtpDespatch.Value;
                invMaster.DespatchDocumentNumber = txtDespatchNo.Text;
                invMaster.DriverID = System.Convert.ToInt64("0" + cbDriver.SelectedValue);
                invMaster.OrderDate = dtpOrder.Value.Date;
                invMaster.QuotationNumber = System.Convert.ToInt64("0" + txtQuotationNo.Text);
                invMaster.QuotationDate = dtpQuotation.Value.Date;
                invMaster.PurchaseInvoiceNumber = txtPINo.Text;
                invMaster.PurchaseInvoiceDate = dtpPurchase.Value.Date;
                invMaster.DeliveryManID = System.Convert.ToInt64("0" + cbDeliveryman.SelectedValue);
                invMaster.GatePassNo = txtGatePassNo.Text;
                invMaster.DueDays = General.Val(txtDueDays.Text);
                invMaster.DueDate = dtpDueDate.Value.Date;
                invMaster.VehicelID = System.Convert.ToInt64("0" + cbVehicle.SelectedValue);
                invMaster.SalesManIncentive = General.Val(txtSalesmanInc.Text);
                invMaster.TotalGross = dgvInventory.CalculateColumnSum("TotalAmount");
                invMaster.TotalDiscount = dgvInventory.CalculateColumnSum("DiscountAmt");
                invMaster.VatAmount = General.Val(lblTotTax.Text);
                invMaster.GrandTotal = General.Val(lblGrandTotal.Text);
                invMaster.FinancialYearID = Convert.ToInt32(General.FINANCIALYEARID);
                invMaster.CashReturned = General.Val(txtCashPaid.Text);
                invMaster.StockUpdate = AllowStockUpdate;
                invMaster.IsInvoiced = false;
                invMaster.CostCentreID = Convert.ToInt32("0" + cbCostCentre.SelectedValue);
                // Cash is capped at the grand total, so cash 1200 on a total of 1000 is saved as
                // 1000.
                invMaster.CashAmt = System.Convert.ToDouble(General.Val(txtCashPaid.Text));
                if (invMaster.CashAmt > System.Convert.ToDouble(lblGrandTotal.Text)) invMaster.CashAmt = System.Convert.ToDouble(lblGrandTotal.Text);
                // For a party ledger under bank, the bank amount is whatever the grand total
                // leaves after cash: a total of 1000 with 300 cash gives 700.
                if (new AccountLedgers().CheckIsLedgerUnderBank(Convert.ToInt64(cbParty.SelectedValue)))
                {
                    invMaster.BankAmt = System.Convert.ToDouble(lblGrandTotal.Text) - invMaster.CashAmt;
                }
                // For a party that is neither cash nor bank, the credit amount is the grand total
                // less cash and bank, floored at 0; for example 1000 less 300 cash less the bank
                // amount.
                if (new AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)) == false)
                {
                    invMaster.CreditAmt = System.Convert.ToDouble(lblGrandTotal.Text) - invMaster.CashAmt - invMaster.BankAmt;
                    if (invMaster.CreditAmt < 0) invMaster.CreditAmt = 0;
                }
                invMaster.TotalProfit = dgvInventory.CalculateColumnSum("ProfitAmount");

                // A project is stored only when the selected id is positive; otherwise the project
                // id is 0.
                if (Convert.ToInt32("0" + cbProject.SelectedValue) > 0)
                {
                    invMaster.ProjectID = Convert.ToInt32("0" + cbProject.SelectedValue);
                }
                else
                {
                    invMaster.ProjectID = 0;
                }
                #region KSA - CustomerType 
                invMaster.CUSTOMER_TYPE = CUSTOMER_TYPE;
                // With KSA e-invoicing on and no customer type set, a fixed default code is
                // written at once to the saved record, the form field and the label.
                if (MainSettings.MaintainKSAEInvoice)
                {
                    if (CUSTOMER_TYPE == "")
                    {
                        invMaster.CUSTOMER_TYPE=CUSTOMER_TYPE = lblCustomerType.Text = "0200000";
                    }
                }
                #endregion
                // The "0" prefix makes an empty tax-on-discount box convert to 0.
                invMaster.TaxOnDiscount =System.Convert.ToDouble("0"+txtTaxOnDisc.Text);
                ret = invMaster.SaveMaster();

            }
            catch (Exception)
            {
                ret = 0;
            }
            return ret;
        }
    }
}
