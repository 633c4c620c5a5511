/*
 * Checks a delivery return entry, saves it as one inventory master row plus one detail row per
 * filled grid line, and gates the form's buttons by user rights. Validate runs its checks in a
 * fixed order and stops at the first failure, showing a message box. Save calls SaveInvTranMaster
 * and then passes the returned master id to SaveInvTransDetails. On failure these return 0 and
 * append text to the shared Msg string, and DB.DBConnectionCloseCount is read after each database
 * step to catch a dropped connection. SaveAccounts chains SaveAccMaster and SaveAccDetails in the
 * same way, keyed by the inventory master id.
 */
using System;
using System.Windows.Forms;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using ZenbeVia;
using static ZenbeVia.Settings;
using CydaVo.Masters;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmDeliveryReturn : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Sets button and toolbar state from the current financial year status and the user's
        /// rights. When the status matches the string table entry, Edit, Delete and Save are
        /// disabled whatever the user's rights are. Otherwise each control is hidden or disabled
        /// only when the matching right is missing. This method turns controls off and never turns
        /// any back on.
        /// </summary>
        private void SetUserRights()
        {
            if (General.FINACIALYEARSTATUS == briterel_gosu.sub_al33n()[8])
            {
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
                btnSave.Enabled = false;
            }
            else
            {
                if (!UserRights.HasShowRight(briterel_gosu.sub_al33n()[5])) tsbProductSummary.Visible = false;
                if (!UserRights.HasShowRight(briterel_gosu.sub_al33n()[7])) tsbPartySummary.Visible = false;
                if (!UserRights.HasAddRight(FormCode)) btnSave.Enabled = false;
                if (!UserRights.HasEditRight(FormCode)) btnEdit.Enabled = false;
                if (!UserRights.HasDeleteRight(FormCode)) btnDelete.Enabled = false;
                if (!UserRights.HasPrintRight(FormCode)) btnPrint.Enabled = false;
            }
        }

        /// <summary>
        /// Returns false at the first failed check, after showing its message, and true only when
        /// every check passes. Grid checks cover rows 0 to FirstFreeRow - 1 as filled rows, and the
        /// rows from FirstFreeRow onward as ones that must be empty.
        /// </summary>
        bool Validate()
        {
            int rowno = dgvInventory.FirstFreeRow;
           
            // A return of 0 from the date check rejects the transaction date before any other
            // check runs.
            if (General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0)
            {
                General.ShowMessageBox(briterel_gosu.sub_al33n()[10], briterel_gosu.sub_al33n()[9], MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }

            // Runs only when a PDT transaction is linked. A status of 0 from the lookup blocks
            // saving.
            if (PDTInvTransMasterID > 0)
            {
                 int isActive = new InventoryTransactionMaster().GetIsInvTransactionIsActiveOrInvoiced(PDTInvTransMasterID );
                 if (isActive == 0)
                 {
                     General.ShowMessageBox("Transaction Already Invoiced!!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                     return false;
                 }
            }


            // The grand total is read back from its label text, so the check uses the value last
            // shown on screen.
            if (General.Val(lblGrandTotal.Text) < 0)
            {
                General.ShowMessageBox(briterel_gosu.sub_al33n()[1], "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }


            DateTime dtClosed;
            // The closing date is fetched once and compared against both the new date and, when
            // editing, the original date. With a closing date of 31 March, a transaction dated 31
            // March is rejected because the test is >=, while 1 April passes.
            dtClosed = new InvAccTransactions().GetClosedDate(briterel_gosu.sub_al33n()[0]);

            if (dtClosed.Date >= dtpTransDate.Value.Date)
            {
                General.ShowMessageBox(briterel_gosu.sub_al33n()[2], briterel_gosu.sub_al33n()[9], MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

                return false;
            }

            if (isEdit)
            {
                // When editing, the stored original date must also fall after the closing date, so
                // an entry already inside a closed period can't be moved out of it.
                if (dtClosed.Date >= PrevTransDate)
                {
                    General.ShowMessageBox(briterel_gosu.sub_al33n()[3], briterel_gosu.sub_al33n()[9], MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }
            // Party is required, then salesman. A missing salesman only moves focus to that box
            // and shows no message.
            if (cbParty.SelectedIndex == -1)
            {
                General.ShowMessageBox(briterel_gosu.sub_al33n()[4], briterel_gosu.sub_al33n()[11], MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                cbParty.Focus();
                return false;
            }
            else if (cbSalesMan.SelectedIndex == -1)
            {
                cbSalesMan.Focus(); return false;
            }
            else {
                for (int i = 0; i < rowno; i++)
                {
                    // A row where both of these columns are 0 asks a Yes/No question with No as
                    // the default button. No puts the cursor on that row's quantity column and
                    // stops. Yes goes on to the next row.
                    if(General.Val(dgvInventory.Rows[i].Cells[briterel_gosu.sub_al33n()[33]].FormattedValue.ToString()) == 0 )
                    {
                        if (General.Val(dgvInventory.Rows[i].Cells[briterel_gosu.sub_al33n()[14]].FormattedValue.ToString()) == 0 )
                        {
                            if (General.ShowMessageBox(briterel_gosu.sub_al33n()[19] + (i + 1).ToString() + briterel_gosu.sub_al33n()[6], briterel_gosu.sub_al33n()[21], MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                            {
                                dgvInventory.CurrentCell = dgvInventory[briterel_gosu.sub_al33n()[23], i];
                                return false;
                            }
                        }
                    }
                }

                // Any filled row whose batch column, the same column later saved as
                // ProductBatchID, is 0 fails with no prompt.
                for (int i = 0; i < rowno; i++)
                {
                    if (General.Val(dgvInventory.Rows[i].Cells[briterel_gosu.sub_al33n()[25]].FormattedValue.ToString()) == 0)
                    { 
                        General.ShowMessageBox(briterel_gosu.sub_al33n()[18] + (i + 1).ToString() + briterel_gosu.sub_al33n()[22], "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                }

                // A non-empty product cell at or below the first free row fails. The message
                // always shows FirstFreeRow + 1, not the row that was found. With FirstFreeRow 3
                // and a stray product in grid row 5, the message shows 4.
                for (int i = rowno; i < dgvInventory.Rows.Count; i++)
                {
                    if (dgvInventory.Rows[i].Cells[briterel_gosu.sub_al33n()[26]].FormattedValue.ToString() != "")
                    {
                        General.ShowMessageBox(briterel_gosu.sub_al33n()[13] + (rowno + 1).ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                }

                // The auto summary is switched on only long enough to compute it and then hidden
                // again. CalculateTotal then refreshes the totals that the save reads from labels.
                dgvInventory.ShowAutoSummary = true;
               dgvInventory.CalculateAutoSummary();
                dgvInventory.ShowAutoSummary = false;
                CalculateTotal();

                return true;
            }
        }  

        /// <summary>
        /// Reloads every lookup combo. setwarehouse runs right after the warehouse list is
        /// reloaded, so it works on the fresh list.
        /// </summary>
        private void RefreshCombo()
        {
            cbParty.refreshAccountLedgers();
            cbBankAccount.refreshAccountLedgers();
            cbWarehouse.RefreshWarehouse(true);
            setwarehouse();
            cbDriver.RefreshEmployees();
            cbDeliveryman.RefreshEmployees();
            cbVehicle.RefreshVehicles();
        }

        #region Control Enabling/ Disabling

        /// <summary>
        /// lblGrandTotal ends up enabled both here and in DisableControls.
        /// </summary>
        private void EnableControls()
        {
            pnlMasters.Enabled = true;
            dgvInventory.Enabled = true;
            pnlAmountSummary.Enabled = true;
            lblGrandTotal.Enabled = true;
        }
        /// <summary>
        /// Besides locking the panels and grid, this hides the inline editor, the batch panel and
        /// the product name label, and leaves the grand total label enabled.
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

        #endregion"Control Enabling/ Disabling"

        #region "Save - Update - Delete"

        /// <summary>
        /// Result starts at -1, but every path through this method returns either 0 or the saved
        /// master id.
        /// </summary>
        long Save()
        {
            long Result = -1;

            long Invmaster = 0;
            long Invdetails = 0;

            Invmaster = SaveInvTranMaster();
            // A 0 master id counts as a connection failure when the close counter is positive, and
            // as an update failure when editing. Each adds its own line to Msg.
            if (Invmaster == 0 && DB.DBConnectionCloseCount > 0)
            {
                Msg = Msg + briterel_gosu.sub_al33n()[15] + Environment.NewLine;
                return 0;
            }
            else if (isEdit && Invmaster == 0)
            {
                Msg = Msg + briterel_gosu.sub_al33n()[16] + Environment.NewLine;
                return 0;
            }

            // Detail rows are written under the master id just returned, so on a new entry they
            // link to the freshly created master.
            if (Invmaster > 0)
            {
              
                Invdetails = SaveInvTransDetails(Invmaster);
                if (Invdetails > 0)
                {
                    Result = Invmaster;
                }
            }
            // A master id of 0 or less, no rows saved, or a closed connection all make the result
            // 0.
            if (Invdetails == 0 || DB.DBConnectionCloseCount > 0) Result = 0;

            return Result;
        }

        /// <summary>
        /// Copies the form fields into a new InventoryTransactionMaster and saves it. Any exception
        /// in the copying or the save is swallowed and makes the result 0.
        /// </summary>
        long SaveInvTranMaster()
        {
            long Result = 0;
            var invMaster = new InventoryTransactionMaster();

            try
            {
                // An id of 0 marks a new master, and when editing the existing InvTransMasterID is
                // reused.
                if (!isEdit)
                    invMaster.InvTransactionMasterID = 0;
                else
                    invMaster.InvTransactionMasterID = InvTransMasterID;

                // An empty party name is filled from the party combo, which also changes the text
                // box shown on the form.
                if (txtPartyName.Text == "") txtPartyName.Text = cbParty.Text;
                invMaster.TransactionDate = dtpTransDate.Value;
                invMaster.ActiveStatus = true;
                invMaster.Address1 = txtAddress.Text;
                invMaster.Address2 = invMaster.Address3 = invMaster.Address4 = "";
                invMaster.AdjustmentAmount = General.Val(txtAdditionalAmount.Text);
                invMaster.AdjustMentType = "A";
                invMaster.Amount = 0;
                invMaster.BillDiscount = General.Val(txtBillDiscount.Text);
                invMaster.CashReceived = General.Val(txtCashRcvd.Text);
                invMaster.CashReturned = 0;
                invMaster.PriceCategoryID = Convert.ToInt32(cbPriceCategory.SelectedValue);
                invMaster.PartyName = txtPartyName.Text;
                invMaster.EmployeeID = Convert.ToInt64(cbSalesMan.SelectedValue);
                invMaster.InventoryLedgerID = Convert.ToInt64(InventorySettings.defaultSalesAccount);
                invMaster.LedgerID = Convert.ToInt64(cbParty.SelectedValue.ToString());
                invMaster.ReferalAgentID = 0;
                invMaster.Remarks = txtRemarks.Text;
                invMaster.RoundAmount = Convert.ToDouble(txtRoundAmt.Text);
                invMaster.SalesManID = invMaster.EmployeeID;
                invMaster.EmployeeIncentive = 0;
                // Prefixing "0" turns a null SelectedValue into "0" and leaves a real id
                // unchanged. A value of 5 gives "05", which converts to 5. When the warehouse
                // combo text is empty, warehouse 1 is used.
                if (cbWarehouse.Text != "") invMaster.FromWarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue); else invMaster.FromWarehouseID = 1;

                invMaster.DespatchDate = dtpDespatch.Value;
                invMaster.DespatchDocumentNumber = txtDespatchNo.Text;
                // Optional ids use the same "0" prefix, so an empty driver, deliveryman or vehicle
                // saves as 0.
                invMaster.DriverID = Convert.ToInt64("0" + cbDriver.SelectedValue);
                invMaster.OrderNumber = 0;
                invMaster.MannualInvoiceNumber = txtMannualInvoiceNumber.Text;
                invMaster.OrderDate = dtpOrder.Value.Date;
                // An empty quotation box gives "0", which saves as 0.
                invMaster.QuotationNumber = Convert.ToInt64("0" + txtQuotationNo.Text);
                invMaster.QuotationDate = dtpQuotation.Value.Date;
                invMaster.PurchaseInvoiceNumber = txtPINo.Text;
                invMaster.PurchaseInvoiceDate = dtpPurchase.Value.Date;
                invMaster.DeliveryNoteNumber = txtDeliveryNo.Text;
                invMaster.DeliveryDate = dtpDelivery.Value.Date;
                invMaster.DeliveryManID = Convert.ToInt64("0" + cbDeliveryman.SelectedValue);
                invMaster.GatePassNo = txtGatePassNo.Text;
                invMaster.DueDays = General.Val(txtDueDays.Text);
                invMaster.DueDate = dtpDueDate.Value.Date;
                invMaster.VehicelID = Convert.ToInt64("0" + cbVehicle.SelectedValue);
                invMaster.SalesManIncentive = General.Val(txtSalesmanInc.Text);
                invMaster.VoucherNumber = txtVrNumber.Text;
                invMaster.VoucherPrefix = txtVrPrefix.Text;
                invMaster.VoucherForm = FORMTYPE;
                invMaster.VoucherType = VOUCHERTYPE;
                invMaster.SRAmount = General.Val(txtSRAmount.Text);
                // Gross and discount come from grid column sums, while VAT and grand total come
                // from the labels that CalculateTotal filled.
                invMaster.TotalGross = dgvInventory.CalculateColumnSum(briterel_gosu.sub_al33n()[14]);
                invMaster.TotalDiscount = dgvInventory.CalculateColumnSum(briterel_gosu.sub_al33n()[17]);
                invMaster.VatAmount = General.Val(lblTotTax.Text);
                invMaster.GrandTotal = General.Val(lblGrandTotal.Text);
                // This value is replaced further down by one computed from the cash and bank
                // amounts.
                invMaster.CashReturned = invMaster.CashReceived - invMaster.GrandTotal;
                invMaster.IsLocked = chkIsLocked.Checked;
                invMaster.PrivilageCardId = PrivilageCardID;
                invMaster.PrivilageAddAMount = General.Val(txtAddPrvAmount.Text);
                invMaster.PrivilageRedeem = General.Val(txtRedeem.Text);
                invMaster.Address4 = txtMobileNo.Text;
                invMaster.FinancialYearID = Convert.ToInt32(General.FINANCIALYEARID);
                // When the incentive setting is positive, it replaces the value typed in the form
                // with a percentage of the grand total. A total of 2000 with a setting of 2.5
                // gives 2000 × 0.025 = 50.
                if (AccountsSettings.SalesmanIncentive > 0)
                invMaster.SalesManIncentive  = General.Val(lblGrandTotal.Text) * (General.Val(AccountsSettings.SalesmanIncentive) / 100);

                invMaster.CashAmt = General.Val(txtCashRcvd.Text);
                invMaster.BankAmt = General.Val(txtCardAmt.Text);

                // Credit is set only for parties not under a cash or bank ledger. It is the grand
                // total minus cash and card, floored at 0. A total of 1000 with 300 cash and 200
                // card leaves 500 on credit.
                if (!new AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue))) {
                    invMaster.CreditAmt = Convert.ToDouble(lblGrandTotal.Text) - invMaster.CashAmt - invMaster.BankAmt;
                    if (invMaster.CreditAmt < 0 ) invMaster.CreditAmt = 0;
                }

                // Any overpayment is taken off the cash amount. With 700 cash, 500 card and a
                // total of 1000, 200 is returned and cash becomes 500.
                invMaster.CashReturned = invMaster.CashAmt + invMaster.BankAmt - invMaster.GrandTotal;
                if (invMaster.CashReturned > 0)
                {
                    invMaster.CashAmt = invMaster.CashAmt - invMaster.CashReturned;
                }

               

                invMaster.IsInvoiced = false;
                Result = invMaster.SaveMaster();

                // The linked PDT transaction is marked invoiced for the current branch only after
                // the master saved with a positive id.
                if (Result > 0 && PDTInvTransMasterID > 0)
                {
                    invMaster.UpdatePDTInvoiced(PDTInvTransMasterID,General.BRANCHID);
                }

            }
            catch (Exception ex)
            {
                // The exception is discarded, and the caller sees only the 0 result.
                Result = 0;
            }

            return Result;
        }

        /// <summary>
        /// Reuses one details object for every row, overwriting its fields each time, while the
        /// master id and voucher type stay as set once here. The loop stops early at the first row
        /// whose checked column is empty. It returns the last row's save result, 0 when no row was
        /// saved, or 0 at the first failed row. Rows saved before a failure are left in place by
        /// this method.
        /// </summary>
        long SaveInvTransDetails(long MasterID)
        {
            long Result = 0l;

            int rowcount = dgvInventory.FirstFreeRow;

            var invDetails = new InventoryTransactionsDetails ();
            invDetails.InvTransactionMasterID = MasterID;
            invDetails.VoucherType = VOUCHERTYPE;

            for (int i = 0; i < rowcount; i++)
            {
                if (dgvInventory.Rows[i].Cells[briterel_gosu.sub_al33n()[24]].FormattedValue.ToString() == "")
                {
                    break;
                }
                invDetails.ProductBatchID = Convert.ToInt64(dgvInventory.Rows[i].Cells[briterel_gosu.sub_al33n()[25]].Value.ToString());
                invDetails.ProductID = Convert.ToInt64(dgvInventory.Rows[i].Cells[briterel_gosu.sub_al33n()[26]].Value.ToString());
                invDetails.Quantity = General.Val(dgvInventory.Rows[i].Cells[briterel_gosu.sub_al33n()[23]].FormattedValue.ToString());
                invDetails.Free = General.Val(dgvInventory.Rows[i].Cells[briterel_gosu.sub_al33n()[33]].FormattedValue.ToString());
                invDetails.CostPerItem = General.Val(dgvInventory.Rows[i].Cells[briterel_gosu.sub_al33n()[32]].FormattedValue.ToString());
                invDetails.UnitPrice = General.Val(dgvInventory.Rows[i].Cells[briterel_gosu.sub_al33n()[31]].FormattedValue.ToString());
                // This profit is provisional and is always overwritten below.
                invDetails.TotalProfit = (invDetails.UnitPrice - invDetails.CostPerItem) * invDetails.Quantity;
                invDetails.RateWithTax = General.Val(dgvInventory.Rows[i].Cells[briterel_gosu.sub_al33n()[28]].FormattedValue.ToString());
                // A zero rate with tax falls back to the unit price.
                if (invDetails.RateWithTax == 0) invDetails.RateWithTax = invDetails.UnitPrice;
                invDetails.DiscountPer1 = General.Val(dgvInventory.Rows[i].Cells[briterel_gosu.sub_al33n()[35]].FormattedValue.ToString());
                invDetails.DiscountAmt1 = General.Val(dgvInventory.Rows[i].Cells[briterel_gosu.sub_al33n()[17]].FormattedValue.ToString());
                invDetails.UnitID = Convert.ToInt32(dgvInventory.Rows[i].Cells[briterel_gosu.sub_al33n()[27]].Value.ToString());
                invDetails.VatPercentage = General.Val(dgvInventory.Rows[i].Cells[briterel_gosu.sub_al33n()[36]].FormattedValue.ToString());
                invDetails.CSTPerc = General.Val(dgvInventory.Rows[i].Cells[briterel_gosu.sub_al33n()[29]].FormattedValue.ToString());
                invDetails.CSTAmt = General.Val(dgvInventory.Rows[i].Cells[briterel_gosu.sub_al33n()[30]].FormattedValue.ToString());
                invDetails.TotalVatAmount = General.Val(dgvInventory.Rows[i].Cells[briterel_gosu.sub_al33n()[12]].FormattedValue.ToString());
                invDetails.GrossValue = General.Val(dgvInventory.Rows[i].Cells[briterel_gosu.sub_al33n()[14]].FormattedValue.ToString());
                invDetails.NetValue = General.Val(dgvInventory.Rows[i].Cells[briterel_gosu.sub_al33n()[20]].FormattedValue.ToString());
                invDetails.NetAmount = General.Val(dgvInventory.Rows[i].Cells[briterel_gosu.sub_al33n()[39]].FormattedValue.ToString());
                invDetails.ProductDescription = dgvInventory.Rows[i].Cells[briterel_gosu.sub_al33n()[37]].FormattedValue.ToString();
                invDetails.InvStatus = "";

                // Profit is the net amount per item, counting free items, minus the unit-scaled
                // cost, times the paid quantity. Net 100, quantity 4, free 1, cost 15 and unit 1
                // give (100 / 5 − 15) × 4 = 20. When quantity plus free is not positive, profit is
                // 0 and the division is skipped.
                if ((invDetails.Quantity + invDetails.Free) > 0)
                {
                    double unit = new Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.Rows[i].Cells[briterel_gosu.sub_al33n()[25]].Value.ToString()), Convert.ToInt32(dgvInventory.Rows[i].Cells[briterel_gosu.sub_al33n()[27]].Value.ToString()));
                    invDetails.TotalProfit = ((invDetails.NetAmount / (invDetails.Quantity + invDetails.Free)) - invDetails.CostPerItem * unit) * invDetails.Quantity;
                }
                else
                {
                    invDetails.TotalProfit = 0;
                }

                // A positive salesman id in the row cell's Tag overrides the form's salesman for
                // that row.
                if (Convert.ToInt64("0" + dgvInventory.Rows[i].Cells[briterel_gosu.sub_al33n()[38]].Tag) > 0) invDetails.SalesManID = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells[briterel_gosu.sub_al33n()[38]].Tag); 
                else invDetails.SalesManID = Convert.ToInt64("0" + cbSalesMan.SelectedValue); 

                // Without warehouse maintenance, every row goes to warehouse 1.
                if (InventorySettings.MaintainWarehouse)
                {
                    invDetails.WareHouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue);
                }
                else invDetails.WareHouseID = 1;

                // With both settings on, a positive warehouse id in the row cell's Tag overrides
                // the form's warehouse. Any exception here, such as a null Tag, is ignored, and
                // the warehouse chosen above is kept.
                if (InventorySettings.EnableMultiWarehouseBilling && InventorySettings.UsePopupWindowForItemSearch)
                {
                    try
                    {
                        if (Convert.ToInt64("0" + dgvInventory.Rows[i].Cells[briterel_gosu.sub_al33n()[40]].Tag.ToString()) > 0)
                        {
                            invDetails.WareHouseID = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells[briterel_gosu.sub_al33n()[40]].Tag.ToString());
                        }
                    }
                    catch (Exception)
                    {
                    }
                }

                Result = invDetails.SaveDetails();
                
                // Either a 0 result or a positive close counter stops the loop and adds the
                // failing row number, counted from 1, to Msg.
                if (Result == 0 || DB.DBConnectionCloseCount > 0)
                {
                    Msg = Msg + briterel_gosu.sub_al33n()[34] + (i + 1).ToString();
                    return 0;
                }
            }

            return Result;
        }

        #endregion "Save - Update - Delete"

        #region "Accounts Save - Update - Delete"

        /// <summary>
        /// Saves the accounting master for the given inventory master, then its details under the
        /// returned account master id. It returns that id only when both steps return positive
        /// values, and returns 0 on any failure or exception.
        /// </summary>
        long SaveAccounts(long InvTransMasterID)
        {
            long Result = 0;

            try
            {
                Result = SaveAccMaster(InvTransMasterID);
                if (Result > 0)
                {
                    if (SaveAccDetails(Result) > 0)
                    {
                        return Result;
                    }
                    else
                    {
                        return 0;
                    }          
                }
                else
                {
                    return 0;
                }
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        #endregion "Accounts Save - Update - Delete"
    }
}
