/*
 * Checks a substitute-style inventory transaction entered on the form and writes it to the
 * inventory and accounts tables. Validate runs a fixed chain of checks over the header and the
 * grid rows up to FirstFreeRow, and stops at the first failure. Save writes the inventory master
 * and then its detail rows, and returns the new master ID or -1. SaveAccounts takes an inventory
 * master ID, writes an accounts master, and then posts party, tax, incentive and cash lines
 * through one shared AccTransactionDetails object passed by ref. The methods share form state such
 * as isEdit, InvTransMasterID, VOUCHERTYPE, FORMTYPE and the PartyAccTransDetailID fields.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using CydaVo.Transactions;
using ValraTo.Masters;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using IxdeNex.Transactions;
using ZenbeVia;
using static ZenbeVia.Settings;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Inventory.Transactions {
    using General = ZenbeVia.General;
  public partial class frmSubstitute : ZenbeVia.Windows.Forms.Form {
    /// <summary>
    /// Returns false as soon as one check fails, usually after a message box. A missing salesman
    /// and date result 2 fail silently. Yes/No prompts let the user continue past the credit-limit
    /// and zero-amount checks.
    /// </summary>
    private bool Validate() {
      // Every row loop below stops before FirstFreeRow, so blank trailing grid rows are never
      // checked.
      int RowCounter = dgvInventory.FirstFreeRow;
      // The date is checked twice. Result 0 shows the future-date message, result 2 fails without
      // a message here, and any other result passes.
      if (General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0) {
        General.ShowMessageBox("Date cannot be greater than todays date", "", MessageBoxButtons.OK,
          MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
        return false;
      }

      else if (General.ValiddateTransactionDate(dtpTransDate.Value, false) == 2) {
        return false;
      }

      // This runs before the party check, so with no party selected the "0" prefix gives LedgerID
      // 0 instead of throwing.
      if (MainSettings.MaintainSalesRouteCreditLimit) {
        DataSet myds = new DataSet();
        InventoryTransactionMaster objinvmaster = new InventoryTransactionMaster();
        double CreditLimit = 0, TotalOustandingAmnt = 0;
        // Putting "0" in front of the selected value stops Convert.ToInt64 from failing on an
        // empty or null selection, without changing the resulting number.
        objinvmaster.LedgerID = Convert.ToInt64("0" + cbParty.SelectedValue);

        // Only the first row of the first table is read. If no table or row comes back, both
        // values stay 0 and the limit check is skipped.
        myds = objinvmaster.LoadSalesRouteCreditLimit();
        if (myds.Tables.Count > 0 && myds.Tables[0].Rows.Count > 0) {
          TotalOustandingAmnt =
            General.Val(myds.Tables[0].Rows[0]["OutstandingAmount"].ToString());
          // An empty maxCramount parses to 0, so the credit-limit check below is skipped for it.
          CreditLimit = General.Val(myds.Tables[0].Rows[0]["maxCramount"].ToString());
        }

        // Example: outstanding 8000 plus grand total 2500 is 10500, which exceeds a limit of
        // 10000, so the user is asked. Yes carries on to the remaining checks and No cancels.
        if (CreditLimit > 0) if (TotalOustandingAmnt + General.Val(lblGrandTotal.Text) > CreditLimit) {
            if (General.ShowMessageBox("Party Credit Limit Crossed!,Do you want to continue?", "",
                  MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2,
                  MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No) return false;
          }
      }


      // The party check comes before the salesman check. A missing salesman only moves focus and
      // shows no message.
      if (cbParty.SelectedIndex == -1)
      {
          General.ShowMessageBox("Party is required<#>Provide a particular for this transaction", "Party Missing",
              MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
              MessageBoxOptions.DefaultDesktopOnly, false);
          cbParty.Focus();
          return false;
      }
      else if (cbSalesMan.SelectedIndex == -1)
      {
          cbSalesMan.Focus();
          return false;
      }
        for (int Ctr = 0; Ctr < RowCounter; Ctr++) {
        // To check wether any quantity field contains 0
        if (General.Val(dgvInventory.Rows[Ctr].Cells["colQty"].FormattedValue.ToString()) == 0) {
          // Count is stored t 'Ctr' + 1 because colIndex starts 0
          General.ShowMessageBox("Quantity in Row " + (Ctr + 1) + " is 0." + '\r' + "Provide a non-Zero valued Quantity", "",
            MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
            MessageBoxOptions.DefaultDesktopOnly, false);
          return false;
        }
      }
      // The setting is compared as the string "1". Example: current stock 5 and quantity 6 block
      // the save with a 1-based row number.
      if (InventorySettings.ShowNegativeStockWarning == "1") {
        for (int Ctr = 0; Ctr < RowCounter; Ctr++) {
          double currstock = General.Val(dgvInventory.Rows[Ctr].Cells["colCurrentStock"].FormattedValue);
          double qty = General.Val(dgvInventory.Rows[Ctr].Cells["colQty"].FormattedValue);
          if (qty > currstock) {
            General.ShowMessageBox("Insufficient Stock Exists for Entry Row " + (Ctr + 1) + " . ", "",
              MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
              MessageBoxOptions.DefaultDesktopOnly, false);
            return false;
          }
        }
      }


      // Example: a fixed rate of 120 against a rate with tax of 110 blocks the save, while equal
      // rates pass.
      if (MainSettings.ShowRateWarnings == "1") {
        for (int cntr = 0; cntr < RowCounter; cntr++) {
          double FixedSalesPrice = General.Val(dgvInventory.Rows[cntr].Cells["colFixedRate"].FormattedValue);
          double currentPrice = General.Val(dgvInventory.Rows[cntr].Cells["colRateWithTax"].FormattedValue);
          if (FixedSalesPrice > currentPrice) {
            General.ShowMessageBox("You are selling at lower rate then stock rate for Entry Row " + (cntr + 1) + " . ", "",
              MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
              MessageBoxOptions.DefaultDesktopOnly, false);
            return false;
          }
        }
      }
      // For checking Zero Value of Amount
      for (int Ctr = 0; Ctr < RowCounter; Ctr++) {
        if (General.Val(dgvInventory.Rows[Ctr].Cells["colNetAmount"].FormattedValue.ToString()) == 0) {
          // Each zero-amount row asks separately. No puts the grid cursor on that row's net amount
          // cell and cancels, and Yes moves on to the next row.
          if (General.ShowMessageBox("Amount in Row " + (Ctr + 1) + " is 0." + '\r' + "Want to continue?", "",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2,
                MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No) {
            dgvInventory.CurrentCell = dgvInventory["colNetAmount", Ctr];
            return false;
          }
        }
      }
      return true;
    }

    private void RefreshCombo() {
      cbParty.refreshAccountLedgers();
      cbWarehouse.RefreshWarehouse(true);
      cbDriver.RefreshEmployees();
      cbDeliveryman.RefreshEmployees();
      cbVehicle.RefreshVehicles();
    }

    /// <summary>
    /// This restores only the Enabled flags. The text box, batch panel and product label hidden by
    /// DisableControls stay hidden.
    /// </summary>
    private void EnableControls() {
      pnlMasters.Enabled = true;
      dgvInventory.Enabled = true;
      pnlAmountSummary.Enabled = true;
    }

    private void DisableControls() {
      pnlMasters.Enabled = false;
      dgvInventory.Enabled = false;
      txtData.Visible = false;
      pnlProductBatches.Visible = false;
      lblproductName.Visible = false;
      pnlAmountSummary.Enabled = false;
    }

    /// <summary>
    /// Returns the master ID only when both the master and the detail saves report a positive
    /// result. Otherwise it returns -1, even if the master row was already written.
    /// </summary>
    private long Save() {
      long RetStatus = -1;
      long MaxID = SaveInvTranMaster();
      if (MaxID > 0) {
        if (SaveInvTransDetails(MaxID) > 0) {
          RetStatus = MaxID;
        }
      }

      return RetStatus;
    }



    /// <summary>
    /// New entries send ID 0 and edits send the loaded InvTransMasterID. Any exception while
    /// filling or saving yields 0, which Save treats as failure.
    /// </summary>
    private long SaveInvTranMaster() {
      long Ret = 0;
      InventoryTransactionMaster TM = new InventoryTransactionMaster();
      try {
        if (!isEdit) {
          TM.InvTransactionMasterID = 0;
        }
        else {
          TM.InvTransactionMasterID = InvTransMasterID;
        }

        TM.TransactionDate = dtpTransDate.Value;
        TM.ActiveStatus = true;
        TM.Address1 = txtAddress.Text;
        // Address4 is cleared here but overwritten with the mobile number further down.
        TM.Address2 = TM.Address3 = TM.Address4 = "";
        TM.AdjustmentAmount = General.Val(txtAdditionalAmount.Text);
        TM.AdjustMentType = "CR";
        TM.Amount = 0;
        TM.BillDiscount = General.Val(txtBillDiscount.Text);
        TM.CashReceived = General.Val(txtCashRcvd.Text);
        TM.CashReturned = 0;
        TM.PriceCategoryID = Convert.ToInt32(cbPriceCategory.SelectedValue); //Price category
        TM.PartyName = txtPartyName.Text;
        TM.EmployeeID = Convert.ToInt64(cbSalesMan.SelectedValue);
        TM.InventoryLedgerID = Convert.ToInt64(InventorySettings.defaultSalesAccount);
        // A null party selection throws here and ends in the catch with 0; Validate normally
        // prevents this through the SelectedIndex check.
        TM.LedgerID = Convert.ToInt64(cbParty.SelectedValue.ToString());
        TM.ReferalAgentID = 0;
        TM.Remarks = txtRemarks.Text;
        // Unlike the General.Val fields, empty or non-numeric round-off text throws, and the
        // method then returns 0.
        TM.RoundAmount = Convert.ToDouble(txtRoundAmt.Text);
        TM.SalesManID = TM.EmployeeID;
        TM.EmployeeIncentive = 0;
        // An empty warehouse text stores 0. Otherwise the "0"-prefixed value is used, which keeps
        // the conversion from failing when nothing is selected.
        if (cbWarehouse.Text != "")
          TM.FromWarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue);
        else
          TM.FromWarehouseID = 0;

        TM.DespatchDate = dtpDespatch.Value;
        TM.DespatchDocumentNumber = txtDespatchNo.Text;
        TM.DriverID = Convert.ToInt64("0" + cbDriver.SelectedValue);
        // The "0" prefix turns empty text into 0, and "45" becomes "045", which is 45.
        TM.OrderNumber = Convert.ToInt64("0" + txtOrderNo.Text);
        TM.OrderDate = dtpOrder.Value.Date;
        TM.QuotationNumber = Convert.ToInt64("0" + txtQuotationNo.Text);
        TM.QuotationDate = dtpQuotation.Value.Date;
        TM.PurchaseInvoiceNumber = txtPINo.Text;
        TM.PurchaseInvoiceDate = dtpPurchase.Value.Date;
        TM.DeliveryNoteNumber = txtDeliveryNo.Text;
        TM.DeliveryDate = dtpDelivery.Value.Date;
        TM.DeliveryManID = Convert.ToInt64("0" + cbDeliveryman.SelectedValue);
        TM.GatePassNo = txtGatePassNo.Text;
        TM.DueDays = General.Val(txtDueDays.Text);
        TM.DueDate = dtpDueDate.Value.Date;
        TM.VehicelID = Convert.ToInt64("0" + cbVehicle.SelectedValue);
        TM.SalesManIncentive = General.Val(txtSalesmanInc.Text);
        TM.VoucherNumber = txtVrNumber.Text;
        TM.VoucherPrefix = txtVrPrefix.Text;
        TM.VoucherForm = FORMTYPE;
        TM.VoucherType = VOUCHERTYPE;
        TM.SRAmount = General.Val(txtSRAmount.Text);
        TM.TotalGross = dgvInventory.CalculateColumnSum("colGross");
        TM.TotalDiscount = dgvInventory.CalculateColumnSum("colDiscount1");
        TM.VatAmount = General.Val(lblTotTax.Text);
        TM.GrandTotal = General.Val(lblGrandTotal.Text);
        TM.IsLocked = chkIsLocked.Checked;
        TM.PrivilageCardId = PrivilageCardID;
        TM.PrivilageAddAMount = General.Val(txtAddPrvAmount.Text);
        TM.PrivilageRedeem = General.Val(txtRedeem.Text);
        TM.Address4 = txtMobileNo.Text;
        TM.FinancialYearID = Convert.ToInt32(General.FINANCIALYEARID);
        // When the setting is positive it replaces the incentive typed on the form. Example: a
        // grand total of 5000 at 2 gives 5000 × 0.02 = 100.
        if (AccountsSettings.SalesmanIncentive > 0)
          TM.SalesManIncentive = (General.Val(lblGrandTotal.Text)) *
                                 (General.Val(AccountsSettings.SalesmanIncentive) / 100);
        Ret = TM.SaveMaster();
      }
      catch (Exception) {
        Ret = 0;
      }

      return Ret;
    }

    /// <summary>
    /// One detail object is reused for every row, with the master ID and voucher type set once. The
    /// returned value is the last row's SaveDetails result, so it is 0 when the first row is empty.
    /// Exceptions from the conversions are not caught here and reach Save's caller.
    /// </summary>
    private long SaveInvTransDetails(long MasterID) {
      long Ret = 0;
      InventoryTransactionsDetails TD = new InventoryTransactionsDetails();
      TD.InvTransactionMasterID = MasterID;
      TD.VoucherType = VOUCHERTYPE;
      for (int i = 0; i < dgvInventory.Rows.Count; i++) {
        // The first row with empty quantity text ends the loop, so later rows are not saved.
        if (dgvInventory.Rows[i].Cells["colqty"].FormattedValue.ToString() == "") {
          break;
        }


        TD.ProductBatchID = Convert.ToInt64(dgvInventory.Rows[i].Cells["colInvTranDetID"].Value.ToString());
        TD.ProductID = Convert.ToInt64(dgvInventory.Rows[i].Cells["colProductID"].Value.ToString());
        TD.Quantity = General.Val(dgvInventory.Rows[i].Cells["colQty"].FormattedValue.ToString());
        TD.UnitPrice = General.Val(dgvInventory.Rows[i].Cells["colRate"].FormattedValue.ToString());
        TD.RateWithTax = General.Val(dgvInventory.Rows[i].Cells["colRateWithTax"].FormattedValue.ToString());
        // Example: a rate with tax of 0 and a unit price of 50 store 50 as the rate with tax.
        if (TD.RateWithTax == 0) TD.RateWithTax = TD.UnitPrice;
        TD.DiscountPer1 = General.Val(dgvInventory.Rows[i].Cells["colDiscount1"].FormattedValue.ToString());
        TD.DiscountAmt1 = General.Val(dgvInventory.Rows[i].Cells["colDiscountAmt"].FormattedValue.ToString());
        TD.UnitID = Convert.ToInt32(dgvInventory.Rows[i].Cells["colUnit"].Value.ToString());
        TD.VatPercentage = General.Val(dgvInventory.Rows[i].Cells["colVatPer"].FormattedValue.ToString());
        TD.CSTPerc = General.Val(dgvInventory.Rows[i].Cells["colCSTPer"].FormattedValue.ToString());
        TD.CSTAmt = General.Val(dgvInventory.Rows[i].Cells["colCSTAmt"].FormattedValue.ToString());
        TD.TotalVatAmount = General.Val(dgvInventory.Rows[i].Cells["colVatAmt"].FormattedValue.ToString());
        TD.GrossValue = General.Val(dgvInventory.Rows[i].Cells["colGross"].FormattedValue.ToString());
        TD.NetValue = General.Val(dgvInventory.Rows[i].Cells["colRate1"].FormattedValue.ToString());
        TD.NetAmount = General.Val(dgvInventory.Rows[i].Cells["colNetAmount"].FormattedValue.ToString());
        TD.ProductDescription = "";
        TD.InvStatus = "";
        // Every row takes the header warehouse selection when warehouses are maintained, and 1
        // otherwise.
        if (InventorySettings.MaintainWarehouse) {
          TD.WareHouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue);
        }
        else

          TD.WareHouseID = 1;
        Ret = TD.SaveDetails();
      }

      return Ret;
    }

    /// <summary>
    /// Returns true only when the accounts master and its detail lines both save with positive
    /// results. Any exception returns false.
    /// </summary>
    private bool SaveAccounts(long InvTransMasterID) {
      try {
        long MasterID = SaveAccMaster(InvTransMasterID);
        if (MasterID > 0) {
          if (SaveAccDetails(MasterID) > 0) {
            return true;
          }
        }

        return false;
      }
      catch (Exception) {
        return false;
      }
    }

    /// <summary>
    /// Always inserts with ID 0 and passes isEdit on to the accounts object. Any exception returns
    /// 0.
    /// </summary>
    private long SaveAccMaster(long InvTransMasterID) {
      long RetVal = 0;
      AccTransactionMaster TM = new AccTransactionMaster();
      try {
        TM.AccTransactionMasterID = 0;
        TM.InvTransactionID = InvTransMasterID;
        TM.BankDate = DateTime.Today;
        TM.CheckBouncedDate = DateTime.Today;
        TM.CommonNarration = "";
        TM.CostCentreID = 0;
        TM.CreditNoteTransID = 0;
        TM.CurrencyID = 1;
        TM.CurrencyRate = 1;
        TM.DebitNoteTransID = 0;
        TM.DepartmentID = 1;
        TM.DueDate = dtpTransDate.Value;
        TM.EmpIncentive = 0;
        TM.EmployeeID = Convert.ToInt32(cbSalesMan.SelectedValue);
        TM.FormType = FORMTYPE;
        TM.isEdit = isEdit;
        TM.IsPosted = true;
        TM.OnlineTrans = "";
        TM.Particulars = cbParty.Text;
        TM.ReferenceDate = dtpRefDate.Value;
        TM.ReferenceNumber = txtRefNo.Text.Trim();
        TM.Remarks = "";
        // Sales, sales return and damage vouchers debit the grand total, and the purchase-type
        // vouchers credit it. Any other voucher type leaves DrCr and the totals at the object's
        // defaults.
        switch (VOUCHERTYPE) {
          case VoucherTypes.SALES:
          case VoucherTypes.SALES_RETURN:
          case VoucherTypes.DAMAGE_CONSUMPTION: {
            TM.DrCr = "Dr";
            TM.TotalDebit = General.Val(lblGrandTotal.Text);
            TM.TotalCredit = 0.00;

            break;
          }
          case VoucherTypes.PURCHASE:
          case VoucherTypes.PURCHASE_RETURN:
          case VoucherTypes.OPENINGSTOCKTRANSACTION1: {
            TM.DrCr = "Cr";
            TM.TotalCredit = General.Val(lblGrandTotal.Text);
            TM.TotalDebit = 0.00;

            break;
          }
        }

        TM.TotDiscount = 0;
        TM.TransactionDate = dtpTransDate.Value;
        // The voucher text is parsed by General.Val first, so "12" becomes 12 and is stored as a
        // long.
        TM.VoucherNumber = Convert.ToInt64(General.Val(txtVrNumber.Text));
        TM.VoucherPrefix = txtVrPrefix.Text;
        TM.VoucherType = VOUCHERTYPE;

        RetVal = TM.Save();
      }
      catch (Exception) {
        RetVal = 0;
      }

      return RetVal;
    }

    /// <summary>
    /// Each helper overwrites the ledger fields and amount on the shared object and saves it.
    /// Fields a helper does not set, such as isDr, carry over from the lines before. Returns the ID
    /// of the last line saved; a 0 from the incentive helper does not replace the earlier result.
    /// </summary>
    private long SaveAccDetails(long MasterID) {
      long REF2;
      AccTransactionDetails TD = new AccTransactionDetails();
      TD.AccTransactionMasterID = MasterID;
      TD.AdjAmount = 0;
      TD.BankDate = Convert.ToDateTime("1-Jan-1900");
      TD.CheckStatus = "Cheque";
      TD.ChequeNumber = "";
      TD.CurrencyID = 1;
      TD.Discount = 0;
      TD.ExchangeRate = 1;
      TD.Incentives = 0;
      TD.isDisplay = true;
      TD.isDr = true;


      TD.Narration = txtRemarks.Text;
      TD.ProjectSiteID = 0;
      // The party line always comes first and is the only line certain to carry the remarks. The
      // tax and incentive helpers clear Narration, so the cash line keeps the remarks only when
      // neither of them ran.
      REF2 = SavePartyAccountDetails(ref TD);


      if (General.Val(lblTotTax.Text) > 0) {
        REF2 = SaveTaxAccountDetails(ref TD);
      }

      if (AccountsSettings.SalesmanIncentive > 0 && AccountsSettings.DefaultIncentiveLedgerID > 0) {
        long IncentiveRef = SaveSalesmanIncentive_AccDetails(ref TD);
        if (IncentiveRef > 0) REF2 = IncentiveRef;
      }

      // No cash line is written when the selected party is itself the default cash ledger. A null
      // party value converts to 0.
      if (General.Val(txtCashRcvd.Text) > 0 &&
          !(Convert.ToInt64(AccountsSettings.DefaultCashLedgerID) == Convert.ToInt64(cbParty.SelectedValue))) {
        REF2 = SaveCashRcvdDetails(ref TD);
      }
      return REF2;
    }
    
    /// <summary>
    /// Posts the grand total against the party, with the default sales account as the related
    /// ledger. The saved ID is kept in PartyAccTransDetailID.
    /// </summary>
    private long SavePartyAccountDetails(ref AccTransactionDetails TD) {
      long RetVal = 0;

      // Party
      TD.RelatedLedgerID = Convert.ToInt64(InventorySettings.defaultSalesAccount);
      TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);
      TD.Amount = General.Val(lblGrandTotal.Text);
      TD.ParticularsLedgerID = TD.RelatedLedgerID;
      RetVal = TD.Save();
      PartyAccTransDetailID = RetVal;
      return RetVal;
    }

    /// <summary>
    /// Posts the total tax from the default sales account to the sales tax account.
    /// </summary>
    private long SaveTaxAccountDetails(ref AccTransactionDetails TD) {
      long RetVal = 0;
      TD.RelatedLedgerID = Convert.ToInt64(InventorySettings.salesTaxAccount);
      TD.LedgerID = Convert.ToInt64(InventorySettings.defaultSalesAccount);
      TD.Narration = "";
      TD.Amount = General.Val(lblTotTax.Text);
      TD.ParticularsLedgerID = TD.RelatedLedgerID;
      RetVal = TD.Save();
      return RetVal;
    }

    /// <summary>
    /// The salesman's own ledger is looked up first. If none is found (0), nothing is saved and 0
    /// is returned. Example: a grand total of 5000 at 2 posts 100 from the incentive ledger.
    /// </summary>
    private long SaveSalesmanIncentive_AccDetails(ref AccTransactionDetails TD) {
      Employees Emp = new Employees();
      long RetStatus = 0;
      long EmployeeLedgerID = 0;
      Emp.EmployeeID = Convert.ToInt64("0" + cbSalesMan.SelectedValue);
      EmployeeLedgerID = Emp.getEmployLedgerIDByID();

      if (EmployeeLedgerID > 0) {
        TD.LedgerID = AccountsSettings.DefaultIncentiveLedgerID;
        TD.RelatedLedgerID = EmployeeLedgerID;
        TD.ParticularsLedgerID = TD.RelatedLedgerID;
        TD.Narration = "";
        TD.Amount = (General.Val(lblGrandTotal.Text)) *
                    (General.Val(AccountsSettings.SalesmanIncentive) / 100);
        RetStatus = TD.Save();
      }

      return RetStatus;
    }

    /// <summary>
    /// Posts the cash received from the default cash ledger, with the party as the related ledger.
    /// </summary>
    private long SaveCashRcvdDetails(ref AccTransactionDetails TD) {
      long RetVal = 0;
      TD.LedgerID = Convert.ToInt64(AccountsSettings.DefaultCashLedgerID);
      TD.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);
      TD.Amount = General.Val(txtCashRcvd.Text);
      TD.ParticularsLedgerID = TD.RelatedLedgerID;
      RetVal = TD.Save();
      PartyCashRcvdTransDetailID = RetVal + 1;
      return RetVal;
    }
  }
}
