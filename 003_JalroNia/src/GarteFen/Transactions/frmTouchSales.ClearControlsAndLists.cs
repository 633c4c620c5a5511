/*
 * Resets the touch-sales form between bills and loads the lookup tables that the form filters in
 * memory. ClearControls blanks the entry, payment, coupon and points fields and restores the
 * default party, waiter, price category and voucher type. It can also renumber the voucher and
 * rebuild the item grid before focusing the entry box. Stored procedures fill the form-level
 * tables dtProducts, dtProductsAll, dtProductDescriptions and dtSittingTable, and the
 * GetProductDetails, GetProductDescByGroupID and GetTableListDetails helpers filter those tables
 * through their DefaultView, so a loader must run before its filter. LoadWaiter and
 * LoadPriceCategory bind the combo boxes that ClearControls later selects values in.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using ZenbeVia;
using static ZenbeVia.Settings;
using ZenleTo;

namespace GarteFen.Transactions
{
    public partial class frmTouchSales : ZenbeVia.Windows.Forms.Form
    {

        #region Form Events

        #region Private Methods

        /// <summary>
        /// Passing LoadNextVrNo false keeps the current bill and daily numbers, and passing
        /// blnClearGridview false keeps the item rows. Either way, every field, flag and tip value
        /// below is reset.
        /// </summary>
        private void ClearControls(bool LoadNextVrNo = true, bool blnClearGridview = true)
        {
            IsInvoiceVoucher = false;
            btnBilling.Enabled = btnOrder.Enabled = true;
            txtNameTbBill.Text = "";
            dtMasterIDsToInactive = null;
            Party_TaxRegNumber = "";
            CUSTOMER_TYPE = "";
            txtTaxOnDisc.Text = "0";
            Msg = "";
            CouponID = PrivlageCardID = 0;
            txtNetPrevPoints.Text = txtRedeemPoints.Text = txtAddPrevPoints.Text = txtOldPrevPoints.Text = txtRedeeemAmt.Text = "0";
            txtPrevCardNumber.Text = txtPrevCardHolderName.Text = lblRedeemAmt.Text = "";
            txtPaymentCouponAmount.Text = txtCouponAmount.Text = txtCouponBalance.Text = "0";
            txtCouponNumber.Text = txtCouponHolderName.Text = "";
            txtCreditCardNumber.Text = "";
            // A positive logged-in employee id is selected as a string value in the waiter combo,
            // which is locked unless combo-style product search is on.
            if (General.EMPLOYEEID > 0)
            {
                cbwaiter.SelectedValue = General.EMPLOYEEID.ToString();
                if (!ComboModelProductSearch) cbwaiter.Enabled = false;
            }

            HidePanelQty();

            txtMobileNo.Text = "";
            txtProduct.Text = "";
            txtOrderNo.Text = "";
            txtTokenNo.Text = "";
            _AddItems_Clicked = "";

            txtNewDesc.Text = txtSearchDescription.Text = "";
            pnlQty.Visible = false;

            chkPayLater.Checked = false;
            pnlPrevilageCard.Visible = false;
            txtSupervisorPassword.Text = "";

            txtPCode.Text = txtQtyCode.Text = txtRateCode.Text = txtOpenProduct.Text = "";
            txtCode2.Text = txtQty2.Text = txtRate2.Text = txtProduct.Text = "";
            pnlGroup.Enabled = true;
            pnlItem.Enabled = true;
            txtTableNoTbBill.Text = "";
            _AddItems_TakeAway_Delivery = "";
            txtTableNoTbBill.ControlValue = "";
            
            pnlPayment.Visible = false;
            // The numbers panel is hidden only in large view; otherwise its visibility is left as
            // it was.
            if (chkLargeView.Checked) pnlNumbers.Visible = false;

            IsReturnFromPaymentPanel = false;
            isEdit = false;
            cbEatType.Text = Default_Serv_Type;
            cbEatType.Tag = "";
            PrevDeliveryManID = 0;
            PrevSalesManID = 0;
            cbParty.Enabled = true;
            txtAddress.Enabled = true;
            txtMobileNo.Enabled = true;
            txtNameTbBill.Enabled = true;

            cash_tip = 0;
            card_tip = 0;

            btnPartySearch.Enabled = true;
            txtRemarks.Text = txtSeatNo.Text = "";
            txtAddress.Text = Address4 = Address3 = Address2 = Address1 = "";
            txtCodeTbBill.Text = "";
            txtQtyTbBill.Text = "";
            txtAdAmt1TbBill.Text = "0.00";
            cbPayType.Text = "";
            // With HoldSummaryUntilNextBill set, the totals of the bill just finished stay on
            // screen after the reset.
            if (!HoldSummaryUntilNextBill)
            {
                ClearAmountSummaryValues();
            }
            txtNoOfGuests.Text = "1";
            // The date is reset before GetNextDailyVrNo runs below, because the daily number is
            // looked up for dtpDate's date.
            dtpDate.Value = General.SoftwareDate;
            if (blnClearGridview) ClearGridview();

            // Colours are left untouched when the reset follows a settlement. The flag is then
            // cleared, so the next ordinary reset recolours the buttons.
            if (!IsSettlementTransaction)
                SetButtonsColour();

            IsSettlementTransaction = false;

            // A saved voucher type is restored once and then forgotten, and it takes effect before
            // the numbering below.
            if (PREV_VoucherType != "") VOUCHERTYPE = PREV_VoucherType;
            PREV_VoucherType = "";

            if (LoadNextVrNo)
            {
                GetNextVrNo(VOUCHERTYPE);
                GetNextDailyVrNo(VOUCHERTYPE);
            }

            btnSave.Enabled = false;
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
            btnPrint.Enabled = false;


            chkAutoSeatSelect.Checked = true;
            if (cbPriceCategory.Items.Count > 0) cbPriceCategory.SelectedIndex = 0;
            // The default cash ledger is set here and then set again by the branch below, which
            // picks either the counter-wise ledger or the default one.
            cbParty.SelectedValue = Convert.ToInt64(AccountsSettings.DefaultCashLedgerID);

            // The counter's own cash ledger is used and locked only when one is configured and
            // sales counters are allowed. Otherwise the party stays enabled from the earlier
            // reset.
            if (General.COUNTERWISECASHLEDGERID > 0 && AccountsSettings.AllowSalesCounter)
            {
                cbParty.SelectedValue = General.COUNTERWISECASHLEDGERID;
                cbParty.Enabled = false;
            }
            else
            {
                cbParty.SelectedValue = AccountsSettings.DefaultCashLedgerID;
            }


            // Unless only direct billing is allowed, the form returns to order mode for any
            // voucher type other than these two. It does so through the button handler with null
            // sender and args, which that handler must accept.
            if (!OnlyDirectBilling && VOUCHERTYPE != "ACC_COT" && VOUCHERTYPE != "ACC_FAT")
            {
                btnOrder_Click(null, null);
            }


            if (ComboModelProductSearch)
            {
                
                txtProduct.Focus();
            }
            else
            {
                txtPCode.Focus();
            }
        }

        /// <summary>
        /// For each of the two voucher types, all four mode buttons first get the shared base
        /// colour and then the active mode's button gets the highlight. Any other voucher type
        /// leaves the colours as they are.
        /// </summary>
        private void SetButtonsColour()
        {
            if(VOUCHERTYPE == "ACC_COT")
            {
                btnBilling.BackColor = btnOrder.BackColor = btnOrderPending.BackColor = btnSettlement.BackColor= Color.FromArgb(38, 25, 74);
                btnOrder.BackColor =  Color.FromArgb(161, 27, 60);
            }
            else if (VOUCHERTYPE == "ACC_FAT")
            {
                btnBilling.BackColor = btnOrder.BackColor = btnOrderPending.BackColor = btnSettlement.BackColor = Color.FromArgb(38, 25, 74);
                btnBilling.BackColor =  Color.FromArgb(161, 27, 60);
            }
        }

        /// <summary>
        /// The summary is recalculated over the emptied grid, so totals drop to zero. Then 100
        /// blank rows are added for entry.
        /// </summary>
        private void ClearGridview()
        {
            dgvItems.Rows.Clear();
            dgvItems.Refresh();
            dgvItems.CalculateAutoSummary();
            dgvItems.Rows.Add(100);
        }

        //*****Getting Next Voucher Number***************
        private void GetNextVrNo(string VType)
        {
            string Prefix = "";
            Int64 Number = 0;
            // The prefix and number come back through ref parameters. If the call leaves them
            // untouched, the prefix becomes empty and 0 is shown.
            General.getLastVoucherNumber(FORMTYPE, VType, "", false, ref Prefix, ref Number);
            VOUCHERPREFIX = Prefix;
            txtBillNum.Text = Number.ToString();

        }

        //*****Getting Next Daily Voucher Number***************
        private void GetNextDailyVrNo(string VType)
        {
            Int64 Number = 0;
            DateTime FromDate = dtpDate.Value.Date;
            // Only the date part of dtpDate is passed, so the daily sequence is per calendar day.
            General.GetLastDailyVoucherNumber(FORMTYPE, VType, FromDate, ref Number);
            txtDailyVNo.Text = Number.ToString();

        }

        private void LoadSittingTableList()
        {
            Object[,] parameters = new Object[,]{
                 {"@ClientID",General.BRANCHID}
             };
            // Only the first result table is kept; GetTableListDetails filters it by price
            // category.
            dtSittingTable = DB.ExecuteQuery_SP("ProductGroupLister_Kot", parameters).Tables[0];
        }

        //**Load the products to the current dataset
        private void LoadProductList()
        {
            Object[,] parameters = new Object[,]{
                 {"@ClientID",General.BRANCHID},
                 {"@SearchText",txtSearchProducts.Text},
             };
            dtProducts = DB.ExecuteQuery_SP("ProductDataLoader_KOT", parameters).Tables[0];
            // The flag is cleared after this reload and the by-code and all-products reloads, but
            // not after the product-group overload further down.
            General.IS_PRODUCTMODIFID_FINISHED = false;
        }

        //**Load the products to the current dataset
        private void LoadProductListByCode()
        {
            Object[,] parameters = new Object[,]{
                 {"@ClientID",General.BRANCHID},
                 {"@SearchText",txtPCode.Text},
             };
            dtProducts = DB.ExecuteQuery_SP("ProductDataLoader_KOT_ByCode", parameters).Tables[0];
            General.IS_PRODUCTMODIFID_FINISHED = false;
        }

        private void LoadAllProductList()
        {
            Object[,] parameters = new Object[,]{
                 {"@ClientID",General.BRANCHID},
                 {"@SearchText",""},
             };
            // dtProductsAll refers to the same DataTable as dtProducts. Later loaders replace
            // dtProducts but leave dtProductsAll, which is the source for the batch lookup, until
            // this method runs again.
            dtProducts = DB.ExecuteQuery_SP("ProductDataLoader_KOT_All", parameters).Tables[0];
            dtProductsAll = dtProducts;
            General.IS_PRODUCTMODIFID_FINISHED = false;
        }

        //**Load the product descriptions to the current dataset
        private void LoadProductDescriptions()
        {
            Object[,] parameters = new Object[,]{
                 {"@ClientID",General.BRANCHID}
             };
            dtProductDescriptions = DB.ExecuteQuery_SP("ProductDescriptionsListAll", parameters).Tables[0];
        }

        /// <summary>
        /// Returns the sales price for a batch, price category and unit from the stored procedure,
        /// with 0 meaning no price was found or the lookup failed.
        /// </summary>
        public double GetProductPriceCategorySalesPrice(long ProductBatchID, int PriceCategoryID, int UnitID)
        {
            Object[,] parameters;
            double _Price = 0;
            DataSet _DS = new DataSet();
            try
            {
                parameters = new Object[,]{
                     {"@ClientID",General.BRANCHID},
                     {"@ProductBatchID",ProductBatchID},
                     {"@PriceCategoryID",PriceCategoryID},
                     {"@UnitID",UnitID}
                 };
                _DS = DB.ExecuteQuery_SP("ProductPriceCategoryPrice_Get", parameters);
                // Only the first row's SalesPrice is used; no row yields 0, and any failure in the
                // query or conversion is reported to the user and also yields 0.
                if (_DS.Tables[0].Rows.Count > 0) _Price = Convert.ToDouble(_DS.Tables[0].Rows[0]["SalesPrice"].ToString());
                else
                    _Price = 0;
            }
            catch (Exception ex)
            {
                General.ShowMessageBox("Unable to get the sales price.\n\r" + ex.Message, MessageBoxValidation.Title, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            return _Price;
        }
        //*************Load Products by Product Group**************
        private void LoadProductList(int ProductGroupId)
        {
            // Same product loader filtered by group as well as search text. Unlike the other
            // product loaders, it does not touch IS_PRODUCTMODIFID_FINISHED.
            Object[,] parameters = new Object[,]{
                 {"@ClientID",General.BRANCHID},
                 {"@ProductGroupId",ProductGroupId},
                 {"@SearchText",txtSearchProducts.Text},
             };
            dtProducts = DB.ExecuteQuery_SP("ProductDataLoader_KOT", parameters).Tables[0];
        }

        private DataTable GetProductDetails(string PCode)
        {
            DataTable _dt = new DataTable();
            DataView dv = new DataView();
            dv = dtProducts.DefaultView;
            // Matches on the Description column despite the parameter name. Null becomes an empty
            // string and single quotes are doubled, so "Chef's Special" becomes the filter
            // Description='Chef''s Special'.
            dv.RowFilter = "Description='" + (PCode ?? "").Replace("'", "''") + "'";
            _dt = dv.ToTable();
            return _dt;
        }

        /// <summary>
        /// The batch must be in dtProductsAll, because row 0 is read without a count check.
        /// </summary>
        private DataTable GetProductDetails(int ProductBatchID)
        {
            DataTable _dt = new DataTable();
            DataView dv = new DataView();
            dv = dtProductsAll.DefaultView;
            dv.RowFilter = "ProductBatchID=" + ProductBatchID.ToString();
            _dt = dv.ToTable();
            // An expiry date of today or earlier counts as expired. For example, a batch expiring
            // today still triggers the prompt.
            if (Convert.ToDateTime(_dt.Rows[0]["ExpiryDate"].ToString()) <= DateTime.Today.Date)
            {
                // The default button is No. Declining returns an empty table with no rows, which
                // callers can detect by its row count.
                if (General.ShowMessageBox("Batch expired on " + Convert.ToDateTime(_dt.Rows[0]["ExpiryDate"].ToString()).ToShortDateString() + ".\n\rContinue addition?", MessageBoxValidation.Title, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                {
                    return new DataTable();
                }
            }
            return _dt;
        }

        /// <summary>
        /// Like the other filters, this leaves the RowFilter set on the shared DefaultView of
        /// dtProductDescriptions after the call.
        /// </summary>
        private DataTable GetProductDescByGroupID(int ProductGroupID)
        {
            DataTable _dt = new DataTable();
            DataView dv = new DataView();
            dv = dtProductDescriptions.DefaultView;
            dv.RowFilter = "ProductGroupID=" + ProductGroupID.ToString();
            _dt = dv.ToTable();
            return _dt;

        }

        private DataTable GetTableListDetails(int PriceCategoryId)
        {
            DataTable _dt = new DataTable();
            DataView dv = new DataView();
            dv = dtSittingTable.DefaultView;
            dv.RowFilter = "PriceCategoryId=" + PriceCategoryId.ToString();
            _dt = dv.ToTable();
            return _dt;
        }

        #endregion

        #region Button Events

        private void btnTable_Click(object sender, EventArgs e)
        {
            // The table view receives the table-number and seat text boxes by reference and runs
            // modally, so any values it writes are in place when ShowDialog returns.
            frmTableView frm_tab = new frmTableView(ref txtTableNoTbBill, ref txtSeatNo, "");
            frm_tab.ShowDialog();
        }

        private void btntableClose_Click(object sender, EventArgs e)
        {
            // The loaded flag is cleared together with hiding the tables panel.
            pnlTables.Visible = false;
            isTableLoaded = false;
        }

        private void LoadWaiter()
        {
            // Any load failure is swallowed without a message. The employee preselection below
            // still runs against whatever the combo holds.
            try
            {
                Object[,] parameters;
                DataSet _DSvoucher = new DataSet();

                parameters = new Object[,]{
                        {"@ClientID",General.BRANCHID}
                    };
                _DSvoucher = DB.ExecuteQuery_SP("Employee_ComboLoader", parameters);
                if (_DSvoucher.Tables[0].Rows.Count > 0)
                {
                    cbwaiter.DataSource = _DSvoucher.Tables[0];
                    cbwaiter.DisplayMember = "EmployeeName";
                    cbwaiter.ValueMember = "EmployeeId";
                }
            }
            catch (Exception ex)
            { }
            // Repeats the waiter preselection from ClearControls, so the logged-in employee is
            // selected as soon as the combo is bound.
            if (General.EMPLOYEEID > 0)
            {
                cbwaiter.SelectedValue = General.EMPLOYEEID.ToString();
                if (!ComboModelProductSearch) cbwaiter.Enabled = false;
            }
        }

        private void LoadPriceCategory()
        {
            try
            {
                Object[,] parameters;
                DataSet _DSvoucher = new DataSet();

                parameters = new Object[,]{
                        {"@ClientID",General.BRANCHID},
                    };
                // A failure here is shown to the user, unlike in LoadWaiter, and leaves the combo
                // unbound.
                _DSvoucher = DB.ExecuteQuery_SP("PriceCategory_ComboLoader", parameters);
                // The combo is bound only when categories exist; ClearControls selects index 0
                // only when at least one category is loaded.
                if (_DSvoucher.Tables[0].Rows.Count > 0)
                {
                    cbPriceCategory.DataSource = _DSvoucher.Tables[0];
                    cbPriceCategory.DisplayMember = "PriceCategory";
                    cbPriceCategory.ValueMember = "ID";
                }
            }
            catch (Exception ex)
            {
                General.ShowMessageBox("Unable to load the price categories.\n\r" + ex.Message, MessageBoxValidation.Title, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        #endregion

        #endregion
    }
}
