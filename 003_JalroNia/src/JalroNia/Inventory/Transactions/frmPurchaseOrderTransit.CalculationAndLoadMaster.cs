/*
 * Works out the amounts for each row of an inventory grid, the totals for the whole voucher, and
 * the loading of a stored voucher header into the form. CalculateRowAmount reads the current row's
 * cells, derives the rate, discount, net, tax, total and unit amounts, and writes them back as
 * formatted text. It then refreshes the grid's summary row so that CalculateTotal can read the
 * column sums into the total labels. DeleteRow and CaluclationThread follow the same order: grid
 * summary first, then CalculateTotal. LoadInvTransMaster clears the form, finds a master record by
 * voucher number or by ID, fills the controls, and then loads the detail rows. Most methods
 * swallow exceptions, so a failure leaves the form partly updated with no message.
 */
using DevExpress.XtraEditors.Repository;
using ZenbeVia;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Threading;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
	public partial class frmPurchaseOrderTransit : ZenbeVia.Windows.Forms.Form
	{
		/// <summary>
		/// Recomputes every derived amount column of the current row. Which value drives the
		/// discount depends on the column that holds the current cell.
		/// </summary>
		private void CalculateRowAmount()
		{
			try
			{
				// A row without a product is skipped, so blank trailing rows never get amounts
				// written into them.
				if (dgvInventory.CurrentRow.Cells["COL_Product"].Value == null || dgvInventory.CurrentRow.Cells["COL_Product"].Value.ToString() == "")
				{
					return;
				}
				double qty;
				double rate = 0.0;
				double discountPercent, discountAmount, taxAmount, taxPercent, netAmount, grossAmount, totalAmount;
				double inclusiveRate = 0.0;
				discountAmount = General.Val(dgvInventory.CurrentRow.Cells["COL_DiscountAmount"].FormattedValue.ToString());
				discountPercent = General.Val(dgvInventory.CurrentRow.Cells["COL_DiscountPercent"].FormattedValue.ToString());
				qty = General.Val(dgvInventory.CurrentRow.Cells["COL_Qty"].FormattedValue.ToString());
				taxPercent = General.Val(dgvInventory.CurrentRow.Cells["COL_TaxPercent"].FormattedValue.ToString());
				inclusiveRate = General.Val(dgvInventory.CurrentRow.Cells["COL_ExciseFlatRate"].FormattedValue.ToString());
				// A tax-inclusive rate is turned back into a base rate only while the user is
				// editing that column. For example, inclusive 118, tax 18 and qty 2 give factor
				// 1.18 and round(236 / 1.18, 3) = 200, and 200 / 2 = 100 becomes the rate.
				if (inclusiveRate > 0.0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "COL_ExciseFlatRate")
				{
					double taxFactor = taxPercent / 100.0 + 1.0;
					// This reads the raw cell Value rather than the formatted text, so text that
					// will not parse throws, and the empty catch leaves the rest of the row
					// unchanged.
					double quantityDivisor = Convert.ToDouble(dgvInventory.CurrentRow.Cells["COL_Qty"].Value);
					// A zero quantity would divide by zero on the next lines, so 1 is used and the
					// rate is worked out per single unit.
					if (quantityDivisor == 0.0)
					{
						quantityDivisor = 1.0;
					}
					rate = Math.Round(inclusiveRate * quantityDivisor / taxFactor, 3);
					rate /= quantityDivisor;
					dgvInventory.CurrentRow.Cells["COL_Rate"].Value = rate.ToString();
				}
				// When no inclusive rate was converted, or it rounded to 0, the rate typed in the
				// Rate cell is used.
				if (rate == 0.0)
				{
					rate = General.Val(dgvInventory.CurrentRow.Cells["COL_Rate"].FormattedValue.ToString());
				}
				grossAmount = qty * rate;
				// The percentage drives the discount amount unless the user is editing the amount
				// itself. For example, gross 200 at 10% gives an amount of 20.
				if (discountPercent > 0.0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name != "COL_DiscountAmount")
				{
					if (discountPercent * grossAmount / 100.0 != discountAmount)
					{
						discountAmount = discountPercent * grossAmount / 100.0;
					}
				}
				// Editing the discount amount works the other way and recomputes the percentage
				// from it. For example, 20 off a gross of 200 gives 10%.
				if (rate > 0.0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "COL_DiscountAmount")
				{
					discountPercent = 100.0 * discountAmount / grossAmount;
				}
				netAmount = grossAmount - discountAmount;
				dgvInventory.CurrentRow.Cells["COL_NetAmount"].Value = netAmount.ToString(General.GetNumericFormat());
				dgvInventory.CurrentRow.Cells["COL_DiscountPercent"].Value = discountPercent.ToString(General.GetNumericFormat());
				dgvInventory.CurrentRow.Cells["COL_DiscountAmount"].Value = discountAmount.ToString(General.GetNumericFormat());
				// Tax is charged on the net amount after discount, and it is written with three
				// fixed decimals rather than the shared numeric format. For example, net 180 at
				// 18% gives tax 32.4 and a total of 212.4.
				taxAmount = netAmount * taxPercent / 100.0;
				dgvInventory.CurrentRow.Cells["COL_TaxAmount"].Value = taxAmount.ToString("0.000");
				totalAmount = netAmount + taxAmount;
				dgvInventory.CurrentRow.Cells["COL_GrossAmount"].Value = grossAmount.ToString(General.GetNumericFormat());
				dgvInventory.CurrentRow.Cells["COL_Amount"].Value = totalAmount.ToString(General.GetNumericFormat());
				// With a quantity of zero the unit amount is shown as "0" instead of dividing by
				// zero.
				if (qty != 0.0)
				{
					dgvInventory.CurrentRow.Cells["COL_UnitAmount"].Value = (totalAmount / qty).ToString(General.GetNumericFormat());
				}
				else
				{
					dgvInventory.CurrentRow.Cells["COL_UnitAmount"].Value = "0";
				}
				// Summary and totals are refreshed only when auto calculation is checked or the
				// edit is in one of the first 15 rows. Otherwise the totals stay stale until
				// something else recalculates them.
				if (chkAutoCalculation.Checked || dgvInventory.CurrentCell.RowIndex < 15)
				{
					// ShowAutoSummary is switched on only around CalculateAutoSummary.
					// CalculateTotal relies on the summary values this produces.
					dgvInventory.ShowAutoSummary = true;
					dgvInventory.CalculateAutoSummary();
					dgvInventory.ShowAutoSummary = false;
					CalculateTotal();
				}
			}
			catch (System.Exception)
			{
			}
		}
		/// <summary>
		/// Sets CalculateThreadIsWorking for the duration of the work, so other code can tell a
		/// recalculation is in progress. It rebuilds the grid summary, waits 100 ms, and then
		/// updates the totals.
		/// </summary>
		private void CaluclationThread()
		{
			CalculateThreadIsWorking = true;
			dgvInventory.ShowAutoSummary = true;
			dgvInventory.CalculateAutoSummary();
			dgvInventory.ShowAutoSummary = false;
			System.Threading.Thread.Sleep(100);
			CalculateTotal();
			CalculateThreadIsWorking = false;
		}

		/// <summary>
		/// Reads the grid's column sums, which a CalculateAutoSummary call must already have
		/// produced, and fills the tax, net, grand total and rounding fields.
		/// </summary>
		private void CalculateTotal()
		{
			try
			{
				double totalAmount = General.Val(dgvInventory.GetSummaryValue("COL_Amount"));
				double taxAmount = General.Val(dgvInventory.GetSummaryValue("COL_TaxAmount"));
				double returnAmount = General.Val(txtSRAmount.Text);
				double billDiscount = General.Val(txtBillDiscount.Text);
				double additionalAmount = General.Val(txtAdditionalAmount.Text);
				lblTotTax.Text = taxAmount.ToString(General.GetNumericFormat());
				txtNetAmount.Text = totalAmount.ToString(General.GetNumericFormat());
				// Grand total is net plus additional cost, minus bill discount and return amount.
				// For example, 212.4 + 10 - 2.4 - 0 = 220.
				double grandTotal = totalAmount + additionalAmount - billDiscount - returnAmount;
				double roundedTotal = General.RoundAmount(grandTotal);
				lblGrandTotal.Text = roundedTotal.ToString(General.GetNumericFormat());
				// The rounding field shows how far General.RoundAmount moved the grand total, as
				// rounded minus unrounded.
				txtRoundAmt.Text = (roundedTotal - grandTotal).ToString(General.GetNumericFormat());
				// Calls the cash-received handler directly so that any values it derives from the
				// new grand total are refreshed.
				txtCashRcvd_TextChanged(null, null);
				// The pole display is not updated while IsLoading is set, so loading a stored
				// voucher does not show its total there.
				if (!IsLoading)
				{
					General.ShowPoleDisplay("Total: " + lblGrandTotal.Text, "");
				}
			}
			catch (System.Exception)
			{
			}
		}
		private void cbMasterAccount_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		}
		private void ShowBalance()
		{
		}
		private void cbLedger_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		}
		private void txtAmount_TextChanged(object sender, System.EventArgs e)
		{
		}
		private void ShowProductSerialForm()
		{
			// Convert.ToInt32 rounds a fractional quantity to the nearest whole number before it
			// is passed as the number of serials.
			int quantity = Convert.ToInt32(General.Val(dgvInventory.CurrentRow.Cells["COL_Qty"].FormattedValue.ToString()));
			new Inventory.Masters.frmProductSerials(ref dgvInventory, dgvInventory.CurrentRow.Cells["COL_Product"].FormattedValue.ToString(), dgvInventory.CurrentRow.Cells["COL_ProductID"].FormattedValue.ToString(), quantity, VOUCHERTYPE, InvTransMasterID);
		}
		private void dgvInventory_CellContentClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			// A column index of -1 is the row header, which has no column name to test.
			if (e.ColumnIndex > -1)
			{
				if (dgvInventory.Columns[e.ColumnIndex].Name == "COL_Delete")
				{
					DeleteRow(e.RowIndex);
				}
				if (dgvInventory.Columns[e.ColumnIndex].Name == "COL_Serials")
				{
					ShowProductSerialForm();
				}
			}
		}
		/// <summary>
		/// Keeps the grid's row count fixed by appending one blank row for each row removed. It
		/// then renumbers the row headers and recalculates the totals.
		/// </summary>
		private void DeleteRow(int Row)
		{
			try
			{
				dgvInventory.Rows.RemoveAt(Row);
				dgvInventory.Rows.Add(1);
				// Renumbering starts at the removed index and stops at the first row with no
				// product, so only filled rows get numbers.
				for (int i = Row; i < dgvInventory.Rows.Count; i++)
				{
					if (dgvInventory.Rows[i].Cells["COL_Product"].FormattedValue.ToString() == "")
					{
						break;
					}
					dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
				}
				// Puts the cursor on the first writable column of the row that moved up into the
				// deleted position.
				dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, Row];
				dgvInventory.ShowAutoSummary = true;
				dgvInventory.CalculateAutoSummary();
				// Here CalculateTotal runs while the summary is still visible and switches it off
				// afterwards, which is the reverse of the order used in the other methods.
				CalculateTotal();
				dgvInventory.ShowAutoSummary = false;
			}
			catch (System.Exception)
			{
			}
		}
		private void dgvInventory_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
		}
		private void txtVrPrefix_TextChanged(object sender, System.EventArgs e)
		{
		}
		private void txtVrPrefix_Leave(object sender, System.EventArgs e)
		{
			// Leaving the prefix box fetches the next voucher number for the new prefix.
			GetNextVrNo();
		}
		private void updVrNo_ValueChanged(object sender, System.EventArgs e)
		{
		}
		/// <summary>
		/// Fills the card holder fields from the card stored under PrivilageCardID and copies the
		/// name, address and mobile number into the party fields.
		/// </summary>
		private void LoadPrivilageCardHolder()
		{
			DataSet dataSet = new DataSet();
			try
			{
				dataSet = new CydaVo.Masters.PrivilageCard().LoadPrivilegeCardByID(PrivilageCardID);
				if (dataSet.Tables[0].Rows.Count > 0)
				{
                    double balance = 0.0;
					txtCardNo.Text = dataSet.Tables[0].Rows[0]["VoucherNumber"].ToString();
					txtPCardCustomer.Text = dataSet.Tables[0].Rows[0]["CustomerName"].ToString();
					txtPCardAddress.Text = dataSet.Tables[0].Rows[0]["Address"].ToString();
					txtPCardMobileNo.Text = dataSet.Tables[0].Rows[0]["MobileNumber"].ToString();
					// Previous balance shown is the sum of the old and current previous balances
					// stored on the card.
					balance += General.Val(dataSet.Tables[0].Rows[0]["PreviousOldBalance"].ToString());
					balance += General.Val(dataSet.Tables[0].Rows[0]["PreviousBalance"].ToString());
					txtPrevOldBalance.Text = balance.ToString();
					txtPartyName.Text = txtPCardCustomer.Text;
					txtAddress.Text = txtPCardAddress.Text;
					txtMobileNo.Text = txtPCardMobileNo.Text;
					// PrivilageCardID is overwritten with the card's LedgerID, so any later call
					// to this method looks up the card by that value.
					PrivilageCardID = Convert.ToInt32(dataSet.Tables[0].Rows[0]["LedgerID"].ToString());
				}
			}
			catch (System.Exception)
			{
			}
		}
		/// <summary>
		/// Returns true only when a header with a positive linked master ID is found and shown.
		/// Otherwise it returns false, and the form is left cleared or only partly filled.
		/// </summary>
		private bool LoadInvTransMaster(bool UsingMannualInvNumber = false, bool InvokeUsingVoucherNumber = true, long InvTransactionMasterID = 0L, bool LoadQuotation = false)
		{
			// The PO number is saved across ClearControls because quotation mode uses it as the
			// voucher number to look up.
			string text = this.txtPoNumber.Text;
			this.ClearControls(false, false);
			this.txtPoNumber.Text = text;
			this.dgvInventory.ClearGridView();
			this.InvTransMasterID = 0L;
			DataSet dataSet = new DataSet();
			IxdeNex.Transaction.InventoryTransactionMaster inventoryTransactionMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
			// A normal load searches by this form's voucher number, prefix, type and form. A
			// quotation load searches stock journals by the PO number and quote prefix.
			if (!LoadQuotation)
			{
				inventoryTransactionMaster.VoucherNumber = this.txtVrNumber.Text;
				inventoryTransactionMaster.VoucherPrefix = this.txtVrPrefix.Text;
				inventoryTransactionMaster.VoucherType = this.VOUCHERTYPE;
				inventoryTransactionMaster.VoucherForm = this.FORMTYPE;
			}
			else
			{
				inventoryTransactionMaster.VoucherNumber = this.txtPoNumber.Text;
				inventoryTransactionMaster.VoucherPrefix = this.txtQuotePrefix.Text;
				inventoryTransactionMaster.VoucherType = "StockJournal";
				inventoryTransactionMaster.VoucherForm = "";
			}
			inventoryTransactionMaster.MannualInvoiceNumber = this.txtMannualInvoiceNumber.Text;
			// Records the view action in the user action log before anything is loaded.
			General.SaveUserActions("Loading " + this.VOUCHERTYPE + "- " + this.FORMTYPE + ": Vr No:" + this.txtVrPrefix.Text + this.txtVrNumber.Text, "Viewing", this.VOUCHERTYPE, this.txtVrPrefix.Text + this.txtVrNumber.Text);
			if (InvokeUsingVoucherNumber)
			{
				dataSet = inventoryTransactionMaster.LoadInvTransactionMasterByVouchNo(UsingMannualInvNumber);
				if (dataSet.Tables[0].Rows.Count > 0)
				{
					DataTable table = new DataTable();
					DataView defaultView = new DataView();
					table = dataSet.Tables[0];
					defaultView = table.DefaultView;
					string linkedIDs = "";
					// Collects every LinkInvMasterID in the table so that masters already linked
					// from another record can be hidden. For example, IDs 5 and 9 build ",5,9" and
					// then the filter "InvMasterID not in (5,9)".
					DataSet dsLinked = DB.ExecuteQuery("select LinkInvMasterID from InvTransactionMaster where LinkInvMasterID is not null");
					if (dsLinked.Tables.Count > 0)
					{
						foreach (DataRow linkRow in dsLinked.Tables[0].Rows)
						{
							linkedIDs += "," + linkRow["LinkInvMasterID"].ToString();
						}
					}
					if (linkedIDs != "")
					{
						defaultView.RowFilter = "InvMasterID not in (" + linkedIDs.Substring(1) + ")";
					}
					table = defaultView.ToTable();
					table.TableName = "InvTransactionMaster";
					// If the filter removes every row, the load is reported as not found.
					if (table != null && table.Rows.Count > 0)
					{
						// The filtered copy replaces the table named InvTransactionMaster in the
						// result set.
						dataSet.Tables.Remove("InvTransactionMaster");
						dataSet.Tables.Add(table);
					}
					else
					{
						dataSet = null;
						return false;
					}
				}
			}
			else
			{
				// Loading by master ID skips the linked-record filter.
				dataSet = inventoryTransactionMaster.LoadInvTransactionMasterByMasterID(InvTransactionMasterID);
			}
			try
			{
				if (dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows.Count > 0)
				{
					// Both OrderMasterID and InvTransMasterID come from the row's LinkInvMasterID
					// column. That value decides later whether the load counts as successful.
					OrderMasterID = (InvTransMasterID = long.Parse(dataSet.Tables[0].Rows[0]["LinkInvMasterID"].ToString()));
					cbSalesMan.SelectedValue = dataSet.Tables[0].Rows[0]["EmployeeID"].ToString();
					cbPriceCategory.SelectedValue = dataSet.Tables[0].Rows[0]["PriceCategoryID"].ToString();
					// In quotation mode the voucher number, prefix, date and PO number already on
					// the form are kept.
					if (!LoadQuotation)
					{
						txtVrNumber.Text = dataSet.Tables[0].Rows[0]["VoucherNumber"].ToString();
						txtVrPrefix.Text = dataSet.Tables[0].Rows[0]["VoucherPrefix"].ToString();
						dtpTransDate.Value = Convert.ToDateTime(dataSet.Tables[0].Rows[0]["VoucherDate"].ToString());
						txtPoNumber.Text = dataSet.Tables[0].Rows[0]["PONumber"].ToString();
					}
					PrevTransDate = dtpTransDate.Value.Date;
					txtPartyName.Text = dataSet.Tables[0].Rows[0]["PartyName"].ToString();
					txtAddress.Text = dataSet.Tables[0].Rows[0]["Address"].ToString();
					txtMobileNo.Text = dataSet.Tables[0].Rows[0]["MobileNumber"].ToString();
					dtpRefDate.Value = Convert.ToDateTime(dataSet.Tables[0].Rows[0]["RefDate"].ToString());
					txtRefNumber.Text = dataSet.Tables[0].Rows[0]["RefNumber"].ToString();
					// A stored reference number of "0" is shown as an empty box.
					if (this.txtRefNumber.Text == "0")
					{
						this.txtRefNumber.Text = "";
					}
					txtRemarks.Text = dataSet.Tables[0].Rows[0]["Remarks"].ToString();
					txtCashRcvd.Text = General.Val(dataSet.Tables[0].Rows[0]["CashReceived"]).ToString(General.GetNumericFormat());
					txtBillDiscount.Text = General.Val(dataSet.Tables[0].Rows[0]["BillDiscount"]).ToString(General.GetNumericFormat());
					txtAdditionalAmount.Text = General.Val(dataSet.Tables[0].Rows[0]["AdditionalCost"]).ToString(General.GetNumericFormat());
					txtSRAmount.Text = General.Val(dataSet.Tables[0].Rows[0]["SalesReturnAmount"]).ToString(General.GetNumericFormat());
					chkIsLocked.Checked = Convert.ToBoolean(dataSet.Tables[0].Rows[0]["IsLocked"].ToString());
					dtpDespatch.Value = Convert.ToDateTime(dataSet.Tables[0].Rows[0]["DespatchDate"].ToString());
					txtDespatchNo.Text = dataSet.Tables[0].Rows[0]["DespatchDocNo"].ToString();
					// Prefixing "0" lets an empty database value convert to 0. For example, "0" +
					// "12" gives "012", which converts to 12.
					cbDriver.SelectedValue = Convert.ToInt32("0" + dataSet.Tables[0].Rows[0]["DriverID"].ToString());
					txtMannualInvoiceNumber.Text = dataSet.Tables[0].Rows[0]["MannualInvoiceNumber"].ToString();
					dtpOrder.Value = Convert.ToDateTime(dataSet.Tables[0].Rows[0]["OrderDate"].ToString());
					dtpQuotation.Value = Convert.ToDateTime(dataSet.Tables[0].Rows[0]["QuotationDate"].ToString());
					txtPINo.Text = dataSet.Tables[0].Rows[0]["ProfInvNo"].ToString();
					dtpPurchase.Value = Convert.ToDateTime(dataSet.Tables[0].Rows[0]["PurchaseDate"].ToString());
					txtDeliveryNo.Text = dataSet.Tables[0].Rows[0]["DeliveryNo"].ToString();
					dtpDelivery.Value = Convert.ToDateTime(dataSet.Tables[0].Rows[0]["DeliveryDate"].ToString());
					cbDeliveryman.SelectedValue = Convert.ToInt32("0" + dataSet.Tables[0].Rows[0]["Deliveryman"].ToString());
					txtGatePassNo.Text = dataSet.Tables[0].Rows[0]["GatePassNo"].ToString();
					dtpDueDate.Value = Convert.ToDateTime(dataSet.Tables[0].Rows[0]["DueDate"].ToString());
					cbVehicle.SelectedValue = Convert.ToInt32("0" + dataSet.Tables[0].Rows[0]["VehicleID"].ToString());
					txtSalesmanInc.Text = dataSet.Tables[0].Rows[0]["SalesmanIncentive"].ToString();
					cbWarehouse.SelectedValue = dataSet.Tables[0].Rows[0]["GodownID"].ToString();
					cbParty.SelectedValue = dataSet.Tables[0].Rows[0]["LedgerID"].ToString();
					OldLedgerID = Convert.ToInt64(dataSet.Tables[0].Rows[0]["LedgerID"].ToString());
					txtCardAmt.Text = dataSet.Tables[0].Rows[0]["AdditionalCardAmount"].ToString();
					isPostedTransaction = Convert.ToBoolean(dataSet.Tables[0].Rows[0]["IsPosted"].ToString());
					PrivilageCardID = Convert.ToInt32("0" + dataSet.Tables[0].Rows[0]["PrivilageCardID"].ToString());
					txtAddPrvAmount.Text = General.Val(dataSet.Tables[0].Rows[0]["AdditionalPrvCardAmount"].ToString()).ToString();
					txtRedeem.Text = General.Val(dataSet.Tables[0].Rows[0]["CardRedeemAmount"].ToString()).ToString();
					// Card holder details are loaded only when the voucher has a card attached.
					if (PrivilageCardID > 0)
					{
						LoadPrivilageCardHolder();
					}
					// Buttons are set for viewing a saved record. SetUserRights then applies the
					// user's permissions, and the main setting below can still turn off save, edit
					// and delete.
					if (InvTransMasterID > 0L)
					{
						btnSave.Enabled = false;
						btnEdit.Enabled = true;
						btnDelete.Enabled = true;
						btnPrint.Enabled = true;
						SetUserRights();
						if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
						{
							btnSave.Enabled = false;
							btnEdit.Enabled = false;
							btnDelete.Enabled = false;
						}
						DisableControls();
						if (isPostedTransaction)
						{
							lblPosted.Visible = true;
							lblPosted.Text = "Posted Transaction";
						}
						// Detail rows come from the voucher's own lines, or from pending
						// goods-delivery products when a quotation is loaded.
						if (!LoadQuotation)
						{
							loadInvTransactionDetails("");
						}
						else
						{
							loadPendingGoodsDeliveryProducts("");
						}
						// Bill-wise transactions are loaded for the voucher's master ID and party
						// ledger only when bill-wise accounting is on.
						if (ZenbeVia.Settings.AccountsSettings.MaintainBillwiseAccount)
						{
                            DsBillWiseTrans = new CydaVo.Transactions.AccTransactionMaster().LoadBillwiseTransactionForInventory(InvTransMasterID, OldLedgerID);
						}
						return true;
					}
				}
				// Reached when there are no header rows or the linked master ID is not positive.
				return false;
			}
			catch (System.Exception)
			{
				// Any conversion failure while filling the controls ends the load as not found,
				// keeping whatever fields were already set.
				return false;
			}
		}
	}
}
