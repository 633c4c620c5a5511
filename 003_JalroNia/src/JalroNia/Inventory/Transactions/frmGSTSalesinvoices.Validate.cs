/*
 * Checks a sales invoice on this form before it is saved, and returns true only after every
 * enabled rule passes; any failed check shows a message or dialog and returns false. Header checks
 * run first: payment amounts, voucher prefix, bill discount, credit, stock-update prompt, cost
 * centre, transaction and closed dates, credit limits, party, salesman and counter shift. Per-line
 * grid checks follow, over the rows before the grid's first free row. Along the way the method may
 * change dtpTransDate and General.SoftwareDate, set IsAuthorised through authorisation dialogs and
 * update lblChecking. On success it recalculates the grid summary and the form totals.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IxdeNex.Transaction;
using ZenbeVia;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;

    public partial class frmGSTSalesinvoices : ZenbeVia.Windows.Forms.Form
    {
        
        private bool Validate()
        {
            // FirstFreeRow is the upper bound for every per-line loop below, so only rows before
            // it are checked.
            int rowCount = this.dgvInventory.FirstFreeRow;

            // Cash plus card above the grand total only blocks when a card amount is present. With
            // total 100, cash 120 and card 0 the bill passes here, and the excess cash is judged
            // later. Cash 80 with card 30 is blocked.
            if ((General.Val(txtCashRcvd.Text) + General.Val(txtCardAmt.Text)) > General.Val(lblGrandTotal.Text))
            {
                if (General.Val(txtCardAmt.Text) > 0d)
                {
                    General.ShowMessageBox("(Cash Received+Card Amount) is greater than Grand total amount !. " + Environment.NewLine +
                                           "Please reduce the amount to continue...", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

                    return false;
                }
            }

            // With separate cash-sales prefixes on, a non-IsCSI bill may not use the cash-sales
            // prefix, and an IsCSI bill must use it.
            if (!IsCSI)
            {
                if (Settings.MainSettings.MaintainSeperatePrefixforCashSales)
                {
                    if (txtVrPrefix.Text == Settings.MainSettings.CashSalesVoucherPrefix)
                    {
                        General.ShowMessageBox("Cannot save this bill.!" + Environment.NewLine + "You have chosen a voucher prefix reserved for cash sales !", "",
                                               MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

                        return false;
                    }
                }
            }
            else
            {
                if (Settings.MainSettings.MaintainSeperatePrefixforCashSales)
                {
                    if (txtVrPrefix.Text != Settings.MainSettings.CashSalesVoucherPrefix)
                    {
                        General.ShowMessageBox(
                            "Cannot save this bill.!" + Environment.NewLine +
                            "You cannot use a voucher prefix reserved for Credit sales !", "", MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.DefaultDesktopOnly, false);

                        return false;
                    }
                }
            }
            // A negative grand total skips every check below and falls through to the message at
            // the end of the method.
            if (!(General.Val(this.lblGrandTotal.Text) < 0d))
            {
                DateTime transEndDate;
                string tempWarehouse;
                // When bill discount is not blocked, a discount above the authorisation threshold
                // needs approval.
                if (Settings.InventorySettings.BlockBillDiscount == "No")
                {
                    if ((General.Val(this.txtBillDiscount.Text) > 0d) && (General.Val(this.txtBillDiscount.Text) > Settings.InventorySettings.DiscontAuthorizationIfDiscountAbove))
                    {
                        // IsAuthorised is cleared first so that an earlier approval cannot carry
                        // over. It stays false unless the dialog, which gets this form, sets it.
                        this.IsAuthorised = false;
                        string whereCondn = "Amount=" + this.txtBillDiscount.Text + ",VocherType=" + this.VOUCHERTYPE + ",Form=" + this.FORMTYPE + ",VocherNo=" + this.txtVrPrefix.Text + this.txtVrNumber.Text;
                        frmAuthorisations authenticate = new frmAuthorisations(this, whereCondn, "Authorise to execute Inventory Bill REF-Sales BillDiscount");
                        authenticate.ShowDialog();
                        if (!this.IsAuthorised)
                        {
                            return false;
                        }
                    }
                }
                // With credit stopped, only cash received counts against the grand total, and any
                // card amount is ignored.
                if (this.CreditStopped && (General.Val(this.txtCashRcvd.Text) < General.Val(this.lblGrandTotal.Text)))
                {
                    General.ShowMessageBox("Cannot save this bill.!" + Environment.NewLine + "Your credit accounts are blocked. You cannot save this bill without cash !", "",
                                           MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

                    return false;
                }
                // When stock updates are off, the user must confirm before going on, and answering
                // No cancels the save.
                if (!this.AllowStockUpdate && (General.ShowMessageBox("Any Stock updation will not be shown in this report !" + Environment.NewLine + "Do you wish to continue ?", "Stock Not Updated !",
                                                                      MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No))
                {
                    return false;
                }
                if (Settings.AccountsSettings.MaintainCostCenter)
                {
                    if (this.cbCostCentre.SelectedIndex == -1)
                    {
                        General.ShowMessageBox("Cost Centre Cannot Be Empty.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                                               MessageBoxOptions.DefaultDesktopOnly, false);

                        return false;
                    }
                }
                // For this database identifier, a checked prefix-number box ends validation with
                // false and shows no message.
                if (General.DBID_VALUE.Trim() == "MPHERB")
                {
                    if (this.chkVouhcerPrefixNo.Checked)
                    {
                        return false;
                    }
                }

                if (General.DBID_VALUE.Trim() != "BNSFD")
                {
                    // Cash received above the total is refused when the party ledger is not under
                    // cash or bank. The only exception is when the excess-cash-receipt box is
                    // checked and bill-wise accounts are not kept.
                    if (General.Val(this.txtCashRcvd.Text) > General.Val(this.lblGrandTotal.Text))
                    {
                        if (!new CydaVo.Masters.AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(this.cbParty.SelectedValue)))
                        {
                            if ((this.chkExcessCashRcpt.Checked == false) || Settings.AccountsSettings.MaintainBillwiseAccount)
                            {
                                General.ShowMessageBox("Ledger cannot under group Cash or Bank", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                                                       MessageBoxOptions.DefaultDesktopOnly, false);

                                return false;
                            }
                        }
                    }
                }

                // A result of 0 from the date validation means no voucher may be saved on the
                // chosen date.
                if (General.ValiddateTransactionDate(this.dtpTransDate.Value, false) == 0)
                {
                    General.ShowMessageBox("No vouchers can save on this date. " + Environment.NewLine + "You are not eligible to change the software date" + Environment.NewLine + "Contact your Administrator for further info !", "Stop !!!", MessageBoxButtons.OK,
                                           MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

                    return false;
                }
                // The closed date for "TS" is shared by the closed-period prompt here and the edit
                // check below.
                transEndDate = new InvAccTransactions().GetClosedDate("TS");
                if (transEndDate.Date >= this.dtpTransDate.Value.Date)
                {
                    if (General.ShowMessageBox("Transaction-End for this Voucher date have been executed !." + Environment.NewLine + "Do you wish to continue with transaction date change ?", "Change the current software date", MessageBoxButtons.YesNo,
                                               MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                    {
                        return false;
                    }
                    // If today is not after the software date, the date-change dialog is opened
                    // and the picker takes the resulting software date. False is returned so the
                    // user reviews the date and saves again.
                    if (DateTime.Today.Date <= General.SoftwareDate)
                    {
                        new JalroNia.General.frmDateChange().ShowDialog();
                        this.dtpTransDate.Value = General.SoftwareDate;
                        return false;
                    }
                    else
                    {
                        // Otherwise both the software date and the picker move to today, and
                        // validation continues.
                        this.dtpTransDate.Value = General.SoftwareDate = DateTime.Today.Date;
                    }
                }
                // Editing a voucher whose earlier date falls on or before the closed date is
                // blocked, whatever the new date is.
                if (this.isEdit && (transEndDate.Date >= this.PrevTransDate))
                {
                    General.ShowMessageBox("Cannot edit on Closed date." + Environment.NewLine + "Contact administrator for further info !", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

                    return false;
                }
                // "Yes" makes an exceeded credit limit block the save, and "No" only shows a
                // warning. With any other value the limit is not checked.
                if (Settings.AccountsSettings.BlockOnCreditLimit == "Yes")
                {
                    if (this.checkthePartyCreditLimit(Convert.ToInt64(this.cbParty.SelectedValue), ""))
                    {
                        General.ShowMessageBox("Credit Limit Exceeded For The Party.!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                                               MessageBoxOptions.DefaultDesktopOnly, false);

                        return false;
                    }
                }
                else if (Settings.AccountsSettings.BlockOnCreditLimit == "No")
                {
                    if (this.checkthePartyCreditLimit(Convert.ToInt64(this.cbParty.SelectedValue), ""))
                    {
                        General.ShowMessageBox("Credit Limit Exceeded For The Party.!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                                               MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                }
                // lblChecking shows the user which group of checks is running.
                this.lblChecking.Text = "Checking : Party selections";
                if (Settings.MainSettings.MaintainSalesRouteCreditLimit)
                {
                    DataSet SalesRouteDataSet = new DataSet();
                    InventoryTransactionMaster invTransObj = new InventoryTransactionMaster();
                    double creditLimitAmt = 0d;
                    double creditLimitUsedAmt = 0d;
                    invTransObj.LedgerID = Convert.ToInt64(this.cbParty.SelectedValue);
                    // The route total already used plus this bill is compared with the route
                    // limit. Used 9000, limit 10000 and bill 1500 give 10500, which prompts. A
                    // limit of 0 turns the check off.
                    SalesRouteDataSet = invTransObj.LoadSalesRouteCreditLimit();
                    // With no rows back, the limit stays 0 and the route check below is skipped. A
                    // table with zero rows is treated the same way.
                    if (SalesRouteDataSet.Tables.Count > 0 && SalesRouteDataSet.Tables[0].Rows.Count > 0)
                    {
                        creditLimitUsedAmt = General.Val(SalesRouteDataSet.Tables[0].Rows[0]["SalesRouteAmt"].ToString());
                        creditLimitAmt = General.Val("" + SalesRouteDataSet.Tables[0].Rows[0]["CreditLimit"].ToString());
                    }
                    if ((creditLimitAmt > 0d) && ((creditLimitUsedAmt + General.Val(this.lblGrandTotal.Text)) > creditLimitAmt)
                        && (General.ShowMessageBox("Sales Route has a credit above its limit !." + Environment.NewLine +
                                                   "Sales Route Credit Limit Already Used : " + creditLimitUsedAmt.ToString() + Environment.NewLine + "Do you wish to continue ?",
                                                   "Alert !!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No))
                    {
                        return false;
                    }
                }
                this.lblChecking.Text = "Checking : Salesman";
                if (this.cbParty.SelectedIndex == -1)
                {
                    General.ShowMessageBox("Select The Party Name To Save !", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                                           MessageBoxOptions.DefaultDesktopOnly, false);

                    this.cbParty.Focus();
                    return false;
                }
                // A missing salesman moves focus to the salesman box and cancels the save without
                // a message.
                if (this.cbSalesMan.SelectedIndex == -1)
                {
                    this.cbSalesMan.Focus();
                    return false;
                }
                this.lblChecking.Text = "Checking : Couners and Shifts";
                // When sales counters and shifts are both maintained, the transaction date must
                // fit the current counter shift.
                if (Settings.AccountsSettings.AllowSalesCounter && General.IsMaintainshift)
                {
                    // A shift id of 0 means no shift is selected. The shift dialog opens, and the
                    // user must save again.
                    if (General.COUNTERSHIFTID == 0L)
                    {
                        General.ShowMessageBox("No Counter some has been selected for today.!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

                        new JalroNia.General.frmCounterShift().ShowDialog();
                        return false;
                    }
                    object[,] dbParms = { { "BranchID", General.BRANCHID }, { "CounterID", General.COUNTERID }, { "CounterShiftID", General.COUNTERSHIFTID } };
                    DataSet DsShiftTimes = new DataSet();
                    DsShiftTimes = DB.ExecuteQuery_SP("SP_GetShiftTimes", dbParms);
                    // The shift start time is read from the first row of the first table returned
                    // by the procedure.
                    DateTime startTime = Convert.ToDateTime(DsShiftTimes.Tables[0].Rows[0]["Starttime"].ToString());
                    DateTime startDate = startTime.Date;
                    // endDate is 05:00 on the day after the shift starts, which lets a late shift
                    // run past midnight.
                    DateTime endDate = startDate.AddHours(29.0d);
                    // A bill is accepted when it is dated on the shift's start day. It is also
                    // accepted when it is dated the next day while the clock is before 05:00. For
                    // a shift starting at 18:00 on day D, a bill dated D+1 at 02:00 qualifies.
                    // Either way the software date and the picker are reset to day D.
                    if (startTime.Date == this.dtpTransDate.Value.Date ||
                        !(startTime.Date == this.dtpTransDate.Value.Date) && startTime <= this.dtpTransDate.Value.Date && this.dtpTransDate.Value.Date <= endDate && DateTime.Now.Hour < 5)
                    {
                        DateTime setDate;
                        General.SoftwareDate = setDate = startTime.Date;
                        this.dtpTransDate.Value = setDate;
                    }
                    else if (startTime > this.dtpTransDate.Value.Date && this.dtpTransDate.Value.Date <= endDate)
                    {
                        DateTime setDate;
                       General.SoftwareDate = setDate = startTime.Date;
                        this.dtpTransDate.Value = setDate;
                    }
                    else
                    {
                        // Any other date is rejected, and the shift dialog opens again so the user
                        // can choose a valid shift.
                        General.ShowMessageBox("Not a valid Voucher Date or Invalid Counter Shift selected !", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                                               MessageBoxOptions.DefaultDesktopOnly, false);

                        new JalroNia.General.frmCounterShift().ShowDialog();
                        return false;
                    }
                }
                this.lblChecking.Text = "Checking : Quantities, Rates, Amounts";
                for (int i = 0; i < rowCount; i++)
                {
                    // A quantity that parses to zero, or an empty cell, stops the save and gives
                    // the 1-based line number.
                    if ((General.Val(this.dgvInventory.Rows[i].Cells[(int)FieldsCol.Qty].FormattedValue.ToString()) == 0d) || (this.dgvInventory.Rows[i].Cells[(int)FieldsCol.Qty].FormattedValue.ToString() == ""))
                    {
                        General.ShowMessageBox("Qty is Empty on line number : " + (i + 1).ToString() + " !", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                               MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

                        return false;
                    }
                }
                // For this database identifier, the discount percent times the rate divided by 100
                // must be within 1 of the quantity cell. Rate 200 at 5% gives 10, so a quantity
                // from 9 to 11 passes.
                if (General.DBID_VALUE.Trim() == "BNSFD")
                {
                    int i = 0;
                    while (i < rowCount)
                    {
                        double tmpTotal = General.Val(this.dgvInventory.Rows[i].Cells[(int)FieldsCol.Rate].FormattedValue.ToString());
                        double tmpQty = General.Val(this.dgvInventory.Rows[i].Cells[(int)FieldsCol.Qty].FormattedValue.ToString());
                        double tmpDisc = General.Val(this.dgvInventory.Rows[i].Cells[(int)FieldsCol.ItemDiscPerc].FormattedValue.ToString());
                        if (Math.Abs(((tmpDisc * tmpTotal) / 100) - tmpQty) > 1d)
                        {
                            General.ShowMessageBox("Discount % is not correct on line number : " + (i + 1).ToString() + " !", "", MessageBoxButtons.OK,
                                                   MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);


                            return false;
                        }
                        i++;
                    }
                }
                tempWarehouse = "";
                // The negative-stock warning setting decides the stock check. For the "EMCODE"
                // database, the warehouse box's own NegativeStock value is used instead.
                tempWarehouse = Settings.InventorySettings.ShowNegativeStockWarning;
                if (General.DBID_VALUE == "EMCODE")
                {
                    tempWarehouse = this.cbWarehouse.NegativeStock;
                }
                if (tempWarehouse == "Yes")
                {
                    for (int i = 0; i < rowCount; i++)
                    {
                        // Only rows whose type cell is "I" are checked against stock.
                        if (this.dgvInventory.Rows[i].Cells[(int)FieldsCol.Type].FormattedValue.ToString() == "I")
                        {
                            double TempConvQty = General.Val(this.dgvInventory.Rows[i].Cells[(int)FieldsCol.Conversion].FormattedValue);
                            double InventoryTag = General.Val(this.dgvInventory.Rows[i].Cells[(int)FieldsCol.Qty].Tag);
                            // The required quantity is the Conversion cell minus the value held in
                            // the Qty cell's Tag, scaled by the product's unit quantity.
                            // Conversion 10 minus tag 4 gives 6, and times a unit quantity of 12
                            // that is 72, which fails against a stock of 60.
                            TempConvQty = TempConvQty - InventoryTag;
                            double cATEGORY = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(this.dgvInventory.Rows[i].Cells[(int)FieldsCol.ProductID].Value.ToString()), Convert.ToInt32(this.dgvInventory.Rows[i].Cells[(int)FieldsCol.Unit].Value.ToString()));
                            TempConvQty *= cATEGORY;
                            double Stock = General.Val(this.dgvInventory.Rows[i].Cells[(int)FieldsCol.Stock].FormattedValue);
                            if (TempConvQty > Stock)
                            {
                                General.ShowMessageBox("Stock is insufficient on line number :" + (i + 1).ToString() + "  !" + Environment.NewLine + "Clik heck button to check stock ", "",
                                                       MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

                                return false;
                            }
                        }
                    }
                }
                if (Settings.MainSettings.ShowRateWarnings == "Yes")
                {
                    for (int i = 0; i < rowCount; i++)
                    {
                        double LowestRate = General.Val(this.dgvInventory.Rows[i].Cells[(int)FieldsCol.LowestRate].FormattedValue);
                        double Qty = General.Val(this.dgvInventory.Rows[i].Cells[(int)FieldsCol.Qty].FormattedValue);
                        double rate = General.Val(this.dgvInventory.Rows[i].Cells[(int)FieldsCol.Rate].FormattedValue);
                        double Amount = General.Val(this.dgvInventory.Rows[i].Cells[(int)FieldsCol.ItemTotal].FormattedValue);
                        // With rate warnings on, a line fails when quantity times rate is above
                        // its item total. Qty 2 at rate 50 is 100, which exceeds an item total of
                        // 90.
                        if ((Qty * rate > Amount) && (Qty > 0d))
                        {
                            General.ShowMessageBox("Rate is above Retail price on line number : " + (i + 1).ToString() + " !", "", MessageBoxButtons.OK,
                                                   MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

                            return false;
                        }
                        if ((LowestRate * rate > Amount) && (Qty == 0d))
                        {
                            General.ShowMessageBox("Rate is above Lowest Retail price on line number : " + (i + 1).ToString() + " !", "", MessageBoxButtons.OK,
                                                   MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

                            return false;
                        }
                    }
                }
                // A maximum allowed discount of 0.01 or less turns this check off.
                if (General.User_MaxDiscPercAllowed > 0.01)
                {
                    // The check starts at the user's allowed maximum and rises to the highest line
                    // discount percent. With an allowed 10 and lines at 5, 12 and 8 it ends at 12,
                    // which needs authorisation.
                    double Temp_DiscPerc = General.User_MaxDiscPercAllowed;
                    for (int i = 0; i < rowCount; i++)
                    {
                        if (Temp_DiscPerc < General.Val(this.dgvInventory.Rows[i].Cells[(int)FieldsCol.ItemDiscPerc].FormattedValue))
                        {
                            Temp_DiscPerc = General.Val(this.dgvInventory.Rows[i].Cells[(int)FieldsCol.ItemDiscPerc].FormattedValue);
                        }
                    }
                    if (Temp_DiscPerc > General.User_MaxDiscPercAllowed)
                    {
                        // As with the bill discount, IsAuthorised is cleared so that only approval
                        // from this dialog lets the save go on.
                        this.IsAuthorised = false;
                        string TempWhereCondn = "Amount=" + Temp_DiscPerc.ToString() + ",VocherType=" + this.VOUCHERTYPE + ",Form=" + this.FORMTYPE + ",VocherNo=" + this.txtVrPrefix.Text + this.txtVrNumber.Text;
                        frmAuthorisations authenticate = new frmAuthorisations(this, TempWhereCondn, "Authorise to execute Inventory Bill REF-Sales Bill Discount %");
                        authenticate.ShowDialog();
                        if (!this.IsAuthorised)
                        {
                            return false;
                        }
                    }
                }

                for (int i = 0; i < rowCount; i++)
                {
                    // A line is queried only when both its discount percent and its discount
                    // amount are zero. Answering No moves the grid cursor to that line's discount
                    // cell.
                    if (General.Val(dgvInventory.Rows[i].Cells[(int)FieldsCol.ItemDiscPerc].FormattedValue.ToString()) == 0)
                    {
                        if (General.Val(dgvInventory.Rows[i].Cells[(int)FieldsCol.Discount].FormattedValue.ToString()) == 0)
                        {
                            if (
                               General.ShowMessageBox(
                                   "Discount is zero on line number " + (i + 1) +
                                   ", Are you sure you want to continuea ?", "Stop !", MessageBoxButtons.YesNo,
                                   MessageBoxIcon.Question, MessageBoxDefaultButton.Button2,
                                   MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                            {
                                dgvInventory.CurrentCell = dgvInventory[(int)FieldsCol.Discount, i];
                                return false;
                            }
                        }
                    }
                }

                // The lot-number cell may hold several serials separated by commas, and blank
                // entries are skipped.
                if (General.DBID_VALUE != "BNSFD")
                {
                    for (int i = 0; i < rowCount; i++)
                    {
                        if (this.dgvInventory.Rows[i].Cells[(int)FieldsCol.LotNumber].FormattedValue.ToString() != "")
                        {
                            string SaleLotNos = "";
                            string[] mSaleLotNos = this.dgvInventory.Rows[i].Cells[(int)FieldsCol.LotNumber].FormattedValue.ToString().Split(new char[] {','});
                            foreach (string mSaleLotNo in mSaleLotNos)
                            {
                                if (!(mSaleLotNo.Trim() == ""))
                                {
                                    try
                                    {
                                        if (Settings.InventorySettings.BlockNonStockSerialSelling)
                                        {
                                            // When selling serials without stock is blocked, a
                                            // stock count of zero or less for the serial stops the
                                            // save. The count is looked up with the current
                                            // voucher's master id.
                                            int MyStkCount = new InventoryTransactionMaster().SelectCountofIMEI(mSaleLotNo, this.InvTransMasterID);
                                            if (MyStkCount <= 0)
                                            {
                                                General.ShowMessageBox(i + 1 + "." + "Cannot save the bill without stock on the Serial No(IMEI) " + mSaleLotNo + " !", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                                                                       MessageBoxOptions.DefaultDesktopOnly, false);

                                                return false;
                                            }
                                        }
                                        // A non-empty result names vouchers that already used this
                                        // serial, and the user may go on or cancel.
                                        SaleLotNos = new InventoryTransactionMaster().GetDuplicateSerialVoucher(mSaleLotNo, this.VOUCHERTYPE, this.InvTransMasterID);
                                        if (SaleLotNos != "" && (General.ShowMessageBox(i + 1 + ".Serial No(IMEI) : " + SaleLotNos + " is already used before, Do you want to continue ?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No))
                                        {
                                            return false;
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

                if (Settings.InventorySettings.BlockHoldItems)
                {
                    for (int i = 0; i < rowCount; i++)
                    {
                        // Each line's product is checked against the hold list for the current
                        // branch.
                        long ItemID = Convert.ToInt64(this.dgvInventory.Rows[i].Cells[(int)FieldsCol.ProductID].FormattedValue.ToString());
                        DataSet holdItems = new DataSet();
                        object[,] dbParms = { { "ProductID", Convert.ToInt64(ItemID) }, { "BranchID", General.BRANCHID } };
                        holdItems = DB.ExecuteQuery_SP("SP_SelectFromHoldItems", dbParms);
                        if (holdItems.Tables.Count > 0)
                        {
                            // The hold count is read from the column named "COUNT(HoldItemID)" in
                            // the first row. Any count above zero blocks the save.
                            if (Convert.ToInt32("" + holdItems.Tables[0].Rows[0]["COUNT(HoldItemID)"].ToString()) > 0)
                            {
                                General.ShowMessageBox("Sorry, Item is on hold on line number : " + (i + 1).ToString() + " !", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                                                       MessageBoxOptions.DefaultDesktopOnly, false);

                                return false;
                            }
                        }
                    }
                } 

                // The grid summary is switched on just long enough to be recalculated and then
                // hidden. The form totals are recomputed before success is reported.
                this.dgvInventory.ShowAutoSummary = true;
                this.dgvInventory.CalculateAutoSummary();
                this.dgvInventory.ShowAutoSummary = false;
                this.CalculateTotal();
                return true;
            }
            // Reached only when the grand total is negative.
            General.ShowMessageBox("Grand total cannot be negative !", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                                   MessageBoxOptions.DefaultDesktopOnly, false);

            return false;
        }
    }
}
