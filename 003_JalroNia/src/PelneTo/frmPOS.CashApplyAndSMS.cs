/*
 * Handles the cash-apply step of the point-of-sale form, plus helpers for quantities, SMS, the
 * last-bill panel, the credit-note balance and moving to the previous voucher. The apply handler
 * recalculates and validates, then saves the bill inside a database transaction and commits. Only
 * after a successful commit does it log the action, send SMS, record authorisations, mark a credit
 * note, print and reset the form. Save, Msg, isEdit and InvMasterIDForReprint tie it together: Msg
 * is cleared before Save so a failure reason set during saving can be shown.
 * CheckHasUnSavedTransactions guards navigation and returns true when the caller should stop.
 */
using System;
using System.Windows.Forms;
using CydaVo.Masters;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using ZenbeVia;

namespace PelneTo
{
	public partial class frmPOS : ZenbeVia.Windows.Forms.Form
	{
		/// <summary>
		/// Sums the quantity of one batch across the grid rows from RowNumber through TotalRows,
		/// both ends included, converting each row to base units. For each row whose column 2 text
		/// equals the batch ID, it takes column 3 minus the value held in the Tag of column 1, then
		/// multiplies by the unit quantity for the product in column 0 and the unit in column 5.
		/// For example, a row quantity of 5, Tag 1 and unit quantity 12 adds (5 - 1) * 12 = 48. The
		/// UnitID argument is not read; each row's own unit is used.
		/// </summary>
		private decimal GetTotQtyofParticularItem(int ProductBatchID, int UnitID, int RowNumber, int TotalRows)
		{
			decimal totalQty = default(decimal);
			int rowIndex = RowNumber;
			while (rowIndex <= TotalRows)
			{
				// The match compares the ID's string form with the cell's formatted text, so the
				// cell must show the plain integer for a row to count.
				if (ProductBatchID.ToString() == dgvInventory.Rows[rowIndex].Cells[2].FormattedValue.ToString())
				{
					decimal rowQty = General.ValDecimal(dgvInventory.Rows[rowIndex].Cells[3].FormattedValue);
					decimal d = General.ValDecimal(dgvInventory.Rows[rowIndex].Cells[1].Tag);
					rowQty -= d;
					double productUnitQty = new Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.Rows[rowIndex].Cells[0].Value.ToString()), Convert.ToInt32(dgvInventory.Rows[rowIndex].Cells[5].Value.ToString()));
					rowQty *= (decimal)productUnitQty;
					totalQty += rowQty;
				}
				rowIndex++;
			}
			return totalQty;
		}

		/// <summary>
		/// Despite its name, passing true enables and false disables the quantity text box and all
		/// three quantity buttons together.
		/// </summary>
		private void DisableQtyChange(bool IsEnable)
		{
			ZenbeVia.Windows.Forms.TouchTextBox obj = txtQty;
			btnAddQty.Enabled = (btnMinusQty.Enabled = IsEnable);
			bool flag = IsEnable;
			obj.Enabled = flag;
			btnIncrementQty.Enabled = flag;
		}

        /// <summary>
        /// Runs the whole save sequence for the current bill. Nothing is written unless Validate
        /// returns true and the sync status is empty.
        /// </summary>
        private void btnCashPnlApply_Click(object sender, EventArgs e)
        {
            // The typed cash amount is copied into both cash displays before CalculateTotal, so
            // the balance shown on the pole display reflects it.
            double num = 0;
            num = General.Val(txtCashRcvd.Text);
            lblFinalCashRcvd.Text = num.ToString(General.GetNumericFormat());
            txtQuickCashAmt.Text = num.ToString(General.GetNumericFormat());
            CalculateTotal();
            if (Validate())
            {
                // The pole display is updated before the sync check, so the customer still sees
                // totals when the save is blocked.
                General.ShowPoleDisplay("Total: " + lblGrandTotal.Text, "Change: " + lblFinalBalance.Text);
                // Any non-empty sync status stops here, before a transaction is opened. The early
                // return also skips the window restore and barcode focus at the end.
                if (General.SYNCSTATUS != "")
                {
                    General.ShowMessageBox("Data Base Backup in progress. Unable to Do Transaction.....", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return;
                }
                // Clearing Msg lets the failure branches tell whether Save supplied its own
                // reason; if not, they fall back to a generic text.
                Msg = "";
                DB.BeginTrans("");
                if (!isEdit)
                {
                    // The returned ID is stored for reprinting even when the save then fails. On
                    // this new-bill path, only values above 1 count as success.
                    long invoiceVoucherID = Save();
                    InvMasterIDForReprint = invoiceVoucherID;
                    if (invoiceVoucherID > 1L)
                    {
                        if (DB.CommitTrans())
                        {
                            string vchrNumber = "";
                            // Returns the prefixed voucher number used in the action log and fills
                            // vchrNumber by reference; that is the value sent in the SMS.
                            string prefixWithVen = new InventoryTransactionMaster().SelectVoucherDetailsByInvMasterID(invoiceVoucherID, ref vchrNumber);
                            General.SaveUserActions("Voucher Number: " + prefixWithVen, "Save", FormCode, "");
                            bool sendSMS = ZenbeVia.Settings.MainSettings.SendSMS;
                            if (sendSMS)
                            {
                                SendSMS(vchrNumber);
                                // The privilege-point SMS goes out only when points added plus
                                // points redeemed is positive, for example 10 + 0.
                                if (General.Val(lblAddPrvAmount.Text) + General.Val(txtRedeem.Text) > 0.0)
                                {
                                    SendPrivilegePointSMS(vchrNumber);
                                }
                            }
                            // The authorisation inserts run after the commit above, each inside
                            // its own empty catch, so a failure there leaves the committed bill
                            // and the rest of this sequence unaffected.
                            try
                            {
                                bool setAuthorizationinSales = ZenbeVia.Settings.InventorySettings.SetAuthorizationinSales;
                                if (setAuthorizationinSales)
                                {
                                    if (General.Val(lblBillDiscount.Text) > 0.0)
                                    {
                                        // The ComputerName parameter carries the voucher identity
                                        // rather than a machine name. For example, type "SALES",
                                        // form type "F", prefix "A" and number "12" give
                                        // "SALES-F-A12".
                                        object[,] param = new object[,]
                                            {
                                                {
                                                    "@BranchID",
                                                    General.BRANCHID
                                                },
                                                {
                                                    "@EmployeeID",
                                                    DiscAuthenticationEmpID
                                                },
                                                {
                                                    "@CounterID",
                                                    General.COUNTERID
                                                },
                                                {
                                                    "@ComputerName",
                                                    string.Concat(new string[]
                                                    {
                                                        VOUCHERTYPE,
                                                        "-",
                                                        FORMTYPE,
                                                        "-",
                                                        lblVchrPrefix.Text,
                                                        lblVoucherNum.Text
                                                    })
                                                },
                                                {
                                                    "@LoginTime",
                                                    DateTime.Now
                                                },
                                                {
                                                    "@FormCode",
                                                    FormCode
                                                },
                                                {
                                                    "@MachineName",
                                                    Environment.MachineName
                                                }
                                            };
                                        DB.ExecuteScalar_SP("InsertDiscountAuthentication", param);
                                    }
                                }
                            }
                            catch (Exception)
                            {
                            }
                            try
                            {
                                bool setAuthorizationinSales2 = ZenbeVia.Settings.InventorySettings.SetAuthorizationinSales;
                                if (setAuthorizationinSales2)
                                {
                                    // The credit-sale approver is recorded through the same stored
                                    // procedure as the discount approver, and only when its ID
                                    // parses to a positive number.
                                    if (General.Val(CreditSaleAuthorizedUserID) > 0.0)
                                    {
                                        object[,] param = new object[,]
                                            {
                                                {
                                                    "@BranchID",
                                                    General.BRANCHID
                                                },
                                                {
                                                    "@EmployeeID",
                                                    CreditSaleAuthorizedUserID
                                                },
                                                {
                                                    "@CounterID",
                                                    General.COUNTERID
                                                },
                                                {
                                                    "@ComputerName",
                                                    string.Concat(new string[]
                                                    {
                                                        VOUCHERTYPE,
                                                        "-",
                                                        FORMTYPE,
                                                        "-",
                                                        lblVchrPrefix.Text,
                                                        lblVoucherNum.Text
                                                    })
                                                },
                                                {
                                                    "@LoginTime",
                                                    DateTime.Now
                                                },
                                                {
                                                    "@FormCode",
                                                    FormCode
                                                },
                                                {
                                                    "@MachineName",
                                                    Environment.MachineName
                                                }
                                            };
                                        DB.ExecuteScalar_SP("InsertDiscountAuthentication", param);
                                    }
                                }
                            }
                            catch (Exception)
                            {
                            }
                            // A credit note is marked as invoiced only when both the credit-note
                            // amount and the sales-return voucher number are positive.
                            if (General.Val(lblCRNAmount.Text) > 0.0 && General.Val(txtSRVchrNo.Text) > 0.0)
                            {
                                SetCreditNoteInvoiced();
                            }
                            if (chkPrintAfterSave.Checked)
                                PrintVoucher(invoiceVoucherID, false);
                            // Without auto-print, the user is asked, and the default button is No.
                            if (!chkPrintAfterSave.Checked)
                            {
                                if (General.ShowMessageBox("Do you Want to Print Invoice?", "Invoice Print", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                                {
                                    PrintVoucher(invoiceVoucherID, false);
                                }
                            }
                            // The last-bill panel is filled before ClearControls(true), while the
                            // bill labels still hold this bill's figures.
                            ShowLastBillDetails();
                            ClearControls(true);
                            isInvokingTrans = false;
                            bool closeAfterSave = CloseAfterSave;
                            if (closeAfterSave)
                            {
                                // Close() does not leave this method, so the lines after it still
                                // run on the closing form.
                                disablebtnChildInParentForm();
                                Close();
                            }
                            isEdit = false;
                            pnlLastBillDetails.Visible = true;
                            pnlLastBillDetails.BringToFront();
                            WindowState = FormWindowState.Maximized;
                            Activate();
                            BringToFront();
                        }
                        else
                        {
                            DB.RollbackTrans();
                            if (Msg == "")
                            {
                                Msg = "Save Fail .. ";
                            }
                            General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                    }
                    else
                    {
                        DB.RollbackTrans();
                        if (Msg == "")
                        {
                            Msg = "Save Fail .. ";
                        }
                        General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                }
                else
                {
                    // The edit path accepts any ID above 0 and logs "Update" with the voucher text
                    // built from the labels. It sends no SMS, writes no authorisation and does not
                    // ask about printing.
                    long invoiceVoucherID2 = Save();
                    if (invoiceVoucherID2 > 0L)
                    {
                        if (DB.CommitTrans())
                        {
                            General.SaveUserActions("Voucher Number: " + VOUCHERTYPE + "-" + FORMTYPE + "-" + lblVchrPrefix.Text + lblVoucherNum.Text, "Update", FormCode, "");
                            if (chkPrintAfterSave.Checked)
                                PrintVoucher(invoiceVoucherID2, false);
                            Activate();
                            BringToFront();
                            ShowLastBillDetails();
                            ClearControls(true);
                            isInvokingTrans = false;
                            isEdit = false;
                            pnlLastBillDetails.Visible = true;
                        }
                        else
                        {
                            DB.RollbackTrans();
                            // Unlike the new-bill path, Msg is shown here without a fallback text.
                            General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                    }
                    else
                    {
                        DB.RollbackTrans();
                        General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                }
            }
            // Runs after every outcome except the sync-blocked return, leaving the form maximised
            // with the cursor ready for the next barcode.
            WindowState = FormWindowState.Maximized;
            BringToFront();
            txtBarcode.Focus();
        }

		/// <summary>
		/// Builds a "Bill Print" message from the form's current fields and sends it to the entered
		/// mobile number. Any exception is swallowed, so a parse failure means no SMS and no error
		/// shown.
		/// </summary>
		private void SendSMS(string VoucherNumber)
		{
			try
			{
				BriterelSMS briterelSMS = new BriterelSMS();
				briterelSMS.CustomerName = txtPartyName.Text;
				briterelSMS.BillNumber = VoucherNumber;
				briterelSMS.Bill_Amount = lblGrandTotal.Text;
				briterelSMS.TransactionDate = dtpTransDate.Value.Date.ToShortDateString();
				if (VOUCHERTYPE == "SALES")
				{
					briterelSMS.PrevilegePointAdded = lblAddPrvAmount.Text;
				}
				else
				{
					// For a sales return, the added points are forced negative: "25" becomes
					// "-25", its absolute value 25, then -25. A label that already starts with "-"
					// yields "--…", which fails to parse, and the catch drops the whole message.
					if (VOUCHERTYPE == "SALES RETURN")
					{
						briterelSMS.PrevilegePointAdded = (-1.0 * Math.Abs(Convert.ToDouble("-" + lblAddPrvAmount.Text))).ToString();
					}
				}
				briterelSMS.PrevilegePointOldBalance = txtPrevOldBalance.Text;
				briterelSMS.PrevilegePointRedeem = txtRedeem.Text;
				briterelSMS.PrevilegePointBalance = (Convert.ToDouble(txtPrevOldBalance.Text) + Convert.ToDouble(lblAddPrvAmount.Text) - Convert.ToDouble(txtRedeem.Text)).ToString();
				briterelSMS.PrevilegeCardNumber = txtLoyaltyCardNo.Text;
				// The party's ledger balance is looked up from the selected party, so cbParty must
				// hold a value convertible to a long.
				briterelSMS.Account_Balance = new AccountLedgers().GetLedgerBalanceString(Convert.ToInt64(cbParty.SelectedValue));
				briterelSMS.SendSMS("Bill Print", txtMobileNo.Text, true);
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Fills the same fields as SendSMS, with the same sign rule and balance formula, but sends
		/// them under the "Previlage Point Update" template.
		/// </summary>
		private void SendPrivilegePointSMS(string VoucherNumber)
		{
			try
			{
				BriterelSMS briterelSMS = new BriterelSMS();
				briterelSMS.CustomerName = txtPartyName.Text;
				briterelSMS.BillNumber = VoucherNumber;
				briterelSMS.Bill_Amount = lblGrandTotal.Text;
				briterelSMS.TransactionDate = dtpTransDate.Value.Date.ToShortDateString();
				if (VOUCHERTYPE == "SALES")
				{
					briterelSMS.PrevilegePointAdded = lblAddPrvAmount.Text;
				}
				else
				{
					if (VOUCHERTYPE == "SALES RETURN")
					{
						briterelSMS.PrevilegePointAdded = (-1.0 * Math.Abs(Convert.ToDouble("-" + lblAddPrvAmount.Text))).ToString();
					}
				}
				briterelSMS.PrevilegePointOldBalance = txtPrevOldBalance.Text;
				briterelSMS.PrevilegePointRedeem = txtRedeem.Text;
				briterelSMS.PrevilegePointBalance = (Convert.ToDouble(txtPrevOldBalance.Text) + Convert.ToDouble(lblAddPrvAmount.Text) - Convert.ToDouble(txtRedeem.Text)).ToString();
				briterelSMS.PrevilegeCardNumber = txtLoyaltyCardNo.Text;
				briterelSMS.Account_Balance = new AccountLedgers().GetLedgerBalanceString(Convert.ToInt64(cbParty.SelectedValue));
				briterelSMS.SendSMS("Previlage Point Update", txtMobileNo.Text, true);
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Copies the totals of the posted bill to the last bill panel.
		/// </summary>
		private void ShowLastBillDetails()
		{
			lblLastBillBalance.Text = lblFinalBalance.Text;
			lblLastBillCardAmt.Text = lblCardAmt.Text;
			lblLastBillCashRecvd.Text = lblFinalCashRcvd.Text;
			lblLastBillCreditNote.Text = lblCRNAmount.Text;
			lblLastBillGrandTotal.Text = lblGrandTotal.Text;
		}

		/// <summary>
		/// Recomputes the remaining balance as the user types a credit-note amount, but only when
		/// the grand total is positive. The currently applied credit note is added back first; for
		/// example, balance 50, applied 20 and typed 30 give 50 + 20 - 30 = 40. Errors are ignored
		/// and the label keeps its last value.
		/// </summary>
		private void txtCreditNotePnlAmt_TextChanged(object sender, EventArgs e)
		{
			try
			{
				bool flag = General.Val(lblGrandTotal.Text) > 0.0;
				if (flag)
				{
					double d = General.Val(lblFinalBalance.Text) + General.Val(lblCRNAmount.Text);
					lblCreditNotePnlBalance.Text = (d - General.Val(txtCreditNotePnlAmt.Text)).ToString(General.GetNumericFormat());
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Returns true when the caller must not load another voucher. It prompts only when the
		/// unsaved flag is set and the bill has a positive grand total or at least one used grid
		/// row.
		/// </summary>
		private bool CheckHasUnSavedTransactions()
		{
			bool hasUnSavedTransactions = HasUnSavedTransactions;
			if (hasUnSavedTransactions)
			{
				if (General.Val(lblGrandTotal.Text) > 0.0 || dgvInventory.FirstFreeRow > 0)
				{
					if (General.ShowMessageBox("There are some Unsaved Transaction(s)... Are You Sure to Load Old Transactions?", "Briterel", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
					{
						bool setAuthorizationinSales = ZenbeVia.Settings.InventorySettings.SetAuthorizationinSales;
						if (setAuthorizationinSales)
						{
							// Resetting IsAuthorised first means only approval given in this
							// dialog counts. The dialog gets this form so it can set the flag, and
							// it must run modally for the check that follows.
							IsAuthorised = false;
							string authMsg = "Discount : " + lblGrandTotal.Text.ToString();
							frmAuthorisations frmAuthorisations = new frmAuthorisations(this, authMsg, "Discount");
							frmAuthorisations.ShowDialog();
							if (!IsAuthorised)
							{
								// If approval is refused, the load is cancelled even though the
								// user answered Yes.
								return true;
							}
						}
					}
					else
					{
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Steps back one voucher number and reloads it, unless CheckHasUnSavedTransactions vetoes
		/// the move.
		/// </summary>
		private void btnPrevVchr_Click(object sender, EventArgs e)
		{
			bool flag = CheckHasUnSavedTransactions();
			if (!flag)
			{
				// The number never goes below 1, for example "15" becomes "14", while "1" stays
				// "1" and simply reloads. The conversion sits outside the try, so a non-numeric
				// label throws here.
				if (Convert.ToInt64(lblVoucherNum.Text) >= 2L)
				{
					lblVoucherNum.Text = (Convert.ToInt64(lblVoucherNum.Text) - 1L).ToString();
				}
				try
				{
					// Any failure while loading is swallowed, which leaves the already decremented
					// number showing.
					LoadInvTransMaster(false, true, 0L, "", "", "", false);
				}
				catch (Exception)
				{
				}
			}
		}
	}
}
