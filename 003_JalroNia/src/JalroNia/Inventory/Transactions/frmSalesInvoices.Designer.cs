using System;
using System.Data;
using System.Windows.Forms;
using static ZenbeVia.Settings;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesInvoices : ZenbeVia.Windows.Forms.Form
    {
        public frmSalesInvoices(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title)
        {
            InitializeComponent();
            InitialVrType = VoucherType;
            InitialFormType = FormType;
            InitialVrPrefix = VouchePrefix;
            InitialTitle = Title;
            CUSTOMER_TYPE = lblCustomerType.Text = "";
            if (FormType == "")
            {
                btnPartySearch.Visible = false;
                chkDraftMode.Visible = false;
            }
            if (FormType.Trim() == "")
            {
                this.Text = Title;
            }
            else
            {
                this.Text = Title + "" + FormType + "";
            }
            this.FormCode = FormCode + FormType;
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            FORMTYPE = FormType;
            SetAccLedgerType();
            btnRefresh_Click(null, null);
            SetupCouponDataColumn();
            cbSalesMan.RefreshEmployees();
            InitializeFormSettings();
            dgvInventory.GridViewCode = FormCode + FormType;
            dgvInventory.Rows.Add(500);
            SetUserRights();
            setdatatable();
            if (!MainSettings.MaintainInventoryTransactionsEntry)
            {
                btnSave.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }
            InitializeSummaryColumns();
            txtPartyName.Text = txtAddress.Text = "";
            if (FormCode == "")
            {
                rbCash.Checked = true;
                IsCSI = true;
                if (MainSettings.MaintainSeperatePrefixforCashSales && !MainSettings.MaintainKSAEInvoice)
                {
                    txtVrPrefix.Text = MainSettings.CashSalesVoucherPrefix;
                    txtVrPrefix.ReadOnly = true;
                }
            }
            if (MainSettings.MaintainCounterWisePrefixForTransaction && ZenbeVia.General.COUNTER_VR_PREFIX != "" && !MainSettings.MaintainKSAEInvoice)
            {
                txtVrPrefix.Text = ZenbeVia.General.COUNTER_VR_PREFIX;
                txtVrPrefix.ReadOnly = true;
                chkEnableVrPrefix.Checked = true;
            }
            if (ZenbeVia.General.DBID_VALUE.Trim() == "" || ZenbeVia.General.DBID_VALUE.Trim() == "" || ZenbeVia.General.DBID_VALUE.Trim() == "")
            {
                cbParty.SelectedValue = AccountsSettings.DefaultCustomerLedgerID;
            }
            if (InventorySettings.EnableSalesInvoiceDraftOption)
            {
                chkDraftMode.Visible = true;
                btnDraftList.Visible = true;
            }
        }

        private void SetAccLedgerType()
        {
            if (!InventorySettings.ShowAccountPayableInSales)
            {
                cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank_Customers_Employees;
            }
            else
            {
                cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank_Suppliers_Customers_Employees;
            }
        }

        public frmSalesInvoices(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title, long VoucherNo, bool InvokeUsingVoucherNumber = true)
        {
            Constructor = true;
            InitializeComponent();
            CUSTOMER_TYPE = lblCustomerType.Text = "";
            this.Text = Title + "" + FormType + "";
            this.FormCode = FormCode + FormType;
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            FORMTYPE = FormType;
            SetAccLedgerType();
            btnRefresh_Click(null, null);
            if (FormType == "")
            {
                btnPartySearch.Visible = false;
                chkDraftMode.Visible = false;
            }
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
            LoadInvTransMaster(false, InvokeUsingVoucherNumber, VoucherNo, "", "", "", null, 0L);
            isInvokingTrans = true;
            if (!MainSettings.MaintainInventoryTransactionsEntry)
            {
                btnSave.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }
            if (FormCode == "" || FormCode == "")
            {
                rbCash.Checked = true;
                IsCSI = true;
            }
        }

        private void SetupCouponDataColumn()
        {
            dtCouponDetails.Columns.Add("", typeof(string));
            dtCouponDetails.Columns.Add("", typeof(string));
            dtCouponDetails.Columns.Add("", typeof(string));
            dtCouponDetails.Columns.Add("", typeof(string));
            dtCouponDetails.Columns.Add("", typeof(string));
            dtCouponDetails.Columns.Add("", typeof(string));
        }

        private void setdatatable()
        {
            dtTemp.Columns.Add("", typeof(string));
            dtTemp.Columns.Add("", typeof(string));
            dtTemp.Columns.Add("", typeof(string));
            dtTemp.Columns.Add("", typeof(string));
            dtTemp.Columns.Add("", typeof(string));
            dtTemp.Columns.Add("", typeof(string));
            dtTemp.Columns.Add("", typeof(string));
        }

        private frmSalesInvoices getChildOf(frmSalesInvoices TempForm)
        {
            try
            {
                if (TempForm.obChild == null) return TempForm;
                return getChildOf(TempForm.obChild);
            }
            catch (Exception)
            {
                return null;
            }
        }

        private void InitializeSummaryColumns()
        {
            // The column names were blank here (Columns[""] is null and threw); they are the grid's own
            // columns, as the sales quotation and booking windows name theirs; a line is one with its product (as the save reads it).
            dgvInventory.RequiredColumnIndex = dgvInventory.Columns["ProductID"].Index;
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.AddSummaryColumns("Qty");
            dgvInventory.AddSummaryColumns("Free");
            dgvInventory.AddSummaryColumns("Gross");
            dgvInventory.AddSummaryColumns("Discount");
            dgvInventory.AddSummaryColumns("NetValue");
            dgvInventory.AddSummaryColumns("VatAmount");
            dgvInventory.AddSummaryColumns("Total");
            dgvInventory.AddSummaryColumns("Cost");
            dgvInventory.AddUserEntryColumns("PCode");
            dgvInventory.AddUserEntryColumns("Qty");
            dgvInventory.AddUserEntryColumns("UnitPrice");
            dgvInventory.AddUserEntryColumns("DiscPerc");
            dgvInventory.AddUserEntryColumns("Discount");
            dgvInventory.AddUserEntryColumns("Free");
            foreach (DataGridViewColumn column in dgvInventory.Columns)
            {
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            if (MainSettings.MaintainTaxes)
            {
                chkTemporaryVATNumber.Visible = txtVatNumber.Visible = true;
            }
            if (ZenbeVia.General.DBID_VALUE.Trim() == "")
            {
                mnuLoadCustomerDetails.Visible = true;
            }
        }

        private void InitializeFormSettings()
        {
            if (InventorySettings.MaintainWarehouse)
            {
                cbWarehouse.Visible = true;
                lblWarehouse.Visible = true;
                if (ZenbeVia.General.PRESETWAREHOUSEID > 0L)
                {
                    cbWarehouse.SelectedValue = ZenbeVia.General.PRESETWAREHOUSEID;
                    cbWarehouse.Enabled = false;
                }
                else if (AccountsSettings.AllowSalesCounter && ZenbeVia.General.COUNTERWISEWAREHOUSEID > 0L)
                {
                    cbWarehouse.SelectedValue = ZenbeVia.General.COUNTERWISEWAREHOUSEID;
                    if (ZenbeVia.General.DBID_VALUE.Trim() == "")
                    {
                        cbWarehouse.Enabled = false;
                    }
                }
                else
                {
                    cbWarehouse.SelectedValue = InventorySettings.defaultWareHouse;
                }
            }
            if (MainSettings.BusinessType == "" || MainSettings.BusinessType == "")
            {
                lblLedgerBal.Visible = false;
            }
            ReadCPrintConfirmation();
            if (ZenbeVia.General.EMPLOYEEID > 0)
            {
                try
                {
                    cbSalesMan.SelectedValue = ZenbeVia.General.EMPLOYEEID.ToString();
                }
                catch (Exception)
                {
                }
                if (ZenbeVia.General.DBID_VALUE.Trim() == "")
                {
                    cbSalesMan.Enabled = false;
                }
            }
            if (MainSettings.AllowPrivilegeCard)
            {
                btnPrivilageCard.Visible = true;
            }
            if (MainSettings.POSRoundingMethod == "" || MainSettings.POSRoundingMethod == "" && MainSettings.RoundingMethod == "")
            {
                chkRoundOff.Enabled = true;
                chkRoundOff.Checked = false;
            }
            else
            {
                chkRoundOff.Enabled = false;
                chkRoundOff.Checked = true;
            }
            if (ZenbeVia.General.PRESET_COSTCENTER_ID > 0L)
            {
                cbCostCentre.SelectedValue = ZenbeVia.General.PRESET_COSTCENTER_ID;
                cbCostCentre.Enabled = false;
            }
            cbCreditAccount.SelectedValue = Convert.ToInt32("" + InventorySettings.defaultSalesAccount);
        }

        public long SaveSalesBookingToSalesInvoice(long SBInvTransMasterID, double billDiscount, double cashReceived, long savLedgerID)
        {
            long savedMasterID = 0L;
            long branchID = ZenbeVia.General.BRANCHID;
            try
            {
                DataSet dsMaster = new DataSet();
                dsMaster = new IxdeNex.Transaction.InventoryTransactionMaster().LoadInvTransactionMasterByMasterID(SBInvTransMasterID, Convert.ToInt32(ZenbeVia.General.BRANCHID));
                if (dsMaster.Tables.Count > 0)
                {
                    isSalesBookingLoaded = true;
                    sbCashReceived = cashReceived;
                    sbBillDiscount = billDiscount;
                    LoadInvTransMaster(true, false, SBInvTransMasterID, "", "", "", dsMaster, savLedgerID);
                    isEdit = false;
                    InvTransMasterID = 0L;
                    if (Validate())
                    {
                        AllowStockUpdate = false;
                        long newMasterID = Save();
                        if (newMasterID > 0L)
                        {
                            object[,] parameters = new object[,]
                            {
                                { "", ZenbeVia.General.BRANCHID },
                                { "", SBInvTransMasterID }
                            };
                            ZenbeVia.DB.ExecuteNonQuery_SP("", parameters);
                            return newMasterID;
                        }
                    }
                    return 0L;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            ZenbeVia.General.BRANCHID = branchID;
            return savedMasterID;
        }

        private void SetUserRights()
        {
            if (ZenbeVia.General.FINACIALYEARSTATUS == "")
            {
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
                btnSave.Enabled = false;
            }
            else
            {
                if (!ZenbeVia.UserRights.HasShowRight("")) tsbProductSummary.Visible = false;
                if (!ZenbeVia.UserRights.HasShowRight("")) tsbPartySummary.Visible = false;
                if (!ZenbeVia.UserRights.HasAddRight(FormCode)) btnSave.Enabled = false;
                if (!ZenbeVia.UserRights.HasEditRight(FormCode)) btnEdit.Enabled = false;
                if (!ZenbeVia.UserRights.HasDeleteRight(FormCode)) btnDelete.Enabled = false;
                if (!ZenbeVia.UserRights.HasPrintRight(FormCode)) btnPrint.Enabled = false;
            }
        }
    }
}
