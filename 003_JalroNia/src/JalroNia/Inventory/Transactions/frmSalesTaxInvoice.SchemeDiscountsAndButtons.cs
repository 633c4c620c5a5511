/*
 * Backs the sales tax invoice form with product scheme lookups, the party details panel and the
 * Delete, Edit, Print and Close buttons. Each lookup runs one stored procedure keyed by branch
 * and, where it takes a date, the software date, and reads only the first row; failures turn into
 * 0 or an empty table. Choosing a party fills the party fields from the cached dsPartyMaster,
 * shows the ledger balance and can warn through checkthePartyCreditLimit. Edit and Delete both
 * call SelectTransactionEditMode first, and go ahead only when it returns an empty string. Edit
 * then writes its own machine;user;time lock, and Delete runs inside a database transaction that
 * is either committed or rolled back.
 */
#region

using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using CydaVo.Masters;
using IxdeNex.Transaction;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using JalroNia;
using DataGridView = ZenbeVia.Windows.Forms.DataGridView;
using DataGridViewComboBoxColumn = System.Windows.Forms.DataGridViewComboBoxColumn;
using DataGridViewTextBoxColumn = System.Windows.Forms.DataGridViewTextBoxColumn;
using Form = ZenbeVia.Windows.Forms.Form;
using TextBox = ZenbeVia.Windows.Forms.TextBox;

