/*
 * Saves a branch transfer voucher from the form as three parts: the current branch's master
 * record, a mirrored master for the other branch, and the grid's line items.
 * SaveInvTranMaster_CurrentBranch builds the local master from the form controls.
 * SaveInvTranMaster_RefBranch builds a master of the opposite type (BTO becomes BTI and BTI
 * becomes BTO) for the counterpart branch and posts its accounting master. SaveInvTransDetails
 * writes each grid row under a master ID that one of the master methods returned, then posts the
 * accounting entries unless this is a synchronizing non-server branch. The methods share form
 * state such as VOUCHERTYPE, isEdit, iSBTOModify, AllowStockUpdate and AccMasterID.
 */
using CydaVo.Masters;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using ZenbeVia;
using static ZenbeVia.Settings;
using JalroNia.Inventory.Masters;
using System;
using System.CodeDom;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
	public partial class frmBranchTransfer : ZenbeVia.Windows.Forms.Form
	{
		/// <summary>
		/// Fills a master from the form and saves it, returning the saved ID, or 0 if any step
		/// throws.
		/// </summary>
		private long SaveInvTranMaster_CurrentBranch()
		{
			long masterID = 0;
			InventoryTransactionMaster inm = new InventoryTransactionMaster();
			try
			{
				// A new voucher sends ID 0, while edit mode passes the loaded InvTransMasterID to
				// the save.
				if (!isEdit)
				{
					inm.InvTransactionMasterID = 0;
				}
				else
				{
					inm.InvTransactionMasterID = InvTransMasterID;
				}
				inm.TransactionDate = dtpTransDate.Value;
				inm.ActiveStatus = true;
				inm.Address1 = txtAddress.Text;
				inm.Address3 = inm.Address4 = inm.Address2 = "";
				// With a branch selected, Address2 becomes the voucher type, a dash and the branch
				// text, for example "BTO-" followed by the branch name; otherwise it stays empty
				// from the line above.
				if(cbBranch.SelectedIndex>-1)inm.Address2 = VOUCHERTYPE + "-" + cbBranch.Text;

				inm.AdjustmentAmount = General.Val(txtAdditionalAmount.Text);
				inm.AdjustMentType = "";
				inm.Amount = 0;
				inm.BillDiscount = General.Val(txtBillDiscount.Text);
				inm.CashReceived = General.Val(txtCashRcvd.Text);
				inm.CashReturned = 0;
				inm.PriceCategoryID = Convert.ToInt32(cbPriceCategory.SelectedValue);
				inm.PartyName = txtPartyName.Text;
				if (inm.PartyName.Trim() == "") inm.PartyName = cbBranch.Text;
				inm.EmployeeID = Convert.ToInt64(cbSalesMan.SelectedValue);
				// The DefaultBTOAccount ledger is used whenever it is positive, for either voucher
				// type; otherwise the default sales ledger is used.
				if (Convert.ToInt64(InventorySettings.DefaultBTOAccount) > 0)
				{
					inm.InventoryLedgerID = Convert.ToInt64(InventorySettings.DefaultBTOAccount);
				}
				else
				{
					inm.InventoryLedgerID = Convert.ToInt64(InventorySettings.defaultSalesAccount);
				}
				inm.ReferalAgentID = 0;
				inm.Remarks = txtRemarks.Text;
				inm.RoundAmount = Convert.ToDouble(txtRoundAmt.Text);
				inm.SalesManID = inm.EmployeeID;
				inm.EmployeeIncentive = 0;
				//Warehouse
				if (InventorySettings.MaintainWarehouse) inm.FromWarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue); else inm.FromWarehouseID = 1;

				//Delivery
				inm.DespatchDate = dtpDespatch.Value;
				inm.DespatchDocumentNumber = txtDespatchNo.Text;
				// Prefixing "0" turns a null selection into "0", which gives 0, and turns "12"
				// into "012", which still parses as 12.
				inm.DriverID = Convert.ToInt64("0" + cbDriver.SelectedValue);
				inm.OrderNumber = Convert.ToInt64("0" + txtRefNo.Text);
				inm.OrderDate = dtpOrder.Value.Date;
				inm.QuotationNumber = Convert.ToInt64("0" + txtQuotationNo.Text);
				inm.QuotationDate = dtpQuotation.Value.Date;
				// An empty or "0" purchase invoice number falls back to the reference number text.
				inm.PurchaseInvoiceNumber = (txtPINo.Text == "" || txtPINo.Text == "0") ? txtRefNo.Text : txtPINo.Text;
				inm.PurchaseInvoiceDate = dtpPurchase.Value.Date;
				inm.DeliveryNoteNumber = txtDeliveryNo.Text;
				// A synchronizing branch above 1 that is not the sync server stores its session ID
				// as the delivery note number; elsewhere a delivery note equal to the session ID
				// is cleared.
				if (MainSettings.MaintainSynchronization && General.BRANCHID > 1 && !General.IsSyncServerDB)
				{
					inm.DeliveryNoteNumber = General.SESSIONID;
				}
				else
				{
					if (inm.DeliveryNoteNumber == General.SESSIONID)
					{
						inm.DeliveryNoteNumber = "";
					}
				}
				inm.DeliveryDate = dtpDelivery.Value.Date;
				inm.DeliveryManID = Convert.ToInt64("0" + cbDeliveryman.SelectedValue);
				inm.GatePassNo = txtGatePassNo.Text;
				inm.DueDays = General.Val(txtDueDays.Text);
				inm.DueDate = dtpDueDate.Value.Date;
				// VehicelID carries the destination warehouse selection, defaulting to 1 when
				// nothing is chosen.
				inm.VehicelID = Convert.ToInt64("0" + cbToBrWarehouse.SelectedValue);
				if (inm.VehicelID <= 0) inm.VehicelID = 1;
				inm.SalesManIncentive = General.Val(txtSalesmanInc.Text);

				inm.VoucherNumber = txtVrNumber.Text;
				inm.VoucherPrefix = txtVrPrefix.Text;

				inm.VoucherForm = FORMTYPE;

				// Gross and discount totals are summed from the grid, while tax and grand total
				// are read back from the labels.
				inm.TotalGross = dgvInventory.CalculateColumnSum("GrossValue");
				inm.TotalDiscount = dgvInventory.CalculateColumnSum("DiscountAmt");


				inm.VatAmount = General.Val(lblTotTax.Text);
				inm.GrandTotal = General.Val(lblGrandTotal.Text);

				inm.IsLocked = chkIsLocked.Checked;

				inm.RefInvTransactionMasterID = 0;
				// For BTO the current branch owns the record and the selected branch is the
				// reference; for BTI only RefBranchID is set here, to the current branch.
				if (VOUCHERTYPE == "BTO")
				{
					inm.VoucherType = "BTO";
					inm.BranchID = Convert.ToInt32(General.BRANCHID);
					// With no branch selected, SelectedValue.ToString throws and the method
					// returns 0.
					inm.RefBranchID = Convert.ToInt32(cbBranch.SelectedValue.ToString());
				}
				else
				{
					inm.VoucherType = "BTI";
					inm.RefBranchID = Convert.ToInt32(General.BRANCHID);
				}
				// In modify mode the gate pass entered above is replaced by "EDITED" and the
				// session ID is stored as the token.
				if (iSBTOModify)
				{
					inm.GatePassNo = "EDITED";
					inm.TokenNumber = General.SESSIONID;
				}
				inm.FinancialYearID = Convert.ToInt32("0" + General.FINANCIALYEARID);
				(inm.StockUpdate) = this.AllowStockUpdate;
				masterID = inm.SaveMaster();
				// After a successful save, a linked PDT master is marked as invoiced for this
				// branch.
				if (masterID > 0 && PDTInvTransMasterID > 0)
				{
					inm.UpdatePDTInvoiced(PDTInvTransMasterID, General.BRANCHID);
				}
			}
			catch (Exception x)
			{
				// Callers treat 0 as failure; the exception itself is not reported.
				masterID = 0;
			}
			return masterID;
		}

		/// <summary>
		/// Builds and saves the counterpart branch's master, posts its accounting master, and
		/// returns the saved ID or 0 on any exception.
		/// </summary>
		private long SaveInvTranMaster_RefBranch()
		{
			long masterID = 0;
			InventoryTransactionMaster inm = new InventoryTransactionMaster();
			try
			{
				DataSet ds;
				// Both paths start with ID 0 and voucher number "0". When editing or doing an IBT
				// transfer for the same branch as BTIBranchID, the existing counterpart ID and
				// voucher number are looked up; if no row comes back, the empty catch keeps those
				// defaults.
				if (!isEdit && !IsIBTTransfer)
				{
					inm.InvTransactionMasterID = 0;
					inm.VoucherNumber = "0";
				}
				else
				{
					inm.InvTransactionMasterID = 0;
					inm.VoucherNumber = "0";
					if (BTIBranchID == Convert.ToInt32(cbBranch.SelectedValue.ToString()))
					{
						ds = inm.GetBTIMaterID(BTOTransMasterID, BTIBranchID, General.BRANCHID);
						try
						{
							inm.InvTransactionMasterID = Convert.ToInt64(ds.Tables[0].Rows[0]["InvTransactionMasterID"].ToString());
							inm.VoucherNumber = ds.Tables[0].Rows[0]["VoucherNumber"].ToString();
						}
						catch (Exception oo)
						{
						}
					}
				}
				inm.TransactionDate = dtpTransDate.Value;
				inm.ActiveStatus = true;
				inm.Address1 = txtAddress.Text;
				inm.Address3 = inm.Address4 = inm.Address2 = "";
				// This text identifies the source voucher, for example "BRANCH : Main V.NO : 45",
				// and is also the fallback party name.
				inm.Address2 = "BRANCH : " + General.BRANCHNAME + " V.NO : " + txtVrNumber.Text;
				inm.AdjustmentAmount = General.Val(txtAdditionalAmount.Text);
				inm.AdjustMentType = "";
				inm.Amount = 0;
				inm.BillDiscount = General.Val(txtBillDiscount.Text);
				inm.CashReceived = General.Val(txtCashRcvd.Text);
				inm.CashReturned = 0;
				inm.PriceCategoryID = Convert.ToInt32(cbPriceCategory.SelectedValue);
				inm.PartyName = txtPartyName.Text;
				if (inm.PartyName.Trim() == "") inm.PartyName = "BRANCH : " + General.BRANCHNAME + " V.NO : " + txtVrNumber.Text;
				inm.EmployeeID = Convert.ToInt64(cbSalesMan.SelectedValue);
				// Unlike the current-branch master, this always uses the default sales ledger.
				inm.InventoryLedgerID = Convert.ToInt64(InventorySettings.defaultSalesAccount);
				inm.ReferalAgentID = 0;
				inm.Remarks = txtRemarks.Text;
				inm.RoundAmount = Convert.ToDouble(txtRoundAmt.Text);
				inm.SalesManID = inm.EmployeeID;
				inm.EmployeeIncentive = 0;
				// The counterpart's warehouse comes from the destination warehouse selection, or 1
				// if none is chosen.
				inm.FromWarehouseID = Convert.ToInt64("0" + cbToBrWarehouse.SelectedValue);
				if (inm.FromWarehouseID <= 0) inm.FromWarehouseID = 1;
				inm.DespatchDate = dtpDespatch.Value;
				inm.DespatchDocumentNumber = txtDespatchNo.Text;
				inm.DriverID = Convert.ToInt64("0" + cbDriver.SelectedValue);
				inm.OrderNumber = Convert.ToInt64("0" + txtOrderNo.Text);
				inm.OrderDate = dtpOrder.Value.Date;
				inm.QuotationNumber = Convert.ToInt64("0" + txtQuotationNo.Text);
				inm.QuotationDate = dtpQuotation.Value.Date;
				inm.PurchaseInvoiceNumber = txtPINo.Text;
				inm.PurchaseInvoiceDate = dtpPurchase.Value.Date;
				inm.DeliveryNoteNumber = txtDeliveryNo.Text;
				inm.DeliveryDate = dtpDelivery.Value.Date;
				inm.DeliveryManID = Convert.ToInt64("0" + cbDeliveryman.SelectedValue);

				// New entries get a fixed marker gate pass string, while modifications get
				// "EDITED" plus the session token.
				if (!iSBTOModify)
				{
					inm.GatePassNo = "ZALTETEC_TEST";
				}
				else
				{
					inm.GatePassNo = "EDITED";
					inm.TokenNumber = General.SESSIONID;
				}
				inm.DueDays = General.Val(txtDueDays.Text);
				inm.DueDate = dtpDueDate.Value.Date;
				inm.VehicelID = Convert.ToInt64("0" + cbVehicle.SelectedValue);
				inm.SalesManIncentive = General.Val(txtSalesmanInc.Text);

				// The prefix comes from GetNextBTIVrPrefix, not from the form's prefix box.
				inm.VoucherPrefix = GetNextBTIVrPrefix();

				inm.VoucherForm = FORMTYPE;

				inm.TotalGross = dgvInventory.CalculateColumnSum("GrossValue");
				inm.TotalDiscount = dgvInventory.CalculateColumnSum("DiscountAmt");
				inm.VatAmount = General.Val(lblTotTax.Text);
				inm.GrandTotal = General.Val(lblGrandTotal.Text);

				inm.IsLocked = chkIsLocked.Checked;

				inm.RefInvTransactionMasterID = RefInvTransactionMasterID;
				// The types swap. A BTI form yields a BTO owned by the current branch that refers
				// to the selected branch, or to branch 1 if chkBranch is unchecked. A BTO form
				// yields a BTI owned by the selected branch, or branch 1, that refers back to the
				// current branch.
				if (VOUCHERTYPE == "BTI")
				{
					inm.VoucherType = "BTO";
					inm.BranchID = Convert.ToInt32(General.BRANCHID);
					if (chkBranch.Checked) inm.RefBranchID = Convert.ToInt32(cbBranch.SelectedValue.ToString()); else inm.RefBranchID = 1;
					inm.FinancialYearID = new FinancialYear().GetActiveFinancialID(inm.RefBranchID);
				}
				else
				{
					inm.VoucherType = "BTI";
					if (chkBranch.Checked) inm.BranchID = Convert.ToInt32(cbBranch.SelectedValue.ToString()); else inm.BranchID = 1;

					// Modify mode forces the selected branch even when chkBranch is unchecked.
					if (iSBTOModify) inm.BranchID = Convert.ToInt32(cbBranch.SelectedValue.ToString());

					if (inm.BranchID == 0) inm.BranchID = 1;
					inm.RefBranchID = Convert.ToInt32(General.BRANCHID);
					inm.FinancialYearID = new FinancialYear().GetActiveFinancialID(Convert.ToInt32(inm.BranchID));
					// If the target branch has no active financial year, the voucher number is
					// reset to "0".
					if (inm.FinancialYearID == 0) inm.VoucherNumber = "0";
				}
				(inm.StockUpdate) = this.AllowStockUpdate;

				// For this one database ID, the marker gate pass is set and stock update is turned
				// off.
				if (General.DBID_VALUE == "DEVBRITEREL_BTO_2018_19")
				{
					inm.GatePassNo = "ZALTETEC_TEST";
					(inm.StockUpdate) = false;
				}

				masterID = inm.SaveMaster();
				// The accounting master uses the counterpart's branch and type; voucher "0"
				// becomes "00", which parses to 0.
				if (masterID > 0) AccMasterID = SaveAccMaster(masterID, inm.BranchID, inm.VoucherType, Convert.ToInt64("0" + inm.VoucherNumber));
			}
			catch (Exception x)
			{
				masterID = 0;
			}
			return masterID;
		}

		/// <summary>
		/// Saves each grid row under MasterID. It returns 0 on the first failed row; otherwise it
		/// returns the last row's save result.
		/// </summary>
		private long SaveInvTransDetails(long MasterID)
		{
			long returnvalue = 0;
			// One details object is reused: every row overwrites its fields before SaveDetails.
			InventoryTransactionsDetails itd = new InventoryTransactionsDetails();
			itd.InvTransactionMasterID = MasterID;
			itd.VoucherType = VOUCHERTYPE;

			// The loop is bounded by FirstFreeRow and also stops at the first row with an empty
			// Sno.
			int NoOfRows = dgvInventory.FirstFreeRow;
			for (int rcount = 0; rcount < NoOfRows; rcount++)
			{
				if (dgvInventory.Rows[rcount].Cells["Sno"].FormattedValue.ToString() == "")
				{
					break;
				}
				itd.ProductBatchID = Convert.ToInt64(dgvInventory.Rows[rcount].Cells["ProductBatchID"].Value.ToString());
				itd.ProductID = Convert.ToInt64(dgvInventory.Rows[rcount].Cells["ProductID"].Value.ToString());
				itd.Quantity = General.Val(dgvInventory.Rows[rcount].Cells["Quantity"].FormattedValue.ToString());
				itd.UnitPrice = General.Val(dgvInventory.Rows[rcount].Cells["UnitPrice"].FormattedValue.ToString());
				itd.RateWithTax = General.Val(dgvInventory.Rows[rcount].Cells["RateWithTax"].FormattedValue.ToString());
				// A zero tax-inclusive rate falls back to the unit price.
				if (itd.RateWithTax == 0) itd.RateWithTax = itd.UnitPrice;
				itd.DiscountPer1 = General.Val(dgvInventory.Rows[rcount].Cells["Discount"].FormattedValue.ToString());
				itd.DiscountAmt1 = General.Val(dgvInventory.Rows[rcount].Cells["DiscountAmt"].FormattedValue.ToString());
				itd.UnitID = Convert.ToInt32(dgvInventory.Rows[rcount].Cells["UnitID"].Value.ToString());
				itd.VatPercentage = General.Val(dgvInventory.Rows[rcount].Cells["VATPer"].FormattedValue.ToString());
				itd.TotalVatAmount = General.Val(dgvInventory.Rows[rcount].Cells["VatAmount"].FormattedValue.ToString());
				itd.GrossValue = General.Val(dgvInventory.Rows[rcount].Cells["GrossValue"].FormattedValue.ToString());
				itd.NetValue = General.Val(dgvInventory.Rows[rcount].Cells["NetValue"].FormattedValue.ToString());
				// NetAmount and NetValue both take the NetValue column.
				itd.NetAmount = General.Val(dgvInventory.Rows[rcount].Cells["NetValue"].FormattedValue.ToString());
				itd.ProductDescription = dgvInventory.Rows[rcount].Cells["ProductDescription"].FormattedValue.ToString();
				itd.InvStatus = "";
				if (InventorySettings.MaintainWarehouse) itd.WareHouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue); else itd.WareHouseID = 1;

				itd.BranchID = Convert.ToInt32(General.BRANCHID);
				itd.Free = General.Val(dgvInventory.Rows[rcount].Cells["Free"].FormattedValue.ToString());

				itd.InvTransactionMasterID = MasterID;
				itd.StockUpdate = this.AllowStockUpdate;
				itd.StdSalesPrice = General.Val(dgvInventory.Rows[rcount].Cells["StdSalesPrice"].FormattedValue.ToString());
				returnvalue = itd.SaveDetails();
				// A failed save or any closed connection appends the 1-based row number, so the
				// third row adds "-->3". Earlier rows have already been passed to SaveDetails by
				// this point.
				if (returnvalue == 0 || DB.DBConnectionCloseCount > 0)
				{
					Msg = Msg + "-->" + (rcount + 1).ToString();
					return 0;
				}
			}

			// A synchronizing branch above 1 that is not the sync server skips all accounting
			// postings.
			if (MainSettings.MaintainSynchronization && General.BRANCHID > 1 && !General.IsSyncServerDB)
			{
				return returnvalue;
			}
			else
			{
				AccMasterID = SaveAccMaster(itd.InvTransactionMasterID, itd.BranchID, VOUCHERTYPE, Convert.ToInt64("0" + txtVrNumber.Text));

				DataSet dsLedgers;
				BranchLedgers bl = new BranchLedgers();
				long BTOLed = 0, BTILed = 0;
				bl.BranchID = Convert.ToInt32(General.BRANCHID);
				// Branch 1 looks up ledgers for the selected branch, and every other branch looks
				// up branch 1.
				if (bl.BranchID == 1) bl.RefBranchID = Convert.ToInt32(cbBranch.SelectedValue.ToString()); else bl.RefBranchID = 1;
				dsLedgers = bl.getLedgerofRefBranches();
				// Without a ledger row BTILed stays 0, so the account details below are skipped.
				if (dsLedgers.Tables[0].Rows.Count > 0)
				{
					BTOLed = InventorySettings.defaultSalesAccount;
					BTILed = Convert.ToInt64("0" + dsLedgers.Tables[0].Rows[0]["LedgerID"].ToString());
				}
				// BTOLed is then replaced by type: BTO uses DefaultBTOAccount or the sales ledger,
				// and BTI uses DefaultBTIAccount or the purchase ledger.
				if (VOUCHERTYPE == "BTO")
				{
					if (InventorySettings.DefaultBTOAccount > 0)
					{
						BTOLed = InventorySettings.DefaultBTOAccount;
					}
					else
					{
						BTOLed = InventorySettings.defaultSalesAccount;
					}
				}
				else
				{
					if (InventorySettings.DefaultBTIAccount > 0)
					{
						BTOLed = InventorySettings.DefaultBTIAccount;
					}
					else
					{
						BTOLed = InventorySettings.defaultPurchaseAccount;
					}
				}
				// Details are posted only when both ledgers are positive.
				if (BTOLed > 0 && BTILed > 0)
				{
					SaveAccDetails(AccMasterID, Convert.ToInt32(itd.BranchID), BTILed, BTOLed);
				}


				// With no grid rows saved, this stays 0.
				return returnvalue;
			}
		}
	}
}
