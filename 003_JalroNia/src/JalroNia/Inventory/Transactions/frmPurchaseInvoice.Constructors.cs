/*
 * Sets up a purchase-invoice form in one of three ways: a blank entry, an existing voucher loaded
 * by number, or one loaded by reference number. Each constructor composes the form and rights
 * codes, picks a warehouse, loads parties and ledgers, configures the grid summaries, applies user
 * rights and shows or hides the indent-only controls. ChangeToMainBranch reuses the same form
 * state to copy a transaction from another branch into a new voucher. The copy is saved, then the
 * source is deleted and its status updated. InitializeComponent must run first in every
 * constructor because every later step touches designer controls.
 */
#region USING DIRECTIVES

using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using ZenleTo;
using CydaVo.Masters;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using DevExpress.XtraEditors;
using System.Web.Services;
using System.Web;
using System.Data.SqlClient;
using PPR;

#endregion

namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseInvoice : ZenbeVia.Windows.Forms.Form
    {
        #region CONSTRUCTORS & DESTRUCTORS

        /// <summary>
        /// Opens the form from the main menu, which gives only voucher type, prefix and form type.
        /// </summary>
        public frmPurchaseInvoice(string VoucherType, string VouchePrefix, string FormType)
            : this(VoucherType, VouchePrefix, FormType, ZenbeVia.General.INVENTORY_PURCHASEHEAD, "Purchase Invoice")
        {
        }

        /// <summary>
        /// Blank-entry constructor. The title gets the form type only when one is given: Title
        /// "Purchase Invoice" with FormType "INDENT" gives "Purchase Invoice - INDENT Form", while
        /// a blank FormType gives just "Purchase Invoice".
        /// </summary>
        public frmPurchaseInvoice(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title)
        {
            InitializeComponent();
            // Trim makes a whitespace-only form type count as blank.
            if (FormType.Trim() == "")
            {
                this.Text = Title;
            }
            else
            {
                this.Text = Title + " - " + FormType + " Form";
            }
            // The stored form code is the given code with the form type appended, so each form
            // type gets its own code, e.g. code plus "INDENT".
            this.FormCode = FormCode + FormType;
            // ToUpper makes this match case-insensitive, unlike the exact "INDENT" test further
            // down. A simple voucher checks rights against a fixed code instead of the composed
            // one.
            if (FormType.ToUpper() == "SIMPLEVOUCHER")
            {
                UserRightsFormCode = "FS57900";
            }
            else
            {
                UserRightsFormCode = this.FormCode;
            }
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            // The size button is kept only when the business type setting parses to the Jewellery
            // value.
            if (ZenbeVia.General.Val(ZenbeVia.Settings.MainSettings.BusinessType) != (int)ZenbeVia.Settings.BusinessTypes.Jewellery) btnSize.Visible = false;

            chkDummyCombo.Checked = ZenbeVia.Settings.InventorySettings.LoadDummyProducts;
            FORMTYPE = FormType;
            // The party combo's ledger type is set here, before cbParty.refreshAccountLedgers runs
            // further down.
            SetAccLedgerType();
            // The refresh handler is called directly with null sender and event args, so it must
            // not depend on either.
            btnRefresh_Click(null, null);
            RefreshCombo();

            // Warehouse precedence: a preset warehouse wins and locks the combo. Next comes the
            // counter warehouse when sales counters are allowed and its id is positive. Otherwise
            // the default warehouse setting is used. When warehouses are not maintained, the combo
            // keeps its designer state.
            if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse) 
            {
                cbWarehouse.Visible = true;
                lblWarehouse.Visible = true;
                if (ZenbeVia.General.PRESETWAREHOUSEID > 0)
                {
                    cbWarehouse.SelectedValue = ZenbeVia.General.PRESETWAREHOUSEID;
                    cbWarehouse.Enabled = false;
                }
                else
                {
                    if (ZenbeVia.Settings.AccountsSettings.AllowSalesCounter && ZenbeVia.General.COUNTERWISEWAREHOUSEID > 0)
                    {
                        cbWarehouse.SelectedValue = ZenbeVia.General.COUNTERWISEWAREHOUSEID;
                        // With a counter warehouse, the combo is locked only when the database
                        // identifier matches this value; otherwise the user can still change it.
                        if (ZenbeVia.General.DBID_VALUE.Trim() == "Calsalia")
                        {
                            cbWarehouse.Enabled = false;
                        }
                    }
                    else
                    {
                        cbWarehouse.SelectedValue = ZenbeVia.Settings.InventorySettings.defaultWareHouse;
                    }
                }
            }


            // Active parties are reloaded every time a form is built; nothing is cached between
            // instances.
            dsPartyMaster = new Parties().LoadActiveParties();
            cbParty.refreshAccountLedgers();
            cbDebitLedger.refreshAccountLedgers();
            cbPartyCode.refreshAccLedgerCodeCombo();
            dgvInventory.GridViewCode = VoucherType + FormType;
            InitializeSummaryColumns();
            // Preselects the debit ledger with the default purchase account from settings, after
            // the ledger list has been refreshed on the line above.
            cbDebitLedger.SelectedValue = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultPurchaseAccount);

            SetUserRights();
            // This runs after SetUserRights, so when inventory entry is switched off the three
            // buttons end up disabled whatever the rights step set.
            if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry) { btnSave.Enabled = false; btnEdit.Enabled = false; btnDelete.Enabled = false; }
            // setdatatable adds fixed column names to dtTemp, so it must run only once per
            // instance. A second call would throw DuplicateNameException.
            this.setdatatable();
            cbDummyCode.RefreshDummyProducts();
            // The exact, case-sensitive "INDENT" type shows the import panel, the order quantity
            // columns and the foreign-currency totals, and turns rounding off. Any other type
            // hides them.
            if (FORMTYPE == "INDENT")
            {
                pnlImport.Visible = true;
                dgvInventory.Columns["OrderQty"].Visible = true;
                dgvInventory.Columns["PendingOrderQty"].Visible = true;
                chkRound.Checked = false;
                lblGrandTotalFC.Visible = true;
                lblTotFC.Visible = true;
            }
            else
            {
                pnlImport.Visible = false;
                dgvInventory.Columns["OrderQty"].Visible = false;
                dgvInventory.Columns["PendingOrderQty"].Visible = false;
                lblGrandTotalFC.Visible = false;
                lblTotFC.Visible = false;
            }
        }
       
        /// <summary>
        /// Opens an existing voucher by number. The setup mirrors the blank constructor, with some
        /// differences. The title always includes the form type. The grid is pre-filled with blank
        /// rows and employees are loaded. The voucher is loaded as "PURCHASEINVOICE" whatever
        /// VoucherType is passed.
        /// </summary>
        public frmPurchaseInvoice(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title, long VoucherNo)
        {
            InitializeComponent();
            this.Text = Title + " - " + FormType + " Form";
            this.FormCode = FormCode + FormType;
            if (FormType.ToUpper() == "SIMPLEVOUCHER")
            {
                UserRightsFormCode = "FS57900";
            }
            else
            {
                UserRightsFormCode = this.FormCode;
            }
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            FORMTYPE = FormType;
            if (ZenbeVia.General.Val(ZenbeVia.Settings.MainSettings.BusinessType) != (int)ZenbeVia.Settings.BusinessTypes.Jewellery) btnSize.Visible = false;
            chkDummyCombo.Checked = ZenbeVia.Settings.InventorySettings.LoadDummyProducts;
            SetAccLedgerType();
            btnRefresh_Click(null, null);
            RefreshCombo();

            if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
            {
                cbWarehouse.Visible = true;
                lblWarehouse.Visible = true;
                if (ZenbeVia.General.PRESETWAREHOUSEID > 0)
                {
                    cbWarehouse.SelectedValue = ZenbeVia.General.PRESETWAREHOUSEID;
                    cbWarehouse.Enabled = false;
                }
                else
                {
                    if (ZenbeVia.Settings.AccountsSettings.AllowSalesCounter && ZenbeVia.General.COUNTERWISEWAREHOUSEID > 0)
                    {
                        cbWarehouse.SelectedValue = ZenbeVia.General.COUNTERWISEWAREHOUSEID;
                        if (ZenbeVia.General.DBID_VALUE.Trim() == "Calsalia")
                        {
                            cbWarehouse.Enabled = false;
                        }
                    }
                    else
                    {
                        cbWarehouse.SelectedValue = ZenbeVia.Settings.InventorySettings.defaultWareHouse;
                    }

                }

            }

            InitializeSummaryColumns();
            // The voucher number is placed in its box before LoadInvTransMaster is called with no
            // dataset and branch 0.
            txtVrNumber.Text = VoucherNo.ToString();
            dgvInventory.GridViewCode = VoucherType + FormType;
            // Adds 200 empty rows to the grid before any data is loaded.
            dgvInventory.Rows.Add(200);
            cbEmployee.RefreshEmployees();
            dsPartyMaster = new Parties().LoadActiveParties();
            cbParty.refreshAccountLedgers();
            cbDebitLedger.refreshAccountLedgers();
            cbPartyCode.refreshAccLedgerCodeCombo();
            cbDebitLedger.SelectedValue = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultPurchaseAccount);
            // isInvokingTrans is raised before the load and set again after it, so the flag is
            // true once construction ends.
            isInvokingTrans = true;
           
            LoadInvTransMaster("PURCHASEINVOICE", null, 0);
            SetUserRights();
            if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry) { btnSave.Enabled = false; btnEdit.Enabled = false; btnDelete.Enabled = false; }
            this.setdatatable();
            cbDummyCode.RefreshDummyProducts();
            isInvokingTrans = true;
            if (FORMTYPE == "INDENT")
            {
                pnlImport.Visible = true;
                dgvInventory.Columns["OrderQty"].Visible = true;
                dgvInventory.Columns["PendingOrderQty"].Visible = true;
                chkRound.Checked = false;
                lblTotFC.Visible = true;
                lblGrandTotalFC.Visible = true;
            }
            else
            {
                pnlImport.Visible = false;
                dgvInventory.Columns["OrderQty"].Visible = false;
                // Unlike the blank constructor, this branch leaves the foreign-currency total
                // labels untouched.
                dgvInventory.Columns["PendingOrderQty"].Visible = false;
            }
        }
        /// <summary>
        /// Opens a voucher by reference number. The voucher type and the grid code are fixed to
        /// "PURCHASEINVOICE", and the title is fixed. A simple voucher here maps to a different
        /// rights code than in the other two constructors. No voucher number is put in the box;
        /// LoadInvTransMasterByReferenceNumber does the loading.
        /// </summary>
        public frmPurchaseInvoice(string ReferenceNumber, string VouchePrefix, string FormType, string FormCode)
        {
            InitializeComponent();
            this.Text = "Purchase Invoice" + " - " + FormType + " Form";
            this.FormCode = FormCode + FormType;
            if (FormType.ToUpper() == "SIMPLEVOUCHER")
            {
                UserRightsFormCode = "MI20076";
            }
            else
            {
                UserRightsFormCode = this.FormCode;
            }
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = "PURCHASEINVOICE";
            FORMTYPE = FormType;
            if (ZenbeVia.General.Val(ZenbeVia.Settings.MainSettings.BusinessType) != (int)ZenbeVia.Settings.BusinessTypes.Jewellery) btnSize.Visible = false;
            chkDummyCombo.Checked = ZenbeVia.Settings.InventorySettings.LoadDummyProducts;
            SetAccLedgerType();
            // Called with null arguments, as in the other constructors.
            btnRefresh_Click(null, null);
            RefreshCombo();
            if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
            {
                cbWarehouse.Visible = true;
                lblWarehouse.Visible = true;
                if (ZenbeVia.General.PRESETWAREHOUSEID > 0)
                {
                    cbWarehouse.SelectedValue = ZenbeVia.General.PRESETWAREHOUSEID;
                    cbWarehouse.Enabled = false;
                }
                else
                {
                    if (ZenbeVia.Settings.AccountsSettings.AllowSalesCounter && ZenbeVia.General.COUNTERWISEWAREHOUSEID > 0)
                    {
                        cbWarehouse.SelectedValue = ZenbeVia.General.COUNTERWISEWAREHOUSEID;
                        if (ZenbeVia.General.DBID_VALUE.Trim() == "Calsalia")
                        {
                            cbWarehouse.Enabled = false;
                        }
                    }
                    else
                    {
                        cbWarehouse.SelectedValue = ZenbeVia.Settings.InventorySettings.defaultWareHouse;
                    }

                }
            }
            InitializeSummaryColumns();
            // The grid layout code is built from the fixed voucher type, not from a parameter.
            dgvInventory.GridViewCode = "PURCHASEINVOICE" + FormType;
            dgvInventory.Rows.Add(200);
            cbEmployee.RefreshEmployees();
            dsPartyMaster = new Parties().LoadActiveParties();
            cbParty.refreshAccountLedgers();
            cbDebitLedger.refreshAccountLedgers();
            cbPartyCode.refreshAccLedgerCodeCombo();
            cbDebitLedger.SelectedValue = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultPurchaseAccount);
            isInvokingTrans = true;

            LoadInvTransMasterByReferenceNumber(ReferenceNumber);
            SetUserRights();
            if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry) { btnSave.Enabled = false; btnEdit.Enabled = false; btnDelete.Enabled = false; }
            this.setdatatable();
            cbDummyCode.RefreshDummyProducts();
            isInvokingTrans = true;
            if (FORMTYPE == "INDENT")
            {
                pnlImport.Visible = true;
                dgvInventory.Columns["OrderQty"].Visible = true;
                dgvInventory.Columns["PendingOrderQty"].Visible = true;
                chkRound.Checked = false;
                lblTotFC.Visible = true;
                lblGrandTotalFC.Visible = true;
            }
            else
            {
                pnlImport.Visible = false;
                dgvInventory.Columns["OrderQty"].Visible = false;
                dgvInventory.Columns["PendingOrderQty"].Visible = false;
            }
        }
        #endregion
        #region FUNCTIONS
        #region force

        /// <summary>
        /// Chooses which ledgers the party combo offers. Normally these are cash, bank and supplier
        /// ledgers; customers are added when the setting allows receivable accounts in purchases.
        /// </summary>
        private void SetAccLedgerType()
        {
            if (!ZenbeVia.Settings.InventorySettings.ShowAccountReceivableInPurchase)
            {
                cbParty.AccLedgerType = AccLedgerCombo.LedgerType.Cash_Bank_Suppliers;
            }
            else
            {
                cbParty.AccLedgerType = AccLedgerCombo.LedgerType.Cash_Bank_Suppliers_Customers;
            }
        }
        #endregion
        
        /// <summary>
        /// Copies a transaction from another branch into the current one as a new voucher. It loads
        /// the source by id and branch, clears isEdit and InvTransMasterID so Save creates a new
        /// record, and takes the next voucher number. After validation it saves, deletes the source
        /// and updates its status. It returns the new id, or 0 on any failure.
        /// </summary>
        public long ChangeToMainBranch(long InvTransMasterID, int BranchID, string FormType, string VoucherPrefix, string VoucherType)
        {
            long value = 0;

            // The current branch id is kept so it can be put back at the end.
            long tmpBranchID = ZenbeVia.General.BRANCHID;
            VOUCHERTYPE = VoucherType;
            VOUCHERPREFIX = VoucherPrefix;
            // These fields are set before loading so the load, numbering and save below use the
            // caller's voucher type, prefix and form type.
            FORMTYPE = FormType;
            try
            {
                DataSet ds = new DataSet();
                ds = new IxdeNex.Transaction.InventoryTransactionMaster().LoadInvTransactionMasterByMasterID(InvTransMasterID, BranchID);

                // When the loaded set has no tables, control falls through to the branch restore
                // and returns 0.
                if (ds.Tables.Count > 0)
                {
                    LoadInvTransMaster("PURCHASEINVOICE", ds, BranchID);
                    isEdit = false;
                    // Zeroing the id together with isEdit = false makes the next Save insert a new
                    // row rather than update the source.
                    this.InvTransMasterID = 0;
                    GetNextVrNo();
                    if (Validate())
                    {
                        long i = Save();
                        if (i > 0)
                        {
                            // The source is deleted only after a save that returned a positive id.
                            // Its status is updated only if that delete succeeds. A successful
                            // save followed by a failed delete still returns 0.
                            if (DeleteOtherBranchInvTransaction(InvTransMasterID, BranchID))
                            {
                                UpdateInvTransActionStatus(InvTransMasterID, BranchID);
                                return i;
                            }
                        }
                    }
                    return 0;

                }
            }
            catch (Exception)
            {
            }
            // This restore is reached only when no tables were loaded or an exception was caught;
            // the returns inside the try skip it.
            ZenbeVia.General.BRANCHID = tmpBranchID;
            return value;
        }

        /// <summary>
        /// Defines the columns of dtTemp. Every column, including the date and the master id, is
        /// typed as string, so values are stored as text.
        /// </summary>
        private void setdatatable()
        {
            dtTemp.Columns.Add("voucherType", typeof(string));
            dtTemp.Columns.Add("voucherprefix", typeof(string));
            dtTemp.Columns.Add("vouchernumber", typeof(string));
            dtTemp.Columns.Add("date", typeof(string));
            dtTemp.Columns.Add("branchCode", typeof(string));
            dtTemp.Columns.Add("partyname", typeof(string));
            dtTemp.Columns.Add("status", typeof(string));
            dtTemp.Columns.Add("InvTransMasterID", typeof(string));
        }
        #endregion 

        #region COMPONENTDESIGNER
        /// <summary>
        /// Configures the grid. ProductCode is the column a row requires, and the listed columns
        /// are totalled. The user-entry columns are registered, and sorting is turned off. A
        /// "ProductCode" column must exist, or reading its Index throws.
        /// </summary>
        private void InitializeSummaryColumns()
        {
            dgvInventory.RequiredColumnIndex = dgvInventory.Columns["ProductCode"].Index;
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.AddSummaryColumns("RPU");
            dgvInventory.AddSummaryColumns("ItemAmount");
            dgvInventory.AddSummaryColumns("DiscountAmount");
            dgvInventory.AddSummaryColumns("DiscountPercentage");
            dgvInventory.AddSummaryColumns("OtherChargesPercentage");
            dgvInventory.AddSummaryColumns("OtherChargesAmount");
            dgvInventory.AddSummaryColumns("SaleRateSVATAmount");
            dgvInventory.AddSummaryColumns("PendingOrderQty");
            dgvInventory.AddSummaryColumns("TotalItemAmount");
            dgvInventory.AddSummaryColumns("SKUCode");
            dgvInventory.AddUserEntryColumns("SaleRateSVATPercentage");
            dgvInventory.AddUserEntryColumns("SaleRateVATPercentage");
            dgvInventory.AddUserEntryColumns("WeightLS");
            dgvInventory.AddUserEntryColumns("Weight");
            dgvInventory.AddUserEntryColumns("ProductCode");

            foreach (DataGridViewColumn dgvc in dgvInventory.Columns)
            {
                // Every column except ModelNo loses header-click sorting, so rows stay in the
                // order entered.
                if (dgvc.Name != "ModelNo") dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            // The temporary VAT number checkbox is enabled only for this database identifier.
            if (ZenbeVia.General.DBID_VALUE == "AVIONICS")
            {
                chkTemporaryVATNumber.Enabled = true;
            }
            // With more than two decimal places rounding is switched off. For example, a setting
            // of 3 leaves chkRound unchecked. This runs before the indent block, which may also
            // clear it.
            if (ZenbeVia.Settings.MainSettings.decimalPoints > 2) chkRound.Checked = false;
        }


        #endregion
    }
}
