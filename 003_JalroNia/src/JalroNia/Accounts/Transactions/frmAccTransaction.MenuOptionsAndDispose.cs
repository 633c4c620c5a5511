/*
 * Handles the transaction form's secondary events: Return-key focus hops, one-row scrolling of the
 * accounts grid, layout on resize, setting up a new voucher, exchange-rate lookup, and checkbox
 * and menu preferences written to files and read back by the matching Show methods. Starting a new
 * voucher sets AccTransMasterID to 0. The print menu then refuses to run until a saved voucher
 * supplies an ID. Printing hands that ID and a voucher label chosen from VOUCHERTYPE to a separate
 * report form.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
using CydaVo;
using CydaVo.Masters;
using CydaVo.Transactions;
using ZenbeVia;
using CDAsW5mfE1qB1o2W5;

namespace JalroNia.Accounts.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmAccTransaction : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Clicking this caption puts the cursor in the remarks box, as if the field itself had
        /// been clicked.
        /// </summary>
        private void label2_Click(object sender, EventArgs e)
        {
            txtRemarks.Focus();
        }

        private void lnkEdit_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
 
        }

        /// <summary>
        /// The guard stops the first displayed row index from dropping below 0.
        /// </summary>
        private void updnGridScroll_UpClick(object myObject, string ButtonName)
        {
            if (dgvAccounts.FirstDisplayedScrollingRowIndex > 0)
                dgvAccounts.FirstDisplayedScrollingRowIndex = dgvAccounts.FirstDisplayedScrollingRowIndex - 1;
        }

        /// <summary>
        /// Scrolling stops once the first displayed row reaches FirstFreeRow; with FirstFreeRow 5
        /// the index can go from 4 to 5 but not beyond.
        /// </summary>
        private void updnGridScroll_DownClick(object myObject, string ButtonName)
        {
            if (dgvAccounts.FirstFreeRow > dgvAccounts.FirstDisplayedScrollingRowIndex)
                dgvAccounts.FirstDisplayedScrollingRowIndex = dgvAccounts.FirstDisplayedScrollingRowIndex + 1;

        }

        /// <summary>
        /// Each combo's selected ID is read before its list is reloaded and assigned back after, so
        /// the selection follows the ID rather than the list position. A null SelectedValue
        /// converts to 0.
        /// </summary>
        private void btnRefresh_Click_1(object sender, EventArgs e)
        {
            try
            {
                long selectedMasterAccount = 0;
                selectedMasterAccount = Convert.ToInt64(cbLedger.SelectedValue);

                cbLedger.refreshAccountLedgers();

                cbLedger.SelectedValue = selectedMasterAccount;

                selectedMasterAccount = Convert.ToInt64(cbMasterAccount.SelectedValue);

                cbMasterAccount.refreshAccountLedgers();

                cbMasterAccount.SelectedValue = selectedMasterAccount;

                // Runs only after both combos are reloaded and their selections restored, so it
                // sees the final selection.
                RefreshLedgerDetails();
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// The height has a floor of 620. The bottom panel sits 40 px above the form's bottom edge,
        /// and the grid stretches to 20 px above the panel. For example, height 700 with a 100 px
        /// panel gives panel Top 560; with grid Top 80 the grid height is 460.
        /// </summary>
        private void frmAccTransaction_Resize(object sender, EventArgs e)
        {
            if (this.Height < 620)
                this.Height = 620;

            pnlBottom.Top = this.Height - pnlBottom.Height - 40;
            dgvAccounts.Height = pnlBottom.Top - dgvAccounts.Top - 20;

        }

        #region Vouchers
        private void btnCreateNewVoucher_Click(object sender, EventArgs e)
        {
            // An ID of 0 means no saved voucher is loaded; the print menu checks for this value.
            AccTransMasterID = 0;
            isEdit = false;

            dtpTransDate.Value = General.SoftwareDate;

            // Delete, print and edit stay off until a voucher exists to act on.
            btnDelete.Enabled = btnPrint.Enabled = btnEdit.Enabled = false;

            // Save follows the add right, so it is turned off for a user without it.
            btnSave.Enabled = UserRights.HasAddRight(FormCode);

            dgvAccounts.Enabled = true;

            // Only rows before FirstFreeRow are cleared, and only in the one column named here.
            for (int i = 0; i < dgvAccounts.FirstFreeRow; i++)
            {
                dgvAccounts.Rows[i].Cells[CDAsW5mfE1qB1o2W5.UDVsp4ifjZWhUQy2g.Is72hd6AS].Value = "";
            }

            DataSet dsVoucher = new DataSet();
            // Branch, voucher type and financial year are passed to the stored procedure as
            // name/value pairs.
            object[,] parameters = new object[,]
            {
                {CDAsW5mfE1qB1o2W5.UDVsp4ifjZWhUQy2g.Is72hd6AS, General.BRANCHID},
                {CDAsW5mfE1qB1o2W5.UDVsp4ifjZWhUQy2g.Is72hd6AS, VOUCHERTYPE},
                {CDAsW5mfE1qB1o2W5.UDVsp4ifjZWhUQy2g.Is72hd6AS, General.FINANCIALYEARID}
            };
            dsVoucher = DB.ExecuteQuery_SP(CDAsW5mfE1qB1o2W5.UDVsp4ifjZWhUQy2g.Is72hd6AS, parameters);
            // Takes the prefix from the first row of the first result table.
            txtVrPrefix.Text = dsVoucher.Tables[0].Rows[0][CDAsW5mfE1qB1o2W5.UDVsp4ifjZWhUQy2g.Is72hd6AS].ToString();
            // Runs after the prefix box is filled.
            GetNextVrNo();

            pnlMasters.Enabled = true;
        }
        #endregion

        private void cbCurrency_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A returned rate of 0 is replaced by 1, and the rate is shown in the application's
            // numeric format.
            ExchangeRates er = new ExchangeRates();
            er.ToCurrency = cbCurrency.Text;
            double exRate = 1;
            exRate = er.GetCurrencyExchangeRate();
            if (exRate == 0) exRate = 1;
            txtExchangeRate.Text = exRate.ToString(General.GetNumericFormat());
        }

        private void chkFC_CheckedChanged(object sender, EventArgs e)
        {
            // The foreign-currency panel is visible only while the box is ticked.
            pnlFC.Visible = chkFC.Checked;
        }

        private void chkPrintCheque_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void cbLedger_KeyDown(object sender, KeyEventArgs e)
        {
           
        }

        private void cbLedger_KeyUp(object sender, KeyEventArgs e)
        {
            // Return moves on to the amount only when a ledger is selected; SelectedIndex -1 means
            // none is.
            if (e.KeyCode == Keys.Return)
            {
                if (cbLedger.SelectedIndex > -1)
                    txtAmount.Focus();
            }
        }

        #region Bill Wise
        private void dtpChequeDate_ValueChanged(object sender, EventArgs e)
        {

        }

        private void dtpChequeDate_KeyDown(object sender, KeyEventArgs e)
        {
            // Return on the cheque date opens bill-wise entry by calling its click handler
            // directly with null arguments.
            if (e.KeyCode == Keys.Return)
            {
                btnBillWise_Click(null, null);
            }
        }
        #endregion

        private void txtCommonNarration_KeyDown(object sender, KeyEventArgs e)
        {
            // Return moves the cursor to the ledger code box for the next line.
            if (e.KeyCode == Keys.Return)
            {
                txtLedgerCode.Focus();
            }
        }

        private void chkKeepNarrationForJV_CheckedChanged(object sender, EventArgs e)
        {
            // The checkbox state is saved as the text "True" or "False" on one line; StreamWriter
            // with a path replaces any earlier content.
            try
            {

                const string Y = CDAsW5mfE1qB1o2W5.UDVsp4ifjZWhUQy2g.Is72hd6AS;

                StreamWriter objStreamWriter = new StreamWriter(Y);
                objStreamWriter.WriteLine(chkKeepNarrationForJV.Checked.ToString());
                objStreamWriter.Close();
            }
            catch (Exception ex)
            {

            }
        }

        private void ShowKeepNarrationForJV()
        {
            // Reads the first saved line and parses it with Convert.ToBoolean. An empty file
            // yields null, which converts to false. A missing file or unreadable text throws, and
            // the catch leaves the checkbox as it was.
            try
            {
                string strLastLedgerCode = "";

                const string Y = CDAsW5mfE1qB1o2W5.UDVsp4ifjZWhUQy2g.Is72hd6AS;

                StreamReader objStreamReader = new StreamReader(Y);
                strLastLedgerCode = objStreamReader.ReadLine();
                objStreamReader.Close();

                chkKeepNarrationForJV.Checked = Convert.ToBoolean(strLastLedgerCode);
            }
            catch (Exception ex)
            {

            }
        }


        private void ShowClearDetailsAfterSave()
        {
            // Same pattern for the clear-after-save menu: the first line parsed as a boolean sets
            // its check mark.
            try
            {
                string strClearDetails = "";

                const string Y = CDAsW5mfE1qB1o2W5.UDVsp4ifjZWhUQy2g.Is72hd6AS;

                StreamReader objStreamReader = new StreamReader(Y);
                strClearDetails = objStreamReader.ReadLine();
                objStreamReader.Close();

                mnuClearDetailsAfterSave.Checked = Convert.ToBoolean(strClearDetails);
            }
            catch (Exception ex)
            {

            }
        }

        private void ShowConfirmationForEditOnAccounts()
        {
            // Same pattern for the edit-confirmation menu check mark.
            try
            {
                string strShowConfirmation = "";

                const string Y = CDAsW5mfE1qB1o2W5.UDVsp4ifjZWhUQy2g.Is72hd6AS;

                StreamReader objStreamReader = new StreamReader(Y);
                strShowConfirmation = objStreamReader.ReadLine();
                objStreamReader.Close();

                mnuShowConfirmationForEdit.Checked = Convert.ToBoolean(strShowConfirmation);
            }
            catch (Exception ex)
            {

            }
        }

       

        private void mnuClearDetailsAfterSave_Click(object sender, EventArgs e)
        {
            // The check mark is toggled first, so the state written to the file is the new one.
            mnuClearDetailsAfterSave.Checked = !mnuClearDetailsAfterSave.Checked;
            try
            {
                const string Y = CDAsW5mfE1qB1o2W5.UDVsp4ifjZWhUQy2g.Is72hd6AS;

                StreamWriter objStreamWriter = new StreamWriter(Y);
                objStreamWriter.WriteLine(mnuClearDetailsAfterSave.Checked.ToString());
                objStreamWriter.Close();
            }
            catch (Exception ex)
            {

            }
        }

        private void mnuShowConfirmationForEdit_Click(object sender, EventArgs e)
        {
            // Toggled before saving, like the clear-after-save menu.
            mnuShowConfirmationForEdit.Checked = !mnuShowConfirmationForEdit.Checked;
            try
            {
                const string Y = CDAsW5mfE1qB1o2W5.UDVsp4ifjZWhUQy2g.Is72hd6AS;

                StreamWriter objStreamWriter = new StreamWriter(Y);
                objStreamWriter.WriteLine(mnuShowConfirmationForEdit.Checked.ToString());
                objStreamWriter.Close();
            }
            catch (Exception ex)
            {

            }
        }

        private void cbCostCentre_KeyUp(object sender, KeyEventArgs e)
        {

        }

        private void mnuPrintPaymentReceiptAdvice_Click(object sender, EventArgs e)
        {
            // Printing needs a saved voucher, so an ID of 0 does nothing.
            if (AccTransMasterID == 0)
                return;

            PrintPaymentReceiptAdvice(AccTransMasterID);
        }

        void PrintPaymentReceiptAdvice(long _AccTransactionMasterID)
        {
            // The voucher label keeps this default unless VOUCHERTYPE matches one of the two pairs
            // below; the title is never changed.
            string strVoucher = CDAsW5mfE1qB1o2W5.UDVsp4ifjZWhUQy2g.Is72hd6AS;
            string strReportTitle = CDAsW5mfE1qB1o2W5.UDVsp4ifjZWhUQy2g.Is72hd6AS;

            if (VOUCHERTYPE == CDAsW5mfE1qB1o2W5.UDVsp4ifjZWhUQy2g.Is72hd6AS || VOUCHERTYPE == CDAsW5mfE1qB1o2W5.UDVsp4ifjZWhUQy2g.Is72hd6AS)
            {
                strVoucher = CDAsW5mfE1qB1o2W5.UDVsp4ifjZWhUQy2g.Is72hd6AS;

            }
            else if (VOUCHERTYPE == CDAsW5mfE1qB1o2W5.UDVsp4ifjZWhUQy2g.Is72hd6AS || VOUCHERTYPE == CDAsW5mfE1qB1o2W5.UDVsp4ifjZWhUQy2g.Is72hd6AS)
            {
                strVoucher = CDAsW5mfE1qB1o2W5.UDVsp4ifjZWhUQy2g.Is72hd6AS;
            }

            try
            {
                JalroNia.Accounts.DevExpressReports.frmPaymentReceiptAdvice frmVR =
                new JalroNia.Accounts.DevExpressReports.frmPaymentReceiptAdvice(strReportTitle, strVoucher);
                // The ID is set before ShowReport so the report loads that transaction; Show opens
                // the form without blocking this one.
                frmVR.AccTransactionMasterID = _AccTransactionMasterID;
                frmVR.ShowReport();
                frmVR.Show();
            }
            catch (Exception ex)
            {

            }
        }

        private void frmAccTransaction_Shown(object sender, EventArgs e)
        {
            string vType = VOUCHERTYPE;

            // Only the two voucher types tested here get light blue alternating grid rows.
            if (!(vType == CDAsW5mfE1qB1o2W5.UDVsp4ifjZWhUQy2g.Is72hd6AS || vType == CDAsW5mfE1qB1o2W5.UDVsp4ifjZWhUQy2g.Is72hd6AS))
                return;

            dgvAccounts.AlternatingRowsDefaultCellStyle.BackColor = Color.LightBlue;
        }

        private void mnuUnlockVoucher_Click(object sender, EventArgs e)
        {
            // Unlocks the currently loaded master ID; the message box shows whatever the call
            // returns.
            AccTransactionMaster atm = new AccTransactionMaster();
            atm.UnlockAccTransactionMaster(AccTransMasterID);

            General.ShowMessageBox(CDAsW5mfE1qB1o2W5.UDVsp4ifjZWhUQy2g.Is72hd6AS
                      , "", System.Windows.Forms.MessageBoxButtons.OK,
                      System.Windows.Forms.MessageBoxIcon.Information,
                      System.Windows.Forms.MessageBoxDefaultButton.Button1,
                      System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
        }

        private void cbCostCentre_KeyDown(object sender, KeyEventArgs e)
        {
            // The Return shortcut works only while the cost centre box is visible, and sends focus
            // to the Add button.
            try
            {
                if (cbCostCentre.Visible)
                {
                    if (e.KeyCode == Keys.Return)
                    {
                        btnAdd.Focus();
                        btnAdd.Select();
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Disposes the designer component container only when called with disposing set to true,
        /// then hands off to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
