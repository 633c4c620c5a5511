/*
 * Checks a point-of-sale voucher on this form before it is saved, reading totals from labels, rows
 * from dgvInventory and rules from the ZenbeVia settings, the ledger classes and a stored
 * procedure. The checks run in a fixed order and stop at the first one that fails or that the user
 * declines, so later checks assume earlier ones have passed. Besides returning a result, the
 * method changes form state as it goes: IsCreditSale, IsAuthorised, the discount authorization
 * fields, General.SoftwareDate and dtpTransDate. It can also open the authorization, date-change
 * and counter-shift dialogs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using System.Data;
using CydaVo.Masters;
using AccLedgers = CydaVo.Masters.AccountLedgers;
using ZenleTo;
using CydaVo;
using ZenbeVia.Windows.Forms;
using IxdeNex.Transaction;
using JalroNia.General;
using JalroNia.Inventory.Masters;
using Size = System.Drawing.Size;

namespace PelneTo
{
    public partial class frmPOS : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Returns true only if every check below passes. Hard failures show an OK message and
        /// return false, while softer checks ask Yes/No, and answering No returns false.
        /// </summary>
        private bool Validate()
        {
            // A negative grand total together with a positive net amount is rejected outright,
            // with no override.
            if (General.Val(lblGrandTotal.Text) < 0 && General.Val(lblNetAmount.Text) > 0)
            {
                General.ShowMessageBox("Check the Sales Return Entires", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                return false;
            }
            // Both conditions must hold: the final balance is below -60000 and the final cash
            // received is above 101000. For example, a balance of -70000 with cash of 120000
            // prompts, and No is the default button.
            if (General.Val(lblFinalBalance.Text) < (-60000) && General.Val(lblFinalCashRcvd.Text) > 101000)
            {
                if (General.ShowMessageBox("Above 60K should thru Bank", "Still Continue??",
                                           MessageBoxButtons.YesNo,
                                           MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    return false;
            }

            // A zero grand total only prompts, so answering Yes lets a voucher with no amount
            // continue.
            if (General.Val(lblGrandTotal.Text) == 0)
            {
                if (General.ShowMessageBox("Check the invoice details Are you want to process transaction without amount???", "Check the invoice details",
                                             MessageBoxButtons.YesNo,
                                             MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.No)
                    return false;
            }

            // With "Y" a crossed credit limit blocks the save. With "F" (next block) the same
            // message is shown but validation carries on.
            if (ZenbeVia.Settings.AccountsSettings.BlockOnCreditLimit == "Y")
                if (checkthePartyCreditLimit(Convert.ToInt64(cbParty.SelectedValue), ""))
                {
                    General.ShowMessageBox("Party Credit Limit is crossed", "",
                                                 MessageBoxButtons.OK,
                                                 MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    return false;
                }
            if (ZenbeVia.Settings.AccountsSettings.BlockOnCreditLimit == "F")
                if (checkthePartyCreditLimit(Convert.ToInt64(cbParty.SelectedValue), ""))
                {
                    General.ShowMessageBox("Party Credit Limit is crossed", "Second Authorization need",
                                                 MessageBoxButtons.OK,
                                                 MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                }

            // Authorization is skipped when this exact bill discount was already authorized
            // earlier, so validating again with an unchanged discount does not prompt twice.
            // Otherwise a prompt is needed only for a positive discount above the configured
            // threshold.
            if (ZenbeVia.Settings.InventorySettings.BlockBillDiscount == "Y")
            {
                if (!(DiscountAthenticated && General.Val(lblBillDiscount.Text) == DiscountAthenticatedAmount))
                    if (General.Val(lblBillDiscount.Text) > 0 && General.Val(lblBillDiscount.Text) > ZenbeVia.Settings.InventorySettings.DiscontAuthorizationIfDiscountAbove)
                    {
                        // IsAuthorised is reset before the dialog so the check below passes only
                        // if it becomes true while the dialog is open, not because of an earlier
                        // approval.
                        IsAuthorised = false;
                        var Narr = "Pease Accept the discount of " + lblBillDiscount.Text + " for the sales  " + VOUCHERTYPE + " for the PartyName " +
                                   FORMTYPE + ". ";
                        frmAuthorisations objForm = new frmAuthorisations(this, Narr, "SBD");
                        objForm.ShowDialog();
                        if (!IsAuthorised)
                            return false; // Added for Bill Level Discount Authenticator

                        // The approved amount is remembered. If the discount later changes, say
                        // from 500 to 600, the equality test above fails and a new authorization
                        // is required.
                        DiscountAthenticated = true;
                        DiscountAthenticatedAmount = General.Val(lblBillDiscount.Text);

                    }
            }
            // Rows 0 to FirstFreeRow - 1 are the ones checked. A row whose quantity and rate are
            // both zero prompts, and Yes lets it through.
            for (int i = 0; i < dgvInventory.FirstFreeRow; i++)
            {
                if (General.Val(dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString()) == 0)
                    if (General.Val(dgvInventory.Rows[i].Cells["Rate"].FormattedValue.ToString()) == 0)
                        if (General.ShowMessageBox("Row No." + (i + 1) + " Quntity is zero Unable to Continue...!", "",
                                                   MessageBoxButtons.YesNo,
                                                   MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                            return false;


                decimal Qty = 0;
                decimal rate = 0;
                decimal amt = 0;
                Qty = General.ValDecimal(dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString());
                rate = General.ValDecimal(dgvInventory.Rows[i].Cells["Rate"].FormattedValue.ToString());
                amt = General.ValDecimal(dgvInventory.Rows[i].Cells["amt"].FormattedValue.ToString());

                decimal tolerence = 0;
                // Quantity times rate may differ from the row amount by at most 0.09. For example,
                // qty 3 × rate 33.33 = 99.99 against an amount of 100.00 differs by 0.01 and
                // passes, while an amount of 100.10 differs by 0.11 and fails.
                tolerence = decimal.Parse("0.09");

                if (Math.Abs((Qty * rate) - amt) > tolerence)
                {
                    General.ShowMessageBox("Rate And Amount is not same Please check the given Entries at Sl.no :" + (i + 1), "",
                                                 MessageBoxButtons.OK,
                                                 MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    return false;
                }

            }


            // A party that is not a cash or bank ledger makes this a credit sale. This method only
            // ever sets IsCreditSale to true, and the flag is read by the sales-invoice checks
            // further down.
            if (!new AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)))
            {
                IsCreditSale = true;
                // A credit party with a negative final balance is rejected.
                if (General.Val(lblFinalBalance.Text) < 0)
                {
                    General.ShowMessageBox("Please select appropriate Cash/Bank Account", "",
                                                 MessageBoxButtons.OK,
                                                 MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    return false;
                }
                // A card amount on a credit sale requires a default credit card account in
                // settings.
                if (General.Val(lblCardAmt.Text) > 0)
                {
                    if (ZenbeVia.Settings.AccountsSettings.DefaultCreditCardAccID == 0)
                    {
                        General.ShowMessageBox("Please Select Credit Card Account in Settings", "",
                                                     MessageBoxButtons.OK,
                                                     MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        return false;
                    }
                }
                // Panels are hidden before the remaining checks. An exception from HideAllPanels
                // is caught so validation continues.
                try
                {

                    HideAllPanels();
                }
                catch (Exception e)
                {

                }
            }
            // A result of 0 means the date is outside the fiscal year. The message offers only OK,
            // and the save is always stopped.
            if (General.ValiddateTransactionDate(dtpTransDate.Value) == 0)
            {
                General.ShowMessageBox("Transaction date out of Fiscal Year", "Do you want to proceed anyway", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                return false;
            }
            // A transaction date on or before the closed date prompts. If the user answers Yes and
            // today is later than the software date, both the software date and the picker move to
            // today and checking continues. Otherwise the date-change dialog opens, the picker
            // takes the resulting software date, and false is returned so the user submits again.
            var closeddate = new InvAccTransactions().GetClosedDate("0");
            if (closeddate.Date >= dtpTransDate.Value.Date)
            {
                if (General.ShowMessageBox(@"Transaction date out of softwqare Current date", "Proceed anyway", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    return false;
                if (DateTime.Today.Date > General.SoftwareDate) dtpTransDate.Value = General.SoftwareDate = DateTime.Today.Date;
                else
                {
                    new frmDateChange().ShowDialog();
                    dtpTransDate.Value = General.SoftwareDate;
                    return false;
                }
            }


            // Party and salesman must both be selected. Only a missing party returns focus to its
            // combo.
            if (cbParty.SelectedIndex == -1)
            {
                General.ShowMessageBox("Please Select Party Account", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                cbParty.Focus();
                return false;
            }

            if (cbSalesMan.SelectedIndex == -1)
            {
                General.ShowMessageBox("Please Select Salesman", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                return false;
            }

            // A cash sales invoice that still has a positive final balance stops silently after
            // hiding the panels.
            if (VOUCHERTYPE == "SALES_INVOICE")
            {
                if (IsCreditSale == false)
                {
                    if (General.Val(lblFinalBalance.Text) > 0)
                    {
                        HideAllPanels();
                        return false;
                    }
                }
            }

            // For a credit sales invoice, a negative ledger balance is offset against the final
            // balance before prompting. For example, a final balance of 5000 with a ledger balance
            // of -3000 gives 2000, which prompts. With -6000 the result is -1000, so there is no
            // prompt. A positive ledger balance is not added.
            if (!new AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)))
            {
                if (VOUCHERTYPE == "SALES_INVOICE")
                {
                    if (IsCreditSale)
                    {
                        double OpeningorClosingDebitAmount = 0;
                        OpeningorClosingDebitAmount = new AccLedgers().GetLedgerBalance(Convert.ToInt32(cbParty.SelectedValue));
                        double totalBalanceAmount = General.Val(lblFinalBalance.Text);
                        if (OpeningorClosingDebitAmount < 0)
                            totalBalanceAmount = totalBalanceAmount + OpeningorClosingDebitAmount; // if less that zero than credit balance has to added into credit
                        if (totalBalanceAmount > 0)
                            if (General.ShowMessageBox("Outstanding Balance in the Sales Account. Do you want to Continue???", "",
                                                       MessageBoxButtons.YesNo,
                                                       MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                            {
                                HideAllPanels();
                                return false;
                            }
                    }
                }
            }
            // Counter and shift checks apply only when sales counters are allowed and shifts are
            // maintained. A shift id of 0 opens the counter-shift dialog and returns false.
            if (ZenbeVia.Settings.AccountsSettings.AllowSalesCounter && General.IsMaintainshift)
            {
                if (General.COUNTERSHIFTID == 0)
                {
                    General.ShowMessageBox("Please Select The Proper Counter and Shift", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    frmCounterShift frm = new frmCounterShift();
                    frm.ShowDialog();
                    return false;
                }
                else
                {
                    // The branch, counter and shift ids select the shift, and its start time is
                    // read from the first row of the first result table.
                    object[,] Params = new object[,]
                    {
                        {"@Branchid", General.BRANCHID},
                        {"@Counter", General.COUNTERID},
                        {"@ShiftId", General.COUNTERSHIFTID}
                    };

                    DataSet Ds = new DataSet();

                    Ds = DB.ExecuteQuery_SP("USP_GetCounterShift", Params);
                    var tn = Convert.ToDateTime(Ds.Tables[0].Rows[0]["StartDate"].ToString());
                    var tnDate = tn.Date;
                    // The end time is the shift start day at midnight plus 29 hours, i.e. 05:00 on
                    // the following day. The first branch syncs the dates when the shift started
                    // on the software date. It also syncs them when the software date falls
                    // between the shift start and that end time and the current hour is before 5.
                    // For example, a shift started on day D at 18:00, with software date D+1 at
                    // 02:00, sets the software date back to D.
                    var endDate = tnDate.AddHours(29);
                    if (tn.Date == General.SoftwareDate.Date ||
                        (tn <= General.SoftwareDate.Date && General.SoftwareDate.Date <= endDate &&
                         DateTime.Now.Hour < 5)
                        )
                    {

                        General.SoftwareDate = tn.Date;

                        dtpTransDate.Value = General.SoftwareDate.Date;
                    }
                    else if (tn > General.SoftwareDate.Date && General.SoftwareDate.Date <= endDate)
                    {
                        General.SoftwareDate = tn.Date;
                        dtpTransDate.Value = General.SoftwareDate.Date;
                    }

                    else
                    {
                        // Any other combination stops the save and reopens the counter-shift
                        // dialog to fix the shift.
                        General.ShowMessageBox("Today should be proper shiftDay, Check and Proceed further", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        frmCounterShift frm = new frmCounterShift();
                        frm.ShowDialog();
                        return false;
                    }
                }
            }
            var count = dgvInventory.FirstFreeRow;
            var serialNo = 0;
            for (var i = 0; i < count; i++)
            {
                // Prefixing "0" turns a blank SNo into "0", which converts to 0 and is reported as
                // an unknown item, while "12" becomes "012", which converts to 12.
                serialNo = Convert.ToInt32("0" + dgvInventory.Rows[i].Cells["SNo"].FormattedValue);
                if (serialNo == 0)
                {
                    General.ShowMessageBox("Master Item Not found in Row No " + (i + 1) + " Please Check the Entries", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    return false;
                }
            }

            // The stock check runs when non-stock items are hidden in sales or negative stock
            // warnings are "Y". It applies only to sales invoices and to rows grouped as "Stock
            // Item".
            if (ZenbeVia.Settings.InventorySettings.ShowNonStockItemsinSales == false || ZenbeVia.Settings.InventorySettings.ShowNegativeStockWarning == "Y")
            {
                if (VOUCHERTYPE == "SALES_INVOICE")
                {
                    count = dgvInventory.FirstFreeRow;
                    for (var i = 0; i < count; i++)
                    {
                        double SalesQty = 0;
                        if (dgvInventory.Rows[i].Cells["grpCombo"].FormattedValue.ToString() == "Stock Item")
                        {
                            // The total from GetTotQtyofParticularItem, called with this row's
                            // SNo, its column "1" value, the row index and the row count, is
                            // compared with this row's StockQty. A larger total blocks the save.
                            SalesQty = (double)GetTotQtyofParticularItem(System.Convert.ToInt32(dgvInventory.Rows[i].Cells["SNo"].Value.ToString()), System.Convert.ToInt32(dgvInventory.Rows[i].Cells["1"].Value.ToString()), i, count);
                            double Qty = 0;
                            Qty = General.Val(dgvInventory.Rows[i].Cells["StockQty"].FormattedValue);
                            if (SalesQty > Qty)
                            {
                                General.ShowMessageBox("Row No." + (i + 1) + " Sold Quantity is More than the Avaliable Stock. You can't Sale the Product.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                                return false;
                            }
                        }
                    }
                }
            }
            // Rate warnings apply only to rows with a positive quantity whose cost times quantity
            // exceeds the row's Amount. For example, cost 50, qty 2 and amount 90 gives 100 > 90.
            // A positive selling rate is then reported as below cost, and a zero selling rate
            // produces the cost price message.
            if (ZenbeVia.Settings.MainSettings.ShowRateWarnings.ToUpper() == "Y")
            {
                count = dgvInventory.FirstFreeRow;
                for (var i = 0; i < count; i++)
                {
                    double costrate = General.Val(dgvInventory.Rows[i].Cells["CostRate"].FormattedValue);
                    double Sellingrate = General.Val(dgvInventory.Rows[i].Cells["Rate"].FormattedValue);
                    double Qty = General.Val(dgvInventory.Rows[i].Cells["Qty"].FormattedValue);
                    double amount = General.Val(dgvInventory.Rows[i].Cells["Amount"].FormattedValue);
                    if (Qty > 0)
                    {
                        if (costrate * Qty > amount)
                            if (Sellingrate > 0)
                            {
                                General.ShowMessageBox("Sellling Price of Row No." + (i + 1) + " is Lesser than the Cost Price", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                                return false;
                            }
                        if (costrate * Qty > amount)
                            if (Sellingrate == 0)
                            {
                                General.ShowMessageBox("Please provide the cost price of row: " + (i + 1), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                                return false;
                            }
                    }
                }
            }


            // Each row's serial number cell is split on commas, and blank entries are skipped.
            count = this.dgvInventory.FirstFreeRow;
            for (int i = 0; i < count; i++)
            {
                if (this.dgvInventory.Rows[i].Cells["serialno"].FormattedValue.ToString() != "")
                {
                    string _invno = "";
                    string[] serialarray = this.dgvInventory.Rows[i].Cells["serialno"].FormattedValue.ToString().Split(',');
                    foreach (var serial in serialarray)
                    {
                        if (serial.Trim() != "")
                        {
                            try
                            {
                                // When selling non-stock serials is blocked, a count of zero or
                                // less for this serial, looked up together with the current
                                // InvTransMasterID, stops the save.
                                if (ZenbeVia.Settings.InventorySettings.BlockNonStockSerialSelling == true)
                                {
                                    int stocked = new InventoryTransactionMaster().SelectCountofIMEI(serial, this.InvTransMasterID);
                                    if (stocked <= 0)
                                    {
                                        General.ShowMessageBox((i + 1).ToString() + " Serial No : " + serial + " is not in stock. Cant't Proceed Further...!", "Duplicate Serial Selling", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                                        return false;
                                    }
                                }
                                // A non-empty voucher number means the serial appears on another
                                // voucher of this type. The user may continue, and Yes is the
                                // default button.
                                _invno = new InventoryTransactionMaster().GetDuplicateSerialVoucher(serial, this.VOUCHERTYPE, this.InvTransMasterID);
                                if (_invno != "")
                                {

                                    if (General.ShowMessageBox((i + 1).ToString() + " Serial No : " + serial + " is already sold in the Voucher No " + _invno + ". Do you want to proceed further...???", "Duplicate Serial Selling", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.No)
                                        return false;

                                }
                            }
                            catch (Exception ex)
                            {

                            }
                        }
                    }
                }
            }

            // Reached only when no check above returned false.
            return true;
        }
    }
}
