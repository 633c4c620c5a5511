/*
 * Event handlers and helpers for the goods delivery form. Choosing a party fills its details, then
 * checks the credit stop and credit limit. The Edit, Delete and Save buttons each pass through the
 * same gates: the invoiced flag, the transaction date check, and the edit-mode lock string from
 * SelectTransactionEditMode. Save runs Save() and links the converted pending orders inside one
 * database transaction. After a commit it logs the action, can send an SMS and print, and then
 * clears the form. Several fields are shared state across these calls: btnEdit_Click sets isEdit
 * and PreviouseGrandTotal, and the credit limit check and btnSave_Click read them later.
 */
using System;
using System.Windows.Forms;
using static ZenbeVia.Settings;
using System.Data;
using ZenbeVia.Windows.Forms;
using ZenbeVia;
using System.IO;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;
using ZenleTo;
using System.Drawing.Design;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmGoodsDelivery : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Looks up the chosen party in dsPartyMaster by its ledger id and copies the name,
        /// address, price category and credit flags into the form. Any exception, such as a null
        /// SelectedValue, is swallowed and ends the handler; the ledger balance label is then left
        /// unchanged.
        /// </summary>
        private void cbParty_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Returns at once while the combo reports that it is refreshing its list, so no
                // lookup or message runs for that change.
                if (cbParty.RefreshingList) return;
                DataView dv = new DataView();
                DataTable dt = new DataTable();
                dv = this.dsPartyMaster.Tables[0].DefaultView;
                // The filter is set on the shared DefaultView of the table and stays on that view
                // after this handler; GetPartyCode sets its own filter again before reading.
                dv.RowFilter = "partyledgerid=" + cbParty.SelectedValue.ToString();
                dt = dv.ToTable();
                if (dt.Rows.Count > 0)
                {
                    txtPartyName.Text = dt.Rows[0]["NAME"].ToString();
                    txtAddress.Text = dt.Rows[0]["ADDRESS"].ToString();
                    if (cbPriceCategory.Visible)
                    {
                        // The leading "0" lets an empty category convert to 0 instead of throwing.
                        // For example "" becomes "0" → 0, and "3" becomes "03" → 3. The combo is
                        // changed only for a positive id.
                        if (Convert.ToInt32("0" + dt.Rows[0]["PRICECATEGORYID"].ToString()) > 0)
                            cbPriceCategory.SelectedValue = dt.Rows[0]["PRICECATEGORYID"].ToString();
                    }
                    // The party's VAT percentage is copied into OldQuoteVatPercentage only when
                    // DBID_VALUE is "12".
                    if (General.DBID_VALUE == "12")
                    {
                        OldQuoteVatPercentage = General.Val(dt.Rows[0]["VATPERCENTAGE"].ToString());
                    }

                    // CreditStopped is reset for every party found, so a stopped party does not
                    // leave the flag set for the next party chosen.
                    if (Convert.ToBoolean(dt.Rows[0]["CREDITSTOP"]))
                    {
                        General.ShowMessageBox("PARTY IS CREDIT STOPPED", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        CreditStopped = true;
                    }
                    else
                    { CreditStopped = false; }

                    // The credit limit check runs unless the setting is "NONE". At this point it
                    // only warns; the selection is kept.
                    if (Settings.AccountsSettings.BlockOnCreditLimit != "NONE")
                        if (checkthePartyCreditLimit(Convert.ToInt64(cbParty.SelectedValue)))
                            General.ShowMessageBox("PARTY CREDIT LIMIT EXCEEDED", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // When no party row matches, the fields are cleared, the price category goes
                    // back to the first item and the VAT percentage goes to 0.
                    txtPartyName.Text = "";
                    txtAddress.Text = "";
                    cbPriceCategory.SelectedIndex = 0;
                    OldQuoteVatPercentage = 0.0;
                }


                // Runs whether or not a party row was found, so the balance label always follows
                // the selected ledger id.
                lblLedgerBal.Text = new CydaVo.Masters.AccountLedgers().GetLedgerBalanceString(Convert.ToInt64(cbParty.SelectedValue));

            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Returns the "code" column of the selected party. When no row matches, Rows[0] throws and
        /// the catch returns "".
        /// </summary>
        private string GetPartyCode()
        {
            try
            {
                DataView dv = new DataView();
                DataTable dt = new DataTable();
                dv = this.dsPartyMaster.Tables[0].DefaultView;
                dv.RowFilter = "partyledgerid=" + cbParty.SelectedValue.ToString();
                dt = dv.ToTable();
                return dt.Rows[0]["code"].ToString();
            }
            catch (Exception)
            {
                return "";
            }
        }
        /// <summary>
        /// Returns true when the party breaks either its amount limit or its credit-days limit. The
        /// amount limit is tested first and wins.
        /// </summary>
        private bool checkthePartyCreditLimit(long PartyledID, string Msg = "")
        {

            DataSet _dsParty = new DataSet();

            bool ret = false;
            double outBalance = 0.0;
            double CreditLimit = 0.0;
            double OutBillAmount = 0.0;
            int days = 0;
            try
            {
                _dsParty = new CydaVo.Masters.Parties().LoadPartiesByLedgerID(PartyledID);
                if (_dsParty.Tables[0].Rows.Count > 0)
                {
                    CreditLimit = General.Val(_dsParty.Tables[0].Rows[0]["CREDITLIMIT"].ToString());

                    days = (int)General.Val(_dsParty.Tables[0].Rows[0]["CREDITDAYS"].ToString());

                    // A credit limit of 0 or less skips the amount check entirely.
                    if (CreditLimit > 0.0)
                    {
                        outBalance = new CydaVo.Masters.AccountLedgers().GetLedgerBalance(PartyledID);
                        // Projected balance = ledger balance + current grand total −
                        // PreviouseGrandTotal, so an edited voucher's old amount is not counted
                        // twice. Example: balance 5000, grand total 1200, previous total 1000
                        // gives 5200. Against a limit of 5000 that returns true.
                        outBalance = outBalance + General.Val(lblGrandTotal.Text) - this.PreviouseGrandTotal;

                        if (outBalance > CreditLimit)
                            ret = true;
                        else
                            ret = false;

                    }
                    // Once the amount limit is exceeded, the method returns without the
                    // credit-days check.
                    if (ret)
                        return ret;

                    // With credit days set, any positive balance that
                    // GetPartiesDueBalanceUsingCreditDays reports as due makes the result true.
                    if (days > 0)
                    {
                        OutBillAmount = new CydaVo.Masters.AccountLedgers().GetPartiesDueBalanceUsingCreditDays(PartyledID);
                        if (OutBillAmount > 0.0)
                        {
                            Msg = "Party's outstanding exceeding " + days.ToString() + " days" ;
                            ret = true;
                        }
                        else
                        {
                            ret = false;
                        }

                    }



                }



            }
            catch (Exception)
            { return ret; }

            return ret;
        }
        private void txtCode_TextChanged(object sender, EventArgs e)
        {

        }
        private void btnGet_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// The batch panel is hidden as soon as its grid loses focus.
        /// </summary>
        private void dgvProductBatches_Leave(object sender, EventArgs e)
        {
            this.pnlProductBatches.Visible = false;
        }
        private void CreateProductBatch()
        {

        }

        /// <summary>
        /// The user action is logged even when the user declines to close.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            if (General.ShowCloseFormMessage() == DialogResult.Yes)
                this.Close();

            General.SaveUserActions("CLOSE " + VOUCHERTYPE + " " + FORMTYPE, "CLOSED", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Prints the voucher for the current InvTransMasterID; print errors are swallowed.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                PrintVoucher(this.InvTransMasterID);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Delete passes four gates in order: not invoiced, the transaction date is allowed, the
        /// edit-mode lock is free, and the closed date is earlier than PrevTransDate. Only then
        /// does it ask the user to confirm.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (IsInvoiced)
            {
                General.ShowMessageBox("SALES ORDER/DELIVERY NOTE ALREADY INVOICED", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (General.ValiddateTransactionDate(this.dtpTransDate.Value, false) == 0)
            {
                General.ShowMessageBox("YOU ARE NOT ALLOWED TO DELETE THIS TRANSACTION", "BRITEREL", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            else
            {

                IxdeNex.Transaction.InventoryTransactionMaster obInvTransMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
                obInvTransMaster.TType = "GOODSDELIVERY";
                obInvTransMaster.InvTransactionMasterID = this.InvTransMasterID;
                string ret = "";
                // An empty string means no other session holds the transaction; anything else is a
                // ';'-separated lock description.
                ret = obInvTransMaster.SelectTransactionEditMode();

                if (ret == "")
                {

                    // A form with no saved transaction (id 0) does nothing here.
                    if (InvTransMasterID > 0)
                    {
                        if (new IxdeNex.Transaction.InvAccTransactions().GetClosedDate("GOODSDELIVERY").Date >= PrevTransDate)
                        {
                            General.ShowMessageBox("CAN'T DELETE.END OF YEAR TRANSACTIONS EXIST", "BRITEREL", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else if (General.ShowDeleteMessage() == DialogResult.Yes)
                        {
                            // The database transaction starts only after confirmation. The
                            // inventory rows and the converted-order links are deleted together,
                            // and a failed DeleteInvTransaction rolls both back.
                            DB.BeginTrans("");
                            if (DeleteInvTransaction())
                            {
                                obInvTransMaster.DeleteConvertedTransactions(InvTransMasterID);
                                General.SaveUserActions("DELETE " + VOUCHERTYPE + " " + FORMTYPE + " TID:" + txtVrPrefix.Text + txtVrNumber.Text, "DELETED", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
                                DB.CommitTrans();
                                ClearControls(true, true);
                            }
                            else
                            { DB.RollbackTrans(); }
                        }
                    }
                }
                else
                {
                    // The lock string needs at least three ';' parts; parts 0, 1 and 2 are placed
                    // into the warning text.
                    string[] phnArr = ret.Split(';');
                    General.ShowMessageBox("" + phnArr[1] + " DELETING THIS TRANSACTION WAS DISABLED BY " + phnArr[0] + " WHILE " + phnArr[2], "BRITEREL", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

            }
        }

        /// <summary>
        /// Edit uses the same date, invoiced and lock gates as delete. When the date check returns
        /// 0, the click does nothing and shows no message.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (General.ValiddateTransactionDate(this.dtpTransDate.Value, false) == 0)
            {
            }
            else if (IsInvoiced)
            {
                General.ShowMessageBox("SALES ORDER/DELIVERY NOTE ALREADY INVOICED", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                IxdeNex.Transaction.InventoryTransactionMaster obInvTransMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
                obInvTransMaster.TType = "GOODSDELIVERY";
                obInvTransMaster.InvTransactionMasterID = this.InvTransMasterID;
                string ret = "";
                ret = obInvTransMaster.SelectTransactionEditMode();

                if (ret == "")
                {
                    isEdit = true;
                    // The grand total before editing is kept so that checkthePartyCreditLimit can
                    // subtract it from the projected balance.
                    PreviouseGrandTotal = General.Val(lblGrandTotal.Text);
                    EnableControls();
                    // Save is re-enabled only for users with the add right. Print, edit and delete
                    // stay disabled until the form is cleared.
                    if (UserRights.HasAddRight(this.FormCode)) btnSave.Enabled = true;
                    btnPrint.Enabled = btnEdit.Enabled = btnDelete.Enabled = false;
                    // Records the machine name, the logged user and the current time as edit
                    // remarks, then stores them through UpdateTransactionEditMode.
                    obInvTransMaster.EditRemarks = System.Environment.MachineName + " - " + General.LOGGED_USERNAME + " - " + DateTime.Now.ToString();
                    obInvTransMaster.UpdateTransactionEditMode();
                }
                else
                {
                    string[] phnArr = ret.Split(';');
                    General.ShowMessageBox("" + phnArr[1] + " EDITING THIS TRANSACTION WAS DISABLED BY " + phnArr[0] + " WHILE " + phnArr[2], "BRITEREL", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Links the saved transaction to the pending orders it was built from.
        /// StrPendingOrdListMasterIDs and StrPendingOrdListBranchIDs are parallel comma lists,
        /// paired by index.
        /// </summary>
        private void SaveConvertedTransactions(long InvTransMasterID)
        {
            string[] vrNoList = StrPendingOrdListMasterIDs.Split(',');
            string[] BranchNoList = StrPendingOrdListBranchIDs.Split(',');
            // The current branch is the default when no branch list was given.
            int brID = (int)ZenbeVia.General.BRANCHID;
            for (int h = 0; h < vrNoList.Length; h++)
            {
                IxdeNex.Transaction.InventoryTransactionMaster _obInvTransMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
                // Empty or zero ids are skipped. For example, ids "12,0,15" with branches "1,,2"
                // insert links for 12 in branch 1 and 15 in branch 2.
                if (Convert.ToInt64("0" + vrNoList[h]) > 0)
                {
                    if (StrPendingOrdListBranchIDs != "")
                    {
                        brID = Convert.ToInt32("0" + BranchNoList[h]); 
                    }
                    _obInvTransMaster.InsertConvertedSOGDTransactions(ZenbeVia.General.BRANCHID, InvTransMasterID, Convert.ToInt64("0" + vrNoList[h]),brID);

                }
            }
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The sync status is checked both before and after Validate, so a sync that starts
            // during validation still blocks the save.
            if (ZenbeVia.General.SYNCSTATUS != "")
            {
                General.ShowMessageBox("SAVE IS NOT ALLOWED WHILE SYNCHORONIZATION", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // Msg is cleared so that any text shown after a rollback comes from this save
                // attempt only.
                Msg = "";
                IsSaveClicked = true;
                if (this.Validate())
                {
                    if (ZenbeVia.General.SYNCSTATUS != "")
                    {
                        General.ShowMessageBox("SAVE IS NOT ALLOWED WHILE SYNCHORONIZATION", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        // Save() and the converted-order links run inside one transaction. Any
                        // failure, whether TID is 0 or the commit returns false, rolls back and
                        // shows Msg if it was set.
                        ZenbeVia.DB.BeginTrans("");
                        if (!isEdit)
                        {
                            long TID = Save();
                            if (TID > 0)
                            {
                                // Only new transactions link their pending orders; the edit path
                                // below skips this.
                                if (StrPendingOrdListMasterIDs != "")
                                {
                                    SaveConvertedTransactions(TID);
                                }

                                if (DB.CommitTrans())
                                {
                                    this.btnSave.Enabled = false;

                                    string refNo = "";
                                    // Fetches the voucher reference after the commit, for the log
                                    // entry and the SMS.
                                    string retstr = new IxdeNex.Transaction.InventoryTransactionMaster().SelectVoucherDetailsByInvMasterID(TID, ref refNo);
                                    General.SaveUserActions("CREATE SUPPLY #" + retstr, "CREATED", VOUCHERTYPE, txtVrPrefix.Text + refNo);
                                    if(ZenbeVia.Settings.MainSettings.SendSMS) SendSMS(refNo);

                                    if (chkPrintAfterSave.Checked) PrintVoucher(TID);
                                    // Without auto-print the user is asked. The "ADD" action is
                                    // logged only when the user declines to print.
                                    if (!chkPrintAfterSave.Checked)
                                    {
                                        if (General.ShowMessageBox("SAVED SUCCESSFULLY. DO YOU WANT TO PRINT SUPPLY NOTE?", "BRITEREL", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                                        {
                                            PrintVoucher(TID);
                                        }
                                        else
                                        {
                                            ZenbeVia.General.SaveUserActions("ADD " + VOUCHERTYPE + " " + FORMTYPE + " TID:" + txtVrPrefix.Text + txtVrNumber.Text, "ADDED", this.FormCode, "");
                                        }
                                    }
                                    ClearControls(true, true);
                                    isInvokingTrans = false;
                                    // When CloseAfterSave is set, the parent and child forms are
                                    // relinked before this form closes.
                                    if (CloseAfterSave)
                                    {
                                        disablebtnChildInParentForm();
                                        this.Close();
                                    }
                                    isEdit = false;

                                }
                                else
                                {
                                    DB.RollbackTrans();
                                    if (Msg != "")
                                        General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                            }
                            else
                            {
                                DB.RollbackTrans();
                                if (Msg != "")
                                    General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                        else
                        {


                            // The edit path saves, commits and prints only when the checkbox is
                            // set. It does not ask to print or send an SMS.
                            long TID = Save();
                            if (TID > 0)
                            {
                                if (DB.CommitTrans())
                                {
                                    this.btnSave.Enabled = false;
                                    ZenbeVia.General.SaveUserActions("EDIT " + VOUCHERTYPE + " " + FORMTYPE + " TID:" + txtVrPrefix.Text + txtVrNumber.Text, "EDITED", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
                                    if (chkPrintAfterSave.Checked) PrintVoucher(TID);
                                    ClearControls(true, true);
                                    isInvokingTrans = false;
                                    isEdit = false;
                                }
                                else
                                {
                                    DB.RollbackTrans();
                                    if (Msg != "")
                                        General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                            }
                            else
                            {
                                DB.RollbackTrans();
                                if (Msg != "")
                                    General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }

                        }

                    }
                }
            }
        }
        /// <summary>
        /// Fills the message with party name, voucher number, grand total and date, then sends it
        /// to the form's mobile number. Any error is swallowed, so a failed SMS never undoes a
        /// save.
        /// </summary>
        private void SendSMS(string VoucherNumber)
        {
            try
            {

                ZenbeVia.BriterelSMS _BriterelSMS = new ZenbeVia.BriterelSMS();
                _BriterelSMS.CustomerName = this.txtPartyName.Text;
                _BriterelSMS.BillNumber = VoucherNumber;
                _BriterelSMS.Bill_Amount = this.lblGrandTotal.Text;
                _BriterelSMS.TransactionDate = this.dtpTransDate.Value.Date.ToShortDateString();
                _BriterelSMS.SendSMS(this.VOUCHERTYPE, this.txtMobileNo.Text, true);
            }
            catch (Exception)
            {
            }
        }
        private void button1_Click(object sender, EventArgs e)
        {
        }

        private void txtMargin_TextChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Sets the current row's DISP1CP price from its unit cost and the margin percentage held
        /// in the MRP column.
        /// </summary>
        private void CalculateMarginPerRow()
        {
            double sellPrice;
            double pCost = General.Val(this.dgvInventory.CurrentRow.Cells["BPRICE"].Value);
            double pCostSection = General.Val(this.dgvInventory.CurrentRow.Cells["COSTSECTION"].Value);
            double marginPercentage;
            marginPercentage = General.Val(this.dgvInventory.CurrentRow.Cells["MRP"].Value);
            sellPrice = General.Val(this.dgvInventory.CurrentRow.Cells["DISP1CP"].Value);
            // A cost section of 0 is treated as 1 to avoid division by zero. Example: BPRICE 120
            // and COSTSECTION 12 give a unit cost of 10. With MRP 25 the price is 10 + 10×25/100 =
            // 12.5, before rounding.
            if (pCostSection == 0.0) pCostSection = 1;
            pCost /= pCostSection;

            // A zero cost always gives a price of 0, whatever the margin.
            if (pCost == 0.0)
            {
                sellPrice = 0.0;
            }
            else
            {
                sellPrice = pCost + ((pCost * marginPercentage) / 100.0);
            }
            sellPrice = General.Round(sellPrice);
            // The result is written back into the price column it was read from.
            this.dgvInventory.CurrentRow.Cells["DISP1CP"].Value = sellPrice.ToString(General.GetNumericFormat());
        }
        /// <summary>
        /// Reads the first line of ITEMINFO.txt from the working directory as a boolean for the
        /// checkbox. A missing file or unparsable text leaves the checkbox unchanged.
        /// </summary>
        private void ShowProductInfoPopus()
        {
            try
            {
                string Val="";
                System.IO.StreamReader sw = new System.IO.StreamReader("ITEMINFO.txt");
                Val = sw.ReadLine();
                sw.Close();
                chkShowProductInfoPopus.Checked = Convert.ToBoolean(Val);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Before this form closes, its parent and child are linked to each other so the chain
        /// stays connected. When either end is null, the other end's reference to this form is
        /// cleared instead.
        /// </summary>
        private void disablebtnChildInParentForm()
        {
            if (this.obParent != null)
            {
                if (obChild != null)
                {
                    obParent.obChild = obChild;
                    obChild.obParent = obParent;
                }
                else
                {
                    obParent.obChild = null;
                }
            }
            else
            {
                if (obChild != null)
                {
                    obChild.obParent = null;
                }
            }

        }
        private void btnBarcode_Click(object sender, EventArgs e)
        {
        }
        private void btnNew_Click(object sender, EventArgs e)
        {
            // A non-zero grand total counts as unsaved work and needs confirmation before
            // clearing. Declining only returns focus to the form.
            if (General.Val(this.lblGrandTotal.Text) != 0.0)
            {
                if (General.ShowMessageBox("PENDING/UNSAVED TRANSACTION! DO YOU WANT TO START NEW TRANSACTION?", "BRITEREL", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                {
                    this.Focus();
                    ClearControls(true, true);
                    isInvokingTrans = false;
                }
                else
                { this.Focus(); }
            }
            else
            {
                ClearControls(true, true);
            }
        }


    }


}
