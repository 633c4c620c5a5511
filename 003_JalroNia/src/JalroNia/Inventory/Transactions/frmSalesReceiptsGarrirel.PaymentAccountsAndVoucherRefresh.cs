/*
 * Creates the receipt accounting records for this sales receipts form and fills the touch panel
 * with one button per outstanding sale of the chosen kind. SaveAccMaster_Payment must run first,
 * because it stores the new master ID in the shared AccTransactionMasterID field.
 * SaveAccDetails_Payment and the other detail helpers then write lines under that ID. Each helper
 * fills the details object passed to it, picks the ledgers from the party, the user's cash ledger
 * and the settings, and saves the line. RefreshVouchers asks a stored procedure for the sales that
 * match the selected radio button, rebuilds the buttons only when the returned IDs change, and
 * wires each button to ActiveButton_Click. Clicking a button either loads that voucher into the
 * grid or opens the bill-to-bill dialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using CydaVo;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesReceiptsGarrirel : ZenbeVia.Windows.Forms.Form
    {
        #region privateMethods
        /// <summary>
        /// Saves a debit "REC" voucher master with today's transaction and reference dates, and
        /// takes the bank and due dates from the date picker. It returns the new ID and also keeps
        /// it in AccTransactionMasterID. The result is 0 if any step throws.
        /// </summary>
        private Int64 SaveAccMaster_Payment()
        {
            CydaVo.Transactions.AccTransactionMaster lAcc = new CydaVo.Transactions.AccTransactionMaster();
            try
            {
                OldAccTransactionMasterID = lAcc.AccTransactionMasterID;
                lAcc.AccTransactionMasterID = 0;
                lAcc.InvTransactionID = 0;
                lAcc.BankDate = dtpTransactionDate.Value.Date;
                lAcc.CheckBouncedDate = Convert.ToDateTime(DateTime.Today);
                lAcc.CommonNarration = "";
                lAcc.CostCentreID = 0;
                lAcc.CreditNoteTransID = 0;
                lAcc.CurrencyID = 1;
                lAcc.CurrencyRate = 1;
                lAcc.DebitNoteTransID = 0;
                lAcc.DepartmentID = 1;
                lAcc.DueDate = dtpTransactionDate.Value.Date;
                lAcc.EmpIncentive = 0;
                lAcc.EmployeeID = General.EMPLOYEEID;
                lAcc.FormType = "";
                lAcc.isEdit = true;
                lAcc.IsPosted = true;
                lAcc.OnlineTrans = "";
                lAcc.Particulars = txtParty.Text;
                lAcc.ReferenceDate = Convert.ToDateTime(DateTime.Today);

                // Drops the final character of SelectedInvoices, so "12,15," becomes "12,15". The
                // empty check is needed because Remove(-1) throws ArgumentOutOfRangeException on
                // an empty string.
                lAcc.ReferenceNumber = (SelectedInvoices != "")? SelectedInvoices.Remove(SelectedInvoices.Length - 1):"";
                lAcc.Remarks = "";
                lAcc.IsSalesView = false;
                lAcc.TotDiscount = 0;
                lAcc.TransactionDate = Convert.ToDateTime(DateTime.Today);
                lAcc.VoucherNumber = 0;
                lAcc.VoucherPrefix = "";
                lAcc.VoucherType = "REC";
                lAcc.DrCr = "D";

                // Only bill-to-bill receipts put "Bill" in OnlineTrans; every other mode leaves it
                // empty.
                if (rbBillToBill.Checked)
                    lAcc.OnlineTrans = "Bill";

                // SaveAccDetails_Payment reads this field as the master ID of each line it writes,
                // so the master must be saved before any detail.
                AccTransactionMasterID = lAcc.Save();

            }
            catch (Exception)
            {
                // Any failure resets the shared ID to 0, so later detail lines cannot attach to a
                // master saved earlier.
                AccTransactionMasterID = 0;
            }

            return AccTransactionMasterID;
        }

        /// <summary>
        /// Writes one line for ledger p_ALedgerID with amount PAmount and returns the saved line's
        /// result. It returns 0 without saving when the ledger equals the default cash ledger or is
        /// a cash-in-hand ledger. So only other ledgers, such as banks or parties, get a line.
        /// </summary>
        private Int64 SaveAccDetails_Payment(Int64 p_ALedgerID, double PAmount)
        {
            double TaxAmount = 0;
            DataSet lDataset = new DataSet();
            Int64 ReturnValue = 0;
            Int64 ReturnValue1 = 0;
            Int64 ReturnValue2 = 0;

            CydaVo.Transactions.AccTransactionDetails lTD = new CydaVo.Transactions.AccTransactionDetails();

            // Links the line to the master saved by SaveAccMaster_Payment. If that save failed,
            // the line carries master ID 0.
            lTD.AccTransactionMasterID = AccTransactionMasterID;
            lTD.AdjAmount = 0;
            lTD.BankDate = Convert.ToDateTime(DateTime.Today.Date);
            lTD.CheckBouncedDate = Convert.ToDateTime(DateTime.Today.Date);
            lTD.CheckStatus = "C";
            lTD.ChequeNumber = "";
            lTD.CurrencyID = 1;
            lTD.Discount = 0;
            lTD.ExchangeRate = 1;
            lTD.Incentives = 0;
            lTD.isDisplay = true;
            lTD.isDr = true;
            // Records the logged-in user's name on the line; SaveTaxAccountDetails clears it again
            // on the object it receives.
            lTD.Narration = "Created by " + ZenbeVia.General.LOGGED_USERNAME + "";
            lTD.ProjectSiteID = 0;

            // Both sides are converted to Int64, so a setting held as text or as another numeric
            // type still compares by value.
            if (Convert.ToInt64(ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID) != Convert.ToInt64(p_ALedgerID))
            {
                if (new CydaVo.Masters.AccountLedgers().IsCashInHandLedger(p_ALedgerID) == false)
                {
                    ReturnValue2 = SaveCashPaymentDetails(ref lTD, PAmount, p_ALedgerID);
                }
                // A 0 here means either no save was attempted (cash-in-hand ledger) or the save
                // returned 0; the caller sees 0 in both cases.
                if (ReturnValue2 == 0)
                    return 0;
            }
            return ReturnValue2;

        }



        /// <summary>
        /// Posts the party's side of the receipt: the party ledger as LedgerID and the default
        /// sales account as related ledger. The amount is the cash received less TransBillDiscount,
        /// so 500 received with a 20 discount posts 480.
        /// </summary>
        private Int64 SavePartyAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            Int64 lreturnValue = 0;
           

            TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
            TD.LedgerID = PartyLedgerID;
            TD.Amount = (General.Val(txtCashRcvd.Text) - TransBillDiscount);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            lreturnValue = TD.Save();
            return lreturnValue;
        }


        /// <summary>
        /// Posts TotalVAT from the default sales account ledger, with the sales tax account as
        /// related ledger. The narration is blanked so any text already on the passed object is not
        /// kept.
        /// </summary>
        private Int64 SaveTaxAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            Int64 lreturnValue = 0;
           
            TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.salesTaxAccount);
            TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
            TD.Narration = "";
            TD.Amount = TotalVAT;
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            lreturnValue = TD.Save();
            return lreturnValue;
        }

        /// <summary>
        /// Posts the cash-received line. The ledger is the cash ledger mapped to the logged-in user
        /// when the lookup returns an ID above 0; otherwise it is the default cash ledger. The
        /// amount is TransGrandTotal less TransBillDiscount, e.g. 1000 and 50 give 950.
        /// </summary>
        private Int64 SaveCashRcvdDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            Int64 lreturnValue = 0;
            Int64 lLedID = 0;
            
            CydaVo.Masters.UserLedgers Ul = new CydaVo.Masters.UserLedgers();
            lLedID = Ul.GetUserLedgerbyUserID(Convert.ToInt32(General.USERID));

            if(lLedID > 0)
            {
                TD.LedgerID = Convert.ToInt64(lLedID);
            }
            else
            {
                TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID);
            }
           

            // When the party ledger sits under a bank group, the sales account is used as the
            // other side instead of the party.
            if (new CydaVo.Masters.AccountLedgers().CheckIsLedgerUnderBank((PartyLedgerID)))
            {
                TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
            }
            else
            {
                TD.RelatedLedgerID = PartyLedgerID;
            }

            TD.Amount = General.Val((TransGrandTotal)) - TransBillDiscount;
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            lreturnValue = TD.Save();
            return lreturnValue;
        }

        /// <summary>
        /// Mirrors SaveCashRcvdDetails with the roles swapped. The user's cash ledger, or the
        /// default cash ledger, becomes the related ledger. The given ledger becomes LedgerID
        /// unless it is under a bank group, in which case the default sales account is used. Amount
        /// is posted exactly as passed.
        /// </summary>
        private Int64 SaveCashPaymentDetails(ref CydaVo.Transactions.AccTransactionDetails TD, double Amount, Int64 p_AccLedgerID)
        {
            Int64 lreturnValue = 0;
            Int64 lLedID = 0;
           
            CydaVo.Masters.UserLedgers Ul = new CydaVo.Masters.UserLedgers();
            lLedID = Ul.GetUserLedgerbyUserID(Convert.ToInt32(General.USERID));

            if (lLedID > 0)
            {
                TD.RelatedLedgerID = Convert.ToInt64(lLedID);
            }
            else
            {
                TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID);
            }

            if (new CydaVo.Masters.AccountLedgers().CheckIsLedgerUnderBank((p_AccLedgerID)))
            {
                TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
            }
            else
            {
                TD.LedgerID = p_AccLedgerID;
            }

            TD.Amount = Amount;
            // Each detail helper in this file sets ParticularsLedgerID equal to RelatedLedgerID.
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            lreturnValue = TD.Save();
            return lreturnValue;


        }
        #endregion

        #region privatefunction


        private bool ValidateControls()
        {
            if (txtCashRcvd.Text == "") txtCashRcvd.Text = "0";
            if (txtBillDisc.Text == "") txtBillDisc.Text = "0";
            if (txtGrandTotal.Text == "") txtGrandTotal.Text = "0";

            if (dgvSelectedVouchers.Rows.Count == 0)
            {
                General.ShowMessageBox("Select atleast one Voucher!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

                return false;
            }
            else if (rbCash.Checked)
            {
                if ((Convert.ToDouble(txtCashRcvd.Text) < Convert.ToDouble(txtGrandTotal.Text)) || (Convert.ToDouble(txtGrandTotal.Text) < 0))
                {
                    return true;
                }
                else
                    return true;
            }
            else
                return true;
        }
        #endregion

        #region ControlEvents

        private void loadDetailsToPanels()
        {
            RefreshVouchers();
        }

        /// <summary>
        /// Joins TProcessMasterID from every row of the first table, each followed by a comma. IDs
        /// 7 and 9 give "7,9,", and zero rows give "". RefreshVouchers compares this string to
        /// decide whether to rebuild the buttons.
        /// </summary>
        private string GetIdString(DataSet ds)
        {
            string lString = "";
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                lString += ds.Tables[0].Rows[i]["TProcessMasterID"].ToString() + ",";
            }
            return lString;
        }


        /// <summary>
        /// Applies a touch-keypad key to ActiveTextbox, or shows a message when no box is active.
        /// For boxes other than txtTenderedAmount with no decimal point, "BACK" turns empty or zero
        /// text into "0" and appends "." to anything else. "&lt;-" removes the last character.
        /// Other keys append their text.
        /// </summary>
        private void keypadBtnPressed(string value)
        {
            if (ActiveTextbox != null)
            {
                if (value == "BACK")
                {
                    if (!ActiveTextbox.Text.Contains(".") && ActiveTextbox.Name != "txtTenderedAmount")
                    {
                        if (ActiveTextbox.Text == "" || Convert.ToDouble(ActiveTextbox.Text) == 0)
                            ActiveTextbox.Text = "0";
                        else
                            ActiveTextbox.Text += ".";
                    }
                }
                else if (value == "<-")
                {
                    // Deletes only when the value is nonzero or has a point: "12" becomes "1" and
                    // "0." becomes "0", but a plain "0" is left as it is.
                    if ((ActiveTextbox.Text != "" && Convert.ToDouble(ActiveTextbox.Text) != 0) || ActiveTextbox.Text.Contains("."))
                        ActiveTextbox.Text = ActiveTextbox.Text.Substring(0, ActiveTextbox.Text.Length - 1);

                }
                else if (ActiveTextbox.Name == "txtTenderedAmount")
                {
                    ActiveTextbox.Text += value;
                }
                else
                {
                    // A zero value is cleared before appending, so pressing 5 on "0" gives "5"
                    // rather than "05". txtTenderedAmount skips this and appends directly.
                    if (ActiveTextbox.Text != "")
                    {
                        if (Convert.ToDouble(ActiveTextbox.Text) == 0)
                            ActiveTextbox.Text = "";
                    }
                    ActiveTextbox.Text += value;
                }
            }
            else
                General.ShowMessageBox("Error", "Plese Click on Account No Box for further processing", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
        }

        #region toucheventcode

        /// <summary>
        /// Maps the checked radio button to a sales-type code for the stored procedure: "C" by
        /// default (cash), "Y" for credit, "O" for delivery customers, "A" for bill-to-bill, "ED"
        /// for edited invoices and "RP" for reprints. The date picker is enabled only for the last
        /// four.
        /// </summary>
        private void RefreshVouchers()
        {
            try
            {
                dtpTransactionDate.Enabled = false;
                int ColCount = 0;
                // Cleared here because the loop below uses ActiveButton as the layout anchor for
                // each next button.
                ActiveButton = null;
                DataSet lDataSet = new DataSet();
                object[,] lValues;

                DateTime lTransactionDate = dtpTransactionDate.Value.Date;
                string lcreditSales = "C";

                if (rbCredit.Checked)
                    lcreditSales = "Y";
                else if (rbDeliveryCust.Checked)
                {
                    lcreditSales = "O";
                    dtpTransactionDate.Enabled = true;
                }
                else if (rbBillToBill.Checked)
                {
                    lcreditSales = "A";
                    dtpTransactionDate.Enabled = true;
                }
                else if(rbEditedInvoices.Checked)
                {
                    lcreditSales = "ED";
                    dtpTransactionDate.Enabled = true;
                }
                else if (rbReprint.Checked)
                {
                    lcreditSales = "RP";
                    dtpTransactionDate.Enabled = true;
                }



                // The @EmployeeID parameter gets the chosen salesman's ID when chkSalesMan is
                // checked and -1 when it is not.
                lValues = new object[,]{
                    {"@COMPANYID", lTransactionDate}, {"@BRANCHID", General.BRANCHID},
                    {"@iscredit",lcreditSales}, {"@EmployeeID", (chkSalesMan.Checked)? Convert.ToInt32(cbSalesMan.SelectedValue) : -1}};
                lDataSet = DB.ExecuteQuery_SP("sp_AccGetPartyBalanceApplicable", lValues);

                // With no rows, both ID strings are reset to "" so the next non-empty result
                // forces a rebuild; the buttons already on the panel are not removed here.
                if (lDataSet.Tables[0].Rows.Count > 0)
                {
                    TempSalesIDs = GetIdString(lDataSet);
                    #region newcode
                    // Rebuilds only when the ID list or the row count differs from what is shown.
                    // Refreshing with unchanged data therefore keeps the existing buttons and does
                    // not add a second click handler to them.
                    if ((CurrentSalesIDs != TempSalesIDs) || (lDataSet.Tables[0].Rows.Count != pnlVouchers.Controls.Count))
                    {
                        pnlVouchers.Controls.Clear();
                        CurrentSalesIDs = TempSalesIDs;
                        double grandTotal = 0;
                        double paidAmount = 0;
                        double lBalance = 0;

                        for (int i = 0; i < lDataSet.Tables[0].Rows.Count; i++)
                        {
                            ZenbeVia.Windows.Forms.Button btnVoucher = new ZenbeVia.Windows.Forms.Button();
                            pnlVouchers.Controls.Add(btnVoucher);
                            // Both amounts are parsed through ToString, so a null column value,
                            // which becomes "", throws and is swallowed by the catch below.
                            grandTotal = Convert.ToDouble(lDataSet.Tables[0].Rows[i]["GrandTotal"].ToString());
                            paidAmount = Convert.ToDouble(lDataSet.Tables[0].Rows[i]["PaidAmount"].ToString());
                            if (rbDeliveryCust.Checked)
                            {
                                // "#.00" keeps two decimals but no leading zero, so 1234.5 shows
                                // "1234.50" and 0 shows ".00".
                                btnVoucher.Text = (lDataSet.Tables[0].Rows[i]["TransNumber"].ToString()) +
                                                    Environment.NewLine + grandTotal.ToString("#.00") +
                                                    Environment.NewLine + (lDataSet.Tables[0].Rows[i]["PartyName"]).ToString();
                                btnVoucher.Font = new Font("Rockwell", 11, FontStyle.Bold);
                            }
                            else if (rbCredit.Checked || rbCash.Checked)
                            {
                                // Unpaid sales show number, total and party. Part-paid sales add
                                // "Paid:" and "Bal:" lines in a smaller font, where Bal is the
                                // Balance column minus PaidAmount, e.g. Balance 1000 and paid 400
                                // show Bal:600.
                                if (paidAmount == 0)
                                {
                                    btnVoucher.Text = (lDataSet.Tables[0].Rows[i]["TransNumber"].ToString()) +
                                                    Environment.NewLine + grandTotal.ToString("#.00") +
                                                    Environment.NewLine + (lDataSet.Tables[0].Rows[i]["PartyName"]).ToString();
                                    btnVoucher.Font = new Font("Rockwell", 11, FontStyle.Bold);
                                }
                                else
                                {
                                    lBalance = Convert.ToDouble(lDataSet.Tables[0].Rows[i]["Balance"].ToString()) - paidAmount;
                                    btnVoucher.Text = (lDataSet.Tables[0].Rows[i]["TransNumber"].ToString()) +
                                                    Environment.NewLine + grandTotal.ToString("#.00") +
                                                    Environment.NewLine + (lDataSet.Tables[0].Rows[i]["PartyName"]).ToString() +
                                                    Environment.NewLine + "Paid:"+ paidAmount +
                                                    Environment.NewLine + "Bal:"+ lBalance ;
                                    btnVoucher.Font = new Font("Rockwell", 8, FontStyle.Bold);
                                }
                            }
                            else if(rbBillToBill.Checked)
                            {
                                double lbillbillamount = 0;
                                double lbilldue = 0;
                                // Bill-to-bill buttons show only the party name; the click opens a
                                // dialog for that row's ID instead of loading the grid.
                                btnVoucher.Text = (lDataSet.Tables[0].Rows[i]["PartyName"]).ToString();
                                btnVoucher.Font = new Font("Rockwell", 10, FontStyle.Bold);
                                string x = "";
                            }
                            else if (rbEditedInvoices.Checked)
                            {
                                lBalance = Convert.ToDouble(lDataSet.Tables[0].Rows[i]["Balance"].ToString()) - paidAmount;
                                btnVoucher.Text = (lDataSet.Tables[0].Rows[i]["TransNumber"]).ToString() +
                                                    Environment.NewLine + grandTotal.ToString("#.00") +
                                                    Environment.NewLine + (lDataSet.Tables[0].Rows[i]["PartyName"]).ToString()
                                                    + Environment.NewLine + "Paid:" + paidAmount +
                                                    Environment.NewLine + "Bal:" + lBalance;
                                btnVoucher.Font = new Font("Rockwell", 8, FontStyle.Bold);
                                string x = "";
                            }
                            else if (rbReprint.Checked)
                            {
                                lBalance = Convert.ToDouble(lDataSet.Tables[0].Rows[i]["Balance"].ToString()) - paidAmount;
                                btnVoucher.Text = (lDataSet.Tables[0].Rows[i]["TransNumber"]).ToString() +
                                                    Environment.NewLine + grandTotal.ToString("#.00") +
                                                    Environment.NewLine + (lDataSet.Tables[0].Rows[i]["PartyName"]).ToString();
                                btnVoucher.Font = new Font("Rockwell", 8, FontStyle.Bold);
                            }

                            // Tag keeps TProcessMasterID, which the bill-to-bill click converts to
                            // Int64, and ButtonValue keeps csProcessMasterID.
                            btnVoucher.Tag = lDataSet.Tables[0].Rows[i]["TProcessMasterID"].ToString();
                            
                            btnVoucher.Width = BtnWidth;
                            btnVoucher.Height = BtnHeight;
                            btnVoucher.ButtonValue = lDataSet.Tables[0].Rows[i]["csProcessMasterID"].ToString();
                            btnVoucher.FlatStyle = FlatStyle.Standard;
                            // Cash buttons are light green and credit buttons light pink, and
                            // either turns light salmon once something is paid. Bill-to-bill
                            // buttons are light cyan and the remaining modes light gray; none of
                            // these colours is in the IsSelectedColor set.
                            if (rbCash.Checked)
                            {
                                btnVoucher.BackColor = Color.LightGreen;
                                if (paidAmount > 0)
                                    btnVoucher.BackColor = Color.LightSalmon;
                            }
                            else if (rbCredit.Checked)
                            {
                                btnVoucher.BackColor = Color.LightPink;
                                if (paidAmount > 0)
                                    btnVoucher.BackColor = Color.LightSalmon;
                            }
                            else if (rbBillToBill.Checked)
                            {
                                btnVoucher.BackColor = Color.LightCyan;
                            }
                            else
                            {
                                btnVoucher.BackColor = Color.LightGray;
                            }
                            btnVoucher.FlatStyle = FlatStyle.Flat;
                            btnVoucher.FlatAppearance.BorderSize = 0;

                            // Buttons flow left to right from pnlVouchers.Left + BtnGap. With
                            // BtnWidth 100 and BtnGap 5, a previous button whose Right is 210
                            // places the next at Left 215 on the same row only if 315 is less than
                            // the panel's Right. Otherwise the next button starts a new row BtnGap
                            // below the previous one.
                            if (i == 0)
                            {
                                btnVoucher.Left = pnlVouchers.Left + BtnGap;
                                btnVoucher.Top = BtnGap;
                            }
                            else
                            {
                                if (ActiveButton.Right + (BtnWidth + BtnGap) < pnlVouchers.Right)
                                {
                                    btnVoucher.Top = ActiveButton.Top;
                                    btnVoucher.Left = ActiveButton.Right + BtnGap;
                                }
                                else
                                {
                                    btnVoucher.Top = ActiveButton.Bottom + BtnGap;
                                    btnVoucher.Left = pnlVouchers.Left + BtnGap;
                                }
                            }
                            btnVoucher.Visible = true;
                            // After the loop ActiveButton holds the last button created until a
                            // click replaces it.
                            ActiveButton = btnVoucher;
                            ActiveButton.Click += new EventHandler(ActiveButton_Click);
                        }
                    }
                    #endregion
                }
                else
                {
                    TempSalesIDs = "";
                    CurrentSalesIDs = "";
                }
            }
            catch (Exception) { }
            // Exceptions from the query or the button building are ignored, and focus still moves
            // to the invoice number box.
            txtInvoiceNumber.Focus();
        }
        #endregion

        /// <summary>
        /// Stores the clicked button in ActiveButton. Every mode except bill-to-bill loads the
        /// voucher into the grid. Bill-to-bill opens a modal receipt dialog with the button's Tag
        /// as ID, the picker's date and this form, captioned with the button text.
        /// </summary>
        private void ActiveButton_Click(object sender, EventArgs e)
        {
            ActiveButton = (ZenbeVia.Windows.Forms.Button)sender;

            if ((rbCash.Checked) || (rbCredit.Checked) || (rbDeliveryCust.Checked)
                || (rbEditedInvoices.Checked) || (rbReprint.Checked))
            {
                loadVoucherToGridView();
            }
            else if (rbBillToBill.Checked)
            {
                frmBillToBillReceipt lagging = new frmBillToBillReceipt(Convert.ToInt64(ActiveButton.Tag),dtpTransactionDate.Value,this);
                lagging.Text = ActiveButton.Text;
                lagging.StartPosition = FormStartPosition.CenterScreen;
                lagging.ShowDialog();
            }
           
        }

        /// <summary>
        /// Returns true only for the eight listed colours, so it is false for every colour
        /// RefreshVouchers assigns.
        /// </summary>
        private bool IsSelectedColor(Color BGcolor)
        {
            bool retValue = false;
            if ((BGcolor == Color.DodgerBlue) || (BGcolor == Color.MediumOrchid) ||
                (BGcolor == Color.SandyBrown) || (BGcolor == Color.Gray)||
                (BGcolor== Color.SeaGreen) || (BGcolor == Color.DeepPink) || 
                (BGcolor == Color.DarkSalmon)||
                (BGcolor == Color.Cyan))
                retValue = true;
            return retValue;
        }
        #endregion
    }
}
