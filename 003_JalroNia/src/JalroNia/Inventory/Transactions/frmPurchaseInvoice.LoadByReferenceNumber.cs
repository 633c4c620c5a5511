/*
 * Looks up a purchase invoice by its reference number and fills the form's header controls from
 * the first returned row, then loads the item grid, any additional-amount account lines and, when
 * bill-wise accounting is on, the bill-wise transactions. The lookup resets the form first, so a
 * failed search leaves it cleared with InvTransMasterID at zero. Form state such as
 * InvTransMasterID, OldLedgerID, isPostedTransaction and dtTemp is shared with the rest of the
 * partial class. LoadInvAccTrans must run after txtExchangeRate is filled, because it divides
 * foreign amounts by that rate.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using IxdeNex.Transaction;
using CydaVo.Transactions;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

using ZenbeVia.Windows.Forms;
using JalroNia.Inventory.Transactions;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmPurchaseInvoice : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Returns true only when a row with a positive master id was loaded. It returns false when
        /// no table or row comes back, when the id is zero, or when any step inside the try throws.
        /// </summary>
        private bool LoadInvTransMasterByReferenceNumber(string referencenumber)
        {
            // Resets the form before the search, so a failed lookup never leaves values from the
            // previously shown voucher.
            ClearControls(false);
            dgvInventory.ClearGridView();
            InvTransMasterID = 0;
            DataSet dsLoadSalInvNumbers = new DataSet();
            InventoryTransactionMaster InvTransMaster = new InventoryTransactionMaster();
            // The search uses the prefix currently typed, this form's voucher type and form type,
            // and the reference number. The prefix is read here, before the loaded row overwrites
            // it.
            InvTransMaster.VoucherPrefix = txtVrPrefix.Text;
            InvTransMaster.VoucherType = VOUCHERTYPE;
            InvTransMaster.VoucherForm = FORMTYPE;
            InvTransMaster.SearchingReferenceNumber = referencenumber;
            // The logged voucher number is the text in the prefix and number boxes before the
            // loaded values are written.
            General.SaveUserActions("Loaded 'InvTransMaster' table for INVENTORY Transaction :" + VOUCHERTYPE + " , Form :" + FORMTYPE + " , Voucher Number :" + txtVrPrefix.Text + txtVrNumber.Text, "INVENTORYTRANSACTION", "INVENTORYTRANSACTIONMASTER", txtVrPrefix.Text + txtVrNumber.Text);
            // This call sits outside the try, so an exception from the lookup itself reaches the
            // caller instead of the catch below.
            dsLoadSalInvNumbers = InvTransMaster.LoadInvTransactionMasterByReferenceNumber();
            try
            {
                if (dsLoadSalInvNumbers.Tables.Count > 0)
                {
                    // Only the first row is used, even if several vouchers share the reference
                    // number.
                    if (dsLoadSalInvNumbers.Tables[0].Rows.Count > 0)
                    {
                        txtVrNumber.Text = dsLoadSalInvNumbers.Tables[0].Rows[0]["VOUCHERNO"].ToString();
                        txtVrPrefix.Text = dsLoadSalInvNumbers.Tables[0].Rows[0]["VOUCHERPREFIX"].ToString();
                        // long.Parse throws on an empty or non-numeric id. The catch then clears
                        // the form and returns false.
                        InvTransMasterID = long.Parse(dsLoadSalInvNumbers.Tables[0].Rows[0]["INVTRANSACTIONMASTERID"].ToString());

                        cbEmployee.SelectedValue = dsLoadSalInvNumbers.Tables[0].Rows[0]["EMPLOYEEID"].ToString();
                        cbPriceCategory.SelectedValue = dsLoadSalInvNumbers.Tables[0].Rows[0]["PRICECATEGORYID"].ToString();
                        cbParty.SelectedValue = dsLoadSalInvNumbers.Tables[0].Rows[0]["LEDGERID"].ToString();
                        dtpTransDate.Value = System.Convert.ToDateTime(dsLoadSalInvNumbers.Tables[0].Rows[0]["INVTRANSDATE"].ToString());
                        txtPartyName.Text = dsLoadSalInvNumbers.Tables[0].Rows[0]["DISPLAYNAME"].ToString();
                        txtAddress.Text = dsLoadSalInvNumbers.Tables[0].Rows[0]["PARTYADDRESS"].ToString();
                        txtRefNo.Text = dsLoadSalInvNumbers.Tables[0].Rows[0]["INVTRANSREFNO"].ToString();
                        dtpRefDate.Value = System.Convert.ToDateTime(dsLoadSalInvNumbers.Tables[0].Rows[0]["INVTRANSREFDATE"].ToString());
                        // Kept as a number so the bill-wise lookup at the end can pair it with the
                        // master id.
                        OldLedgerID = System.Convert.ToInt64(dsLoadSalInvNumbers.Tables[0].Rows[0]["LEDGERID"].ToString());
                        txtRemarks.Text = dsLoadSalInvNumbers.Tables[0].Rows[0]["REMARKS"].ToString();

                        // Any nonzero ROUNDOFF value, positive or negative, ticks the round-off
                        // box.
                        if (General.Val(dsLoadSalInvNumbers.Tables[0].Rows[0]["ROUNDOFF"]) == 0)
                        {
                            chkRound.Checked = false;
                        }
                        else
                        {
                            chkRound.Checked = true;
                        }


                        txtBillDiscount.Text = dsLoadSalInvNumbers.Tables[0].Rows[0]["TOTALDISCOUNT"].ToString();
                        txtCashPaid.Text = dsLoadSalInvNumbers.Tables[0].Rows[0]["CASHPAID"].ToString();

                        txtAdditionalAmount.Text = General.Val(dsLoadSalInvNumbers.Tables[0].Rows[0]["TOTALBILLSUNDRYADDTIVE"]).ToString(General.GetNumericFormat());
                        dtpDespatch.Value = System.Convert.ToDateTime(dsLoadSalInvNumbers.Tables[0].Rows[0]["DESPATCHDATE"].ToString());
                        txtDespatchNo.Text = dsLoadSalInvNumbers.Tables[0].Rows[0]["DESPATCHNO"].ToString();
                        // Prefixing "0" lets an empty or null driver id convert to 0 instead of
                        // throwing. For example, "" becomes "0" and gives 0, while "7" becomes
                        // "07" and gives 7.
                        cbDriver.SelectedValue = System.Convert.ToInt32("0" + dsLoadSalInvNumbers.Tables[0].Rows[0]["DRIVERID"].ToString());
                        txtOrderNo.Text = dsLoadSalInvNumbers.Tables[0].Rows[0]["ORDERNO"].ToString();
                        dtpOrder.Value = System.Convert.ToDateTime(dsLoadSalInvNumbers.Tables[0].Rows[0]["ORDERDATE"].ToString());
                        txtQuotationNo.Text = dsLoadSalInvNumbers.Tables[0].Rows[0]["QUOTATIONNO"].ToString();
                        dtpQuotation.Value = System.Convert.ToDateTime(dsLoadSalInvNumbers.Tables[0].Rows[0]["QUOTATIONDATE"].ToString());

                        // Convert.ToBoolean on a string accepts only "True" or "False", ignoring
                        // case. A null column gives "", which throws and is handled by the catch.
                        AllowStockUpdate = System.Convert.ToBoolean(dsLoadSalInvNumbers.Tables[0].Rows[0]["ALLOWSTOCKUPDATE"].ToString());
                        // A positive currency id is selected. Zero or empty clears the selection
                        // instead of looking for an item with value 0.
                        if (System.Convert.ToInt32("0" + dsLoadSalInvNumbers.Tables[0].Rows[0]["CURRENCYID"].ToString()) > 0)
                        {
                            cbCurrency.SelectedValue = System.Convert.ToInt32(dsLoadSalInvNumbers.Tables[0].Rows[0]["CURRENCYID"].ToString());
                        }
                        else
                        {
                            cbCurrency.SelectedIndex = -1;
                        }
                        // Same "0" prefix rule: "" gives 0 and "3.75" gives 3.75. This normalised
                        // text is what LoadInvAccTrans later divides by.
                        txtExchangeRate.Text = System.Convert.ToDouble("0" + dsLoadSalInvNumbers.Tables[0].Rows[0]["EXCHANGERATE"].ToString()).ToString();

                        txtPINo.Text = dsLoadSalInvNumbers.Tables[0].Rows[0]["PINO"].ToString();
                        dtpPurchase.Value = System.Convert.ToDateTime(dsLoadSalInvNumbers.Tables[0].Rows[0]["PURCHASEDATE"].ToString());
                        txtDeliveryNo.Text = dsLoadSalInvNumbers.Tables[0].Rows[0]["DELIVERYNO"].ToString();
                        dtpDelivery.Value = System.Convert.ToDateTime(dsLoadSalInvNumbers.Tables[0].Rows[0]["DELIVERYDATE"].ToString());
                        cbDeliveryman.SelectedValue = System.Convert.ToInt32("0" + dsLoadSalInvNumbers.Tables[0].Rows[0]["DELIVERYMAN"].ToString());
                        txtGatePassNo.Text = dsLoadSalInvNumbers.Tables[0].Rows[0]["GATEPASSNO"].ToString();
                        dtpDueDate.Value = System.Convert.ToDateTime(dsLoadSalInvNumbers.Tables[0].Rows[0]["DUEDATE"].ToString());
                        cbVehicle.SelectedValue = System.Convert.ToInt32("0" + dsLoadSalInvNumbers.Tables[0].Rows[0]["VEHICLEID"].ToString());
                        txtSalesmanInc.Text = dsLoadSalInvNumbers.Tables[0].Rows[0]["SALESMANINCENTIVE"].ToString();
                        cbWarehouse.SelectedValue = dsLoadSalInvNumbers.Tables[0].Rows[0]["WAREHOUSEID"].ToString();
                        isPostedTransaction = System.Convert.ToBoolean(dsLoadSalInvNumbers.Tables[0].Rows[0]["POSTED"].ToString());

                        // An id of zero means no usable voucher, so the method falls through and
                        // returns false.
                        if (InvTransMasterID > 0)
                        {
                            // Account lines are fetched only when the additional amount set above
                            // is nonzero.
                            if (General.Val(txtAdditionalAmount.Text) != 0)
                            {
                                LoadInvAccTrans(InvTransMasterID);
                            }
                            // A voucher of this form's own type opens read-only with edit, delete
                            // and print enabled. SetUserRights runs after the buttons are set, so
                            // user rights can still narrow them.
                            if (dsLoadSalInvNumbers.Tables[0].Rows[0]["VOUCHERTYPE"].ToString() == VOUCHERTYPE)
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
                                    lblPosted.Text = "POSTED TRANSACTIONS";
                                }
                            }
                            else
                            {
                                // For a voucher of another type, save depends only on the user's
                                // add right for this form.
                                btnSave.Enabled = UserRights.HasAddRight(FormCode);
                            }
                            // Runs after both branches, so when this setting is off, save, edit
                            // and delete stay disabled whatever was chosen above.
                            if (Settings.MainSettings.MaintainInventoryTransactionsEntry == false)
                            {
                                btnSave.Enabled = false;
                                btnEdit.Enabled = false;
                                btnDelete.Enabled = false;
                            }
                            // The posted label is set here for either branch. For this form's own
                            // type it repeats the earlier check.
                            if (isPostedTransaction)
                            {
                                lblPosted.Visible = true;
                                lblPosted.Text = "POSTED TRANSACTIONS";
                            }
                            loadInvTransactionDetails(0);
                            if (Settings.AccountsSettings.MaintainBillwiseAccount == true)
                            {
                                // Bill-wise transactions are matched by both the master id and the
                                // ledger id read from the row.
                                DsBillWiseTrans = new AccTransactionMaster().LoadBillwiseTransactionForInventory(InvTransMasterID, OldLedgerID);
                            }
                            return true;
                        }

                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                // Repeats the opening reset, so a row that fails halfway does not leave a partly
                // filled form.
                ClearControls(false);
                dgvInventory.ClearGridView();
                InvTransMasterID = 0;
                return false;
            }
        }
        /// <summary>
        /// Appends one dtTemp row per account line of the given voucher and computes each row's
        /// base amount from the foreign amount and exchange rate. Any exception is swallowed, which
        /// keeps the rows added before the failure.
        /// </summary>
        private void LoadInvAccTrans(long InvTransMasterID)
        {
            try
            {
                InventoryTransactionMaster objTrans = new InventoryTransactionMaster();
                objTrans.InvTransactionMasterID = InvTransMasterID;
                DataSet dsInvAccTrans = new DataSet();
                dsInvAccTrans = objTrans.LoadInvAccTransaction();
                // Tables[0] assumes the lookup returned at least one table. If it did not, the
                // exception is swallowed and nothing is added.
                if (dsInvAccTrans.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < dsInvAccTrans.Tables[0].Rows.Count; i++)
                    {
                        // Values are written to Rows[i], so each new row lines up with i only when
                        // dtTemp starts empty.
                        dtTemp.Rows.Add();
                        dtTemp.Rows[i]["INVTRANSMASTERID"] = Convert.ToInt64(dsInvAccTrans.Tables[0].Rows[i]["INVTRANSMASTERID"].ToString());
                        dtTemp.Rows[i]["ACCOUNTLEDGERNAME"] = dsInvAccTrans.Tables[0].Rows[i]["SUNDRYNAME"].ToString();
                        dtTemp.Rows[i]["INCLUDENAME"] = General.Val("0" + dsInvAccTrans.Tables[0].Rows[i]["APPROPRIATEFROMLEDGER"].ToString());
                        dtTemp.Rows[i]["INCLUDEID"] = General.Val("0" + dsInvAccTrans.Tables[0].Rows[i]["SUNDRYLEDGERID"].ToString());
                        // Serial numbers are one-based: the first line gets "1".
                        dtTemp.Rows[i]["SNO"] = (i + 1).ToString();
                        dtTemp.Rows[i]["APPROPRIATEFROM"] = dsInvAccTrans.Tables[0].Rows[i]["APPROPRIATEFROM"].ToString();
                        dtTemp.Rows[i]["AMOUNT"] = dsInvAccTrans.Tables[0].Rows[i]["AMOUNT"].ToString();

                        double BaseAmt = 0;
                        double ExchangeRate = 0;
                        // The text was written by the loader as a plain number, so the conversion
                        // succeeds there. Here a failure still lands in the empty catch.
                        ExchangeRate = Convert.ToDouble(txtExchangeRate.Text);
                        // SRFAMOUNT takes priority; SFAMOUNT is used only when SRFAMOUNT is not
                        // positive. For example, SRFAMOUNT 100 with rate 4 gives 25.0000. A rate
                        // of zero or less gives 0 instead of dividing.
                        if (General.Val("0" + dsInvAccTrans.Tables[0].Rows[i]["SRFAMOUNT"].ToString()) > 0)
                        {
                            if (ExchangeRate > 0)
                            {
                                BaseAmt = Math.Round(General.Val("0" + dsInvAccTrans.Tables[0].Rows[i]["SRFAMOUNT"].ToString()) / ExchangeRate, 4);
                            }
                            else
                            {
                                BaseAmt = 0;
                            }
                        }
                        else if (General.Val("0" + dsInvAccTrans.Tables[0].Rows[i]["SFAMOUNT"].ToString()) > 0)
                        {
                            if (ExchangeRate > 0)
                            {
                                BaseAmt = Math.Round(General.Val("0" + dsInvAccTrans.Tables[0].Rows[i]["SFAMOUNT"].ToString()) / ExchangeRate, 4);
                            }
                            else
                            {
                                BaseAmt = 0;
                            }
                        }
                        else
                        {
                            BaseAmt = 0;
                        }
                        // The base amount is stored as text in the application's numeric format,
                        // not as a number.
                        dtTemp.Rows[i]["BASEAMOUNT"] = BaseAmt.ToString(General.GetNumericFormat());
                    }
                }
            }
            catch (Exception ex) { }
        }
    }
}
