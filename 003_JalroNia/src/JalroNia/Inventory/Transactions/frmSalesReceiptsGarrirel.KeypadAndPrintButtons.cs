/*
 * Handles the on-screen keypad, the voucher selection grid and the print buttons of the sales
 * receipts form. Each keypad button acts on whichever textbox ActiveTextbox holds, and key presses
 * in txtInvoiceNumber are sent to those same handlers. The comma handler matches the typed number
 * against the voucher buttons in pnlVouchers and loads the match into dgvSelectedVouchers. The
 * print buttons walk the grid rows up to the summary row, read each order's totals into shared
 * form fields, and convert the order to an invoice inside a DB transaction. They then link the
 * source order when its row is ticked, print the new voucher, and refresh the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using ZenbeVia;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using ZenbeVia.Windows.Forms;
using JalroNia;
using System.Management;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UserDesigner;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesReceiptsGarrirel : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Focus moves only when the active box is txtBillDisc or txtCashRcvd, matched by control
        /// name; with any other box, or none, the key does nothing.
        /// </summary>
        private void btnKeypadEnter_Click(object sender, EventArgs e)
        {
            if (ActiveTextbox != null)
            {
                if (ActiveTextbox.Name == "txtBillDisc")
                    txtBillDisc.Focus();
                else if (ActiveTextbox.Name == "txtCashRcvd")
                    txtCashRcvd.Focus();
            }
        }

        private void dgvSelectedVouchers_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // RowIndex -1 is the header row, so clicks on column headers change nothing.
                if (e.RowIndex != -1)
                {
                    DataGridViewCheckBoxCell selectCell = new DataGridViewCheckBoxCell();
                    selectCell = (DataGridViewCheckBoxCell)dgvSelectedVouchers.Rows[e.RowIndex].Cells["SelectVouCol"];
                    // If Value is null or not a bool, the cast throws; the empty catch then leaves
                    // the row as it was, and updateControls is not called.
                    selectCell.Value = !(bool)selectCell.Value;
                    updateControls();
                }
            }
            catch (Exception ex)
            { }
        }



        private void btnSalesReturn_Click(object sender, EventArgs e)
        {
            // Opens the sales return form without blocking this one, so both stay usable.
            frmSalesReturns objfrmInvTransaction = new frmSalesReturns("SR", "", "", "Sales Return", "");
            objfrmInvTransaction.Show();
        }


        private void btnPrintInvoice_Click(object sender, EventArgs e)
        {
            long SelectedVoucherID = 0, SelectedBranchID = 0, NewVoucherID = 0;
            DataSet dt = new DataSet();
            if (dgvSelectedVouchers.Rows.Count > 0)
            {
                // Only credit mode converts and prints here; in any other mode the loop is skipped
                // and only the refresh below runs.
                if (rbCredit.Checked)
                {
                    for (int i = 0; i < dgvSelectedVouchers.Rows.Count; i++)
                    {
                        // A row whose SelectVouIDCol reads "Total" or "VATTotal" marks the end of
                        // the voucher rows, so no row after it is processed.
                        if (dgvSelectedVouchers.Rows[i].Cells["SelectVouIDCol"].Value.ToString() == "Total" || dgvSelectedVouchers.Rows[i].Cells["SelectVouIDCol"].Value.ToString() == "VATTotal")
                        {
                            break;
                        }
                        SelectedVoucherID = Convert.ToInt64(dgvSelectedVouchers.Rows[i].Cells["VoucherIDCol"].Value.ToString());
                        // These are form fields rather than locals, so they hold this row's branch
                        // and party while the row is converted and printed.
                        TransBranchID = Convert.ToInt32(dgvSelectedVouchers.Rows[i].Cells["BranchIDCol"].Value.ToString());
                        PartyLedgerID = Convert.ToInt64(dgvSelectedVouchers.Rows[i].Cells["PartyLedgerIDCol"].Value.ToString());
                        // Each row gets its own transaction, so a failed row is rolled back
                        // without undoing rows already committed.
                        DB.BeginTrans("");

                        // The flag is true only around the SaveSalesOrderToSalesInvoice call and
                        // is reset right after it.
                        IsBilltoBillOrPrint = true;
                        dt = DB.ExecuteQuery_SP("PW_InvTransMasterView", new object[,] { { "TransMasterID", SelectedVoucherID }, { "BranchID", General.BRANCHID } });
                        TransBillDiscount = DiscPerc > 0 ? DiscPerc / 100 * Convert.ToDouble(dt.Tables[0].Rows[0]["TransTotalAmount"].ToString()) : 0;
                        // The sign of RoundPerc is dropped by Math.Abs, so a negative rounding
                        // percentage gives the same positive amount as a positive one; it is
                        // applied to TotalDiscAmount, not to TransTotalAmount.
                        TransRoundAmount = Math.Abs(RoundPerc) > 0 ? Math.Abs(RoundPerc) / 100 * Convert.ToDouble(dt.Tables[0].Rows[0]["TotalDiscAmount"].ToString()) : 0;
                        TransGrandTotal = Convert.ToDouble(dt.Tables[0].Rows[0]["TransGrandTotal"].ToString());
                        TotalVAT = General.Val(dt.Tables[0].Rows[0]["TotalVAT"].ToString());
                        NewVoucherID = SaveSalesOrderToSalesInvoice(SelectedVoucherID);
                        IsBilltoBillOrPrint = false;
                        // A positive ID is the only success signal from the conversion; zero or
                        // less means nothing was saved for this row.
                        if (NewVoucherID > 0)
                        {
                            // The commit comes before the calls below, so they run after the new
                            // invoice is committed; if one of them fails, the invoice stays saved.
                            DB.CommitTrans();
                            DB.ExecuteNonQuery_SP("PW_UpdateTransMaster", new object[,] { { "TransMasterID", NewVoucherID }, { "BranchID", TransBranchID } });
                            DataGridViewCheckBoxCell selectCell = new DataGridViewCheckBoxCell();
                            selectCell = (DataGridViewCheckBoxCell)dgvSelectedVouchers.Rows[i].Cells["SelectVouCol"];
                            // Only ticked rows have the source order updated with the new
                            // discount, rounding and total and linked to the invoice in job
                            // tracking; unticked rows are still converted and printed.
                            if ((bool)selectCell.Value)
                            {
                                dt = DB.ExecuteQuery_SP("PW_InvTransMasterUpdate", new object[,] {
                                { "TransMasterID", SelectedVoucherID },
                                { "BranchID", General.BRANCHID },
                                { "TransBillDiscount", TransBillDiscount },
                                { "TransRoundAmount", TransRoundAmount },
                                { "TransGrandTotal", TransGrandTotal },
                                { "AgainstSalesInvoiceID", 0 },
                                { "AgainstTransBranchID", 0 }});
                                UpdateSalesOrderIDToSalesInvoiceIDInJobTrack(SelectedVoucherID, NewVoucherID);
                            }
                            SelectedBranchID = Convert.ToInt64(dgvSelectedVouchers.Rows[i].Cells["BranchIDCol"].Value.ToString());
                            PrintVoucher(NewVoucherID, false, "");
                        }
                        else
                        {
                            // After a rollback the loop goes on to the next row, and nothing is
                            // printed for this one.
                            DB.RollbackTrans();
                        }

                    }
                }
            }
            // The refresh runs in every case, including an empty grid or a mode other than credit.
            btnRefresh_Click(null, null);
        }

        private void btnPayments_Click(object sender, EventArgs e)
        {
            Accounts.Transactions.frmAccTransaction objfrmAccTransaction = new Accounts.Transactions.frmAccTransaction(ZenbeVia.Variables.VoucherTypes.Payment, "", "", ZenbeVia.Variables.VoucherTypes.Payment, "Payment", "Cr");
            objfrmAccTransaction.Show();
        }

        private void frmSalesReceiptsGarrirel_Shown(object sender, EventArgs e)
        {
            txtInvoiceNumber.Focus();
        }

        private void btnReceipt_Click(object sender, EventArgs e)
        {
            Accounts.Transactions.frmAccTransaction objfrmAccTransaction = new Accounts.Transactions.frmAccTransaction(ZenbeVia.Variables.VoucherTypes.Receipt, "", "", ZenbeVia.Variables.VoucherTypes.Receipt, "Receipt", "Dr");
            objfrmAccTransaction.Show();
        }

        private void btnKeypadClear_Click(object sender, EventArgs e)
        {
            if (ActiveTextbox != null)
                ActiveTextbox.Text = "";

        }

        private void btnKeypadBackSpace_Click(object sender, EventArgs e)
        {
            // Backspace removes the last character; on an empty box it does nothing.
            if (ActiveTextbox != null)
            {
                if (ActiveTextbox.Text != "")
                    ActiveTextbox.Text = ActiveTextbox.Text.Remove(ActiveTextbox.Text.Length - 1);
            }

        }

        private void btnKeypadDelete_Click(object sender, EventArgs e)
        {
            // Delete removes the first character, not the last.
            if (ActiveTextbox != null)
            {
                if (ActiveTextbox.Text != "")
                    ActiveTextbox.Text = ActiveTextbox.Text.Remove(0, 1);
            }
        }

        private void btnKeypadComma_Click(object sender, EventArgs e)
        {
            // With no active textbox the handler falls back to txtInvoiceNumber and keeps it as
            // the active box from then on.
            if (ActiveTextbox == null) ActiveTextbox = txtInvoiceNumber;
            if (ActiveTextbox.Name == "txtInvoiceNumber")
            {
                if (ActiveTextbox.Text != "")
                {
                    // Typing 42 gives "000000000042". Split(',').Last() keeps only the text after
                    // the last comma, or the whole string when there is none, so a button matches
                    // only when its first line is exactly that padded string.
                    string strVouNo = "0000000000" + ActiveTextbox.Text;

                    foreach (Control object1 in pnlVouchers.Controls)
                    {
                        // Every control in pnlVouchers must be this Button type, or the cast
                        // throws.
                        ZenbeVia.Windows.Forms.Button ObjNewButton = (ZenbeVia.Windows.Forms.Button)object1;
                        // Only the first line of a button's caption is compared, so any further
                        // lines on the button are ignored.
                        if (ObjNewButton.Text.Split(new string[] { Environment.NewLine }, StringSplitOptions.None)[0] == strVouNo.Split(',').Last())
                        {
                            ActiveButton = ObjNewButton;
                            // In credit, cash and bill-to-bill modes the matched voucher is loaded
                            // into the grid; in other modes only the button's colour changes to
                            // show it is selected.
                            if (rbCredit.Checked || rbCash.Checked || rbBillToBill.Checked)
                            {
                                loadVoucherToGridView();
                            }
                            else
                            {
                                ActiveButton.BackColor = GetSelectedColor(ActiveButton.BackColor);
                            }
                            // Clearing the text does not stop the loop; the remaining buttons are
                            // still compared against the padded number already built.
                            ActiveTextbox.Text = "";
                        }
                    }

                }
            }
        }

        private void txtInvoiceNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Comma, Enter and plus all start the voucher lookup; digits go through
            // keypadBtnPressed, so typing and the on-screen keypad follow the same path.
            if (e.KeyChar == ',' || e.KeyChar == '\r' || e.KeyChar == '+')
                btnKeypadComma_Click(null, null);
            else if (char.IsNumber(e.KeyChar))
                keypadBtnPressed(e.KeyChar.ToString());
            else if (e.KeyChar == '\b')
                btnKeypadBackSpace_Click(null, null);
            else if (e.KeyChar == '.')
                btnKeypadClear_Click(null, null);

            // Every key is marked handled, so the textbox never inserts characters itself; keys
            // not listed above are dropped.
            e.Handled = true;
            // The caret is put back at the end, because the handlers replace Text and would
            // otherwise leave it at the start.
            txtInvoiceNumber.SelectionStart = txtInvoiceNumber.Text.Length;
            txtInvoiceNumber.SelectionLength = 0;

        }

        private void txtRoundAmount_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Cash, credit and delivery-customer modes convert and print as btnPrintInvoice does, but
        /// without the PW_UpdateTransMaster call; any other mode reprints the existing voucher
        /// without saving anything.
        /// </summary>
        private void btnOnlyPrint_Click(object sender, EventArgs e)
        {
            long SelectedVoucherID = 0, SelectedBranchID = 0, NewVoucherID = 0;
            DataSet dt = new DataSet();
            if (dgvSelectedVouchers.Rows.Count > 0)
            {
                for (int i = 0; i < dgvSelectedVouchers.Rows.Count; i++)
                {
                    if (dgvSelectedVouchers.Rows[i].Cells["SelectVouIDCol"].Value.ToString() == "Total" || dgvSelectedVouchers.Rows[i].Cells["SelectVouIDCol"].Value.ToString() == "VATTotal")
                    {
                        break;
                    }
                    SelectedVoucherID = Convert.ToInt64(dgvSelectedVouchers.Rows[i].Cells["VoucherIDCol"].Value.ToString());
                    TransBranchID = Convert.ToInt32(dgvSelectedVouchers.Rows[i].Cells["BranchIDCol"].Value.ToString());
                    PartyLedgerID = Convert.ToInt64(dgvSelectedVouchers.Rows[i].Cells["PartyLedgerIDCol"].Value.ToString());
                    if (rbCash.Checked || rbCredit.Checked || (rbDeliveryCust.Checked))
                    {
                        DB.BeginTrans("");
                        IsBilltoBillOrPrint = true;
                        dt = DB.ExecuteQuery_SP("PW_InvTransMasterView", new object[,] { { "TransMasterID", SelectedVoucherID }, { "BranchID", General.BRANCHID } });
                        TransBillDiscount = DiscPerc > 0 ? DiscPerc / 100 * Convert.ToDouble(dt.Tables[0].Rows[0]["TransTotalAmount"].ToString()) : 0;
                        TransRoundAmount = Math.Abs(RoundPerc) > 0 ? Math.Abs(RoundPerc) / 100 * Convert.ToDouble(dt.Tables[0].Rows[0]["TotalDiscAmount"].ToString()) : 0;
                        TransGrandTotal = Convert.ToDouble(dt.Tables[0].Rows[0]["TransGrandTotal"].ToString());
                        TotalVAT = General.Val(dt.Tables[0].Rows[0]["TotalVAT"].ToString());
                        NewVoucherID = SaveSalesOrderToSalesInvoice(SelectedVoucherID);
                        IsBilltoBillOrPrint = false;
                        if (NewVoucherID > 0)
                        {
                            DB.CommitTrans();
                            DataGridViewCheckBoxCell selectCell = new DataGridViewCheckBoxCell();
                            selectCell = (DataGridViewCheckBoxCell)dgvSelectedVouchers.Rows[i].Cells["SelectVouCol"];
                            if ((bool)selectCell.Value)
                            {
                                dt = DB.ExecuteQuery_SP("PW_InvTransMasterUpdate", new object[,] {
                                    { "TransMasterID", SelectedVoucherID },
                                    { "BranchID", General.BRANCHID },
                                    { "TransBillDiscount", TransBillDiscount },
                                    { "TransRoundAmount", TransRoundAmount },
                                    { "TransGrandTotal", TransGrandTotal },
                                    { "AgainstSalesInvoiceID", 0 },
                                    { "AgainstTransBranchID", 0 }});
                                UpdateSalesOrderIDToSalesInvoiceIDInJobTrack(SelectedVoucherID, NewVoucherID);

                            }
                            PrintVoucher(NewVoucherID, false, "");
                        }
                        else
                        {
                            DB.RollbackTrans();
                        }

                    }
                    else
                    {
                        // The voucher ID read from the grid is printed as it stands, with no
                        // transaction and no conversion.
                        PrintVoucher(SelectedVoucherID, false, "");

                    }
                }
            }
            btnRefresh_Click(null, null);
        }


        private void txtInvoiceNumber_Enter(object sender, EventArgs e)
        {
            // Entering the box makes it the target of every keypad button until another textbox
            // takes over.
            ActiveTextbox = txtInvoiceNumber;
        }

        /// <summary>
        /// Begins a transaction but never commits or rolls it back, so the caller must end it. The
        /// ID from saveInvTransMaster is returned whether or not insertSalesReceipt reports
        /// success; an empty grid gives 0.
        /// </summary>
        private long Save()
        {
            long SavedID = 0;
            try
            {
                DB.BeginTrans("");
                if (dgvSelectedVouchers.Rows.Count > 0)
                {
                    SavedID = saveInvTransMaster();
                    if (SavedID > 0)
                    {
                        if (insertSalesReceipt() > 0)
                        {
                            return SavedID;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from the save steps gives a result of 0, and the exception itself
                // is not reported.
                SavedID = 0;
            }

            return SavedID;
        }
    }
}
