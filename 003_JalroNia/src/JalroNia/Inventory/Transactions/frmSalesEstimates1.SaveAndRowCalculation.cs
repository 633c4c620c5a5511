/*
 * Saves a sales estimate and keeps its item grid totals up to date. When saving, each filled grid
 * row becomes an inventory detail line; then an accounts master is written with a party line and,
 * when there is tax, a tax line, all linked through the IDs each save returns. While the user
 * edits, CalculateRowAmount fills in the current row's derived cells and then calls
 * CalculateTotal, which reads the grid's summary values into the footer totals and the rounded
 * grand total. The grand total label is later read again by the account saves, so it must be
 * current before saving.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using ZenbeVia.Grid;
using IxdeNex.Transaction;
using System.Xml.Serialization;
using ZenleTo;
using JalroNia.Accounts;
using CydaVo.Transactions;
using CydaVo;
using JalroNia.Accounts.Transactions;
using ValvoLio;
namespace JalroNia.Inventory.Transactions    
{
    using General = ZenbeVia.General;
    public partial class frmSalesEstimates1 : ZenbeVia.Windows.Forms.Form    
    {
        /// <summary>
        /// Returns the ID of the last detail line saved, or 0 when a save returns 0, when
        /// DB.DBConnectionCloseCount is above zero, or when no row has a batch. The caller's master
        /// ID must already exist, because every line is tied to it.
        /// </summary>
        private long SaveInvTransDetails(long MasterID)
        {

            long DetailID = 0;
            // One detail object is reused for every row. Each pass overwrites its fields before
            // calling SaveDetails.
            InventoryTransactionsDetails ITD = new InventoryTransactionsDetails();
            ITD.InvTransactionMasterID = MasterID;
            ITD.VoucherType = VOUCHERTYPE;
            for (int i = 0; i < dgvInventory.Rows.Count; i++)
            {
                // Rows with no batch are skipped. The grid is filled with blank rows, so lines
                // placed after a gap are still saved.
                if (dgvInventory.Rows[i].Cells["ProductBatchID"].FormattedValue.ToString() == "")
                    continue;
                ITD.ProductBatchID = Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductBatchID"].Value.ToString());
                ITD.ProductID = Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductID"].Value.ToString());
                // Numeric cells are read through their formatted text and General.Val. ID cells
                // are read from Value instead, so a row with a batch must also carry a ProductID
                // and a UnitID.
                ITD.Quantity = General.Val(dgvInventory.Rows[i].Cells["Quantity"].FormattedValue.ToString());
                ITD.UnitPrice = General.Val(dgvInventory.Rows[i].Cells["UnitPrice"].FormattedValue.ToString());
                ITD.UnitID = 1;
                ITD.DiscountPer1 = General.Val(dgvInventory.Rows[i].Cells["Discount"].FormattedValue.ToString());
                ITD.DiscountAmt1 = General.Val(dgvInventory.Rows[i].Cells["DiscountAmt"].FormattedValue.ToString());
                ITD.UnitID = Convert.ToInt32(dgvInventory.Rows[i].Cells["UnitID"].Value.ToString());
                ITD.VatPercentage = General.Val(dgvInventory.Rows[i].Cells["TaxPercentage"].FormattedValue.ToString());
                ITD.TotalVatAmount = General.Val(dgvInventory.Rows[i].Cells["TaxAmount"].FormattedValue.ToString());
                ITD.GrossValue = General.Val(dgvInventory.Rows[i].Cells["GrossValue"].FormattedValue.ToString());
                ITD.NetValue = General.Val(dgvInventory.Rows[i].Cells["NetValue"].FormattedValue.ToString());
                // NetValue and NetAmount both take the row's NetValue cell, which already includes
                // tax.
                ITD.NetAmount = General.Val(dgvInventory.Rows[i].Cells["NetValue"].FormattedValue.ToString());
                ITD.ProductDescription = "";
                ITD.InvStatus = "";
                if (Settings.InventorySettings.MaintainWarehouse)
                    ITD.WareHouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue);
                else
                    ITD.WareHouseID = 1;
                DetailID = ITD.SaveDetails();
                if (DetailID == 0 || DB.DBConnectionCloseCount > 0)
                    return 0;
            }
            return DetailID;
        }
        /// <summary>
        /// Returns true only when both the accounts master and its detail lines save with nonzero
        /// IDs. Any exception is also reported as false.
        /// </summary>
        private bool SaveAccounts(long InvTransMasterID)
        {
            try
            {
                long AccMasterID = SaveAccMaster(InvTransMasterID);
                if (AccMasterID > 0)
                {
                    if (SaveAccDetails(AccMasterID) > 0)
                    {
                        return true;
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        /// <summary>
        /// Builds the accounts header from the form's fields and the current voucher type, and
        /// returns the new ID or 0 on an exception. The grand total label must already hold the
        /// final amount.
        /// </summary>
        private long SaveAccMaster(long InvTransMasterID)
        {
            long AccMasterID = 0;
            AccTransactionMaster ATM = new AccTransactionMaster();
            try
            {
                ATM.AccTransactionMasterID = 0;
                ATM.InvTransactionID = InvTransMasterID;
                ATM.BankDate = DateTime.Today;
                ATM.CheckBouncedDate = DateTime.Today;
                ATM.CommonNarration = "";
                ATM.CostCentreID = 0;
                ATM.CreditNoteTransID = 0;
                ATM.CurrencyID = 1;
                ATM.CurrencyRate = 1;
                ATM.DebitNoteTransID = 0;
                ATM.DepartmentID = 1;
                ATM.DueDate = dtpTransDate.Value;
                ATM.EmpIncentive = 0;
                ATM.EmployeeID = Convert.ToInt32(cbEmployee.SelectedValue);
                ATM.FormType = FORMTYPE;
                ATM.isEdit = isEdit;
                ATM.IsPosted = true;
                ATM.OnlineTrans = "";
                ATM.Particulars = cbParty.Text;
                ATM.ReferenceDate = dtpRefDate.Value;
                ATM.ReferenceNumber = txtRefNo.Text.Trim();
                ATM.Remarks = "";

                // Credit-side voucher types put the grand total into TotalCredit and debit-side
                // types into TotalDebit. A voucher type outside these six cases sets neither DrCr
                // nor either total here.
                switch (VOUCHERTYPE)
                {
                    case "Credit Note":
                    case "Purchase Voucher":
                    case "Job Work Out Inward":
                        ATM.DrCr = "Cr";
                        ATM.TotalCredit = General.Val(lblGrandTotal.Text);
                        ATM.TotalDebit = 0;
                        break;
                    case "Debit Note":
                    case "Sales Voucher":
                    case "Job Work Out Outward":
                        ATM.DrCr = "Dr";
                        ATM.TotalDebit = General.Val(lblGrandTotal.Text);
                        ATM.TotalCredit = 0;
                        break;
                }

                ATM.TotDiscount = 0;
                ATM.TransactionDate = dtpTransDate.Value;
                // The voucher text goes through General.Val and then Convert.ToInt64, so any text
                // Val parses as zero is saved as voucher number 0.
                ATM.VoucherNumber = Convert.ToInt64(General.Val(txtVrNumber.Text));
                ATM.VoucherPrefix = txtVrPrefix.Text;
                ATM.VoucherType = VOUCHERTYPE;
                AccMasterID = ATM.Save();
            }
            catch (Exception ex)
            {
                AccMasterID = 0;
            }
            return AccMasterID;
        }
        /// <summary>
        /// Writes the party line first and stops with 0 if it fails. The same detail object is then
        /// reused for the tax line, so fields set here, such as isDr and the currency, carry over
        /// unchanged. Without tax the party line's ID is returned; otherwise the tax line's ID is
        /// returned.
        /// </summary>
        private long SaveAccDetails(long MasterID)
        {
            long DetailID = 0;
            long SalesLedgerID = 0;

            AccTransactionDetails TD = new AccTransactionDetails();

            TD.AccTransactionMasterID = MasterID;
            TD.AdjAmount = 0;
            // A fixed date is stored as the bank date here, since no cheque data is set for these
            // lines.
            TD.BankDate = Convert.ToDateTime("1/1/1900");
            TD.CheckStatus = "";
            TD.ChequeNumber = "";
            TD.CurrencyID = 1;
            TD.Discount = 0;
            TD.ExchangeRate = 1;
            TD.Incentives = 0;
            TD.isDisplay = true;
            TD.isDr = true;
            TD.Narration = txtRemarks.Text;
            TD.ProjectSiteID = 0;

            DetailID = SavePartyAccountDetails(ref TD);
            if (DetailID == 0)
                return 0;
            if (General.Val(lblTotTax.Text) > 0)
            {
                DetailID = SaveTaxAccountDetails(ref TD);
            }
            return DetailID;
        }
        /// <summary>
        /// Posts the whole grand total against the selected party, with the default sales account
        /// as the related ledger. The returned ID is also kept in PartyAccTransDetailID, which
        /// ClearControls resets to 0.
        /// </summary>
        private long SavePartyAccountDetails(ref AccTransactionDetails TD)
        {
            long DetailID = 0;
            TD.RelatedLedgerID = Convert.ToInt64(Settings.InventorySettings.defaultSalesAccount);
            TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);
            TD.Amount = General.Val(lblGrandTotal.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            DetailID = TD.Save();
            PartyAccTransDetailID = DetailID;
            return DetailID;

        }
        /// <summary>
        /// Posts the total tax from the default sales account to the sales tax account. This is
        /// reached only when lblTotTax is above zero, and its fixed narration replaces the remarks
        /// text copied in for the party line.
        /// </summary>
        private long SaveTaxAccountDetails(ref AccTransactionDetails TD)
        {
            long DetailID = 0;
            TD.RelatedLedgerID = Convert.ToInt64(Settings.InventorySettings.salesTaxAccount);
            TD.LedgerID = Convert.ToInt64(Settings.InventorySettings.defaultSalesAccount);
            TD.Narration = "Sales Tax Amount";
            TD.Amount = General.Val(lblTotTax.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            DetailID = TD.Save();
            return DetailID;

        }
        bool Delete()
        {
            return (true);
        }
        private void LoadDetails()
        {
        }
        private void GetNextVoucherNumber()
        {
        }
        /// <summary>
        /// The print object is built but not kept, so the printing happens through its constructor.
        /// The log entry joins prefix and number directly; for example, prefix "SE" and number "12"
        /// give "SE12".
        /// </summary>
        private void PrintVoucher(long InvTransMasterID)
        {
            JalroNia.Accounts.Transactions.PrintTrans clsPrint = new JalroNia.Accounts.Transactions.PrintTrans(InvTransMasterID, VOUCHERTYPE, FORMTYPE, true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, false, "", false, false, false, 0);
            General.SaveUserActions(VOUCHERTYPE + " printed. FormType: " + FORMTYPE + " Voucher: " + txtVrPrefix.Text + txtVrNumber.Text, "Print", FormCode, "");
        }

        private void saveButton1_Click(object sender, EventArgs e)
        {
        }

        private void editButton1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Order matters here: the 500 rows must exist before row 0 can become the current cell.
        /// The voucher number and the default cash party are set last.
        /// </summary>
        private void Initialize()
        {
            dtpTransDate.Value = General.SoftwareDate;
            dtpRefDate.Value = General.SoftwareDate;
            // A fixed 500 blank rows are added up front. The save loop skips blank rows, and the
            // row numbering stops at the first blank row.
            dgvInventory.Rows.Add(500);
            dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
            InitializeFormControls();
            cbEmployee.RefreshEmployees();
            GetNextVrNo();
            cbParty.SelectedValue = Settings.AccountsSettings.DefaultCashLedgerID;
        }
        /// <summary>
        /// Asks General.getLastVoucherNumber for the next prefix and number for this form and
        /// voucher type. vNo starts at 1 and is passed by reference, so 1 is what is shown unless
        /// the call changes it.
        /// </summary>
        private void GetNextVrNo()
        {
            string vPrefix = "";
            long vNo = 1;
            General.getLastVoucherNumber(FORMTYPE, VOUCHERTYPE, txtVrPrefix.Text, false, ref vPrefix, ref vNo);
            txtVrPrefix.Text = vPrefix;
            txtVrNumber.Text = vNo.ToString();
        }
        private void InitializeFormControls()
        {
        }

        /// <summary>
        /// Resets the form for a new estimate. Passing false keeps the voucher number that is
        /// shown. All action buttons are disabled, and isEdit and IsRowEdit go back to false.
        /// </summary>
        void ClearControls(bool LoadNextVrNo = true)
        {
            InvTransMasterID = 0;
            txtRefNo.Text = "";
            isInvokingTrans = false;
            txtPartyName.Text = "";
            txtAddress.Text = "";
            txtSRAmount.Text = "0.00";
            cbParty.SelectedValue = Settings.AccountsSettings.DefaultCashLedgerID;
            dtpTransDate.Value = General.SoftwareDate;
            txtRemarks.Text = "";
            txtBillDiscount.Text = txtNetAmount.Text = lblTotTax.Text =
            txtAdditionalAmount.Text = txtRoundAmt.Text = lblGrandTotal.Text = "0.00";
            PartyAccTransDetailID = 0;
            PartyCashRcvdTransDetailID = 0;
            OldLedgerID = 0;
            DsBillWiseTrans = null;
            lblGrandTotal.Text = "0.00";

            if (LoadNextVrNo)
                GetNextVrNo();

            dgvInventory.ClearGridView();
            dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
            this.btnSave.Enabled = false;
            this.btnEdit.Enabled = false;
            this.btnDelete.Enabled = false;
            this.btnPrint.Enabled = false;
            EnableControls();

            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, 0];
            isEdit = false;
            IsRowEdit = false;
        }

        /// <summary>
        /// Recomputes the current row from whichever cell the user is editing. Any exception is
        /// swallowed, leaving the row part-updated. Editing RateWithTax with a positive value sets
        /// UnitPrice to RateWithTax divided by (1 + tax/100), rounded to three places, so
        /// RateWithTax 105 at 5% gives 100. Any other edit goes the other way, rounded to two
        /// places.
        /// </summary>
        private void CalculateRowAmount()
        {
            try
            {
                if (dgvInventory.CurrentRow.Cells["Quantity"].Value == null || dgvInventory.CurrentRow.Cells["Quantity"].Value == "")
                    return;
                double TaxPercentage, DiscPercentage, DiscAmount, Amount, Qty, UnitPrice, GrossAmt, TaxAmt, NetAmt;
                double RateWithTax = 0;
                TaxPercentage = General.Val(dgvInventory.CurrentRow.Cells["TaxPercentage"].FormattedValue.ToString());
                RateWithTax = General.Val(dgvInventory.CurrentRow.Cells["RateWithTax"].FormattedValue.ToString());
                if (RateWithTax > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "RateWithTax")
                {
                    double w = TaxPercentage / 100 + 1;
                    dgvInventory.CurrentRow.Cells["UnitPrice"].Value = Math.Round(RateWithTax / w, 3).ToString();
                }
                else
                {
                    double w = Convert.ToDouble(TaxPercentage) / 100 + 1;
                    dgvInventory.CurrentRow.Cells["RateWithTax"].Value = Math.Round(General.Val(dgvInventory.CurrentRow.Cells["UnitPrice"].FormattedValue.ToString()) * w, 2).ToString();
                }
                Qty = General.Val(dgvInventory.CurrentRow.Cells["Quantity"].FormattedValue.ToString());
                UnitPrice = General.Val(dgvInventory.CurrentRow.Cells["UnitPrice"].FormattedValue.ToString());
                GrossAmt = Qty * UnitPrice;
                // TaxAmt holds the discount amount and DiscAmount holds the discount percentage.
                // Later, DiscPercentage holds the tax amount.
                TaxAmt = General.Val(dgvInventory.CurrentRow.Cells["DiscountAmt"].FormattedValue.ToString());
                DiscAmount = General.Val(dgvInventory.CurrentRow.Cells["Discount"].FormattedValue.ToString());
                // Unless the user is typing the discount amount, a positive percentage decides it:
                // 10% of a gross of 200 gives 20.
                if (DiscAmount > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name != "DiscountAmt")
                {
                    if (!((DiscAmount * GrossAmt / 100) == TaxAmt))
                    {
                        TaxAmt = DiscAmount * GrossAmt / 100;
                    }
                }
                // When the discount amount itself is edited, the percentage is worked back from
                // it. For example, 20 off 200 gives 10.
                if (UnitPrice > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "DiscountAmt")
                {
                    DiscAmount = (100 * TaxAmt) / GrossAmt;
                }
                else
                {
                }
                // The GrossValue cell stores the value after discount, and tax is charged on that.
                // Quantity 2 at price 100 with 10% off and 5% tax gives GrossValue 180.00,
                // TaxAmount 9.00, NetValue 189.00 and RatePerQty 94.50.
                NetAmt = GrossAmt - TaxAmt;
                dgvInventory.CurrentRow.Cells["GrossValue"].Value = NetAmt.ToString("0.00");
                dgvInventory.CurrentRow.Cells["Discount"].Value = DiscAmount.ToString("0.00");
                dgvInventory.CurrentRow.Cells["DiscountAmt"].Value = TaxAmt.ToString("0.00");
                DiscPercentage = NetAmt * TaxPercentage / 100;
                dgvInventory.CurrentRow.Cells["TaxAmount"].Value = DiscPercentage.ToString("0.00");
                Amount = NetAmt + DiscPercentage;
                dgvInventory.CurrentRow.Cells["UnitPriceBeforeDiscount"].Value = GrossAmt.ToString("0.00");
                dgvInventory.CurrentRow.Cells["NetValue"].Value = Amount.ToString("0.00");

                if (Qty != 0)
                {
                    dgvInventory.CurrentRow.Cells["RatePerQty"].Value = (Amount / Qty).ToString("0.00");
                }
                else
                {
                    dgvInventory.CurrentRow.Cells["RatePerQty"].Value = "0.00";
                }
                // Summaries are switched on and calculated before CalculateTotal, because
                // CalculateTotal reads the grid's summary values.
                if (!dgvInventory.ShowAutoSummary)
                {
                    dgvInventory.ShowAutoSummary = true;
                    dgvInventory.CalculateAutoSummary();
                }
                CalculateTotal();

            }
            catch (Exception ex)
            {
            }

        }

        /// <summary>
        /// The net total is the summed NetValue, plus the amount in txtAdditionalAmount, less the
        /// amount in txtBillDiscount and the value in txtSRAmount. It is rounded to a whole number
        /// for the grand total, and the difference is stored. For example, 1234.56 gives 1235.00
        /// with a round amount of 0.44, and 1234.40 gives 1234.00 with -0.4.
        /// </summary>
        private void CalculateTotal()
        {
            double TotDisc = General.Val(dgvInventory.GetSummaryValue("NetValue"));
            double TotTax = General.Val(dgvInventory.GetSummaryValue("TaxAmount"));
            double RoundOff = General.Val(txtSRAmount.Text);
            double AddAmt, TotNetAmt;
            AddAmt = General.Val(txtBillDiscount.Text);
            double BillDiscount = General.Val(txtAdditionalAmount.Text);
            this.lblTotTax.Text = TotTax.ToString("0.00");
            this.txtNetAmount.Text = TotDisc.ToString("0.00");
            TotNetAmt = TotDisc + BillDiscount - AddAmt - RoundOff;
            this.txtRoundAmt.Text = Math.Round(Math.Round(TotNetAmt, 0) - TotNetAmt, 2).ToString();
            try
            {
                this.lblGrandTotal.Text = Math.Round(TotNetAmt, 0).ToString("0.00");
            }
            catch (Exception ex)
            {
            }

        }

        private void cbMasterAccount_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void ShowBalance()
        {
        }
        private void cbLedger_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        private void txtAmount_TextChanged(object sender, EventArgs e)
        {

        }

        private void dgvInventory_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A column index of -1 is the row header, which has no column name to check.
            if (e.ColumnIndex > -1)
            {
                if (dgvInventory.Columns[e.ColumnIndex].Name == "Delete")
                {
                    DeleteRow(e.RowIndex);
                }
            }
        }
        /// <summary>
        /// Removes the row and appends one blank row, so the grid keeps the same row count. Row
        /// headers are renumbered from the removed position down to the first blank row. Totals are
        /// recalculated with summaries briefly switched on, then summaries are switched off again.
        /// Exceptions are ignored.
        /// </summary>
        private void DeleteRow(int Row)
        {
            try
            {
                dgvInventory.Rows.RemoveAt(Row);
                dgvInventory.Rows.Add(1);
                for (int i = Row; i < dgvInventory.Rows.Count; i++)
                {
                    if (dgvInventory.Rows[i].Cells["ProductBatchID"].FormattedValue.ToString() == "")
                        break;
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                }
                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, Row];
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
                dgvInventory.ShowAutoSummary = false;
            }
            catch (Exception ex)
            {
            }
        }

        private void dgvInventory_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void txtVrPrefix_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Leaving the prefix box fetches the next number that matches the prefix now typed.
        /// </summary>
        private void txtVrPrefix_Leave(object sender, EventArgs e)
        {
            GetNextVrNo();
        }

        private void updVrNo_ValueChanged(object sender, EventArgs e)
        {

        }
    }
}
