/*
 * Handles keyboard and on-screen keypad input on a sales-receipt form. Typed bill numbers or
 * customer text are matched against the voucher buttons in pnlVouchers, and a match adds that
 * voucher to dgvSelectedVouchers or removes it. The form also has buttons that open related forms,
 * print the selected vouchers and save a receipt. ActiveTextbox and ActiveButton are shared state:
 * the keypad handlers edit whichever textbox is active, and each search sets ActiveButton before
 * calling loadVoucherToGridView or recolouring it. btnPrintInvoice_Click converts orders into
 * sales invoices, one transaction per row, before printing; btnOnlyPrint_Click prints the rows as
 * they are, and both finish with btnRefresh_Click.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using ZenbeVia;
using System.Data.SqlClient;
using ZenleTo;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesReceiptsNew : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Acts only on Enter. If no textbox is active yet, txtCustomerName becomes the active one,
        /// and nothing happens unless that box is the active one.
        /// </summary>
        private void txtCustomerName_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == '\r')
                {
                    if (ActiveTextbox == null) ActiveTextbox = txtCustomerName;
                    if (ActiveTextbox.Name == txtCustomerName.Name)
                    {
                        if (ActiveTextbox.Text != "")
                        {
                            //Search By Cutomer
                            string Searchkey = "+" + ActiveTextbox.Text;
                            // The search key is "+" plus the typed text, cut at commas with the
                            // last piece kept. For example, "smith" gives "+smith", which matches
                            // any button whose caption contains "+SMITH" in any letter case. "a,b"
                            // gives just "b".
                            foreach (Control U in pnlVouchers.Controls)
                            {
                                // The cast expects every control in the panel to be this button
                                // type. Any other control throws, and the catch below ends the
                                // whole search.
                                ZenbeVia.Windows.Forms.Button VC = (ZenbeVia.Windows.Forms.Button)U;

                                // Outside bill-to-bill mode, a match loads the voucher into the
                                // grid. In bill-to-bill mode a match is only highlighted with the
                                // selected colour.
                                if (!rbBillToBill.Checked)
                                {
                                    // Captions of three characters or fewer are not searched. This
                                    // branch instead removes the rows that belong to the current
                                    // ActiveButton, not to VC.
                                    if (VC.Text.Length > 3)
                                    {
                                        if (VC.Text.ToUpper().Contains(Searchkey.ToUpper().Split(',').Last()))
                                        {
                                            ActiveButton = VC;
                                            loadVoucherToGridView();
                                            ActiveTextbox.Text = "";
                                        }
                                    }
                                    else
                                    {
                                        for (int i = 0; i < dgvSelectedVouchers.Rows.Count; i++)
                                        {
                                            // The first line of a button's caption holds the bill
                                            // number, which is matched against RefBillNumber here
                                            // and in the empty-text branch.
                                            if (dgvSelectedVouchers.Rows[i].Cells["RefBillNumber"].Value.ToString() == ActiveButton.Text.Split(new string[] { Environment.NewLine }, StringSplitOptions.None)[0])
                                            {
                                                dgvSelectedVouchers.Rows.RemoveAt(i);
                                                updateControls();
                                                // After a row is removed, updateControls is called
                                                // and the active button goes back to the deselected
                                                // shade of its current colour.
                                                ActiveButton.BackColor = GetDeselectedColor(ActiveButton.BackColor);
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    if (VC.Text.Length > 3)
                                    {
                                        if (VC.Text.ToUpper().Contains(Searchkey.ToUpper().Split(',').Last()))
                                        {
                                            ActiveButton = VC;
                                            ActiveButton.BackColor = GetSelectedColor(ActiveButton.BackColor);
                                            ActiveTextbox.Text = "";
                                        }
                                    }
                                }

                            }
                        }
                        else
                        {
                            // Pressing Enter on an empty box removes the active button's voucher
                            // from the grid. If no button has been chosen yet, the null
                            // ActiveButton throws and the error is swallowed.
                            for (int i = 0; i < dgvSelectedVouchers.Rows.Count; i++)
                            {
                                if (dgvSelectedVouchers.Rows[i].Cells["RefBillNumber"].Value.ToString() == ActiveButton.Text.Split(new string[] { Environment.NewLine }, StringSplitOptions.None)[0])
                                {
                                    dgvSelectedVouchers.Rows.RemoveAt(i);
                                    updateControls();
                                    ActiveButton.BackColor = GetDeselectedColor(ActiveButton.BackColor);
                                }
                            }
                        }
                    }


                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// The salesman combo can only be used while its checkbox is ticked.
        /// </summary>
        private void chkSalesMan_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSalesMan.Checked) cbSalesMan.Enabled = true;
            else cbSalesMan.Enabled = false;
        }

        /// <summary>
        /// The list reloads only when a salesman is actually selected and the combo is enabled.
        /// This way, index changes made while it is disabled do not trigger btnRefresh_Click.
        /// </summary>
        private void cbSalesMan_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cbSalesMan.SelectedIndex != -1 && cbSalesMan.Enabled)
                {
                    btnRefresh_Click(null, null);
                }
            }
            catch (Exception ex)
            {
            }

        }

        /// <summary>
        /// The dot key sends "." through the same keypadBtnPressed path that digit input uses.
        /// </summary>
        private void btnKeypadDot_Click(object sender, EventArgs e)
        {
            keypadBtnPressed(".");
        }

        /// <summary>
        /// Keypad Enter moves focus from invoice number to bill discount, then from bill discount
        /// to cash received. In any other box it does nothing.
        /// </summary>
        private void btnKeypadEnter_Click(object sender, EventArgs e)
        {
            if (ActiveTextbox != null)
            {
                if (ActiveTextbox.Name == "txtInvoiceNumber")
                    txtBillDisc.Focus();
                else if (ActiveTextbox.Name == "txtBillDisc")
                    txtCashRcvd.Focus();
            }
        }

        /// <summary>
        /// Clicking any cell of a data row toggles that row's Billable checkbox and recalculates.
        /// Header clicks, which give row index -1, are ignored.
        /// </summary>
        private void dgvSelectedVouchers_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex != -1)
                {
                    // Get the datagridView checkbox cell
                    DataGridViewCheckBoxCell ch = new DataGridViewCheckBoxCell();
                    ch = (DataGridViewCheckBoxCell)dgvSelectedVouchers.Rows[e.RowIndex].Cells["Billable"];
                    // A null Billable value fails the Boolean cast, and the catch below drops the
                    // click.
                    ch.Value = ((Boolean)ch.Value == false ? true : false);
                    updateControls();
                }
            }
            catch (Exception ex)
            {

            }
        }

        private void btnSalesReturn_Click(object sender, EventArgs e)
        {
            // Opens the sales-return form without blocking this one, using voucher type "SR".
            JalroNia.Inventory.Transactions.frmSalesReturns frm = new JalroNia.Inventory.Transactions.frmSalesReturns("SR", "", "", "Sales Return","");
            frm.Show();
        }

        /// <summary>
        /// Runs only in credit mode. Each grid row is saved as an invoice inside its own
        /// transaction and then printed. The list is refreshed at the end.
        /// </summary>
        private void btnPrintInvoice_Click(object sender, EventArgs e)
        {
            long RefVoucherID = 0;
            long VoucherId = 0;
            long CreatedID = 0;
            DataSet ds = new DataSet();

            if (dgvSelectedVouchers.Rows.Count > 0)
            {
                if (rbCredit.Checked)
                {

                    for (int i = 0; i < dgvSelectedVouchers.Rows.Count; i++)
                    {
                        // Processing stops at the first "+CASH" or "+AMEX" row, so rows after it
                        // are left unconverted.
                        if (dgvSelectedVouchers.Rows[i].Cells["RefBillNumber"].Value.ToString() == "+CASH" || dgvSelectedVouchers.Rows[i].Cells["RefBillNumber"].Value.ToString() == "+AMEX")
                            break;

                        RefVoucherID = Convert.ToInt64(dgvSelectedVouchers.Rows[i].Cells["VoucherID"].Value.ToString());
                        TransBranchID = Convert.ToInt32(dgvSelectedVouchers.Rows[i].Cells["BranchID"].Value.ToString());
                        PartyLedgerID = Convert.ToInt64(dgvSelectedVouchers.Rows[i].Cells["LedgerID"].Value.ToString());

                        // A transaction is opened for each row. It is committed or rolled back
                        // further down, depending on CreatedID.
                        ZenbeVia.DB.BeginTrans("");

                        // IsBilltoBillOrPrint stays true only while the order is read and
                        // converted. It is cleared on both the success path and the failure path.
                        IsBilltoBillOrPrint = true;

                        // Update Sales order Disc, GrandTotal
                        object[,] Param = { 
                                            {"@VoucherID",RefVoucherID}, 
                                            { "@BranchID",General.BRANCHID}
                                        };

                        try
                        {
                            ds = DB.ExecuteQuery_SP("X_PrintPreviewVoucherNew", Param);

                            // Discount and rounding are percentages of TGrossAmount. DiscPerc 5 on
                            // a gross of 200 gives 10. RoundPerc is taken as an absolute value, so
                            // -2 on 200 gives 4. A zero percentage gives 0.
                            TransBillDiscount = DiscPerc > 0 ? (DiscPerc / 100) * Convert.ToDouble(ds.Tables[0].Rows[0]["TGrossAmount"].ToString()) : 0;
                            TransRoundAmount = Math.Abs(RoundPerc) > 0 ? (Math.Abs(RoundPerc) / 100) * Convert.ToDouble(ds.Tables[0].Rows[0]["TGrossAmount"].ToString()) : 0;

                            // Grand total and VAT come from the first row of the first table
                            // returned by the procedure.
                            TransGrandTotal = Convert.ToDouble(ds.Tables[0].Rows[0]["TNetAmount"].ToString());
                            TotalVAT = General.Val(ds.Tables[0].Rows[0]["TTaxAmount"].ToString());
                            // Insert Sales order to Sales
                            CreatedID = SaveSalesOrderToSalesInvoice(RefVoucherID);
                        }
                        catch
                        {
                            // On any error the flag is cleared, the row's transaction is rolled
                            // back and the exception is rethrown. This leaves the handler before
                            // later rows and before the final refresh.
                            IsBilltoBillOrPrint = false;
                            ZenbeVia.DB.RollbackTrans();
                            throw;
                        }

                        IsBilltoBillOrPrint = false;

                        // Commits only when the save reported a new invoice id. Otherwise the
                        // row's transaction is rolled back.
                        if (CreatedID > 0)
                        {
                            ZenbeVia.DB.CommitTrans();
                            // Update Modified Date
                            object[,] Param2 = { 
                                            {"@VoucherID", CreatedID}, 
                                            { "@BranchID", TransBranchID}
                                        };

                            // The modified-date update runs after the commit, outside the row's
                            // transaction, and is keyed by the new invoice id and the row's
                            // branch.
                            DB.ExecuteNonQuery_SP("X_SalesInvoice_UpdateModified", Param2);

                            DataGridViewCheckBoxCell chPrint = new DataGridViewCheckBoxCell();
                            chPrint = (DataGridViewCheckBoxCell)dgvSelectedVouchers.Rows[i].Cells["Printable"];
                            // Rows marked Printable also get their tender saved, with zero service
                            // charge and IsCreditDebit 0. Their job-track entries are moved from
                            // the order id to the new invoice id.
                            if ((Boolean)chPrint.Value == true)
                            {
                                // Update Payment details
                                object[,] Param3 = { 
                                            { "@VoucherID", RefVoucherID }, 
                                            { "@BranchID", General.BRANCHID }, 
                                            { "@BillDiscount", TransBillDiscount }, 
                                            { "@RoundAmount", TransRoundAmount }, 
                                            { "@GrandTotal", TransGrandTotal }, 
                                            { "@ServiceCharge", 0 }, 
                                            { "@IsCreditDebit", 0 }
                                        };
                                ds = DB.ExecuteQuery_SP("X_Save_VoucherTender_BillToBill", Param3);

                                // Update SalesOrderID to SalesInvoiceID in JobTrack
                                UpdateSalesOrderIDToSalesInvoiceIDInJobTrack(RefVoucherID, CreatedID);
                            }

                            VoucherId = Convert.ToInt64(dgvSelectedVouchers.Rows[i].Cells["BatchID"].Value.ToString());

                            // Prints the newly created invoice, not the source order.
                            PrintVoucher(CreatedID, false, "", "");

                        }
                        else
                        {
                            ZenbeVia.DB.RollbackTrans();
                        }

                    }
                }
            }
            // Runs whenever the handler finishes normally, even if no row was converted.
            btnRefresh_Click(null, null);

        }

        /// <summary>
        /// Opens the accounts transaction form titled "Payment" without blocking this one.
        /// </summary>
        private void btnPayments_Click(object sender, EventArgs e)
        {
            JalroNia.Accounts.Transactions.frmAccTransaction frm = new
                                            JalroNia.Accounts.Transactions.frmAccTransaction
                                            ("PAY", "", "", "Payment", "A00002", "A00004");
            frm.Show();
        }

        /// <summary>
        /// Puts the cursor in the invoice number box once the form is first shown.
        /// </summary>
        private void frmSalesReceiptsGarrirel_Shown(object sender, EventArgs e)
        {
            txtInvoiceNumber.Focus();
        }

        /// <summary>
        /// Uses the same "PAY" type as the payments button, but with the title "Receipt" and a
        /// different first account code.
        /// </summary>
        private void btnReceipt_Click(object sender, EventArgs e)
        {
            JalroNia.Accounts.Transactions.frmAccTransaction frm = new
                                            JalroNia.Accounts.Transactions.frmAccTransaction
                                            ("PAY", "", "", "Receipt", "A00008", "A00004");
            frm.Show();
        }

        /// <summary>
        /// Clears the active textbox. Does nothing if none is active.
        /// </summary>
        private void btnKeypadClear_Click(object sender, EventArgs e)
        {
            if (ActiveTextbox != null) ActiveTextbox.Text = "";
        }

        /// <summary>
        /// Removes the last character. Empty text is skipped so that Remove never gets index -1.
        /// </summary>
        private void btnKeypadBackSpace_Click(object sender, EventArgs e)
        {
            if (ActiveTextbox != null)
            {
                if (ActiveTextbox.Text != "")
                    ActiveTextbox.Text = ActiveTextbox.Text.Remove(ActiveTextbox.Text.Length - 1);
            }
        }

        /// <summary>
        /// Removes the first character, the reverse of backspace.
        /// </summary>
        private void btnKeypadDelete_Click(object sender, EventArgs e)
        {
            if (ActiveTextbox != null)
            {
                if (ActiveTextbox.Text != "")
                    ActiveTextbox.Text = ActiveTextbox.Text.Remove(0, 1);
            }
        }

        /// <summary>
        /// Looks for a button whose caption's first line exactly equals "+" plus the last comma
        /// piece of the text. For example, "1023" matches a caption that starts with "+1023"
        /// followed by a newline.
        /// </summary>
        private void btnKeypadComma_Click(object sender, EventArgs e)
        {
            if (ActiveTextbox == null) ActiveTextbox = txtInvoiceNumber;
            if (ActiveTextbox.Name == txtInvoiceNumber.Name)
            {
                if (ActiveTextbox.Text != "")
                {
                    string Searchkey = "+" + ActiveTextbox.Text;
                    foreach (Control U in pnlVouchers.Controls)
                    {
                        ZenbeVia.Windows.Forms.Button VC = (ZenbeVia.Windows.Forms.Button)U;
                        if (VC.Text.Split(new string[] { Environment.NewLine }, StringSplitOptions.None)[0] == Searchkey.Split(',').Last())
                        {
                            ActiveButton = VC;
                            // In credit, cash or bill-to-bill mode a match is loaded into the
                            // grid. With none of these checked it is only highlighted.
                            if (rbCredit.Checked || rbCash.Checked || rbBillToBill.Checked)
                                loadVoucherToGridView();
                            else
                                ActiveButton.BackColor = GetSelectedColor(ActiveButton.BackColor);

                            // The box is cleared after each match, ready for the next bill number.
                            ActiveTextbox.Text = "";
                        }
                    }
                }
                else
                {
                }
            }

        }

        /// <summary>
        /// Maps keys onto the keypad handlers. Comma, Enter and "+" run the search, digits go
        /// through keypadBtnPressed, backspace deletes, and "." clears the box.
        /// </summary>
        private void txtInvoiceNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == ',' || e.KeyChar == '\r' || e.KeyChar == '+') btnKeypadComma_Click(null, null);
            else if (Char.IsNumber(e.KeyChar)) keypadBtnPressed(e.KeyChar.ToString());
            else if (e.KeyChar == '\b') btnKeypadBackSpace_Click(null, null);
            else if (e.KeyChar == '.') btnKeypadClear_Click(null, null);
            // Every key is marked handled, so the textbox never inserts characters itself. Letters
            // and other keys are ignored.
            e.Handled = true;
            // The caret is moved to the end so that keypad edits always look like they append.
            txtInvoiceNumber.SelectionStart = txtInvoiceNumber.Text.Length;
            txtInvoiceNumber.SelectionLength = 0;
        }

        private void txtRoundAmount_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Prints each selected voucher as it stands, passing its RefBillNumber, without creating
        /// invoices. A failing row is skipped and the remaining rows still print.
        /// </summary>
        private void btnOnlyPrint_Click(object sender, EventArgs e)
        {
            long RefVoucherID = 0;
            long VoucherId = 0;
            DataSet ds = new DataSet();
            long CreatedID = 0;

            if (dgvSelectedVouchers.Rows.Count > 0)
            {
                for (int i = 0; i < dgvSelectedVouchers.Rows.Count; i++)
                {
                    try
                    {
                        RefVoucherID = Convert.ToInt64(dgvSelectedVouchers.Rows[i].Cells["VoucherID"].Value.ToString());
                        TransBranchID = Convert.ToInt32(dgvSelectedVouchers.Rows[i].Cells["BranchID"].Value.ToString());
                        PartyLedgerID = Convert.ToInt64(dgvSelectedVouchers.Rows[i].Cells["LedgerID"].Value.ToString());
                        string Voucher = dgvSelectedVouchers.Rows[i].Cells["RefBillNumber"].Value.ToString();
                        PrintVoucher(RefVoucherID, false,"",Voucher);
                    }
                    catch (Exception exx)
                    {

                    }


                }
            }
            // The voucher list is refreshed after printing, whatever the mode.
            btnRefresh_Click(null, null);
        }

        /// <summary>
        /// Entering the box makes it the keypad's target.
        /// </summary>
        private void txtInvoiceNumber_Enter(object sender, EventArgs e)
        {
            ActiveTextbox = txtInvoiceNumber;
        }

        /// <summary>
        /// Returns 1 on success or when the grid is empty, and 0 when the receipt insert
        /// reports no rows. If an exception is caught or the accounts step returns false, it also
        /// returns 0. The transaction opened here is neither committed nor rolled back in this
        /// method.
        /// </summary>
        private long Save()
        {
            long Success = 1;


            try
            {
                ZenbeVia.DB.BeginTrans("");
                if (dgvSelectedVouchers.Rows.Count > 0)
                {

                    // The party ledger is taken from the first grid row only. Every selected
                    // voucher is treated as belonging to that one ledger.
                    PartyLedgerID = Convert.ToInt64(dgvSelectedVouchers.Rows[0].Cells["LedgerID"].Value.ToString());
                    if (SaveAccounts_Receipt(PartyLedgerID))
                    {
                        // The sales receipt is inserted only after SaveAccounts_Receipt succeeds.
                        // A result of zero or less makes the method return 0.
                        if (insertSalesReceipt() > 0)
                        {
                            return Success;
                        }
                        else
                            return 0;
                    }
                    else
                        Success = 0;

                }

            }
            catch (Exception ex)
            {
                Success = 0;
            }
            return Success;



        }
    }
}
