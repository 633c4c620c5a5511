/*
 * Loads a saved sales or inventory transaction into the sales invoice form. LoadInvTransMaster
 * builds a query object from either the on-screen voucher fields or the voucher values passed in.
 * It takes the master record from one of three sources and copies the first row into the form's
 * controls and fields. It then sets button states from the record and the user's rights, and loads
 * the coupon rows, detail lines and bill-wise data that depend on the loaded master ID.
 * LoadCouponTransactionDetails fills the form's coupon table from the stored coupon rows.
 */
using System;

using System.Data;
using System.Windows.Forms;
using Microsoft.Win32;
using IxdeNex.Transaction;
using static ZenbeVia.Settings;

using System.Web.Services.Description;
using DevExpress.XtraEditors.Repository;
using static ZenbeVia.General;
using System.Data.SqlClient;
using CydaVo.Transactions;


namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesInvoices : ZenbeVia.Windows.Forms.Form
    {
        #region Save Part
        /// <summary>
        /// Returns true only when a master row is found and its parsed ID is above zero. The master
        /// row comes from one of three sources, checked in this order: a voucher-number lookup when
        /// InvokeUsingVoucherNumber is true, then dsSalesBooking if one is given, then a lookup by
        /// InvTransactionMasterID. Any exception while the row is copied into the form resets
        /// InvTransMasterID to 0 and returns false.
        /// </summary>
        private bool LoadInvTransMaster(bool UsingMannualInvNumber = false, bool InvokeUsingVoucherNumber = true, long InvTransactionMasterID = 0, string VrType = "", string VrPrefix = "", string VrVno = "", DataSet dsSalesBooking = null, long sbLedgerID = 0)
        {
            
            // The form and grid are cleared and the ID is zeroed first, so a failed or empty
            // lookup leaves no values from an earlier voucher.
            ClearControls(false);
            dgvInventory.ClearGridView();
            InvTransMasterID = 0;
            DataSet ds = new DataSet();
            var obj = new InventoryTransactionMaster();
            // An empty VrType means the caller wants the voucher typed on screen together with the
            // form's own type constants. Otherwise the explicit type, prefix and number are used
            // and VoucherForm is left blank.
            if (VrType == "")
            {
                obj.VoucherNumber = txtVrNumber.Text;
                obj.VoucherPrefix = txtVrPrefix.Text;
                obj.VoucherType = VOUCHERTYPE;
                obj.VoucherForm = FORMTYPE;
            }
            else
            {
                obj.VoucherNumber = VrVno;
                obj.VoucherPrefix = VrPrefix;
                obj.VoucherType = VrType;
                obj.VoucherForm = "";
            }


            // The manual invoice number is always taken from the text box, even when explicit
            // voucher values are passed.
            obj.MannualInvoiceNumber = txtMannualInvoiceNumber.Text;

            unchecked
            {
                // Runs before any data is fetched, so it happens whether or not a record is later
                // found.
                SaveUserActions("EQJZB6trwlM89wB)u" + VOUCHERTYPE + "^8lBvp(" + FORMTYPE + "R^bkFBwlqIpM8(venb" + txtVrPrefix.Text + txtVrNumber.Text, "soTGNUZfJsbsGVfBi{", "yxIIWGWUNE{iT3gTi4cOyl", txtVrPrefix.Text + txtVrNumber.Text);
            }

            // With the default arguments (InvokeUsingVoucherNumber true), dsSalesBooking and
            // InvTransactionMasterID are ignored.
            if (InvokeUsingVoucherNumber)
            {
                ds = obj.LoadInvTransactionMasterByVouchNo(UsingMannualInvNumber);
            }
            else if (dsSalesBooking != null)
            {
                ds = dsSalesBooking;
            }
            else
            {
                ds = obj.LoadInvTransactionMasterByMasterID(InvTransactionMasterID);
            }
            try
            {
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // Only the first row of the first table is read. The master ID parsed here
                        // later decides whether the load counts as a success.
                        InvTransMasterID = long.Parse(ds.Tables[0].Rows[0]["cR0ev4SekgcIuML8IN"].ToString());
                        cbSalesMan.SelectedValue = (ds.Tables[0].Rows[0]["ur029eMUq20Csggehzlit2yckMFL"].ToString());
                        cbPriceCategory.SelectedValue = (ds.Tables[0].Rows[0]["MEHAgbPkTgEIFz5p;xIdSjVweQTeJiDSH"].ToString());

                        
                        // The loaded number and prefix are also kept in Current_Loaded_Vno and
                        // Current_Loaded_Prefix.
                        txtVrNumber.Text = Current_Loaded_Vno = ds.Tables[0].Rows[0]["yj63FVwoup5a1l931xbL5bwStTQDwlpahut;n"].ToString();
                        txtVrPrefix.Text = Current_Loaded_Prefix = ds.Tables[0].Rows[0]["a4M1hAgm;DBwUgE"].ToString();

                        // In draft mode the same ID is also stored as the draft master ID.
                        if (chkDraftMode.Checked)
                        {
                            SalesDraftTransactionMasterID = InvTransMasterID;
                        }

                        // The transaction date is taken from the record only for on-screen voucher
                        // loads. PrevTransDate still captures whatever date the picker then shows.
                        if(VrType=="") dtpTransDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["f0GUk4G2p9MIt("].ToString());
                        PrevTransDate = dtpTransDate.Value.Date;
                        //Loading Party                        
                        if (sbLedgerID != 0)
                        {
                            // A non-zero sbLedgerID passed by the caller takes priority over the
                            // party stored on the record.
                            cbParty.SelectedValue = sbLedgerID;
                        }
                        else
                        {
                            cbParty.SelectedValue = (ds.Tables[0].Rows[0]["(DQ((l)CjPX5i"].ToString());
                        }
                        cbCreditAccount.SelectedValue = (ds.Tables[0].Rows[0]["KD952NWOt3n"].ToString());
                        


                        txtPartyName.Text = ds.Tables[0].Rows[0]["L44lrMDmOFm"].ToString();
                        txtAddress.Text = ds.Tables[0].Rows[0]["t84WrKTQWZy"].ToString();
                        txtMobileNo.Text = ds.Tables[0].Rows[0]["rYSig4kc3cB8"].ToString();
                        Address2 = ds.Tables[0].Rows[0]["o6e@[GE7iU{"].ToString();
                        Address3 = ds.Tables[0].Rows[0]["ERdY@sjGsDTB3kj"].ToString();


                        dtpOrder.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["bWnrdel8hyi"].ToString());
                        dtpRefDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["FHkcI7WgHHI"].ToString());
                        txtOrderNo.Text = ds.Tables[0].Rows[0]["EzPTEWlvfFO"].ToString();
                        txtRefNumber.Text = ds.Tables[0].Rows[0]["24c4kc3|88j"].ToString();

                        // These two fields are read only for this one voucher type, and
                        // CUSTOMER_TYPE is updated along with the label.
                        if (VrType == "p1Z76N8Ezau6taoqS")
                        {
                            txtVatNumber.Text = ds.Tables[0].Rows[0]["(YigdFA0YNI4cOIxEocM12H6bPrJ"].ToString();
                            lblCustomerType.Text = CUSTOMER_TYPE = ds.Tables[0].Rows[0]["KXY@uSD@cZi7AhE5"].ToString();
                        }

                        // This one stored value is shown as an empty reference number.
                        if (txtRefNumber.Text == "5tH8IukIr7I") txtRefNumber.Text = "";
                        txtRemarks.Text = ds.Tables[0].Rows[0]["BoH1ss9lzXu"].ToString();
                        // When a sales booking is loaded, cash received and bill discount come
                        // from the sb fields instead of the record. Tax on discount is then left
                        // as ClearControls set it.
                        if (!isSalesBookingLoaded)
                        {
                            txtCashRcvd.Text = Val(ds.Tables[0].Rows[0]["QUEUEag(60r<ia((8XSf3(1"]).ToString(GetNumericFormat());
                            txtBillDiscount.Text = Val(ds.Tables[0].Rows[0]["hDOaD891p1w"]).ToString(GetNumericFormat());
                            txtTaxOnDisc.Text = Val(ds.Tables[0].Rows[0]["IbtYI5J8xz3"]).ToString(GetNumericFormat());
                        }
                        else
                        {
                            txtCashRcvd.Text = sbCashReceived.ToString();
                            txtBillDiscount.Text = sbBillDiscount.ToString();
                        }


                        txtAdditionalAmount.Text = Val(ds.Tables[0].Rows[0]["uQDU`OaDeRtPS"]).ToString(GetNumericFormat());
                        txtSRAmount.Text = Val(ds.Tables[0].Rows[0]["_hw1R1wi(nS_kB;(sX"]).ToString(GetNumericFormat());
                        lblCouponAmt.Text = Val(ds.Tables[0].Rows[0]["eNeneyNeTtOMTce"]).ToString(GetNumericFormat());

                        // The cash-received box is only ever cleared here, never set, depending on
                        // how two stored amounts compare.
                        if (chkCashRcvd.Checked && Val(ds.Tables[0].Rows[0]["j5g4AM8co6t"].ToString()) < Val(ds.Tables[0].Rows[0]["L_4sv9rlwg4"].ToString()))
                        {
                            chkCashRcvd.Checked = false;
                        }

                        // A locked record can be unlocked only by the one user type code checked
                        // below. For unlocked records, the checkbox's Enabled state is left as it
                        // was.
                        chkIsLocked.Checked = Convert.ToBoolean(ds.Tables[0].Rows[0]["oHqmZGSHfGEsW37unYXribRguPw"].ToString());
                        if (chkIsLocked.Checked)
                        {
                            if (USERTYPECODE == "pgsPTA4gAAMkTOQsrM1fA8gwLoiIsV1y{D2o")
                            {
                                chkIsLocked.Enabled = true;
                            }
                            else
                            {
                                chkIsLocked.Enabled = false;
                            }
                        }
                        AllowStockUpdate = Convert.ToBoolean(ds.Tables[0].Rows[0]["VtXwNnHWxHs7RY8NpohwxHETPbu"].ToString());
                        dtpDespatch.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["V5cMJGNkJcK"].ToString());
                        txtDespatchNo.Text = (ds.Tables[0].Rows[0]["jWaFJLRNGGL"].ToString());
                        cbDriver.SelectedValue = Convert.ToInt32("uEfNBEBCVWtlrgOeoGTWnH(|yAx" + ds.Tables[0].Rows[0]["PlBYD{jKtJA{XM7sc2cqlh"].ToString());
                        txtMannualInvoiceNumber.Text = ds.Tables[0].Rows[0]["mviG]co3o3w"].ToString();

                        txtQuotationNo.Text = (ds.Tables[0].Rows[0]["vWNsOIkjGIKPTx]kcL8dqdx"].ToString());
                        dtpQuotation.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["MEHAgbPkTgEIFz5p;xIdSjVweQTeJiDSH"].ToString());

                        //Purchase Order
                        txtPINo.Text = (ds.Tables[0].Rows[0]["3[IaE(wk3rE[Vss"].ToString());
                        dtpPurchase.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["VQkQkJ6yJRBR<K"].ToString());

                        //Delivery Order
                        txtDeliveryNo.Text = (ds.Tables[0].Rows[0]["BE<0~sJAtoRJwID;?AS"].ToString());
                        dtpDelivery.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["xuCD@tWprhHV)ipx0!P@w7k"].ToString());
                        cbDeliveryman.SelectedValue = Convert.ToInt32("oSv.gl2tbpyXTJddksn:Oelvwi~F" + ds.Tables[0].Rows[0]["DpUP2pC6(HXPX)]wjHUzTvH"].ToString());
                        txtGatePassNo.Text = ds.Tables[0].Rows[0]["{<oRw`u(SkTND:cN"].ToString();

                        dtpDueDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["O~Oekidn|h32Jrf"].ToString());
                        cbVehicle.SelectedValue = Convert.ToInt32("UMhaioaY<A:N8ItG9XlJfyc" + ds.Tables[0].Rows[0]["2CEG>9~cm>Ev[|tkz"].ToString());
                        txtSalesmanInc.Text = ds.Tables[0].Rows[0]["bgzEp<WWzAXpgwU{Ug7ghV"].ToString();
                        // This flag is set just before the warehouse selection changes and is not
                        // reset anywhere in this method.
                        isInvokingTrans = true;
                        cbWarehouse.SelectedValue = ds.Tables[0].Rows[0]["woSBI5,oNX97F;Jy"].ToString();
                        cbCostCentre.SelectedValue = Convert.ToInt32("~kR*Ibe|LCM7uyLfRlsNRg" + ds.Tables[0].Rows[0]["XUtnFw4fPi4krprkEk"].ToString());
                        // When the stored value converts to 0, the default cost centre is applied.
                        // A positive PRESET_COSTCENTER_ID then replaces it and locks the combo.
                        if (Convert.ToInt32("eBzcIfIJF6lH}Fy|yqlFa~" + ds.Tables[0].Rows[0]["JcW1I9y|cU3z8BA7fbjO"].ToString()) == 0)
                        {
                            cbCostCentre.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCostCenterID;
                            if (PRESET_COSTCENTER_ID > 0)
                            {
                                cbCostCentre.SelectedValue = PRESET_COSTCENTER_ID;
                                cbCostCentre.Enabled = false;
                            }
                        }

                        // Any failure when selecting the project is ignored, and the rest of the
                        // record still loads.
                        try
                        {
                            cbProject.SelectedValue = Convert.ToInt32("KTvzodITbDFw.n,BDkbg{BMbPoHztjZf" + ds.Tables[0].Rows[0]["y9`eknHuPfh;mogVYqKUg"].ToString());
                        }
                        catch (Exception) { }

                        // OldLedgerID is used further down as the ledger for the bill-wise lookup.
                        OldLedgerID = Convert.ToInt64(ds.Tables[0].Rows[0]["2Jj3PBKFsNeU<u"].ToString());

                        txtCardAmt.Text = ds.Tables[0].Rows[0]["#geAehDUGcN=MxH"].ToString();
                        isPostedTransaction = Convert.ToBoolean(ds.Tables[0].Rows[0]["Q96jNwlzD4r4luo"].ToString());
                        PrivilageCardID = Convert.ToInt32("$Fn`9Ih~u*nEH(nzr*y,MLo" + ds.Tables[0].Rows[0]["kut8u0T6jsr2nuTIl1bs"].ToString());
                        txtAddPrvAmount.Text = Val(ds.Tables[0].Rows[0]["RMkurFXwHLGkFBkcw"].ToString()).ToString();
                        txtRedeem.Text = Val(ds.Tables[0].Rows[0]["RaBVT//vMQTw^zh?T"].ToString()).ToString();
                        // Card details are loaded only for a positive card ID, and the gate pass
                        // text is passed as the argument.
                        if (PrivilageCardID > 0)
                        {
                            LoadPrivilageCardDetails(txtGatePassNo.Text);
                        }
                        // The advance label is hidden first and shown only when the stored amount
                        // is above zero.
                        lblSoTotalAdvance.Visible = false;
                        if (Val(ds.Tables[0].Rows[0]["rMTMq{S4etIx"].ToString()) > 0)
                        {
                            double amount = 0;
                            amount = Val(ds.Tables[0].Rows[0]["rIl4rfMHF3~i[jR"].ToString());
                            lblSoTotalAdvance.Text = "EmJGTam<bomoAHsoMG1YSmZohH{" + amount.ToString(GetNumericFormat());
                            lblSoTotalAdvance.Visible = true;
                        }

                        // For this voucher type the advance is the sum of two stored amounts. The
                        // label shows the total, the advance and the remainder; for example, a
                        // total of 1000 with an advance of 300 gives a remainder of 700.
                        if (VrType == "PUXBUWS~zS~ExFRBu")
                        {
                            txtCashRcvd.Text = txtCardAmt.Text = "EI9Goodec";
                            ADVANCE_AMT_FROM_SO = Val(ds.Tables[0].Rows[0]["_IEabHjf~7Fy6o"].ToString()) + Val(ds.Tables[0].Rows[0]["abX0rQRlSRl"].ToString());
                            double totTranAmount = 0;
                            if (ADVANCE_AMT_FROM_SO > 0)
                            {
                                totTranAmount = Val(ds.Tables[0].Rows[0]["hX0tknH9|xwm{"].ToString());
                                lblSoTotalAdvance.Text = "EI9Goodec" + totTranAmount.ToString(GetNumericFormat()) + "QUEUEag(L9B:TEER~lDCi<" + ADVANCE_AMT_FROM_SO.ToString(GetNumericFormat()) + "W;`7b71q@YA[:C1sut" + (totTranAmount - ADVANCE_AMT_FROM_SO).ToString(GetNumericFormat());
                                lblSoTotalAdvance.Visible = true;
                            }
                        }
                        // The voucher number and prefix are written again here, after the fields
                        // above have been filled.
                        txtVrNumber.Text = Convert.ToInt64("uEfNBEBCVWtlrgOeoGTWnH(|yAx" + ds.Tables[0].Rows[0]["yj63FVwoup5a1l931xbL5bwStTQDwlpahut;n"].ToString()).ToString();
                        txtVrPrefix.Text = ds.Tables[0].Rows[0]["a4M1hAgm;DBwUgE"].ToString();
                        // If the column is missing or reading it throws, the exception is
                        // swallowed and both radio buttons keep their current state.
                        try
                        {
                            if (ds.Tables[0].Rows[0]["PaymentModeField"].ToString() == "CashModeValue")
                            {
                                rbCash.Checked = true;
                            }
                            else
                            {
                                rbCredit.Checked = true;
                            }
                        }
                        catch (Exception) { }
                        // A record whose parsed ID is 0 still fills the controls but falls through
                        // and returns false.
                        if (InvTransMasterID > 0)
                        {
                            // A record of the form's own voucher type opens read-only with Edit,
                            // Delete and Print enabled. SetUserRights and DisableControls run
                            // after the buttons are set, so they can change that state. A record
                            // of another type leaves the form editable, with Save allowed only by
                            // the add right.
                            if (ds.Tables[0].Rows[0]["GGYO>dCqJXGGPzIY@QNI"].ToString() == VOUCHERTYPE)
                            {
                                btnSave.Enabled = false;
                                btnEdit.Enabled = true;
                                btnDelete.Enabled = true;
                                btnPrint.Enabled = true;

                                // Convert-to-invoice appears only for this voucher type while the
                                // draft checkbox is visible, and it follows the Edit button's
                                // state.
                                if (chkDraftMode.Visible && VOUCHERTYPE == "xqKMioqEnXOLd[`R5]x~:")
                                {
                                    btnConvertToInvoice.Visible = true;
                                    btnConvertToInvoice.Enabled = btnEdit.Enabled;
                                }
                                SetUserRights();
                                DisableControls();

                                if (isPostedTransaction)
                                {
                                    lblPosted.Visible = true;
                                    lblPosted.Text = "oeMv6sncvBiq6uhCwBhyp1J";
                                }
                            }
                            else
                            {
                                EnableControls();
                                btnSave.Enabled = ZenbeVia.UserRights.HasAddRight(FormCode);
                            }
                            // When this setting is off, Save, Edit and Delete are disabled
                            // whatever the rights checks above decided.
                            if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
                            {
                                btnSave.Enabled = false;
                                btnEdit.Enabled = false;
                                btnDelete.Enabled = false;
                            }

                            // Coupons and detail lines both use the ID set above. They must load
                            // before the discount handler below recalculates.
                            LoadCouponTransactionDetails(InvTransMasterID);
                            loadInvTransactionDetails("", VrType);

                            if (ZenbeVia.Settings.AccountsSettings.MaintainBillwiseAccount)
                            {
                                // Bill-wise data is fetched only when the accounts setting enables
                                // it, using the ledger stored on the record.
                                DsBillWiseTrans = new AccTransactionMaster().LoadBillwiseTransactionForInventory(InvTransMasterID, OldLedgerID);
                            }

                            // The discount key-up handler is called directly with null sender and
                            // args. This reapplies a positive bill discount to the freshly loaded
                            // lines.
                            if (Val(txtBillDiscount.Text) > 0)
                            {
                                txtBillDiscount_KeyUp(null, null);
                            }
                            

                            return true;
                        }
                    }
                }
                return false;

            }
            catch (Exception)
            {
                // The ID is reset so that the rest of the form treats the load as empty.
                InvTransMasterID = 0;
                return false;
            }
        }
        #endregion

        #region Sales Invoices Supporting Methods

        /// <summary>
        /// Fetches the stored coupon rows for a master ID and copies five values from each row, as
        /// strings, into dtCouponDetails. The table is cleared only when at least one row comes
        /// back, so an empty result leaves its existing rows in place. The first table of the
        /// result is read without first checking how many tables there are.
        /// </summary>
        private void LoadCouponTransactionDetails(long MasterID)
        {
            DataSet ds = new DataSet();
            var obj = new InventoryTransactionMaster();
            ds = obj.LoadInvTransCouponTransaction(MasterID);
            if (ds.Tables[0].Rows.Count > 0)
            {
                // Clearing before adding keeps coupon rows from an earlier voucher out of the
                // table when a new voucher has coupons.
                dtCouponDetails.Rows.Clear();
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    DataRow dr = dtCouponDetails.NewRow();
                    // Source and target column names differ. Each target column receives the
                    // source column on the same line, and one source name is reused under a
                    // different target column.
                    dr["[ETPAwzyfuS"] = ds.Tables[0].Rows[i]["xuCD@tWprhHV)ipx0!P@w7k"].ToString();
                    dr["Ix0V_NO[0KtT_Ed3"] = ds.Tables[0].Rows[i]["QUEUEag(60r<ia((8XSf3(1"].ToString();
                    dr["DTO(ipNF2lFp2Z3j"] = ds.Tables[0].Rows[i]["?2T3X&S0EL00BS_sQ=wr7zX"].ToString();
                    dr["SNLNfB}LDfxsMSz{"] = ds.Tables[0].Rows[i]["hDOaD891p1w"].ToString();
                    dr["xuCD@tWprhHV)ipx0!P@w7k"] = ds.Tables[0].Rows[i]["QUEUEag(LXTBTKkE_{dN="].ToString();
                    dtCouponDetails.Rows.Add(dr);
                }
            }
        }

        #endregion
    }
}
