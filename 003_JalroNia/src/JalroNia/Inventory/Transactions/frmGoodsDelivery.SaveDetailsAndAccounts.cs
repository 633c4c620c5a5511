/*
 * Saves a goods delivery voucher and handles the printing and setup around it. SaveInvTransDetails
 * writes one inventory detail record for each filled grid row under an existing inventory master.
 * SaveAccounts writes an accounting master and then a series of ledger postings that all share one
 * AccTransactionDetails object, so fields one posting leaves set carry into the next. The bank and
 * party postings store their IDs in PartyAccTransDetailID and PartyCashRcvdTransDetailID, and
 * SaveBillwiseDetails reads them afterwards, so it has to run after SaveAccounts. IsBoth, set by
 * the bank posting, changes how the party amount is worked out.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using ZenleTo;
using ZenbeVia.Windows.Forms;
using CydaVo.Transactions;
using ValraTo.Masters;
using IxdeNex.Transaction;
using JalroNia.General;




namespace JalroNia.Inventory.Transactions
{
	public partial class frmGoodsDelivery : ZenbeVia.Windows.Forms.Form
	{
		/// <summary>
		/// One TD object is reused for every row, so master ID and voucher type are set once and
		/// every other field is overwritten per row before SaveDetails. Returns the ID of the last
		/// saved row, or 0 at the first failure, after appending " [" and the 1-based row number to
		/// Msg. With FirstFreeRow at 0 nothing is saved and 0 is returned.
		/// </summary>
		private long SaveInvTransDetails( long MasterID)
		{
			long _rid = 0 ;

			InventoryTransactionsDetails TD = new InventoryTransactionsDetails();

			TD.InvTransactionMasterID = MasterID;
			TD.VoucherType = VOUCHERTYPE;

			for (int intC = 0 , intM = dgvInventory.FirstFreeRow ; intC < intM ; intC++)
			{
				// Scanning stops at the first row with an empty serial number, even if
				// FirstFreeRow lies further down.
				if (dgvInventory.Rows[intC].Cells["SlNo"].FormattedValue.ToString() == "") break;

				TD.ProductBatchID = System.Convert.ToInt64(dgvInventory.Rows[intC].Cells["ProductBatchID"].Value.ToString());
				TD.ProductID = System.Convert.ToInt64(dgvInventory.Rows[intC].Cells["ProductID"].Value.ToString());
                TD.Quantity = ZenbeVia.General.Val(dgvInventory.Rows[intC].Cells["Qty"].FormattedValue.ToString());
				TD.Free = ZenbeVia.General.Val(dgvInventory.Rows[intC].Cells["Free"].FormattedValue.ToString());
				TD.CostPerItem = ZenbeVia.General.Val(dgvInventory.Rows[intC].Cells["CostPrice"].FormattedValue.ToString());
				TD.UnitPrice = ZenbeVia.General.Val(dgvInventory.Rows[intC].Cells["AffectedPrice"].FormattedValue.ToString());
				TD.AdjQty = ZenbeVia.General.Val(dgvInventory.Rows[intC].Cells["AdjQty"].FormattedValue.ToString());
				
				TD.TotalProfit = (TD.UnitPrice - TD.CostPerItem) * TD.Quantity;

				TD.RateWithTax = ZenbeVia.General.Val(dgvInventory.Rows[intC].Cells["Rate"].FormattedValue.ToString());
				// A zero Rate falls back to the unit price, e.g. Rate 0 and AffectedPrice 50 give
				// RateWithTax 50.
				if (TD.RateWithTax == 0 ) TD.RateWithTax = TD.UnitPrice;

				TD.DiscountPer1 = ZenbeVia.General.Val(dgvInventory.Rows[intC].Cells["DiscPer"].FormattedValue.ToString());
				TD.DiscountAmt1 = ZenbeVia.General.Val(dgvInventory.Rows[intC].Cells["DiscAmt"].FormattedValue.ToString());

				TD.UnitID = Convert.ToInt32(dgvInventory.Rows[intC].Cells["UnitID"].Value.ToString());
				TD.VatPercentage = ZenbeVia.General.Val(dgvInventory.Rows[intC].Cells["TaxPerc"].FormattedValue.ToString());
				TD.CSTPerc = ZenbeVia.General.Val(dgvInventory.Rows[intC].Cells["CSTPerc"].FormattedValue.ToString());
				
				TD.CSTAmt = ZenbeVia.General.Val(dgvInventory.Rows[intC].Cells["CSTAmt"].FormattedValue.ToString());
				TD.TotalVatAmount = ZenbeVia.General.Val(dgvInventory.Rows[intC].Cells["TaxAmt"].FormattedValue.ToString());
				TD.GrossValue = ZenbeVia.General.Val(dgvInventory.Rows[intC].Cells["Gross"].FormattedValue.ToString());
				TD.NetValue = ZenbeVia.General.Val(dgvInventory.Rows[intC].Cells["NetValue"].FormattedValue.ToString());
				TD.NetAmount = ZenbeVia.General.Val(dgvInventory.Rows[intC].Cells["NetAmount"].FormattedValue.ToString());
				TD.ProductDescription = dgvInventory.Rows[intC].Cells["Product"].FormattedValue.ToString();
				TD.InvStatus = "";

				// The guard avoids dividing by zero when paid plus free quantity is 0. Profit
				// spreads the net amount over paid plus free units, subtracts cost scaled by the
				// unit's quantity factor, and multiplies by paid units. Example: NetAmount 110,
				// Qty 10, Free 1, CostPrice 8, unitqty 1 gives (10 - 8) * 10 = 20.
				if ((TD.Quantity + TD.Free) > 0)
				{
					double unitqty = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.Rows[intC].Cells["UnitID"].Value.ToString()),Convert.ToInt32(dgvInventory.Rows[intC].Cells["ProductID"].Value.ToString()));
					TD.TotalProfit = ((TD.NetAmount /(TD.Quantity+  TD.Free)) -  TD.CostPerItem* unitqty ) * TD.Quantity;
				}
				else
				{
					TD.TotalProfit = 0;
				}

				// The row salesman comes from the Tag three columns right of the first writable
				// column. The "0" prefix turns a null or empty Tag into 0, and then the form's
				// salesman combo is used instead.
				if( Convert.ToInt64("0" + dgvInventory.Rows[intC].Cells[dgvInventory.FirstVisibleWritableColumnIndex + 3].Tag) > 0)	TD.SalesManID = Convert.ToInt64("0" + dgvInventory.Rows[intC].Cells[dgvInventory.FirstVisibleWritableColumnIndex + 3].Tag);
				else TD.SalesManID = Convert.ToInt64("0" + cbSalesMan.SelectedValue);

				// Without warehouse maintenance every row goes to warehouse 1.
				if(ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
				{
					TD.WareHouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue);
				}
				else TD.WareHouseID =  1;

				// With multi-warehouse popup billing, a positive Tag in the second-last column
				// switches the row to the warehouse in the Tag six columns from the end. A null
				// Tag makes ToString throw, and the empty catch then keeps the warehouse chosen
				// above.
				if(ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling && ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch)
				{
					try
					{
						if(Convert.ToInt64("0" + dgvInventory.Rows[intC].Cells[dgvInventory.ColumnCount - 2].Tag.ToString()) > 0)
						{
							TD.WareHouseID = Convert.ToInt64("0" + dgvInventory.Rows[intC].Cells[dgvInventory.ColumnCount - 6].Tag.ToString());
						}
					}
					catch(System.Exception)
					{

					}
				}


				// The last column holds the linked order detail ID, and an empty cell gives 0.
				TD.OrderTransDetailID = Convert.ToInt64("0"+ dgvInventory.Rows[intC].Cells[dgvInventory.ColumnCount - 1].FormattedValue.ToString());

				TD.StockUpdate = true;

				// Stock is not updated when the database identifier equals this value.
				if (ZenbeVia.General.DBID_VALUE == "DBID11")
				{
					TD.StockUpdate = false;
				}
				
				_rid = TD.SaveDetails();
				// A positive ID still counts as failure when the connection close counter is above
				// zero.
				if (_rid == 0 || ZenbeVia.DB.DBConnectionCloseCount > 0)
				{
					Msg = Msg + " [" + (intC + 1).ToString();  
					return 0;
				}
				
			}

			return _rid;
		}

		/// <summary>
		/// The master is saved first and details only when its ID is positive. Returns the master
		/// ID when both succeed, and 0 on any zero result or exception.
		/// </summary>
		private long SaveAccounts(long InvTransMasterID)
		{
			long rid = 0;

			try
			{
				rid = SaveAccMaster(InvTransMasterID);

				if (rid > 0)
				{
					if (SaveAccDetails(rid) > 0 )
					{
						return rid;
					}
					else
						return 0;
				}
				else
					return 0;
			}
			catch (System.Exception)
			{
				return 0;
			}
		}

		private long SaveAccMaster(long InvTransMasterID)
		{
			long _rid = 0;
			AccTransactionMaster TM = new AccTransactionMaster();

			try
			{
				TM.AccTransactionMasterID = 0;
				TM.InvTransactionID = InvTransMasterID;
				TM.BankDate = System.DateTime.Today;
				TM.CheckBouncedDate = System.DateTime.Today;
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
				TM.ReferenceNumber = txtMannualInvoiceNumber.Text.Trim();
				TM.Remarks = "";

				// Sales types get DrCr "CR" with the grand total in TotalDebit. Purchase, debit
				// note and cost modification get "DR" with it in TotalCredit. Any other voucher
				// type leaves DrCr and both totals unset here.
				switch (VOUCHERTYPE)
				{
					case "CREDIT SALES":
					case "RETAIL INVOICE":
					case "CASH SALES":
						TM.DrCr = "CR";
						TM.TotalDebit = ZenbeVia.General.Val(lblGrandTotal.Text);
						TM.TotalCredit = 0;
						break;
					case "CREDIT PURCHASE":
					case "DEBIT NOTE":
					case "COST MODIFICATION":
						TM.DrCr = "DR";
						TM.TotalCredit = ZenbeVia.General.Val(lblGrandTotal.Text);
						TM.TotalDebit = 0;
						break;
				}

				TM.TotDiscount = 0;
				TM.TransactionDate = dtpTransDate.Value;
				// The voucher text goes through Val and then Convert.ToInt64, which rounds a
				// fractional value to the nearest integer, with ties going to the even one.
				TM.VoucherNumber =  System.Convert.ToInt64(ZenbeVia.General.Val(txtVrNumber.Text));
				TM.VoucherPrefix = txtVrPrefix.Text;
				TM.VoucherType = VOUCHERTYPE;
				
				_rid = TM.Save();
				
			}
			catch (System.Exception)
			{
				_rid = 0;
			}
			return _rid;
		}

		/// <summary>
		/// Postings run in a fixed order on one shared TD: bank, party, tax, incentive, cash
		/// received. Each helper overwrites ledger, related ledger and amount, but narration only
		/// sometimes. The cash-received posting therefore inherits the narration of whichever
		/// posting ran before it. Returns the last posting's ID, or 0 at the first failure.
		/// </summary>
		private long SaveAccDetails(long MasterID)
		{
			long _rid = 0;

			AccTransactionDetails TD = new AccTransactionDetails();

			TD.AccTransactionMasterID = MasterID;
			TD.AdjAmount = 0;
			TD.BankDate = Convert.ToDateTime("19 Jul 1977");
			TD.CheckStatus = "U";
			TD.ChequeNumber = "";
			TD.CurrencyID = 1;
			TD.Discount = 0;
			TD.ExchangeRate = 1;
			TD.Incentives = 0;
			TD.isDisplay = true;
			TD.isDr = true;
			TD.Narration = txtRemarks.Text;
			TD.ProjectSiteID = 0;

			// The bank or card posting happens only with a bank account selected and a positive
			// card amount. It sets IsBoth, which makes the party posting use the cash split.
			if (Convert.ToDouble(cbBankAccount.SelectedIndex) > -1)
				if (ZenbeVia.General.Val(txtCardAmt.Text) > 0)
				{
					_rid = SavePartyBankAccountDetails(ref TD);
					IsBoth = true;
					if (_rid == 0) return 0;
				}

			_rid = SavePartyAccountDetails(ref TD);
			if (_rid == 0) return 0;

			if (ZenbeVia.General.Val(lblTotTax.Text) > 0)
			{
				_rid = SaveTaxAccountDetails(ref TD);
				if (_rid == 0) return 0;
			}

			//Salesman Transaction
			//an entry is saved only if incentive value and incentive ledger id are greater than 0 
			if(ZenbeVia.Settings.AccountsSettings.SalesmanIncentive > 0 
				&& 	ZenbeVia.Settings.AccountsSettings.DefaultIncentiveLedgerID > 0)
			{ 
				_rid = SaveSalesmanIncentive_AccDetails(ref TD);
				if (_rid == 0) return 0;
			}


			// Cash received is skipped when the party is the default cash ledger. When the party
			// is a cash-in-hand ledger, the save is skipped but _rid keeps the previous posting's
			// ID, so the zero check passes.
			if(ZenbeVia.General.Val(this.txtCashRcvd.Text) > 0 && Convert.ToInt64(ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID) != Convert.ToInt64(cbParty.SelectedValue))
			{
				if (!new CydaVo.Masters.AccountLedgers().IsCashInHandLedger(Convert.ToInt64(cbParty.SelectedValue)))
					_rid = SaveCashRcvdDetails(ref TD);
				if (_rid == 0) return 0;
			}

			return _rid;

		}

		private long SavePartyBankAccountDetails(ref AccTransactionDetails TD)
		{
			long _rid = 0;

			TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
			TD.LedgerID = Convert.ToInt64(cbBankAccount.SelectedValue);
			
			TD.Amount = ZenbeVia.General.Val(txtCardAmt.Text);
			TD.ParticularsLedgerID = TD.RelatedLedgerID;

			_rid = TD.Save();

			PartyAccTransDetailID = _rid;

			return _rid;
		}

		private long SavePartyAccountDetails(ref AccTransactionDetails TD)
		{
			long _rid = 0;

			TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
			TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);
			
			// Without a card payment the party is posted the full grand total.
			if (!IsBoth)
			{
				TD.Amount = ZenbeVia.General.Val(lblGrandTotal.Text);
			}
			else
			{
				double _tot = 0;
				// _tot is the amount paid beyond the total, and the party amount is cash minus
				// that excess. Example: cash 600, card 500, total 1000 gives _tot 100 and Amount
				// 500.
				_tot = ZenbeVia.General.Val(txtCashRcvd.Text) + ZenbeVia.General.Val(txtCardAmt.Text) - ZenbeVia.General.Val(lblGrandTotal.Text);
				TD.Amount = ZenbeVia.General.Val(txtCashRcvd.Text) - _tot;
			}
			TD.ParticularsLedgerID = TD.RelatedLedgerID;

			_rid = TD.Save();

			PartyAccTransDetailID = _rid;

			return _rid;
		}

		private long SaveTaxAccountDetails(ref AccTransactionDetails TD)
		{
			long _rid = 0;

			// Tax is posted from the default sales account to the sales tax account, with the
			// transaction date in the narration.
			TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.salesTaxAccount);
			TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
			TD.Narration = "Tax - [Transaction Date : " + dtpTransDate.Value.ToShortDateString() + "]";
			TD.Amount = ZenbeVia.General.Val(lblTotTax.Text);
			TD.ParticularsLedgerID = TD.RelatedLedgerID;

			_rid = TD.Save();

			return _rid;
		}

		private long SaveSalesmanIncentive_AccDetails(ref AccTransactionDetails TD)
		{
			Employees emp = new Employees();
			long _rid = 0;
			long _ret = 0;

			// A missing salesman becomes 0 through the "0" prefix. If no positive employee ledger
			// is found, nothing is saved and 0 is returned, which SaveAccDetails treats as
			// failure.
			emp.EmployeeID = Convert.ToInt64("0" + cbSalesMan.SelectedValue);
			_ret = emp.getEmployLedgerIDByID();

			if(_ret > 0)
			{
				TD.LedgerID = ZenbeVia.Settings.AccountsSettings.DefaultIncentiveLedgerID;
				TD.RelatedLedgerID = _ret;
				TD.ParticularsLedgerID = TD.RelatedLedgerID;
				TD.Narration = "Salesman Incentive - [From Sales Transaction]";
				// The setting is read as a percentage: a grand total of 2000 at incentive 2 gives
				// 2000 * 0.02 = 40.
				TD.Amount = ZenbeVia.General.Val(lblGrandTotal.Text) * (ZenbeVia.General.Val(ZenbeVia.Settings.AccountsSettings.SalesmanIncentive) / 100);
				_rid = TD.Save();
			}
			return _rid;
		}

		private long SaveCashRcvdDetails(ref AccTransactionDetails TD)
		{
			long _rid = 0;

			// The cash ledger comes from the warehouse combo's CashLedgerID, not from the accounts
			// settings.
			TD.LedgerID = cbWarehouse.CashLedgerID;
			TD.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);
			TD.Amount = ZenbeVia.General.Val(txtCashRcvd.Text);
			TD.ParticularsLedgerID = TD.RelatedLedgerID;

			_rid = TD.Save();

			// The stored value is one above the saved ID. SaveBillwiseDetails subtracts 1, so it
			// gets back the ID this save returned.
			PartyCashRcvdTransDetailID = _rid + 1;

			return _rid;
		}

		/// <summary>
		/// Does nothing unless the party ledger is billwise, and always returns 0. For cash
		/// received it links PartyAccTransDetailID - 1 with the cash-received detail. It then links
		/// each row of the first DsBillWiseTrans table by BillID and BillAmount to the party
		/// detail. Both IDs come from SaveAccounts, which must run first.
		/// </summary>
		private long SaveBillwiseDetails(){

			if(new CydaVo.Masters.AccountLedgers().IsLedgerBillwiseApplicable(cbParty.SelectedValue.ToString()))
			{

				AccTransactionMaster TM = new AccTransactionMaster();


				if(ZenbeVia.General.Val(this.txtCashRcvd.Text) > 0)
					TM.SaveBillwiseDetails(	PartyAccTransDetailID - 1,PartyCashRcvdTransDetailID - 1,ZenbeVia.General.Val(this.txtCashRcvd.Text));

				if (DsBillWiseTrans != null)
				{
					if (DsBillWiseTrans.Tables[0].Rows.Count > 0)
					{
						for (int j = 0; j < DsBillWiseTrans.Tables[0].Rows.Count; j++)
						{
							TM.SaveBillwiseDetails(PartyAccTransDetailID, Convert.ToInt64(DsBillWiseTrans.Tables[0].Rows[j]["BillID"].ToString()) , ZenbeVia.General.Val(DsBillWiseTrans.Tables[0].Rows[j]["BillAmount"].ToString()));
						}
					}
				}
			}
			return 0;

		}

		private bool Delete()
		{
			return true;
		}

		private void GetNextVoucherNumber()
		{
		}

		/// <summary>
		/// Style "STD" hands off to PrintVoucher_Std, which logs the action itself. Otherwise
		/// constructing PrintTrans does the printing and the action is logged here. Any exception
		/// is swallowed, including ones from the standard path, and then no action is logged.
		/// </summary>
		private void PrintVoucher(long InvTransMasterID)
		{
			try
			{
				if(ZenbeVia.Settings.MainSettings.InvoicePrintingStyle == "STD")
				{
					PrintVoucher_Std(InvTransMasterID);
					return;
				}


				JalroNia.Accounts.Transactions.PrintTrans pt = new JalroNia.Accounts.Transactions.PrintTrans(InvTransMasterID,VOUCHERTYPE, FORMTYPE, true, false, System.DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, false, "", false, false, false, 0);

				ZenbeVia.General.SaveUserActions("Printed Transaction - Vr.Type - [" + VOUCHERTYPE + "] Form Type - [" + FORMTYPE + "] Prefix - [" + txtVrPrefix.Text + txtVrNumber.Text + "]","Save",VOUCHERTYPE,txtVrPrefix.Text + txtVrNumber.Text);
			}
			catch(System.Exception)
			{
			}
		}

		private void PrintVoucher_Std(long _InvTransMasterID)
		{
			new frmInvoicePrintDevExpress().PrintVoucher_Std(_InvTransMasterID,VOUCHERTYPE,FORMTYPE,"",txtVrPrefix.Text,txtVrNumber.Text, chkPrintPreview.Checked);

			ZenbeVia.General.SaveUserActions("Printed Transaction - Vr.Type - [" + VOUCHERTYPE + "] Form Type - [" + FORMTYPE + "] Prefix - [" + txtVrPrefix.Text + txtVrNumber.Text + "]","Save",VOUCHERTYPE,txtVrPrefix.Text + txtVrNumber.Text); 
		}

		/// <summary>
		/// Nothing happens while isInvokingTrans is set. Otherwise dates are reset to the software
		/// date and the first price category is selected. The current cell is set on grid row 0, so
		/// the grid needs at least one row. When Constructor is false, the next voucher number is
		/// fetched, the party defaults to the cash ledger and the salesman is cleared.
		/// </summary>
		private void Initialize()
		{
			if(!isInvokingTrans)
			{
				dtpTransDate.Value = ZenbeVia.General.SoftwareDate;
				dtpRefDate.Value = ZenbeVia.General.SoftwareDate;
				cbPriceCategory.RefreshPriceCategories();
				cbPriceCategory.SelectedIndex = 0;
				
				dgvInventory.LoadGridViewDesignSettings();
				dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];

				InitializeFormControls();

				if (!Constructor)
				{
					GetNextVrNo();
					cbSalesMan.RefreshEmployees();
					cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID;
					cbSalesMan.SelectedIndex = -1;
				}
				chkPrintAfterSave.Checked = ZenbeVia.Settings.InventorySettings.printAfterSave;
                chkDuplicationMessage.Checked = ZenbeVia.Settings.InventorySettings.ShowProductDuplicationMessage;
                chkQtyAfterBarcode.Checked = ZenbeVia.Settings.InventorySettings.FocusToQtyAfterBarcode;
                btnTender.Visible = ZenbeVia.Settings.AccountsSettings.ShowTenderDialogInSales;
			}
		}

		/// <summary>
		/// The current prefix is passed in, and the returned prefix and number overwrite both text
		/// boxes. On an exception the boxes keep their previous text.
		/// </summary>
		private void GetNextVrNo()
		{
			try
			{
				string _vr = "";
				long _vn = 1;

				ZenbeVia.General.getLastVoucherNumber(FORMTYPE, VOUCHERTYPE, txtVrPrefix.Text, false, ref _vr, ref _vn);

				txtVrPrefix.Text = _vr;
				txtVrNumber.Text = _vn.ToString();
			}
			catch(System.Exception)
			{
			}
		}

		private void InitializeFormControls()
		{
		}

		/// <summary>
		/// Only in edit mode is the inventory master updated, with TType "INV", this form's
		/// InvTransMasterID and empty edit remarks.
		/// </summary>
		private void UndoEditMode()
		{
			if (isEdit)
			{
				InventoryTransactionMaster IM = new InventoryTransactionMaster();
				IM.TType = "INV";
				IM.InvTransactionMasterID = InvTransMasterID;
				IM.EditRemarks = "";
				IM.UpdateTransactionEditMode();
			}
		}
	}
}
