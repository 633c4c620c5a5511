/*
 * Builds and stores a purchase order from the form: the header controls become an inventory master
 * record, each filled grid row becomes a detail record, and an accounting voucher with a party
 * line and an optional VAT line is posted. SaveInvTranMaster returns the master ID that
 * SaveInvTransDetails and SaveAccounts take as their key. The save methods share form state:
 * isEdit and InvTransMasterID decide between new and existing records, and VOUCHERTYPE and
 * FORMTYPE tag every record. Initialize and ClearControls prepare the form, CreateBatch gives grid
 * rows a batch ID, and PrintVoucher prints only once approval rules allow.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using IxdeNex;
using IxdeNex.Transaction;
using IxdeNex.Masters;
using CydaVo;
using ZenbeVia.Windows.Forms;
using System.Drawing;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmPurchaseOrders : global::ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Copies the header controls into a new InventoryTransactionMaster and saves it, returning
        /// the result of SaveMaster (the master ID when positive) or 0 when any step throws. A
        /// party must be selected: with none, cbParty.SelectedValue.ToString() throws, the catch
        /// sets the status to 0, and nothing is saved.
        /// </summary>
        private long SaveInvTranMaster()
        {
            long status = 0;
            InventoryTransactionMaster objInvMaster = new InventoryTransactionMaster();
            try
            {
                // A zero ID gives a new master; when editing, the ID of the loaded transaction is
                // reused so the existing record is targeted.
                if (!isEdit)
                {
                    objInvMaster.InvTransactionMasterID = 0;

                }
                else
                {
                    objInvMaster.InvTransactionMasterID = InvTransMasterID;
                }
                objInvMaster.TransactionDate = dtpTransDate.Value;
                objInvMaster.ActiveStatus = true;
                objInvMaster.Address1 = txtAddress.Text;
                objInvMaster.Address2 = objInvMaster.Address3 = objInvMaster.Address4 = "";
                objInvMaster.AdjustmentAmount = General.Val(txtAdditionalAmount.Text);
                objInvMaster.AdjustMentType = "Add";
                objInvMaster.Amount = 0;
                objInvMaster.BillDiscount = General.Val(txtBillDiscount.Text);
                objInvMaster.CashReceived = objInvMaster.CashReturned = 0;
                objInvMaster.PartyName = txtPartyName.Text;
                objInvMaster.DeliveryDate = dtpTransDate.Value;
                objInvMaster.DeliveryManID = Convert.ToInt64(cbEmployee.SelectedValue);
                objInvMaster.PriceCategoryID = Convert.ToInt32(cbPriceCategory.SelectedValue);
                objInvMaster.DeliveryNoteNumber = "";
                objInvMaster.DespatchDocumentNumber = "";
                objInvMaster.DriverID = objInvMaster.DeliveryManID;
                objInvMaster.DueDays = 0;
                objInvMaster.EmployeeID = Convert.ToInt64(cbEmployee.SelectedValue);
                objInvMaster.EmployeeIncentive = 0;
                objInvMaster.FromWarehouseID = 0;
                objInvMaster.GatePassNo = "";
                objInvMaster.InventoryLedgerID = Convert.ToInt64(Settings.InventorySettings.defaultPurchaseAccount);
                objInvMaster.LedgerID = Convert.ToInt64(cbParty.SelectedValue.ToString());
                objInvMaster.OrderNumber = 0;
                objInvMaster.PurchaseInvoiceNumber = txtRefNo.Text;
                objInvMaster.QuotationNumber = 0;
                objInvMaster.ReferalAgentID = 0;
                objInvMaster.Remarks = txtRemarks.Text;
                objInvMaster.RoundAmount = General.Val(txtRoundAmt.Text);
                objInvMaster.SalesManID = objInvMaster.EmployeeID;
                objInvMaster.EmployeeIncentive = 0;
                // FromWarehouseID is the selected warehouse; with no selection "0" in front gives 0.
                objInvMaster.FromWarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue);
                objInvMaster.DueDate = dtpTransDate.Value;
                objInvMaster.OrderDate = dtpTransDate.Value;
                objInvMaster.PurchaseInvoiceDate = dtpRefDate.Value;
                objInvMaster.QuotationDate = dtpTransDate.Value;
                objInvMaster.DespatchDate = dtpRefDate.Value;
                objInvMaster.DespatchDocumentNumber = txtRefNo.Text;
                objInvMaster.VoucherNumber = txtVrNumber.Text;
                objInvMaster.VoucherPrefix = txtVrPrefix.Text;
                objInvMaster.VoucherForm = FORMTYPE;
                objInvMaster.VoucherType = VOUCHERTYPE;
                // Header totals come from column sums over the grid and from the summary labels,
                // so these must be up to date before saving.
                objInvMaster.TotalGross = dgvInventory.CalculateColumnSum("Gross");
                objInvMaster.TotalDiscount = dgvInventory.CalculateColumnSum("Discount");
                objInvMaster.VatAmount = General.Val(lblTotTax.Text);
                objInvMaster.TotalGross = dgvInventory.CalculateColumnSum("NetValue");
                objInvMaster.GrandTotal = General.Val(lblGrandTotal.Text);
                objInvMaster.FinancialYearID = Convert.ToInt32(General.FINANCIALYEARID);
                objInvMaster.IsInvoiced = false;
                
                status = objInvMaster.SaveMaster();
                // After a successful save, a linked transaction referenced by PDTInvTransMasterID
                // is flagged as invoiced; when that ID is 0 this step is skipped.
                if (status > 0 && PDTInvTransMasterID > 0)
                {
                    //update PDTInvoiced field to true
                    objInvMaster.UpdatePDTInvoiced(PDTInvTransMasterID, General.BRANCHID);
                }
            }
            catch (Exception ex)
            {
                status = 0;
            }
            return status;
        }
        /// <summary>
        /// Saves one detail record per filled grid row under MasterID and returns the last
        /// SaveDetails result. It returns 0 when there are no rows, when any row's save returns 0,
        /// or when DB.DBConnectionCloseCount is above zero. Saving stops there, so earlier rows
        /// stay saved.
        /// </summary>
        private long SaveInvTransDetails(long MasterID)
        {
            long status = 0;
            // One details object is reused for every row; each pass overwrites its fields before
            // SaveDetails.
            InventoryTransactionsDetails objInvDetails = new InventoryTransactionsDetails();
            objInvDetails.InvTransactionMasterID = MasterID;
            objInvDetails.VoucherType = VOUCHERTYPE;
            // The grid holds many pre-added blank rows, so FirstFreeRow bounds the loop and the
            // first row with an empty ProductID ends it early.
            int TempRows = dgvInventory.FirstFreeRow;
            for (int i = 0; i < TempRows; i++)
            {
                if (dgvInventory.Rows[i].Cells["ProductID"].FormattedValue.ToString() == "")
                {
                    break;
                }
                // ProductBatchID and UnitID are converted from the raw cell value, so every filled
                // row needs both; CreateBatch fills in missing batch IDs.
                objInvDetails.ProductBatchID = Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductBatchID"].Value.ToString());
                objInvDetails.ProductID = Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductID"].Value.ToString());
                objInvDetails.Quantity = General.Val(dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString());
                objInvDetails.Free = General.Val(dgvInventory.Rows[i].Cells["Free"].FormattedValue.ToString());
                objInvDetails.UnitPrice = General.Val(dgvInventory.Rows[i].Cells["UnitPrice"].FormattedValue.ToString());
                objInvDetails.UnitID = 1;
                objInvDetails.DiscountPer1 = General.Val(dgvInventory.Rows[i].Cells["DiscPerc"].FormattedValue.ToString());
                objInvDetails.DiscountAmt1 = General.Val(dgvInventory.Rows[i].Cells["Discount"].FormattedValue.ToString());
                objInvDetails.CostPerItem = General.Val(dgvInventory.Rows[i].Cells["Cost"].FormattedValue.ToString());
                objInvDetails.UnitID = Convert.ToInt32(dgvInventory.Rows[i].Cells["UnitID"].Value.ToString());
                objInvDetails.VatPercentage = General.Val(dgvInventory.Rows[i].Cells["VatPerc"].FormattedValue.ToString());
                objInvDetails.TotalVatAmount = General.Val(dgvInventory.Rows[i].Cells["VatAmount"].FormattedValue.ToString());
                objInvDetails.GrossValue = General.Val(dgvInventory.Rows[i].Cells["Gross"].FormattedValue.ToString());
                objInvDetails.NetValue = General.Val(dgvInventory.Rows[i].Cells["NetValue"].FormattedValue.ToString());
                objInvDetails.NetAmount = General.Val(dgvInventory.Rows[i].Cells["Total"].FormattedValue.ToString());
                objInvDetails.Color = dgvInventory.Rows[i].Cells["Colour"].FormattedValue.ToString();
                objInvDetails.InvStatus = "";
                objInvDetails.MarginPer = General.Val(dgvInventory.Rows[i].Cells["Margin"].FormattedValue.ToString());
                objInvDetails.StdSalesPrice = General.Val(dgvInventory.Rows[i].Cells["SalesPrice"].FormattedValue.ToString());
                objInvDetails.Specification = dgvInventory.Rows[i].Cells["ProductDescription"].FormattedValue.ToString();
                objInvDetails.CostPerItem = General.Val(dgvInventory.Rows[i].Cells["Cost"].FormattedValue.ToString());
                objInvDetails.TotalProfit = General.Val(dgvInventory.Rows[i].Cells["Profit"].FormattedValue.ToString());
                objInvDetails.BarcodeQty = General.Val(dgvInventory.Rows[i].Cells["Barcode"].FormattedValue.ToString());
                objInvDetails.ProductDescription = dgvInventory.Rows[i].Cells["ProductDescription"].FormattedValue.ToString();
                // With warehouses maintained, every row takes the selected warehouse (0 if none);
                // otherwise warehouse 1 is used.
                if (Settings.InventorySettings.MaintainWarehouse)
                {
                    objInvDetails.WareHouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue);
                }
                else
                    objInvDetails.WareHouseID = 1;

                // The cell text is appended to a leading "1", so an empty cell gives 1 and, for
                // example, "2" gives 12.
                objInvDetails.RefBranchID = Convert.ToInt32("1" + dgvInventory.Rows[i].Cells["RefBranchID"].FormattedValue.ToString());
                objInvDetails.PO_PITransDetailIDs = dgvInventory.Rows[i].Cells["POTransDetailsID"].FormattedValue.ToString();
                try
                {
                    objInvDetails.PO_PITransDetailQtys = dgvInventory.Rows[i].Cells["PO_PITransDetailQty"].Tag.ToString();
                }
                catch(Exception ex)
                {
                }
                status = objInvDetails.SaveDetails();
                // A zero status or a counted connection close aborts the loop and reports failure
                // for the whole set of details.
                if (status == 0 || DB.DBConnectionCloseCount > 0) return 0;
            }
            return status;
        }
        /// <summary>
        /// Posts the accounting side of the stored inventory transaction: true only when the master
        /// save returns a positive ID and the detail saves then return a positive status; any
        /// exception gives false.
        /// </summary>
        private bool SaveAccounts(long InvTransMasterID)
        {
            try
            {
                long AccMasterID = SaveAccMaster(InvTransMasterID);
                if (AccMasterID > 0)
                {
                    long status = SaveAccDetails(AccMasterID);
                    if (status > 0)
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
        /// Builds an accounting master linked to the inventory transaction, with currency rate 1
        /// and posted status, and returns the Save result, or 0 on an exception.
        /// </summary>
        private long SaveAccMaster(long InvTransMasterID)
        {
            long status = 0;
            CydaVo.Transactions.AccTransactionMaster objMaster = new CydaVo.Transactions.AccTransactionMaster();
            try
            {
                objMaster.AccTransactionMasterID = 0;
                objMaster.InvTransactionID = InvTransMasterID;
                objMaster.BankDate = DateTime.Today;
                objMaster.CheckBouncedDate = DateTime.Today;
                objMaster.CommonNarration = "";
                objMaster.CostCentreID = 0;
                objMaster.CreditNoteTransID = 0;
                objMaster.CurrencyID = 1;
                objMaster.CurrencyRate = 1;
                objMaster.DebitNoteTransID = 0;
                objMaster.DepartmentID = 1;
                objMaster.DueDate = dtpTransDate.Value;
                objMaster.EmpIncentive = 0;
                objMaster.EmployeeID = Convert.ToInt32(cbEmployee.SelectedValue);
                objMaster.FormType = FORMTYPE;
                objMaster.isEdit = isEdit;
                objMaster.IsPosted = true;
                objMaster.OnlineTrans = "";
                objMaster.Particulars = cbParty.Text;
                objMaster.ReferenceDate = dtpRefDate.Value;
                objMaster.ReferenceNumber = txtRefNo.Text.Trim();
                objMaster.Remarks = "";
                // The voucher type decides the side. Sales-type vouchers are marked "Cr" and carry
                // the grand total as debit, while purchase-type vouchers are marked "Dr" and carry
                // it as credit. Any other voucher type leaves DrCr and both totals unset.
                switch (VOUCHERTYPE)
                {
                    case "Credit Note":
                    case "Sales":
                    case "POSInvoice":
                        objMaster.DrCr = "Cr";
                        objMaster.TotalDebit = General.Val(lblGrandTotal.Text);
                        objMaster.TotalCredit = 0;
                        break;
                    case "Debit Note":
                    case "Purchase":
                    case "GRN":
                        objMaster.DrCr = "Dr";
                        objMaster.TotalCredit = General.Val(lblGrandTotal.Text);
                        objMaster.TotalDebit = 0;
                        break;
                }
                objMaster.TotDiscount = 0;
                objMaster.TransactionDate = dtpTransDate.Value ;
                // The voucher number text goes through General.Val before the Int64 conversion, so
                // text that is not a number does not throw here.
                objMaster.VoucherNumber = Convert.ToInt64(General.Val(txtVrNumber.Text.ToString()));
                objMaster.VoucherPrefix = txtVrPrefix.Text.ToString();
                objMaster.VoucherType = VOUCHERTYPE;
               

                status = objMaster.Save();
            }
            catch (Exception ex)
            {
                status = 0;
            }
            return status;
        }
        /// <summary>
        /// Fills one accounting detail object with the shared fields, then saves a party line and,
        /// when the tax label is above zero, a VAT line through the same object. The returned
        /// status is that of the last save.
        /// </summary>
        private long SaveAccDetails(long MasterID)
        {
            long status = 0;
            long TempStatus = 0;
            CydaVo.Transactions.AccTransactionDetails objDetails = new CydaVo.Transactions.AccTransactionDetails();
            objDetails.AccTransactionMasterID = MasterID;
            objDetails.AdjAmount = 0;
            
            objDetails.BankDate = Convert.ToDateTime(DateTime.Today);
            objDetails.CheckBouncedDate = Convert.ToDateTime(DateTime.Today);
            objDetails.CheckStatus = string.Empty;
            objDetails.ChequeNumber = "";
            
            objDetails.CurrencyID = 1;
            objDetails.Discount = 0;
            objDetails.ExchangeRate = 1;
            objDetails.Incentives = 0;
            objDetails.isDisplay = true;
            // isDr, the dates and the currency fields set here carry over to both saves, because
            // the tax line reuses the object after the party line has changed it.
            objDetails.isDr = true;
            objDetails.Narration = txtRemarks.Text;
            objDetails.ProjectSiteID = 0;
           TempStatus = SavePartyAccountDetails(ref objDetails);
            // Example: grand total 1150 and tax 150 give two saves. The first posts 1150 to the
            // default purchase account against the party; the second posts 150 to the purchase tax
            // account against the purchase account, with narration "Vat".
            if (General.Val(lblTotTax.Text) > 0)
            {
                TempStatus = SaveTaxAccountDetails(ref objDetails);
            }
            return TempStatus;
        }
        /// <summary>
        /// Points the shared detail at the default purchase account, with the selected party as
        /// related and particulars ledger, sets the grand total as the amount, and returns the Save
        /// result.
        /// </summary>
        private long SavePartyAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long stat = 0;
            TD.LedgerID = Convert.ToInt64(Settings.InventorySettings.defaultPurchaseAccount);
            TD.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);
            TD.Amount = General.Val(lblGrandTotal.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            stat = TD.Save();
            return stat;
        }
        /// <summary>
        /// Overwrites the ledger, related ledger, narration and amount of the shared detail for the
        /// VAT entry and saves it again. Fields it does not set keep the values left by the party
        /// line.
        /// </summary>
        private long SaveTaxAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long stat = 0;
            TD.LedgerID = Convert.ToInt64(Settings.InventorySettings.purchaseTaxAccount);
            TD.RelatedLedgerID = Convert.ToInt64(Settings.InventorySettings.defaultPurchaseAccount);
            TD.Narration = "Vat";
            TD.Amount = General.Val(lblTotTax.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            stat = TD.Save();
            return stat;
        }
        private long SaveBillwiseDetails()
        {
            return 0;
        }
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
        /// <summary>
        /// Printing goes ahead when the order is approved ("Y") or when the settings do not require
        /// approval for a printout; otherwise only a message box appears.
        /// </summary>
        private void PrintVoucher(long InvTransMasterID)
        {
            if (POApprovedString == "Y" || !Settings.InventorySettings.NeedPOApprovalForPrintout)
            {
                // The "STD" style uses the form's own print routine. Any other style goes through
                // PrintTrans, logs the print as a user action, and records it with
                // InsertInvPrintDetails, which also takes the AccTransMasterID field.
                if (Settings.MainSettings.InvoicePrintingStyle == "STD")
                {
                    this.PrintVoucher_Std(InvTransMasterID);
                }
                else
                {
                    JalroNia.Accounts.Transactions.PrintTrans f = new Accounts.Transactions.PrintTrans(InvTransMasterID, VOUCHERTYPE, FORMTYPE, true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, false, "", false, false, false, 0);
                    General.SaveUserActions("Print Trans: " + VOUCHERTYPE + " : " + FORMTYPE + " : " + txtVrPrefix.Text + txtVrNumber.Text, "Invoice Print", "1", txtVrPrefix.Text + txtVrNumber.Text);
                    JalroNia.Accounts.Transactions.PrintTrans TP = new Accounts.Transactions.PrintTrans();
                    TP.InsertInvPrintDetails(InvTransMasterID, AccTransMasterID, DateTime.Today, this.VOUCHERTYPE, this.FORMTYPE, "");
                }
            }
            else
            {
                General.ShowMessageBox("POS Approval", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        private void saveButton1_Click(object sender, EventArgs e)
        {
        }
        private void editButton1_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Sets up the form for a new entry: the approval controls stay visible only for GRN
        /// vouchers. When the form is not opened from another transaction, the dates, grid rows,
        /// combo lists, voucher number and default party are reset.
        /// </summary>
        private void Initialize()
        {
            if((VOUCHERTYPE != "GRN"))
            {
                this.btnApprovePO.Visible = false;
                this.lblPOApprovalStatus.Visible = false;
            }
            if (!isInvokingTrans)
            {
                dtpTransDate.Value = General.SoftwareDate;
                dtpRefDate.Value = General.SoftwareDate;
                // 500 blank rows are added up front, so the save and batch loops detect the end of
                // data by an empty ProductID rather than by the row count.
                dgvInventory.Rows.Add(500);
                dgvInventory.LoadGridViewDesignSettings();
                dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstDisplayedScrollingColumnIndex];
                cbEmployee.RefreshEmployees();
                cbPriceCategory.RefreshPriceCategories();
                // Clearing the selection after the refresh leaves the price category empty, so
                // SaveInvTranMaster converts a null SelectedValue to 0 unless the user picks one.
                cbPriceCategory.SelectedIndex = -1;
                GetNextVrNo();
                cbParty.SelectedValue = Settings.AccountsSettings.DefaultCashLedgerID;
            }
            // Status controls are shown only when the database identifier equals "47".
            if (General.DBID_VALUE == "47")
            {
                cbStatus.Visible = true;
                btnChangeStatus.Visible = true;
            }
        }
        /// <summary>
        /// Asks General.getLastVoucherNumber for the next number of this form and voucher type,
        /// passing the current prefix; both results come back through the ref arguments and fill
        /// the prefix and number boxes.
        /// </summary>
        private void GetNextVrNo()
        {
            string vNumber = "";
            long NextNumber = 1;
            
            General.getLastVoucherNumber(this.FORMTYPE, this.VOUCHERTYPE, this.txtVrPrefix.Text, false, ref vNumber, ref NextNumber);
            this.txtVrPrefix.Text = vNumber;
            this.txtVrNumber.Text = NextNumber.ToString();
        }
        /// <summary>
        /// Resets the form for a new entry: zeroing InvTransMasterID and PDTInvTransMasterID and
        /// clearing isEdit make the next SaveInvTranMaster create a new master and skip the
        /// invoiced-flag update.
        /// </summary>
        private void ClearControls()
        {
            InvTransMasterID = 0;
            PDTInvTransMasterID = 0;
            dgvInventory.FirstDisplayedScrollingRowIndex = 0;
            txtRefNo.Text = "";
            txtPartyName.Text = "";
            POApprovedString = "";
            txtAddress.Text = "";
            cbParty.SelectedValue = Settings.AccountsSettings.DefaultCashLedgerID;
            btnApprovePO.Visible = false;
            dtpTransDate.Value = General.SoftwareDate;
            txtRemarks.Text = "";
            txtBillDiscount.Text = txtNetAmount.Text = lblTotTax.Text = txtAdditionalAmount.Text = txtRoundAmt.Text = lblGrandTotal.Text = "0.00";
            lblGrandTotal.Text = "";
            lblPOApprovalStatus.Text = "";
            this.dgvInventory.ClearGridView();
            dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
            // Save, edit, delete and print are disabled until the form state enables them again.
            btnSave.Enabled = btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
            EnableControls();
            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, 0];

            isEdit = false;
            IsRowEdit = false;
        }
        /// <summary>
        /// Creates a batch for each filled row that has a product but no ProductBatchID, then
        /// writes the new batch ID, its auto barcode and a barcode count of "1" back into the row.
        /// Rows that already have a batch are left as they are.
        /// </summary>
        private void CreateBatch()
        {
            try
            {
                // The last grid row is excluded, and the loop ends at the first row without a
                // ProductID.
                for (int i = 0; i < dgvInventory.Rows.Count - 1; i++)
                {
                    if (dgvInventory.Rows[i].Cells["ProductID"].FormattedValue.ToString() == "")
                    {
                        break;
                    }
                    else if (dgvInventory.Rows[i].Cells["ProductBatchID"].FormattedValue.ToString() == "")
                    {
                        Products objProduct = new Products();
                        objProduct.ProductID = Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductID"].Value);
                        objProduct.StdPurchasePrice = General.Val(dgvInventory.Rows[i].Cells["PurchasePrice"].FormattedValue);
                        objProduct.StdSalesPrice = General.Val(dgvInventory.Rows[i].Cells["StdSalesPrice"].FormattedValue);
                        objProduct.BrandID = Convert.ToInt64(dgvInventory.Rows[i].Cells["BrandID"].Value);
                        // New batches get fixed dates relative to today: manufacture ten years
                        // back, expiry fifteen years ahead, opening today.
                        objProduct.MfgDate = DateTime.Today.AddYears(-10);
                        objProduct.ExpiryDate = DateTime.Today.AddYears(15);
                        objProduct.OpeningDate = DateTime.Today;
                        objProduct.WarrantyPeriod = "";
                        objProduct.PartNumber = "";
                        objProduct.Specification = dgvInventory.Rows[i].Cells["Specification"].FormattedValue.ToString();
                        if (objProduct.SaveBatch() > 0)
                        {
                            // The auto summary is switched off while the three cells are written
                            // and switched back on afterwards.
                            dgvInventory.ShowAutoSummary = false;
                            dgvInventory.Rows[i].Cells["AutoBarcode"].Value = objProduct.AutoBarcode.ToString();
                            dgvInventory.Rows[i].Cells["ProductBatchID"].Value = objProduct.ProductBatchID.ToString();
                            dgvInventory.Rows[i].Cells["Barcode"].Value = "1";
                            dgvInventory.ShowAutoSummary = true;
                        }

                    }
                }
            }
            catch (Exception)
            {

            }

        }
    }
}
