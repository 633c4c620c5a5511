/*
 * Fills the sales quotation form from one stored inventory transaction master record, found either
 * by voucher number, optionally through the manual invoice number, or by master ID. A
 * request-for-quotation mode looks the record up under a separate voucher type, keeping the RFQ
 * number typed by the user across the reset. Only the first row of the first returned table is
 * read, and the form switches to view mode with its detail lines loaded only when that row yields
 * a positive master ID.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPrinting;
using ZenleTo;
using CydaVo.Masters;
using CydaVo.Transactions;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using iTextSharp.text;
namespace JalroNia.Inventory.Transactions
{
    using Resources = JalroNia.Properties.Resources;
    using General = ZenbeVia.General;
    public partial class frmSalesQuotation : ZenbeVia.Windows.Forms.Form
    {
        #region "Others"
        /// <summary>
        /// Returns true only when a record with a positive master ID was found and shown. Otherwise
        /// it returns false, including when a field conversion throws, and then the form is left
        /// cleared or partly filled. Fields assigned before the exception keep their values, so
        /// InvTransMasterID may already hold the parsed ID.
        /// </summary>
        private bool LoadInvTransMaster(bool UsingMannualInvNumber = false, bool InvokeUsingVoucherNumber = true, long InvTransactionMasterID = 0, bool isRFQ = false)
        {
            // ClearControls wipes the RFQ box, so its text is saved first and written back after
            // the reset when isRFQ is set.
            string RFQNo = "";
            if (isRFQ)
            {
                RFQNo = txtRFQNo.Text;
            }
            this.ClearControls(false, false);
            if (isRFQ)
            {
                txtRFQNo.Text = RFQNo;
            }
            // InvTransMasterID is reset here so a failed lookup never leaves the previous record's
            // ID in place.
            dgvInventory.ClearGridView();
            InvTransMasterID = 0;
            DataSet ds = new DataSet();
            InventoryTransactionMaster tnx = new InventoryTransactionMaster();
            // RFQ lookups use the RFQ number with a resource-defined voucher type and an empty
            // form type, while normal lookups use this form's VOUCHERTYPE and FORMTYPE. Both use
            // the prefix box.
            if(isRFQ)
            {
                tnx.VoucherNumber = txtRFQNo.Text;
                tnx.VoucherPrefix = txtVrPrefix.Text;
                tnx.VoucherType = Resources.PicPicResources.Iq;
                tnx.VoucherForm = "";
            }
            else
            {
                tnx.VoucherNumber = txtVrNumber.Text;
                tnx.VoucherPrefix = txtVrPrefix.Text;
                tnx.VoucherType = VOUCHERTYPE;
                tnx.VoucherForm = FORMTYPE;
            }
            tnx.MannualInvoiceNumber = txtMannualInvoiceNumber.Text;
            // The action is logged before the lookup, using the normal voucher number and type
            // text even in RFQ mode.
            General.SaveUserActions("Voucher: " + VOUCHERTYPE + "FormType:" + FORMTYPE + "Number:" + txtVrPrefix.Text + txtVrNumber.Text, Resources.PicPicResources.X1, Resources.PicPicResources.X4, txtVrPrefix.Text + txtVrNumber.Text);
            // InvTransactionMasterID is used only when InvokeUsingVoucherNumber is false, and
            // UsingMannualInvNumber only affects the voucher-number lookup. The try block starts
            // after these calls, so their exceptions reach the caller.
            if (InvokeUsingVoucherNumber)
            {
                ds = tnx.LoadInvTransactionMasterByVouchNo(UsingMannualInvNumber);
            }
            else
            {
                ds = tnx.LoadInvTransactionMasterByMasterID(InvTransactionMasterID);
            }
            try
            {
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    // The ID is parsed first, and the check at the end of the block decides
                    // whether this counts as a successful load.
                    InvTransMasterID = long.Parse(ds.Tables[0].Rows[0][Resources.PicPicResources.Yo].ToString());
                    cbWarehouse.SelectedValue = ds.Tables[0].Rows[0][Resources.PicPicResources.UA].ToString();
                    cbParty.SelectedValue = ds.Tables[0].Rows[0][Resources.PicPicResources.Zj].ToString();
                    cbSalesMan.SelectedValue = ds.Tables[0].Rows[0][Resources.PicPicResources.Ni].ToString();
                    cbPriceCategory.SelectedValue = ds.Tables[0].Rows[0][Resources.PicPicResources.Ai].ToString();
                    txtVrNumber.Text = ds.Tables[0].Rows[0][Resources.PicPicResources.R6].ToString();
                    txtVrPrefix.Text = ds.Tables[0].Rows[0][Resources.PicPicResources.h8].ToString();
                    // In RFQ mode the transaction date is not taken from the record, so
                    // PrevTransDate then holds whatever date the picker has after the reset.
                    if(!isRFQ) dtpTransDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0][Resources.PicPicResources.pe].ToString());
                    PrevTransDate = dtpTransDate.Value.Date;
                    txtPartyName.Text = ds.Tables[0].Rows[0][Resources.PicPicResources.ti].ToString();
                    txtAddress.Text = ds.Tables[0].Rows[0][Resources.PicPicResources.gi].ToString();
                    txtMobileNo.Text = ds.Tables[0].Rows[0][Resources.PicPicResources.h6].ToString();
                    dtpRefDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0][Resources.PicPicResources.lp].ToString());
                    txtRefNumber.Text = ds.Tables[0].Rows[0][Resources.PicPicResources.lc].ToString();
                    if (txtRefNumber.Text == string.Empty)
                        txtRefNumber.Text = "";
                    txtNotes1.Text = ds.Tables[0].Rows[0][Resources.PicPicResources.xi].ToString();
                    txtNotes2.Text = ds.Tables[0].Rows[0][Resources.PicPicResources.Hz].ToString();
                    txtRemarks.Text = ds.Tables[0].Rows[0][Resources.PicPicResources.S6].ToString();
                    // Amount columns pass through General.Val and are shown in the shared numeric
                    // format, so each box gets a formatted number.
                    txtCashRcvd.Text = General.Val(ds.Tables[0].Rows[0][Resources.PicPicResources.N4]).ToString(General.GetNumericFormat());
                    txtBillDiscount.Text = General.Val(ds.Tables[0].Rows[0][Resources.PicPicResources.O2]).ToString(General.GetNumericFormat());
                    txtAdditionalAmount.Text = General.Val(ds.Tables[0].Rows[0][Resources.PicPicResources.tz]).ToString(General.GetNumericFormat());
                    txtSRAmount.Text = General.Val(ds.Tables[0].Rows[0][Resources.PicPicResources.U4]).ToString(General.GetNumericFormat());
                    chkIsLocked.Checked = Convert.ToBoolean(ds.Tables[0].Rows[0][Resources.PicPicResources.Gs].ToString());
                    dtpDespatch.Value = Convert.ToDateTime(ds.Tables[0].Rows[0][Resources.PicPicResources.bk].ToString());
                    txtDespatchNo.Text = ds.Tables[0].Rows[0][Resources.PicPicResources.Dn].ToString();
                    // A resource string is placed before the column text before conversion to
                    // Int32. The combined text must parse as a whole number, or the catch returns
                    // false. The same pattern is used for the deliveryman, vehicle, privilege card
                    // and voucher number.
                    cbDriver.SelectedValue = Convert.ToInt32(Resources.PicPicResources.gc + ds.Tables[0].Rows[0][Resources.PicPicResources.Ss].ToString());
                    txtMannualInvoiceNumber.Text = ds.Tables[0].Rows[0][Resources.PicPicResources.E5].ToString();
                    dtpOrder.Value = Convert.ToDateTime(ds.Tables[0].Rows[0][Resources.PicPicResources.ea].ToString());
                    txtQuotationNo.Text = ds.Tables[0].Rows[0][Resources.PicPicResources.Qn].ToString();
                    dtpQuotation.Value = Convert.ToDateTime(ds.Tables[0].Rows[0][Resources.PicPicResources.Sv].ToString());
                    txtPINo.Text = ds.Tables[0].Rows[0][Resources.PicPicResources.Pn].ToString();
                    dtpPurchase.Value = Convert.ToDateTime(ds.Tables[0].Rows[0][Resources.PicPicResources.XA].ToString());
                    txtDeliveryNo.Text = ds.Tables[0].Rows[0][Resources.PicPicResources.Kv].ToString();
                    dtpDelivery.Value = Convert.ToDateTime(ds.Tables[0].Rows[0][Resources.PicPicResources.Pl].ToString());
                    cbDeliveryman.SelectedValue = Convert.ToInt32(Resources.PicPicResources.Yc + ds.Tables[0].Rows[0][Resources.PicPicResources.OA].ToString());
                    txtGatePassNo.Text = ds.Tables[0].Rows[0][Resources.PicPicResources.or].ToString();
                    dtpDueDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0][Resources.PicPicResources.QB].ToString());
                    cbVehicle.SelectedValue = Convert.ToInt32(Resources.PicPicResources.s3 + ds.Tables[0].Rows[0]["VehicleID"].ToString());
                    txtSalesmanInc.Text = ds.Tables[0].Rows[0][Resources.PicPicResources.Si].ToString();
                    txtTaxOnDisc.Text = General.Val(ds.Tables[0].Rows[0][Resources.PicPicResources.DI]).ToString(General.GetNumericFormat());
                    // OldLedgerID is kept for the bill-wise query below, which runs only when
                    // bill-wise accounts are maintained.
                    OldLedgerID = Convert.ToInt64(ds.Tables[0].Rows[0][Resources.PicPicResources.BZ].ToString());
                    txtCardAmt.Text = ds.Tables[0].Rows[0][Resources.PicPicResources.QJ].ToString();
                    isPostedTransaction = Convert.ToBoolean(ds.Tables[0].Rows[0][Resources.PicPicResources.QA].ToString());
                    PrivilageCardID = Convert.ToInt32(Resources.PicPicResources.hv + ds.Tables[0].Rows[0][Resources.PicPicResources.P1].ToString());
                    txtAddPrvAmount.Text = General.Val(ds.Tables[0].Rows[0][Resources.PicPicResources.RE].ToString()).ToString();
                    txtRedeem.Text = General.Val(ds.Tables[0].Rows[0][Resources.PicPicResources.Rd].ToString()).ToString();
                    // The card holder is loaded only for a positive card ID, so a zero ID leaves
                    // the card fields as parsed.
                    if (PrivilageCardID > 0)
                        LoadPrivilageCardHolder();
                    // This replaces the voucher number and prefix set from other columns earlier
                    // in the method, so these two columns decide what is shown. The number
                    // round-trips through Int64, which stores its plain decimal form.
                    txtVrNumber.Text = Convert.ToInt64(Resources.PicPicResources.n7 + ds.Tables[0].Rows[0][Resources.PicPicResources.Vn].ToString()).ToString();
                    txtVrPrefix.Text = ds.Tables[0].Rows[0][Resources.PicPicResources.IK].ToString();
                    if (InvTransMasterID > 0)
                    {
                        // Buttons are set for view mode first, then SetUserRights adjusts them.
                        // The settings check after that only turns save, edit and delete off, so
                        // it overrides the rights when inventory transaction entry is not
                        // maintained.
                        btnSave.Enabled = false;
                        btnEdit.Enabled = true;
                        btnDelete.Enabled = true;
                        btnPrint.Enabled = true;
                        this.SetUserRights();
                        if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
                        {
                            btnSave.Enabled = false;
                            btnEdit.Enabled = false;
                            btnDelete.Enabled = false;
                        }
                        DisableControls();
                        // The posted label is only ever made visible here, so the reset beforehand
                        // must be what hides it for records that are not posted.
                        if (isPostedTransaction)
                        {
                            lblPosted.Visible = true;
                            lblPosted.Text = Resources.PicPicResources.ba;
                        }
                        // Detail lines are loaded only after the master fields and
                        // InvTransMasterID have been set.
                        loadInvTransactionDetails("");
                        if (ZenbeVia.Settings.AccountsSettings.MaintainBillwiseAccount)
                        {
                            DsBillWiseTrans = new AccTransactionMaster().LoadBillwiseTransactionForInventory(InvTransMasterID, OldLedgerID);
                        }
                        return true;
                    }
                }
                // Reached when no row came back or the parsed master ID was not positive.
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion
    }
}
