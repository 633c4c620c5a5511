/*
 * Handles the touch sales screen: keypad entry, table choice, bill totals and saving a bill.
 * Keypad keys type into ActiveTextBox, and a table button stores the table id in the table box's
 * ControlValue, which Save later reads. calculate works out the tax, the grand total and then the
 * balance, so anything that changes the lines, tax percentage, additional amount or discount
 * should call it. Save writes the master, then the details under the returned master id, then the
 * accounts. isEdit and InvTransMasterID decide whether the master gets a new id or the existing
 * one.
 */
using System;
using System.Windows.Forms;
using IxdeNex.Transaction;
using static ZenbeVia.Settings;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmTouchSales
    {
        private void frmTransaction_Load(object sender, EventArgs e)
        {
            InitialSetUp();
        }

        private void frmTransaction_Resize_1(object sender, EventArgs e)
        {
            // Keeps the main panel filling the form's client area whenever the form is resized.
            pnlMain.Size = this.ClientSize;
        }

        /// <summary>
        /// Switches the screen to billing: the sales voucher type, its window text and a new bill.
        /// </summary>
        private void btnBilling_Click(object sender, EventArgs e)
        {
            VOUCHERTYPE = "PK";
            SetWindowText(VOUCHERTYPE);
            SetForNewTransaction(VOUCHERTYPE);
            // Recomputes the totals for the bill that is now on screen.
            calculate();
        }

        private void btnMerge_Click(object sender, EventArgs e)
        {
            LoadTablesToGridForMerge();
            // ShowDialog on a form that is already visible throws, so the dialog is only opened
            // when it is hidden.
            if (!frmMerge.Visible) frmMerge.ShowDialog();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            SetForNewTransaction(VOUCHERTYPE);
            // Clearing isEdit makes the next Save send master id 0 instead of reusing
            // InvTransMasterID.
            isEdit = false;
        }

        private void btnNum1TbBill_Click(object sender, EventArgs e)
        {
            // The digit and point keys share this handler and append their own caption.
            ActiveTextBox.AppendText(((ZenbeVia.Windows.Forms.Button)sender).Text);
        }

        private void btnEnterTbBill_Click(object sender, EventArgs e)
        {
            // Moves focus forward to the next tab-stop control, including nested ones, and wraps
            // past the last one.
            this.SelectNextControl(ActiveTextBox, true, true, true, true);
        }

        private void SittingTable_Click(object sender, EventArgs e)
        {
            TouchSittingTables btnTable = (TouchSittingTables)sender;
            TableNo = btnTable.Text;
            IsTableSelected = true;
            txtTableNoTbBill.Text = TableNo;
            // The button's Value goes into ControlValue, and Save parses it as the table id; the
            // Text is only shown.
            txtTableNoTbBill.ControlValue = btnTable.Value.ToString();
            lblSelectedSeat.Text = TableNo;
        }

        private void SplitingTables_Click(object sender, EventArgs e)
        {
            TouchTablesToSplit btnTable = (TouchTablesToSplit)sender;
            // ValidateSplit treats a SplitingTableID of 0 as no table chosen.
            SplitingTableID = Convert.ToInt32(btnTable.Value);
            SplitingTableNumber = btnTable.Text;
        }

        /// <summary>
        /// Empties a grid and gives it back as many blank rows as it had.
        /// </summary>
        private void GridContentClear(ref ZenbeVia.Windows.Forms.DataGridView dgv)
        {
            int rows = dgv.Rows.Count;
            dgv.Rows.Clear();
            // Rows.Add(count) adds that many blank rows, so a grid that had 5 rows ends up with 5
            // empty rows.
            if (rows > 0) dgv.Rows.Add(rows);
            dgv.CalculateAutoSummary();
        }

        /// <summary>
        /// Bill total: the line amounts, plus the tax at the tax percentage, plus the additional
        /// amount, less the bill discount; then the balance against the cash received.
        /// </summary>
        private void calculate()
        {
            double total = 0;
            foreach (DataGridViewRow row in dgvItems.Rows)
                total += General.Val(row.Cells[Amount.Name].FormattedValue.ToString());
            double tax = total * General.Val(txtTaxPercentage.Text) / 100;
            txtTaxValue.Text = tax.ToString(General.GetNumericFormat());
            // Example: line amounts 100 and 50 with tax at 5% give tax 7.5; adding 10 and taking
            // off a discount of 20 gives 147.5.
            txtGrandtotal.Text = (total + tax + General.Val(txtAdAmt1TbBill.Text) - General.Val(txtBillDisc.Text)).ToString(General.GetNumericFormat());
            calculateBalanceAmt();
        }

        private void calculateAdditionalAmt()
        {
            calculate();
        }

        private void calculateBalanceAmt()
        {
            // Cash minus grand total, so it goes negative when too little is tendered: 200 against
            // 147.5 gives 52.5.
            txtAmtBalanceTbBill.Text = (General.Val(txtCashRcvd.Text) - General.Val(txtGrandtotal.Text)).ToString(General.GetNumericFormat());
        }

        private bool ValidateSplit()
        {
            // The table and both seats are all needed before a split can go ahead.
            if (SplitingTableID == 0 || cbSplitingSeatFrom.Text == "" || cbSplitingSeatTo.Text == "")
            {
                General.ShowMessageBox("Select the table and the seats to split.", "Split");
                return false;
            }
            return true;
        }

        private bool ValidateMerge()
        {
            if (MergeTableID == 0 || cbMSeatsFrom1.Text == "" || cbMSeatsFrom2.Text == "")
            {
                General.ShowMessageBox("Select the table and the seats to merge.", "Merge");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Saves the bill on screen: the master, one detail per filled line of dgvItems, then the
        /// accounts. Returns the master id, or 0 when a step fails.
        /// </summary>
        private long Save()
        {
            try
            {
                InventoryTransactionMaster IM = new InventoryTransactionMaster();
                IM.InvTransactionMasterID = isEdit ? InvTransMasterID : 0;
                // The leading "0" lets an empty ControlValue parse as 0; for example, "12" becomes
                // "012", which parses as 12.
                IM.TableID = Convert.ToInt32("0" + txtTableNoTbBill.ControlValue);
                IM.SeatNumber = txtSeatNo.Text;
                IM.IsInvoiced = false;
                IM.TransactionDate = dtpDate.Value;
                IM.ActiveStatus = true;
                // All four address lines take the same place text.
                IM.Address1 = IM.Address2 = IM.Address3 = IM.Address4 = txtPlaceTbBill.Text;
                IM.AdjustMentType = "1";
                IM.BillDiscount = General.Val(txtBillDisc.Text);
                IM.CashReceived = General.Val(txtCashRcvd.Text);
                IM.PriceCategoryID = Convert.ToInt32(cbPriceCategory.SelectedValue);
                IM.PartyName = cbParty.Text ?? "";
                IM.EmployeeID = IM.SalesManID = Convert.ToInt64(cbwaiter.SelectedValue);
                IM.InventoryLedgerID = Convert.ToInt64(InventorySettings.defaultSalesAccount);
                IM.LedgerID = Convert.ToInt64(AccountsSettings.DefaultCashLedgerID);
                IM.Remarks = "";
                // Every date field gets the date part of the picker, with no time.
                IM.DespatchDate = IM.OrderDate = IM.QuotationDate = IM.PurchaseInvoiceDate = IM.DeliveryDate = IM.DueDate = dtpDate.Value.Date;
                IM.DespatchDocumentNumber = txtBillNum.Text;
                IM.OrderNumber = Convert.ToInt64("0" + txtOrderNo.Text);
                IM.PurchaseInvoiceNumber = IM.DeliveryNoteNumber = IM.GatePassNo = "";
                IM.VoucherNumber = txtBillNum.Text;
                IM.VoucherPrefix = VOUCHERPREFIX;
                IM.VoucherForm = FORMTYPE;
                IM.VoucherType = VOUCHERTYPE;
                IM.TotalGross = dgvItems.CalculateColumnSum(Amount.Index);
                IM.VatAmount = General.Val(txtTaxValue.Text);
                IM.GrandTotal = General.Val(txtGrandtotal.Text);
                IM.FinancialYearID = Convert.ToInt32(General.FINANCIALYEARID);
                long MasterID = IM.SaveMaster();
                // Stops before any detail is written if the master was not saved.
                if (MasterID <= 0) return 0;

                // One details object is reused for every row, and each pass overwrites its fields
                // before SaveDetails.
                InventoryTransactionsDetails ID = new InventoryTransactionsDetails();
                ID.InvTransactionMasterID = MasterID;
                ID.VoucherType = VOUCHERTYPE;
                for (int i = 0; i < dgvItems.Rows.Count; i++)
                {
                    DataGridViewRow row = dgvItems.Rows[i];
                    // Saving stops at the first row with no ProductID, so no row below it is
                    // saved, even a filled one.
                    if (row.Cells[ProductID.Name].FormattedValue.ToString() == "")
                        break;
                    ID.ProductBatchID = Convert.ToInt64("0" + row.Cells[ProductBatchID.Name].FormattedValue);
                    ID.ProductID = Convert.ToInt64(row.Cells[ProductID.Name].FormattedValue);
                    ID.Quantity = General.Val(row.Cells[Qty.Name].FormattedValue.ToString());
                    ID.UnitPrice = General.Val(row.Cells[Rate.Name].FormattedValue.ToString());
                    ID.UnitID = Convert.ToInt32("0" + row.Cells[UnitID.Name].FormattedValue);
                    // Gross, net and net amount all take the line amount, so no per-line discount
                    // is recorded.
                    ID.GrossValue = ID.NetValue = ID.NetAmount = General.Val(row.Cells[Amount.Name].FormattedValue.ToString());
                    ID.ProductDescription = row.Cells[ItemDescription.Name].FormattedValue.ToString();
                    ID.InvStatus = "";
                    ID.WareHouseID = 1;
                    if (ID.SaveDetails() <= 0) return 0;
                }
                // Accounts are posted only after every detail has saved, and a false result makes
                // Save return 0.
                if (!SaveAccounts(MasterID)) return 0;
                // The id is kept only when every step succeeds, so a later save in edit mode
                // targets this master.
                InvTransMasterID = MasterID;
                return MasterID;
            }
            catch (Exception)
            {
                // Any exception, such as a ProductID that is not a number, also returns 0, the
                // same result as a failed step.
                return 0;
            }
        }
    }
}
