/*
 * Works out the totals of a delivery-return voucher from the inventory grid's summary values, and
 * loads a saved voucher back into the form. The grid's auto summary has to be recalculated before
 * CalculateTotal reads its VatAmount, AmountDiscount and TaxableAmountDiscount sums, so
 * CaluclationThread and DeleteRow both switch the summary on, recalculate it and switch it off
 * around the total. CalculateTotal adds the additional charge, subtracts the bill discount and
 * sales-return amount, rounds the grand total and reruns the cash-received handler.
 * LoadInvTransMaster clears the form, fetches a master row by voucher number or by master ID, and
 * fills the header controls. It then sets button states and loads the detail lines, and calls
 * LoadPrivilageCardHolder when the row carries a card ID.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using static ZenbeVia.Settings;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using JalroNia.Inventory.Transactions;
using CydaVo.Masters;
using CydaVo.Transactions;
using System.IO.Ports;
using System.Threading;
using System.Drawing.Printing;
using System.Data.SqlClient;
using ZenbeVia.Windows.Forms;
using JalroNia.Inventory.Masters;


namespace JalroNia.Inventory.Transactions {
    using General = ZenbeVia.General;
    public partial class frmDeliveryReturn : ZenbeVia.Windows.Forms.Form {
        #region Methods

        #region Calculation

        /// <summary>
        /// Refreshes the grid summary and then calls CalculateTotal()
        /// </summary>
        void CaluclationThread()
        {
            // The flag is a form field that stays true for the whole recalculation. CalculateTotal
            // catches its own exceptions, so the flag is reset even when totalling fails.
            CalculateThreadIsWorking = true;            
            // The summary is shown only while CalculateAutoSummary runs. This means the
            // GetSummaryValue calls in CalculateTotal read sums that match the current rows.
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary(); 
            dgvInventory.ShowAutoSummary = false;
            // Blocks the calling thread for 100 ms before the totals are read.
            System.Threading.Thread.Sleep(100);            
            CalculateTotal();
            CalculateThreadIsWorking = false;
        }

        #endregion
        #region GetDicountVatAmount
        /// <summary>
        /// Returns the VAT contained in the bill discount, taking the highest VAT percentage among
        /// the filled rows. For a discount of 115 and a top rate of 15: 115 - 115 / 1.15 = 15. The
        /// result is capped at the grid's total VAT.
        /// </summary>
        decimal GetDiscountVatAmount()
        {
            decimal _DiscountVatAmount = 0;
            double _TotBillDiscount =0;
            decimal _TotalVat = 0;
            decimal _MaxVatPercentage = 0;
            decimal _TotalAmount = 0;
            _TotalVat = General.ValDecimal(dgvInventory.GetSummaryValue("VatAmount"));
            // Prefixing "0" makes an empty discount box parse as 0, so an empty or zero discount
            // returns 0 straight away.
            _TotalAmount = Convert.ToDecimal("0" + txtBillDiscount.Text);
            if (_TotalAmount <= 0) return 0;

            try
            {
                // Only rows before FirstFreeRow are scanned. If any cell fails to convert, the
                // empty catch keeps the largest rate found so far. With no rows the rate stays 0,
                // which gives 115 - 115 / 1 = 0.
                for (int r = 0; r < dgvInventory.FirstFreeRow; r++)
                {
                    if (Convert.ToDecimal(dgvInventory.Rows[r].Cells["VATPERCENTAGE"].Value) > _MaxVatPercentage)
                    {
                        _MaxVatPercentage = Convert.ToDecimal(dgvInventory.Rows[r].Cells["VATPERCENTAGE"].Value);
                    }
                }
            }
            catch (Exception)
            {
            }
            _DiscountVatAmount = _TotalAmount - (_TotalAmount / (1 + _MaxVatPercentage / 100));
            // The VAT share of the discount may never exceed the VAT actually summed in the grid.
            // For example, a computed 15 against a grid VAT of 12 returns 12.
            if (_DiscountVatAmount > _TotalVat)
            {
                _DiscountVatAmount = _TotalVat;
            }
            return _DiscountVatAmount;
            
        }
        #endregion
        /// <summary>
        /// Derives net amount, tax, grand total and round-off from the grid summary and the
        /// discount, additional-charge and return boxes. Any exception is swallowed, which can
        /// leave the labels partly updated.
        /// </summary>
        void CalculateTotal()
        {
            try
            {
                double _totAmount = General.Val(dgvInventory.GetSummaryValue("AmountDiscount"));
                double _TotTaxableAmt, _TotDiscount, _grandTotal;
                double _TotTax = General.Val(dgvInventory.GetSummaryValue("VatAmount"));
                _TotTaxableAmt = General.Val(dgvInventory.GetSummaryValue("TaxableAmountDiscount"));

                // When the summary amount differs from taxable plus VAT, the sum is used instead,
                // rounded to MainSettings.decimalPoints places. For example, taxable 100 and VAT
                // 15 against a summary of 114.99 gives 115.
                if (!(_TotTaxableAmt + _TotTax == _totAmount))
                {
                    _totAmount = Math.Round(_TotTaxableAmt + _TotTax,MainSettings.decimalPoints);
                }
                double _totAddCharge;
                double _returnAmt = General.Val(txtSRAmount.Text);                
                double _roundAmt;
                // With the KSA e-invoice setting, the displayed tax is reduced by the VAT part of
                // the bill discount and rounded to 2 places. The net amount shown below is not
                // reduced.
                if (MainSettings.MaintainKSAEInvoice)
                {
                    decimal _DiscountVatAmt = GetDiscountVatAmount();
                    _TotTax = _TotTax - Convert.ToDouble(_DiscountVatAmt);
                    _TotTax = Math.Round(_TotTax, 2);
                }
                _TotDiscount = General.Val(txtBillDiscount.Text);
                _totAddCharge= General.Val(txtAdditionalAmount.Text);
                lblTotTax.Text = _TotTax.ToString(General.GetNumericFormat());
                txtNetAmount.Text = _totAmount.ToString(General.GetNumericFormat());
              

                
                // Example: net 115, additional 10, discount 5 and return 20 give 115 + 10 - 5 - 20
                // = 100.
                _grandTotal = _totAmount + _totAddCharge - _TotDiscount - _returnAmt;                
                // The round-off box shows the rounded total minus the raw total. If RoundAmount
                // turned 99.96 into 100, the box would show 0.04.
                _roundAmt = General.RoundAmount(_grandTotal);
                lblGrandTotal.Text = _roundAmt.ToString(General.GetNumericFormat());
                txtRoundAmt.Text = (_roundAmt - _grandTotal).ToString(General.GetNumericFormat());

                // Calls the cash-received handler directly with null sender and arguments, so it
                // works against the new grand total. That handler must accept null arguments.
                txtCashRcvd_TextChanged(null, null);
                // The pole display is only updated when the form is not loading a voucher.
                if (!IsLoading)
                    General.ShowPoleDisplay("Grand Total : " + lblGrandTotal.Text, "");
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region AccountsEvents
        private void cbMasterAccount_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        void ShowBalance()
        {
        }

        private void cbLedger_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void txtAmount_TextChanged(object sender, EventArgs e)
        {
        }
        #endregion

        #region Grid Events
        /// <summary>
        /// Opens the product serial form for the current row. It passes the grid by reference
        /// together with the row's item code, total quantity and product ID, plus the voucher type
        /// and the current master ID.
        /// </summary>
        void ShowProductSerialForm()
        {
            int _productID = Convert.ToInt32(General.Val(dgvInventory.CurrentRow.Cells["ProductID"].FormattedValue.ToString()));
            new Inventory.Masters.frmProductSerials(ref this.dgvInventory,
                dgvInventory.CurrentRow.Cells["ItemCode"].FormattedValue.ToString(),
                dgvInventory.CurrentRow.Cells["TotalQty"].FormattedValue.ToString(),
                _productID, VOUCHERTYPE, this.InvTransMasterID);
        }

        private void dgvInventory_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A column index of -1 is the row header, which is skipped.
            if (e.ColumnIndex > -1)
            {
                // The column name decides the action: Cancel deletes the clicked row and Serial
                // opens the serial form for the current row.
                if (dgvInventory.Columns[e.ColumnIndex].Name == "Cancel")
                {
                    DeleteRow(e.RowIndex);
                }
                if (dgvInventory.Columns[e.ColumnIndex].Name == "Serial")
                {
                    ShowProductSerialForm();
                }
            }
        }

        /// <summary>
        /// Removes a row and keeps the grid's row count by appending one blank row. It then
        /// renumbers the row headers and recalculates the summary and totals. Failures are
        /// swallowed.
        /// </summary>
        void DeleteRow(int Row)
        {
            try
            {
                dgvInventory.Rows.RemoveAt(Row);
                dgvInventory.Rows.Add(1);
                // Renumbering starts at the removed index and stops at the first row with an empty
                // ProductID. For example, deleting index 2 of five filled rows relabels the
                // shifted rows at indexes 2 and 3 as "3" and "4", then stops at index 4.
                for (int r = Row; r < dgvInventory.Rows.Count; r++)
                {
                    if (dgvInventory.Rows[r].Cells["ProductID"].FormattedValue.ToString() == "")
                    {
                        break;
                    }
                    dgvInventory.Rows[r].HeaderCell.Value = (r + 1).ToString();
                }
                // Focus returns to the first writable column at the same row index, which now
                // holds the row that followed the deleted one.
                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, Row];
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
                dgvInventory.ShowAutoSummary = false;
            }
            catch (Exception)
            {
            }
        }
        private void dgvInventory_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        #endregion

        #region Control Events

        private void txtVrPrefix_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Leaving the prefix box calls GetNextVrNo, so a changed prefix gets its next voucher
        /// number.
        /// </summary>
        private void txtVrPrefix_Leave(object sender, EventArgs e)
        {
            GetNextVrNo();
        }


        private void updVrNo_ValueChanged(object sender, EventArgs e)
        {
        }


        #endregion
        /// <summary>
        /// Load Pricivilage Card Details
        /// </summary>
        void LoadPrivilageCardHolder()
        {
            // Fills the card fields from the first row returned for PrivilageCardID. If no row
            // comes back, the fields are left untouched. If the call fails, the empty catch can
            // leave them partly filled.
            DataSet PCardDs = new DataSet();
            try
            {
                PCardDs = new PrivilageCard().LoadPrivilegeCardByID(PrivilageCardID);
                if (PCardDs.Tables[0].Rows.Count > 0)
                {
                    double OldBalance = 0;
                    txtCardNo.Text = PCardDs.Tables[0].Rows[0]["CardNo"].ToString();
                    txtPCardCustomer.Text = PCardDs.Tables[0].Rows[0]["CustomerName"].ToString();
                    txtPCardAddress.Text = PCardDs.Tables[0].Rows[0]["Address"].ToString();
                    txtPCardMobileNo.Text = PCardDs.Tables[0].Rows[0]["MobileNo"].ToString();                    
                    // The previous balance is OBAmount plus DebitAmount; for example, 200 and 50
                    // give 250.
                    OldBalance = General.Val(PCardDs.Tables[0].Rows[0]["OBAmount"].ToString());                   
                    OldBalance += General.Val(PCardDs.Tables[0].Rows[0]["DebitAmount"].ToString());
                    txtPrevOldBalance.Text = OldBalance.ToString();
                    // The card holder's name, address and mobile number overwrite the party
                    // fields, including values LoadInvTransMaster has just set.
                    txtPartyName.Text = txtPCardCustomer.Text;
                    txtAddress.Text = txtPCardAddress.Text;
                    txtMobileNo.Text = txtPCardMobileNo.Text;

                    PrivilageCardID = Convert.ToInt32(PCardDs.Tables[0].Rows[0]["PrivilageCardID"].ToString());
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns true only when a master row with an ID above 0 is loaded. Otherwise it returns
        /// false, leaving the form cleared and the grid empty.
        /// </summary>
        bool LoadInvTransMaster(bool UsingMannualInvNumber = false, bool InvokeUsingVoucherNumber = true, 
            long InvTransactionMasterID=0, string LoadVType="DR")
        {
            // Clearing the form and the grid and resetting InvTransMasterID first means nothing
            // from a previous voucher remains if the lookup finds nothing.
            ClearControls(false, false);
            PDTInvTransMasterID = InvTransactionMasterID;
            dgvInventory.ClearGridView();
            InvTransMasterID = 0;
            DataSet DsInvTransMaster = new DataSet();
            InventoryTransactionMaster _InvTransactionMaster = new InventoryTransactionMaster();
            // "DR" looks up by the form's own voucher fields, VOUCHERTYPE and FORMTYPE. "GD" uses
            // the GD number and prefix with type "GD" and an empty form type. Any other value
            // leaves the lookup criteria unset.
            if (LoadVType == "DR")
            {
                _InvTransactionMaster.VoucherNumber = txtVrNumber.Text;
                _InvTransactionMaster.VoucherPrefix = txtVrPrefix.Text;
                _InvTransactionMaster.VoucherType = VOUCHERTYPE;
                _InvTransactionMaster.VoucherForm = FORMTYPE;
                _InvTransactionMaster.MannualInvoiceNumber = txtMannualInvoiceNumber.Text;
            }
            else if (LoadVType == "GD")
            {
                _InvTransactionMaster.VoucherNumber = txtGDNo.Text;
                _InvTransactionMaster.VoucherPrefix = txtGDPrefix.Text;
                _InvTransactionMaster.VoucherType = LoadVType;
                _InvTransactionMaster.VoucherForm = "";
                _InvTransactionMaster.MannualInvoiceNumber = txtMannualInvoiceNumber.Text;
            }            

            // Records a load action, coded "L", under the form's voucher type, prefix and number.
            General.SaveUserActions("Ledger Inventory Master Load : " + VOUCHERTYPE + " LoadMode : " + FORMTYPE + " VrPrefix : " + txtVrPrefix.Text + txtVrNumber.Text,
                "L", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
            // The voucher-number lookup can match on the manual invoice number when
            // UsingMannualInvNumber is true. Otherwise the row is fetched by
            // InvTransactionMasterID.
            if (InvokeUsingVoucherNumber)
            {
                DsInvTransMaster = _InvTransactionMaster.LoadInvTransactionMasterByVouchNo(UsingMannualInvNumber);
            }
            else
            {
                DsInvTransMaster = _InvTransactionMaster.LoadInvTransactionMasterByMasterID(InvTransactionMasterID);
            }
            try
            {
                // Both a missing table and an empty table fall through to return false.
                if (DsInvTransMaster.Tables.Count > 0)
                        if (DsInvTransMaster.Tables[0].Rows.Count > 0)
                        {
                            InvTransMasterID = Int64.Parse(DsInvTransMaster.Tables[0].Rows[0]["InvTransMasterID"].ToString());
                            cbSalesMan.SelectedValue = DsInvTransMaster.Tables[0].Rows[0]["EmployeeID"].ToString();
                            cbPriceCategory.SelectedValue = DsInvTransMaster.Tables[0].Rows[0]["PriceCategoryID"].ToString();

                            txtVrNumber.Text = DsInvTransMaster.Tables[0].Rows[0]["VoucherNumber"].ToString();
                            txtVrPrefix.Text = DsInvTransMaster.Tables[0].Rows[0]["VoucherPrefix"].ToString();
                            dtpTransDate.Value = Convert.ToDateTime(DsInvTransMaster.Tables[0].Rows[0]["TransDate"].ToString());
                            PrevTransDate = dtpTransDate.Value.Date;
                            txtPartyName.Text = DsInvTransMaster.Tables[0].Rows[0]["AccountsName"].ToString();
                            txtAddress.Text = DsInvTransMaster.Tables[0].Rows[0]["Address"].ToString();
                            txtMobileNo.Text = DsInvTransMaster.Tables[0].Rows[0]["MobileNo"].ToString();

                            dtpRefDate.Value = Convert.ToDateTime(DsInvTransMaster.Tables[0].Rows[0]["RefDate"].ToString());
                            txtRemarks.Text = DsInvTransMaster.Tables[0].Rows[0]["Remarks"].ToString();
                            // Amounts are reformatted with the numeric format. The
                            // additional-amount box is filled from the TotalTaxableAmount column.
                            txtCashRcvd.Text = General.Val(DsInvTransMaster.Tables[0].Rows[0]["CashPaid"]).ToString(General.GetNumericFormat());
                            txtBillDiscount.Text = General.Val(DsInvTransMaster.Tables[0].Rows[0]["TotalDiscount"]).ToString(General.GetNumericFormat());
                            txtAdditionalAmount.Text = General.Val(DsInvTransMaster.Tables[0].Rows[0]["TotalTaxableAmount"]).ToString(General.GetNumericFormat());
                            txtSRAmount.Text = General.Val(DsInvTransMaster.Tables[0].Rows[0]["ReturnAmount"]).ToString(General.GetNumericFormat());
                            chkIsLocked.Checked = Convert.ToBoolean(DsInvTransMaster.Tables[0].Rows[0]["IsLocked"].ToString());

                            dtpDespatch.Value = Convert.ToDateTime(DsInvTransMaster.Tables[0].Rows[0]["DespatchDate"].ToString());
                            txtDespatchNo.Text = DsInvTransMaster.Tables[0].Rows[0]["DespatchNo"].ToString();
                            // The "0" prefix turns an empty DriverID into 0 before conversion; the
                            // same applies to the deliveryman, vehicle and card IDs.
                            cbDriver.SelectedValue = Convert.ToInt32("0" + DsInvTransMaster.Tables[0].Rows[0]["DriverID"].ToString());
                            txtMannualInvoiceNumber.Text = DsInvTransMaster.Tables[0].Rows[0]["MannualInvoiceNumber"].ToString();
                            dtpOrder.Value = Convert.ToDateTime(DsInvTransMaster.Tables[0].Rows[0]["OrderDate"].ToString());
                            txtQuotationNo.Text = DsInvTransMaster.Tables[0].Rows[0]["QuotationNo"].ToString();
                            dtpQuotation.Value = Convert.ToDateTime(DsInvTransMaster.Tables[0].Rows[0]["QuotationDate"].ToString());
                            txtPINo.Text = DsInvTransMaster.Tables[0].Rows[0]["PINo"].ToString();
                            dtpPurchase.Value = Convert.ToDateTime(DsInvTransMaster.Tables[0].Rows[0]["PurchaseDate"].ToString());
                            txtDeliveryNo.Text = DsInvTransMaster.Tables[0].Rows[0]["DeliveryNo"].ToString();
                            dtpDelivery.Value = Convert.ToDateTime(DsInvTransMaster.Tables[0].Rows[0]["DeliveryDate"].ToString());
                            cbDeliveryman.SelectedValue = Convert.ToInt32("0" + DsInvTransMaster.Tables[0].Rows[0]["DeliveryManID"].ToString());
                            txtGatePassNo.Text = DsInvTransMaster.Tables[0].Rows[0]["GatePassNo"].ToString();
                            dtpDueDate.Value = Convert.ToDateTime(DsInvTransMaster.Tables[0].Rows[0]["DueDate"].ToString());
                            // This takes the vehicle from the loaded row.
                            cbVehicle.SelectedValue = Convert.ToInt32("0" + DsInvTransMaster.Tables[0].Rows[0]["VehicleID"].ToString());
                            txtSalesmanInc.Text = DsInvTransMaster.Tables[0].Rows[0]["SalesmanInc"].ToString();
                            cbWarehouse.SelectedValue = DsInvTransMaster.Tables[0].Rows[0]["WarehouseID"].ToString();
                            cbParty.SelectedValue = DsInvTransMaster.Tables[0].Rows[0]["AccLedgerID"].ToString();
                            // OldLedgerID keeps the loaded party ledger, which is later passed to
                            // the billwise transaction load.
                            OldLedgerID = Convert.ToInt64(DsInvTransMaster.Tables[0].Rows[0]["AccLedgerID"].ToString());
                            txtCardAmt.Text = DsInvTransMaster.Tables[0].Rows[0]["CardAmount"].ToString();
                            isPostedTransaction = Convert.ToBoolean(DsInvTransMaster.Tables[0].Rows[0]["Posted"].ToString());
                            PrivilageCardID = Convert.ToInt32("0" + DsInvTransMaster.Tables[0].Rows[0]["PrivilageCardId"].ToString());
                            txtAddPrvAmount.Text = General.Val(DsInvTransMaster.Tables[0].Rows[0]["PCardAdditionAmount"].ToString()).ToString();
                            txtRedeem.Text = General.Val(DsInvTransMaster.Tables[0].Rows[0]["PCardRedeem"].ToString()).ToString();
                            // Loading the card holder runs after the party fields are set, so the
                            // card details replace them.
                            if (PrivilageCardID > 0) LoadPrivilageCardHolder();
                            // Re-parsing the voucher number drops leading zeros; for example,
                            // "00045" becomes "45".
                            txtVrNumber.Text = Convert.ToInt64("0" + DsInvTransMaster.Tables[0].Rows[0]["VoucherNumber"].ToString()).ToString();
                            txtVrPrefix.Text = DsInvTransMaster.Tables[0].Rows[0]["VoucherPrefix"].ToString();

                            // Buttons default to view mode (print, edit and delete enabled, save
                            // disabled). SetUserRights then applies rights on top, and if
                            // inventory transaction entry is switched off, save, edit and delete
                            // are disabled regardless.
                            if (InvTransMasterID > 0)
                            {

                                btnSave.Enabled = false;
                                btnEdit.Enabled = true;
                                btnDelete.Enabled = true;
                                btnPrint.Enabled = true;                                
                                SetUserRights();
                                if (!MainSettings.MaintainInventoryTransactionsEntry)
                                {
                                    btnSave.Enabled = false;
                                    btnEdit.Enabled = false;
                                    btnDelete.Enabled = false;
                                }
                                DisableControls();
                                // Posted vouchers are flagged with an "UNDER ACCOUNTS" label.
                                if (isPostedTransaction)
                                {
                                    lblPosted.Visible = true;
                                    lblPosted.Text = "UNDER ACCOUNTS";
                                }                               
                                // Detail lines load only after the header and InvTransMasterID are
                                // set, with an empty string as argument.
                                loadInvTransactionDetails("");
                                
                                
                                // Billwise transactions are fetched for this master and the
                                // original party ledger only when billwise accounting is enabled.
                                if (AccountsSettings.MaintainBillwiseAccount)
                                {                                    
                                    DsBillWiseTrans = new AccTransactionMaster().LoadBillwiseTransactionForInventory(InvTransMasterID, OldLedgerID);                                    
                                }
                                return true;
                            }
                        }
                return false;
            }
            catch (Exception)
            {
                // On any exception the form stays cleared but may be partly filled, and
                // InvTransMasterID may already hold the loaded ID.
                return false;
            }
        }
    }
}
