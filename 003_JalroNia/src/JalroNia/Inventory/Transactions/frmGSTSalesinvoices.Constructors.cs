/*
 * Builds a GST sales invoice form either as a blank entry screen or preloaded with one existing
 * voucher, and can also turn a sales booking into a saved invoice. Both constructors follow the
 * same path: they set the title, the combined form code (FormCode plus FormType), the voucher
 * prefix and type, and the party ledger filter. They then refresh the form, prepare the grid,
 * rights and helper tables, and apply settings-driven defaults. The combined form code is shared
 * as the grid view code and as the key for every user-rights check. getChildOf walks the obChild
 * chain of nested forms.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using IxdeNex.Transaction;
using IxdeNex.Masters;
using ZenleTo;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using static ZenbeVia.Settings;
using Button = ZenbeVia.Windows.Forms.Button;
using CheckBox = ZenbeVia.Windows.Forms.CheckBox;
using ComboBox = ZenbeVia.Windows.Forms.ComboBox;
using DataGridView = ZenbeVia.Windows.Forms.DataGridView;
using Label = ZenbeVia.Windows.Forms.Label;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmGSTSalesinvoices : ZenbeVia.Windows.Forms.Form
    {
        #region Designer

        /// <summary>
        /// Builds a blank entry form. InitializeComponent must run first because every later step
        /// touches controls. The form code joins the parameters with no separator, so FormCode "SI"
        /// with FormType "CS" gives "SICS".
        /// </summary>
        public frmGSTSalesinvoices(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title)
        {
            InitializeComponent();

            if (FormType == Common.TaxInvoice)
            {
                btnPartySearch.Visible = false;
            }

            // A blank or whitespace FormType leaves the title bare; otherwise FormType is shown in
            // brackets after the title.
            if (FormType.Trim() == "")
            {
                this.Text = Title;
            }
            else
            {
                this.Text = Title + " [ " + FormType + " ] ";
            }

            this.FormCode = FormCode + FormType;
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            FORMTYPE = FormType;
            // Runs before the refresh, so the party combo's ledger type is already set when the
            // form is refreshed.
            SetAccLedgerType();
            btnRefresh_Click(null, null);

            SetupCouponDataColumn();

            cbSalesMan.RefreshEmployees();
            InitializeFormSettings();
            dgvInventory.GridViewCode = FormCode + FormType;
            // Pre-creates 500 empty grid rows; the voucher-loading constructor adds 1000.
            dgvInventory.Rows.Add(500);

            SetUserRights();
            // Adds fixed columns to dtTemp, so it must run once per instance, because DataTable
            // rejects a second column with the same name.
            setdatatable();
            // This setting disables the entry buttons regardless of the rights granted by
            // SetUserRights.
            if (!MainSettings.MaintainInventoryTransactionsEntry)
            {
                btnSave.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }
            InitializeSummaryColumns();
            txtPartyName.Text = txtAddress.Text = "";
            // Compares the raw FormCode parameter, not the combined code, with the tax invoice
            // code.
            if (FormCode == Common.TaxInvoice)
            {
                rbCash.Checked = true;
                IsCSI = true;
                // A separate cash sales prefix replaces the prefix passed in and is locked against
                // editing.
                if (MainSettings.MaintainSeperatePrefixforCashSales)
                {
                    txtVrPrefix.Text = MainSettings.CashSalesVoucherPrefix;
                    txtVrPrefix.ReadOnly = true;
                }
            }

            // Runs after the cash sales branch, so when both settings apply, the counter prefix is
            // the one left in the box.
            if (MainSettings.MaintainCounterWisePrefixForTransaction && General.COUNTER_VR_PREFIX != "")
            {
                txtVrPrefix.Text = General.COUNTER_VR_PREFIX;
                txtVrPrefix.ReadOnly = true;
                chkEnableVrPrefix.Checked = true;
            }
            /// To set default customer
            if(General.DBID_VALUE.Trim() == "009_EVRATEC" || General.DBID_VALUE.Trim() == "029")
            {
                // The default customer ledger is preselected only when the database id matches one
                // of the two listed values.
                cbParty.SelectedValue = AccountsSettings.DefaultCustomerLedgerID;
            }
        }

        /// <summary>
        /// Suppliers are offered as parties only when the setting allows accounts payable in sales;
        /// otherwise only cash, bank and customer ledgers are listed.
        /// </summary>
        private void SetAccLedgerType()
        {
            if (!InventorySettings.ShowAccountPayableInSales)
            {
                this.cbParty.AccLedgerType = AccLedgerCombo.LedgerType.Cash_Bank_Customers;
            }
            else
            {
                this.cbParty.AccLedgerType = AccLedgerCombo.LedgerType.Cash_Bank_Suppliers_Customers;
            }
        }
        /// <summary>
        /// Opens an existing voucher. VoucherNo is passed to LoadInvTransMaster together with
        /// InvokeUsingVoucherNumber. The title always gets brackets, even for a blank FormType.
        /// Unlike the blank constructor, this one does not clear the party fields or apply the
        /// counter prefix or default customer. Rights and the entry-disable setting are applied
        /// after the voucher has loaded.
        /// </summary>
        public frmGSTSalesinvoices(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title, long VoucherNo, Boolean InvokeUsingVoucherNumber = true)
        {
            Constructor = true;
            InitializeComponent();

            this.Text = Title + " - [ " + FormType + " ] ";
            this.FormCode = FormCode + FormType;
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            FORMTYPE = FormType;
            SetAccLedgerType();
            btnRefresh_Click(null, null);

            if (FormType == Common.TaxInvoice) btnPartySearch.Visible = false;
            cbSalesMan.RefreshEmployees();

            InitializeFormSettings();
            InitializeSummaryColumns();
            txtVrNumber.Text = VoucherNo.ToString();
            dgvInventory.GridViewCode = FormCode + FormType;
            dgvInventory.Rows.Add(1000);
            SetupCouponDataColumn();
            SetUserRights();
            setdatatable();
            isInvokingTrans = true;
            LoadInvTransMaster(false, InvokeUsingVoucherNumber, VoucherNo);
            isInvokingTrans = true;
            if (!MainSettings.MaintainInventoryTransactionsEntry)
            {
                btnSave.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }
            // Both the second cash sales code and the tax invoice code force cash mode here.
            if (FormCode == Common.CashSales2 || FormCode == Common.TaxInvoice)
            {
                rbCash.Checked = true;
                IsCSI = true;
            }
        }

        /// <summary>
        /// Column names are fixed, so a second call on the same instance would fail with a
        /// duplicate name.
        /// </summary>
        private void SetupCouponDataColumn()
        {
            dtCouponDetails.Columns.Add("SchemeCode1", typeof(string));
            dtCouponDetails.Columns.Add("CouponNoText", typeof(string));
            dtCouponDetails.Columns.Add("TransAmount", typeof(string));
            dtCouponDetails.Columns.Add("SchemeCode2", typeof(string));
            dtCouponDetails.Columns.Add("CustCode", typeof(string));
            dtCouponDetails.Columns.Add("Merchant Location", typeof(string));
        }

        private void setdatatable()
        {
            dtTemp.Columns.Add("BILLNO", typeof(string));
            dtTemp.Columns.Add("PRODUCTCODE", typeof(string));
            dtTemp.Columns.Add("PRODUCTDESC", typeof(string));
            dtTemp.Columns.Add("DET_AMT1", typeof(string));
            dtTemp.Columns.Add("DET_AMT2", typeof(string));
            dtTemp.Columns.Add("PLUDESC", typeof(string));
            dtTemp.Columns.Add("LevelStatus", typeof(string));
        }

        /// <summary>
        /// Recurses down obChild and returns the last form in the chain; for A→B→C it returns C. A
        /// form with no child returns itself. A null argument throws NullReferenceException, which
        /// is caught, so the method returns null.
        /// </summary>
        private frmGSTSalesinvoices getChildOf(frmGSTSalesinvoices TempForm)
        {
            try
            {
                if (TempForm.obChild == null)
                    return TempForm;
                else
                    return getChildOf(TempForm.obChild);
            }
            catch (System.Exception)
            {
                return null;
            }

        }

        private void InitializeSummaryColumns()
        {
            // The product code column is marked as the grid's required column.
            dgvInventory.RequiredColumnIndex = dgvInventory.Columns[ColumnName.ProductCode].Index;

            dgvInventory.ShowAutoSummary = true;
            // Columns added here get automatic totals, while AddUserEntryColumns registers the
            // columns the user types into.
            dgvInventory.AddSummaryColumns(ColumnName.Study);
            dgvInventory.AddSummaryColumns(ColumnName.Quantity);
            dgvInventory.AddSummaryColumns(ColumnName.FreeQty);
            dgvInventory.AddSummaryColumns(ColumnName.TotalQty);
            dgvInventory.AddSummaryColumns(ColumnName.NetAmt);
            dgvInventory.AddSummaryColumns(ColumnName.VatAmt);
            dgvInventory.AddSummaryColumns(ColumnName.LineTotal);
            dgvInventory.AddSummaryColumns(ColumnName.DiscountAmount);
            dgvInventory.AddSummaryColumns(ColumnName.SchemeDiscount);
            dgvInventory.AddSummaryColumns(ColumnName.VatITCPercent);

            dgvInventory.AddUserEntryColumns(ColumnName.Quantity);
            dgvInventory.AddUserEntryColumns(ColumnName.FreeQty);
            dgvInventory.AddUserEntryColumns(ColumnName.Discount);
            dgvInventory.AddUserEntryColumns(ColumnName.SchemeDiscount);
            dgvInventory.AddUserEntryColumns(ColumnName.VatPercentage);
            dgvInventory.AddUserEntryColumns(ColumnName.Unit);

            // Sorting is turned off for every column, so rows keep their entry order.
            foreach (DataGridViewColumn Col in dgvInventory.Columns)
            {
                Col.SortMode = DataGridViewColumnSortMode.NotSortable;
            }



            if (MainSettings.MaintainTaxes)
            {
                chkTemporaryGSTNumber.Visible = txtVatNumber.Visible = true;
            }


            if (General.DBID_VALUE.Trim() == "013")
            {
                mnuLoadCustomerDetails.Visible = true;

            }
        }
               
        /// <summary>
        /// Picks the warehouse in priority order. A preset warehouse wins and is locked. Next comes
        /// the counter warehouse, used only when sales counters are allowed, and locked only for
        /// one database id. Otherwise the default warehouse is used.
        /// </summary>
        private void InitializeFormSettings()
        {
            if (InventorySettings.MaintainWarehouse)
            {
                cbWarehouse.Visible = true;
                lblWarehouse.Visible = true;

                if (General.PRESETWAREHOUSEID > 0)
                {
                    cbWarehouse.SelectedValue = General.PRESETWAREHOUSEID;
                    cbWarehouse.Enabled = false;
                }
                else
                {
                    if (AccountsSettings.AllowSalesCounter && General.COUNTERWISEWAREHOUSEID > 0)
                    {
                        cbWarehouse.SelectedValue = General.COUNTERWISEWAREHOUSEID;
                        if (General.DBID_VALUE.Trim() == "029")
                        {
                            cbWarehouse.Enabled = false;
                        }
                    }
                    else
                    {
                        cbWarehouse.SelectedValue = InventorySettings.defaultWareHouse;
                    }
                }
            }

            if (MainSettings.BusinessType == "SHOWROOM" || MainSettings.BusinessType == "FURNITURE")
            {
                lblLedgerBal.Visible = false;
            }

            ReadCPrintConfirmation();

            if (General.EMPLOYEEID > 0)
            {
                try
                {
                    // Wrapped in try so that an employee id the combo cannot select does not abort
                    // construction.
                    cbSalesMan.SelectedValue = General.EMPLOYEEID.ToString();
                }
                catch (System.Exception) { }
            }
            if (MainSettings.AllowPrivilegeCard)
            {
                btnPrivilageCard.Visible = true;
            }

            // Rounding stays user-optional only when POS rounding is "U", or when it is "N" and
            // the general method is "U". Every other combination forces rounding on and locks the
            // checkbox.
            if (MainSettings.POSRoundingMethod == "U" || (MainSettings.POSRoundingMethod == "N" && MainSettings.RoundingMethod == "U"))
            {
                chkRoundOff.Enabled = true;
                chkRoundOff.Checked = false;
            }
            else
            {
                chkRoundOff.Enabled = false;
                chkRoundOff.Checked = true;
            }

            if (General.PRESET_COSTCENTER_ID > 0)
            {
                this.cbCostCentre.SelectedValue = General.PRESET_COSTCENTER_ID;
                this.cbCostCentre.Enabled = false;
            }
        }
        #endregion

        #region Sales Booking
        /// <summary>
        /// Loads the booking master for the current branch, fills the form from it with
        /// savLedgerID, and saves it as a new invoice. isEdit is cleared and InvTransMasterID is
        /// zeroed so that Save inserts a new record instead of updating the booking. Returns the
        /// new id, or 0 when validation or the save fails.
        /// </summary>
        public long SaveSalesBookingToSalesInvoice(long SBInvTransMasterID, double billDiscount, double cashReceived,long savLedgerID)
        {
            long InvTransMasterID = 0;
            long b = General.BRANCHID;

            try
            {
                DataSet dsInv = new DataSet();
                dsInv = new InventoryTransactionMaster().LoadInvTransactionMasterByMasterID(SBInvTransMasterID, Convert.ToInt32(General.BRANCHID));

                if (dsInv.Tables.Count > 0)
                {
                    isSalesBookingLoaded = true;
                    sbCashReceived = cashReceived;
                    sbBillDiscount = billDiscount;
                    LoadInvTransMaster(true, false, SBInvTransMasterID, "", "", "", dsInv, savLedgerID);
                    
                    isEdit = false;
                    this.InvTransMasterID = 0;

                    if (Validate())
                    {
                        // Stock is not updated by this save.
                        AllowStockUpdate = false;
                        long i = Save();
                        if (i > 0)
                        {
                            object[,] param;
                            param = new Object[2, 2]{
                        {ParameterName.BranchID,General.BRANCHID},
                        {ParameterName.SalesBookingInvTransMasterId, SBInvTransMasterID}
                    };

                            // Only after a positive saved id does the stored procedure mark the
                            // booking, keyed by branch and booking id.
                            DB.ExecuteNonQuery_SP(StoredProceduresName.UPDATE_SALES_BOOKING_FLAG, param);

                          return i;
                        }
                    }

                    return 0;
                }
            }
            catch (Exception)
            {
            }
            // Reached only when no tables load or when an exception is swallowed; restores the
            // branch id captured on entry, and the method then returns 0.
            General.BRANCHID = b;

            return InvTransMasterID;
        }
        #endregion

        #region Rights

        private void SetUserRights()
        {
            // A financial year status of "N" disables save, edit and delete without checking
            // rights; print and the summary buttons are left as they are.
            if (General.FINACIALYEARSTATUS == "N")
            {
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
                btnSave.Enabled = false;
            }
            else
            {
                // The summary buttons are keyed on the combined form code plus the suffixes "PS"
                // and "PTS".
                if (!UserRights.HasShowRight(@FormCode + @"PS")) tsbProductSummary.Visible = false;

                if (!UserRights.HasShowRight(@FormCode + @"PTS")) tsbPartySummary.Visible = false;

                if (!UserRights.HasAddRight(FormCode)) btnSave.Enabled = false;
                if (!UserRights.HasEditRight(FormCode)) btnEdit.Enabled = false;
                if (!UserRights.HasDeleteRight(FormCode)) btnDelete.Enabled = false;
                if (!UserRights.HasPrintRight(FormCode)) btnPrint.Enabled = false;

            }

        }

        #endregion
    }
}
