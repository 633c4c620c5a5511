/*
 * Runs one inventory voucher entry screen. The user builds each line in the entry controls,
 * btnAdd_Click writes it into a fixed pool of grid rows, and CalculateRowAmount, CalculateColTotal
 * and CalculateTotal keep the line, column and grand totals in labels and text boxes.
 * btnSave_Click validates the header, opens a database transaction and calls Save. Save writes the
 * inventory master, then each grid line, then for invoice, return and note types an accounts
 * master and one accounts line, and commits only when every step returns a positive id. Voucher
 * number navigation reloads a saved voucher through LoadInvTransMaster and locks the controls
 * until btnEdit_Click sets isEdit, so the next save sends that voucher's master id. Shared state
 * lives in fields: VOUCHERTYPE and FORMTYPE pick prices, ledgers and lookups, InvTransMasterID
 * names the loaded voucher, and _ProductBatchID carries the batch found by a lookup into the next
 * added row.
 */
namespace JalroNia.Inventory.Transactions
{
    using Button = System.Windows.Forms.Button;
    using General = ZenbeVia.General;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using ZenleTo;
    using CydaVo;
    using CydaVo.Masters;
    using CydaVo.Transactions;
    using IxdeNex.Masters;
    using IxdeNex.Transaction;
    using ZenbeVia;
    using static ZenbeVia.Settings;
    using ZenbeVia.Windows.Forms;
    using JalroNia.Accounts.Transactions;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    /// <summary>
    /// The form derives from the shared library's Form class. Every constructor calls
    /// InitializeComponent before it touches any control, because the controls are created there.
    /// </summary>
    public class frmInvTransaction : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Sets no voucher type, form type or prefix and loads no product or party data, so
        /// dtProductMaster and dsPartyMaster stay as the empty objects from their field
        /// initializers.
        /// </summary>
        public frmInvTransaction()
        {
            this.InitializeComponent();
            this.isEdit = false;
            this.IsRowEdit = false;
        }

        /// <summary>
        /// Stores the voucher identity that every save, lookup and log call reads. It then loads
        /// the product search table and the active parties once, so barcode, code and party lookups
        /// later filter these in memory instead of querying again.
        /// </summary>
        public frmInvTransaction(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title)
        {
            this.InitializeComponent();
            this.isEdit = false;
            this.IsRowEdit = false;
            // A blank form type gives the bare title. Otherwise the form type is appended, so
            // title "Sales" with form type "B2B" gives the caption "Sales - B2B ".
            if (FormType.Trim() == "")
            {
                this.Text = Title;
            }
            else
            {
                this.Text = Title + " - " + FormType + " ";
            }
            this.FORMCODE = FormCode;
            this.VOUCHERPREFIX = VouchePrefix;
            this.txtVrPrefix.Text = VouchePrefix;
            this.VOUCHERTYPE = VoucherType;
            this.FORMTYPE = FormType;
            // dtProductMaster is the table that LoadProductDetailsByAutoBarcode filters by barcode
            // or code; dsPartyMaster's first table is what cbParty_SelectedIndexChanged filters by
            // ledger id.
            this.dtProductMaster = new IxdeNex.Masters.Products().GetProductDetailsForItemSearch();
            this.dsPartyMaster = new CydaVo.Masters.Parties().LoadActiveParties();
            // The party combo is limited to cash, bank, supplier and customer ledgers. It is
            // refreshed after the type is set, so its list is built with that type.
            this.cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank_Suppliers_Customers;
            this.cbParty.refreshAccountLedgers();
        }

        /// <summary>
        /// Same setup as the five-argument constructor, except the caption always gets the form
        /// type suffix, so a blank form type still gives "Title -  ".
        /// </summary>
        public frmInvTransaction(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title, string DrCr, long InvTransID)
        {
            this.InitializeComponent();
            this.isEdit = false;
            this.IsRowEdit = false;
            this.Text = Title + " - " + FormType + " ";
            this.FORMCODE = FormCode;
            this.VOUCHERPREFIX = VouchePrefix;
            this.txtVrPrefix.Text = VouchePrefix;
            this.VOUCHERTYPE = VoucherType;
            this.FORMTYPE = FormType;
            this.dsPartyMaster = new CydaVo.Masters.Parties().LoadActiveParties();
            this.dtProductMaster = new IxdeNex.Masters.Products().GetProductDetailsForItemSearch();
            this.cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank_Suppliers_Customers;
            this.cbParty.refreshAccountLedgers();
        }

