/*
 * Runs the sales discount voucher form: it sets the form's starting values, prices each row of the
 * inventory grid, totals the bill, prints the voucher and resets the form. Editing a row runs
 * CalculateRowAmount, which writes the row's amount cells, recomputes the grid summary and then
 * calls CalculateTotal. CalculateTotal turns the NetAmount and TaxAmount summaries into the bill's
 * grand total and round-off. ClearControls calls UndoEditMode before it zeroes InvTransMasterID
 * and isEdit, so the loaded transaction is released first. It then asks GetNextVrNo for a new
 * voucher number.
 */
#region Using Directives

using System;
using System.Data;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using DevExpress.XtraReports.UI;
using JalroNia;


using ZenbeVia;
using ZenbeVia.Windows.Forms;
using ZenleTo;

#endregion
namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesDiscount : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Save the tax for updating the sales tax ledgers
        /// </summary>
        private long SaveTaxAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long returnMeassage = 0;
            // Posts the tax amount to the sales tax ledger, with the default sales return ledger
            // as the other side. The particulars ledger is set to that same ledger. The value
            // returned by TD.Save() is passed back unchanged.
            TD.LedgerID = Convert.ToInt64(Settings.InventorySettings.salesTaxAccount);
            TD.RelatedLedgerID = Convert.ToInt64(Settings.InventorySettings.defaultSalesReturnAccount);
            TD.Narration = "";
            // The amount is read back from the lblTotTax label text, so the label must hold the
            // bill's tax when this runs. ClearControls sets it to 0.00.
            TD.Amount = ZenbeVia.General.Val(lblTotTax.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            returnMeassage = TD.Save();
          
            return returnMeassage;
        }

        //deleting from inventory tables is not there

        private bool Delete()
        {
            return true;
        }

        private void LoadDetails()
        {
            
        }

        private void GetNextVoucherNumber()
        {
          

        }

        private void PrintVoucher(Int64 InvTransMasterID, bool isReprint = false)
        {
            try
            {
                // Prints the voucher with today's date. Whether it shows a preview first is taken
                // from chkPrintPreview.
                new JalroNia.Accounts.Transactions.PrintTrans(InvTransMasterID, VOUCHERTYPE, "", true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, isReprint, "", false, false, false, 0);
                // Logs the print under the voucher's prefix followed by its number. Any exception
                // from printing or logging is swallowed by the catch below.
                General.SaveUserActions("Print " + VOUCHERTYPE + " Voucher" + " Voucher" + txtVrPrefix.Text + txtVrNumber.Text, "Print", "Sales Discount", txtVrPrefix.Text + txtVrNumber.Text);
            }
            catch (Exception) { }
        }

        private void saveButton1_Click(object sender, EventArgs e)
        {
           
        }

        private void editButton1_Click(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Set to the initial state
        /// </summary>
        private void Initialize()
        {
            // When a transaction is being invoked, none of the default values are applied. Only
            // the print-after-save and bill-wise settings below are still set.
            if (!isInvokingTrans)
            {
                GetNextSIVrNo();
                dtpTransDate.Value = General.SoftwareDate;
                dtpRefDate.Value = General.SoftwareDate;

                // Adds 500 blank rows to the grid up front. DeleteRow adds one row back for each
                // row it removes, so this count stays the same.
                dgvInventory.Rows.Add(500);

                dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];

                InitializeFormControls();

                // Keeps the current employee so it can be selected again after the list is
                // refreshed. The "0" prefix turns a null value into "0" and so into 0; a value of
                // 12 becomes "012", which converts to 12.
                Int32 EmployeeID = Convert.ToInt32("0" + cbEmployee.SelectedValue);
                cbEmployee.RefreshEmployees();
                cbEmployee.SelectedValue = EmployeeID;
                // The default voucher number, price category, party and employee are applied only
                // when the Constructor flag is false.
                if (!Constructor)
                {
                    GetNextVrNo();
                    cbPriceCategory.RefreshPriceCategories();
                    cbPriceCategory.SelectedIndex = 0;
                    // When a counter-wise cash ledger is set and sales counters are allowed, the
                    // party is fixed to that ledger and the combo is locked. Otherwise the default
                    // cash ledger is selected and the combo stays editable.
                    if (ZenbeVia.General.COUNTERWISECASHLEDGERID > 0 && Settings.AccountsSettings.AllowSalesCounter)
                    {
                        cbParty.SelectedValue = ZenbeVia.General.COUNTERWISECASHLEDGERID;
                        cbParty.Enabled = false;
                    }
                    else cbParty.SelectedValue = Settings.AccountsSettings.DefaultCashLedgerID;
                    cbEmployee.SelectedIndex = -1;
                    if (ZenbeVia.General.EMPLOYEEID > 0)
                        cbEmployee.SelectedValue = ZenbeVia.General.EMPLOYEEID.ToString();
                }
            }
            chkPrintAfterSave.Checked = ZenbeVia.Settings.InventorySettings.printAfterSave;
            btnBillwise.Visible = ZenbeVia.Settings.AccountsSettings.MaintainBillwiseAccount;
        }

        /// <summary>
        /// Gets the next voucher number
        /// </summary>
        private void GetNextVrNo()
        {
            string VoucherPrefix = "";
            long VoucherNo = 1;
            // Passes the current prefix in and receives the prefix and the next number back by
            // ref. The number starts at 1 before the call.
            General.getLastVoucherNumber("", VOUCHERTYPE, txtVrPrefix.Text, false, ref VoucherPrefix,
                ref VoucherNo);
            txtVrPrefix.Text = VoucherPrefix;
            txtVrNumber.Text = VoucherNo.ToString();
        }

        private void InitializeFormControls()
        {
        }

        /// <summary>
        /// Releases the edit mode of the loaded transaction
        /// </summary>
        private void UndoEditMode()
        {
            // Does nothing unless a loaded transaction is being edited. In that case it updates
            // the edit mode of the SBD transaction that has this InvTransMasterID, with empty edit
            // remarks.
            if (isEdit == true)
            {
                IxdeNex.Transaction.InventoryTransactionMaster TransactionMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
                TransactionMaster.TType = "SBD";
                TransactionMaster.InvTransactionMasterID = InvTransMasterID;
                TransactionMaster.EditRemarks = "";
                TransactionMaster.UpdateTransactionEditMode();
            }
        }

        public void RefreshProductInfo(string ProductID)
        {
            try
            {
                DataSet dsProductInfo = new DataSet();
                int PartyLedgerID = 0;
                // The party filter is applied only when the checkbox is ticked. Otherwise
                // PartyLedgerID stays 0.
                if (chkShowSelectedPartyDetailsOnly.Checked)
                    PartyLedgerID = Convert.ToInt32("0" + cbParty.SelectedValue);
                object[,] Params = new object[,] { { "@BranchID",General.BRANCHID }, { "@ProductID",ProductID }, { "@PartyLedgerID",PartyLedgerID },{ "@noOfRecords",0 } };
                dsProductInfo = ZenbeVia.DB.ExecuteQuery_SP("spProductInfo", Params);
                // The first result table of spProductInfo fills the purchase grid and the second
                // fills the sales grid.
                dgvPurchaseDetails.DataSource = dsProductInfo.Tables[0];
                dgvSalesDetails.DataSource = dsProductInfo.Tables[1];
                dgvPurchaseDetails.LoadGridViewDesignSettings();
                dgvSalesDetails.LoadGridViewDesignSettings();
                pnlProductInfo.Width = 1000;
                pnlProductInfo.Height = 205;
                // Shortens the inventory grid by 130 pixels from the space between the masters
                // panel and the amount summary. The info panel is then placed right under the
                // grid.
                dgvInventory.Height = pnlAmountSummary.Top - pnlMasters.Bottom - 130;
                pnlProductInfo.Visible = true;
                pnlProductInfo.Top = dgvInventory.Bottom;
            }
            catch (Exception)
            {
            }

        }

        private void ClearControls(bool LoadNextVrNo = true)
        {
            // Must run before InvTransMasterID is zeroed, because UndoEditMode uses that ID to
            // find the transaction to release.
            UndoEditMode();
            AllowStockUpdate = true;
            InvTransMasterID = 0;
            dgvInventory.FirstDisplayedScrollingRowIndex = 0;
            IsSaveClicked = false;
            dgvInventory.ClearGridView();
            cbCostCentre.SelectedValue = Settings.AccountsSettings.DefaultCostCenterID;
            btnSave.Enabled = false;
            cbPriceCategory.SelectedIndex = 0;
            txtSalesInvoiceNumber.Text = "";
            pnlProductInfo.Visible = false;
            txtRefNo.Text = "";
            chkCashPaid.Checked = chkSetDefaultCashPaid.Checked;
            chkCashPaid.Checked = false;
            isInvokingTrans = false;
            txtPartyName.Text = "";
            txtAddress.Text = "";
            txtCashPaid.Text = "0.00";
            cbEmployee.SelectedIndex = -1;
            txtSalesInvoiceNumber.Enabled = true;
            // Uses the same counter-wise party rule as Initialize, so the form returns to the same
            // party after each clear.
            if (ZenbeVia.General.COUNTERWISECASHLEDGERID > 0 && Settings.AccountsSettings.AllowSalesCounter)
            {
                cbParty.SelectedValue = ZenbeVia.General.COUNTERWISECASHLEDGERID;
                cbParty.Enabled = false;
            }
            else cbParty.SelectedValue = Settings.AccountsSettings.DefaultCashLedgerID;
            dtpTransDate.Value = General.SoftwareDate;
            txtRemarks.Text = "";
            txtBillDiscount.Text = txtNetAmount.Text = lblTotTax.Text = txtAdditionalAmount.Text = txtRoundAmt.Text = lblGrandTotal.Text = "0.00";
            lblGrandTotal.Text = "0.00";

            PartyAccTransDetailID = 0;
            PartyCashPaidTransDetailID = 0;
            OldLedgerID = 0;
            DsBillWiseTrans = null;

            txtDespatchNo.Text = "";
            dtpDespatch.Value = General.SoftwareDate;
            cbDriver.SelectedIndex = -1;

            txtOrderNo.Text = "";
            dtpOrder.Value = General.SoftwareDate;

            txtQuotationNo.Text = "";
            dtpQuotation.Value = General.SoftwareDate;

            txtPINo.Text = "0";
            dtpPurchase.Value = General.SoftwareDate;

            txtDeliveryNo.Text = "0";
            dtpDelivery.Value = General.SoftwareDate;
            cbDeliveryman.SelectedIndex = -1;

            txtGatePassNo.Text = "";

            txtDueDays.Text = "";
            dtpDueDate.Value = General.SoftwareDate;
            cbVehicle.SelectedIndex = -1;
            txtSalesmanInc.Text = "0";
            // A preset warehouse is selected and locked. Otherwise the default warehouse from the
            // inventory settings is selected.
            if (General.PRESETWAREHOUSEID > 0)
            {
                cbWarehouse.SelectedValue = General.PRESETWAREHOUSEID;
                cbWarehouse.Enabled = false;
            }
            else cbWarehouse.SelectedValue = Settings.InventorySettings.defaultWareHouse;

            dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
            btnSave.Enabled = false;
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
            btnPrint.Enabled = false;
            // With LoadNextVrNo false, the controls are not re-enabled and no new voucher number
            // is fetched.
            if (LoadNextVrNo)
                EnableControls();

            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, 0];
            isEdit = false;
            IsRowEdit = false;
            if (LoadNextVrNo)
                GetNextVrNo();
        }

        private void SetAccLedgerType()
        {
            // Supplier ledgers are offered in the party list only when the setting to show
            // accounts payable in sales is on.
            if (Settings.InventorySettings.ShowAccountPayableInSales == false)
                cbParty.AccLedgerType = AccLedgerCombo.LedgerType.Cash_Bank_Customers;
            else
                cbParty.AccLedgerType = AccLedgerCombo.LedgerType.Cash_Bank_Suppliers_Customers;
        }

        private void CalculateRowAmount()
        {
            try
            {
                // Rows that have no product are not priced.
                if (dgvInventory.CurrentRow.Cells["ProductID"].Value == null || dgvInventory.CurrentRow.Cells["ProductID"].Value == "") return;

                double Qty = 0;
                double Mrp = 0;
                double Value = 0;
                double Discount = 0;
                double DiscountPer = 0;
                double TaxAmt = 0;
                double TaxPer = 0;
                double Total = 0;
                double RateInTaxIncludedMode = 0;

                TaxPer = General.Val(dgvInventory.CurrentRow.Cells["TaxPercent"].FormattedValue.ToString());

                RateInTaxIncludedMode = General.Val(dgvInventory.CurrentRow.Cells["SalesMRP"].FormattedValue.ToString());
                // The rate that was not typed is derived from the other one. For example, with 5%
                // tax, typing 105 in SalesMRP gives SalesRate 105/1.05 = 100.00. Editing any other
                // column recomputes SalesMRP from SalesRate instead.
                if (RateInTaxIncludedMode > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "SalesMRP")
                {
                    double TaxedPrice = (TaxPer / 100) + 1;
                    dgvInventory.CurrentRow.Cells["SalesRate"].Value = Math.Round(RateInTaxIncludedMode / TaxedPrice, 2).ToString();
                }
                else
                {
                    double TaxedPrice = (TaxPer / 100) + 1;
                    dgvInventory.CurrentRow.Cells["SalesMRP"].Value = Math.Round(General.Val(dgvInventory.CurrentRow.Cells["SalesRate"].FormattedValue.ToString()) * TaxedPrice, 2).ToString();
                }

                Qty = General.Val(dgvInventory.CurrentRow.Cells["Qty"].FormattedValue.ToString());
                Mrp = General.Val(dgvInventory.CurrentRow.Cells["SalesRate"].FormattedValue.ToString());

                Value = Qty * Mrp;

                Discount = General.Val(dgvInventory.CurrentRow.Cells["Discount"].FormattedValue.ToString());
                DiscountPer = General.Val(dgvInventory.CurrentRow.Cells["DiscPercent"].FormattedValue.ToString());
                // The discount percent decides the discount amount unless the user is editing the
                // Discount cell. For example, a quantity of 2 at 100 gives Value 200, and 10%
                // gives a discount of 20.
                if (DiscountPer > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name != "Discount")
                {
                    if (((DiscountPer * Value) / 100) != Discount)
                        Discount = (DiscountPer * Value) / 100;
                }
                // When the Discount cell itself is edited, the percent is worked back from the
                // amount. For example, a discount of 30 on a value of 200 gives 15%.
                if (Mrp > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "Discount")
                {
                    DiscountPer = (100 * Discount) / Value;
                }
                Total = Value - Discount;

                dgvInventory.CurrentRow.Cells["NetAmount"].Value = Total.ToString("f");
                unchecked
                {
                    dgvInventory.CurrentRow.Cells["DiscPercent"].Value = DiscountPer.ToString("F");
                }
                dgvInventory.CurrentRow.Cells["Discount"].Value = Discount.ToString("F");

                // Tax is charged on the amount after discount. In the example, 180 at 5% gives
                // 9.00 tax, so NetRate becomes 189.00 and SalesPrice becomes 189/2 = 94.50.
                TaxAmt = (Total * TaxPer) / 100;
                dgvInventory.CurrentRow.Cells["TaxAmount"].Value = TaxAmt.ToString("F");

                Total = Total + TaxAmt;

                // TotalAmount holds the gross value before discount (200 in the example).
                // NetAmount holds the value after discount but before tax (180).
                dgvInventory.CurrentRow.Cells["TotalAmount"].Value = Value.ToString("f");
                unchecked
                {
                    dgvInventory.CurrentRow.Cells["NetRate"].Value = Total.ToString("f");
                }
                // A quantity of zero gives a SalesPrice of 0.00 instead of dividing by zero.
                if (Qty != 0)
                    dgvInventory.CurrentRow.Cells["SalesPrice"].Value = (Total / Qty).ToString("f");
                else
                    dgvInventory.CurrentRow.Cells["SalesPrice"].Value = "0.00";

                // Recomputes the column summaries before CalculateTotal reads them through
                // GetSummaryValue.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();

                CalculateTotal();
            }
            catch (Exception)
            {
            }
        }

        private void CalculateTotal()
        {
            // The bill total is the sum of the NetAmount column, so it is before tax. The bill
            // discount is subtracted and the additional amount added to give the grand total.
            double Total = General.Val(dgvInventory.GetSummaryValue("NetAmount"));
            double TotalTax = General.Val(dgvInventory.GetSummaryValue("TaxAmount"));
            double Discount, AdditionalAmt;
            Discount = General.Val(txtBillDiscount.Text);
            AdditionalAmt = General.Val(txtAdditionalAmount.Text);
            txtNetAmount.Text = (Total).ToString("f");
            // For example, a NetAmount total of 180 with a bill discount of 5 and an additional
            // amount of 2 gives 177.
            double GTotal = Total - Discount + AdditionalAmt;
            double RoundedTotal = ZenbeVia.General.RoundAmount(GTotal);
            lblGrandTotal.Text = RoundedTotal.ToString(ZenbeVia.General.GetNumericFormat());
            // The round-off is the rounded total minus the raw total. If RoundAmount gave 178 for
            // 177.60, this would show 0.40.
            txtRoundAmt.Text = (RoundedTotal - GTotal).ToString(ZenbeVia.General.GetNumericFormat());
            // Cash paid follows the grand total only while both the default cash-paid and
            // cash-paid boxes are ticked.
            if (chkSetDefaultCashPaid.Checked && chkCashPaid.Checked)
            {
                txtCashPaid.Text = lblGrandTotal.Text;
            }
        }

        private void clearButton1_Click(object sender, EventArgs e)
        {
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
            // A column index of -1 means the row header was clicked, which has no column to check.
            if (e.ColumnIndex > -1)
            {
                if (dgvInventory.Columns[e.ColumnIndex].Name == "Remove")
                {
                    DeleteRow(e.RowIndex);

                }
            }
        }

        private void DeleteRow(int Row)
        {
            try
            {
                // Removes the row and then appends a blank one, so the grid keeps its fixed number
                // of rows.
                dgvInventory.Rows.RemoveAt(Row);
                dgvInventory.Rows.Add(1);

                // Renumbers the row headers from the deleted position down to the first row with
                // no product.
                for (int i = Row; i < dgvInventory.Rows.Count; ++i)
                {
                    if (dgvInventory.Rows[i].Cells["ProductID"].FormattedValue.ToString() == "") break;
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                }
                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, Row];
                // The summary is switched on only while the totals are recalculated, then switched
                // off again.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
                dgvInventory.ShowAutoSummary = false;
            }
            catch (Exception) { }
        }

        private void dgvInventory_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void txtVrPrefix_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtVrPrefix_Leave(object sender, EventArgs e)
        {
            // GetNextVrNo reads the prefix from txtVrPrefix, so leaving that box fetches the next
            // number for the prefix just typed.
            GetNextVrNo();
        }

        private void updVrNo_ValueChanged(object sender, EventArgs e)
        {

        }
    }
}