#endregion

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesTaxInvoice : Form
    {
        /// <summary>
        /// Sets the SchemeDiscount field from the first row of Inv_PrdMst_GetDiscount for this
        /// branch, product and software date. If no row comes back, SchemeDiscount keeps whatever
        /// value it already had, and any exception sets it to 0.
        /// </summary>
        private void LoadSchemeDiscount(long PID)
        {
            try
            {
                object[,] param =
                {
                    {"BRANCHID", General.BRANCHID}, {"PRODID", PID},
                    {"ADATETIME", General.SoftwareDate}
                };
                var ds = new DataSet();
                ds = DB.ExecuteQuery_SP("Inv_PrdMst_GetDiscount", param);
                // Tables[0] assumes the procedure returns at least one table; if none comes back,
                // the access throws and lands in the catch.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    SchemeDiscount = Convert.ToDouble(ds.Tables[0].Rows[0]["DIscount"].ToString());
                }
            }
            catch (Exception ex)
            {
                SchemeDiscount = 0;
            }
        }

        /// <summary>
        /// Returns the ISHOLD integer for the batch in this branch; no row, a non-numeric value or
        /// any error returns 0, the same result as a stored 0.
        /// </summary>
        private int CheckHoldItems(long PBatchID)
        {
            var IsHold = 0;
            try
            {
                object[,] param = {{"BRANCHID", General.BRANCHID}, {"PID", PBatchID}};
                var ds = new DataSet();
                ds = DB.ExecuteQuery_SP("Inv_PrdAcc_CheckAccessKey", param);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    IsHold = Convert.ToInt32(ds.Tables[0].Rows[0]["ISHOLD"].ToString());
                }
            }
            catch (Exception ex)
            {
                IsHold = 0;
            }

            return IsHold;
        }

        /// <summary>
        /// Returns the DISCOUNT of the special scheme for batch, unit, branch and software date; 0
        /// comes back for no row, a failed query or a real zero, and the caller cannot tell these
        /// apart.
        /// </summary>
        private double LoadSpecialSchemePrice(long ProductBatchID, int UnitID)
        {
            double schPr = 0;
            try
            {
                object[,] param =
                {
                    {"BRANCHID", General.BRANCHID}, {"PRODID", ProductBatchID}, {"UNITID", UnitID},
                    {"ADATETIME", General.SoftwareDate}
                };
                var ds = new DataSet();
                ds = DB.ExecuteQuery_SP("Inv_ProductSchemeSpecial", param);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    schPr = Convert.ToDouble(ds.Tables[0].Rows[0]["DISCOUNT"].ToString());
                }
            }
            catch (Exception ex)
            {
                schPr = 0;
            }

            return schPr;
        }

        /// <summary>
        /// Returns the procedure's first table only when it has rows. Otherwise, or on error, it
        /// returns a new DataTable with no columns, so callers must check Rows.Count before reading
        /// any column.
        /// </summary>
        private DataTable LoadQtyDiscountScheme(long ProductBatchID, int UnitID)
        {
            //value fetch for QtyDiscountLimit,FreeQty
            var tbQtyScheme = new DataTable();
            try
            {
                object[,] param =
                {
                    {"BRANCHID", General.BRANCHID}, {"PRODID", ProductBatchID}, {"UNITID", UnitID},
                    {"ADATETIME", General.SoftwareDate}
                };
                var ds = new DataSet();
                ds = DB.ExecuteQuery_SP("Inv_ProductSchemeQtyDiscount", param);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    tbQtyScheme = ds.Tables[0];
                }
            }
            catch (Exception ex)
            {
            }

            return tbQtyScheme;
        }

        /// <summary>
        /// Gives Freeqty to the current grid row once the quantity already entered for the same
        /// batch and unit reaches QtyLimit. RowNumber is an index into dgvInventory.Rows; a bad
        /// index or an unconvertible cell is swallowed by the catch and nothing changes. Below the
        /// limit the row's existing flags are left as they are.
        /// </summary>
        private void ApplyQtyDiscount(int QtyLimit, int Freeqty, int RowNumber)
        {
            try
            {
                double QTY = 0;
                long PID = 0;
                var UID = 0;
                // The current row's key comes from the ProductBatchID and UnitID columns, while
                // the loop compares each row's PID and UID columns, so both pairs must carry the
                // same values for a row to match.
                PID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value);
                UID = Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value);
                // Only rows before RowNumber are summed, so the current row's own quantity counts
                // only if it sits below RowNumber. A row joins the total only when its PID and UID
                // match the current row's product batch and unit.
                for (var i = 0; i < RowNumber; i++)
                {
                    if (Convert.ToInt64(dgvInventory.Rows[i].Cells["PID"].Value) == PID &&
                        Convert.ToInt32(dgvInventory.Rows[i].Cells["UID"].Value) == UID)
                        QTY += General.Val(
                            dgvInventory.Rows[i].Cells["QOut"]
                                .Value); //add the product qty if they pruduct batches are same
                }

                // Example: with QtyLimit 10 and earlier matching rows of 4 and 6, QTY is 10, so the
                // current row gets flagged "Y" and receives Freeqty.
                if (QTY >= QtyLimit)
                {
                    dgvInventory.CurrentRow.Cells["IsLessQty"].Value = "Y"; // IsLess
                    dgvInventory.CurrentRow.Cells["QtyFree"].Value = Freeqty.ToString();

                    // This loop also includes RowNumber itself and sets QtyFree to "0" on every
                    // matching row whose IsLessQty shows "N", so those rows lose any free
                    // quantity.
                    for (var i = 0; i <= RowNumber; i++)
                        if (Convert.ToInt64(dgvInventory.Rows[i].Cells["PID"].Value) == PID &&
                            Convert.ToInt32(dgvInventory.Rows[i].Cells["UID"].Value) == UID &&
                            dgvInventory.Rows[i].Cells["IsLessQty"].FormattedValue == "N")
                            dgvInventory.Rows[i].Cells["QtyFree"].Value = "0";
                }
            }
            catch (Exception ex)
            {
            }
        }

        #region EVENTS


        /// <summary>
        /// Fills the party fields from the cached party table filtered by the selected ledger,
        /// shows the ledger balance and checks the credit limit. A null SelectedValue throws at
        /// ToString, and the handler ends silently in the catch.
        /// </summary>
        private void cbParty_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                var dv = new DataView();
                DataTable dt1 = new DataTable();

                dv = dsPartyMaster.Tables[0].DefaultView;
                // The selected value is joined into the filter text without quotes, which fits a
                // numeric LEDGERID.
                dv.RowFilter = "LEDGERID=" + cbParty.SelectedValue.ToString();
                dt1 = dv.ToTable();
                if (dt1.Rows.Count > 0)
                {
                    txtPartyName.Text = dt1.Rows[0]["NAME"].ToString();
                    txtAddress.Text = dt1.Rows[0]["ADDRESS1"].ToString();
                    Address2 = dt1.Rows[0]["ADDRESS2"].ToString();
                    Address3 = dt1.Rows[0]["ADDRESS3"].ToString();
                    txtMobileNo.Text = dt1.Rows[0]["MOBILENUMBER"].ToString();
                    if (cbPriceCategory.Visible)
                    {
                        // Prefixing "0" lets an empty PRICECATEGORYID parse as 0, so a party with
                        // no category leaves the current price category unchanged; for example
                        // "12" becomes "012", which parses as 12 and is selected.
                        if (Convert.ToInt32("0" + dt1.Rows[0]["PRICECATEGORYID"].ToString()) > 0)
                            cbPriceCategory.SelectedValue = dt1.Rows[0]["PRICECATEGORYID"].ToString();
                        // This caution is shown only when DBID_VALUE is "GST_SMT" and the
                        // resulting price category text is CASH.
                        if (General.DBID_VALUE == "GST_SMT")
                        {
                            if (cbPriceCategory.Text == "CASH")
                            {
                                General.ShowMessageBox("Caution!; BANK Ledger Selected", "");
                            }
                        }
                    }
                }
                else
                {
                    // With no matching party the fields are cleared and the price category goes
                    // back to the first entry.
                    txtPartyName.Text = "";
                    txtAddress.Text = "";
                    txtMobileNo.Text = "";
                    Address2 = Address3 = "";
                    cbPriceCategory.SelectedIndex = 0;
                }

                //new party selected
                if (ZenbeVia.Settings.MainSettings.BusinessType != "DAY") // not for Retail purpose
                    lblLedgerBal.Text = new AccountLedgers().GetLedgerBalanceString(Convert.ToInt64(cbParty.SelectedValue));

                var Msg = "";
                // A credit-limit breach only shows a warning here; the party stays selected. The
                // check is skipped when BlockOnCreditLimit is "D".
                if (ZenbeVia.Settings.AccountsSettings.BlockOnCreditLimit != "D") //bloclk on credit limit is settings is enabled
                    if (checkthePartyCreditLimit(Convert.ToInt64(cbParty.SelectedValue), ""))
                    {
                        General.ShowMessageBox("CAUTION! Party Selected has Reached its Credit Limit Kindly Check.",
                            "");
                    }
            }
            catch (Exception ex)
            {
            }
        }

        #endregion

        #region USER_DEFINED_FUNCTIONS

        /// <summary>
        /// Returns the CODE of the party selected in cbParty, taken from the cached party table. No
        /// matching row, a null selection or a missing column all end in the catch and return an
        /// empty string.
        /// </summary>
        private string GetPartyCode()
        {
            string code;
            var dv = new DataView();
            DataTable dt1 = new DataTable();
            try
            {
                dv = dsPartyMaster.Tables[0].DefaultView;
                dv.RowFilter = "LEDGERID=" + cbParty.SelectedValue.ToString();
                dt1 = dv.ToTable();
                code = dt1.Rows[0]["CODE"].ToString();
            }
            catch (Exception ex)
            {
                code = "";
            }

            return code;
        }

        /// <summary>
        /// Returns true when the party is over its credit limit or, if not, has a balance overdue
        /// under its credit days. A limit or a day count of 0 turns that check off. Msg is passed
        /// by value, so the text built for overdue days never leaves this method.
        /// </summary>
        private bool checkthePartyCreditLimit(long PartyledID, string Msg = "")
        {
            var ds = new DataSet();
            var Result = false;
            var PartyDueBalance = 0.0;
            double creditLimit = 0;
            double DueBalance = 0;
            var CreditDays = 0;
            try
            {
                ds = new Parties().LoadPartiesByLedgerID(PartyledID);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    creditLimit = General.Val(ds.Tables[0].Rows[0]["CREDITLIMIT"].ToString());
                    // A DBNull here becomes an empty string and throws; Result is still false at
                    // this point, so the catch returns false.
                    CreditDays = Convert.ToInt32(ds.Tables[0].Rows[0]["CREDITDAYS"].ToString());
                    // First check the Party Credit Limit Amount
                    if (creditLimit > 0)
                    {
                        PartyDueBalance = new AccountLedgers().GetLedgerBalance(PartyledID);
                        // The current invoice total minus PreviouseGrandTotal is added, so an
                        // edited bill counts only its change. Example: balance 8000, invoice 3000,
                        // total before the edit 1000 gives 10000, which exceeds a limit of 9500.
                        PartyDueBalance += General.Val(lblGrandTotal.Text) - PreviouseGrandTotal;
                        if (PartyDueBalance > creditLimit)
                            Result = true;
                        else
                            Result = false;
                    }

                    // Going over the limit returns at once, so the overdue-days check runs only
                    // when the party is within its limit or has no limit.
                    if (Result) return Result;
                    // Now Check the Party Credit Days Case
                    if (CreditDays > 0)
                    {
                        DueBalance = new AccountLedgers().GetPartiesDueBalanceUsingCreditDays(PartyledID);
                        if (DueBalance > 0)
                        {
                            Msg = "Caution, We have a Credit Due Limit of " + CreditDays.ToString() +
                                  " Days for the Selected Party. Press ok to Contine.";
                            Result = true;
                        }
                        else
                        {
                            Result = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Result is always false whenever an exception can reach here, so a failed lookup
                // never flags the party.
                return Result;
            }

            return Result;
        }

        private void txtCode_TextChanged(object sender, EventArgs e)
        {
        }

        private void btnGet_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Hides the batch picker panel as soon as its grid loses focus.
        /// </summary>
        private void dgvProductBatches_Leave(object sender, EventArgs e)
        {
            pnlProductBatches.Visible = false;
        }

        private void CreateProductBatch()
        {
        }

        #endregion

        #region BUTTON_EVENTS

        private void btnClose_Click(object sender, EventArgs e)
        {
            // The form closes only on Yes, but the close action is logged after either answer,
            // with prefix plus number as the reference.
            if (General.ShowCloseFormMessage() == DialogResult.Yes) Close();
            ZenbeVia.General.SaveUserActions(
                "SalesTax, Close Button: " + VOUCHERTYPE + "--" + FORMTYPE, "", "", txtVrPrefix.Text + txtVrNumber.Text);
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Prints the voucher loaded in InvTransMasterID; any error is swallowed, so
                // nothing is shown to the user.
                PrintVoucher(InvTransMasterID,true,"");
            }
            catch (Exception) { }
        }

        #endregion

        #region DELETE_AND_EDIT_BUTTON_EVENTS

        /// <summary>
        /// Deletes only when no edit lock is reported, the bill has been saved (ID above 0), its
        /// date falls after the closing date and the user confirms.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            var im = new InventoryTransactionMaster();
            im.TType = VOUCHERTYPE;
            im.InvTransactionMasterID = InvTransMasterID;
            var Msg = "";
            Msg = im.SelectTransactionEditMode();

            if (Msg == "")
            {
                if (InvTransMasterID > 0)
                {
                    // Entries dated on or before the CLOSEDAT date are refused with a message
                    // instead of being deleted.
                    if (new InvAccTransactions().GetClosedDate("CLOSEDAT").Date >= PrevTransDate)
                        General.ShowMessageBox(
                            "Sorry! Entry Date belongs to Closed Period. (OR) \n First Delete Sales Round Off Voucher of This Bill",
                            "Wrong Entry");
                    else if (General.ShowDeleteMessage() == DialogResult.Yes)
                    {
                        // Delete, log and commit all share the transaction opened here. If
                        // DeleteInvTransaction returns false the work is rolled back and the
                        // loaded bill stays on screen; ClearControls runs only after a commit.
                        if (!DB.BeginTrans(""))
                        {
                            General.ShowMessageBox("System is unable to initiate database transaction", "");
                        }
                        else if (DeleteInvTransaction())
                        {
                            ZenbeVia.General.SaveUserActions(
                                "Sales Tax Invoice, Delete Button: " + VOUCHERTYPE+ "-" + FORMTYPE + " #" + txtVrPrefix.Text + txtVrNumber.Text,
                                "", "", txtVrPrefix.Text + txtVrNumber.Text);
                            DB.CommitTrans();
                            ClearControls(true, true);
                        }
                        else
                        {
                            DB.RollbackTrans();
                        }
                    }
                }
            }
            else
            {
                // Parts 0, 1 and 2 are read as machine, user and time, the same order btnEdit
                // writes into EditRemarks.
                var MsgSplit = Msg.Split(';');
                General.ShowMessageBox(
                    "Locked by " + MsgSplit[1] + " from " + MsgSplit[0] + " at " + MsgSplit[2],
                    "Edit Mode",
                    icon: MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// When sales need authorisation, IsAuthorised is reset and frmAuthorisations is shown
        /// modally with this form. Unless that dialog sets IsAuthorised to true, the edit stops
        /// before any lock is taken.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (pnlSearch.Visible) pnlSearch.Visible = false;
            if (ZenbeVia.Settings.InventorySettings.SetAuthorizationinSales)
            {
                IsAuthorised = false;
                var BillNo = "SALE;" + VOUCHERTYPE+ "-" + FORMTYPE + "; #" + txtVrPrefix.Text + txtVrNumber.Text;
                var frmobj = new frmAuthorisations(this, BillNo);
                frmobj.ShowDialog();
                if (IsAuthorised == false)
                {
                    return;
                }
            }

            var im = new InventoryTransactionMaster();
            im.TType = VOUCHERTYPE;
            im.InvTransactionMasterID = InvTransMasterID;
            string Msg;
            Msg = im.SelectTransactionEditMode();
            if (Msg == "")
            {
                isEdit = true;
                // The total before editing is kept so checkthePartyCreditLimit weighs only the
                // difference against the credit limit.
                PreviouseGrandTotal = General.Val(lblGrandTotal.Text);
                EnableControls();
                // Save is enabled only for users with the add right, while Edit, Print and Delete
                // stay disabled until the edit ends.
                if (UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
                btnEdit.Enabled = btnPrint.Enabled = btnDelete.Enabled = false;
                // The lock text is machine;user;time separated by ';', which
                // UpdateTransactionEditMode stores and the lock messages split into three parts.
                im.EditRemarks = Environment.MachineName + ";" + General.LOGGED_USERNAME + ";" +
                                 DateTime.Now.ToString();
                im.UpdateTransactionEditMode();
            }
            else
            {
                var MsgSplit = Msg.Split(';');
                General.ShowMessageBox(
                    "Locked by " + MsgSplit[1] + " from " + MsgSplit[0] + " at " + MsgSplit[2],
                    "Edit Mode",
                    icon: MessageBoxIcon.Exclamation);
            }
        }

        #endregion
    }
}
