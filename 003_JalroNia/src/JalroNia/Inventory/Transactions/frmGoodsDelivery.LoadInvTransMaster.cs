/*
 * Finds one inventory transaction master record for the goods delivery form and copies it into the
 * form. The record is found either by voucher number or by master ID, and quotation mode searches
 * by quotation number instead of the form's own voucher. LoadInvTransMaster resets the form and
 * builds an InventoryTransactionMaster query object from the text boxes. It then fetches a DataSet
 * and copies columns from the first row of its first table into controls and form fields. When
 * that row gives a positive master ID, it puts the form in view state, sets the buttons from
 * rights and settings, and loads the line details and, if enabled, the billwise data.
 */
using System;
using System.Data;
using CydaVo.Transactions;
using IxdeNex.Transaction;
using ZenbeVia;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmGoodsDelivery : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Returns true only when a row was found, was read without an exception and gave
        /// InvTransMasterID greater than zero; otherwise it returns false. InvTransactionMasterID
        /// is used only when InvokeUsingVoucherNumber is false, and UsingMannualInvNumber only when
        /// it is true. LoadQuotation changes three things: the lookup key comes from the quotation
        /// boxes, voucher number, prefix, date and quotation number are not overwritten from the
        /// row, and the grid is filled by loadPendingGoodsDeliveryProducts instead of
        /// loadInvTransactionDetails.
        /// </summary>
        private bool LoadInvTransMaster(bool UsingMannualInvNumber = false, bool InvokeUsingVoucherNumber = true,
            long InvTransactionMasterID = 0, bool LoadQuotation = false)
        {
            // The quotation number is saved across ClearControls and written back, so in quotation
            // mode the number the user typed is still there to be read as the lookup key below.
            string currentQno = txtQuotationNo.Text;
            ClearControls(false, false);
            txtQuotationNo.Text = currentQno;
            dgvInventory.ClearGridView();
            // InvTransMasterID is zeroed before the lookup so an empty result never keeps the
            // previous record's ID; its final value decides whether true is returned.
            InvTransMasterID = 0;
            DataSet DsInvTransMaster = new DataSet();
            InventoryTransactionMaster clsTrans = new InventoryTransactionMaster();
            // In normal mode the form's own voucher number and prefix, together with VOUCHERTYPE
            // and FORMTYPE, identify the record.
            if (!LoadQuotation)
            {
                clsTrans.VoucherNumber = txtVrNumber.Text;
                clsTrans.VoucherPrefix = txtVrPrefix.Text;
                clsTrans.VoucherType = VOUCHERTYPE;
                clsTrans.VoucherForm = FORMTYPE;
            }
            else
            {
                // Quotation mode searches with the quotation number and prefix, a voucher type
                // returned by VSb8aYHvXo, and an empty voucher form.
                clsTrans.VoucherNumber = txtQuotationNo.Text;
                clsTrans.VoucherPrefix = txtQuotePrefix.Text;
                clsTrans.VoucherType = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-539000883 ^ 181166269 ^ -720203820);
                clsTrans.VoucherForm = "";
            }
            // The manual invoice number is set in both modes; whether the lookup uses it depends
            // on the UsingMannualInvNumber flag passed to LoadInvTransactionMasterByVouchNo.
            clsTrans.MannualInvoiceNumber = txtMannualInvoiceNumber.Text;
            // The text passed to SaveUserActions is built from VOUCHERTYPE, FORMTYPE and
            // txtVrPrefix plus txtVrNumber in both modes, and it is sent before the lookup, so it
            // goes out whether or not a record is found.
            General.SaveUserActions(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1369132047 ^ -1369123719) + VOUCHERTYPE + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-291697380 ^ -291689042) + FORMTYPE + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(742741042)) ^ -742749316) + txtVrPrefix.Text + txtVrNumber.Text,
                lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(950252731 >> 5 ^ 29719155), VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
            // Both load calls sit outside the try block, so an exception from either one reaches
            // the caller instead of becoming a false result.
            if (InvokeUsingVoucherNumber)
            {
                DsInvTransMaster = clsTrans.LoadInvTransactionMasterByVouchNo(UsingMannualInvNumber);
            }
            else
            {
                DsInvTransMaster =
                    clsTrans.LoadInvTransactionMasterByMasterID(InvTransactionMasterID);
            }
            try
            {
                // An empty DataSet or an empty first table skips straight to return false, leaving
                // the form in its cleared state.
                if (DsInvTransMaster.Tables.Count > 0)
                    if (DsInvTransMaster.Tables[0].Rows.Count > 0)
                    {
                        // Every field below reads row 0 only, and any further rows are ignored.
                        // Int64.Parse throws on an empty or non-numeric value, and the catch below
                        // turns that into false.
                        InvTransMasterID =
                            Int64.Parse(DsInvTransMaster.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-705808684 ^ -705818786)].ToString
                                ());
                        cbSalesMan.SelectedValue =DsInvTransMaster.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1723587819 - -407984809) ^ -1315628452)].ToString();
                        cbPriceCategory.SelectedValue =
                            DsInvTransMaster.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1348187117 << 5 ^ 192289370)].ToString();
                        // Convert.ToBoolean on the string form accepts only true or false text; a
                        // DBNull column becomes an empty string and throws, which ends the load at
                        // this point.
                        IsInvoiced =
                            Convert.ToBoolean(
                                DsInvTransMaster.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-488717344 ^ 488703283)].ToString());
                        // Skipped in quotation mode, so the quotation number just used as the key
                        // and the voucher boxes keep their current values.
                        if (!LoadQuotation)
                        {
                            txtVrNumber.Text = DsInvTransMaster.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(431530789 ^ 431528377)].ToString();
                            txtVrPrefix.Text = DsInvTransMaster.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(950252731 >> 5 ^ 29698011)].ToString();
                            dtpTransDate.Value = Convert.ToDateTime(DsInvTransMaster.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(941378698 >> 5 ^ 29421698)].ToString());
                            txtQuotationNo.Text =
                                DsInvTransMaster.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1201657108 >> 5 ^ 37742914)].ToString();
                        }
                        // General.Val turns the column into a number, which is then formatted with
                        // the string from General.GetNumericFormat; the amount boxes below follow
                        // the same pattern.
                        txtTaxOnDisc.Text = General.Val(DsInvTransMaster.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1476130512 ^ 1476107958)]).ToString(General.GetNumericFormat());
                        // PrevTransDate is taken after the voucher date is set, so in normal mode
                        // it holds the record's date; in quotation mode it holds whatever
                        // dtpTransDate showed after the reset.
                        PrevTransDate = dtpTransDate.Value.Date;
                        txtPartyName.Text =
                            DsInvTransMaster.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1538497352)) ^ -1538498894)].ToString();
                        txtAddress.Text =
                            DsInvTransMaster.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-140861387 >> 6 ^ -2200394)].ToString();
                        txtMobileNo.Text =
                            DsInvTransMaster.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1914705291 << 4 ^ -570503246)].ToString();
                        dtpRefDate.Value =
                            Convert.ToDateTime(DsInvTransMaster.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-504994677 ^ -505056799)].ToString());
                        txtRefNumber.Text =
                            DsInvTransMaster.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1404244029 - 549149581) ^ -1953332816)].ToString();
                        // When the stored reference equals the string returned by that call, the
                        // box is shown empty instead.
                        if (txtRefNumber.Text == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(917494612 + 1729351190) ^ -1648120360)) txtRefNumber.Text = "";
                        txtRemarks.Text =
                            DsInvTransMaster.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1718329583 - 1186420164) ^ 531910915)].ToString();
                        txtCashRcvd.Text =  General.Val(
                            DsInvTransMaster.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(365154630 ^ 365148592)]).ToString(General.GetNumericFormat());
                        txtBillDiscount.Text =  General.Val(
                            DsInvTransMaster.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(278517871 ^ 1078604920 ^ 1356060253)]).ToString(General.GetNumericFormat());
                        txtAdditionalAmount.Text =  General.Val(
                            DsInvTransMaster.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(430246505 ^ 430291873)]).ToString(General.GetNumericFormat());
                        txtSRAmount.Text = General.Val(
                            DsInvTransMaster.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(589326010 ^ 589303720)]).ToString(General.GetNumericFormat());
                        chkIsLocked.Checked =
                            Convert.ToBoolean(DsInvTransMaster.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(968539812 ^ 968482774)].ToString());
                        dtpDespatch.Value =
                            Convert.ToDateTime(DsInvTransMaster.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1727282121 - -699093363) ^ -1868785518)].ToString());
                        txtDespatchNo.Text =
                            DsInvTransMaster.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(687596410 + -2080646420) ^ -1393251412)].ToString();
                        // Another returned string is put in front of the column value before
                        // Convert.ToInt32. If the combined text is not an integer, the
                        // FormatException is caught below and false is returned, while the
                        // controls already filled keep their values.
                        cbDriver.SelectedValue =  Convert.ToInt32(
                            lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1615457486 ^ -1615456384) +
                            DsInvTransMaster.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1538497352)) ^ -1538668772)].ToString());
                        txtMannualInvoiceNumber.Text =
                            DsInvTransMaster.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1209302347 ^ -1209495531)].ToString();
                        dtpOrder.Value =
                            Convert.ToDateTime(DsInvTransMaster.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(365154630 ^ 365148506)].ToString());
                        dtpQuotation.Value =
                            Convert.ToDateTime(DsInvTransMaster.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1201657108 >> 5 ^ 37742948)].ToString());
                        txtPINo.Text = DsInvTransMaster.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1988907930 >> 4 ^ -124508596)].ToString();
                        dtpPurchase.Value =
                            Convert.ToDateTime(DsInvTransMaster.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-513597112 ^ -513375504)].ToString());
                        txtDeliveryNo.Text =
                            DsInvTransMaster.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1912518923 ^ -1912450189)].ToString();
                        dtpDelivery.Value =
                            Convert.ToDateTime(DsInvTransMaster.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-863008554 ^ 863199811)].ToString());
                        // The delivery man combo uses the same prefix-and-convert pattern as the
                        // driver combo, with the same failure path.
                        cbDeliveryman.SelectedValue = Convert.ToInt32(
                            lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1312103534 ^ -1124826569 ^ -222192917) + DsInvTransMaster.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-705808684 ^ -705783670)].ToString());
                        txtGatePassNo.Text =
                            DsInvTransMaster.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2108085056 ^ -719111177 ^ 1467645457)].ToString();
                        dtpDueDate.Value =
                            Convert.ToDateTime(DsInvTransMaster.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-892907769 ^ -893101629)].ToString());

                        // Unlike the other columns, VehicleID is read by its literal name.
                        cbVehicle.SelectedValue =  Convert.ToInt32(
                            lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-513597112 ^ -513595910) + DsInvTransMaster.Tables[0].Rows[0]["VehicleID"].ToString());
                        txtSalesmanInc.Text = DsInvTransMaster.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(941378698 >> 5 ^ 29704582)].ToString();
                        cbWarehouse.SelectedValue =DsInvTransMaster.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(742741042)) ^ -742735120)].ToString();
                        cbParty.SelectedValue = DsInvTransMaster.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1175585614 ^ 1175599800)].ToString();
                        //Assigns the OldLedgerID with the Fetched Value 
                        OldLedgerID =
                            Convert.ToInt64(DsInvTransMaster.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(524290102 ^ 524300736)].ToString());

                        txtCardAmt.Text = DsInvTransMaster.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(679400795 ^ 1691153376 ^ 1286754267)].ToString();

                        isPostedTransaction =
                            Convert.ToBoolean(
                                DsInvTransMaster.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1799207278 ^ -1799213088)].ToString());

                        // PrivilageCardID is converted the same way and must be set before the
                        // holder check below reads it.
                        PrivilageCardID = Convert.ToInt32(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1050892980 ^ 504293443 ^ 548255301) + DsInvTransMaster.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1695641379 ^ 1695614629)].ToString());

                        // These two values go through General.Val but are printed with the default
                        // ToString, not the numeric format used for the amounts above.
                        txtAddPrvAmount.Text = General.Val(
                            DsInvTransMaster.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1388102321 ^ 1388096303)].ToString()).ToString();
                        txtRedeem.Text = General.Val(
                            DsInvTransMaster.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1538497352)) ^ -1538519804)].ToString()).ToString();
                        // The card holder is loaded only for a positive card ID, so a zero ID
                        // leaves that part of the form as the reset left it.
                        if (PrivilageCardID > 0) LoadPrivilageCardHolder();


                        // A row whose ID is zero or less still leaves every field filled, but it
                        // skips the button and detail setup and the method returns false.
                        if (InvTransMasterID > 0)
                        {
                            // A loaded record opens in view state, with save off and edit, delete
                            // and print on.
                            btnSave.Enabled = false;
                            btnEdit.Enabled = true;
                            btnDelete.Enabled = true;
                            btnPrint.Enabled = true;
                            // Enabling above buttons and Disabling below buttons for just fetching 
                            // particular transaction details for the first time 
                            SetUserRights();
                            // This check comes after SetUserRights, so when
                            // MaintainInventoryTransactionsEntry is off, save, edit and delete
                            // stay disabled whatever the rights allowed.
                            if (!Settings.MainSettings.MaintainInventoryTransactionsEntry)
                            {
                                btnSave.Enabled = false;
                                btnEdit.Enabled = false;
                                btnDelete.Enabled = false;
                            }
                            DisableControls();
                            // The posted label is set only for posted transactions, and its text
                            // comes from VSb8aYHvXo.
                            if (isPostedTransaction)
                            {
                                lblPosted.Visible = true;
                                lblPosted.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(810360135 ^ 810072399);
                            }
                            // Details are loaded only after InvTransMasterID is set, and each
                            // loader gets an empty string as its first argument.
                            if (!LoadQuotation)
                            {
                                loadInvTransactionDetails("", LoadQuotation);
                            }
                            else
                            {
                                loadPendingGoodsDeliveryProducts("");
                            }
                           // Billwise data needs both InvTransMasterID and OldLedgerID, so it is
                           // loaded last, and the result is kept in DsBillWiseTrans.
                           if(Settings.AccountsSettings.MaintainBillwiseAccount)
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
                // Any exception while filling controls ends up here. Fields already assigned keep
                // their values, and InvTransMasterID may already hold the found ID even though
                // false is returned.
                return false;
            }
        }
    }
}
