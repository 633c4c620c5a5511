/*
 * Saves a service invoice built from the form's controls and grid, and sets up or resets the form.
 * SaveInvTranMaster writes the inventory header and returns its ID. SaveInvTransDetails uses that
 * ID to write one line per filled grid row. SaveAccounts also takes that ID and links it to an
 * accounting master, then adds a party line and, when there is tax, a tax line. The save methods
 * report failure by returning 0 or false instead of throwing. Initialize and ClearControls share
 * the isEdit, InvTransMasterID and isInvokingTrans state that decides whether a save creates or
 * updates a record.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex.Transaction;
using ZenleTo;
using static ZenbeVia.Settings;
using CydaVo.Transactions;
namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmServiceInvoice : ZenbeVia.Windows.Forms.Form
    {
        #region Inventory Entries 
        /// <summary>
        /// Copies the header controls and totals into an InventoryTransactionMaster and returns the
        /// ID from SaveMaster. Any exception gives 0, so the caller reads 0 as a failed save.
        /// </summary>
        private long SaveInvTranMaster()
        {
            long retVal = 0;
            InventoryTransactionMaster IT = new InventoryTransactionMaster();
            try
            {
                // A new invoice sends ID 0. An edit sends the stored InvTransMasterID, so
                // SaveMaster receives the existing record's key.
                if (isEdit == false)
                {

                    IT.InvTransactionMasterID = 0;
                }
                else
                {
                    IT.InvTransactionMasterID = InvTransMasterID;
                }

                IT.TransactionDate = dtpTransDate.Value;
                IT.ActiveStatus = true;
                IT.Address1 = txtAddress.Text;
                IT.Address2 = this.Address2;
                IT.Address3 = this.Address3;
                IT.Address4 = txtMobileNo.Text;
                IT.AdjustmentAmount = General.Val(txtAdditionalAmount.Text);
                IT.AdjustMentType = "ANDSUB";
                IT.Amount = 0;
                IT.BillDiscount = General.Val(txtBillDiscount.Text);
                IT.CashReceived = IT.CashReturned = 0;
                IT.PartyName = txtPartyName.Text;
                IT.DeliveryDate = dtpTransDate.Value;
                // If no employee is selected, SelectedValue is null and Convert.ToInt64(object)
                // yields 0 instead of throwing.
                IT.DeliveryManID = Convert.ToInt64(cbEmployee.SelectedValue);
                IT.PriceCategoryID = Convert.ToInt32(cbPriceCategory.SelectedValue);
                IT.DeliveryNoteNumber = "";
                IT.DespatchDocumentNumber = "";
                IT.DriverID = IT.DeliveryManID;
                IT.DueDays = 0;
                IT.EmployeeID = Convert.ToInt64(cbEmployee.SelectedValue);
                IT.EmployeeIncentive = 0;
                IT.FromWarehouseID = 0;
                IT.GatePassNo = "";
                IT.InventoryLedgerID = Convert.ToInt64(InventorySettings.defaultSalesAccount);
                // SelectedValue.ToString() throws when no party is selected, and the catch below
                // then turns that into a return value of 0.
                IT.LedgerID = Convert.ToInt64(cbParty.SelectedValue.ToString());
                IT.OrderNumber = 0;
				// This replaces the 0 assigned just above, so the saved order number comes from
				// the reference number text.
				IT.OrderNumber = Convert.ToInt32(General.Val(txtRefNo.Text));
				IT.PurchaseInvoiceNumber = "";
                IT.QuotationNumber = 0;
                IT.ReferalAgentID = 0;
                IT.Remarks = txtRemarks.Text;
                IT.RoundAmount = 0;
                IT.SalesManID = IT.EmployeeID;
                IT.EmployeeIncentive = 0;
                // The warehouse is read only when the combo shows text, and it replaces the 0 set
                // earlier. Prefixing "" turns the selected value into a string before conversion.
                if (cbWarehouse.Text != "") IT.FromWarehouseID = Convert.ToInt64("" + cbWarehouse.SelectedValue);
                IT.DueDate = dtpTransDate.Value;
                IT.OrderDate = dtpRefDate.Value;
                IT.PurchaseInvoiceDate = dtpRefDate.Value;
                IT.QuotationDate = dtpTransDate.Value;
                IT.DespatchDate = dtpRefDate.Value;

                // This overwrites the empty despatch number set above with the reference number.
                IT.DespatchDocumentNumber = txtRefNo.Text;
                IT.VoucherNumber = txtVrNumber.Text;
                IT.VoucherPrefix = txtVrPrefix.Text;
                IT.VoucherForm = FORMTYPE;
                IT.VoucherType = VOUCHERTYPE;
                IT.SRAmount = General.Val(txtSRAmount.Text);


                // The gross and discount totals are summed from grid columns, while the tax and
                // grand total are read back from the labels the form displays.
                IT.TotalGross = dgvInventory.CalculateColumnSum("AdjQty");
                IT.TotalDiscount = dgvInventory.CalculateColumnSum("Discount");
                IT.VatAmount = General.Val(lblTotTax.Text);
                IT.GrandTotal = General.Val(this.lblGrandTotal.Text);
                IT.FinancialYearID = Convert.ToInt32(General.FINANCIALYEARID);
                IT.CardOrderNo = Convert.ToInt32(General.Val(this.txtOrderCardNo.Text));
                IT.IsInvoiced = false;
                retVal = IT.SaveMaster();
            }
            catch (Exception)
            {
                retVal = 0;
            }

            return retVal;
        }
        /// <summary>
        /// Writes one detail record per filled grid row above FirstFreeRow, reusing a single
        /// InventoryTransactionsDetails object whose fields are overwritten for each row. It
        /// returns the last SaveDetails result, or 0 when no row is filled. There is no try block
        /// here, so conversion errors reach the caller.
        /// </summary>
        private long SaveInvTransDetails(long MasterID)
        {
            long retVal = 0;
            InventoryTransactionsDetails IT = new InventoryTransactionsDetails();

            IT.InvTransactionMasterID = MasterID;
            IT.VoucherType = VOUCHERTYPE;
            // Rows from FirstFreeRow down are never read, even though the grid holds many
            // pre-added blank rows.
            for (int i = 0, loopTo = this.dgvInventory.FirstFreeRow; i < loopTo; i++)
            {
                // Rows with an empty ProductBatchID are skipped, so filled rows below a blank row
                // are still written.
                if (dgvInventory.Rows[i].Cells["ProductBatchID"].FormattedValue.ToString() == "")
                    continue;
                IT.ProductBatchID = Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductBatchID"].Value.ToString());
                IT.ProductID = Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductID"].Value.ToString());
                IT.Quantity = General.Val(dgvInventory.Rows[i].Cells["Quantity"].FormattedValue.ToString());
                IT.Free = General.Val(dgvInventory.Rows[i].Cells["Free"].FormattedValue.ToString());
                IT.AdjQty = General.Val(dgvInventory.Rows[i].Cells["AdjQty"].FormattedValue.ToString());
                IT.UnitPrice = General.Val(dgvInventory.Rows[i].Cells["UnitPrice"].FormattedValue.ToString());
                IT.RateWithTax = General.Val(dgvInventory.Rows[i].Cells["RateWithTax"].FormattedValue.ToString());
                // When a row has no tax-inclusive rate, the unit price is used instead; for
                // example, UnitPrice 50 with RateWithTax 0 saves RateWithTax 50.
                if (IT.RateWithTax == 0)
                    IT.RateWithTax = IT.UnitPrice;
                IT.DiscountPer1 = General.Val(dgvInventory.Rows[i].Cells["DiscountPerc"].FormattedValue.ToString());
                IT.DiscountAmt1 = General.Val(dgvInventory.Rows[i].Cells["Discount"].FormattedValue.ToString());
                IT.UnitID = Convert.ToInt32(dgvInventory.Rows[i].Cells["UnitID"].Value.ToString());
                IT.VatPercentage = General.Val(dgvInventory.Rows[i].Cells["VatPerc"].FormattedValue.ToString());
                IT.TotalVatAmount = General.Val(dgvInventory.Rows[i].Cells["VatAmount"].FormattedValue.ToString());
                IT.CostPerItem = General.Val(dgvInventory.Rows[i].Cells["CostPerItem"].FormattedValue.ToString());
                IT.GrossValue = General.Val(dgvInventory.Rows[i].Cells["GrossValue"].FormattedValue.ToString());
                IT.NetValue = General.Val(dgvInventory.Rows[i].Cells["NetValue"].FormattedValue.ToString());
                IT.NetAmount = General.Val(dgvInventory.Rows[i].Cells["Amount"].FormattedValue.ToString());
                IT.ProductDescription = dgvInventory.Rows[i].Cells["ProductDescription"].FormattedValue.ToString();
                IT.InvStatus = "";
                // Every detail line is written with warehouse 1, independent of the header's
                // FromWarehouseID.
                IT.WareHouseID = 1;
                retVal = IT.SaveDetails();
                // The non-short-circuit | evaluates both tests. Either a failed save or a positive
                // DB.DBConnectionCloseCount stops the loop with 0, and rows saved before that
                // point stay written.
                if (retVal == 0 | (DB.DBConnectionCloseCount > 0))
                    return 0;
            }
            return retVal;
        }
        /// <summary>
        /// Posts the accounting side in order: first the master, then its details using the
        /// master's ID. It returns true only when both return positive IDs, and any exception gives
        /// false.
        /// </summary>
        private bool SaveAccounts(long InvTransMasterID)
        {
            try
            {
                long MasterID = SaveAccMaster(InvTransMasterID);
                if (MasterID > 0)
                {
                    long l = SaveAccDetails(MasterID);
                    if (l > 0)
                    {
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
        /// <summary>
        /// Builds a new accounting master (ID 0) that points back to the inventory record through
        /// InvTransactionID. isEdit is passed through for AccTransactionMaster to use.
        /// </summary>
        private long SaveAccMaster(long InvTransMasterID)
        {
            long ReturnVal = 0;
            AccTransactionMaster AM = new AccTransactionMaster();
            try
            {
                AM.AccTransactionMasterID = 0;
                AM.InvTransactionID = InvTransMasterID;
                AM.BankDate = DateTime.Today;
                AM.CheckBouncedDate = DateTime.Today;
                AM.CommonNarration = "";
                AM.CostCentreID = 0;
                AM.CreditNoteTransID = 0;
                AM.CurrencyID = 1;
                AM.CurrencyRate = 1;
                AM.DebitNoteTransID = 0;
                AM.DepartmentID = 1;
                AM.DueDate = dtpTransDate.Value;
                AM.EmpIncentive = 0;
                AM.EmployeeID = Convert.ToInt32(cbEmployee.SelectedValue);
                AM.FormType = FORMTYPE;
                AM.isEdit = isEdit;
                AM.IsPosted = true;
                AM.OnlineTrans = "";
                AM.Particulars = cbParty.Text;
                AM.ReferenceDate = dtpRefDate.Value;
                AM.ReferenceNumber = this.txtRefNo.Text.Trim();
                AM.Remarks = "";
                // For RCT, PYT, JNL and CNV vouchers, the grand total goes to TotalCredit with
                // DrCr "Cr". Any other voucher type puts it in TotalDebit with DrCr "Dr", and the
                // opposite side is 0 in both cases.
                switch ((VOUCHERTYPE))
                {case "RCT":
                    case "PYT":
                    case "JNL":
                    case "CNV":
                        AM.DrCr = "Cr";
                        AM.TotalCredit = General.Val(this.lblGrandTotal.Text);
                        AM.TotalDebit = 0;
                        break;
                    default:
                        AM.DrCr = "Dr";
                        AM.TotalDebit = General.Val(this.lblGrandTotal.Text);
                        AM.TotalCredit = 0;
                        break;
                }

                AM.TotDiscount = 0;
                AM.TransactionDate = dtpTransDate.Value;
                // The voucher number text is parsed and converted to long, unlike the inventory
                // master, which stores the raw text.
                AM.VoucherNumber = Convert.ToInt64(General.Val(txtVrNumber.Text));
                AM.VoucherPrefix = txtVrPrefix.Text;
                AM.VoucherType = VOUCHERTYPE;
                ReturnVal = AM.Save();
            }
            catch (Exception)
            {
                ReturnVal = 0;
            }

            return ReturnVal;
        }
        /// <summary>
        /// Sets the shared defaults on one AccTransactionDetails object and passes it by ref to the
        /// party save and then, if needed, the tax save. Each of those overwrites the ledger,
        /// amount and particulars before saving. The value returned is the last save's result: the
        /// tax line's when tax is positive, otherwise the party line's.
        /// </summary>
        private long SaveAccDetails(long MasterID)
        {
            long DetailsID = 0;
            long retVal = 0;
            long l = 0;

            AccTransactionDetails TD = new AccTransactionDetails();
            TD.AccTransactionMasterID = MasterID;
            TD.AdjAmount = 0;
            TD.BankDate = Convert.ToDateTime("01-Jan-1900");
            TD.CheckStatus = "";
            TD.ChequeNumber = "";
            TD.CurrencyID = 1;
            TD.Discount = 0;
            TD.ExchangeRate = 1;
            TD.Incentives = 0;
            TD.isDisplay = true;
            // isDr is set once here, so both the party line and the tax line are saved with isDr
            // true.
            TD.isDr = true;
            TD.Narration = txtRemarks.Text;
            TD.ProjectSiteID = 0;
            {
                l = SavePartyAccountDetails(ref TD);
            }

            // The tax line is written only when the displayed tax total is above zero. Zero or
            // negative tax leaves just the party line.
            if (General.Val(lblTotTax.Text) > 0)
            {
                l = SaveTaxAccountDetails(ref TD);
            }

            return l;
        }

        /// <summary>
        /// Saves the party line: the selected party ledger for the grand total, with the default
        /// sales account as both related and particulars ledger. It returns the ID from Save.
        /// </summary>
        private long SavePartyAccountDetails(ref AccTransactionDetails TD)
        {
            long relatedAcc = Convert.ToInt64(InventorySettings.defaultSalesAccount);
            long RetVal = 0;
            TD.RelatedLedgerID = relatedAcc;
            TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);
            TD.Amount = General.Val(this.lblGrandTotal.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            RetVal = TD.Save();
                return RetVal;
        }
        
        /// <summary>
        /// Saves the tax line: the default sales account for the tax total, related to the sales
        /// tax account. Because TD is the same object passed by ref, the changed narration and
        /// ledgers stay on it after this returns.
        /// </summary>
        private long SaveTaxAccountDetails(ref AccTransactionDetails TD)
        {
            long RetVal = 0;
            TD.RelatedLedgerID = Convert.ToInt64(InventorySettings.salesTaxAccount);
            TD.LedgerID = Convert.ToInt64(InventorySettings.defaultSalesAccount);
            TD.Narration = "VAT ENTRY ON OFFICE BALANCE";
            TD.Amount = General.Val(lblTotTax.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
                RetVal = TD.Save();

            return RetVal;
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
        /// Builds a PrintTrans for the saved voucher, with preview controlled by chkPrintPreview,
        /// then logs the print action and records a print entry. The empty catch means a failure at
        /// any step silently skips the steps after it.
        /// </summary>
        private void PrintVoucher(long InvTransMasterID, bool isReprint = false)
        {
            try
            {
                JalroNia.Accounts.Transactions.PrintTrans PT = new JalroNia.Accounts.Transactions.PrintTrans(InvTransMasterID, VOUCHERTYPE, FORMTYPE, true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, isReprint, "", false, false, false, 0);

                // The log text and key combine prefix and number directly, for example prefix "A"
                // and number 12 give "A12".
                General.SaveUserActions("Print voucher of type " + VOUCHERTYPE + " under form " + FORMTYPE + " of no :" + txtVrPrefix.Text + txtVrNumber.Text,"PRINT",FORMTYPE,txtVrPrefix.Text + txtVrNumber.Text);
                JalroNia.Accounts.Transactions.PrintTrans PT1 = new JalroNia.Accounts.Transactions.PrintTrans();
                PT1.InsertInvPrintDetails(InvTransMasterID, 0, DateTime.Today, VOUCHERTYPE, FORMTYPE, "");
            }
            catch (Exception)
            {
            }





        }
        private void saveButton1_Click(object sender, EventArgs e)
        {

        }

        private void editButton1_Click(object sender, EventArgs e)
        {

        }
        #endregion


        /// <summary>
        /// Runs setup only when the form is not being opened by another transaction. It sets the
        /// dates, adds grid rows, loads the combos, fetches the next voucher number and preselects
        /// the cash party, the current employee and a warehouse.
        /// </summary>
        private void Initialize()
        {

            if (isInvokingTrans == false)
            {
                dtpTransDate.Value = General.SoftwareDate;
                dtpRefDate.Value = General.SoftwareDate;
                // Adds 1000 blank rows up front; the detail save reads only the rows above
                // FirstFreeRow.
                dgvInventory.Rows.Add(1000);
                dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
                InitializeFormControls();
                cbEmployee.RefreshEmployees();
                cbPriceCategory.RefreshPriceCategories();
                // Clears the selection that the refresh may have left, so no price category is
                // chosen by default.
                cbPriceCategory.SelectedIndex = -1;

                GetNextVrNo();
                cbParty.SelectedValue = AccountsSettings.DefaultCashLedgerID;
                {
                    cbEmployee.SelectedIndex = -1;
                    // An employee is preselected only when the logged-in employee ID is positive,
                    // and it is matched as a string.
                    if (General.EMPLOYEEID > 0) cbEmployee.SelectedValue = General.EMPLOYEEID.ToString();
                }
                {
                    // A preset warehouse is selected and the combo is locked; otherwise the
                    // default warehouse is selected and stays editable.
                    if (General.PRESETWAREHOUSEID > 0)
                    {
                        cbWarehouse.SelectedValue = General.PRESETWAREHOUSEID;
                        cbWarehouse.Enabled = false;
                    }
                    else
                    {
                        cbWarehouse.SelectedValue = InventorySettings.defaultWareHouse;
                    }

                }
                // For one specific database and user type code pair, the settings button is hidden
                // and the product info popup is turned off. The single & evaluates both
                // comparisons.
                if (General.DBID_VALUE == "7971" & General.USERTYPECODE == "B8F3CBD")
                {
                    btnSettings.Visible = false;
                    chkShowProductInfoPopus.Checked = false;
                }
            }
        }

        /// <summary>
        /// Asks General.getLastVoucherNumber for the prefix and number, passing the current prefix.
        /// If the call leaves the ref values unchanged, the form shows an empty prefix and number
        /// 1.
        /// </summary>
        private void GetNextVrNo()
        {
            string prefix = "";
            long number = 1;
            General.getLastVoucherNumber(FORMTYPE, VOUCHERTYPE, txtVrPrefix.Text, false, ref prefix, ref number);
            txtVrPrefix.Text = prefix;
            txtVrNumber.Text = number.ToString();
        }

        private void InitializeFormControls()
        {
        }

        /// <summary>
        /// Resets the form to a blank new invoice. Passing false for LoadNextVrNo keeps the voucher
        /// number currently shown.
        /// </summary>
        private void ClearControls(bool LoadNextVrNo = true)
        {
            InvTransMasterID = 0;
            // Scrolls the grid to the top before it is cleared.
            dgvInventory.FirstDisplayedScrollingRowIndex = 0;
            dgvInventory.ClearGridView();
            btnSave.Enabled = false;
            CreditStopped = false;
            cbEmployee.SelectedIndex = -1;
            LastWarehouseID = 0;
            blnDetailsNotCleared = false;
            cbPriceCategory.SelectedIndex = -1;
            txtRefNo.Text = "";
            // Resetting this flag means a later Initialize call runs its full setup again.
            isInvokingTrans = false;
            pnlProductInfo.Visible = false;
            txtPartyName.Text = "";
            Address2 = Address3 = "";
            txtOrderCardNo.Text = "1";
            txtAddress.Text = "";
            txtSRAmount.Text = "0";
            cbParty.SelectedValue = AccountsSettings.DefaultCashLedgerID;
            txtMobileNo.Text = "";
            dtpTransDate.Value = General.SoftwareDate;
            txtRemarks.Text = "";
            // Index 0 is selected first, then replaced by the preset or default warehouse below,
            // matching the logic in Initialize.
            cbWarehouse.SelectedIndex = 0;
                if (General.PRESETWAREHOUSEID > 0)
                {
                    cbWarehouse.SelectedValue = General.PRESETWAREHOUSEID;
                    cbWarehouse.Enabled = false;
                }
                else
                {
                    cbWarehouse.SelectedValue = InventorySettings.defaultWareHouse;
                }
            // A chained assignment that sets every amount box and label to "0.00" in one
            // statement.
            txtBillDiscount.Text = txtNetAmount.Text = lblTotTax.Text= txtAdditionalAmount.Text = txtRoundAmt.Text = lblGrandTotal.Text = "0.00";
            lblGrandTotal.Text = "0.00";
            if (LoadNextVrNo)
                GetNextVrNo();
            dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
            btnSave.Enabled = false;
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
            btnPrint.Enabled = false;
            EnableControls();
            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, 0];
            // Together with InvTransMasterID being reset to 0 above, this makes the next
            // SaveInvTranMaster create a new record instead of updating one.
            isEdit = false;
            IsRowEdit = false;
        }
    }
}
