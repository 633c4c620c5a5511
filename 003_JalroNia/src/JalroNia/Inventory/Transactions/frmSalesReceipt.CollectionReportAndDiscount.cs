/*
 * Runs the sales receipt form's daily collection report, bill discount entry, receipt reprinting,
 * discount-mode selection and the chain of linked receipt windows. RefreshCollectionReport queries
 * a stored procedure for the chosen date and branch, binds the first result table, appends a total
 * row and fills the total text boxes; changing the date or the detailed checkbox re-runs it.
 * Receipt windows form a doubly linked chain through obParent and obChild: btnNew_Click appends a
 * window at the tail, and disablebtnChildInParentForm unlinks the current one. Most handlers catch
 * and ignore exceptions, so bad input leaves the form as it was.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using ZenbeVia;
using ZenbeVia.Windows.Forms;
using DevExpress.XtraReports.UI;

using DevExpress.XtraEditors;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesReceipt : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Rebuilds the collection grid and the discount and collection totals for the selected
        /// report date and the current branch; any exception is swallowed after the grid has been
        /// cleared.
        /// </summary>
        public void RefreshCollectionReport()
        {
            try
            {
                double totalSales = 0;
                double totalReturn = 0;
                double totalCollectionDiscount = 0;

                // The grid is unbound and the totals are cleared first, so a failed query or an
                // exception swallowed below leaves them empty rather than showing the previous day.
                dgvCollectionReport.DataSource = null;
                txtTotalCollectionDiscount.Text = "0.00";
                txtTotalCollectionAmount.Text = "0.00";
                DataSet dsCollectionReport = new DataSet();
                DateTime transactionDate = dtpReportDate.Value;
                // Round-trips the date through its short string form to drop the time part, so a
                // picker value of 14:30 on a day becomes midnight of that day.
                transactionDate = Convert.ToDateTime(dtpReportDate.Value.ToShortDateString());
                // Parameter name and value pairs passed to the stored procedure as a
                // two-dimensional array.
                object[,] prms = {{"@TransDate", transactionDate}, 
                    {"@BranchID", General.BRANCHID}};
                if (chkDetailed.Checked==true)
                    dsCollectionReport = DB.ExecuteQuery_SP("Sales.spSalesReports_Detailed", prms);
                else
                    dsCollectionReport = DB.ExecuteQuery_SP("Sales.spSalesReports", prms);
                // With no table or no rows, nothing is bound and both totals stay at 0.00.
                if (dsCollectionReport.Tables.Count > 0)
                {
                    if (dsCollectionReport.Tables[0].Rows.Count > 0)
                    {
                        dgvCollectionReport.DataSource = dsCollectionReport.Tables[0];
                        dgvCollectionReport.Columns["Amount"].Width = 150;
                        dgvCollectionReport.Columns["Particulars"].Width = 150;
                        // Both result shapes must contain the Amount, Particulars, Table, Mode and
                        // Bill columns, because Mode and Bill are read below even when not
                        // detailed; a missing column throws and the totals stay empty.
                        dgvCollectionReport.Columns["Table"].Visible = false;
                        if (chkDetailed.Checked)
                        {
                            dgvCollectionReport.Columns["TransactionDate"].Width = 120;
                            dgvCollectionReport.Columns["Mode"].Visible = false;
                            dgvCollectionReport.Columns["Bill"].Visible = false;
                         }

                         // Appending a blank row to the bound table adds a grid row at the end,
                         // and the last grid row is then used as the total row.
                         DataRow blankRow = dsCollectionReport.Tables[0].NewRow();
                        dsCollectionReport.Tables[0].Rows.Add(blankRow);
                        int totalIndex = dgvCollectionReport.Rows.Count - 1;
                        dgvCollectionReport.Rows[totalIndex].Cells["Mode"].Value = "Total";
                        totalSales = 0;
                        totalReturn = 0;
                        totalCollectionDiscount = 0;
                        // The loop also visits the blank total row; its Bill cell holds DBNull,
                        // which turns into an empty string and matches neither branch. Example:
                        // Cash Sales rows of 500 and 300 plus a Return Cash row of 100 give
                        // totalSales 800 and totalReturn 100.
                        for (int row = 0; row < dgvCollectionReport.Rows.Count; row++)
                        {
                            if (dgvCollectionReport.Rows[row].Cells["Bill"].Value.ToString() == "Cash Sales")
                                totalSales = totalSales + Convert.ToDouble(dgvCollectionReport.Rows[row].Cells["Amount"].Value.ToString());
                            else if (dgvCollectionReport.Rows[row].Cells["Bill"].Value.ToString() == "Return Cash")
                                totalReturn = totalReturn + Convert.ToDouble(dgvCollectionReport.Rows[row].Cells["Amount"].Value.ToString());
                        }

                        // The collection discount is the first cell of a second result table; if
                        // that table is missing, the exception leaves the grid bound but the total
                        // row unfilled.
                        totalCollectionDiscount = Convert.ToDouble(dsCollectionReport.Tables[1].Rows[0][0].ToString());
                        txtTotalCollectionDiscount.Text = totalCollectionDiscount.ToString("0.00");

                        // The total row's Particulars cell holds net cash, sales minus returns, so
                        // 800 − 100 shows 700.00.
                        dgvCollectionReport.Rows[totalIndex].Cells["Particulars"].Value = (totalSales - totalReturn).ToString("#,##0.00");
                        dgvCollectionReport.Rows[totalIndex].Cells["Amount"].Value = dgvCollectionReport.CalculateColumnSum("Amount").ToString("#,##0.00");
                        dgvCollectionReport.SetRowBold(totalIndex);
                        // Net collection subtracts the discount as well: with a discount of 50 the
                        // text box shows 650.00. Text boxes use 0.00 while the grid uses thousands
                        // separators.
                        txtTotalCollectionAmount.Text = (totalSales - totalReturn-totalCollectionDiscount).ToString("0.00");
                    }

                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Any date change reloads the collection report for the new day.
        /// </summary>
        private void dtpReportDate_ValueChanged(object sender, EventArgs e)
        {
            RefreshCollectionReport();

        }

        private void txtBillDiscPerc_TextChanged(object sender, EventArgs e)
        {
            // The discount applies to the net total less returns: net 1,200, returns 200 and 10
            // percent give a discount of 100.00.
            double discPerc;
            if (txtBillDiscPerc.Text != "" && double.TryParse(txtBillDiscPerc.Text, out discPerc))
            {
                // A percentage over 100 is reset to "0". That re-fires this handler, which then
                // sets the discount to 0.00. Non-numeric text is ignored.
                if (Convert.ToDouble(txtBillDiscPerc.Text) > 100)
                    txtBillDiscPerc.Text = "0";
                else if (Convert.ToDouble(txtBillDiscPerc.Text) == 0)
                    txtBillDisc.Text = "0.00";
                else
                    txtBillDisc.Text = ((Convert.ToDouble(txtNetTotal.Text) - Convert.ToDouble(txtReturnAmount.Text)) * (Convert.ToDouble(txtBillDiscPerc.Text) / 100)).ToString("#,##0.00");
            }
        }

        /// <summary>
        /// Records this box as ActiveTextbox and clears a zero so that new input does not follow
        /// the 0; empty or non-numeric text makes the conversion throw, and the text is left
        /// unchanged.
        /// </summary>
        private void txtBillDiscPerc_Enter(object sender, EventArgs e)
        {

            try
            {
                ActiveTextbox = txtBillDiscPerc;
                if (Convert.ToDouble(txtBillDiscPerc.Text) == 0)
                    txtBillDiscPerc.Text = "";
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Maps typed keys onto the keypad handlers: comma, Enter and plus all act as the comma
        /// key, a period clears, backspace deletes and digits go through keypadBtnPressed.
        /// </summary>
        private void txtVouchNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == ',' || e.KeyChar == '\r')
                btnKeypadComma_Click(null, null);
            else if (e.KeyChar == '+')
                btnKeypadComma_Click(null, null);
            else if (char.IsNumber(e.KeyChar))
                keypadBtnPressed(e.KeyChar.ToString());
            else if (e.KeyChar == '\b')
                btnKeypadBackSpace_Click(null, null);
            else if (e.KeyChar == '.')
                btnKeypadClear_Click(null, null);

            // Every key is marked handled, mapped or not, so the text changes only through the
            // keypad handlers.
            e.Handled = true;
            // The caret is then moved to the end of txtSalesBillCurrentBranch with no selection.
            txtSalesBillCurrentBranch.SelectionStart = txtSalesBillCurrentBranch.Text.Length;
            txtSalesBillCurrentBranch.SelectionLength = 0;
        }

        /// <summary>
        /// Picks the sale to reprint in one of three ways, sets SalesMasterID and calls
        /// printReceipt; non-numeric text throws and nothing is printed.
        /// </summary>
        private void btnPrintReceipt_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtPrintReceipt.Text != "")
                {
                    if (Convert.ToDouble(txtPrintReceipt.Text) > 0)
                    {

                        // In receipt-number mode the entered number is used directly as
                        // SalesMasterID.
                        if (rbtnReceiptNo.Checked == true)
                        {
                            SalesMasterID = Convert.ToInt64(txtPrintReceipt.Text);
                            printReceipt();
                        }
                        else
                        {
                            // Otherwise the entry is a sales bill number, looked up together with
                            // the transaction picker's date part to get SalesMasterID.
                            object[,] prms = { { "@SalesBillNo", Convert.ToInt64(txtPrintReceipt.Text) },
                                    {"@TransactionDate", null} };
                            prms[1, 1] = dtpTransactionDate.Value.Date;

                            SalesMasterID = Convert.ToInt64(DB.ExecuteScalar_SP("[Sales].[spGetSalesMasterIDBySalesBillNo_f]", prms));
                            printReceipt();
                        }

                    }
                    else if (chkDetailed.Checked == true && dgvCollectionReport.SelectedRows.Count > 0)
                    {
                        // A value of zero or less falls back to the selected row of the detailed
                        // report, read from its SalesMasterID column.
                        SalesMasterID = Convert.ToInt64(dgvCollectionReport.SelectedRows[0].Cells["SalesMasterID"].Value.ToString());
                        printReceipt();
                    }
                }
                else if (chkDetailed.Checked == true &&  dgvCollectionReport.SelectedRows.Count > 0)
                {
                    // Empty text also uses the selected detailed row, but reads the SalesMasterID1
                    // column.
                    SalesMasterID = Convert.ToInt64(dgvCollectionReport.SelectedRows[0].Cells["SalesMasterID1"].Value.ToString());
                    printReceipt();
                }

            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Moves an overpayment into the bill discount: with a balance of −25 and a discount of 10
        /// the discount becomes 35.00; an empty or non-positive discount becomes 25.00. A
        /// non-negative balance changes nothing.
        /// </summary>
        private void btnAddToDiscount_Click(object sender, EventArgs e)
        {
            if (Convert.ToDouble(txtBalanceToPay.Text) < 0)
            {
                if (Math.Abs(Convert.ToDouble(txtBalanceToPay.Text)) > 0)
                {
                    if (txtBillDisc.Text != "")
                    {
                        if (Convert.ToDouble(txtBillDisc.Text) > 0)
                            txtBillDisc.Text = (Convert.ToDouble(txtBillDisc.Text) + Math.Abs(Convert.ToDouble(txtBalanceToPay.Text))).ToString("#,##0.00");
                        else
                            txtBillDisc.Text = (Math.Abs(Convert.ToDouble(txtBalanceToPay.Text))).ToString("#,##0.00");
                    }
                    else
                        txtBillDisc.Text = (Math.Abs(Convert.ToDouble(txtBalanceToPay.Text))).ToString("#,##0.00");
                }

            }
        }

        /// <summary>
        /// Each discount-mode radio button sets DiscountMode and calls getDiscountMode only when it
        /// becomes checked, so the event raised by the button losing its check does nothing and the
        /// recalculation runs once per switch.
        /// </summary>
        private void rbtnNone_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnNone.Checked)
            {
                DiscountMode = 0;
                getDiscountMode();
            }
        }

        private void rbtnDiscMode1_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnDiscMode1.Checked)
            {
                DiscountMode = 1;
                getDiscountMode();
            }
        }

        private void rbtnDiscMode5_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnDiscMode5.Checked)
            {
                DiscountMode = 5;
                getDiscountMode();
            }
        }

        private void rbtnDiscMode10_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnDiscMode10.Checked)
            {
                DiscountMode = 10;
                getDiscountMode();
            }

        }

        private void txtPrintReceipt_Enter(object sender, EventArgs e)
        {
            ActiveTextbox = txtPrintReceipt;
        }

        private void txtSalesBillCurrentBranch_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Double-clicking the grand total copies it into the cash received box.
        /// </summary>
        private void txtGrandTotal_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            txtCashRcvd.Text = txtGrandTotal.Text;
        }

        /// <summary>
        /// With a discount mode set and a positive total, getDiscountMode runs again when the total
        /// is not a multiple of the mode: with mode 5, 123 leaves remainder 3 and triggers it, and
        /// 125 does not.
        /// </summary>
        private void txtGrandTotal_TextChanged(object sender, EventArgs e)
        {
            if (DiscountMode != 0)
            {
                if (Convert.ToDouble(txtGrandTotal.Text) > 0)
                {
                    if ((Convert.ToDouble(txtGrandTotal.Text) % DiscountMode) > 0)
                        getDiscountMode();
                }
            }
        }

        private void txtPrintReceipt_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Switching between summary and detailed reloads the report, because the procedure and the
        /// visible columns differ.
        /// </summary>
        private void chkDetailed_CheckedChanged(object sender, EventArgs e)
        {
            RefreshCollectionReport();
        }

        /// <summary>
        /// Needs the detailed report; a header click or an empty cell throws and is ignored.
        /// </summary>
        private void dgvCollectionReport_CellClick(object sender, DataGridViewCellEventArgs e)
        {

            try
            {
                if (chkDetailed.Checked)
                {
                    rbtnReceiptNo.Checked = true;
                    // Clicking a detailed row switches to receipt-number mode and fills in that
                    // row's sale, ready for reprinting.
                    txtPrintReceipt.Text = dgvCollectionReport.CurrentRow.Cells["SalesMasterID"].Value.ToString();
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Ctrl+F moves focus to the current branch sales bill box.
        /// </summary>
        private void frmSalesReceipt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.F | Keys.Control))
            {
                
                txtSalesBillCurrentBranch.Focus();
            }
           

        }

        /// <summary>
        /// The first tick that finds isFormRefreshed false only sets it; the next tick applies the
        /// background and stops the timer, so the image is set one interval later.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (!isFormRefreshed)
            {
                isFormRefreshed = true;
            }
            else
            {
                SetBackImage();
                timer1.Enabled = false;
            }
        }
        /// <summary>
        /// With fewer than 15 controls across both sales panels the master panels get the
        /// background image; at 15 or more it is removed.
        /// </summary>
        private void SetBackImage()
        {
            if ((pnlSalesView.Controls.Count + pnlSalesViewOtherBranch.Controls.Count) < 15)
            {
                pnlSalesMaster.BackgroundImage = Properties.Resources.white_touch_screen_windows_erp_background_copy;
                pnlReturnMaster.BackgroundImage = Properties.Resources.white_touch_screen_windows_erp_background_copy;
            }
            else
            {
                RemoveBackImage();
            }

        }
        private void RemoveBackImage()
        {
            pnlSalesMaster.BackgroundImage = null;
            pnlReturnMaster.BackgroundImage = null;
        }

        private void cmdDiscAdd_Click(object sender, EventArgs e)
        {
            // Steps the discount by 1 and writes it back unformatted, unlike the #,##0.00 format
            // used elsewhere.
            txtBillDisc.Text = (General.Val(txtBillDisc.Text) + 1).ToString();
        }

        private void btnDiscMinus_Click(object sender, EventArgs e)
        {
            // Steps down only while the discount is at least 1, so it never goes below zero; a
            // value such as 0.5 stays as it is.
            if (General.Val(txtBillDisc.Text) >= 1)
            {
                txtBillDisc.Text = (General.Val(txtBillDisc.Text) - 1).ToString();
            }

        }

        /// <summary>
        /// Stops the refresh timer once the form has closed.
        /// </summary>
        private void frmSalesReceipt_FormClosed(object sender, FormClosedEventArgs e)
        {
            tmrRefresh.Enabled = false;
        }

        /// <summary>
        /// Loads a sale from another branch: finds the panel button whose first text line equals
        /// the row's sales bill number and loads the voucher only if that button's ButtonValue
        /// matches the row's Voucher/Invoice No.
        /// </summary>
        private void dgvSalesViewOtherBranch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                InvTransactionMasterID = Convert.ToInt64(dgvSalesViewOtherBranch.Rows[e.RowIndex].Cells["InvTransactionMasterID"].Value.ToString());
                VoucherNumber = Convert.ToInt64(dgvSalesViewOtherBranch.Rows[e.RowIndex].Cells["VoucherNo"].Value.ToString());
                long salesBillNo = Convert.ToInt64(dgvSalesViewOtherBranch.Rows[e.RowIndex].Cells["SalesBillNumber"].Value.ToString());

                foreach (Control ctl in pnlSalesViewOtherBranch.Controls)
                {
                    if (ctl.GetType().Name == "Button" && ctl.Text.Split(new String[] { Environment.NewLine }, StringSplitOptions.None)[0] == salesBillNo.ToString())
                    {
                        ActiveButton = (ZenbeVia.Windows.Forms.Button)ctl;
                        if (ActiveButton.ButtonValue == dgvSalesViewOtherBranch.Rows[e.RowIndex].Cells["Voucher/Invoice No"].Value.ToString())
                            loadVoucherToGridView();
                        // The search stops at the first button with a matching bill number even
                        // when its value does not match, and in that case nothing is loaded.
                        break;
                    }

                }
            }
            catch (Exception ex)
            {
            }

        }

        /// <summary>
        /// One scrollbar moves both return panels by 30 pixels per step, so a value of 4 sets Top
        /// to −120.
        /// </summary>
        private void vScrollPnlReturnMaster_Scroll(object sender, ScrollEventArgs e)
        {
            pnlReturn.Top = 0 - (vScrollPnlReturnMaster.Value * 30);
            pnlReturnOtherBranch.Top = 0 - (vScrollPnlReturnMaster.Value * 30);
        }

        private void txtSalesBillOtherBranches_Enter(object sender, EventArgs e)
        {
            ActiveTextbox = txtSalesBillOtherBranches;
        }

        private void txtRetBillCurrentBranch_Enter(object sender, EventArgs e)
        {
            ActiveTextbox = txtRetBillCurrentBranch;
        }

        private void txtRetBillOtherBranches_Enter(object sender, EventArgs e)
        {
            ActiveTextbox = txtRetBillOtherBranches;
        }

        private void vScrollPnlSalesCurrentBranch_Scroll(object sender, ScrollEventArgs e)
        {

            pnlSalesView.Top = 0 - (vScrollPnlSalesCurrentBranch.Value * 30);
        }

        /// <summary>
        /// New windows are always appended at the tail of the chain, whichever window's button was
        /// clicked; the old tail links to the new window and enables its go-to-child button.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            try
            {
                frmSalesReceipt oldForm = null;
                oldForm=getChildOf(this);
                if (oldForm!=null)
                {
                    frmSalesReceipt newform = new frmSalesReceipt();
                    newform.obParent = oldForm;
                    oldForm.obChild = newform;
                    newform.CloseAfterSave = true;
                    newform.Show();

                    oldForm.btnGoToChild.Enabled = true;

                }

            }
            catch(Exception err)
            {
            }
        }
        
        /// <summary>
        /// Follows obChild recursively until a window has no child and returns that tail; returns
        /// null if an exception occurs.
        /// </summary>
        private frmSalesReceipt getChildOf(frmSalesReceipt TempForm)
        {
            try
            {
                if (TempForm.obChild == null)
                    return TempForm;
                else
                    return getChildOf(TempForm.obChild);
            }
            catch(Exception err)
            {
                return null;
            }
        }
        private void tpgReport_DoubleClick(object sender, EventArgs e)
        {
            if (!dgvCollectionReport.Visible)
                ShowCollectionReport();
            else
                HideCollectionReport();
        }

        private void btnGoToParent_Click(object sender, EventArgs e)
        {
            if (obParent != null)
                obParent.BringToFront();
        }

        private void btnGoToChild_Click(object sender, EventArgs e)
        {
            if (obChild != null)
                obChild.BringToFront();
        }

        /// <summary>
        /// Unlinks this window from the chain. In the middle, its neighbours are linked to each
        /// other, so A, B, C becomes A, C. As the tail, the parent loses its child and its
        /// go-to-child button is disabled. As the head, the child loses its parent and its
        /// go-to-parent button is disabled.
        /// </summary>
        private void disablebtnChildInParentForm()
        {
            if (obParent != null)
            {
                if (obChild != null)
                {
                    this.obParent.obChild = this.obChild;

                    this.obChild.obParent = this.obParent;

                }
                else
                {
                    this.obParent.obChild = null;
                    this.obParent.btnGoToChild.Enabled = false;
                }
            }
            else
            {
                if (obChild != null)
                {
                    this.obChild.obParent = null;
                    this.obChild.btnGoToParent.Enabled = false;
                }
            }

        }
        /// <summary>
        /// Editing opens only from the detailed report, passing the row's receipt ID and
        /// transaction date to an edit form that shares this form's MDI parent and keeps it as
        /// frmParent.
        /// </summary>
        private void dgvCollectionReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (chkDetailed.Checked)
                {
                    frmEditSalesReceipt f = new frmEditSalesReceipt();

                    f.SalesReceiptMasterID =
                        Convert.ToInt64(dgvCollectionReport.Rows[e.RowIndex].Cells["SalesReceiptMasterID"].Value.ToString());
                    f.TransactionDate =
                        Convert.ToDateTime(dgvCollectionReport.Rows[e.RowIndex].Cells["TransactionDate"].Value.ToString());
                    f.frmParent = this;
                    f.MdiParent = this.MdiParent;
                    f.Show();

                }
                else
                General.ShowMessageBox("Show detailed report and edit.", "Validation Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

            }
            catch (Exception ex)
            {
            }
        }

        private void tpgReport_Click(object sender, EventArgs e)
        {

        }

        private void dgvSalesView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer-owned components are disposed only on an explicit dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
   
    }
}
