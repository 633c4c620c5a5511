/*
 * Loads a saved sales invoice into this form, together with its coupon rows and any linked
 * privilege card. LoadInvTransMaster clears the form and fetches the master record in one of three
 * ways: by voucher number, from a sales-booking DataSet the caller passes in, or by master ID. It
 * copies the first row into the controls and form fields such as InvTransMasterID, OldLedgerID and
 * PrivilageCardID. It then sets the buttons and edit state and calls the coupon, card and item
 * loaders. Any exception during the fill makes it return false and can leave the form partly
 * filled.
 */
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ZenleTo;
using CydaVo.Masters;
using CydaVo.Transactions;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using ZenbeVia;
using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using static ZenbeVia.General;
using DataTable = System.Data.DataTable;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
	public partial class frmGSTSalesinvoices: ZenbeVia.Windows.Forms.Form
	{
		#region Methods

		/// <summary>
		/// Looks the card up across all branches and fills the card fields from the first row only.
		/// The card's Amount is shown as the previous balance. With no rows the fields and
		/// PrivilageCardID are left unchanged. Any exception, including a result with no tables, is
		/// swallowed.
		/// </summary>
		private void LoadPrivilageCardDetails(String CardNumber)
		{
			DataSet dsPCCard = new DataSet();
			try
			{
				PrivilageCard objPrivilage = new PrivilageCard();
				dsPCCard = objPrivilage.LoadLoyaltyCardByCardNoAllBranch(CardNumber);
				if (dsPCCard.Tables[0].Rows.Count > 0)
				{
					double PrvAmount = 0;
					txtCardNo.Text = dsPCCard.Tables[0].Rows[0]["CardNumber"].ToString();
					txtPCardCustomer.Text = dsPCCard.Tables[0].Rows[0]["CustomerName"].ToString();
					txtPCardAddress.Text = dsPCCard.Tables[0].Rows[0]["CustomerAddress"].ToString();
					txtPCardMobileNo.Text = dsPCCard.Tables[0].Rows[0]["MobileNumber"].ToString();
					PrvAmount = ZenbeVia.General.Val(dsPCCard.Tables[0].Rows[0]["Amount"].ToString());
					txtPrevOldBalance.Text = PrvAmount.ToString();
					PrivilageCardID = Convert.ToInt32(dsPCCard.Tables[0].Rows[0]["TransPrivilageCardMasterID"].ToString());
				}
			}
			catch (Exception)
			{
			}
		}
		/// <summary>
		/// Returns true only when a row is found with an InvTransactionMasterID above zero. It
		/// returns false when nothing is found or any conversion throws. Source priority runs
		/// voucher number first, then dsSalesBooking, then InvTransactionMasterID.
		/// </summary>
		private Boolean LoadInvTransMaster(Boolean UsingMannualInvNumber = false, Boolean InvokeUsingVoucherNumber = true, long InvTransactionMasterID = 0, string VrType = "", string VrPrefix = "", string VrVno = "", DataSet dsSalesBooking = null, long sbLedgerID = 0)
		{
			// Clearing first means a failed lookup leaves an empty form, and InvTransMasterID
			// stays 0.
			ClearControls(false, false);
			dgvInventory.ClearGridView();

			InvTransMasterID = 0;

			DataSet dsInvTransactionMaster = new DataSet();
			InventoryTransactionMaster objInvTransactionMaster = new InventoryTransactionMaster();

			// An empty VrType means the voucher comes from this form's own text boxes and type
			// constants. Otherwise the caller's voucher is used with an empty VoucherForm.
			if (VrType == "")
			{
				objInvTransactionMaster.VoucherNumber = txtVrNumber.Text;
				objInvTransactionMaster.VoucherPrefix = txtVrPrefix.Text;
				objInvTransactionMaster.VoucherType = VOUCHERTYPE;
				objInvTransactionMaster.VoucherForm = FORMTYPE;
			}
			else
			{
				objInvTransactionMaster.VoucherNumber = VrVno;
				objInvTransactionMaster.VoucherPrefix = VrPrefix;
				objInvTransactionMaster.VoucherType = VrType;
				objInvTransactionMaster.VoucherForm = "";
			}

			objInvTransactionMaster.MannualInvoiceNumber = txtMannualInvoiceNumber.Text;
			// The action log always records this form's VOUCHERTYPE and text-box voucher, even
			// when VrType names another voucher.
			General.SaveUserActions("Voucher Type:" + VOUCHERTYPE + ",Voucher Form Type:" + FORMTYPE + ",Voucher Number:" + txtVrPrefix.Text + txtVrNumber.Text, "Load Transactions Data", "Inventory Transactions", txtVrPrefix.Text + txtVrNumber.Text);

			if (InvokeUsingVoucherNumber)
			{
				// UsingMannualInvNumber is passed through, so the lookup can match on
				// txtMannualInvoiceNumber, which was set just above.
				dsInvTransactionMaster = objInvTransactionMaster.LoadInvTransactionMasterByVouchNo(UsingMannualInvNumber);
			}
			else if (dsSalesBooking != null)
			{
				dsInvTransactionMaster = dsSalesBooking;
			}
			else
			{
				dsInvTransactionMaster = objInvTransactionMaster.LoadInvTransactionMasterByMasterID(InvTransactionMasterID);
			}

			try
			{
				// Both checks are needed: a DataSet with no tables would throw on Tables[0].
				if (dsInvTransactionMaster.Tables.Count > 0 && dsInvTransactionMaster.Tables[0].Rows.Count > 0)
				{
					InvTransMasterID = long.Parse(dsInvTransactionMaster.Tables[0].Rows[0]["InvTransactionMasterID"].ToString());
					cbSalesMan.SelectedValue = dsInvTransactionMaster.Tables[0].Rows[0]["SalesManID"].ToString();
					cbPriceCategory.SelectedValue = dsInvTransactionMaster.Tables[0].Rows[0]["PriceCategoryID"].ToString();
					txtVrNumber.Text = dsInvTransactionMaster.Tables[0].Rows[0]["VoucherNumber"].ToString();
					txtVrPrefix.Text = dsInvTransactionMaster.Tables[0].Rows[0]["VoucherPrefix"].ToString();
					// When VrType is given, the picker keeps its current date, so PrevTransDate
					// takes that date rather than the stored VoucherDate.
					if (VrType == "") dtpTransDate.Value = Convert.ToDateTime(dsInvTransactionMaster.Tables[0].Rows[0]["VoucherDate"].ToString());
					PrevTransDate = dtpTransDate.Value.Date;

					// A non-zero sbLedgerID overrides the stored party for display only.
					// OldLedgerID below still takes PartyLedgerID from the row.
					if (sbLedgerID != 0)
					{
						cbParty.SelectedValue = sbLedgerID;
					}
					else
					{
						cbParty.SelectedValue = dsInvTransactionMaster.Tables[0].Rows[0]["PartyLedgerID"].ToString();
					}

					txtPartyName.Text = dsInvTransactionMaster.Tables[0].Rows[0]["PartyName"].ToString();
					txtAddress.Text = dsInvTransactionMaster.Tables[0].Rows[0]["PartyAddress"].ToString();
					txtMobileNo.Text = dsInvTransactionMaster.Tables[0].Rows[0]["PartyMobile"].ToString();
					Address2 = dsInvTransactionMaster.Tables[0].Rows[0]["PartyAddress2"].ToString();
					Address3 = dsInvTransactionMaster.Tables[0].Rows[0]["PartyAddress3"].ToString();
					dtpOrder.Value = Convert.ToDateTime(dsInvTransactionMaster.Tables[0].Rows[0]["ReferenceDate"].ToString());
					dtpRefDate.Value = Convert.ToDateTime(dsInvTransactionMaster.Tables[0].Rows[0]["RefDate"].ToString());
					txtOrderNo.Text = dsInvTransactionMaster.Tables[0].Rows[0]["ReferenceNumber"].ToString();
					txtRefNumber.Text = dsInvTransactionMaster.Tables[0].Rows[0]["RefNumber"].ToString();
					// The stored reference may hold the literal text "null", which is shown as
					// blank.
					if (txtRefNumber.Text == "null") txtRefNumber.Text = "";
					txtRemarks.Text = dsInvTransactionMaster.Tables[0].Rows[0]["Remarks"].ToString();
					// While a sales booking is loaded, cash received and bill discount come from
					// the sbCashReceived and sbBillDiscount fields. They are formatted with plain
					// ToString instead of the numeric format.
					if (!isSalesBookingLoaded)
					{
						txtCashRcvd.Text = ZenbeVia.General.Val(dsInvTransactionMaster.Tables[0].Rows[0]["InvoiceReceivedAmount"]).ToString(ZenbeVia.General.GetNumericFormat());
						txtBillDiscount.Text = ZenbeVia.General.Val(dsInvTransactionMaster.Tables[0].Rows[0]["BillDiscAmount"]).ToString(ZenbeVia.General.GetNumericFormat());
					}
					else
					{
						txtCashRcvd.Text = sbCashReceived.ToString();
						txtBillDiscount.Text = sbBillDiscount.ToString();
					}

					txtAdditionalAmount.Text = ZenbeVia.General.Val(dsInvTransactionMaster.Tables[0].Rows[0]["CargoCharges"]).ToString(ZenbeVia.General.GetNumericFormat());
					txtSRAmount.Text = ZenbeVia.General.Val(dsInvTransactionMaster.Tables[0].Rows[0]["SRAmount"]).ToString(ZenbeVia.General.GetNumericFormat());
					lblCouponAmt.Text = ZenbeVia.General.Val(dsInvTransactionMaster.Tables[0].Rows[0]["FuelCompensationCessAmount"]).ToString(ZenbeVia.General.GetNumericFormat());
					lblCouponAmt.Text = ZenbeVia.General.Val(dsInvTransactionMaster.Tables[0].Rows[0]["FuelCompensationCessAmount"]).ToString(ZenbeVia.General.GetNumericFormat());

					// Unchecks cash received when the invoice was not paid in full: received 500
					// against net 800 unchecks it, while 800 against 800 leaves the box as it was.
					// The box is never checked here.
					if (chkCashRcvd.Checked && ZenbeVia.General.Val(dsInvTransactionMaster.Tables[0].Rows[0]["InvoiceReceivedAmount"].ToString()) < ZenbeVia.General.Val(dsInvTransactionMaster.Tables[0].Rows[0]["NetAmount"].ToString()))
					{
						chkCashRcvd.Checked = false;
					}

					// Convert.ToBoolean needs "True" or "False" here. Any other text throws and
					// ends the load with false.
					chkIsLocked.Checked = Convert.ToBoolean(dsInvTransactionMaster.Tables[0].Rows[0]["IsLocked"].ToString());
					// A locked invoice can be unlocked only by USERTYPECODE "USER". When the
					// invoice is unlocked, Enabled is left untouched.
					if (chkIsLocked.Checked)
					{
						if (ZenbeVia.General.USERTYPECODE == "USER")
						{
							chkIsLocked.Enabled = true;
						}
						else
						{
							chkIsLocked.Enabled = false;
						}
					}

					AllowStockUpdate = Convert.ToBoolean(dsInvTransactionMaster.Tables[0].Rows[0]["IsStockEffected"].ToString());

					//Goods Delivered Controls
					dtpDespatch.Value = Convert.ToDateTime(dsInvTransactionMaster.Tables[0].Rows[0]["DespatchDate"].ToString());
					txtDespatchNo.Text = dsInvTransactionMaster.Tables[0].Rows[0]["DespatchDocNumber"].ToString();
					// Parsing through Val before Convert.ToInt32 keeps an empty column from throwing, so
					// the driver, cost centre, vehicle and delivery man lookups never fail on a
					// blank ID. An empty ID becomes 0.
					cbDriver.SelectedValue = Convert.ToInt32(ZenbeVia.General.Val(dsInvTransactionMaster.Tables[0].Rows[0]["DriverID"].ToString()));
					txtMannualInvoiceNumber.Text = dsInvTransactionMaster.Tables[0].Rows[0]["MannualInvoiceNumber"].ToString();
					//Goods Delivered Controls

					txtQuotationNo.Text = dsInvTransactionMaster.Tables[0].Rows[0]["QuotationNumber"].ToString();
					// Convert.ToDateTime throws on an empty or invalid date column, which sends
					// the whole load to the catch and returns false.
					dtpQuotation.Value = Convert.ToDateTime(dsInvTransactionMaster.Tables[0].Rows[0]["QuotationDate"].ToString());

					txtPINo.Text = dsInvTransactionMaster.Tables[0].Rows[0]["PINumber"].ToString();
					dtpPurchase.Value = Convert.ToDateTime(dsInvTransactionMaster.Tables[0].Rows[0]["PIDate"].ToString());

					txtDeliveryNo.Text = dsInvTransactionMaster.Tables[0].Rows[0]["DeliveryNote"].ToString();
					dtpDelivery.Value = Convert.ToDateTime(dsInvTransactionMaster.Tables[0].Rows[0]["DeliveryDate"].ToString());
					cbDeliveryman.SelectedValue = Convert.ToInt32(ZenbeVia.General.Val(dsInvTransactionMaster.Tables[0].Rows[0]["SalesManID"].ToString()));

					txtGatePassNo.Text = dsInvTransactionMaster.Tables[0].Rows[0]["GatePassNumber"].ToString();
					dtpDueDate.Value = Convert.ToDateTime(dsInvTransactionMaster.Tables[0].Rows[0]["PaymentDueDate"].ToString());
					cbVehicle.SelectedValue = Convert.ToInt32(ZenbeVia.General.Val(dsInvTransactionMaster.Tables[0].Rows[0]["EmployeeID"].ToString()));

					txtVatNumber.Text = dsInvTransactionMaster.Tables[0].Rows[0]["VatNumber"].ToString();
					txtSalesmanInc.Text = dsInvTransactionMaster.Tables[0].Rows[0]["IncentiveAmount"].ToString();

					// The flag is set to true before the warehouse and cost centre are assigned,
					// and this method never resets it.
					isInvokingTrans = true;
					cbWarehouse.SelectedValue = dsInvTransactionMaster.Tables[0].Rows[0]["WarehouseID"].ToString();
					cbCostCentre.SelectedValue = Convert.ToInt32(ZenbeVia.General.Val(dsInvTransactionMaster.Tables[0].Rows[0]["CostCenterID"].ToString()));

					OldLedgerID = Convert.ToInt64(dsInvTransactionMaster.Tables[0].Rows[0]["PartyLedgerID"].ToString());
					txtCardAmt.Text = dsInvTransactionMaster.Tables[0].Rows[0]["FuelCardAmount"].ToString();
					isPostedTransaction = Convert.ToBoolean(dsInvTransactionMaster.Tables[0].Rows[0]["IsPostedInAccounts"].ToString());
					// Val makes PrivilageCardID 0 when the column is empty, so the card lookup
					// below runs only for an invoice linked to a card.
					PrivilageCardID = Convert.ToInt32(ZenbeVia.General.Val(dsInvTransactionMaster.Tables[0].Rows[0]["PrivilageCardID"].ToString()));
					txtAddPrvAmount.Text = ZenbeVia.General.Val(dsInvTransactionMaster.Tables[0].Rows[0]["PrvAmount"].ToString()).ToString();
					txtRedeem.Text = ZenbeVia.General.Val(dsInvTransactionMaster.Tables[0].Rows[0]["PrvCardCashedAmount"].ToString()).ToString();
					// The card lookup uses the text just loaded into txtGatePassNo as the card
					// number.
					if (PrivilageCardID > 0)
					{
						LoadPrivilageCardDetails(txtGatePassNo.Text);
					}

					// This overwrites the voucher number set earlier with its numeric parse.
					// A stored number of 42 shows as 42, and an empty one shows as 0.
					txtVrNumber.Text = (Convert.ToInt64(ZenbeVia.General.Val(dsInvTransactionMaster.Tables[0].Rows[0]["VoucherNumber"].ToString()))).ToString();
					txtVrPrefix.Text = dsInvTransactionMaster.Tables[0].Rows[0]["VoucherPrefix"].ToString();

					try
					{
						// The literal text "null" in RefType selects cash, and any other value
						// selects credit. If the column is missing, the exception is swallowed and
						// neither radio button is set here.
						if (dsInvTransactionMaster.Tables[0].Rows[0]["RefType"].ToString() == "null")
						{
							rbCash.Checked = true;
						}
						else
						{
							rbCredit.Checked = true;
						}
					}
					catch (Exception)
					{

					}
					
					if (InvTransMasterID > 0)
					{
						// A record of this form's own voucher type opens read-only with edit,
						// delete and print available. SetUserRights runs after that, so it can
						// still change the buttons. A record of another voucher type opens
						// editable, with Save governed by the add right.
						if (dsInvTransactionMaster.Tables[0].Rows[0]["VoucherType"].ToString() == VOUCHERTYPE)
						{
							btnSave.Enabled = false;
							btnEdit.Enabled = true;
							btnDelete.Enabled = true;
							btnPrint.Enabled = true;

							SetUserRights();
							DisableControls();

							if (isPostedTransaction)
							{
								lblPosted.Visible = true;
								lblPosted.Text = "Form View-Posted Transaction";
							}
						}
						else
						{
							EnableControls();
							btnSave.Enabled = ZenbeVia.UserRights.HasAddRight(FormCode);
						}

						// When inventory entry maintenance is off, this overrides every button
						// state set above.
						if (ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry == false)
						{
							btnSave.Enabled = false;
							btnEdit.Enabled = false;
							btnDelete.Enabled = false;
						}

						// Coupon and item details load only after the master fields are set. The
						// item loader receives VrType so it can follow the same voucher source.
						LoadCouponTransactionDetails(InvTransMasterID);
						loadInvTransactionDetails("", VrType);

						// Bill-wise transactions are fetched only under the accounts setting,
						// keyed on the invoice and the stored party ledger.
						if (ZenbeVia.Settings.AccountsSettings.MaintainBillwiseAccount)
						{
							AccTransactionMaster objAccTransMaster = new AccTransactionMaster();
							DsBillWiseTrans = objAccTransMaster.LoadBillwiseTransactionForInventory(InvTransMasterID, OldLedgerID);
						}

						// Re-runs the discount key handler with null sender and args, so a loaded
						// discount above zero is applied the same way typing it would be.
						if (ZenbeVia.General.Val(txtBillDiscount.Text) > 0)
						{
							txtBillDiscount_KeyUp(null, null);
						}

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
		/// Copies the invoice's coupon rows into dtCouponDetails as strings. The table is cleared
		/// only when rows come back, so an empty result leaves any earlier rows in place. This
		/// method has no try block, so a result with no tables throws into the caller's catch.
		/// </summary>
		private void LoadCouponTransactionDetails(Int64 MasterID)
		{
			DataSet dsCoupon = new DataSet();
			InventoryTransactionMaster objInvTrans = new InventoryTransactionMaster();
			dsCoupon = objInvTrans.LoadInvTransCouponTransaction(MasterID);

			if (dsCoupon.Tables[0].Rows.Count > 0)
			{
                dtCouponDetails.Rows.Clear();
                for (int i = 0; i < dsCoupon.Tables[0].Rows.Count; i++)
                {
                    DataRow rCoupon = dtCouponDetails.NewRow();
                    rCoupon["Amount"] = dsCoupon.Tables[0].Rows[i]["Amount"].ToString();
                    rCoupon["FuelCardNo"] = dsCoupon.Tables[0].Rows[i]["FuelCardNo"].ToString();
                    rCoupon["FuelCardEntryID"] = dsCoupon.Tables[0].Rows[i]["FuelCardEntryID"].ToString();
                    rCoupon["ApprovalNumber"] = dsCoupon.Tables[0].Rows[i]["ApprovalNumber"].ToString();
                    rCoupon["FuelCardLedgerID"] = dsCoupon.Tables[0].Rows[i]["FuelCardLedgerID"].ToString();
                    dtCouponDetails.Rows.Add(rCoupon);
                }
			}
		}

		#endregion
	}
}
