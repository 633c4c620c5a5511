/*
 * Turns the sales booking form's header controls and grid rows into an inventory transaction,
 * posts a matching accounts voucher, prints a saved voucher, resets the form and recalculates one
 * grid row's rates, discount, VAT and totals. Saving runs as a chain: SaveInvTranMaster returns a
 * master ID, SaveInvTransDetails writes the rows under that ID, and SaveAccounts links an accounts
 * master to the inventory ID before writing its party and tax lines. Each step reports failure as
 * 0 or false rather than throwing. The save methods read the VAT and grand total from the
 * lblTotTax and lblGrandTotal labels, so those labels must already hold current values. The form
 * state they share includes isEdit, InvTransMasterID, VOUCHERTYPE and FORMTYPE.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using IxdeNex;
using ZenbeVia;
using static ZenbeVia.Settings;
using ZenbeVia.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using ValvoLio;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesBooking : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Fills one inventory master from the header controls and returns the ID that SaveMaster
        /// gives back. Any exception in a conversion or in the save yields 0. For example, with no
        /// party selected, cbParty.SelectedValue is null and its ToString call throws.
        /// </summary>
        private long SaveInvTranMaster()
        {
            long lRes = 0;

            IxdeNex.Transaction.InventoryTransactionMaster objMaster = new IxdeNex.Transaction.InventoryTransactionMaster();

            try
            {
                // A new booking sends ID 0, while an edit sends the ID already held in
                // InvTransMasterID, so isEdit and InvTransMasterID must be kept in step.
                if (!isEdit)
                { objMaster.InvTransactionMasterID = 0; }
                else
                {
                    objMaster.InvTransactionMasterID = InvTransMasterID;
                }

                objMaster.TransactionDate = dtpTransDate.Value;

                objMaster.ActiveStatus = true;

                // Address1 comes from the address box, Address2 and Address3 come from form
                // fields, and Address4 carries the mobile number.
                objMaster.Address1 = txtAddress.Text;
                objMaster.Address2 = Address2;
                objMaster.Address3 = Address3;
                objMaster.Address4 = txtMobileNo.Text;

                objMaster.AdjustmentAmount = General.Val(txtAdditionalAmount.Text);
                objMaster.AdjustMentType = "";

                objMaster.Amount = 0;
                objMaster.BillDiscount = General.Val(txtBillDiscount.Text);

                objMaster.CashReceived = objMaster.CashReturned = 0;

                objMaster.PartyName = txtPartyName.Text;

                objMaster.DeliveryDate = dtpTransDate.Value;
                // Convert.ToInt64 on a null SelectedValue returns 0, so with no employee selected
                // the delivery man, driver, employee and salesman IDs are all 0.
                objMaster.DeliveryManID = Convert.ToInt64(cbEmployee.SelectedValue);
                objMaster.PriceCategoryID = Convert.ToInt32(cbPriceCategory.SelectedValue);

                objMaster.DeliveryNoteNumber = "";

                objMaster.DespatchDocumentNumber = "";

                objMaster.DriverID = objMaster.DeliveryManID;

                objMaster.DueDays = 0;

                objMaster.EmployeeID = Convert.ToInt64(cbEmployee.SelectedValue);
                objMaster.EmployeeIncentive = 0;
                objMaster.FromWarehouseID = 0;

                objMaster.GatePassNo = "";

                objMaster.InventoryLedgerID = Convert.ToInt64(InventorySettings.defaultSalesAccount);

                objMaster.LedgerID = Convert.ToInt64(cbParty.SelectedValue.ToString());

                objMaster.OrderNumber = 0;
                // The "0" prefix lets an empty box parse as 0 ("" becomes "0"), while "12" becomes
                // "012", which is 12. Non-numeric text throws, and the method then returns 0.
                objMaster.OrderNumber = Convert.ToInt32("0" + txtRefNo.Text);

                objMaster.PurchaseInvoiceNumber = "";

                objMaster.QuotationNumber = 0;

                objMaster.ReferalAgentID = 0;

                objMaster.Remarks = txtRemarks.Text;

                objMaster.RoundAmount = 0;

                objMaster.SalesManID = objMaster.EmployeeID;

                objMaster.EmployeeIncentive = 0;

                // FromWarehouseID stays 0 when the warehouse box is empty. A selected value of 3
                // becomes "03", which converts to 3.
                if (cbWarehouse.Text != "")
                    objMaster.FromWarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue);

                objMaster.DueDate = dtpTransDate.Value;

                // The reference date fills the order, purchase invoice and despatch dates, and
                // txtRefNo fills both the numeric OrderNumber and the text DespatchDocumentNumber.
                objMaster.OrderDate = dtpRefDate.Value;
                objMaster.PurchaseInvoiceDate = dtpRefDate.Value;
                objMaster.QuotationDate = dtpTransDate.Value;

                objMaster.DespatchDate = dtpRefDate.Value;
                objMaster.DespatchDocumentNumber = txtRefNo.Text;

                objMaster.VoucherNumber = txtVrNumber.Text;
                objMaster.VoucherPrefix = txtVrPrefix.Text;
                objMaster.VoucherForm = FORMTYPE;
                objMaster.VoucherType = VOUCHERTYPE;

                objMaster.SRAmount = General.Val(txtSRAmount.Text);

                // The gross and discount totals are summed from the grid, but VAT and the grand
                // total are read back from label text, so they reflect the last total calculation.
                objMaster.TotalGross = dgvInventory.CalculateColumnSum("Gross Value");
                objMaster.TotalDiscount = dgvInventory.CalculateColumnSum("Discount");

                objMaster.VatAmount = General.Val(lblTotTax.Text);
                objMaster.GrandTotal = General.Val(lblGrandTotal.Text);

                objMaster.FinancialYearID = Convert.ToInt32(General.FINANCIALYEARID);
                objMaster.CardOrderNo = Convert.ToInt32("0" + txtOrderCardNo.Text);

                objMaster.IsInvoiced = false;

                lRes = objMaster.SaveMaster();
            }
            catch (Exception ex)
            {

                lRes = 0;
            }


            return lRes;
        }

        /// <summary>
        /// Saves every filled grid row as a detail under MasterID, reusing one detail object whose
        /// fields each row overwrites. It returns the last save result. It returns 0 when the first
        /// row is blank, when a save returns 0, or when DB.DBConnectionCloseCount is positive.
        /// Conversion errors are not caught here.
        /// </summary>
        private long SaveInvTransDetails(long MasterID)
        {
            long lRes = 0;

            IxdeNex.Transaction.InventoryTransactionsDetails objDetail = new IxdeNex.Transaction.InventoryTransactionsDetails();

            objDetail.InvTransactionMasterID = MasterID;
            objDetail.VoucherType = VOUCHERTYPE;

            // FirstFreeRow bounds the scan, and the ASSETID check below ends it at the first row
            // with a blank product.
            for (int i = 0; i < dgvInventory.FirstFreeRow; i++)
            {
                if (dgvInventory.Rows[i].Cells["ASSETID"].FormattedValue.ToString() == "")
                {
                    // The loop breaks instead of skipping, so filled rows after a blank row are
                    // not saved.
                    break;
                }
                else
                {
                    // The ID cells are read through Value rather than FormattedValue, so a null
                    // batch, product or unit cell throws here.
                    objDetail.ProductBatchID = Convert.ToInt64(dgvInventory.Rows[i].Cells["ASSETBATCHID"].Value.ToString());

                    objDetail.ProductID = Convert.ToInt64(dgvInventory.Rows[i].Cells["ASSETID"].Value.ToString());
                    objDetail.Quantity = General.Val(dgvInventory.Rows[i].Cells["Quantity"].FormattedValue.ToString());
                    objDetail.Free = General.Val(dgvInventory.Rows[i].Cells["Free"].FormattedValue.ToString());

                    objDetail.UnitPrice = General.Val(dgvInventory.Rows[i].Cells["GrossRate"].FormattedValue.ToString());
                    objDetail.RateWithTax = General.Val(dgvInventory.Rows[i].Cells["Rate"].FormattedValue.ToString());

                    // A row with no tax-inclusive rate stores its gross rate as RateWithTax.
                    if (objDetail.RateWithTax == 0)
                        objDetail.RateWithTax = objDetail.UnitPrice;
                    objDetail.DiscountPer1 = General.Val(dgvInventory.Rows[i].Cells["DiscountPer"].FormattedValue.ToString());
                    objDetail.DiscountAmt1 = General.Val(dgvInventory.Rows[i].Cells["Discount"].FormattedValue.ToString());
                    objDetail.UnitID = Convert.ToInt32(dgvInventory.Rows[i].Cells["UNITID"].Value.ToString());

                    objDetail.VatPercentage = General.Val(dgvInventory.Rows[i].Cells["VatPercentage"].FormattedValue.ToString());
                    objDetail.TotalVatAmount = General.Val(dgvInventory.Rows[i].Cells["VATAMOUNT"].FormattedValue.ToString());
                    objDetail.GrossValue = General.Val(dgvInventory.Rows[i].Cells["Gross Value"].FormattedValue.ToString());

                    objDetail.NetValue = General.Val(dgvInventory.Rows[i].Cells["NetValue"].FormattedValue.ToString());
                    objDetail.NetAmount = General.Val(dgvInventory.Rows[i].Cells["Net Amount"].FormattedValue.ToString());

                    objDetail.ProductDescription = dgvInventory.Rows[i].Cells["Description"].FormattedValue.ToString();
                    objDetail.InvStatus = "";

                    objDetail.Color = dgvInventory.Rows[i].Cells["Color"].FormattedValue.ToString();
                    // With warehouses maintained, every row takes the header warehouse. Otherwise
                    // every row uses warehouse 1.
                    if (InventorySettings.MaintainWarehouse)
                    {
                        objDetail.WareHouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue);
                    }
                    else
                        objDetail.WareHouseID = 1;

                    lRes = objDetail.SaveDetails();

                    // Stops at the first failed row and returns 0.
                    if (lRes == 0 || DB.DBConnectionCloseCount > 0)
                        return 0;
                }
            }

            return lRes;
        }

        /// <summary>
        /// Posts the accounts side for an inventory master. It returns true only when the accounts
        /// master gets a positive ID and the detail lines then also return a positive result. An
        /// exception returns false.
        /// </summary>
        private bool SaveAccounts(long InvTransMasterID)
        {
            try
            {
                long lAccTransMasterID = SaveAccMaster(InvTransMasterID);

                if (lAccTransMasterID > 0)
                {
                    if (SaveAccDetails(lAccTransMasterID) > 0)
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
        /// Builds a new accounts master (ID 0) tied to the inventory transaction through
        /// InvTransactionID, dated from the form, and returns the saved ID, or 0 on any exception.
        /// </summary>
        private long SaveAccMaster(long InvTransMasterID)
        {
            long lRes = 0;

            CydaVo.Transactions.AccTransactionMaster objMaster = new CydaVo.Transactions.AccTransactionMaster();

            try
            {
                objMaster.AccTransactionMasterID = 0;
                objMaster.InvTransactionID = InvTransMasterID;
                objMaster.BankDate = System.DateTime.Today;
                objMaster.CheckBouncedDate = System.DateTime.Today;
                objMaster.CommonNarration = "";
                objMaster.CostCentreID = 0;
                objMaster.CreditNoteTransID = 0;

                objMaster.CurrencyID = 1; objMaster.CurrencyRate = 1;
                objMaster.DebitNoteTransID = 0;

                objMaster.DepartmentID = 1; objMaster.DueDate = dtpTransDate.Value;
                objMaster.EmpIncentive = 0; objMaster.EmployeeID = Convert.ToInt32(cbEmployee.SelectedValue);
                objMaster.FormType = FORMTYPE; objMaster.isEdit = isEdit; objMaster.IsPosted = true;
                objMaster.OnlineTrans = ""; objMaster.Particulars = cbParty.Text;
                objMaster.ReferenceDate = dtpRefDate.Value; objMaster.ReferenceNumber = txtRefNo.Text.Trim();
                objMaster.Remarks = "";

                // Sales-type vouchers (SA, SC, DNCN) debit the grand total, and return or purchase
                // types (SR, PA, PC) credit it. For any other voucher type, this code sets neither
                // DrCr nor the totals.
                switch (VOUCHERTYPE)
                {
                    case "SA":
                    case "SC":
                    case "DNCN":
                        {
                            objMaster.DrCr = ("Dr");
                            objMaster.TotalDebit = General.Val(lblGrandTotal.Text);
                            objMaster.TotalCredit = 0;
                            break;
                        }
                    case "SR":
                    case "PA":
                    case "PC":
                        {
                            objMaster.DrCr = ("Cr");
                            objMaster.TotalCredit = General.Val(lblGrandTotal.Text);
                            objMaster.TotalDebit = 0;
                            break;
                        }
                }

                objMaster.TotDiscount = 0; objMaster.TransactionDate = dtpTransDate.Value;
                // The voucher number goes through General.Val before the Int64 conversion, so a
                // fractional value is rounded to a whole number.
                objMaster.VoucherNumber = Convert.ToInt64(General.Val(txtVrNumber.Text));
                objMaster.VoucherPrefix = txtVrPrefix.Text; objMaster.VoucherType = VOUCHERTYPE;

                lRes = objMaster.Save();
            }
            catch (Exception ex)
            {
                lRes = 0;
            }
            return lRes;
        }

        /// <summary>
        /// Prepares one detail object with shared defaults and saves the party line. It then saves
        /// a tax line only when the party line succeeded and the tax label is above 0. It returns
        /// the last save result, which is the party line's result when there is no tax.
        /// </summary>
        private long SaveAccDetails(long MasterID)
        {
            long lRes = 0;

            CydaVo.Transactions.AccTransactionDetails objDetail = new CydaVo.Transactions.AccTransactionDetails();

            objDetail.AccTransactionMasterID = MasterID; objDetail.AdjAmount = 0;
            // Both day-first and month-first cultures read this string as 1 January 1900.
            objDetail.BankDate = Convert.ToDateTime("01/01/1900"); objDetail.CheckStatus = "Nothing";
            objDetail.ChequeNumber = ""; objDetail.CurrencyID = 1;
            objDetail.Discount = 0; objDetail.ExchangeRate = 1;
            objDetail.Incentives = 0; objDetail.isDisplay = true;
            objDetail.isDr = true; objDetail.Narration = txtRemarks.Text;
            objDetail.ProjectSiteID = 0;

            #region Save Party Ledger Details..

            // The same object is passed by ref to both savers, so the tax line inherits isDr, the
            // currency and the other defaults set above, and replaces only the fields it assigns.
            lRes = SavePartyAccountDetails(ref objDetail);

            #endregion

            #region Save Tax Ledger Details...

            if (lRes > 0 && General.Val(lblTotTax.Text) > 0)
            {
                lRes = SaveTaxAccountDetails(ref objDetail);
            }

            #endregion

            return lRes;
        }

        /// <summary>
        /// Writes the party line: the party ledger for the grand total, with the default sales
        /// account as the related ledger and the particulars ledger.
        /// </summary>
        private long SavePartyAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long lRes = 0;

            TD.RelatedLedgerID = Convert.ToInt64(InventorySettings.defaultSalesAccount);
            TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);
            TD.Amount = General.Val(lblGrandTotal.Text);

            TD.ParticularsLedgerID = TD.RelatedLedgerID;

            lRes = TD.Save();

            return lRes;
        }

        /// <summary>
        /// Writes the tax line against the default sales account, with the sales tax account as the
        /// related ledger. It replaces the remarks narration with a fixed text, which stays on the
        /// shared object afterwards.
        /// </summary>
        private long SaveTaxAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long lRes = 0;

            TD.RelatedLedgerID = Convert.ToInt64(InventorySettings.salesTaxAccount);
            TD.LedgerID = Convert.ToInt64(InventorySettings.defaultSalesAccount);
            TD.Narration = "Counter Sales";

            TD.Amount = General.Val(lblTotTax.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;

            lRes = TD.Save();

            return lRes;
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
        /// Opens the print for a saved inventory master, passing today's date as text, the preview
        /// check box and the reprint flag. It then records the print in the user action log. If
        /// anything throws, the error is ignored, and a failure before the log call leaves no log
        /// entry.
        /// </summary>
        private void PrintVoucher(long InvTransMasterID, bool isReprint = false)
        {
            try
            {
                JalroNia.Accounts.Transactions.PrintTrans objPrintTrans = new Accounts.Transactions.PrintTrans(InvTransMasterID,
                           VOUCHERTYPE, FORMTYPE, true, false
                           , System.DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, isReprint);

                General.SaveUserActions("Printed  " + VOUCHERTYPE + " - " + FORMTYPE + " - " + txtVrPrefix.Text + txtVrNumber.Text, "Printing", "InventoryTransactions", txtVrPrefix.Text + txtVrNumber.Text);
            }

            catch (Exception ex)
            {

            }
        }

        private void saveButton1_Click(object sender, EventArgs e)
        {

        }

        private void editButton1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sets up a fresh booking only when no transaction is being invoked. It sets the dates,
        /// adds the blank grid rows, loads the lists, fetches the next voucher number and selects
        /// the default cash party.
        /// </summary>
        private void Initialize()
        {
            if (!isInvokingTrans)
            {
                dtpTransDate.Value = General.SoftwareDate;
                dtpRefDate.Value = General.SoftwareDate;

                // The 1000 pre-added rows are the ones the detail save scans up to FirstFreeRow.
                dgvInventory.Rows.Add(1000);
                dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];

                InitializeFormControls();

                cbEmployee.RefreshEmployees();
                cbPriceCategory.RefreshPriceCategories();
                // Price category and employee are cleared after their lists refresh. The employee
                // is then re-selected from General.EMPLOYEEID only when that ID is positive.
                cbPriceCategory.SelectedIndex = -1;

                GetNextVrNo();

                cbParty.SelectedValue = AccountsSettings.DefaultCashLedgerID;
                cbEmployee.SelectedIndex = -1;

                if (General.EMPLOYEEID > 0) cbEmployee.SelectedValue = General.EMPLOYEEID.ToString();
            }
        }

        /// <summary>
        /// Asks for the last voucher number for this form and voucher type, starting from the
        /// current prefix, and shows the returned prefix and number. The defaults "" and 1 are
        /// shown if the call leaves them unchanged.
        /// </summary>
        private void GetNextVrNo()
        {
            string sVrPrefix = "";
            long nVrNo = 1;

            General.getLastVoucherNumber(FORMTYPE, VOUCHERTYPE, txtVrPrefix.Text, false, ref sVrPrefix, ref nVrNo);

            txtVrPrefix.Text = sVrPrefix;
            txtVrNumber.Text = nVrNo.ToString();
        }

        private void InitializeFormControls()
        {
        }
        /// <summary>
        /// Returns the form to a new, empty booking. Because InvTransMasterID is reset to 0 and
        /// isEdit to false, the next master save sends ID 0. Pass false to keep the current voucher
        /// number.
        /// </summary>
        private void ClearControls(bool LoadNextVrNo = true)
        {
            InvTransMasterID = 0;

            dgvInventory.FirstDisplayedScrollingRowIndex = 0;
             
            dgvInventory.ClearGridView();

            btnSave.Enabled = false;

            cbEmployee.SelectedIndex = -1;
            cbPriceCategory.SelectedIndex = -1; 
            txtRefNo.Text = ""; isInvokingTrans = false;
            pnlProductInfo.Visible = false; 
            txtPartyName.Text = "";Address3 = Address2 = "";
            txtOrderCardNo.Text = "0";
            
            txtAddress.Text = "";
            txtSRAmount.Text = ("0.00");
            cbParty.SelectedValue = AccountsSettings.DefaultCashLedgerID; txtMobileNo.Text = "";
            dtpTransDate.Value = General.SoftwareDate; txtRemarks.Text = "";
            // The chained assignment sets every total box and label to "0.00".
            txtBillDiscount.Text = txtNetAmount.Text = lblTotTax.Text = txtAdditionalAmount.Text = txtRoundAmt.Text = lblGrandTotal.Text = ("0.00");

            lblGrandTotal.Text = ("0.00");

            if (LoadNextVrNo) GetNextVrNo();

            // Selecting index 0 requires the warehouse list to hold at least one item, or an
            // ArgumentOutOfRangeException is thrown.
            cbWarehouse.SelectedIndex = 0;

            dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];

            btnSave.Enabled = false; btnEdit.Enabled = false;
            btnDelete.Enabled = false; btnPrint.Enabled = false;

            EnableControls();
            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, 0];
            isEdit = false;
            IsRowEdit = false;
        }
         
    
        /// <summary>
        /// Recomputes one row: the default -1 means the current row. The tax-exclusive gross rate
        /// comes from the tax-inclusive Rate. The discount amount and percent are then reconciled,
        /// and NetValue, VAT, Gross Value, Net Amount and Rate are written back. A row without a
        /// quantity is left untouched. Any exception stops the calculation, and cells written
        /// before it keep their new values.
        /// </summary>
        private void CalculateRowAmount(int Current_Row = -1)
        {
            try
            {
                if (Current_Row==-1)
                    Current_Row = dgvInventory.CurrentRow.Index;

                if (dgvInventory.Rows[Current_Row].Cells["QUANTITY"].Value == null || dgvInventory.Rows[Current_Row].Cells["QUANTITY"].Value == (object)"")
                {
                    return;
                }

                double dTotAmt = 0; double dDisPer = 0, dDisAmt = 0, UnitPrice = 0, UnitCost = 0, qty = 0;
                double dVatPer = 0;
                double dTaxCost = 0;

                dDisAmt = General.Val(dgvInventory.Rows[Current_Row].Cells["Discount"].FormattedValue.ToString());

                dDisPer = General.Val(dgvInventory.Rows[Current_Row].Cells["DiscountPer"].FormattedValue.ToString());

                qty = General.Val(dgvInventory.Rows[Current_Row].Cells["Quantity"].FormattedValue.ToString());

                dVatPer = General.Val(dgvInventory.Rows[Current_Row].Cells["VatPercentage"].FormattedValue.ToString());

                UnitCost = General.Val(dgvInventory.Rows[Current_Row].Cells["Rate"].FormattedValue.ToString());



                #region CHANGED CONTROL/VALUES

                //if unit cost is changed
                if (UnitCost > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "Rate")
                {
                    // When Rate itself was edited, the VAT is taken out at pack level and then
                    // divided back to one unit. For example, Rate 11.5, VAT 15% and UNITCONVERSION
                    // 12 give 138 / 1.15 = 120, and 120 / 12 = 10. A conversion of 0 is treated as
                    // 1.
                    double vatPlus = dVatPer / 100 + 1;

                    double cost = 1;


                    cost = Convert.ToDouble(dgvInventory.Rows[Current_Row].Cells["UNITCONVERSION"].Value);
                    if (cost == 0) cost = 1;


                    dTotAmt = (Math.Round((UnitCost * cost) / vatPlus, 3));

                    dTotAmt = dTotAmt / cost;
                    dgvInventory.Rows[Current_Row].Cells["GrossRate"].Value = dTotAmt.ToString();

                }

                // This block runs whatever column was edited. With a discount, it replaces the
                // rate from above. Without a discount but with VAT, it repeats the same pack-level
                // extraction.
                if (UnitCost > 0)
                {

                    if (dDisAmt > 0)
                    {
                        double vatPlus = dVatPer / 100 + 1;

                        double denom = 0;
                        denom = (dDisAmt / qty);
                        // With a line discount, the rate is divided by (1 + VAT/100) and the
                        // per-unit discount (Discount / qty) is added back outside the tax
                        // extraction. A qty of 0 makes denom infinite or NaN; the outer
                        // catch does not stop the NaN reaching GrossRate.
                        dTotAmt = denom + Math.Round(UnitCost / vatPlus, 3);
                        dgvInventory.Rows[Current_Row].Cells["GrossRate"].Value = dTotAmt.ToString();
                    }
                    else if (dVatPer > 0)
                    {
                        double temp = 1; double vatPlus = dVatPer / 100 + 1;

                        temp = Convert.ToDouble(dgvInventory.Rows[Current_Row].Cells["UNITCONVERSION"].Value);
                        if (temp == 0) temp = 1;

                        dTotAmt = (Math.Round((UnitCost * temp) / vatPlus, 3));
                        dTotAmt = dTotAmt / temp;

                        dgvInventory.Rows[Current_Row].Cells["GrossRate"].Value = dTotAmt.ToString();
                    }
                }


                // If no rate was derived (for example, Rate is 0), the existing GrossRate cell is
                // used.
                if (dTotAmt == 0)
                {
                    dTotAmt = General.Val(dgvInventory.Rows[Current_Row].Cells["GrossRate"].FormattedValue.ToString());
                }


                #endregion


                #region AMOUNT CALCULATION


                // UnitPrice here is the line gross: qty 4 × rate 10 = 40.
                UnitPrice = qty * dTotAmt;

                // Unless the Discount cell was just edited, a percent drives the amount: 5% of 40
                // = 2.
                if (dDisPer > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name != "Discount")
                {
                    if ((((dDisPer * UnitPrice) / 100) != dDisAmt))
                        dDisAmt = (dDisPer * UnitPrice) / 100;
                }


                //if modified control is discount
                if (dTotAmt > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "Discount")
                {
                    dDisPer = 100 * dDisAmt / UnitPrice;
                }



                // Continuing the example: net value 40 − 2 = 38, VAT at 15% is 5.7, and the net
                // amount is 43.7.
                UnitCost = UnitPrice - dDisAmt;

                dgvInventory.Rows[Current_Row].Cells["NetValue"].Value = UnitCost.ToString(General.GetNumericFormat());
                dgvInventory.Rows[Current_Row].Cells["DiscountPer"].Value = dDisPer.ToString(General.GetNumericFormat());
                dgvInventory.Rows[Current_Row].Cells["Discount"].Value = dDisAmt.ToString(General.GetNumericFormat());

                dTaxCost = (UnitCost * dVatPer) / 100;


                // VAT is written with a fixed four-decimal format, while the other cells use
                // General.GetNumericFormat.
                dgvInventory.Rows[Current_Row].Cells["VATAMOUNT"].Value = dTaxCost.ToString("####,###0.0000");

                dTotAmt = UnitCost + dTaxCost;

                dgvInventory.Rows[Current_Row].Cells["Gross Value"].Value = UnitPrice.ToString(General.GetNumericFormat());


                dgvInventory.Rows[Current_Row].Cells["Net Amount"].Value = dTotAmt.ToString(General.GetNumericFormat());


                // Rate is overwritten with the tax-inclusive, post-discount price per unit, 43.7 /
                // 4 = 10.925, which later recalculations read back. A quantity of 0 writes "0.00"
                // instead.
                if (qty != 0)
                {
                    dgvInventory.Rows[Current_Row].Cells["Rate"].Value = (dTotAmt / qty).ToString(General.GetNumericFormat());               
                }
                else
                {
                    dgvInventory.Rows[Current_Row].Cells["Rate"].Value = "0.00";
                }

                

                // Totals refresh when auto calculation is on or when the current cell's row index
                // is below 15. The row index tested is the current cell's, not Current_Row's. The
                // auto summary is switched on only long enough to compute it before CalculateTotal
                // runs.
                if (chkAutoCalculation.Checked || dgvInventory.CurrentCell.RowIndex < 15)
                {
                    dgvInventory.ShowAutoSummary = true;

                    dgvInventory.CalculateAutoSummary();
                    dgvInventory.ShowAutoSummary = false;

                    CalculateTotal();
                }
                #endregion



            }
            catch (Exception ex)
            {

            }



        }



    }
}
