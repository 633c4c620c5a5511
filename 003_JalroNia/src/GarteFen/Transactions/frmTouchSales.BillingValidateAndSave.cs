/*
 * Puts a touch-screen sales form into billing mode, checks a bill before it is saved, checks split
 * and merge requests, and writes the bill to the database. Save marks the listed order masters as
 * invoiced, builds and saves the master record through SaveInvTranMaster, saves the item details
 * under the returned ID, and posts accounts for a sales bill with a positive grand total. Validate
 * runs first: its shift-date check can change General.SoftwareDate and dtpDate, which the master
 * record later uses as its dates. The methods share form state such as VOUCHERTYPE, FORMTYPE,
 * isEdit, dgvItems and the totals text boxes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
namespace GarteFen.Transactions
{
    public partial class frmTouchSales : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Resets the billing, order, pending and settlement buttons to one colour and then
        /// highlights billing. The form is reloaded only when it is not already in sales mode, so
        /// clicking again during billing keeps the bill being entered.
        /// </summary>
        private void btnBilling_Click(object sender, EventArgs e)
        {
            // The chained assignment gives all four buttons the base colour first, so only billing
            // is highlighted after the next line.
            btnBilling.BackColor = btnOrder.BackColor = btnOrderPending.BackColor = btnSettlement.BackColor = Color.FromArgb(38, 25, 74);
            btnBilling.BackColor = Color.FromArgb(161, 27, 60);
            IsbtnBillingActive = true;
            pnlPayment.Visible = false;
            if (VOUCHERTYPE != BillingVoucherType.Sales)
            {
                double dblRes = General.Val(txtGrandtotal.Text);
                if (dblRes > 0)
                {
                    LoadbtnBilling();
                }
                else
                {
                    LoadbtnBilling();
                }
            }
        }
        /// <summary>
        /// Switches the form to a new sales bill. It sets the voucher and form type, clears the
        /// form, sets sales mode again, takes the next voucher number, recalculates the totals,
        /// enables Save and updates the mode buttons.
        /// </summary>
        private void LoadbtnBilling()
        {
            VOUCHERTYPE = BillingVoucherType.Sales;
            // The "INVOICE" form type is used only when taxes are maintained. SaveInvTranMaster
            // applies the same rule again before it stores VoucherForm.
            if (Settings.MainSettings.MaintainTaxes)
            {
                FORMTYPE = "INVOICE";
            }
            else
            {
                FORMTYPE = "";
            }
            Text = VOUCHERTYPE;
            SetForNewTransaction(VOUCHERTYPE, false);
            // The clear goes back to order mode (btnOrder_Click): billing and its number are taken again.
            VOUCHERTYPE = Text = BillingVoucherType.Sales;
            IsbtnBillingActive = true;
            // Must run after VOUCHERTYPE is set back to sales, because the number is fetched for
            // the type passed in.
            GetNextVrNo(VOUCHERTYPE);
            calculate();
            btnSave.Enabled = true;
            SetButtonColorAsActive(ref btnBilling);
            SetButtonColorAsInActive(ref btnOrder);
            SetButtonColorAsInActive(ref btnSplit);
            SetButtonColorAsInActive(ref btnMerge);
        }
        /// <summary>
        /// Sets sales mode and clears the form with the flag set to true. Unlike LoadbtnBilling, it
        /// fetches no voucher number and recalculates nothing.
        /// </summary>
        private void LoadPrintedBills()
        {
            VOUCHERTYPE = BillingVoucherType.Sales;
            Text = BillingVoucherType.Sales;
            SetForNewTransaction(VOUCHERTYPE, true);
        }
        /// <summary>
        /// The first cell examined decides the result. A cell holding anything other than null, ""
        /// or DBNull gives false; otherwise the result is true. A grid with no rows gives false.
        /// </summary>
        private bool CheckGridForEmpty()
        {
            bool blnres = false;
            foreach (DataGridViewRow dr in dgvItems.Rows)
            {
                {
                    for (int i = 0; i < dr.Cells.Count; i++)
                    {
                        if (dr.Cells[i].Value != null && dr.Cells[i].Value != "" && dr.Cells[i].Value != DBNull.Value)
                        {
                            blnres = false;
                            return blnres;
                        }
                        else
                        {
                            blnres = true;
                            return blnres;

                        }
                    }
                }
            }
            return blnres;
        }
        /// <summary>
        /// Returns true only when the user answers Yes. The default button is Button2, so pressing
        /// Enter answers No.
        /// </summary>
        private bool ConfirmSwitchTransaction()
        {
            if (General.ShowMessageBox
                 (IF_VALUE_IS, "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                return true;
            else return false;
        }
        private void btnSplit_Click(object sender, EventArgs e)
        {
            // The table lists are filled before the modal dialog opens, so the dialog shows
            // current data. Focus returns to the product code box after the dialog closes.
            LoadTablesToGridForSplit();
            frmSplit.ShowDialog();
            txtPCode.Focus();
        }
        private void btnMerge_Click(object sender, EventArgs e)
        {
            LoadTablesToGridForMerge();
            frmMerge.ShowDialog();
            txtPCode.Focus();
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Clears the form for a new transaction of the current voucher type. When
            // blnShowWaiterAfterSave is set, it then opens the waiter list as a modal dialog.
            SetForNewTransaction(VOUCHERTYPE, true);
            if (blnShowWaiterAfterSave)
            {
                new frmWaiterList(this).ShowDialog();
            }

        }
        /// <summary>
        /// Runs the checks in a fixed order and stops at the first one that fails, after showing
        /// its message. Some checks open a dialog (table picker, counter shift) before returning
        /// false, so the user must press save again.
        /// </summary>
        private bool Validate()
        {
            if (Settings.MainSettings.MaintainKSAEInvoice 
                && (VOUCHERTYPE == BillingVoucherType.Sales 
                || VOUCHERTYPE == BillingVoucherType.Sales))
            {
                if(Party_TaxRegNumber.Length > 0)
                    {
                        General.ShowMessageBox("Customer Details is Incorrect", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
            }
            if (!ValidateTrans())
            {
                General.ShowMessageBox("Check Bill Details And Save It", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            // Rows below this index are item rows; it is the upper bound of the quantity loop
            // further down.
            int firstfreerow = dgvItems.FirstFreeRow;
            if (cbEatType.Text == "DINE IN" || cbEatType.Text == "DELIVERY")
            {
                // Putting "0" in front makes an empty value convert to 0 instead of throwing. For
                // example "" becomes "0", which gives 0, and "7" becomes "07", which gives 7.
                if (txtTableNoTbBill.Text == "" || Convert.ToInt32("0" + txtTableNoTbBill.ControlValue) == 0)
                {
                    if (chkTableWise.Checked)
                    {
                        // With table-wise billing on, the table picker is opened by calling its
                        // click handler directly. Validation fails only if no table is chosen
                        // afterwards.
                        btnTable_Click(null, null);
                        if (txtTableNoTbBill.Text == "" || Convert.ToInt32("0" + txtTableNoTbBill.ControlValue) == 0)
                        {
                            General.ShowMessageBox("Table Wise Selected ! Select a Table No.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            return false;
                        }
                    }
                }
            }


            // A token number is required only when _AddItems_Clicked holds text.
            if (_AddItems_Clicked != "")
            {
                if (txtTokenNo.Text.Trim() == "")
                {
                    General.ShowMessageBox("Token No cannot be Empty", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }

            if (cbEatType.Text == "DELIVERY")
            {
                if (txtNameTbBill.Text.Trim() == "")
                {
                    General.ShowMessageBox("Delivery address cannot be Empty", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }
            // The voucher type is compared with the literal "POS SALES". Each row with a quantity
            // of zero or less asks the user: Yes moves on to the next row, and No stops
            // validation.
            if (VOUCHERTYPE == "POS SALES")
            {
                for (int i = 0; i < firstfreerow; i++)
                {
                    if (General.Val(dgvItems.Rows[i].Cells[Qty.Index].FormattedValue.ToString()) <= 0)
                    {
                        if (General.ShowMessageBox
                                  ("Enter the quantity for " + (i + 1).ToString() + " Row. Still Do you want Continue?", "Qty : 0", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                        {
                            return false;
                        }
                    }
                }
            }
            // The counter and shift checks run only when both sales counters and shift maintenance
            // are on.
            if (Settings.AccountsSettings.AllowSalesCounter && General.IsMaintainshift)
            {
                // A shift ID of 0 means no cashier shift is selected. The counter-shift dialog
                // opens, but validation still fails.
                if (General.COUNTERSHIFTID == 0)
                {
                    General.ShowMessageBox("Please select a Cashier-ID to proceed", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    JalroNia.General.frmCounterShift frm = new JalroNia.General.frmCounterShift();
                    frm.ShowDialog();
                    return false;
                }

                // The parameters are matched to the procedure's by name.
                object[,] objArrParam = { { "BranchID", General.BRANCHID }, { "CounterID", General.COUNTERID }, { "CounterShiftID", General.COUNTERSHIFTID } };
                
                DataSet ds = new DataSet();
                ds = DB.ExecuteQuery_SP("SP_StartDate", objArrParam);
                // The TimeOut column of the first returned row is taken as the shift's date and
                // time.
                DateTime dtshiftdate = Convert.ToDateTime(ds.Tables[0].Rows[0]["TimeOut"].ToString());
                DateTime Dtshiftwithouttime;
                DateTime endtim;
                Dtshiftwithouttime = dtshiftdate.Date;
                // Shift-date midnight plus 29 hours is 05:00 on the next day, which matches the
                // Hour < 5 test below.
                endtim = Dtshiftwithouttime.AddHours(29);
                // The bill takes the shift's date when the software date is on the same day. It
                // also does so when the software date falls inside the window and the clock is
                // before 05:00. For example, a bill made at 02:00 for a shift that began the
                // evening before is dated to that evening's day.
                if (dtshiftdate.Date == General.SoftwareDate.Date || (dtshiftdate <= General.SoftwareDate && General.SoftwareDate <= endtim && DateTime.Now.Hour < 5))
                {
                    General.SoftwareDate = dtshiftdate.Date;
                    dtpDate.Value = General.SoftwareDate.Date;
                }
                else if (dtshiftdate > General.SoftwareDate && General.SoftwareDate <= endtim)
                {
                    if (General.ShowMessageBox(
                            "Shift is not ended for the Selected Counter - TERMINAL and you are trying to make a Bill for next day ie " + dtshiftdate.ToShortDateString() + "\n Do you want to make a bill for Next Day?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                    {
                        General.SoftwareDate = dtshiftdate.Date;
                        dtpDate.Value = General.SoftwareDate.Date;
                    }

                }
                else
                {
                    // Reached when the shift date is earlier and outside the window, so no running
                    // shift covers the bill.
                    General.ShowMessageBox("Shift is not Started for the Selected TERMINAL", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    JalroNia.General.frmCounterShift frm = new JalroNia.General.frmCounterShift();
                    frm.ShowDialog();
                    return false;
                }
            }

            // A waiter must be chosen. Its value later becomes EmployeeID, SalesManID and possibly
            // DeliveryManID.
            if (cbwaiter.SelectedIndex < 0)
            {
                General.ShowMessageBox("Select a Waiter", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }

            return true;
        }
        /// <summary>
        /// Counts the rows and the rows whose SChk cell is null or "". It returns true when every
        /// counted row is unchecked, which means nothing is selected. An empty grid gives 0 == 0,
        /// so it returns true.
        /// </summary>
        private bool CheckGridForSplit()
        {
            bool blnres = false;
            int Notcheckgridrow = 0;
            int Totalrow = 0;
            foreach (DataGridViewRow dr in dgvItemToSplit.Rows)
            {
                if (dr.Cells[SItemCode].Value != null || dr.Cells[SItemCode].Value != "")
                {
                    if ((dr.Cells[SChk].Value == "" || dr.Cells[SChk].Value == null))
                    {
                        Notcheckgridrow++;
                        Totalrow++;
                    }
                    else
                    { Totalrow++; }
                }
            }
            if (Totalrow == Notcheckgridrow)
                return blnres = true;
            else
                return blnres = false;
        }
        /// <summary>
        /// The seats are checked before the grid, so the same-seat message takes priority. A true
        /// result from CheckGridForSplit means no item is selected.
        /// </summary>
        private bool ValidateSplit()
        {
            if (cbSplitingSeatTo.Text == cbSplitingSeatFrom.Text)
            {
                General.ShowMessageBox("Souce and Destination should not be same", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            else if (CheckGridForSplit())
            {
                General.ShowMessageBox("Select atleast one item to Split", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }

            else
            {
                return true;
            }
        }
        /// <summary>
        /// Only checks that the two source seats differ. It shows no message.
        /// </summary>
        private bool ValidateMerge()
        {
            if (cbMSeatsFrom1.Text == cbMSeatsFrom2.Text)
                return false;
            else
                return true;
        }
        /// <summary>
        /// Returns the saved master ID, or -1 when the master, details or accounts step fails.
        /// </summary>
        private long Save()
        {
            long lngInvID = -1;
            bool result = false;

            Msg = "";
            try
            {

                // Each order master ID listed in dtMasterIDsToInactive is marked as invoiced with
                // flag 1. Exceptions here are caught, so the bill save still goes ahead, and
                // result keeps only the last call's value.
                if (dtMasterIDsToInactive.Rows.Count > 0)
                {
                    IxdeNex.Transaction.InventoryTransactionMaster objInv = new IxdeNex.Transaction.InventoryTransactionMaster();
                    for (int i = 0; i < dtMasterIDsToInactive.Rows.Count; i++)
                    {
                        result = objInv.UpdateKOTInvoiced(Convert.ToInt64(dtMasterIDsToInactive.Rows[i]["InvTransactionMasterID"]), 1);
                    }
                }
            }
            catch (Exception)
            {


            }
            long lngres = 0;

            // SaveInvTranMaster returns the new or edited master ID, or 0 when anything inside it
            // throws.
            lngres = SaveInvTranMaster();
            if (lngres > 0)
            {
                if (SaveInvTransDetails(lngres) > 0)
                {
                    // Accounts are posted only for a sales bill whose grand total is above 0.
                    // Other cases return the ID once the details are saved. If SaveAccounts
                    // returns false, lngInvID stays -1.
                    if (VOUCHERTYPE == BillingVoucherType.Sales && 
                        General.Val(txtGrandtotal.Text) > 0)
                    {
                        if (SaveAccounts(lngres))
                        {
                            lngInvID = lngres;
                        }
                    }
                    else
                        lngInvID = lngres;
                }
            }

            return lngInvID;

        }
        /// <summary>
        /// Copies the form's state into an InventoryTransactionMaster and calls SaveMaster. Any
        /// exception, including a failed conversion of a control value, makes it return 0.
        /// </summary>
        private long SaveInvTranMaster()
        {
            long lngRes = 0;

            IxdeNex.Transaction.InventoryTransactionMaster ObjInv = new IxdeNex.Transaction.InventoryTransactionMaster();
            try
            {

                // For KSA e-invoicing, the item tax details are loaded from the grid with the bill
                // discount. The discount gets the same "0" prefix, so an empty box counts as 0.
                if (Settings.MainSettings.MaintainKSAEInvoice)
                {
                    if (VOUCHERTYPE == BillingVoucherType.Sales || VOUCHERTYPE == BillingVoucherType.Sales)
                        ObjInv.LoadItemTaxDetails(ref ObjInv, ref dgvItems, Convert.ToDecimal("0" + txtBillDisc.Text), true);
                }

                // An ID of 0 saves a new master, and the stored InvTransMasterID updates the bill
                // being edited.
                if (!isEdit)
                {
                    ObjInv.InvTransactionMasterID = 0;
                }
                else
                {
                    ObjInv.InvTransactionMasterID = InvTransMasterID;
                }
                // With table-wise billing, PACK and PICK UP orders carry no table. If the table
                // value cannot be parsed, TableID is left as it was, and an empty seat number
                // becomes "1".
                if (chkTableWise.Checked)
                {
                    if (cbEatType.Text == "PACK" || cbEatType.Text == "PICK UP")
                    {
                        ObjInv.TableID = 0;
                    }
                    else
                    {
                        try
                        {
                            ObjInv.TableID = Convert.ToInt32("0" + txtTableNoTbBill.ControlValue);
                        }
                        catch (Exception)
                        {
                        }
                    }
                    if (txtSeatNo.Text == "")
                    {
                        ObjInv.SeatNumber = "1";
                    }
                    else
                    {
                        ObjInv.SeatNumber = txtSeatNo.Text;
                    }
                }
                else
                {
                    ObjInv.TableID = 0;
                    ObjInv.SeatNumber = "1";
                }

                if (VOUCHERTYPE == BillingVoucherType.Sales)
                {
                    ObjInv.IsInvoiced = true;
                }
                else
                {
                    ObjInv.IsInvoiced = false;
                }
                ObjInv.InOut = cbEatType.Text;
                // When an edited bill's eat type differs from the one kept in the combo box's Tag,
                // the token is cleared. A sales bill with an empty token then stores "0".
                if (isEdit)
                {
                    if (cbEatType.Text != cbEatType.Tag.ToString())
                    {
                        txtTokenNo.Text = "";
                    }
                }
                if (txtTokenNo.Text == "" && VOUCHERTYPE == BillingVoucherType.Sales)
                {
                    txtTokenNo.Text = "0";
                }
                ObjInv.TokenNumber = txtTokenNo.Text;
                ObjInv.TransactionDate = dtpDate.Value.Date;
                ObjInv.ActiveStatus = true;
                ObjInv.Address1 = txtAddress.Text;
                ObjInv.Address2 = Address2;
                ObjInv.Address3 = Address3;
                ObjInv.Address4 = txtMobileNo.Text;
                ObjInv.AdjustmentAmount = General.Val(txtAdAmt1TbBill.Text);
                ObjInv.AdjustMentType = "TOTAL";
                ObjInv.Amount = 0;
                ObjInv.BillDiscount = General.Val(txtBillDisc.Text);
                ObjInv.CashReceived = General.Val(txtCashRcvd.Text);
                ObjInv.CashReturned = 0;
                ObjInv.PriceCategoryID = Convert.ToInt32(cbPriceCategory.SelectedValue);
                ObjInv.PartyName = txtNameTbBill.Text;
                ObjInv.EmployeeID = Convert.ToInt64(cbwaiter.SelectedValue);
                ObjInv.InventoryLedgerID = Convert.ToInt64(Settings.InventorySettings.defaultSalesAccount);
                ObjInv.LedgerID = Convert.ToInt64(cbParty.SelectedValue.ToString());
                ObjInv.Card_Tip = card_tip;
                ObjInv.Cash_Tip = cash_tip;
                ObjInv.ReferalAgentID = 0;
                ObjInv.Remarks = txtRemarks.Text;
                ObjInv.RoundAmount = Convert.ToDouble(0);
                ObjInv.SalesManID = ObjInv.EmployeeID;
                ObjInv.EmployeeIncentive = 0;
                // A preset warehouse is used when one is set; otherwise warehouse 1 is used.
                if (General.PRESETWAREHOUSEID > 0)
                {
                    ObjInv.FromWarehouseID = General.PRESETWAREHOUSEID;
                }
                else
                {
                    ObjInv.FromWarehouseID = 1;
                }
                ObjInv.DespatchDate = dtpDate.Value;
                ObjInv.DespatchDocumentNumber = txtBillNum.Text;
                ObjInv.DriverID = Convert.ToInt64("0");
                ObjInv.OrderNumber = Convert.ToInt64("0" + txtOrderNo.Text);
                ObjInv.OrderDate = dtpDate.Value.Date;
                ObjInv.QuotationNumber = Convert.ToInt64("0");
                ObjInv.QuotationDate = dtpDate.Value.Date;
                ObjInv.PurchaseInvoiceNumber = "";
                ObjInv.PurchaseInvoiceDate = dtpDate.Value.Date;


                ObjInv.DeliveryNoteNumber = "0";
                ObjInv.DeliveryDate = dtpDate.Value.Date;
                ObjInv.GatePassNo = "0";
                ObjInv.CreditCardDetails = txtCreditCardNumber.Text;
                ObjInv.GatePassNo = cbPayType.Text;
                ObjInv.DueDays = General.Val(0);
                ObjInv.DueDate = dtpDate.Value.Date;
                ObjInv.VehicelID = Convert.ToInt64("0");
                ObjInv.ExchangeRate = General.Val(txtExchangeRate.Text);
                ObjInv.CurrencyID = Convert.ToInt64("0" + cbCurrency.SelectedValue);
                ObjInv.ShortageAmount = General.Val(txtFCAmount.Text);
                ObjInv.SalesManIncentive = General.Val(0);
                // A currency ID of 0 (nothing selected) is stored as 1.
                if (ObjInv.CurrencyID == 0) ObjInv.CurrencyID = 1;
                // FORMTYPE is worked out again here because it is stored in VoucherForm.
                if (VOUCHERTYPE == BillingVoucherType.Sales && Settings.MainSettings.MaintainTaxes)
                {
                    FORMTYPE = "INVOICE";
                }
                else
                {
                    FORMTYPE = "";
                }
                ObjInv.VoucherNumber = txtBillNum.Text;
                ObjInv.VoucherPrefix = VOUCHERPREFIX;
                ObjInv.VoucherForm = FORMTYPE;
                ObjInv.VoucherType = VOUCHERTYPE;
                ObjInv.SRAmount = General.Val(0);
                ObjInv.TotalGross = General.Val(txtGrossTotal.Text);
                ObjInv.TotalDiscount = General.Val(txtBillDisc.Text);
                ObjInv.VatAmount = General.Val(txtTaxValue.Text);
                ObjInv.GrandTotal = General.Val(txtGrandtotal.Text);
                ObjInv.IsLocked = false;
                ObjInv.PrivilageCardId = PrivlageCardID;
                ObjInv.PrivilageAddAMount = General.Val(txtAddPrevPoints.Text);
                ObjInv.PrivilageRedeem = General.Val(txtRedeeemAmt.Text);

                if (CouponID > 0)
                {
                    ObjInv.CouponID = CouponID;
                    ObjInv.CouponAmt = General.Val(txtCouponAmount.Text);
                }
                ObjInv.FinancialYearID = Convert.ToInt32(General.FINANCIALYEARID);
                ObjInv.SalesManIncentive = 0;
                ObjInv.CashAmt = General.Val(txtCashRcvd.Text);
                ObjInv.BankAmt = General.Val(txtCardAmt.Text);

                // For a party ledger that is not under cash or bank, the credit is the grand total
                // minus cash and card, floored at 0. For example, 100 − 30 − 20 gives 50.
                if (!new CydaVo.Masters.AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)))
                {
                    ObjInv.CreditAmt = Convert.ToDouble(txtGrandtotal.Text) - ObjInv.CashAmt - ObjInv.BankAmt;
                    if (ObjInv.CreditAmt < 0) ObjInv.CreditAmt = 0;
                }

                // Change due is cash plus card minus the grand total. When it is positive, cash is
                // reduced by that amount: cash 120, card 0 and total 100 give CashReturned 20 and
                // CashAmt 100.
                ObjInv.CashReturned = ObjInv.CashAmt + ObjInv.BankAmt - ObjInv.GrandTotal ;
                    if(ObjInv.CashReturned >0)
                    {
                        ObjInv.CashAmt = ObjInv.CashAmt - ObjInv.CashReturned;
                    }
                // An empty guest count is stored as 0.
                ObjInv.NoofGuest = txtNoOfGuests.Text.Trim() == "" ? 0 : Convert.ToInt32(txtNoOfGuests.Text);
                // For a cash-in-hand party, when no cash is entered and the payment window is
                // suppressed, the whole grand total is stored as cash.
                if (new CydaVo.Masters.AccountLedgers().IsCashInHandLedger(Convert.ToInt64(cbParty.SelectedValue)))
                {
                    if (ObjInv.CashAmt == 0 && DoNotPopuPaymentWindowInBilling) ObjInv.CashAmt = ObjInv.GrandTotal;
                }
                // The delivery man is set in this order: the one already on the record, then
                // PrevDeliveryManID, then the salesman unless the eat type is TAKE AWAY.
                if (PrevDeliveryManID > 0 && ObjInv.DeliveryManID == 0) ObjInv.DeliveryManID = PrevDeliveryManID;
                if (ObjInv.DeliveryManID == 0 && ObjInv.InOut.ToUpper() != "TAKE AWAY") ObjInv.DeliveryManID = ObjInv.SalesManID;
                // KSA e-invoice sales bills are stored as B2B and saved locked.
                if (Settings.MainSettings.MaintainKSAEInvoice 
                    && (VOUCHERTYPE == BillingVoucherType.Sales 
                    || VOUCHERTYPE == BillingVoucherType.Sales))
                {
                    ObjInv.CUSTOMER_TYPE = "B2B";
                    ObjInv.IsLocked = true;
                }
                lngRes = ObjInv.SaveMaster();
               
            }
            catch (Exception)
            {
                lngRes = 0;
            }
            return lngRes;
        }
    }
}
