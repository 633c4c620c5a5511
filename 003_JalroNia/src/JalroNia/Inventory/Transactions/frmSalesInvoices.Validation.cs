/*
 * Decides whether the sales invoice on screen may be saved by running a fixed sequence of checks
 * and returning false at the first one that fails, usually after a message box. The checks cover
 * the header (demo period, tax registration, customer VAT number, dates, voucher prefix, payments,
 * party, salesman, counter shift) and then each filled grid row (quantity, tax, stock, rates,
 * discounts, serials, hold stock). Some checks do more than test: they clear the VAT box, disable
 * controls, move the transaction date and the shared ZenbeVia.General.SoftwareDate, reset
 * IsAuthorised before authorisation dialogs, or open other forms. When every check passes it
 * refreshes the grid summary and CalculateTotal before returning true.
 */
using ValvoLio;
using JalroNia.General;
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Data.OleDb;

using DevExpress.XtraEditors;

using ZenbeVia;

using CydaVo.Masters;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using JalroNia.Inventory.Reports;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Grid;
using System.IO.Ports;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesInvoices
    {
        private bool Validate()
        {
            // A VAT number of exactly "1" is treated as no VAT number, so the B2C, B2B and format
            // checks below see an empty box.
            if (txtVatNumber.Text == "1") { txtVatNumber.Text = ""; }
            if (ZenbeVia.General.IsDemoVersion)
            {
                // The gap is whole days from the transaction date to the demo expiry date, and it
                // must be 0 to 30 inclusive. With expiry on the 30th, a 10th date gives 20 and
                // passes, while a 31st date gives -1 and is refused.
                if (Convert.ToInt32(Convert.ToDateTime(ZenbeVia.General.DEMO_ExpiryDate).Subtract(dtpTransDate.Value.Date).TotalDays) >= 0 && Convert.ToInt32(Convert.ToDateTime(ZenbeVia.General.DEMO_ExpiryDate).Subtract(dtpTransDate.Value.Date).TotalDays) <= 30)
                {

                }
                else
                {
                    // Disabling the date, Save button and grid stops further edits on this form as
                    // well as refusing this save.
                    dtpTransDate.Enabled = false;
                    btnSave.Enabled = false;
                    dgvInventory.Enabled = false;
                    ZenbeVia.General.ShowMessageBox("Demo version is not allowed to save, please turnoff internet and restart PPOS 360 to revalidate demo period", "");
                    return false;
                }
            }



            try
            {
                // Tax-profile checks run only when taxes are maintained and CountryID is 1. The
                // company needs a registered name of at least 5 characters and a 15-character TRN.
                if (ZenbeVia.Settings.MainSettings.MaintainTaxes && ZenbeVia.Settings.MainSettings.CountryID == 1)
                {
                    if (string.IsNullOrEmpty(CompanyProfile.RegisteredName))
                    {
                        ZenbeVia.General.ShowMessageBox("VAT compliance is active, please make sure Company name is set in Company Profile", "");
                        return false;
                    }
                    if (CompanyProfile.RegisteredName.Length < 5 || CompanyProfile.TaxRegNo.Length != 15)
                    {
                        ZenbeVia.General.ShowMessageBox("VAT compliance is active, please make sure Company name and TRN are set in Company Profile", "");
                        return false;
                    }
                }
            }
            catch
            {

            }


            // With CountryID 1, B2C customers must have no VAT number and B2B customers must have
            // one. Other customer types skip both rules.
            if (CUSTOMER_TYPE == "B2C" && txtVatNumber.Text.Length > 0 && ZenbeVia.Settings.MainSettings.CountryID == 1)
            {
                ZenbeVia.General.ShowMessageBox("For B2C customers Customer VAT number shold not be set", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            else if (CUSTOMER_TYPE == "B2B" && txtVatNumber.Text.Length == 0 && ZenbeVia.Settings.MainSettings.CountryID == 1)
            {
                ZenbeVia.General.ShowMessageBox("For B2B customers Customer VAT Number is mandatory", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }


            // A VAT number that is given must be 15 characters long and start and end with "3", so
            // "312345678901233" passes and "31234567890123" (14 characters) fails.
            if (txtVatNumber.Text != "" && ZenbeVia.Settings.MainSettings.CountryID == 1)
            {
                if (!(txtVatNumber.Text.Length == 15 && txtVatNumber.Text.StartsWith("3") && txtVatNumber.Text.EndsWith("3")))
                {
                    ZenbeVia.General.ShowMessageBox("Customer VAT No should be 15 digit long and start and end with '3'", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
            }



            if (ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice && FORMTYPE == "S")
            {
                // Value.Date is midnight of the chosen day, and today's midnight is always earlier
                // than DateTime.Now. So a date of today passes and any later date is refused.
                if (dtpTransDate.Value.Date >= DateTime.Now)
                {
                    ZenbeVia.General.ShowMessageBox("Future date is not allowed in Tax Invoice, please corrrect it", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
            }



            // FirstFreeRow is captured once here, and every grid loop below uses it as the count
            // of filled rows, from row 0 to this value minus one.
            int cnt_dgvInventory_FirstFreeRow = dgvInventory.FirstFreeRow;

            // Overpayment is refused only when part of it is by card. With a total of 100, cash 60
            // plus card 50 gives 110 and is refused, but cash 120 with card 0 passes this check.
            if ((ZenbeVia.General.Val(txtCashRcvd.Text) + ZenbeVia.General.Val(txtCardAmt.Text)) > ZenbeVia.General.Val(lblGrandTotal.Text))
            {
                if (ZenbeVia.General.Val(txtCardAmt.Text) > 0)
                {
                    ZenbeVia.General.ShowMessageBox("Sorry, you can not enter cash plus card amount. Receivable amount must be zero. Please check the receipt mode", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
            }


            // With separate cash-sales prefixes on and e-invoicing off, the IsCSI flag and the
            // voucher prefix must agree. An invoice without IsCSI may not use the cash-sales
            // prefix, and an invoice with IsCSI must use it.
            if (!IsCSI)
            {
                if (ZenbeVia.Settings.MainSettings.MaintainSeperatePrefixforCashSales && !ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice)
                {
                    if (txtVrPrefix.Text == ZenbeVia.Settings.MainSettings.CashSalesVoucherPrefix)
                    {
                        ZenbeVia.General.ShowMessageBox("Cash sales is not allowed in this voucher prefix", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return false;
                    }
                }
            }
            else
            {
                if (ZenbeVia.Settings.MainSettings.MaintainSeperatePrefixforCashSales && !ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice)
                {
                    if (txtVrPrefix.Text != ZenbeVia.Settings.MainSettings.CashSalesVoucherPrefix)
                    {
                        ZenbeVia.General.ShowMessageBox("If you select Cash sales invoice for this transaction, you will not allow to save this as cash sales invoice is allowed in this voucher prefix", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return false;
                    }
                }
            }


            if (ZenbeVia.General.Val(lblGrandTotal.Text) < 0)
            {
                ZenbeVia.General.ShowMessageBox("Sorry, you can not enter negative values. Please correct it", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }

            if (ZenbeVia.Settings.InventorySettings.BlockBillDiscount == "T") //validate bill discount authorisations
            {
                if (ZenbeVia.General.Val(txtBillDiscount.Text) > 0 && ZenbeVia.General.Val(txtBillDiscount.Text) > ZenbeVia.Settings.InventorySettings.DiscontAuthorizationIfDiscountAbove)
                {
                    // IsAuthorised is cleared before the modal dialog is shown, so only an
                    // approval given during this dialog lets the save go on, not one left over
                    // from an earlier check.
                    IsAuthorised = false;
                    // This text identifies the request to the authorisation form. It joins the
                    // discount, voucher type, form type and voucher prefix and number.
                    string initcals = "Auth Bill Discount " + txtBillDiscount.Text + " " + VOUCHERTYPE + " " + FORMTYPE + " " + txtVrPrefix.Text + txtVrNumber.Text;
                    frmAuthorisations f = new frmAuthorisations(this, initcals, "BILL DISC");
                    f.ShowDialog();
                    if (IsAuthorised == false)
                    {
                        return false;
                    }
                }
            }


            if (CreditStopped)
            {
                // For a credit-stopped party, the cash received must cover the whole grand total.
                // Card amounts are not counted toward it.
                if (ZenbeVia.General.Val(txtCashRcvd.Text) < ZenbeVia.General.Val(lblGrandTotal.Text))
                {
                    ZenbeVia.General.ShowMessageBox("This party status is credit stopped. Kindly pay in cash and do the sales", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
            }


            if (!AllowStockUpdate)
            {
                // When stock updating is off, the user must confirm the save. Answering No stops
                // it.
                if (ZenbeVia.General.ShowMessageBox("This is a remote stock entry, which will not update the stock. Do you realy want to save it?", "Continue save", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                {
                    return false;
                }
            }





            if (ZenbeVia.Settings.AccountsSettings.MaintainCostCenter)
            {
                if (cbCostCentre.SelectedIndex == -1)
                {
                    ZenbeVia.General.ShowMessageBox("You must select a Cost centre to proceed...", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
            }



            // For DBID "0001", a ticked chkVouhcerPrefixNo stops the save without any message.
            if (ZenbeVia.General.DBID_VALUE.Trim() == "0001")
            {
                if (chkVouhcerPrefixNo.Checked == true)
                {
                    return false;
                }
            }
            if (ZenbeVia.General.DBID_VALUE.Trim() != "0001")
            {
                double cashreceived = ZenbeVia.General.Val(txtCashRcvd.Text);
                double grandtotal = ZenbeVia.General.Val(lblGrandTotal.Text);
                if (cashreceived > grandtotal)
                {
                    // When cash received is more than the grand total, the party ledger must be a
                    // cash or bank ledger. The only exception is when chkExcessCashRcpt is ticked
                    // and bill-wise accounting is off. The ledger id comes from
                    // cbParty.SelectedValue.
                    bool isCB = new AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue));
                    if (!isCB == true && (chkExcessCashRcpt.Checked == false || ZenbeVia.Settings.AccountsSettings.MaintainBillwiseAccount))
                    {
                        ZenbeVia.General.ShowMessageBox("Party Ledger should be of Cash or Bank type. Please correct it", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return false;
                    }
                }
            }


            // A result of 0 from ValiddateTransactionDate means the date lies outside the
            // financial year. Everything up to the end of this else block runs only when the date
            // is accepted.
            if (ZenbeVia.General.ValiddateTransactionDate(dtpTransDate.Value,false) == 0)
            {
                ZenbeVia.General.ShowMessageBox("Your transaction date should be a financial year date", "Block", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            else
            {
                // The closed date for "Inventory" marks the end of the locked period. A
                // transaction dated on or before it needs explicit confirmation.
                DateTime earlydate = new InvAccTransactions().GetClosedDate("Inventory");
                if (earlydate.Date >= dtpTransDate.Value.Date)
                {
                    // The default button is No. If the user answers Yes and today is later than
                    // SoftwareDate, the form date and SoftwareDate both move to today and
                    // validation goes on. Otherwise the date-change form opens, its SoftwareDate
                    // is copied back, and the save stops so the user can retry.
                    if (ZenbeVia.General.ShowMessageBox("Sorry this transaction date is not acceptable, Do you want to proceed?", "Validate!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                    {
                        return false;
                    }
                    else if (DateTime.Today.Date > ZenbeVia.General.SoftwareDate)
                    {

                        // This chained assignment sets SoftwareDate first and then the date picker
                        // to the same value, so the two stay in step.
                        this.dtpTransDate.Value = ZenbeVia.General.SoftwareDate = DateTime.Today.Date;
                    }
                    else
                    {
                        new JalroNia.General.frmDateChange().ShowDialog();
                        dtpTransDate.Value = ZenbeVia.General.SoftwareDate;
                        return false;
                    }
                }
                if (isEdit)
                {

                    // When editing, the date the record had before the edit (PrevTransDate) is
                    // also checked against the closed date. This keeps a record already inside a
                    // closed period from being edited.
                    if (earlydate.Date >= PrevTransDate)
                    {
                        ZenbeVia.General.ShowMessageBox("Period is closed after this initial date.You can not edit this record, please uncancel it", "Validate!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return false;
                    }
                }


                // The setting letter is passed through to checkthePartyCreditLimit. A true result
                // under "W" stops the save.
                if (ZenbeVia.Settings.AccountsSettings.BlockOnCreditLimit == "W")
                    if (checkthePartyCreditLimit(Convert.ToInt64(cbParty.SelectedValue), "W"))
                    {
                        ZenbeVia.General.ShowMessageBox("This party has Crossed the Credit Limit", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return false;
                    };
                if (ZenbeVia.Settings.AccountsSettings.BlockOnCreditLimit == "T")
                    if (checkthePartyCreditLimit(Convert.ToInt64(cbParty.SelectedValue), "T"))
                    {
                        ZenbeVia.General.ShowMessageBox("This party has Crossed the Credit Limit", "Block Sales", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    };
                // lblChecking shows which step is running while the slower database checks below
                // execute.
                lblChecking.Text = "Validating Sales Route Credit Limit";


                if (ZenbeVia.Settings.MainSettings.MaintainSalesRouteCreditLimit)
                {
                    DataSet ds = new DataSet();
                    InventoryTransactionMaster its = new InventoryTransactionMaster();
                    double salescreditlimit = 0;
                    double balancearleady = 0;
                    // Putting "0" in front of SelectedValue turns a missing selection into ledger
                    // 0 instead of making Convert fail.
                    its.LedgerID = Convert.ToInt64("0" + cbParty.SelectedValue);
                    ds = its.LoadSalesRouteCreditLimit();
                    // Row 0 is read only when the query returns a table. A sales credit limit of
                    // 0, or a missing one, switches the check off. Example: balance 800 plus an
                    // invoice of 300 is 1100, which is above a limit of 1000, so the user is
                    // asked, with No as the default.
                    if (ds.Tables.Count > 0)
                    {
                        balancearleady = ZenbeVia.General.Val(ds.Tables[0].Rows[0]["CUR_BAL"].ToString());
                        salescreditlimit = ZenbeVia.General.Val("0" + ds.Tables[0].Rows[0]["Sales_Credit_Limit"].ToString());
                    }
                    if (salescreditlimit > 0)
                    {
                        if ((balancearleady + ZenbeVia.General.Val(lblGrandTotal.Text)) > salescreditlimit)
                        {
                            if (ZenbeVia.General.ShowMessageBox("This party has crossed the Sales Credit Limit (" + balancearleady.ToString() + "). Do you want to proceed?", "Validate!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                                return false;
                        }
                    }
                }
                lblChecking.Text = "";

                // A customer must be selected. If none is, the save stops with a message and focus
                // moves to the customer box. A missing salesman stops the save with no message,
                // and focus moves to that box.
                if (cbParty.SelectedIndex == -1)
                {

                    ZenbeVia.General.ShowMessageBox("Please select a Customer", "Validate!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    cbParty.Focus();
                    return false;
                }
                else if (cbSalesMan.SelectedIndex == -1)
                {

                    cbSalesMan.Focus();
                    return false;
                }

                lblChecking.Text = "Validating Sales Counter Shift";
                if (ZenbeVia.Settings.AccountsSettings.AllowSalesCounter && ZenbeVia.General.IsMaintainshift)
                {

                    // A COUNTERSHIFTID of 0 means no shift is open for this counter. The counter
                    // shift form opens and the save stops.
                    if (ZenbeVia.General.COUNTERSHIFTID == 0)
                    {
                        ZenbeVia.General.ShowMessageBox("You are not assigned with a counter shift. Shift Counter has to be opened. Please contact your administrator", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        frmCounterShift f1 = new frmCounterShift();
                        f1.ShowDialog();

                        return false;
                    }
                    else
                    {
                        // The opening time of the current shift is looked up by branch, counter
                        // and shift id, and the first row's FROM_HOUR is used.
                        object[,] VAL = new object[3, 2] { { "BRANCH_ID", ZenbeVia.General.BRANCHID }, { "COUNTER_ID", ZenbeVia.General.COUNTERID }, { "SHIFT_ID", ZenbeVia.General.COUNTERSHIFTID } };
                        DataSet ds = new DataSet();
                        ds = DB.ExecuteQuery_SP("PPL_GET_OPENINGSHIFTTIME", VAL);
                        DateTime shiftday = Convert.ToDateTime(ds.Tables[0].Rows[0]["FROM_HOUR"].ToString());
                        // The shift may run past midnight. Its window ends at 05:00 on the day
                        // after the shift day, which is the shift date plus 29 hours.
                        DateTime shiftdaytovalidate = shiftday.Date.AddHours(24 + 5); //add 5 hours for next day validation till
                        // Example: a shift opened at 20:00 on the 10th. At 02:00 on the 11th, a
                        // date of the 11th falls in the window and the hour is below 5, so the
                        // date is moved back to the 10th. At 09:00 on the 11th the same date falls
                        // to the message below.
                        if (shiftday.Date == dtpTransDate.Value.Date || (shiftday.Date <= dtpTransDate.Value.Date && dtpTransDate.Value.Date <= shiftdaytovalidate && System.DateTime.Now.Hour < 5))
                        {
                            ZenbeVia.General.SoftwareDate = shiftday.Date;
                            this.dtpTransDate.Value = ZenbeVia.General.SoftwareDate.Date;
                        }
                        else if (shiftday.Date > dtpTransDate.Value.Date && dtpTransDate.Value.Date <= shiftdaytovalidate)
                        {
                            ZenbeVia.General.SoftwareDate = shiftday.Date;
                            this.dtpTransDate.Value = ZenbeVia.General.SoftwareDate.Date;
                        }
                        else
                        {
                            // Any other date means the open shift belongs to another day. The
                            // shift form is shown so it can be closed or reassigned, and the save
                            // stops.
                            ZenbeVia.General.ShowMessageBox("The current Counter shift is already opened on '" + shiftday.Date.ToString("dd-MMM-yyyy") + "'. Close the shift, reassign the counter and try to save this bill, or contact admin or Contact Briterel support", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            JalroNia.General.frmCounterShift f = new JalroNia.General.frmCounterShift();
                            f.ShowDialog();
                            return false;
                        }




                    }

                }
                lblChecking.Text = "Validating grid";
                }

                // Every filled row needs a non-zero quantity and a product. Messages number rows
                // from 1.
                for (int cn = 0; cn < cnt_dgvInventory_FirstFreeRow; cn++)
                {
                    if (ZenbeVia.General.Val(dgvInventory.Rows[cn].Cells["Qty"].FormattedValue.ToString()) == 0 || dgvInventory.Rows[cn].Cells["Product"].FormattedValue.ToString() == "")
                    {
                        ZenbeVia.General.ShowMessageBox("Please enter the '" + (cn + 1) + "' row particulars", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return false;
                    }
                }
                // No row at or after the first free row may carry a product. This catches gaps,
                // where a product sits below an empty row.
                for (int i = cnt_dgvInventory_FirstFreeRow; i < dgvInventory.Rows.Count; i++)
                {
                    if (dgvInventory.Rows[i].Cells["Product"].FormattedValue.ToString() != "")
                    {
                        ZenbeVia.General.ShowMessageBox("There is some free rows at row '" + (cnt_dgvInventory_FirstFreeRow + 1), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return false;
                    }
                }


                // For DBID "00024", each row's tax total must match its rate times its amount
                // within 1. Example: amount 200 at 15% expects 30, so 30.8 passes and 31.5 fails.
                if (ZenbeVia.General.DBID_VALUE.Trim() == "00024")
                {

                    for (int cn = 0; cn < cnt_dgvInventory_FirstFreeRow; cn++)
                    {
                        double ItemTotal = ZenbeVia.General.Val(dgvInventory.Rows[cn].Cells["AMOUNT"].FormattedValue.ToString());
                        double vattotal = ZenbeVia.General.Val(dgvInventory.Rows[cn].Cells["TAXONTOTAL"].FormattedValue.ToString());
                        double taxper = ZenbeVia.General.Val(dgvInventory.Rows[cn].Cells["TAXPER"].FormattedValue.ToString());
                        if (Math.Abs(taxper * ItemTotal / 100 - vattotal) > 1)
                        {
                            ZenbeVia.General.ShowMessageBox("Please check the tax total at row " + (cn + 1).ToString() + ". It does not match with the tax structure", "Validate!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return false;
                        }
                    }
                }


                string negstkwrning = "";
                negstkwrning = ZenbeVia.Settings.InventorySettings.ShowNegativeStockWarning;
                // For DBID "00017", the negative-stock setting comes from the selected warehouse
                // instead of the inventory settings.
                if (ZenbeVia.General.DBID_VALUE == "00017")
                {
                    negstkwrning = cbWarehouse.NegativeStock;
                }

                // Only rows whose ItemType is "S" are checked. Each row's figure from
                // GetTotQtyofParticularItem is compared with its billed QTY, and the save stops
                // when that figure is the larger one.
                if (AllowStockUpdate && (negstkwrning == "T" || ZenbeVia.Settings.InventorySettings.ShowNonStockItemsinSales == false))  //block negative stocking, warn negative stocking, block non-stockitems 
                {
                    for (int mm = 0; mm < cnt_dgvInventory_FirstFreeRow; mm++)
                    {
                        double cur_bal = 0;
                        if (dgvInventory.Rows[mm].Cells["ItemType"].FormattedValue.ToString() == "S")
                        {
                            cur_bal = (double)(GetTotQtyofParticularItem((Convert.ToInt32(dgvInventory.Rows[mm].Cells["TrackingID"].Value.ToString())), System.Convert.ToInt32(dgvInventory.Rows[mm].Cells["ItemCode"].Value.ToString()), mm, cnt_dgvInventory_FirstFreeRow));
                            double billqty = ZenbeVia.General.Val(dgvInventory.Rows[mm].Cells["QTY"].FormattedValue);

                            if (cur_bal > billqty)
                            {
                                ZenbeVia.General.ShowMessageBox(" Enough quantity is not available to do the sales in row " + (mm + 1), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return false;
                            }
                        }

                    }
                }

                // Rate warnings are skipped for form type "G" when branch transfers are valued at
                // cost.
                if (ZenbeVia.Settings.MainSettings.ShowRateWarnings == "T" && !(FORMTYPE == "G" && ZenbeVia.Settings.InventorySettings.UseCostForStockTransferToBranch))
                {
                    for (int cn = 0; cn < cnt_dgvInventory_FirstFreeRow; cn++)
                    {
                        double rtbtax = ZenbeVia.General.Val(dgvInventory.Rows[cn].Cells["cRate2"].FormattedValue);
                        double rt = ZenbeVia.General.Val(dgvInventory.Rows[cn].Cells["cRate"].FormattedValue);
                        double qty = ZenbeVia.General.Val(dgvInventory.Rows[cn].Cells["cQuantity"].FormattedValue);
                        double purrate = 0;
                        // The purchase figure is read from cRBT2 when rates are shown before tax,
                        // and from cRBT otherwise.
                        if (ZenbeVia.Settings.InventorySettings.ShowRateBeforeTax)
                        {
                            purrate = ZenbeVia.General.Val(dgvInventory.Rows[cn].Cells["cRBT2"].FormattedValue);
                        }
                        else
                        {
                            purrate = ZenbeVia.General.Val(dgvInventory.Rows[cn].Cells["cRBT"].FormattedValue);
                        }

                        // The rate times the quantity must not fall below the purchase figure.
                        // Example: rate 5 and quantity 3 give 15, which is below 20 and is
                        // refused. When the rate is 0, cRate2 is used in its place.
                        if (rt * qty < purrate && rt > 0)
                        {
                            ZenbeVia.General.ShowMessageBox("You are reducing the price of Row " + (cn + 1) + " below purchase rate", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return false;
                        }
                        if (rtbtax * qty < purrate && rt == 0)
                        {
                            ZenbeVia.General.ShowMessageBox("You are reducing the price of Row " + (cn + 1) + " below purchase rate", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return false;
                        }

                    }
                }

                // Item discounts are checked only for users whose allowed maximum is above 0.01.
                if (ZenbeVia.General.User_MaxDiscPercAllowed > .01)
                {
                    // The largest row discount is found starting from the allowed maximum, so the
                    // result goes above it only when some row does. With a maximum of 10 and rows
                    // of 5, 12 and 8, it becomes 12 and authorisation is needed.
                    double maxdisc = ZenbeVia.General.User_MaxDiscPercAllowed;
                    for (int cn = 0; cn < cnt_dgvInventory_FirstFreeRow; cn++)
                    {
                        if (maxdisc < ZenbeVia.General.Val(dgvInventory.Rows[cn].Cells["Discount"].FormattedValue))
                        {
                            maxdisc = ZenbeVia.General.Val(dgvInventory.Rows[cn].Cells["Discount"].FormattedValue);
                        }
                    }
                    if (maxdisc > ZenbeVia.General.User_MaxDiscPercAllowed)
                    {
                        // IsAuthorised is cleared before the dialog here too, so the save goes on
                        // only if authorisation is given while the dialog is open.
                        IsAuthorised = false;
                        string initcals = "Max perc " + maxdisc.ToString() + " " + VOUCHERTYPE + " " + FORMTYPE + " " + txtVrPrefix.Text + txtVrNumber.Text;
                        frmAuthorisations f = new frmAuthorisations(this, initcals, "ITEM DISC");
                        f.ShowDialog();
                        if (IsAuthorised == false)
                        {
                            return false;
                        }
                    }
                }


                for (int cn = 0; cn < cnt_dgvInventory_FirstFreeRow; cn++)
                {
                    // Only rows where both the rate and the amount are zero (free items) lead to
                    // the question below.
                    if (ZenbeVia.General.Val(dgvInventory.Rows[cn].Cells["Rate"].FormattedValue.ToString()) == 0)
                    {

                        if (ZenbeVia.General.Val(dgvInventory.Rows[cn].Cells["Amount"].FormattedValue.ToString()) == 0)
                        {


                            FileInfo aa = new FileInfo("\\Sounds\\Store error.mp3");
                            // When the file check finds no file, the user is asked to confirm
                            // saving the free row. Answering No moves the current cell to that
                            // row's Rate and stops the save.
                            if (aa.Exists)
                            { }
                            else if (ZenbeVia.General.ShowMessageBox("Do you want to proceed to save voucher eventhough the rate of row number '" + (cn + 1) + "' is zero and free of charge?", "Validate!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                            {
                                dgvInventory.CurrentCell = dgvInventory["Rate", cn];
                                return false;
                            }

                        }
                    }
                }




                // Serial checks are skipped for DBID "00025". Each row's serial cell is split on
                // commas, and blank entries are ignored.
                if (ZenbeVia.General.DBID_VALUE != "00025")
                {
                    for (int ii = 0; ii < cnt_dgvInventory_FirstFreeRow; ii++)
                    {
                        if (dgvInventory.Rows[ii].Cells[Serial.Name].FormattedValue.ToString() != "")
                        {
                            string errormsg = "";
                            string[] srl = dgvInventory.Rows[ii].Cells[Serial.Name].FormattedValue.ToString().Split(',');
                            foreach (var item in srl)
                            {
                                if (item.Trim() != "")
                                {
                                    try
                                    {

                                        if (ZenbeVia.Settings.InventorySettings.BlockNonStockSerialSelling)
                                        {

                                            // When selling serials that are not in stock is
                                            // blocked, a count of 0 or less from SelectCountofIMEI
                                            // stops the save. InvTransMasterID is passed along
                                            // with the serial.
                                            int currentserial = new InventoryTransactionMaster().SelectCountofIMEI(item, InvTransMasterID);

                                            if (currentserial <= 0)
                                            {
                                                ZenbeVia.General.ShowMessageBox(ii + 1 + ". this serial/imei '" + item.ToString() + "' is not in stok, Please correct it", "This serial is not available", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                                return false;
                                            }
                                        }

                                        // A non-empty result names the earlier voucher that used
                                        // this serial. The user may still keep it by answering
                                        // Yes, which is the default button.
                                        errormsg = new InventoryTransactionMaster().GetDuplicateSerialVoucher(item, this.VOUCHERTYPE, InvTransMasterID);

                                        if (errormsg != "")
                                        {
                                            if (ZenbeVia.General.ShowMessageBox(ii + 1 + ". this serial/imei has been already sold to '" + errormsg + "', Do you want to add The SerialNumber number", "This is a duplicate IMEI", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                                            {
                                                return false;
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {

                                    }
                                }

                            }
                        }
                    }
                }



                // When hold items are blocked, each row's item is looked up for this branch. An
                // OPENINGQTY above 0 stops the save until that opening stock is finished. Putting
                // "0" in front of the value handles an empty result.
                if (ZenbeVia.Settings.InventorySettings.BlockHoldItems)
                {
                    for (int cn = 0; cn < cnt_dgvInventory_FirstFreeRow; cn++)
                    {
                        long item_code = Convert.ToInt64(dgvInventory.Rows[cn].Cells["ItemCode"].FormattedValue.ToString());
                        DataSet ds1 = new DataSet();
                        object[,] VAL = new object[,] { { "ITEM_ID", Convert.ToInt64(item_code) }, { "BRANCH_ID", ZenbeVia.General.BRANCHID } };
                        ds1 = DB.ExecuteQuery_SP("PPL_GET_OPENINGQTY", VAL);
                        if (ds1.Tables.Count > 0)
                        {
                            if (Convert.ToInt32("0" + ds1.Tables[0].Rows[0]["OPENINGQTY"].ToString()) > 0)
                            {
                                ZenbeVia.General.ShowMessageBox("This item is in Hold stock. Finish the opening stock in row " + (cn + 1).ToString() + " to make any transaction in this item", "Hold stock!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return false;
                            }
                        }

                    }
                }




                // Auto summary is turned on just long enough to compute the grid totals and then
                // hidden again, and CalculateTotal runs afterwards so the totals are current when
                // true is returned.
                this.dgvInventory.ShowAutoSummary = true;
                this.dgvInventory.CalculateAutoSummary();
                this.dgvInventory.ShowAutoSummary = false;

                CalculateTotal();
                return true;
            }


        }
    }