        /// <summary>
        /// Runs the checks in order and stops at the first failure, showing one message box. A
        /// result of 0 from the shared date check counts as an invalid date, and the party combo
        /// must have a selected index.
        /// </summary>
        private bool Validate()
        {
            // The date is checked first, so an invalid date is reported even when no party is
            // selected either.
            if (ZenbeVia.General.ValiddateTransactionDate(this.dtpTransDate.Value, false) == 0)
            {
                ZenbeVia.General.ShowMessageBox("Invalid Transaction Date", "Briterel ERP 8.0", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            if (this.cbParty.SelectedIndex == -1)
            {
                ZenbeVia.General.ShowMessageBox("Select Party to Proceed", "Briterel ERP 8.0", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Unlocks the header panel and the grid again after a loaded voucher was put into
        /// view-only mode by DisableControls.
        /// </summary>
        private void EnableControls()
        {
            this.pnlMasters.Enabled = true;
            this.dgvInventory.Enabled = true;
        }

        /// <summary>
        /// Called when a saved voucher is loaded. With the panel and grid disabled the user can
        /// only view it until btnEdit_Click or ClearControls calls EnableControls.
        /// </summary>
        private void DisableControls()
        {
            this.pnlMasters.Enabled = false;
            this.dgvInventory.Enabled = false;
        }

        /// <summary>
        /// Runs the three writes in a fixed order and stops at the first one that fails, because
        /// the detail and accounts steps both need the master id from SaveInvTranMaster. It returns
        /// that id only when all three succeed and -1 otherwise. btnSave_Click then rolls back the
        /// open transaction, so partial writes are not committed.
        /// </summary>
        private long Save()
        {
            long ReturnValue = -1L;
            long InvTransactionMasterID = this.SaveInvTranMaster();
            if (InvTransactionMasterID > 0L)
            {
                if (this.SaveInvTransDetails(InvTransactionMasterID) > 0L)
                {
                    if (this.SaveAccounts(InvTransactionMasterID))
                    {
                        ReturnValue = InvTransactionMasterID;
                    }
                }
            }
            return ReturnValue;
        }

        /// <summary>
        /// Builds the master record from the header controls and the grand total. Fields with no
        /// matching control get zero, an empty string or the transaction date. Any exception, for
        /// example a party value that is not numeric, is caught and returned as 0, which Save
        /// treats as failure.
        /// </summary>
        private long SaveInvTranMaster()
        {
            long ReturnValue = 0L;
            IxdeNex.Transaction.InventoryTransactionMaster objInvTrans = new IxdeNex.Transaction.InventoryTransactionMaster();
            try
            {
                // A new voucher sends id 0, and an edit sends the InvTransMasterID that
                // LoadInvTransMaster set when the voucher was loaded.
                if (!this.isEdit)
                {
                    objInvTrans.InvTransactionMasterID = 0L;
                }
                else
                {
                    objInvTrans.InvTransactionMasterID = this.InvTransMasterID;
                }
                objInvTrans.TransactionDate = this.dtpTransDate.Value;
                objInvTrans.ActiveStatus = true;
                objInvTrans.Address1 = this.txtAddress.Text;
                objInvTrans.Address2 = (objInvTrans.Address3 = (objInvTrans.Address4 = ""));
                objInvTrans.AdjustmentAmount = 0.0;
                objInvTrans.AdjustMentType = "";
                objInvTrans.Amount = 0.0;
                objInvTrans.BillDiscount = ZenbeVia.General.Val(this.txtBillDiscount.Text);
                objInvTrans.CashReceived = (objInvTrans.CashReturned = 0.0);
                objInvTrans.PartyName = this.txtPartyName.Text;
                objInvTrans.DeliveryDate = this.dtpTransDate.Value;
                // One employee combo value feeds the delivery man, driver, employee and salesman
                // ids.
                objInvTrans.DeliveryManID = Convert.ToInt64(this.cbEmployee.SelectedValue);
                objInvTrans.DeliveryNoteNumber = "";
                objInvTrans.DespatchDocumentNumber = "";
                objInvTrans.DriverID = objInvTrans.DeliveryManID;
                objInvTrans.DueDays = 0.0;
                objInvTrans.EmployeeID = Convert.ToInt64(this.cbEmployee.SelectedValue);
                objInvTrans.EmployeeIncentive = 0.0;
                objInvTrans.FromWarehouseID = 0L;
                objInvTrans.GatePassNo = "";
                objInvTrans.InventoryLedgerID = 0L;
                // The party id is converted through its string form. Validate has already required
                // a selected index, so SelectedValue is expected to hold a ledger id.
                objInvTrans.LedgerID = Convert.ToInt64(this.cbParty.SelectedValue.ToString());
                objInvTrans.OrderNumber = 0L;
                objInvTrans.PurchaseInvoiceNumber = "";
                objInvTrans.QuotationNumber = 0L;
                objInvTrans.ReferalAgentID = 0L;
                objInvTrans.Remarks = "";
                objInvTrans.RoundAmount = 0.0;
                objInvTrans.SalesManID = objInvTrans.EmployeeID;
                objInvTrans.EmployeeIncentive = 0.0;
                objInvTrans.FromWarehouseID = 0L;
                objInvTrans.DueDate = this.dtpTransDate.Value;
                objInvTrans.OrderDate = this.dtpTransDate.Value;
                objInvTrans.PurchaseInvoiceDate = this.dtpTransDate.Value;
                objInvTrans.QuotationDate = this.dtpTransDate.Value;
                objInvTrans.DespatchDate = this.dtpTransDate.Value;
                objInvTrans.VoucherNumber = this.txtVrNumber.Text;
                objInvTrans.VoucherPrefix = this.txtVrPrefix.Text;
                objInvTrans.VoucherForm = this.FORMTYPE;
                objInvTrans.VoucherType = this.VOUCHERTYPE;
                // The grand total is parsed back from label text, so it is whatever CalculateTotal
                // last wrote: the line totals less the bill discount.
                objInvTrans.GrandTotal = ZenbeVia.General.Val(this.lblGrandTotal.Text);
                ReturnValue = objInvTrans.SaveMaster();
            }
            catch (Exception)
            {
                ReturnValue = 0L;
            }
            return ReturnValue;
        }

        /// <summary>
        /// Reuses one details object for every line: its fields are overwritten and SaveDetails is
        /// called once per row. The method returns the result of the last call. With no filled rows
        /// the loop never runs, 0 is returned and Save fails.
        /// </summary>
        private long SaveInvTransDetails(long MasterID)
        {
            long ReturnValue = 0L;
            IxdeNex.Transaction.InventoryTransactionsDetails objInvTransDetails = new IxdeNex.Transaction.InventoryTransactionsDetails();
            objInvTransDetails.InvTransactionMasterID = MasterID;
            objInvTransDetails.VoucherType = this.VOUCHERTYPE;
            // The loop walks down from row 0 and stops at the first row whose product cell shows
            // empty text. Filled lines must therefore be contiguous from the top, which
            // btnAdd_Click (first free row) and DeleteRow (remove, then add a blank row at the
            // end) keep.
            for (int i = 0; i < this.dgvInventory.Rows.Count && !(this.dgvInventory.Rows[i].Cells["Product"].FormattedValue.ToString() == ""); i++)
            {
                // Batch, product and unit ids are read from cell Tags, which btnAdd_Click or
                // loadInvTransactionDetails set. Amounts are parsed from the displayed formatted
                // text, so a row missing a Tag throws and Save fails.
                objInvTransDetails.ProductBatchID = Convert.ToInt64(this.dgvInventory.Rows[i].Cells["ProductBatchID"].Tag.ToString());
                objInvTransDetails.ProductID = Convert.ToInt64(this.dgvInventory.Rows[i].Cells["Product"].Tag.ToString());
                objInvTransDetails.Quantity = Convert.ToDouble(this.dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString());
                objInvTransDetails.UnitPrice = Convert.ToDouble(this.dgvInventory.Rows[i].Cells["UnitPrice"].FormattedValue.ToString());
                objInvTransDetails.UnitID = 1L;
                objInvTransDetails.DiscountPer1 = Convert.ToDouble(this.dgvInventory.Rows[i].Cells["DiscPerc"].FormattedValue.ToString());
                objInvTransDetails.DiscountAmt1 = Convert.ToDouble(this.dgvInventory.Rows[i].Cells["Discount"].FormattedValue.ToString());
                objInvTransDetails.UnitID = Convert.ToInt32(this.dgvInventory.Rows[i].Cells["Unit"].Tag.ToString());
                objInvTransDetails.VatPercentage = Convert.ToDouble(this.dgvInventory.Rows[i].Cells["VatPerc"].FormattedValue.ToString());
                objInvTransDetails.TotalVatAmount = Convert.ToDouble(this.dgvInventory.Rows[i].Cells["VatAmount"].FormattedValue.ToString());
                objInvTransDetails.GrossValue = Convert.ToDouble(this.dgvInventory.Rows[i].Cells["Gross"].FormattedValue.ToString());
                // NetValue is gross less the percentage discount, as btnAdd_Click computed it.
                // NetAmount takes the row's Total, which is net plus VAT.
                objInvTransDetails.NetValue = Convert.ToDouble(this.dgvInventory.Rows[i].Cells["NetValue"].FormattedValue.ToString());
                objInvTransDetails.NetAmount = Convert.ToDouble(this.dgvInventory.Rows[i].Cells["Total"].FormattedValue.ToString());
                objInvTransDetails.ProductDescription = "";
                objInvTransDetails.InvStatus = "";
                ReturnValue = objInvTransDetails.SaveDetails();
            }
            return ReturnValue;
        }


		/// <summary>
		/// Only the seven listed voucher types post to accounts. For those it writes the accounts
		/// master, then its single detail line, and returns false if either id is not positive or
		/// anything throws.
		/// </summary>
		private bool SaveAccounts(long InvTransMasterID)
		{
            // Any other voucher type returns true at once, so Save still succeeds for it without
            // an accounts entry.
            switch (VOUCHERTYPE)
            {
                case "CREDIT NOTE":
                case "DEBIT NOTE":
                case "SALES RETURN":
                case "PURCHASE RETURN":
                case "SALES INVOICE":
                case "PURCHASE INVOICE":
                case "SALES INVOICE GST":
                    break;

                default:
                    return true;
            }
			try
			{
				long AccMasterID = this.SaveAccMaster(InvTransMasterID);
				if (AccMasterID > 0L)
				{
					if (SaveAccDetails(AccMasterID) > 0L)
					{
						return true;
					}
				}
				return false;

			}
			catch (System.Exception)
			{
				return false;
			}
		}


		/// <summary>
		/// Builds one accounts master for the whole voucher and links it to the inventory master
		/// through InvTransactionID. It sends 0 as its own id and passes isEdit through unchanged.
		/// Any exception is returned as 0, which makes SaveAccounts fail.
		/// </summary>
		private long SaveAccMaster(long InvTransMasterID)
		{
			long ReturnValue = 0L;
			CydaVo.Transactions.AccTransactionMaster objAccMaster = new CydaVo.Transactions.AccTransactionMaster();
			try
			{
				// The accounts master id is always sent as 0 here, whether the inventory voucher
				// is new or being edited.
				objAccMaster.AccTransactionMasterID = 0L;
				objAccMaster.InvTransactionID = InvTransMasterID;
				objAccMaster.BankDate = DateTime.Today;
				objAccMaster.CheckBouncedDate = DateTime.Today;
				objAccMaster.CommonNarration = "";
				objAccMaster.CostCentreID = 0L;
				objAccMaster.CreditNoteTransID = 0L;
				objAccMaster.CurrencyID = 1L;
				objAccMaster.CurrencyRate = 1.0;
				objAccMaster.DebitNoteTransID = 0L;
				objAccMaster.DepartmentID = 1L;
				objAccMaster.DueDate = this.dtpTransDate.Value;
				objAccMaster.EmpIncentive = 0.0;
				objAccMaster.EmployeeID = Convert.ToInt32(this.cbEmployee.SelectedValue);
				objAccMaster.FormType = this.FORMTYPE;
				objAccMaster.isEdit = this.isEdit;
				objAccMaster.IsPosted = true;
				objAccMaster.OnlineTrans = "";
				objAccMaster.Particulars = this.cbParty.Text;
				objAccMaster.ReferenceDate = this.dtpRefDate.Value;
				objAccMaster.ReferenceNumber = this.txtRefNo.Text.Trim();
				objAccMaster.Remarks = "";



				// Sales invoices and purchase returns are stored as "Cr" with the grand total as
				// TotalDebit. Purchase invoices, debit notes, sales returns and credit notes are
				// "Dr" with the total as TotalCredit.
				switch (this.VOUCHERTYPE)
				{
					case "SALES INVOICE":
					case "SALES INVOICE GST":
					case "PURCHASE RETURN":

						objAccMaster.DrCr = "Cr";
						objAccMaster.TotalDebit = ZenbeVia.General.Val(lblGrandTotal.Text);
						objAccMaster.TotalCredit = 0.0;
						break;
					case "DEBIT NOTE":
					case "PURCHASE INVOICE":
					case "SALES RETURN":
					case "CREDIT NOTE":
						objAccMaster.DrCr = "Dr";
						objAccMaster.TotalCredit = ZenbeVia.General.Val(lblGrandTotal.Text);
						objAccMaster.TotalDebit = 0.0;
						break;

				}
				objAccMaster.TotDiscount = 0.0;
				objAccMaster.TransactionDate = this.dtpTransDate.Value;
				// The voucher number text goes through Val and is then converted to a long, so
				// "12" gives 12.
				objAccMaster.VoucherNumber = System.Convert.ToInt64(ZenbeVia.General.Val(this.txtVrNumber.Text));
				objAccMaster.VoucherPrefix = this.txtVrPrefix.Text;
				objAccMaster.VoucherType = this.VOUCHERTYPE;

				ReturnValue = objAccMaster.Save();
			}
			catch (System.Exception)
			{
				ReturnValue = 0L;
			}
			return ReturnValue;
		}


		/// <summary>
		/// Writes one accounts line carrying the whole grand total, with isDr set to true for every
		/// voucher type. Which ledger goes on which field depends on the switch below. It returns
		/// the id from Save, and SaveAccounts treats a non-positive id as failure.
		/// </summary>
		private long SaveAccDetails(long MasterID)
		{
			long Relatedid = 0L;
			CydaVo.Transactions.AccTransactionDetails objAccDetails = new CydaVo.Transactions.AccTransactionDetails();
			objAccDetails.AccTransactionMasterID = MasterID;
			objAccDetails.AdjAmount = 0.0;
			objAccDetails.Amount = ZenbeVia.General.Val(lblGrandTotal.Text);
			objAccDetails.BankDate = Convert.ToDateTime("01/01/1753");
			objAccDetails.CheckBouncedDate = Convert.ToDateTime("01/01/1753");
			objAccDetails.CheckStatus = "01";
			objAccDetails.ChequeNumber = "";
			objAccDetails.CurrencyID = 1L;
			objAccDetails.Discount = 0.0;
			objAccDetails.ExchangeRate = 1.0;
			objAccDetails.Incentives = 0.0;
			objAccDetails.isDisplay = true;
			objAccDetails.isDr = true;
			objAccDetails.Narration = "";
			objAccDetails.ProjectSiteID = 0L;

			// Purchases, debit notes, sales returns and credit notes put the default account in
			// LedgerID and the party in RelatedLedgerID. Sales and purchase returns put the party
			// in LedgerID.
			switch (this.VOUCHERTYPE)
			{
				case "DEBIT NOTE":
				case "PURCHASE INVOICE":
					// Default ledger ids come from inventory settings. A non-numeric setting makes
					// Convert.ToInt64 throw here, and the catch in SaveAccounts turns that into a
					// failed save.
					objAccDetails.LedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultPurchaseAccount);
					objAccDetails.RelatedLedgerID = Convert.ToInt64(this.cbParty.SelectedValue);
					break;

				case "SALES RETURN":
				case "CREDIT NOTE":
					objAccDetails.LedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesReturnAccount);
					objAccDetails.RelatedLedgerID = Convert.ToInt64(this.cbParty.SelectedValue);
					break;
				case "SALES INVOICE":
				case "SALES INVOICE GST":
					objAccDetails.LedgerID = Convert.ToInt64(this.cbParty.SelectedValue);
					objAccDetails.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
					break;
				case "PURCHASE RETURN":
					objAccDetails.LedgerID = Convert.ToInt64(this.cbParty.SelectedValue);
					objAccDetails.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultPurchaseReturnAccount);
					break;
			}
			// This is copied after the switch. For a purchase invoice or credit note it is the
			// party; for a sales invoice it is the default sales account.
			objAccDetails.ParticularsLedgerID = objAccDetails.RelatedLedgerID;

			Relatedid = objAccDetails.Save();

			return Relatedid;
		}
		private long SaveBillwiseDetails()
		{
			return 0L;
		}

		private bool Delete()
		{
			return true;
		}

        private void CalculateSum()
        {
        }

        private void LoadDetails()
        {
        }

        private void GetNextVoucherNumber()
        {
        }

        /// <summary>
        /// Sends the inventory master id, voucher type and form type to the shared print routine,
        /// then logs the action. The logged number joins prefix and number with no separator, so
        /// "SI" and "15" give "SI15".
        /// </summary>
        private void PrintVoucher(long InvTransMasterID)
        {
            // The PrintTrans instance is not kept; its constructor receives all the values it
            // uses.
            new JalroNia.Accounts.Transactions.PrintTrans(InvTransMasterID, this.VOUCHERTYPE, this.FORMTYPE, true, false, "", false, 1, false, "", false, false, false, 0);
            ZenbeVia.General.SaveUserActions(string.Concat(new string[] { "Printing ", this.VOUCHERTYPE, " - ", this.FORMTYPE, ": vr.number: ", this.txtVrPrefix.Text, this.txtVrNumber.Text }), "INVENTORY TRANSACTION", this.FORMCODE, "");
        }

        private void saveButton1_Click(object sender, EventArgs e)
        {
        }

        private void editButton1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs from the Load handler, after the constructor has set the voucher identity fields.
        /// Both dates start from the shared software date rather than the machine clock.
        /// </summary>
        private void Initialize()
        {
            this.dtpTransDate.Value = ZenbeVia.General.SoftwareDate;
            this.dtpRefDate.Value = ZenbeVia.General.SoftwareDate;
            // Adds 500 blank rows up front. Lines are written into existing rows (FirstFreeRow in
            // btnAdd_Click) instead of being appended, so the grid keeps a fixed pool of rows.
            this.dgvInventory.Rows.Add(500);
            this.dgvInventory.CurrentCell = this.dgvInventory.Rows[0].Cells[this.dgvInventory.FirstVisibleWritableColumnIndex];
            this.InitializeFormControls();
            this.cbEmployee.RefreshEmployees();
            // The next voucher number is fetched last, once the employee list has been refreshed.
            this.GetNextVrNo();
        }

        /// <summary>
        /// Asks the shared routine for the next voucher number under the current form type, voucher
        /// type and prefix. voucherNumber starts at 1 and is replaced through the ref argument
        /// before it is shown.
        /// </summary>
        private void GetNextVrNo()
        {
            string voucherPrefix = "";
            long voucherNumber = 1L;
            ZenbeVia.General.getLastVoucherNumber(this.FORMTYPE, this.VOUCHERTYPE, this.txtVrPrefix.Text, false, ref voucherPrefix, ref voucherNumber);
            this.txtVrNumber.Text = voucherNumber.ToString();
        }

        private void InitializeFormControls()
        {

        }

        /// <summary>
        /// Resets the form to a new voucher. Header and total fields are blanked, the party
        /// defaults to the cash ledger from settings, the grid is emptied and the next number is
        /// fetched. Save, edit, delete and print are disabled until a line is added or a voucher is
        /// loaded.
        /// </summary>
        private void ClearControls()
        {
            this.InvTransMasterID = 0L;
            this.txtCode.Text = "";
            this.cbProduct.SelectedIndex = -1;
            this.txtQty.Text = "";
            this.txtRefNo.Text = "";
            this.txtPartyName.Text = "";
            this.txtAddress.Text = "";
            // Setting the party can raise cbParty_SelectedIndexChanged, which refills the name and
            // address boxes that were just cleared.
            this.cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID;
            this.dtpTransDate.Value = ZenbeVia.General.SoftwareDate;
            this.lblGrandTotal.Text = (this.txtNetAmount.Text = (this.txtBillDiscount.Text = "0.00"));
            this.lblTotDisc.Text = (this.lblTotGross.Text = (this.lblTotNetValue.Text = (this.lblTotQty.Text = (this.lblTotVat.Text = ""))));
            this.lblGrandTotal.Text = "0.00";
            this.GetNextVrNo();
            this.dgvInventory.ClearGridView();
            this.dgvInventory.CurrentCell = this.dgvInventory.Rows[0].Cells[this.dgvInventory.FirstVisibleWritableColumnIndex];
            // Save stays off until btnAdd_Click writes a line, and edit, delete and print stay off
            // until LoadInvTransMaster enables them by user rights.
            this.btnSave.Enabled = false;
            this.btnEdit.Enabled = false;
            this.btnDelete.Enabled = false;
            this.btnPrint.Enabled = false;
            this.EnableControls();
            this.txtCode.Focus();
            // isEdit is cleared, so the next save sends master id 0 instead of the last loaded id.
            this.isEdit = false;
            this.IsRowEdit = false;
        }

        /// <summary>
        /// Copies the entry controls into one grid row. It uses the current row when a filled row
        /// was picked for editing, otherwise the first free row. It then recalculates totals,
        /// clears the entry controls and stores the grid as a temporary copy. The empty catch means
        /// a failure part way through leaves the row partly written and no message.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // A zero line gross with a non-zero grand total means no new line was entered but
            // lines already exist, so Add offers to save instead. Answering yes returns without
            // adding anything.
            if ((ZenbeVia.General.Val(this.txtGross.Text) == 0.0) && (ZenbeVia.General.Val(this.lblGrandTotal.Text) != 0.0))
            {
                if (ZenbeVia.General.ShowSaveMessage() == DialogResult.Yes)
                {
                    if (this.btnSave.Enabled)
                        this.saveButton1_Click(null, null);
                    return;
                }
            }
            // IsRowEdit is set by dgvInventory_CellClick when a filled row is loaded into the
            // entry controls, so the UPDATE click overwrites that row in place.
            int RowToSave;
            if (this.IsRowEdit)
            {
                RowToSave = this.dgvInventory.CurrentRow.Index;
            }
            else
            {
                RowToSave = this.dgvInventory.FirstFreeRow;
            }
            try
            {
                // Serial numbers are one-based: row index 4 shows "5".
                this.dgvInventory.Rows[RowToSave].Cells["SlNoCol"].Value = (RowToSave + 1).ToString();
                this.dgvInventory.Rows[RowToSave].Cells["Code"].Value = this.txtCode.Text;
                this.dgvInventory.Rows[RowToSave].Cells["BarCode"].Value = this.txtBarcode.Text;
                this.dgvInventory.Rows[RowToSave].Cells["Product"].Value = this.cbProduct.Text.ToString();
                // Product and unit ids go into cell Tags rather than Values, and
                // SaveInvTransDetails and dgvInventory_CellClick read them back from the Tags. A
                // null SelectedValue throws here, and the empty catch drops the rest of the add.
                this.dgvInventory.Rows[RowToSave].Cells["Product"].Tag = this.cbProduct.SelectedValue.ToString();
                // _ProductBatchID comes from the last single-match barcode or code lookup and is
                // reset to -1 once the row is written.
                this.dgvInventory.Rows[RowToSave].Cells["ProductBatchID"].Tag = this._ProductBatchID.ToString();
                double netValue = 0.0;
                this.dgvInventory.Rows[RowToSave].Cells["Qty"].Value = this.txtQty.Text;
                this.dgvInventory.Rows[RowToSave].Cells["Unit"].Value = this.cbUnit.Text;
                this.dgvInventory.Rows[RowToSave].Cells["Unit"].Tag = this.cbUnit.SelectedValue.ToString();
                this.dgvInventory.Rows[RowToSave].Cells["UnitPrice"].Value = ZenbeVia.General.Val(this.txtUnitPrice.Text).ToString("#,##,##,##0.00");
                this.dgvInventory.Rows[RowToSave].Cells["Gross"].Value = this.txtGross.Text;
                this.dgvInventory.Rows[RowToSave].Cells["DiscPerc"].Value = this.lblDiscPerc.Text;
                this.dgvInventory.Rows[RowToSave].Cells["Discount"].Value = this.txtDisc.Text;
                this.dgvInventory.Rows[RowToSave].Cells["VatAmount"].Value = this.lblVAT.Text;
                this.dgvInventory.Rows[RowToSave].Cells["VatPerc"].Value = ZenbeVia.General.Val(this.txtVATPerc.Text).ToString("#,##,##,##0.00");
                // Net value uses the displayed discount percent, not the discount amount. For
                // example, gross 200 with 10.00 percent gives 200 - 200 * 10 / 100 = 180.
                netValue = ZenbeVia.General.Val(this.txtGross.Text) - ((ZenbeVia.General.Val(this.txtGross.Text) * ZenbeVia.General.Val(this.lblDiscPerc.Text)) / 100.0);
                this.dgvInventory.Rows[RowToSave].Cells["NetValue"].Value = netValue.ToString();
                this.dgvInventory.Rows[RowToSave].Cells["Total"].Value = this.lblTotal.Text;
                this.dgvInventory.Rows[RowToSave].Cells["RemoveCol"].Value = "Remove";
                // Moves the grid cursor to the row after the one just written.
                this.dgvInventory.CurrentCell = this.dgvInventory.Rows[RowToSave + 1].Cells[0];
                this.pnlProductBatches.Visible = false;
                this.CalculateColTotal();
                this.ClearEntryControls();
                this.txtCode.Focus();
                this.btnSave.Enabled = true;
                this.IsRowEdit = false;
                this.btnAdd.Text = "ADD";
                this._ProductBatchID = -1L;
                // The whole grid is saved as a temporary copy for this voucher type and form type
                // after every add, and btnLoad_Click restores it.
                ZenbeVia.General.SaveTransactionTemporary(this.VOUCHERTYPE, this.FORMTYPE, ref this.dgvInventory);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Sums each amount column over the grid into the footer labels and txtNetAmount, then
        /// calls CalculateTotal. The grand total therefore always follows the Total column less the
        /// bill discount.
        /// </summary>
        private void CalculateColTotal()
        {
            // In .NET custom formats these commas only switch on grouping, and the group sizes
            // come from the current culture. With three-digit groups, 1234567.5 shows as
            // "1,234,567.50".
            this.lblTotQty.Text = this.dgvInventory.CalculateColumnSum("Qty").ToString("#,##,##,##0.00");
            this.lblTotGross.Text = this.dgvInventory.CalculateColumnSum("Gross").ToString("#0.00");
            this.lblTotVat.Text = this.dgvInventory.CalculateColumnSum("VatAmount").ToString("#,##,##,##0.00");
            this.lblTotNetValue.Text = this.dgvInventory.CalculateColumnSum("NetValue").ToString("#0.00");
            this.lblTotDisc.Text = this.dgvInventory.CalculateColumnSum("Discount").ToString("#0.00");
            this.txtNetAmount.Text = this.dgvInventory.CalculateColumnSum("Total").ToString("#0.00");
            this.CalculateTotal();
        }

        /// <summary>
        /// Recomputes the line each time quantity, price, discount amount or VAT percent changes.
        /// For example, qty 2 and price 100 give gross 200; a discount of 20 gives 10.00 percent
        /// and net 180; VAT 5 percent adds 9.00, so the total is 189.00. The empty catch leaves the
        /// labels unchanged if formatting throws.
        /// </summary>
        private void CalculateRowAmount()
        {
            try
            {
                double Qty = ZenbeVia.General.Val(this.txtQty.Text);
                double Rate = ZenbeVia.General.Val(this.txtUnitPrice.Text);
                double Gross = Qty * Rate;
                double Discount = ZenbeVia.General.Val(this.txtDisc.Text);
                double DiscPerc;
                // A gross of zero or less gives a 0 percent discount instead of dividing by zero.
                if (Gross > 0.0)
                {
                    DiscPerc = (100.0 * Discount) / Gross;
                }
                else
                {
                    DiscPerc = 0.0;
                }
                this.lblDiscPerc.Text = DiscPerc.ToString("#,##,##,##0.00");
                // VAT is charged on the net after the discount, not on the gross.
                double NetValue = Gross - Discount;
                double VATPerc = ZenbeVia.General.Val(this.txtVATPerc.Text);
                double VATAmount = (NetValue * VATPerc) / 100.0;
                this.lblVAT.Text = VATAmount.ToString("#,##,##,##0.00");
                double Amount = NetValue + VATAmount;
                // txtGross is read-only for the user; the value written here is what btnAdd_Click
                // copies into the row.
                this.txtGross.Text = Gross.ToString("#0.00");
                this.lblTotal.Text = Amount.ToString("#0.00");
            }
            catch (Exception)
            {
            }
        }



        /// <summary>
        /// The grand total is the summed line totals in txtNetAmount less the bill discount. For
        /// example, 500.00 with a discount of 25 shows 475.00. A discount larger than the net total
        /// gives a negative grand total, because there is no floor.
        /// </summary>
        private void CalculateTotal()
        {
            double InvAmt = ZenbeVia.General.Val(this.txtNetAmount.Text);
            double BillDisc = ZenbeVia.General.Val(this.txtBillDiscount.Text);
            // This method runs on every bill discount keystroke and after every column
            // recalculation.
            double NetAmt = InvAmt - BillDisc;
            try
            {
                this.lblGrandTotal.Text = NetAmt.ToString("#,##,##,##0.00");
            }
            catch (Exception)
            {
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

        }

        /// <summary>
        /// Removes a line while keeping the grid's row count fixed, renumbers the lines below it
        /// and recalculates the totals. The empty catch swallows a failure part way through.
        /// </summary>
        private void DeleteRow(int Row)
        {
            try
            {
                // Removing, then adding one blank row at the end, keeps the fixed row count and
                // the rule that filled lines are contiguous from the top.
                this.dgvInventory.Rows.RemoveAt(Row);
                this.dgvInventory.Rows.Add(1);
                for (int i = Row; i < this.dgvInventory.Rows.Count; i++)
                {
                    if (ZenbeVia.General.Val(this.dgvInventory.Rows[i].Cells["Product"].Tag) == 0.0)
                    {
                        break;
                    }
                    this.dgvInventory.Rows[i].Cells["SlNoCol"].Value = (i + 1).ToString();
                }
                // The cursor stays at the same index, which now holds the next line or a blank
                // row.
                this.dgvInventory.CurrentCell = this.dgvInventory[this.dgvInventory.FirstVisibleWritableColumnIndex, Row];
                this.ClearEntryControls();
                this.CalculateColTotal();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Blanks only the line entry controls and ends row-edit mode. The header, the grid and
        /// _ProductBatchID are left as they are.
        /// </summary>
        private void ClearEntryControls()
        {
            // Each assignment to the wired numeric boxes raises TextChanged and reruns
            // CalculateRowAmount, which ends with gross and total at 0.00.
            this.txtCode.Text = (this.txtBarcode.Text = (this.txtQty.Text = ""));
            this.cbProduct.SelectedIndex = -1;
            this.txtUnitPrice.Text = (this.txtGross.Text = (this.txtDisc.Text = (this.txtVATPerc.Text = (this.lblTotal.Text = "0.00"))));
            this.IsRowEdit = false;
        }

        /// <summary>
        /// A click on an empty row clears the entry controls. A click on the Remove column of a
        /// filled row deletes it. Any other click on a filled row loads that row into the entry
        /// controls and switches Add to UPDATE mode.
        /// </summary>
        private void dgvInventory_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dgvInventory.IsCurrentRowEmpty)
            {
                this.ClearEntryControls();
            }
            else
            {
                // The column is matched by header text, so the delete action depends on the
                // RemoveCol header staying "Remove".
                if (this.dgvInventory.Columns[e.ColumnIndex].HeaderText == "Remove")
                {
                    if (this.dgvInventory.CurrentRow.Cells["Code"].FormattedValue.ToString() != "")
                    {
                        this.DeleteRow(e.RowIndex);
                        return;
                    }
                }
                try
                {
                    this.txtCode.Text = this.dgvInventory.CurrentRow.Cells["Code"].Value.ToString();
                    this.txtBarcode.Text = this.dgvInventory.CurrentRow.Cells["BarCode"].Value.ToString();
                    // Product and unit are reselected by the ids in the cell Tags, the same ids
                    // btnAdd_Click stored.
                    this.cbProduct.SelectedValue = this.dgvInventory.CurrentRow.Cells["Product"].Tag;
					// Each numeric box assignment reruns CalculateRowAmount, so gross, discount
					// percent and VAT are recomputed from the copied values. lblTotal is then set
					// to the stored total last.
					this.txtQty.Text = this.dgvInventory.CurrentRow.Cells["Qty"].FormattedValue.ToString();
					this.txtUnitPrice.Text = this.dgvInventory.CurrentRow.Cells["UnitPrice"].FormattedValue.ToString();
					this.cbUnit.SelectedValue = this.dgvInventory.CurrentRow.Cells["Unit"].Tag.ToString();
					this.txtGross.Text = this.dgvInventory.CurrentRow.Cells["Gross"].FormattedValue.ToString();
					this.txtDisc.Text = this.dgvInventory.CurrentRow.Cells["Discount"].FormattedValue.ToString();
					this.txtVATPerc.Text = this.dgvInventory.CurrentRow.Cells["VatPerc"].FormattedValue.ToString();
					this.lblTotal.Text = this.dgvInventory.CurrentRow.Cells["Total"].FormattedValue.ToString();
                    this.IsRowEdit = true;
                    this.pnlProductBatches.Visible = false;
                    this.txtCode.Focus();
                    this.btnAdd.Text = "UPDATE";
                }
                catch (Exception)
                {
                }
            }
        }

        private void txtVrPrefix_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtVrPrefix_Leave(object sender, EventArgs e)
        {
            this.GetNextVrNo();
        }

        private void updVrNo_ValueChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Looks up a voucher by the typed number and prefix plus the voucher type and form, and
        /// logs the attempt first. A match fills the header, sets InvTransMasterID, enables edit,
        /// delete and print according to user rights, locks the controls and loads the lines, then
        /// returns true. No match resets the form and returns false, and any exception returns
        /// false.
        /// </summary>
        private bool LoadInvTransMaster()
        {
            // The grid is cleared before the lookup, so lines from the previous voucher never
            // remain after a reload.
            this.dgvInventory.ClearGridView();

            DataSet dtsInvTransMaster = new DataSet();
            IxdeNex.Transaction.InventoryTransactionMaster objInvTransactionMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
            objInvTransactionMaster.VoucherNumber = this.txtVrNumber.Text;
            objInvTransactionMaster.VoucherPrefix = this.txtVrPrefix.Text;
            objInvTransactionMaster.VoucherType = VOUCHERTYPE;
            objInvTransactionMaster.VoucherForm = FORMTYPE;
            ZenbeVia.General.SaveUserActions("Loading " + VOUCHERTYPE + " - " + FORMTYPE + ": vr.number: " + txtVrPrefix.Text + txtVrNumber.Text, "INVENTORY TRANSACTION", this.FORMTYPE, string.Empty);
            dtsInvTransMaster = objInvTransactionMaster.LoadInvTransactionMasterByVouchNo(false);
            try
            {
                if (dtsInvTransMaster.Tables.Count > 0 && dtsInvTransMaster.Tables[0].Rows.Count > 0)
                {
                    this.InvTransMasterID = long.Parse(dtsInvTransMaster.Tables[0].Rows[0]["InvTransactionMasterID"].ToString());
                    this.cbEmployee.SelectedValue = dtsInvTransMaster.Tables[0].Rows[0]["EmployeeID"].ToString();
                    this.cbParty.SelectedValue = dtsInvTransMaster.Tables[0].Rows[0]["LedgerID"].ToString();
                    this.dtpTransDate.Value = Convert.ToDateTime(dtsInvTransMaster.Tables[0].Rows[0]["TransactionDate"].ToString());
                    this.txtPartyName.Text = dtsInvTransMaster.Tables[0].Rows[0]["PartyName"].ToString();
                    this.txtAddress.Text = dtsInvTransMaster.Tables[0].Rows[0]["Address1"].ToString();
                    this.txtBillDiscount.Text = dtsInvTransMaster.Tables[0].Rows[0]["BillDiscount"].ToString();
                    // Save stays off for a loaded voucher until btnEdit_Click turns it on again.
                    if (this.InvTransMasterID > 0L)
                    {
                        this.btnSave.Enabled = false;
                        if (ZenbeVia.UserRights.HasEditRight(this.FORMCODE))
                            this.btnEdit.Enabled = true;
                        if (ZenbeVia.UserRights.HasDeleteRight(this.FORMCODE))
                            this.btnDelete.Enabled = true;
                        if (ZenbeVia.UserRights.HasPrintRight(this.FORMCODE))
                            this.btnPrint.Enabled = true;
                        this.DisableControls();
                        this.loadInvTransactionDetails("");
                        return true;
                    }
                }
                else
                {
                    // ClearControls also fetches the next voucher number, so stepping past the
                    // last saved voucher lands back on the next free number.
                    this.ClearControls();
                    this.CalculateColTotal();
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Fetches the detail rows for InvTransMasterID and writes them into the grid from row 0,
        /// adding as many rows as there are details. Any exception is swallowed, which leaves the
        /// grid partly filled.
        /// </summary>
        private void loadInvTransactionDetails(string strDrCr = "")
        {
            string numericFormat = ZenbeVia.General.GetNumericFormat();
            try
            {
                DataSet dtsInvTransDetail = new DataSet();
                IxdeNex.Transaction.InventoryTransactionMaster objInvTransactionDetails = new IxdeNex.Transaction.InventoryTransactionMaster();
                objInvTransactionDetails.InvTransactionMasterID = this.InvTransMasterID;
                dtsInvTransDetail = objInvTransactionDetails.LoadInvTransactionDetailsInvTransactionMasterID();
                // Rows are added here because LoadInvTransMaster has just cleared the grid.
                this.dgvInventory.Rows.Add(dtsInvTransDetail.Tables[0].Rows.Count);
                for (int i = 0; i < dtsInvTransDetail.Tables[0].Rows.Count;i++)
                {
                    this.dgvInventory.Rows[i].Cells["SlNoCol"].Value = (i + 1).ToString();
                    this.dgvInventory.Rows[i].Cells["Code"].Value = dtsInvTransDetail.Tables[0].Rows[i]["Code"].ToString();
                    this.dgvInventory.Rows[i].Cells["BarCode"].Value = dtsInvTransDetail.Tables[0].Rows[i]["Vbarcode"].ToString();
                    this.dgvInventory.Rows[i].Cells["Product"].Value = dtsInvTransDetail.Tables[0].Rows[i]["ProductName"].ToString();
                    this.dgvInventory.Rows[i].Cells["Product"].Tag = dtsInvTransDetail.Tables[0].Rows[i]["ProductId"].ToString();
                    this.dgvInventory.Rows[i].Cells["ProductBatchID"].Tag = dtsInvTransDetail.Tables[0].Rows[i]["ProductBatchID"].ToString();
                    this.dgvInventory.Rows[i].Cells["Qty"].Value = dtsInvTransDetail.Tables[0].Rows[i]["Qty"].ToString();
                    this.dgvInventory.Rows[i].Cells["Unit"].Value = dtsInvTransDetail.Tables[0].Rows[i]["Unit"].ToString();
                    this.dgvInventory.Rows[i].Cells["Unit"].Tag = dtsInvTransDetail.Tables[0].Rows[i]["UnitId"].ToString();
                    this.dgvInventory.Rows[i].Cells["UnitPrice"].Value = dtsInvTransDetail.Tables[0].Rows[i]["UnitPrice"].ToString();
                    this.dgvInventory.Rows[i].Cells["Gross"].Value = dtsInvTransDetail.Tables[0].Rows[i]["Gross"].ToString();
                    double lineGross = ZenbeVia.General.Val(dtsInvTransDetail.Tables[0].Rows[i]["Gross"].ToString());
                    double lineDisc = ZenbeVia.General.Val(dtsInvTransDetail.Tables[0].Rows[i]["DiscountAmt"].ToString());
                    // The discount percent is rebuilt from the stored gross and discount amount.
                    // Gross 250 with discount 25 gives 10.00, and a zero gross gives 0.00.
                    this.dgvInventory.Rows[i].Cells["DiscPerc"].Value = (lineGross > 0.0 ? (100.0 * lineDisc) / lineGross : 0.0).ToString("#,##,##,##0.00");
                    this.dgvInventory.Rows[i].Cells["Discount"].Value = dtsInvTransDetail.Tables[0].Rows[i]["DiscountAmt"].ToString();
                    this.dgvInventory.Rows[i].Cells["VatAmount"].Value = dtsInvTransDetail.Tables[0].Rows[i]["VatAmount"].ToString();
                    this.dgvInventory.Rows[i].Cells["VatPerc"].Value = dtsInvTransDetail.Tables[0].Rows[i]["VatPerc"].ToString();
                    this.dgvInventory.Rows[i].Cells["NetValue"].Value = dtsInvTransDetail.Tables[0].Rows[i]["NetValue"].ToString();
                    this.dgvInventory.Rows[i].Cells["Total"].Value = dtsInvTransDetail.Tables[0].Rows[i]["Total"].ToString();
                    this.dgvInventory.Rows[i].Cells["RemoveCol"].Value = "Remove";
                }
                this.CalculateColTotal();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Deletes by InvTransMasterID alone. Any exception becomes false, so btnDelete_Click rolls
        /// back.
        /// </summary>
        private bool DeleteInvTransaction()
        {
            try
            {
                IxdeNex.Transaction.InventoryTransactionMaster objInvTrans = new IxdeNex.Transaction.InventoryTransactionMaster();
                objInvTrans.InvTransactionMasterID = this.InvTransMasterID;
                if (objInvTrans.Delete())
                    return true;
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private void dgvInventory_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            this.dgvInventory_CellClick(sender, e);
        }

        /// <summary>
        /// On this grid, A inserts a blank row above the current one and D deletes the current line
        /// after a confirmation.
        /// </summary>
        private void dgvInventory_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyCode carries no modifier bits, so Shift+A or Ctrl+A also insert a row.
            if (e.KeyCode == Keys.A)
            {
                this.dgvInventory.Rows.Insert(this.dgvInventory.CurrentCell.RowIndex, 1);
            }
            if (e.KeyCode == Keys.D)
            {
                if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
                {
                    this.DeleteRow(this.dgvInventory.CurrentCell.RowIndex);
                }
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
        }
        private void txtLedgerCode_TextChanged(object sender, EventArgs e)
        {
        }
        private void txtLedgerCode_KeyUp(object sender, KeyEventArgs e)
		{
        }
        private void txtLedgerCode_KeyDown(object sender, KeyEventArgs e)
        {
        }
        private void dgvInventory_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
        }
        private void cbJVDebitCredit_MarginChanged(object sender, EventArgs e)
        {
        }

        private void txtAmount_KeyDown(object sender, KeyEventArgs e)
        {
        }
        private void txtAmount_KeyUp(object sender, KeyEventArgs e)
        {
        }
        private void txtAmount_Leave(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// The arrow keys step the voucher number and load that voucher; Enter loads the typed
        /// number.
        /// </summary>
        private void txtVrNumber_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Down:
                    // Down stops at 1: from 5 it loads 4, and from 1 nothing happens.
                    if (ZenbeVia.General.Val(this.txtVrNumber.Text) > 1.0)
                    {
                        this.txtVrNumber.Text = (ZenbeVia.General.Val(this.txtVrNumber.Text) - 1.0).ToString();
                        try
                        {
                            this.LoadInvTransMaster();
                        }
                        catch (Exception)
                        {
                        }
                    }
                    return;

                case Keys.Up:
                    this.txtVrNumber.Text = (ZenbeVia.General.Val(this.txtVrNumber.Text) + 1.0).ToString();
                    try
                    {
                        this.LoadInvTransMaster();
                    }
                    catch (Exception)
                    {
                    }
                    return;
				case Keys.Enter:
					this.LoadInvTransMaster();
					break;
			}
        }

        /// <summary>
        /// The spinner buttons reuse the arrow key handler with a constructed key event, so both
        /// paths share the same bounds and loading.
        /// </summary>
        private void upDownButton1_UpClick(object myObject, string ButtonName)
        {
            try
            {
                this.txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Up));
            }
            catch (Exception)
            {
            }
        }

        private void upDownButton1_DownClick(object myObject, string ButtonName)
        {
            try
            {
                this.txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Down));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Each of the four line inputs reruns CalculateRowAmount on every change to its text.
        /// </summary>
        private void txtQty_TextChanged(object sender, EventArgs e)
        {
            this.CalculateRowAmount();
        }

        private void txtUnitPrice_TextChanged(object sender, EventArgs e)
        {
            this.CalculateRowAmount();
        }

        private void txtDisc_TextChanged(object sender, EventArgs e)
        {
            this.CalculateRowAmount();
        }

        private void txtVATPerc_TextChanged(object sender, EventArgs e)
        {
            this.CalculateRowAmount();
        }

        /// <summary>
        /// Initialize runs on Load, so the voucher number lookup sees the type and prefix fields
        /// that the constructor set.
        /// </summary>
        private void frmInvTransaction_Load(object sender, EventArgs e)
        {
            this.Initialize();
            ZenbeVia.General.SaveUserActions("Access INVENTORY TRANSACTION", "INVENTORY TRANSACTION", this.FORMCODE, string.Empty);
        }

        /// <summary>
        /// A bill discount change only affects the grand total; the line and column totals stay as
        /// they are.
        /// </summary>
        private void txtBillDiscount_TextChanged(object sender, EventArgs e)
        {
            this.CalculateTotal();
        }

        private void cbProduct_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void dgvProductBatches_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.ProductBatchDetailsToGrid();
        }
        /// <summary>
        /// Queries the batches of the selected product in the selected warehouse. It shows the
        /// batch picker and returns true only when at least one batch row comes back; otherwise, or
        /// on any exception, it returns false.
        /// </summary>
        private bool LoadProductBatchGrid()
        {
            try
            {
                DataSet objProductBatches = new DataSet();
                // Prefixing "0" lets an empty warehouse value convert to 0. An empty value gives
                // "0", and 3 gives "03", which converts to 3.
                objProductBatches = new IxdeNex.Masters.Products().GetProductBatches(Convert.ToInt64(this.cbProduct.SelectedValue), Convert.ToInt64("0" + this.cbWarehouse.SelectedValue));
                if (objProductBatches.Tables.Count > 0)
                {
                    if (objProductBatches.Tables[0].Rows.Count > 0)
                    {
                        this.dgvProductBatches.DataSource = objProductBatches.Tables[0];
                        this.pnlProductBatches.Visible = true;
                        this.dgvProductBatches.Focus();
                        return true;
                    }
                }
            }
            catch (Exception)
            {
            }
            return false;
        }
        /// <summary>
        /// Picking a batch copies its barcode into txtBarcode and reruns the barcode lookup. That
        /// lookup fills product, unit, price, VAT and _ProductBatchID and hides the picker.
        /// </summary>
        private void ProductBatchDetailsToGrid()
        {
            try
            {
                // The quantity defaults to 1.00 before the lookup, so a single match is ready to
                // add at once.
                this.txtQty.Text = "1.00";
                this.txtBarcode.Text = this.dgvProductBatches.CurrentRow.Cells["Vbarcode"].FormattedValue.ToString();
                this.LoadProductDetailsByAutoBarcode(false);
            }
            catch (Exception)
            {
            }
        }

        private void dgvProductBatches_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void dgvProductBatches_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dgvProductBatches_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                this.ProductBatchDetailsToGrid();
        }

        private void txtVrNumber_TextChanged(object sender, EventArgs e)
        {
        }


        private void txtBarcode_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// SuppressKeyPress stops the Enter key from reaching the text box after the lookup.
        /// </summary>
        private void txtBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                LoadProductDetailsByAutoBarcode(false);
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Filters the cached product table by numeric barcode or by quoted code, then acts on the
        /// match count. Exactly one match fills the entry controls and moves focus to quantity.
        /// Several matches only select the first product. No match clears the searched box and
        /// moves focus on.
        /// </summary>
        private void LoadProductDetailsByAutoBarcode(bool UseProductCode = false)
        {
            DataView dvProductMaster = new DataView();
            // DefaultView is the table's own shared view, so the RowFilter set here stays on it
            // until the next lookup replaces it.
            dvProductMaster = this.dtProductMaster.DefaultView;
            if (!UseProductCode)
            {
                // The barcode text goes through Val and is inlined unquoted, so the filter
                // compares Vbarcode as a number.
                dvProductMaster.RowFilter = "Vbarcode = " + ZenbeVia.General.Val(this.txtBarcode.Text);
            }
            else
            {
                // Single quotes in the code are doubled, so a code like A'B becomes the literal
                // 'A''B' in the filter expression.
                dvProductMaster.RowFilter = "Code = '" + this.txtCode.Text.Replace("'", "''") + "'";
            }
            DataTable dtProdDetail = dvProductMaster.ToTable();
            // ToTable copies the filtered rows, so the checks below work on a snapshot rather than
            // the live view.
            if (dtProdDetail.Rows.Count == 1)
            {
                this.txtCode.Text = dtProdDetail.Rows[0]["Code"].ToString();
                this.cbProduct.SelectedValue = dtProdDetail.Rows[0]["ProductId"].ToString();
                this.cbUnit.SelectedValue = dtProdDetail.Rows[0]["SalesUnitId"].ToString();
                this.txtBarcode.Text = dtProdDetail.Rows[0]["Vbarcode"].ToString();
                this._ProductBatchID = Convert.ToInt64(dtProdDetail.Rows[0]["ProductBatchID"].ToString());


                // Purchase-side types take the purchase rate and purchase VAT, and sales-side and
                // issue types take the sale rate and sale VAT. Any other voucher type leaves price
                // and VAT as they were.
                switch (this.VOUCHERTYPE)
                {
                    case "PURCHASE INVOICE":
                    case "DEBIT NOTE":
                    case "PURCHASE RETURN":
                    case "PURCHASE ORDER":
                    case "PURCHASE QUOTATION":
                        this.txtUnitPrice.Text = dtProdDetail.Rows[0]["PurchaseRate"].ToString();
                        this.txtVATPerc.Text = dtProdDetail.Rows[0]["PurchaseVATRate"].ToString();
                        break;

                    case "SALES INVOICE":
                    case "SALES INVOICE GST":
                    case "SALES RETURN":
                    case "MATERIAL ISSUE":
                    case "FREE ISSUE":
                        this.txtUnitPrice.Text = dtProdDetail.Rows[0]["SaleRate"].ToString();
                        this.txtVATPerc.Text = dtProdDetail.Rows[0]["SaleVATRate"].ToString();
                        break;
                }

                this.pnlProductBatches.Visible = false;
                this.txtQty.Focus();
            }
            else if (dtProdDetail.Rows.Count > 1)
            {
                // Several matches set only the product; unit, price, barcode and _ProductBatchID
                // are not filled.
                this.cbProduct.SelectedValue = dtProdDetail.Rows[0]["ProductId"].ToString();
            }
            else if (dtProdDetail.Rows.Count == 0)
            {
                // A failed barcode search clears the barcode and moves to the product combo. A
                // failed code search clears the code and moves to the barcode box.
                if (!UseProductCode)
                {
                    this.txtBarcode.Text = "";
                    this.cbProduct.Focus();
                }
                else
                {
                    this.txtCode.Text = "";
                    this.txtBarcode.Focus();
                }
            }
        }
        private void txtCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                LoadProductDetailsByAutoBarcode(true);
                e.SuppressKeyPress = true;
            }

        }

        /// <summary>
        /// Enter on a chosen product opens the batch picker. If the product has no batches, price,
        /// discount and VAT reset to 0.00, the barcode is cleared and focus goes to quantity.
        /// </summary>
        private void cbProduct_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.cbProduct.SelectedIndex != -1)
                {
                    if (!LoadProductBatchGrid())
                    {
                        this.txtUnitPrice.Text = "0.00";
                        this.txtDisc.Text = "0.00";
                        this.txtVATPerc.Text = "0.00";
                        this.txtBarcode.Text = "";
                        this.txtQty.Focus();
                    }
                }
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Looks the selected ledger up in the cached active parties and copies its name and
        /// address. A ledger with no party row leaves the filtered table empty, Rows[0] throws, and
        /// the catch keeps the previous text.
        /// </summary>
        private void cbParty_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                DataView dvParty = new DataView();
                DataTable dtPartyDetail = new DataTable();
                dvParty = this.dsPartyMaster.Tables[0].DefaultView;
                // The ledger id is inlined unquoted, so the filter compares LedgerID numerically.
                // A null SelectedValue throws on ToString and also lands in the catch.
                dvParty.RowFilter = "LedgerID = " + this.cbParty.SelectedValue.ToString();
                dtPartyDetail = dvParty.ToTable();
                this.txtPartyName.Text = dtPartyDetail.Rows[0]["PartyName"].ToString();
                this.txtAddress.Text = dtPartyDetail.Rows[0]["Address1"].ToString();
            }
            catch (Exception)
            {
            }
        }

        private void txtCode_TextChanged(object sender, EventArgs e)
        {

        }


        private void btnGet_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Leaving the batch grid hides the picker, so it never stays open behind the entry
        /// controls.
        /// </summary>
        private void dgvProductBatches_Leave(object sender, EventArgs e)
        {
            this.pnlProductBatches.Visible = false;
        }

        private void CreateProductBatch()
        {

        }

		/// <summary>
		/// The close is logged whether or not the user confirms it.
		/// </summary>
		private void btnClose_Click(object sender, EventArgs e)
		{
			if (General.ShowCloseFormMessage() == DialogResult.Yes)
				this.Dispose();
			General.SaveUserActions("Close " + this.VOUCHERTYPE + " - " + this.FORMTYPE , "INVENTORY TRANSACTION", this.FORMCODE, string.Empty);

		}

		/// <summary>
		/// Restores the grid from the temporary copy that btnAdd_Click saved for this voucher type
		/// and form type.
		/// </summary>
		private void btnLoad_Click(object sender, EventArgs e)
		{
			ZenbeVia.General.LoadSavedTransactionTemporary(this.VOUCHERTYPE, this.FORMTYPE, ref this.dgvInventory);
		}

		private void btnClear_Click(object sender, EventArgs e)
		{
			this.ClearControls();
		}

		private void btnPrint_Click(object sender, EventArgs e)
		{
			this.PrintVoucher(this.InvTransMasterID);
		}

		/// <summary>
		/// Runs the delete after a confirmation.
		/// </summary>
		private void btnDelete_Click(object sender, EventArgs e)
		{
			if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
			{
				// The delete runs inside a database transaction. It commits and resets the form on
				// success, and rolls back and keeps the voucher on screen otherwise.
				DB.BeginTrans("");
				if(DeleteInvTransaction())
				{
					General.SaveUserActions("Deleting " + this.VOUCHERTYPE + " - " + this.FORMTYPE +  ": vr.number: " + this.txtVrPrefix.Text + this.txtVrNumber.Text, "CREDIT NOTE", this.FORMCODE, string.Empty);
					DB.CommitTrans();
					this.ClearControls();
				}
				else
				{
					DB.RollbackTrans();
				}
			}
		}

		/// <summary>
		/// Switches a loaded voucher into edit mode. The controls unlock, Save is enabled if the
		/// user has add rights, and delete, print and edit are disabled until the next save or
		/// clear.
		/// </summary>
		private void btnEdit_Click(object sender, EventArgs e)
		{
			this.isEdit = true;
			EnableControls();
			if (UserRights.HasAddRight(FORMCODE))
				this.btnSave.Enabled = true;
			this.btnDelete.Enabled = (this.btnPrint.Enabled = (this.btnEdit.Enabled = false));
		}

		/// <summary>
		/// Both branches run the same Save inside one database transaction. On success the
		/// transaction commits before the optional print and the form is cleared for the next
		/// voucher. On failure it rolls back and the form keeps its entries, so the user can
		/// correct them and retry.
		/// </summary>
		private void btnSave_Click(object sender, EventArgs e)
		{
			if (Validate())
			{
				DB.BeginTrans("");
				if (!this.isEdit)
				{
					// SaveStatus is the new inventory master id, which is what PrintVoucher
					// receives.
					long SaveStatus = Save();
					if (SaveStatus > 0L)
					{
						DB.CommitTrans();
						General.SaveUserActions("Saving " + this.VOUCHERTYPE + " - " + this.FORMTYPE + ": vr.number: " + txtVrPrefix.Text + txtVrNumber.Text, "CREDIT NOTE", FORMCODE, string.Empty);
						if (this.chkPrintAfterSave.Checked)
							PrintVoucher(SaveStatus);
						ClearControls();
						this.isEdit = false;
						return;
					}
					DB.RollbackTrans();
				}
				else
				{
					long SaveStatus2 = Save();
					if (SaveStatus2 > 0L)
					{
						DB.CommitTrans();
						General.SaveUserActions("Editing " + this.VOUCHERTYPE + " - " + this.FORMTYPE + ": vr.number: " + this.txtVrPrefix.Text + this.txtVrNumber.Text, "CREDIT NOTE", this.FORMCODE, string.Empty);
						if (this.chkPrintAfterSave.Checked)
							this.PrintVoucher(SaveStatus2);
						this.ClearControls();
						this.isEdit = false;
					}
					else
					{
						DB.RollbackTrans();
					}
				}
			}
		}

		/// <summary>
		/// Disposes the designer component container when disposing is true, then lets the base
		/// form release its own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates and lays out the controls and subscribes the handlers. The grid column Names set
		/// here (SlNoCol, Product, Qty, Total and the rest) are the keys used in every cell lookup.
		/// The grid is read-only, so lines change only through the entry controls.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
			this.pnlMasters = new ZenbeVia.Windows.Forms.Panel();
			this.lblTotal = new ZenbeVia.Windows.Forms.Label();
			this.cbUnit = new ZenleTo.UnitCombo();
			this.label1 = new ZenbeVia.Windows.Forms.Label();
			this.lblDiscPerc = new ZenbeVia.Windows.Forms.Label();
			this.lblVAT = new ZenbeVia.Windows.Forms.Label();
			this.txtVATPerc = new ZenbeVia.Windows.Forms.NumericTextBox();
			this.txtDisc = new ZenbeVia.Windows.Forms.NumericTextBox();
			this.txtGross = new ZenbeVia.Windows.Forms.NumericTextBox();
			this.txtUnitPrice = new ZenbeVia.Windows.Forms.NumericTextBox();
			this.txtQty = new ZenbeVia.Windows.Forms.NumericTextBox();
			this.cbProduct = new ZenleTo.ProductCombo();
			this.label17 = new ZenbeVia.Windows.Forms.Label();
			this.label16 = new ZenbeVia.Windows.Forms.Label();
			this.label15 = new ZenbeVia.Windows.Forms.Label();
			this.label14 = new ZenbeVia.Windows.Forms.Label();
			this.label13 = new ZenbeVia.Windows.Forms.Label();
			this.label11 = new ZenbeVia.Windows.Forms.Label();
			this.label10 = new ZenbeVia.Windows.Forms.Label();
			this.label9 = new ZenbeVia.Windows.Forms.Label();
			this.label7 = new ZenbeVia.Windows.Forms.Label();
			this.txtCode = new ZenbeVia.Windows.Forms.TextBox();
			this.txtBarcode = new ZenbeVia.Windows.Forms.TextBox();
			this.txtAddress = new ZenbeVia.Windows.Forms.TextBox();
			this.label6 = new ZenbeVia.Windows.Forms.Label();
			this.txtPartyName = new ZenbeVia.Windows.Forms.TextBox();
			this.label5 = new ZenbeVia.Windows.Forms.Label();
			this.dtpRefDate = new ZenbeVia.Windows.Forms.DateTimePicker();
			this.btnAdd = new System.Windows.Forms.Button();
			this.label4 = new ZenbeVia.Windows.Forms.Label();
			this.cbParty = new ZenleTo.AccLedgerCombo();
			this.lblParty = new ZenbeVia.Windows.Forms.Label();
			this.cbEmployee = new ZenleTo.EmployeeCombo();
			this.label2 = new ZenbeVia.Windows.Forms.Label();
			this.txtRefNo = new ZenbeVia.Windows.Forms.TextBox();
			this.lblSalesman = new ZenbeVia.Windows.Forms.Label();
			this.label8 = new ZenbeVia.Windows.Forms.Label();
			this.dtpTransDate = new ZenbeVia.Windows.Forms.DateTimePicker();
			this.label3 = new ZenbeVia.Windows.Forms.Label();
			this.dgvInventory = new ZenbeVia.Windows.Forms.DataGridView();
			this.SlNoCol = new ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn();
			this.ProductBatchID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.BarCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Product = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Qty = new ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn();
			this.Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.UnitPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Gross = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.DiscPerc = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Discount = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.NetValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.VatPerc = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.VatAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Total = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.RemoveCol = new System.Windows.Forms.DataGridViewLinkColumn();
			this.chkPrintAfterSave = new ZenbeVia.Windows.Forms.CheckBox();
			this.panel1 = new ZenbeVia.Windows.Forms.Panel();
			this.cbWarehouse = new ZenleTo.WarehouseCombo();
			this.lblGrandTotal = new ZenbeVia.Windows.Forms.Label();
			this.label20 = new ZenbeVia.Windows.Forms.Label();
			this.label19 = new ZenbeVia.Windows.Forms.Label();
			this.txtBillDiscount = new ZenbeVia.Windows.Forms.TextBox();
			this.label18 = new ZenbeVia.Windows.Forms.Label();
			this.txtNetAmount = new ZenbeVia.Windows.Forms.TextBox();
			this.label12 = new ZenbeVia.Windows.Forms.Label();
			this.lblTotQty = new ZenbeVia.Windows.Forms.Label();
			this.lblTotGross = new ZenbeVia.Windows.Forms.Label();
			this.lblTotDisc = new ZenbeVia.Windows.Forms.Label();
			this.lblTotVat = new ZenbeVia.Windows.Forms.Label();
			this.upDownButton1 = new ZenbeVia.Windows.Forms.UpDownButton();
			this.txtVrNumber = new ZenbeVia.Windows.Forms.IntegerTextBox();
			this.txtVrPrefix = new ZenbeVia.Windows.Forms.TextBox();
			this.lblTotNetValue = new ZenbeVia.Windows.Forms.Label();
			this.pnlProductBatches = new ZenbeVia.Windows.Forms.Panel();
			this.dgvProductBatches = new ZenbeVia.Windows.Forms.DataGridView();
			this.tsButtons = new ZenbeVia.Windows.Forms.ToolStrip();
			this.btnSave = new System.Windows.Forms.ToolStripButton();
			this.btnEdit = new System.Windows.Forms.ToolStripButton();
			this.btnDelete = new System.Windows.Forms.ToolStripButton();
			this.btnPrint = new System.Windows.Forms.ToolStripButton();
			this.btnClear = new System.Windows.Forms.ToolStripButton();
			this.btnLoad = new System.Windows.Forms.ToolStripButton();
			this.btnClose = new System.Windows.Forms.ToolStripButton();
			this.pnlMasters.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvInventory)).BeginInit();
			this.panel1.SuspendLayout();
			this.pnlProductBatches.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvProductBatches)).BeginInit();
			this.tsButtons.SuspendLayout();
			base.SuspendLayout();
			this.pnlMasters.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlMasters.ControlCode = null;
			this.pnlMasters.Controls.Add(this.lblTotal);
			this.pnlMasters.Controls.Add(this.cbUnit);
			this.pnlMasters.Controls.Add(this.label1);
			this.pnlMasters.Controls.Add(this.lblDiscPerc);
			this.pnlMasters.Controls.Add(this.lblVAT);
			this.pnlMasters.Controls.Add(this.txtVATPerc);
			this.pnlMasters.Controls.Add(this.txtDisc);
			this.pnlMasters.Controls.Add(this.txtGross);
			this.pnlMasters.Controls.Add(this.txtUnitPrice);
			this.pnlMasters.Controls.Add(this.txtQty);
			this.pnlMasters.Controls.Add(this.cbProduct);
			this.pnlMasters.Controls.Add(this.label17);
			this.pnlMasters.Controls.Add(this.label16);
			this.pnlMasters.Controls.Add(this.label15);
			this.pnlMasters.Controls.Add(this.label14);
			this.pnlMasters.Controls.Add(this.label13);
			this.pnlMasters.Controls.Add(this.label11);
			this.pnlMasters.Controls.Add(this.label10);
			this.pnlMasters.Controls.Add(this.label9);
			this.pnlMasters.Controls.Add(this.label7);
			this.pnlMasters.Controls.Add(this.txtCode);
			this.pnlMasters.Controls.Add(this.txtBarcode);
			this.pnlMasters.Controls.Add(this.txtAddress);
			this.pnlMasters.Controls.Add(this.label6);
			this.pnlMasters.Controls.Add(this.txtPartyName);
			this.pnlMasters.Controls.Add(this.label5);
			this.pnlMasters.Controls.Add(this.dtpRefDate);
			this.pnlMasters.Controls.Add(this.btnAdd);
			this.pnlMasters.Controls.Add(this.label4);
			this.pnlMasters.Controls.Add(this.cbParty);
			this.pnlMasters.Controls.Add(this.lblParty);
			this.pnlMasters.Controls.Add(this.cbEmployee);
			this.pnlMasters.Controls.Add(this.label2);
			this.pnlMasters.Controls.Add(this.txtRefNo);
			this.pnlMasters.Controls.Add(this.lblSalesman);
			this.pnlMasters.Controls.Add(this.label8);
			this.pnlMasters.Controls.Add(this.dtpTransDate);
			this.pnlMasters.Controls.Add(this.label3);
			this.pnlMasters.Location = new System.Drawing.Point(0, 29);
			this.pnlMasters.Name = "pnlMasters";
			this.pnlMasters.Size = new System.Drawing.Size(931, 123);
			this.pnlMasters.TabIndex = 57;
			this.lblTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblTotal.ControlCode = null;
			this.lblTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lblTotal.ForeColor = System.Drawing.Color.Red;
			this.lblTotal.Location = new System.Drawing.Point(752, 74);
			this.lblTotal.Name = "lblTotal";
			this.lblTotal.Size = new System.Drawing.Size(70, 19);
			this.lblTotal.TabIndex = 107;
			this.lblTotal.Text = "0.00";
			this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cbUnit.AllowEmptyString = true;
			this.cbUnit.AllowNonListItem = false;
			this.cbUnit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbUnit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbUnit.AutoFocusToPreviousControl = true;
			this.cbUnit.AutoFoucsToNextControl = true;
			this.cbUnit.ControlCode = null;
			this.cbUnit.ControlValue = null;
			this.cbUnit.FormattingEnabled = true;
			this.cbUnit.HasControlKeyPressed = false;
			this.cbUnit.Location = new System.Drawing.Point(424, 75);
			this.cbUnit.Name = "cbUnit";
			this.cbUnit.ProductBatchID = 0L;
			this.cbUnit.RefreshOnFocus = false;
			this.cbUnit.Size = new System.Drawing.Size(62, 21);
			this.cbUnit.TabIndex = 4;
			this.label1.AutoSize = true;
			this.label1.ControlCode = null;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
			this.label1.Location = new System.Drawing.Point(450, 53);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(32, 17);
			this.label1.TabIndex = 103;
			this.label1.Text = "Unit";
			this.lblDiscPerc.ControlCode = null;
			this.lblDiscPerc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lblDiscPerc.ForeColor = System.Drawing.Color.Blue;
			this.lblDiscPerc.Location = new System.Drawing.Point(601, 98);
			this.lblDiscPerc.Name = "lblDiscPerc";
			this.lblDiscPerc.Size = new System.Drawing.Size(50, 19);
			this.lblDiscPerc.TabIndex = 102;
			this.lblDiscPerc.Text = "0.00";
			this.lblDiscPerc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblVAT.ControlCode = null;
			this.lblVAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lblVAT.ForeColor = System.Drawing.Color.Blue;
			this.lblVAT.Location = new System.Drawing.Point(663, 98);
			this.lblVAT.Name = "lblVAT";
			this.lblVAT.Size = new System.Drawing.Size(50, 19);
			this.lblVAT.TabIndex = 101;
			this.lblVAT.Text = "0.00";
			this.lblVAT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.txtVATPerc.AllowEmptyString = true;
			this.txtVATPerc.AutoFocusToPreviousControl = true;
			this.txtVATPerc.AutoFoucsToNextControl = true;
			this.txtVATPerc.ControlCode = null;
			this.txtVATPerc.ControlValue = null;
			this.txtVATPerc.HideSelection = false;
			this.txtVATPerc.Location = new System.Drawing.Point(696, 75);
			this.txtVATPerc.Name = "txtVATPerc";
			this.txtVATPerc.Size = new System.Drawing.Size(50, 20);
			this.txtVATPerc.TabIndex = 7;
			this.txtVATPerc.Text = "0.00";
			this.txtVATPerc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtVATPerc.TextChanged += new System.EventHandler(this.txtVATPerc_TextChanged);
			this.txtDisc.AllowEmptyString = true;
			this.txtDisc.AutoFocusToPreviousControl = true;
			this.txtDisc.AutoFoucsToNextControl = true;
			this.txtDisc.ControlCode = null;
			this.txtDisc.ControlValue = null;
			this.txtDisc.HideSelection = false;
			this.txtDisc.Location = new System.Drawing.Point(641, 75);
			this.txtDisc.Name = "txtDisc";
			this.txtDisc.Size = new System.Drawing.Size(49, 20);
			this.txtDisc.TabIndex = 6;
			this.txtDisc.Text = "0.00";
			this.txtDisc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtDisc.TextChanged += new System.EventHandler(this.txtDisc_TextChanged);
			this.txtGross.AllowEmptyString = true;
			this.txtGross.AutoFocusToPreviousControl = true;
			this.txtGross.AutoFoucsToNextControl = true;
			this.txtGross.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.txtGross.ControlCode = null;
			this.txtGross.ControlValue = null;
			this.txtGross.HideSelection = false;
			this.txtGross.Location = new System.Drawing.Point(562, 75);
			this.txtGross.Name = "txtGross";
			this.txtGross.ReadOnly = true;
			this.txtGross.Size = new System.Drawing.Size(73, 20);
			this.txtGross.TabIndex = 10;
			this.txtGross.Text = "0.00";
			this.txtGross.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtUnitPrice.AllowEmptyString = true;
			this.txtUnitPrice.AutoFocusToPreviousControl = true;
			this.txtUnitPrice.AutoFoucsToNextControl = true;
			this.txtUnitPrice.ControlCode = null;
			this.txtUnitPrice.ControlValue = null;
			this.txtUnitPrice.HideSelection = false;
			this.txtUnitPrice.Location = new System.Drawing.Point(492, 75);
			this.txtUnitPrice.Name = "txtUnitPrice";
			this.txtUnitPrice.Size = new System.Drawing.Size(64, 20);
			this.txtUnitPrice.TabIndex = 5;
			this.txtUnitPrice.Text = "0.00";
			this.txtUnitPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtUnitPrice.TextChanged += new System.EventHandler(this.txtUnitPrice_TextChanged);
			this.txtQty.AllowEmptyString = true;
			this.txtQty.AutoFocusToPreviousControl = true;
			this.txtQty.AutoFoucsToNextControl = true;
			this.txtQty.ControlCode = null;
			this.txtQty.ControlValue = null;
			this.txtQty.HideSelection = false;
			this.txtQty.Location = new System.Drawing.Point(381, 75);
			this.txtQty.Name = "txtQty";
			this.txtQty.Size = new System.Drawing.Size(37, 20);
			this.txtQty.TabIndex = 3;
			this.txtQty.Text = "0.00";
			this.txtQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtQty.TextChanged += new System.EventHandler(this.txtQty_TextChanged);
			this.cbProduct.AllowEmptyString = true;
			this.cbProduct.AllowNonListItem = false;
			this.cbProduct.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbProduct.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbProduct.AutoFocusToPreviousControl = true;
			this.cbProduct.AutoFoucsToNextControl = true;
			this.cbProduct.ControlCode = null;
			this.cbProduct.ControlValue = null;
			this.cbProduct.FormattingEnabled = true;
			this.cbProduct.HasControlKeyPressed = false;
			this.cbProduct.Location = new System.Drawing.Point(143, 75);
			this.cbProduct.Name = "cbProduct";
			this.cbProduct.Size = new System.Drawing.Size(232, 21);
			this.cbProduct.TabIndex = 2;
			this.cbProduct.SelectedIndexChanged += new System.EventHandler(this.cbProduct_SelectedIndexChanged);
			this.cbProduct.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbProduct_KeyDown);
			this.label17.AutoSize = true;
			this.label17.ControlCode = null;
			this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
			this.label17.Location = new System.Drawing.Point(787, 56);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(37, 17);
			this.label17.TabIndex = 86;
			this.label17.Text = "Total";
			this.label16.AutoSize = true;
			this.label16.ControlCode = null;
			this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
			this.label16.Location = new System.Drawing.Point(702, 56);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(46, 17);
			this.label16.TabIndex = 85;
			this.label16.Text = "VAT %";
			this.label15.AutoSize = true;
			this.label15.ControlCode = null;
			this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
			this.label15.Location = new System.Drawing.Point(658, 56);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(32, 17);
			this.label15.TabIndex = 84;
			this.label15.Text = "Dis%";
			this.label14.AutoSize = true;
			this.label14.ControlCode = null;
			this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
			this.label14.Location = new System.Drawing.Point(594, 55);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(41, 17);
			this.label14.TabIndex = 83;
			this.label14.Text = "Gross";
			this.label13.AutoSize = true;
			this.label13.ControlCode = null;
			this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
			this.label13.Location = new System.Drawing.Point(495, 56);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(61, 17);
			this.label13.TabIndex = 82;
			this.label13.Text = "Unit Price";
			this.label11.AutoSize = true;
			this.label11.ControlCode = null;
			this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
			this.label11.Location = new System.Drawing.Point(378, 55);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(30, 17);
			this.label11.TabIndex = 81;
			this.label11.Text = "Qty";
			this.label10.AutoSize = true;
			this.label10.ControlCode = null;
			this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
			this.label10.Location = new System.Drawing.Point(140, 55);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(54, 17);
			this.label10.TabIndex = 80;
			this.label10.Text = "Product";
			this.label9.AutoSize = true;
			this.label9.ControlCode = null;
			this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
			this.label9.Location = new System.Drawing.Point(47, 55);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(56, 17);
			this.label9.TabIndex = 79;
			this.label9.Text = "Barcode";
			this.label7.AutoSize = true;
			this.label7.ControlCode = null;
			this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
			this.label7.Location = new System.Drawing.Point(1, 55);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(38, 17);
			this.label7.TabIndex = 78;
			this.label7.Text = "Code";
			this.txtCode.AllowEmptyString = true;
			this.txtCode.AutoFocusToPreviousControl = true;
			this.txtCode.AutoFoucsToNextControl = true;
			this.txtCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtCode.ControlCode = null;
			this.txtCode.ControlValue = null;
			this.txtCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f);
			this.txtCode.HideSelection = false;
			this.txtCode.Location = new System.Drawing.Point(5, 75);
			this.txtCode.Name = "txtCode";
			this.txtCode.Size = new System.Drawing.Size(46, 21);
			this.txtCode.TabIndex = 0;
			this.txtCode.TextChanged += new System.EventHandler(this.txtCode_TextChanged);
			this.txtCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCode_KeyDown);
			this.txtBarcode.AllowEmptyString = true;
			this.txtBarcode.AutoFocusToPreviousControl = true;
			this.txtBarcode.AutoFoucsToNextControl = true;
			this.txtBarcode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtBarcode.ControlCode = null;
			this.txtBarcode.ControlValue = null;
			this.txtBarcode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f);
			this.txtBarcode.HideSelection = false;
			this.txtBarcode.Location = new System.Drawing.Point(50, 75);
			this.txtBarcode.Name = "txtBarcode";
			this.txtBarcode.Size = new System.Drawing.Size(89, 21);
			this.txtBarcode.TabIndex = 1;
			this.txtBarcode.TextChanged += new System.EventHandler(this.txtBarcode_TextChanged);
			this.txtBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarcode_KeyDown);
			this.txtAddress.AllowEmptyString = true;
			this.txtAddress.AutoFocusToPreviousControl = true;
			this.txtAddress.AutoFoucsToNextControl = true;
			this.txtAddress.ControlCode = null;
			this.txtAddress.ControlValue = null;
			this.txtAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f);
			this.txtAddress.HideSelection = false;
			this.txtAddress.Location = new System.Drawing.Point(690, 28);
			this.txtAddress.Name = "txtAddress";
			this.txtAddress.Size = new System.Drawing.Size(234, 21);
			this.txtAddress.TabIndex = 15;
			this.label6.AutoSize = true;
			this.label6.ControlCode = null;
			this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
			this.label6.Location = new System.Drawing.Point(627, 30);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(57, 17);
			this.label6.TabIndex = 73;
			this.label6.Text = "Address";
			this.txtPartyName.AllowEmptyString = true;
			this.txtPartyName.AutoFocusToPreviousControl = true;
			this.txtPartyName.AutoFoucsToNextControl = true;
			this.txtPartyName.ControlCode = null;
			this.txtPartyName.ControlValue = null;
			this.txtPartyName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f);
			this.txtPartyName.HideSelection = false;
			this.txtPartyName.Location = new System.Drawing.Point(690, 5);
			this.txtPartyName.Name = "txtPartyName";
			this.txtPartyName.Size = new System.Drawing.Size(234, 21);
			this.txtPartyName.TabIndex = 14;
			this.label5.AutoSize = true;
			this.label5.ControlCode = null;
			this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
			this.label5.Location = new System.Drawing.Point(638, 7);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(44, 17);
			this.label5.TabIndex = 71;
			this.label5.Text = "Name";
			this.dtpRefDate.AutoFoucsToNextControl = true;
			this.dtpRefDate.ControlCode = null;
			this.dtpRefDate.CustomFormat = "dd/MM/yyyy";
			this.dtpRefDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f);
			this.dtpRefDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpRefDate.Location = new System.Drawing.Point(286, 25);
			this.dtpRefDate.Name = "dtpRefDate";
			this.dtpRefDate.Size = new System.Drawing.Size(104, 21);
			this.dtpRefDate.TabIndex = 11;
			this.btnAdd.Location = new System.Drawing.Point(850, 70);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(59, 26);
			this.btnAdd.TabIndex = 8;
			this.btnAdd.Text = "ADD";
			this.btnAdd.UseVisualStyleBackColor = true;
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			this.label4.AutoSize = true;
			this.label4.ControlCode = null;
			this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
			this.label4.Location = new System.Drawing.Point(226, 26);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(55, 17);
			this.label4.TabIndex = 70;
			this.label4.Text = "RefDate";
			this.cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.All;
			this.cbParty.AllowEmptyString = true;
			this.cbParty.AllowNonListItem = false;
			this.cbParty.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbParty.AutoFocusToPreviousControl = true;
			this.cbParty.AutoFoucsToNextControl = true;
			this.cbParty.ControlCode = null;
			this.cbParty.ControlValue = null;
			this.cbParty.FormattingEnabled = true;
			this.cbParty.HasControlKeyPressed = false;
			this.cbParty.Location = new System.Drawing.Point(442, 5);
			this.cbParty.Name = "cbParty";
			this.cbParty.RefreshOnFocus = true;
			this.cbParty.Size = new System.Drawing.Size(177, 21);
			this.cbParty.TabIndex = 12;
			this.cbParty.SelectedIndexChanged += new System.EventHandler(this.cbParty_SelectedIndexChanged);
			this.lblParty.AutoSize = true;
			this.lblParty.ControlCode = null;
			this.lblParty.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
			this.lblParty.Location = new System.Drawing.Point(396, 5);
			this.lblParty.Name = "lblParty";
			this.lblParty.Size = new System.Drawing.Size(40, 17);
			this.lblParty.TabIndex = 67;
			this.lblParty.Text = "Party";
			this.cbEmployee.AllowEmptyString = false;
			this.cbEmployee.AllowNonListItem = false;
			this.cbEmployee.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbEmployee.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbEmployee.AutoFocusToPreviousControl = true;
			this.cbEmployee.AutoFoucsToNextControl = true;
			this.cbEmployee.ControlCode = null;
			this.cbEmployee.ControlValue = null;
			this.cbEmployee.EmpType = ZenleTo.EmployeeCombo.EmployeeType.All;
			this.cbEmployee.FormattingEnabled = true;
			this.cbEmployee.HasControlKeyPressed = false;
			this.cbEmployee.Location = new System.Drawing.Point(442, 28);
			this.cbEmployee.Name = "cbEmployee";
			this.cbEmployee.RefreshOnFocus = false;
			this.cbEmployee.Size = new System.Drawing.Size(119, 21);
			this.cbEmployee.TabIndex = 13;
			this.label2.AutoSize = true;
			this.label2.ControlCode = null;
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
			this.label2.Location = new System.Drawing.Point(2, 3);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(123, 17);
			this.label2.TabIndex = 64;
			this.label2.Text = "Reference Number";
			this.txtRefNo.AllowEmptyString = true;
			this.txtRefNo.AutoFocusToPreviousControl = true;
			this.txtRefNo.AutoFoucsToNextControl = true;
			this.txtRefNo.ControlCode = null;
			this.txtRefNo.ControlValue = null;
			this.txtRefNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f);
			this.txtRefNo.HideSelection = false;
			this.txtRefNo.Location = new System.Drawing.Point(286, 5);
			this.txtRefNo.Name = "txtRefNo";
			this.txtRefNo.Size = new System.Drawing.Size(104, 21);
			this.txtRefNo.TabIndex = 10;
			this.lblSalesman.AutoSize = true;
			this.lblSalesman.ControlCode = null;
			this.lblSalesman.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
			this.lblSalesman.Location = new System.Drawing.Point(408, 27);
			this.lblSalesman.Name = "lblSalesman";
			this.lblSalesman.Size = new System.Drawing.Size(28, 17);
			this.lblSalesman.TabIndex = 52;
			this.lblSalesman.Text = "Emp";
			this.label8.AutoSize = true;
			this.label8.ControlCode = null;
			this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
			this.label8.Location = new System.Drawing.Point(230, 5);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(51, 17);
			this.label8.TabIndex = 50;
			this.label8.Text = "RefNo";
			this.dtpTransDate.AutoFoucsToNextControl = true;
			this.dtpTransDate.ControlCode = null;
			this.dtpTransDate.CustomFormat = "dd/MM/yyyy";
			this.dtpTransDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f);
			this.dtpTransDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpTransDate.Location = new System.Drawing.Point(138, 21);
			this.dtpTransDate.Name = "dtpTransDate";
			this.dtpTransDate.Size = new System.Drawing.Size(85, 21);
			this.dtpTransDate.TabIndex = 22;
			this.label3.AutoSize = true;
			this.label3.ControlCode = null;
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
			this.label3.Location = new System.Drawing.Point(138, 3);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(36, 17);
			this.label3.TabIndex = 38;
			this.label3.Text = "Date";
			this.dgvInventory.AllowUserToOrderColumns = true;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
			this.dgvInventory.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.dgvInventory.BackgroundColor = System.Drawing.SystemColors.ActiveCaption;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvInventory.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.dgvInventory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvInventory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[]
			{
				this.SlNoCol,
				this.ProductBatchID,
				this.Code,
				this.BarCode,
				this.Product,
				this.Qty,
				this.Unit,
				this.UnitPrice,
				this.Gross,
				this.DiscPerc,
				this.Discount,
				this.NetValue,
				this.VatPerc,
				this.VatAmount,
				this.Total,
				this.RemoveCol
			});
			this.dgvInventory.ControlCode = null;
			this.dgvInventory.CustomeErrorText = "";
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvInventory.DefaultCellStyle = dataGridViewCellStyle3;
			this.dgvInventory.FirstVisibleWritableColumnIndex = 0;
			this.dgvInventory.GridViewCode = null;
			this.dgvInventory.LastKey = System.Windows.Forms.Keys.None;
			this.dgvInventory.Location = new System.Drawing.Point(2, 150);
			this.dgvInventory.MoveToNextOnEnterKey = true;
			this.dgvInventory.Name = "dgvInventory";
			this.dgvInventory.ReadOnly = true;
			this.dgvInventory.RequiredColumnIndex = 0;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvInventory.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
			this.dgvInventory.ShowAutoSummary = false;
			this.dgvInventory.ShowSummaryRow = false;
			this.dgvInventory.Size = new System.Drawing.Size(924, 322);
			this.dgvInventory.TabIndex = 90;
			this.dgvInventory.UserNavigation = false;
			this.dgvInventory.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellClick);
			this.dgvInventory.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvInventory_KeyDown);
			this.SlNoCol.HeaderText = "SlNo";
			this.SlNoCol.Name = "SlNoCol";
			this.SlNoCol.ReadOnly = true;
			this.SlNoCol.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.SlNoCol.Width = 25;
			this.ProductBatchID.HeaderText = "SlNo";
			this.ProductBatchID.Name = "ProductBatchID";
			this.ProductBatchID.ReadOnly = true;
			this.ProductBatchID.Visible = false;
			this.Code.HeaderText = "Barcode";
			this.Code.Name = "Code";
			this.Code.ReadOnly = true;
			this.Code.Width = 50;
			this.BarCode.HeaderText = "BarCode";
			this.BarCode.Name = "BarCode";
			this.BarCode.ReadOnly = true;
			this.BarCode.Width = 50;
			this.Product.HeaderText = "Description of Goods";
			this.Product.Name = "Product";
			this.Product.ReadOnly = true;
			this.Product.Width = 150;
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle5.Format = "#,##,##,##0.00";
			dataGridViewCellStyle5.NullValue = null;
			this.Qty.DefaultCellStyle = dataGridViewCellStyle5;
			this.Qty.HeaderText = "Qty";
			this.Qty.Name = "Qty";
			this.Qty.ReadOnly = true;
			this.Qty.Width = 50;
			this.Unit.HeaderText = "Unit";
			this.Unit.Name = "Unit";
			this.Unit.ReadOnly = true;
			this.Unit.Width = 40;
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle6.Format = "#0.00";
			this.UnitPrice.DefaultCellStyle = dataGridViewCellStyle6;
			this.UnitPrice.HeaderText = "Price";
			this.UnitPrice.Name = "UnitPrice";
			this.UnitPrice.ReadOnly = true;
			this.UnitPrice.Width = 75;
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle7.Format = "#0.00";
			dataGridViewCellStyle7.NullValue = null;
			this.Gross.DefaultCellStyle = dataGridViewCellStyle7;
			this.Gross.HeaderText = "Gross";
			this.Gross.Name = "Gross";
			this.Gross.ReadOnly = true;
			this.Gross.Width = 75;
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle8.Format = "#0.00";
			dataGridViewCellStyle8.NullValue = null;
			this.DiscPerc.DefaultCellStyle = dataGridViewCellStyle8;
			this.DiscPerc.HeaderText = "Disc.%";
			this.DiscPerc.Name = "DiscPerc";
			this.DiscPerc.ReadOnly = true;
			this.DiscPerc.Width = 40;
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle9.Format = "#0.00";
			dataGridViewCellStyle9.NullValue = null;
			this.Discount.DefaultCellStyle = dataGridViewCellStyle9;
			this.Discount.HeaderText = "Discount";
			this.Discount.Name = "Discount";
			this.Discount.ReadOnly = true;
			this.Discount.Width = 55;
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle10.Format = "#0.00";
			dataGridViewCellStyle10.NullValue = null;
			this.NetValue.DefaultCellStyle = dataGridViewCellStyle10;
			this.NetValue.HeaderText = "Net Amt";
			this.NetValue.Name = "NetValue";
			this.NetValue.ReadOnly = true;
			this.NetValue.Width = 75;
			dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle11.Format = "#0.00";
			dataGridViewCellStyle11.NullValue = null;
			this.VatPerc.DefaultCellStyle = dataGridViewCellStyle11;
			this.VatPerc.HeaderText = "VAT%";
			this.VatPerc.Name = "VatPerc";
			this.VatPerc.ReadOnly = true;
			this.VatPerc.Width = 35;
			dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle12.Format = "#0.00";
			this.VatAmount.DefaultCellStyle = dataGridViewCellStyle12;
			this.VatAmount.HeaderText = "VAT Amt";
			this.VatAmount.Name = "VatAmount";
			this.VatAmount.ReadOnly = true;
			this.VatAmount.Width = 55;
			dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle13.ForeColor = System.Drawing.Color.Red;
			dataGridViewCellStyle13.Format = "#0.00";
			dataGridViewCellStyle13.NullValue = null;
			this.Total.DefaultCellStyle = dataGridViewCellStyle13;
			this.Total.HeaderText = "Total";
			this.Total.Name = "Total";
			this.Total.ReadOnly = true;
			this.Total.Width = 80;
			this.RemoveCol.HeaderText = "Remove";
			this.RemoveCol.Name = "RemoveCol";
			this.RemoveCol.ReadOnly = true;
			this.chkPrintAfterSave.AutoFoucsToNextControl = true;
			this.chkPrintAfterSave.AutoSize = true;
			this.chkPrintAfterSave.ControlCode = null;
			this.chkPrintAfterSave.ControlValue = null;
			this.chkPrintAfterSave.Location = new System.Drawing.Point(10, 7);
			this.chkPrintAfterSave.Name = "chkPrintAfterSave";
			this.chkPrintAfterSave.Size = new System.Drawing.Size(100, 17);
			this.chkPrintAfterSave.TabIndex = 16;
			this.chkPrintAfterSave.Text = "Print After Save";
			this.chkPrintAfterSave.UseVisualStyleBackColor = true;
			this.panel1.ControlCode = null;
			this.panel1.Controls.Add(this.cbWarehouse);
			this.panel1.Controls.Add(this.lblGrandTotal);
			this.panel1.Controls.Add(this.label20);
			this.panel1.Controls.Add(this.label19);
			this.panel1.Controls.Add(this.txtBillDiscount);
			this.panel1.Controls.Add(this.label18);
			this.panel1.Controls.Add(this.txtNetAmount);
			this.panel1.Controls.Add(this.chkPrintAfterSave);
			this.panel1.Location = new System.Drawing.Point(0, 503);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(926, 92);
			this.panel1.TabIndex = 86;
			this.cbWarehouse.AllowEmptyString = true;
			this.cbWarehouse.AllowNonListItem = false;
			this.cbWarehouse.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbWarehouse.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbWarehouse.AutoFocusToPreviousControl = true;
			this.cbWarehouse.AutoFoucsToNextControl = true;
			this.cbWarehouse.ControlCode = null;
			this.cbWarehouse.ControlValue = null;
			this.cbWarehouse.FormattingEnabled = true;
			this.cbWarehouse.HasControlKeyPressed = false;
			this.cbWarehouse.Location = new System.Drawing.Point(74, 54);
			this.cbWarehouse.Name = "cbWarehouse";
			this.cbWarehouse.RefreshOnFocus = false;
			this.cbWarehouse.Size = new System.Drawing.Size(121, 21);
			this.cbWarehouse.StockWarehouse = ZenleTo.WarehouseCombo.StockType.All;
			this.cbWarehouse.TabIndex = 92;
			this.lblGrandTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblGrandTotal.ControlCode = null;
			this.lblGrandTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 14f);
			this.lblGrandTotal.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
			this.lblGrandTotal.Location = new System.Drawing.Point(787, 54);
			this.lblGrandTotal.Name = "lblGrandTotal";
			this.lblGrandTotal.Size = new System.Drawing.Size(126, 30);
			this.lblGrandTotal.TabIndex = 18;
			this.lblGrandTotal.Text = "0.00";
			this.lblGrandTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label20.AutoSize = true;
			this.label20.ControlCode = null;
			this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Bold);
			this.label20.ForeColor = System.Drawing.Color.Red;
			this.label20.Location = new System.Drawing.Point(695, 67);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(82, 20);
			this.label20.TabIndex = 91;
			this.label20.Text = "Grand Total";
			this.label19.AutoSize = true;
			this.label19.ControlCode = null;
			this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
			this.label19.Location = new System.Drawing.Point(692, 34);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(78, 17);
			this.label19.TabIndex = 89;
			this.label19.Text = "Bill Discount";
			this.txtBillDiscount.AllowEmptyString = true;
			this.txtBillDiscount.AutoFocusToPreviousControl = true;
			this.txtBillDiscount.AutoFoucsToNextControl = true;
			this.txtBillDiscount.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtBillDiscount.ControlCode = null;
			this.txtBillDiscount.ControlValue = null;
			this.txtBillDiscount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f);
			this.txtBillDiscount.HideSelection = false;
			this.txtBillDiscount.Location = new System.Drawing.Point(787, 30);
			this.txtBillDiscount.Name = "txtBillDiscount";
			this.txtBillDiscount.Size = new System.Drawing.Size(126, 21);
			this.txtBillDiscount.TabIndex = 9;
			this.txtBillDiscount.Text = "0.00";
			this.txtBillDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtBillDiscount.TextChanged += new System.EventHandler(this.txtBillDiscount_TextChanged);
			this.label18.AutoSize = true;
			this.label18.ControlCode = null;
			this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
			this.label18.Location = new System.Drawing.Point(691, 7);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(79, 17);
			this.label18.TabIndex = 87;
			this.label18.Text = "Net Amount";
			this.txtNetAmount.AllowEmptyString = true;
			this.txtNetAmount.AutoFocusToPreviousControl = true;
			this.txtNetAmount.AutoFoucsToNextControl = true;
			this.txtNetAmount.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.txtNetAmount.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtNetAmount.ControlCode = null;
			this.txtNetAmount.ControlValue = null;
			this.txtNetAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f);
			this.txtNetAmount.ForeColor = System.Drawing.Color.Red;
			this.txtNetAmount.HideSelection = false;
			this.txtNetAmount.Location = new System.Drawing.Point(787, 3);
			this.txtNetAmount.Name = "txtNetAmount";
			this.txtNetAmount.ReadOnly = true;
			this.txtNetAmount.Size = new System.Drawing.Size(126, 21);
			this.txtNetAmount.TabIndex = 17;
			this.txtNetAmount.Text = "0.00";
			this.txtNetAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.label12.ControlCode = null;
			this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Bold);
			this.label12.ForeColor = System.Drawing.Color.Blue;
			this.label12.Location = new System.Drawing.Point(12, 481);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(50, 19);
			this.label12.TabIndex = 102;
			this.label12.Text = "0.00";
			this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblTotQty.ControlCode = null;
			this.lblTotQty.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Bold);
			this.lblTotQty.ForeColor = System.Drawing.Color.Blue;
			this.lblTotQty.Location = new System.Drawing.Point(303, 481);
			this.lblTotQty.Name = "lblTotQty";
			this.lblTotQty.Size = new System.Drawing.Size(70, 19);
			this.lblTotQty.TabIndex = 103;
			this.lblTotQty.Text = "0.00";
			this.lblTotQty.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblTotGross.ControlCode = null;
			this.lblTotGross.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Bold);
			this.lblTotGross.ForeColor = System.Drawing.Color.Blue;
			this.lblTotGross.Location = new System.Drawing.Point(484, 481);
			this.lblTotGross.Name = "lblTotGross";
			this.lblTotGross.Size = new System.Drawing.Size(70, 19);
			this.lblTotGross.TabIndex = 104;
			this.lblTotGross.Text = "0.00";
			this.lblTotGross.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblTotDisc.ControlCode = null;
			this.lblTotDisc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Bold);
			this.lblTotDisc.ForeColor = System.Drawing.Color.Blue;
			this.lblTotDisc.Location = new System.Drawing.Point(585, 481);
			this.lblTotDisc.Name = "lblTotDisc";
			this.lblTotDisc.Size = new System.Drawing.Size(70, 19);
			this.lblTotDisc.TabIndex = 105;
			this.lblTotDisc.Text = "0.00";
			this.lblTotDisc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblTotVat.ControlCode = null;
			this.lblTotVat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Bold);
			this.lblTotVat.ForeColor = System.Drawing.Color.Blue;
			this.lblTotVat.Location = new System.Drawing.Point(752, 481);
			this.lblTotVat.Name = "lblTotVat";
			this.lblTotVat.Size = new System.Drawing.Size(70, 19);
			this.lblTotVat.TabIndex = 106;
			this.lblTotVat.Text = "0.00";
			this.lblTotVat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.upDownButton1.Location = new System.Drawing.Point(113, 51);
			this.upDownButton1.Maximum = 999999999;
			this.upDownButton1.Minimum = -999999999;
			this.upDownButton1.Name = "upDownButton1";
			this.upDownButton1.Size = new System.Drawing.Size(16, 26);
			this.upDownButton1.TabIndex = 109;
			this.upDownButton1.UpClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.upDownButton1_UpClick);
			this.upDownButton1.DownClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.upDownButton1_DownClick);
			this.txtVrNumber.AllowEmptyString = true;
			this.txtVrNumber.AutoFocusToPreviousControl = true;
			this.txtVrNumber.AutoFoucsToNextControl = true;
			this.txtVrNumber.ControlCode = null;
			this.txtVrNumber.ControlValue = null;
			this.txtVrNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f);
			this.txtVrNumber.HideSelection = false;
			this.txtVrNumber.Location = new System.Drawing.Point(53, 51);
			this.txtVrNumber.Name = "txtVrNumber";
			this.txtVrNumber.Size = new System.Drawing.Size(57, 26);
			this.txtVrNumber.TabIndex = 21;
			this.txtVrNumber.Text = "1";
			this.txtVrNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtVrNumber.TextChanged += new System.EventHandler(this.txtVrNumber_TextChanged);
			this.txtVrNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtVrNumber_KeyUp);
			this.txtVrPrefix.AllowEmptyString = true;
			this.txtVrPrefix.AutoFocusToPreviousControl = true;
			this.txtVrPrefix.AutoFoucsToNextControl = true;
			this.txtVrPrefix.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtVrPrefix.ControlCode = null;
			this.txtVrPrefix.ControlValue = null;
			this.txtVrPrefix.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f);
			this.txtVrPrefix.HideSelection = false;
			this.txtVrPrefix.Location = new System.Drawing.Point(8, 51);
			this.txtVrPrefix.MaxLength = 3;
			this.txtVrPrefix.Name = "txtVrPrefix";
			this.txtVrPrefix.Size = new System.Drawing.Size(39, 26);
			this.txtVrPrefix.TabIndex = 20;
			this.lblTotNetValue.ControlCode = null;
			this.lblTotNetValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Bold);
			this.lblTotNetValue.ForeColor = System.Drawing.Color.Blue;
			this.lblTotNetValue.Location = new System.Drawing.Point(661, 481);
			this.lblTotNetValue.Name = "lblTotNetValue";
			this.lblTotNetValue.Size = new System.Drawing.Size(70, 19);
			this.lblTotNetValue.TabIndex = 110;
			this.lblTotNetValue.Text = "0.00";
			this.lblTotNetValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.pnlProductBatches.ControlCode = null;
			this.pnlProductBatches.Controls.Add(this.dgvProductBatches);
			this.pnlProductBatches.Location = new System.Drawing.Point(386, 130);
			this.pnlProductBatches.Name = "pnlProductBatches";
			this.pnlProductBatches.Size = new System.Drawing.Size(395, 171);
			this.pnlProductBatches.TabIndex = 111;
			this.pnlProductBatches.Visible = false;
			this.dgvProductBatches.AllowUserToAddRows = false;
			this.dgvProductBatches.AllowUserToDeleteRows = false;
			dataGridViewCellStyle14.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
			this.dgvProductBatches.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle14;
			this.dgvProductBatches.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvProductBatches.ControlCode = null;
			this.dgvProductBatches.CustomeErrorText = "";
			this.dgvProductBatches.FirstVisibleWritableColumnIndex = 0;
			this.dgvProductBatches.GridViewCode = null;
			this.dgvProductBatches.LastKey = System.Windows.Forms.Keys.None;
			this.dgvProductBatches.Location = new System.Drawing.Point(0, 4);
			this.dgvProductBatches.MoveToNextOnEnterKey = true;
			this.dgvProductBatches.Name = "dgvProductBatches";
			this.dgvProductBatches.ReadOnly = true;
			this.dgvProductBatches.RequiredColumnIndex = 0;
			this.dgvProductBatches.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvProductBatches.ShowAutoSummary = false;
			this.dgvProductBatches.ShowSummaryRow = false;
			this.dgvProductBatches.Size = new System.Drawing.Size(395, 164);
			this.dgvProductBatches.TabIndex = 111;
			this.dgvProductBatches.UserNavigation = false;
			this.dgvProductBatches.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProductBatches_CellContentClick);
			this.dgvProductBatches.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProductBatches_CellDoubleClick);
			this.dgvProductBatches.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvProductBatches_KeyDown);
			this.dgvProductBatches.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dgvProductBatches_KeyUp);
			this.dgvProductBatches.Leave += new System.EventHandler(this.dgvProductBatches_Leave);
			this.tsButtons.AutoSize = false;
			this.tsButtons.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.tsButtons.ControlCode = null;
			this.tsButtons.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
			{
				this.btnSave,
				this.btnEdit,
				this.btnDelete,
				this.btnPrint,
				this.btnClear,
				this.btnLoad,
				this.btnClose
			});
			this.tsButtons.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
			this.tsButtons.Location = new System.Drawing.Point(0, 0);
			this.tsButtons.Margin = new System.Windows.Forms.Padding(100, 0, 0, 0);
			this.tsButtons.MinimumSize = new System.Drawing.Size(60, 20);
			this.tsButtons.Name = "tsButtons";
			this.tsButtons.Size = new System.Drawing.Size(951, 30);
			this.tsButtons.TabIndex = 113;
			this.tsButtons.Text = "tsControls";
			this.btnSave.AutoSize = false;
			this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f);
			this.btnSave.Image = global::JalroNia.Properties.Resources.saveHS;
			this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(53, 20);
			this.btnSave.Text = "SAVE";
			this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnSave.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			this.btnEdit.Image = global::JalroNia.Properties.Resources.Edit;
			this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnEdit.Name = "btnEdit";
			this.btnEdit.Size = new System.Drawing.Size(47, 20);
			this.btnEdit.Text = "EDIT";
			this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
			this.btnDelete.Image = global::JalroNia.Properties.Resources.Delete_16x16;
			this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new System.Drawing.Size(60, 20);
			this.btnDelete.Text = "DELETE";
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			this.btnPrint.Image = global::JalroNia.Properties.Resources.PrintHS;
			this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Size = new System.Drawing.Size(52, 20);
			this.btnPrint.Text = "PRINT";
			this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
			this.btnClear.Image = global::JalroNia.Properties.Resources.Cancel_16x16;
			this.btnClear.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnClear.Name = "btnClear";
			this.btnClear.Size = new System.Drawing.Size(54, 20);
			this.btnClear.Text = "CLEAR";
			this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
			this.btnLoad.Image = global::JalroNia.Properties.Resources.Redo;
			this.btnLoad.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnLoad.Name = "btnLoad";
			this.btnLoad.Size = new System.Drawing.Size(53, 20);
			this.btnLoad.Text = "LOAD";
			this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
			this.btnClose.Image = global::JalroNia.Properties.Resources.Exit;
			this.btnClose.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(56, 20);
			this.btnClose.Text = "CLOSE";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(951, 633);
			base.Controls.Add(this.tsButtons);
			base.Controls.Add(this.pnlProductBatches);
			base.Controls.Add(this.lblTotNetValue);
			base.Controls.Add(this.upDownButton1);
			base.Controls.Add(this.txtVrNumber);
			base.Controls.Add(this.txtVrPrefix);
			base.Controls.Add(this.lblTotVat);
			base.Controls.Add(this.lblTotDisc);
			base.Controls.Add(this.lblTotGross);
			base.Controls.Add(this.lblTotQty);
			base.Controls.Add(this.label12);
			base.Controls.Add(this.panel1);
			base.Controls.Add(this.dgvInventory);
			base.Controls.Add(this.pnlMasters);
			base.KeyPreview = true;
			base.Name = "frmInvTransaction";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = " - FORM";
			base.Load += new System.EventHandler(this.frmInvTransaction_Load);
			this.pnlMasters.ResumeLayout(false);
			this.pnlMasters.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvInventory)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.pnlProductBatches.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvProductBatches)).EndInit();
			this.tsButtons.ResumeLayout(false);
			this.tsButtons.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		/// <summary>
		/// The screen identity comes from the constructor. FORMCODE keys user rights and logs,
		/// VOUCHERTYPE selects prices and ledgers, and FORMTYPE and VOUCHERPREFIX take part in
		/// voucher number lookups.
		/// </summary>
		private string FORMCODE;
		private string VOUCHERTYPE;
		private string VOUCHERPREFIX;
		private string FORMTYPE;
		private string StockUpdate;
		private bool IsAccUpdate;
		/// <summary>
		/// isEdit makes Save send the loaded InvTransMasterID instead of 0. IsRowEdit makes
		/// btnAdd_Click overwrite the current grid row instead of the first free one.
		/// </summary>
		private bool isEdit;
		private bool IsRowEdit;
		private long AccTransMasterID;
		/// <summary>
		/// LoadInvTransMaster sets this to the loaded voucher's id, and ClearControls resets it to
		/// 0.
		/// </summary>
		private long InvTransMasterID;
		/// <summary>
		/// Holds the batch id from the last single-match lookup. btnAdd_Click stores it in the
		/// row's ProductBatchID tag and resets it to -1, and it starts at 0 as a field default.
		/// </summary>
		private long _ProductBatchID;
		/// <summary>
		/// Both caches are loaded once by the parameterised constructors and then filtered in
		/// memory on each lookup.
		/// </summary>
		private DataTable dtProductMaster = new DataTable();
		private DataSet dsPartyMaster = new DataSet();
		private IContainer components;
		private ZenbeVia.Windows.Forms.Panel pnlMasters;
		private ZenbeVia.Windows.Forms.TextBox txtRefNo;
		private Button btnAdd;
		private ZenbeVia.Windows.Forms.Label lblSalesman;
		private ZenbeVia.Windows.Forms.Label label8;
		private ZenbeVia.Windows.Forms.DateTimePicker dtpTransDate;
		private ZenbeVia.Windows.Forms.Label label3;
		/// <summary>
		/// Each grid row holds display text in cell Values and product, batch and unit ids in cell
		/// Tags.
		/// </summary>
		private ZenbeVia.Windows.Forms.DataGridView dgvInventory;
		private ZenbeVia.Windows.Forms.CheckBox chkPrintAfterSave;
		private ZenbeVia.Windows.Forms.Label label2;
		private ZenbeVia.Windows.Forms.Label label17;
		private ZenbeVia.Windows.Forms.Label label16;
		private ZenbeVia.Windows.Forms.Label label15;
		private ZenbeVia.Windows.Forms.Label label14;
		private ZenbeVia.Windows.Forms.Label label13;
		private ZenbeVia.Windows.Forms.Label label11;
		private ZenbeVia.Windows.Forms.Label label10;
		private ZenbeVia.Windows.Forms.Label label9;
		private ZenbeVia.Windows.Forms.Label label7;
		private ZenbeVia.Windows.Forms.TextBox txtCode;
		private ZenbeVia.Windows.Forms.TextBox txtBarcode;
		private ZenbeVia.Windows.Forms.TextBox txtAddress;
		private ZenbeVia.Windows.Forms.Label label6;
		private ZenbeVia.Windows.Forms.TextBox txtPartyName;
		private ZenbeVia.Windows.Forms.Label label5;
		private ZenbeVia.Windows.Forms.DateTimePicker dtpRefDate;
		private ZenbeVia.Windows.Forms.Label label4;
		private AccLedgerCombo cbParty;
		private ZenbeVia.Windows.Forms.Label lblParty;
		private EmployeeCombo cbEmployee;
		private ProductCombo cbProduct;
		private ZenbeVia.Windows.Forms.NumericTextBox txtVATPerc;
		private ZenbeVia.Windows.Forms.NumericTextBox txtDisc;
		private ZenbeVia.Windows.Forms.NumericTextBox txtGross;
		private ZenbeVia.Windows.Forms.NumericTextBox txtUnitPrice;
		private ZenbeVia.Windows.Forms.NumericTextBox txtQty;
		private ZenbeVia.Windows.Forms.Label lblVAT;
		private ZenbeVia.Windows.Forms.Panel panel1;
		private ZenbeVia.Windows.Forms.Label lblGrandTotal;
		private ZenbeVia.Windows.Forms.Label label20;
		private ZenbeVia.Windows.Forms.Label label19;
		private ZenbeVia.Windows.Forms.TextBox txtBillDiscount;
		private ZenbeVia.Windows.Forms.Label label18;
		private ZenbeVia.Windows.Forms.TextBox txtNetAmount;
		private ZenbeVia.Windows.Forms.Label label12;
		private ZenbeVia.Windows.Forms.Label lblTotQty;
		private ZenbeVia.Windows.Forms.Label lblTotGross;
		private ZenbeVia.Windows.Forms.Label lblTotDisc;
		private ZenbeVia.Windows.Forms.Label lblTotVat;
		private ZenbeVia.Windows.Forms.UpDownButton upDownButton1;
		private ZenbeVia.Windows.Forms.IntegerTextBox txtVrNumber;
		private ZenbeVia.Windows.Forms.TextBox txtVrPrefix;
		private ZenbeVia.Windows.Forms.Label lblDiscPerc;
		private ZenbeVia.Windows.Forms.Label lblTotNetValue;
		private ZenbeVia.Windows.Forms.Panel pnlProductBatches;
		private ZenbeVia.Windows.Forms.DataGridView dgvProductBatches;
		private UnitCombo cbUnit;
		private ZenbeVia.Windows.Forms.Label label1;
		private ZenbeVia.Windows.Forms.Label lblTotal;
		private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn SlNoCol;
		private DataGridViewTextBoxColumn ProductBatchID;
		private DataGridViewTextBoxColumn Code;
		private DataGridViewTextBoxColumn BarCode;
		private DataGridViewTextBoxColumn Product;
		private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn Qty;
		private DataGridViewTextBoxColumn Unit;
		private DataGridViewTextBoxColumn UnitPrice;
		private DataGridViewTextBoxColumn Gross;
		private DataGridViewTextBoxColumn DiscPerc;
		private DataGridViewTextBoxColumn Discount;
		private DataGridViewTextBoxColumn NetValue;
		private DataGridViewTextBoxColumn VatPerc;
		private DataGridViewTextBoxColumn VatAmount;
		private DataGridViewTextBoxColumn Total;
		private DataGridViewLinkColumn RemoveCol;
		private ZenbeVia.Windows.Forms.ToolStrip tsButtons;
		private ToolStripButton btnSave;
		private ToolStripButton btnEdit;
		private ToolStripButton btnPrint;
		private ToolStripButton btnClear;
		private ToolStripButton btnLoad;
		private ToolStripButton btnClose;
		private ToolStripButton btnDelete;
		private WarehouseCombo cbWarehouse;
	}
}
