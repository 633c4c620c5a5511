/*
 * Handles the quotation form's accounting entries, grid row arithmetic, totals and voucher
 * loading. Editing a row runs CalculateRowAmount, which rewrites the current row, refreshes the
 * grid summary and then calls CalculateTotal. CalculateTotal turns the summed QUANTITY and
 * TAXAMOUNT columns into the net, tax, rounding and grand-total fields. SaveAccDetails reads
 * lblGrandTotal and lblTotTax, so totals must be calculated before it runs. Initialize and
 * ClearControls reset the form and fetch the next voucher number, while LoadInvTransMaster finds a
 * voucher by prefix and number, fills the header fields and locks the form for viewing.
 */
using System;
using System.Data;
using System.Windows.Forms;

using ZenbeVia;
using ZenleTo;
using CydaVo;
using IxdeNex.Transaction;
using static ZenbeVia.Settings;
using CydaVo.Transactions;
using JalroNia.Accounts;
using DevExpress.XtraReports.UI;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesQuotationOld : ZenbeVia.Windows.Forms.Form
    {
        #region ACCOUNTS



        /// <summary>
        /// Posts the account lines for the master record MasterID. The return value is the ID of
        /// the last line saved: the tax line when there is tax, otherwise the party line.
        /// </summary>
        long SaveAccDetails(long MasterID)
        {
            long retID = 0;
            // One details object carries the shared defaults and is passed by ref to both save
            // helpers. The tax helper therefore inherits everything the party helper set, apart
            // from the fields it overwrites.
            AccTransactionDetails objAD = new AccTransactionDetails();
            objAD.AccTransactionMasterID = MasterID;
            objAD.AdjAmount = 0;
            // Both date fields get fixed defaults, since no bank or cheque data comes from a
            // quotation.
            objAD.BankDate = Convert.ToDateTime("1/1/1900");
            objAD.CheckBouncedDate = Convert.ToDateTime("1/1/1900");
            objAD.CheckStatus = "0";
            objAD.ChequeNumber = "";
            objAD.CurrencyID = 1;
            objAD.Discount = 0;
            objAD.ExchangeRate = 1;
            objAD.Incentives = 0;
            objAD.isDisplay = true;
            objAD.isDr = true;
            objAD.Narration = txtRemarks.Text;
            objAD.ProjectSiteID = 0;
            retID = SavePartyAccountDetails(ref objAD);
            // The tax line is written only when the tax total label parses to more than zero, so a
            // tax-free quotation produces a single line.
            if (General.Val(lblTotTax.Text) > 0)
            {
                retID = SaveTaxAccountDetails(ref objAD);
            }
            return retID;
        }

        /// <summary>
        /// Writes the party line: the selected party ledger against the default sales account, for
        /// the rounded grand total shown in lblGrandTotal.
        /// </summary>
        long SavePartyAccountDetails(ref AccTransactionDetails TD)
        {
            long ID = 0;
            TD.RelatedLedgerID = Convert.ToInt64(InventorySettings.defaultSalesAccount);
            TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);
            TD.Amount = General.Val(lblGrandTotal.Text);
            // ParticularsLedgerID mirrors RelatedLedgerID, so the line's particulars show the
            // sales account.
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            ID = TD.Save();
            return ID;
        }

        /// <summary>
        /// Reuses the object left by the party save and changes four things: the ledger becomes the
        /// default sales account, the related ledger becomes the sales tax account, the narration
        /// becomes fixed text and the amount becomes the tax total.
        /// </summary>
        long SaveTaxAccountDetails(ref AccTransactionDetails TD)
        {
            long ID = 0;
            TD.RelatedLedgerID = Convert.ToInt64(InventorySettings.salesTaxAccount);
            TD.LedgerID = Convert.ToInt64(InventorySettings.defaultSalesAccount);
            TD.Narration = "Sales Tax";
            TD.Amount = General.Val(lblTotTax.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            ID = TD.Save();
            return ID;
        }

        long SaveBillwiseDetails()
        {
            return 0;
        }

        #endregion

        bool Delete()
        {
            return true;
        }

        private void LoadDetails()
        {
        }

        #region Process

        private void GetNextVoucherNumber()
        {

        }

        /// <summary>
        /// Prints the voucher for InvTransMasterID, using the print-preview checkbox to choose
        /// preview, and then records the action in the user log. The log entry is tagged with the
        /// "EDIT" action type.
        /// </summary>
        private void PrintVoucher(long InvTransMasterID)
        {
            new JalroNia.Accounts.Transactions.PrintTrans(InvTransMasterID, VOUCHERTYPE, FORMTYPE,
                             true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, false, "", false, false, false, 0);
            General.SaveUserActions("PRINT " + VOUCHERTYPE + ":" + FORMTYPE + ":" + txtVrPrefix.Text + txtVrNumber.Text, "EDIT", FormCode, "");
        }

        #endregion

        #region Event Handlers

        private void saveButton1_Click(object sender, EventArgs e)
        {

        }

        private void editButton1_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Sets up a new form. GetNextVrNo reads the current prefix text, so it runs after the form
        /// controls are initialised and before the party default is applied.
        /// </summary>
        private void Initialize()
        {
            dtpTransDate.Value = General.SoftwareDate;
            dtpRefDate.Value = General.SoftwareDate;
            // 500 blank rows are added up front. Entry then fills existing rows instead of
            // appending, and DeleteRow keeps this count constant.
            dgvInventory.Rows.Add(500);
            dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
            InitializeFormControls();
            cbEmployee.RefreshEmployees();
            GetNextVrNo();
            cbParty.SelectedValue = AccountsSettings.DefaultCashLedgerID;
        }

        /// <summary>
        /// Looks up the next voucher number for the current prefix. The prefix and number are
        /// returned through ref parameters and then written back to the text boxes. If the lookup
        /// leaves them untouched, the prefix becomes empty and the number becomes 1.
        /// </summary>
        private void GetNextVrNo()
        {
            string voucherPrefix = "";
            long voucherNumber = 1;
            General.getLastVoucherNumber(FORMTYPE, VOUCHERTYPE, txtVrPrefix.Text, false,
              ref voucherPrefix, ref voucherNumber);
            txtVrPrefix.Text = voucherPrefix;
            txtVrNumber.Text = voucherNumber.ToString();
        }

        private void InitializeFormControls()
        {
        }

        /// <summary>
        /// Returns the form to a blank new voucher. InvTransMasterID is cleared, all totals are set
        /// to "0", a fresh voucher number is fetched and every action button is disabled until new
        /// entry takes place.
        /// </summary>
        private void ClearControls()
        {
            InvTransMasterID = 0;
            // Scrolls back to the top row before the grid is cleared, so the next entry starts
            // from row 0.
            dgvInventory.FirstDisplayedScrollingRowIndex = 0;
            txtRefNo.Text = "";
            isInvokingTrans = false;
            txtPartyName.Text = "";
            txtAddress.Text = "";
            txtSRAmount.Text = "0";
            cbParty.SelectedValue = AccountsSettings.DefaultCashLedgerID;
            dtpTransDate.Value = General.SoftwareDate;
            txtRemarks.Text = "";
            txtBillDiscount.Text = txtNetAmount.Text = lblTotTax.Text = txtAdditionalAmount.Text = txtRoundAmt.Text = lblGrandTotal.Text = "0";
            lblGrandTotal.Text = "0";
            GetNextVrNo();
            dgvInventory.ClearGridView();
            dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];

            btnSave.Enabled = false;
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
            btnPrint.Enabled = false;
            EnableControls();
            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, 0];
            isEdit = false;
            IsRowEdit = false;
        }

        #endregion

        #region Calculations
        /// <summary>
        /// Recomputes the derived cells of the current row from whichever column was just edited,
        /// then refreshes the totals. Rows without an item name are skipped, and any exception is
        /// swallowed, which leaves the row as it was.
        /// </summary>
        private void CalculateRowAmount()
        {
            try
            {
                if (dgvInventory.CurrentRow.Cells["ItemName"].Value == null || dgvInventory.CurrentRow.Cells["ItemName"].Value == "")
                {
                    return;
                }
                double rate, qty, disc, taxableAmt, taxRate, taxAmt, netAmt, discpercentage;
                double MRP = 0;
                // The row's tax percentage is read from the REMARKS column.
                taxRate = General.Val(dgvInventory.CurrentRow.Cells["REMARKS"].FormattedValue.ToString());
                MRP = General.Val(dgvInventory.CurrentRow.Cells["AMOUNT"].FormattedValue.ToString());
                // When the AMOUNT column is the one being edited, Quantity is backed out of it as
                // AMOUNT / (1 + tax/100). Otherwise AMOUNT is set to Quantity × (1 + tax/100). For
                // example, at 5% tax a Quantity of 100 gives an AMOUNT of 105.00.
                if (MRP > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "AMOUNT")
                {
                    double t = taxRate / 100 + 1;
                    dgvInventory.CurrentRow.Cells["Quantity"].Value = (Math.Round(MRP / t, 2)).ToString();
                }
                else
                {
                    double t = taxRate / 100 + 1;
                    dgvInventory.CurrentRow.Cells["AMOUNT"].Value = (Math.Round((General.Val(dgvInventory.CurrentRow.Cells["Quantity"].FormattedValue.ToString()) * t), 2)).ToString();
                }
                rate = General.Val(dgvInventory.CurrentRow.Cells["Rate"].FormattedValue.ToString());
                qty = General.Val(dgvInventory.CurrentRow.Cells["Quantity"].FormattedValue.ToString());
                // Rate × Quantity is the base for the percentage below. With rate 10 and quantity
                // 4 it is 40.
                taxableAmt = rate * qty;
                taxAmt = General.Val(dgvInventory.CurrentRow.Cells["Amount"].FormattedValue.ToString());
                discpercentage = General.Val(dgvInventory.CurrentRow.Cells["DISC"].FormattedValue.ToString());
                // A positive DISC percentage overrides the Amount cell unless Amount is the column
                // being edited. For example, DISC 25 on a base of 40 sets taxAmt to 10.
                if (discpercentage > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name != "Amount")
                {
                    if (discpercentage * taxableAmt / 100 != taxAmt)
                    {
                        taxAmt = discpercentage * taxableAmt / 100;
                    }
                }
                // When Amount is the column being edited, the percentage is worked back from it
                // instead. An Amount of 10 on a base of 40 gives 25.00. The qty > 0 check stops
                // this from dividing by a zero base when the quantity is zero.
                if (qty > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "Amount")
                {
                    discpercentage = 100 * taxAmt / taxableAmt;
                }
                // Continuing the example: disc = 40 − 10 = 30, tax = 30 × 5 / 100 = 1.50, and the
                // net of 31.50 is written into QUANTITY. RATE becomes 31.50 / 10 = 3.15.
                disc = taxableAmt - taxAmt;
                dgvInventory.CurrentRow.Cells["DISCOUNT"].Value = disc.ToString("0.00");
                dgvInventory.CurrentRow.Cells["DISC"].Value = discpercentage.ToString("0.00");
                dgvInventory.CurrentRow.Cells["Amount"].Value = taxAmt.ToString("0.00");
                taxRate = disc * taxRate / 100;
                dgvInventory.CurrentRow.Cells["TAXAMOUNT"].Value = taxRate.ToString("0.00");
                netAmt = disc + taxRate;
                dgvInventory.CurrentRow.Cells["TAXABLEAMOUNT"].Value = taxableAmt.ToString("0.00");
                dgvInventory.CurrentRow.Cells["QUANTITY"].Value = netAmt.ToString("0.00");
                if (rate != 0)
                {
                    dgvInventory.CurrentRow.Cells["RATE"].Value = (netAmt / rate).ToString("0.00");
                }

                else
                {
                    dgvInventory.CurrentRow.Cells["RATE"].Value = "0";
                }

                // The summary must be recalculated before CalculateTotal, because CalculateTotal
                // reads its values.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Builds the bill totals from the grid summary. With summed QUANTITY of 1234.40,
        /// additional charges of 10, bill discount of 4 and SR amount of 0, grandTotal is 1240.40.
        /// The round-off shown is −0.4, and the grand total label becomes 1240.00.
        /// </summary>
        private void CalculateTotal()
        {
            double qty = General.Val(dgvInventory.GetSummaryValue("QUANTITY"));
            double grandTotal, taxAmt = General.Val(dgvInventory.GetSummaryValue("TAXAMOUNT"));
            double AdditionalCharges;
            double BillDiscount;
            double srValue = General.Val(txtSRAmount.Text);
            BillDiscount = General.Val(txtBillDiscount.Text);
            AdditionalCharges = General.Val(txtAdditionalAmount.Text);
            lblTotTax.Text = taxAmt.ToString("0.00");
            txtNetAmount.Text = qty.ToString("0.00");
            grandTotal = qty + AdditionalCharges - BillDiscount - srValue;
            // Math.Round rounds to even by default, so a grandTotal of 1240.50 rounds to 1240 and
            // shows a round-off of −0.5.
            txtRoundAmt.Text = Math.Round(Math.Round(grandTotal, 0) - grandTotal, 2).ToString();
            try
            {
                lblGrandTotal.Text = Math.Round(grandTotal, 0).ToString("0.00");
            }
            catch (Exception)
            {
            }
        }

        #endregion

        private void clearButton1_Click(object sender, EventArgs e)
        {

        }

        private void cbMasterAccount_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        #region Balance


        private void ShowBalance()
        {
        }

        #endregion

        private void cbLedger_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        #region Amount Calculations
        private void txtAmount_TextChanged(object sender, EventArgs e)
        {

        }
        #endregion

        #region DataGrind Events
        /// <summary>
        /// ColumnIndex is −1 for row header clicks, so only real cells are checked for the Delete
        /// button column.
        /// </summary>
        private void dgvInventory_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex > -1)
            {
                if (dgvInventory.Columns[e.ColumnIndex].Name == "Delete")
                {
                    DeleteRow(e.RowIndex);
                }
            }
        }

        /// <summary>
        /// Removes one row and adds a blank row at the end, so the grid keeps its fixed row count.
        /// Row numbers are then renumbered and totals recalculated. Any exception is swallowed.
        /// </summary>
        private void DeleteRow(int Row)
        {
            try
            {
                dgvInventory.Rows.RemoveAt(Row);
                dgvInventory.Rows.Add(1);
                // Renumbering stops at the first row with an empty item name. If row index 2 is
                // deleted, the rows that move up to indexes 2 and 3 get the headers "3" and "4".
                for (int i = Row; i < dgvInventory.Rows.Count; i++)
                {
                    if (dgvInventory.Rows[i].Cells["ItemName"].FormattedValue.ToString() == "")
                    {
                        break;
                    }
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                }
                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, Row];
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
                // The summary is shown only while it is recalculated, then hidden again.
                dgvInventory.ShowAutoSummary = false;
            }
            catch (Exception)
            {
            }
        }

        private void dgvInventory_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        #endregion

        private void txtVrPrefix_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Changing the prefix can change the number sequence, so the next number is fetched again
        /// when the prefix box loses focus.
        /// </summary>
        private void txtVrPrefix_Leave(object sender, EventArgs e)
        {
            GetNextVrNo();
        }

        private void updVrNo_ValueChanged(object sender, EventArgs e)
        {

        }

        #region DB Functions

        /// <summary>
        /// Loads the saved voucher that matches the current prefix, number, type and form. It
        /// returns true only when a record with a positive ID is found. The grid is cleared first,
        /// so it stays empty after a failed lookup.
        /// </summary>
        private bool LoadInvTransMaster()
        {
            dgvInventory.ClearGridView();
            DataSet DS = new DataSet();
            InventoryTransactionMaster InvTransMaster = new InventoryTransactionMaster();
            InvTransMaster.VoucherNumber = txtVrNumber.Text;
            InvTransMaster.VoucherPrefix = txtVrPrefix.Text;
            InvTransMaster.VoucherType = VOUCHERTYPE;
            InvTransMaster.VoucherForm = FORMTYPE;

            // The load attempt is logged before the query runs, so lookups that find nothing are
            // logged too.
            General.SaveUserActions("LOAD " + VOUCHERTYPE + ":" + FORMTYPE + ":" + txtVrPrefix.Text + txtVrNumber.Text, "LOAD", FORMTYPE, "");

            DS = InvTransMaster.LoadInvTransactionMasterByVouchNo(false);
            try
            {
                if (DS.Tables.Count > 0 && DS.Tables[0].Rows.Count > 0)
                {
                    // The header fields are filled as they are read. A parse or conversion failure
                    // partway through leaves some fields set and returns false.
                    InvTransMasterID = long.Parse(DS.Tables[0].Rows[0]["ID"].ToString());
                    cbPriceCategory.SelectedValue = DS.Tables[0].Rows[0]["PriceCategoryID"].ToString();
                    cbEmployee.SelectedValue = DS.Tables[0].Rows[0]["EmployeeID"].ToString();
                    cbParty.SelectedValue = DS.Tables[0].Rows[0]["LedgerID"].ToString();
                    dtpTransDate.Value = Convert.ToDateTime(DS.Tables[0].Rows[0]["Date"].ToString());
                    txtPartyName.Text = DS.Tables[0].Rows[0]["PartyName"].ToString();
                    txtAddress.Text = DS.Tables[0].Rows[0]["Address"].ToString();
                    txtRefNo.Text = DS.Tables[0].Rows[0]["ReferenceNumber"].ToString();
                    dtpRefDate.Value = Convert.ToDateTime(DS.Tables[0].Rows[0]["ReferenceDate"].ToString());
                    txtRemarks.Text = DS.Tables[0].Rows[0]["Remarks"].ToString();
                    txtBillDiscount.Text = DS.Tables[0].Rows[0]["TotalDiscount"].ToString();
                    txtAdditionalAmount.Text = DS.Tables[0].Rows[0]["AdditionalCharges"].ToString();
                    txtSRAmount.Text = DS.Tables[0].Rows[0]["SpecialDiscount"].ToString();
                    // Once a record is found, Save is disabled and Edit, Delete and Print are
                    // enabled only for the rights the user holds. The controls are then locked
                    // before the detail rows are loaded.
                    if (InvTransMasterID > 0)
                    {
                        btnSave.Enabled = false;
                        if (UserRights.HasEditRight(FormCode))
                            btnEdit.Enabled = true;
                        if (UserRights.HasDeleteRight(FormCode))
                            btnDelete.Enabled = true;
                        if (UserRights.HasPrintRight(FormCode))
                            btnPrint.Enabled = true;
                        DisableControls();
                        loadInvTransactionDetails("");
                        return true;
                    }
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        #endregion
    }
}
