/*
 * Shows one accounting master list in a grid and lets the user add, edit or delete its rows
 * through that master's own editor form. A constructor maps the menu code to a master name in
 * FormCode, disables the buttons the user has no rights for, loads the grid and attaches the
 * button handlers. Each button stores 0, 1 or 2 in the shared Action field and calls
 * PerformActions. PerformActions switches on FormCode, copies the selected row into that master's
 * data object, opens the editor and, for most actions, reloads the grid when the editor closes.
 * Every load goes through LoadDetailstoGrid, which binds the first table of the master's data set
 * and then reapplies the column layout saved in the database under GridViewCode.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using System.Data.SqlClient;
using ZenbeVia;

using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System.Text.RegularExpressions;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using System.IO.Compression;


namespace JalroNia.Accounts.Masters
{
    using General = ZenbeVia.General;
    /// <summary>
    /// The grid (gdMaster, dgvMaster), the four buttons and the GridViewCode, FormCode and Title
    /// members are not declared in this class, so they come from the ZenbeVia base form it derives
    /// from; this class supplies the data loading and the per-master add, edit and delete logic.
    /// </summary>
    public class frmMasterViewAdvanced: ZenbeVia.Windows.Forms.frmMasterViewAdvanced
    {
        #region "Constants"
        int FormWidth = 600;
        /// <summary>
        /// The members take the values ADD = 0, EDIT = 1 and DELETE = 2. PerformActions compares
        /// Action with these bare numbers rather than with the enum, so reordering the members
        /// would send each button to a different branch.
        /// </summary>
        private enum ActionToPerform { ADD, EDIT, DELETE };
        /// <summary>
        /// Party type code passed to the parties data object and to the parties editor. It stays
        /// empty unless the constructor that takes PartyType sets it, and only the PARTIES master
        /// reads it.
        /// </summary>
        string partyType = "";
        /// <summary>
        /// The menu codes the main form opens this view with, and the master each one shows.
        /// </summary>
        private static readonly System.Collections.Generic.Dictionary<string, string> MasterOfMenuCode = new System.Collections.Generic.Dictionary<string, string>
        {
            { "FormID1280", "FINACIAL_YEAR" }, { "FormID1282", "ACCOUNT_GROUPS" }, { "FormID1284", "ACCOUNT_LEDGERS" },
            { "FormID1586", "BRANCH_LEDGERS" }, { "FormID1286", "GLOBAL_CURRENCIES" }, { "FormID1288", "PARTY_CATEGORY" },
            { "FormID4288", "PRIVILEGE_CARD" }, { "frmCostCenter", "COST_CENTRE" }, { "DT_USR", "USER_LEDGERS" }, { "dept_nm_sr", "GLOBAL_DEPARTMENTS" }
        };
        /// <summary>
        /// The chosen action as an int, written by a button handler just before it calls
        /// PerformActions. Because it is a field, it keeps the last value between clicks, and each
        /// click overwrites it. For example, pressing Edit stores 1, and PerformActions then takes
        /// each "Action == 1" branch.
        /// </summary>
        int Action = 0;
        /// <summary>
        /// Photo bytes of the party being loaded for edit. It is a field rather than a local, so it
        /// is reset before every read to keep one party's photo from reaching the next.
        /// </summary>
        byte[] photo_aray;
        /// <summary>
        /// Container released in Dispose. Nothing in this class assigns it, so it stays null here
        /// and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion
        #region Constructors
         /// <summary>
         /// Parameterless form. It loads the grid for whatever FormCode and GridViewCode the base
         /// already holds, checks no rights and attaches none of this class's click handlers.
         /// </summary>
         public frmMasterViewAdvanced()
        {
            InitializeComponent();
            InitializeForm();
        }
        /// <summary>
        /// Opens the master named by a menu code. Title becomes the window text. A Width or Height
        /// of 0 keeps the size set in InitializeComponent, 1223 by 514.
        /// </summary>
        public frmMasterViewAdvanced(string Form_Code,string Title="",int Width=0,int Height=0)
        {
           
            // Set before InitializeForm so that the layout lookup in RestoreLayout has its key. It
            // keeps the raw menu code, for example FormID1284, while FormCode becomes
            // ACCOUNT_LEDGERS.
            GridViewCode = Form_Code;
            InitializeComponent();
            // A code missing from MasterOfMenuCode passes through unchanged, so a caller can also
            // pass a master name directly. GLOBAL_VOUCHERS, for example, has no menu code in the
            // table and is reached only this way.
            FormCode = MasterOfMenuCode.ContainsKey(Form_Code) ? MasterOfMenuCode[Form_Code] : Form_Code;
            this.Text = Title;
            // Rights are tested against the menu code the form was opened with, not against the
            // mapped master name in FormCode.
            if (!UserRights.HasAddRight(Form_Code))
                btnAdd.Enabled = false;
            if (!UserRights.HasEditRight(Form_Code))
                btnEdit.Enabled = false;
            if (!UserRights.HasDeleteRight(Form_Code))
                btnDelete.Enabled = false;
            // Loads the grid and its layout now, before the requested size is applied and before
            // the click handlers are attached.
            InitializeForm();
            if (Width != 0)
            {
                this.Width = Width;
            }
            if (Height != 0)
            {
                this.Height = Height;
            }
            // Each handler stores its action number in Action and then calls PerformActions, which
            // reads that field.
            btnAdd.Click += BtnAdd_Click;
            btnEdit.Click += BtnEdit_Click;
            btnDelete.Click += BtnDelete_Click;
            btnRefresh.Click += btnRefresh_Click;
        }
        /// <summary>
        /// Constructor for the customers and suppliers lists. The master is fixed to PARTIES
        /// whatever Form_Code is, and PartyType selects both the rows loaded and the window title.
        /// </summary>
        public frmMasterViewAdvanced(string Form_Code,string PartyType, string Title = "", int Width = 0, int Height = 0)
        {
            GridViewCode = Form_Code;
            InitializeComponent();
            // The customers and suppliers menus open the parties list under their own codes.
            FormCode = "PARTIES";
            // Must be set before InitializeForm, because the first load already filters the
            // parties by this value.
            partyType = PartyType;
            this.Text = Title;
            // Rights still follow the caller's Form_Code, so the customer and supplier menus can
            // carry different rights on the same PARTIES master.
            if (!UserRights.HasAddRight(Form_Code))
                btnAdd.Enabled = false;
            if (!UserRights.HasEditRight(Form_Code))
                btnEdit.Enabled = false;
            if (!UserRights.HasDeleteRight(Form_Code))
                btnDelete.Enabled = false;
            InitializeForm();
            if (Width != 0)
            {
                this.Width = Width;
            }
            if (Height != 0)
            {
                this.Height = Height;
            }
            btnAdd.Click += BtnAdd_Click;
            btnEdit.Click += BtnEdit_Click;
            btnDelete.Click += BtnDelete_Click;
            btnRefresh.Click += btnRefresh_Click;
        }
        /// <summary>
        /// Reloads the grid and its saved layout. PerformActions also calls this handler directly,
        /// with null arguments, after some adds.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshForm();
        }
        /// <summary>
        /// Runs the delete flow. Any exception inside it, such as a grid column name that the
        /// loaded table lacks or a cell that will not convert, is caught here, and the list stays
        /// as it was.
        /// </summary>
        private void BtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                Action = Convert.ToInt32(ActionToPerform.DELETE);
                PerformActions();
            }
            catch (System.Exception)
            {

                
            }
        }

        /// <summary>
        /// Runs the edit flow. As with delete, an exception from reading the row or from the editor
        /// is caught here and nothing further happens.
        /// </summary>
        private void BtnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                Action = Convert.ToInt32(ActionToPerform.EDIT);
                PerformActions();
            }
            catch (System.Exception)
            {

                
            }
        }

        /// <summary>
        /// Unlike edit and delete, add runs without a try block, so an exception thrown while
        /// opening or using the add editor propagates out of the click event.
        /// </summary>
        private void BtnAdd_Click(object sender, EventArgs e)
        {
            Action = Convert.ToInt32(ActionToPerform.ADD);
            PerformActions();
        }

        #endregion

        #region "Methods"
        private void InitializeForm()
        {
            
            // The first load is the same reload that the Refresh button performs.
            RefreshForm();
        }
        
        private void RefreshForm()
        {
            // Focus is moved to the grid view after the reload so that keyboard navigation resumes
            // in the list.
            LoadDetailstoGrid();
            dgvMaster.Focus();
        }
        /// <summary>
        /// Sets all three buttons from the rights on FormCode, the mapped master name, whereas the
        /// constructors test the menu code. It enables as well as disables, so calling it after
        /// construction can re-enable a button the constructor turned off.
        /// </summary>
        private void InitializeSettings()
        {
            btnAdd.Enabled = UserRights.HasAddRight(FormCode);
            btnDelete.Enabled = UserRights.HasDeleteRight(FormCode);
            btnEdit.Enabled = UserRights.HasEditRight(FormCode);
        }
        
        /// <summary>
        /// Binds the first table of the master's data set to the grid. A FormCode that matches no
        /// case leaves the grid bound as before. Each case sets Title and then calls RestoreLayout
        /// after binding, so the saved layout applies to the newly bound columns. A data set with
        /// no tables makes Tables[0] throw out of this method.
        /// </summary>
        private void LoadDetailstoGrid()
        {
            // Starting value only; every case replaces it with the data object's result.
            DataSet ds = new DataSet();
            switch (FormCode)
            {
                case "COST_CENTRE":
                    CydaVo.Masters.CostCenter Cost = new CydaVo.Masters.CostCenter();
                    ds = Cost.LoadCostCentres();
                    gdMaster.DataSource = ds.Tables[0];
                    Title = "Cost Centre";
                    RestoreLayout();
                    break;
                case "ACCOUNT_GROUPS":
                    CydaVo.Masters.AccountGroups AccGroups = new CydaVo.Masters.AccountGroups();
                    ds = AccGroups.LoadAccGroups();
                    gdMaster.DataSource = ds.Tables[0];
                    Title = "Account Group";
                    RestoreLayout();
                    break;
                case "ACCOUNT_LEDGERS":
                    CydaVo.Masters.AccountLedgers AccLedgers = new CydaVo.Masters.AccountLedgers();
                    ds = AccLedgers.LoadAccLedgers();
                    gdMaster.DataSource = ds.Tables[0];
                    Title = "Account Ledgers";
                    RestoreLayout();
                    break;
                // BILL_WISE loads the same account groups data as ACCOUNT_GROUPS and shows it
                // under the same title.
                case "BILL_WISE":
                    CydaVo.Masters.AccountGroups AccGroupsBW = new CydaVo.Masters.AccountGroups();
                    ds = AccGroupsBW.LoadAccGroups();
                    gdMaster.DataSource = ds.Tables[0];
                    Title = "Account Group";
                    RestoreLayout();
                    break;
                case "GLOBAL_DEPARTMENTS":
                    CydaVo.Masters.Departments Dept = new CydaVo.Masters.Departments();
                    ds = Dept.LoadDepartments();
                    gdMaster.DataSource = ds.Tables[0];
                    Title = "Departments";
                    RestoreLayout();
                    break;
                case "GLOBAL_VOUCHERS":
                    CydaVo.Masters.Vouchers Vouch = new CydaVo.Masters.Vouchers();
                    ds = Vouch.LoadVouchers();
                    gdMaster.DataSource = ds.Tables[0];
                    Title = "Vouchers";
                    RestoreLayout();
                    break;
                case "FINACIAL_YEAR":
                    CydaVo.Masters.FinancialYear FinYear = new CydaVo.Masters.FinancialYear();
                    ds = FinYear.LoadFinancialYear();
                    gdMaster.DataSource = ds.Tables[0];
                    Title = "Financial Year";
                    RestoreLayout();
                    break;
                case "PARTIES":
                    CydaVo.Masters.Parties Parties = new CydaVo.Masters.Parties();
                    ds = Parties.LoadPartiesByPartyType(partyType);
                    gdMaster.DataSource = ds.Tables[0];
                    // Only "C" gives Customers. Any other value, including the empty default,
                    // gives Suppliers.
                    if (partyType == "C")
                    {
                        Title = "Customers";
                    }
                    else
                    {
                        Title = "Suppliers";
                    }
                    RestoreLayout();
                    break;
                case "PARTY_CATEGORY":
                    CydaVo.Masters.PartyCategory Partycat = new CydaVo.Masters.PartyCategory();
                    ds = Partycat.LoadPartyCategory();
                    gdMaster.DataSource = ds.Tables[0];
                    Title = "Party Category";
                    RestoreLayout();
                    break;
                case "GLOBAL_CURRENCIES":
                    CydaVo.Masters.Currencies Currencies = new CydaVo.Masters.Currencies();
                    ds = Currencies.LoadCurrencies();
                    gdMaster.DataSource = ds.Tables[0];
                    Title = "Currency Details";
                    RestoreLayout();
                    break;
                case "PRIVILEGE_CARD":
                    CydaVo.Masters.PrivilageCard PriviCard = new CydaVo.Masters.PrivilageCard();
                    ds = PriviCard.LoadPrivilegeCards();
                    gdMaster.DataSource = ds.Tables[0];
                    Title = "Privilege cards";
                    RestoreLayout();
                    break;
                case "BRANCH_LEDGERS":
                    CydaVo.Masters.BranchLedgers BranchLedgers = new CydaVo.Masters.BranchLedgers();
                    ds = BranchLedgers.LoadBranchLedgers();
                    gdMaster.DataSource = ds.Tables[0];
                    Title = "Branch Ledgers";
                    RestoreLayout();
                    break;
                case "USER_LEDGERS":
                    CydaVo.Masters.UserLedgers UserLedgers = new CydaVo.Masters.UserLedgers();
                    ds = UserLedgers.LoadUserLedgers();
                    gdMaster.DataSource = ds.Tables[0];
                    Title = "User Ledgers";
                    RestoreLayout();
                    break;
            }
        }
        /// <summary>
        /// Carries out the add, edit or delete stored in Action for the master in FormCode. Add
        /// opens an empty editor. Edit copies the selected row's columns into the master's data
        /// object and hands it to the editor. Delete asks for confirmation and calls Delete,
        /// treating a result above 0 as success. The isEdit and ID parameters are not read in this
        /// method.
        /// </summary>
        private void PerformActions(bool isEdit = false, long ID = 0)
        {
            // Returns the handles of the selected rows. Only the first handle is used, so with
            // several rows selected, edit and delete act on the first entry of this array.
            int[] intSelCnt = dgvMaster.GetSelectedRows();
            bool isSelected = false;
            DataRowView drwView = null;
            try
            {
                // With nothing selected, the array is empty and indexing it throws; the catch
                // turns that into isSelected = false.
                drwView = (DataRowView)dgvMaster.GetRow(intSelCnt[0]);
                isSelected = true;
            }
            catch (System.Exception)
            {
                isSelected = false;
            }
            // Edit and delete need a row and return silently without one. Add (Action 0)
            // continues, with drwView left null, because it never reads the row.
            if (isSelected == false && Action != 0)
                return;

            switch (FormCode)
            {
                case "COST_CENTRE":
                    // Add opens a modal editor owned by the main MDI window, then reloads through
                    // the same handler that the Refresh button uses.
                    if (Action == 0)
                    {
                        frmCostCentre frmCC = new frmCostCentre();
                        frmCC.Owner = GeneralClass.frmMdi;
                        frmCC.ShowDialog();
                        btnRefresh_Click(null, null);

                    }
                    else if(Action == 1)
                    {
                        // Repeats the selection check. Every column name read below must exist in
                        // the table returned by LoadCostCentres, or the row indexer throws and
                        // BtnEdit_Click swallows the exception.
                        if (dgvMaster.GetSelectedRows().Count()>0)
                        {
                            CydaVo.Masters.CostCenter Cost = new CydaVo.Masters.CostCenter();
                            Cost.CostCentreID = Convert.ToInt64(drwView["Cost Centre ID"].ToString());
                            Cost.CostCentreName = drwView["Cost Centre Name"].ToString();
                            Cost.ShortName = drwView["Short Name"].ToString();
                            Cost.remarks = drwView["Remarks"].ToString();
                            // For edits the editor gets the filled CostCenter object, and no Owner
                            // is set, unlike the add branch.
                            frmCostCentre frmCC = new frmCostCentre(Cost);
                            frmCC.ShowDialog();
                            RefreshForm();
                        }
                    }
                    else if(Action == 2)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            long CostCentreID=0;
                            CostCentreID = Convert.ToInt64(drwView["Cost Centre ID"].ToString());
                                if (General.ShowDeleteMessage() == DialogResult.Yes)
                                {
                                    CydaVo.Masters.CostCenter Cost = new CydaVo.Masters.CostCenter();
                                    Cost.CostCentreID = CostCentreID;
                                    // Delete returns a count. For example, 1 reloads the grid,
                                    // while 0 or less is treated as refused and shows the message
                                    // without reloading.
                                    if (Cost.Delete() > 0)
                                        RefreshForm();
                                    else
                                        ZenbeVia.General.ShowMessageBox("You Cannot Delete this Cost Centre!", "",MessageBoxButtons.OK,MessageBoxIcon.Asterisk,MessageBoxDefaultButton.Button1,MessageBoxOptions.DefaultDesktopOnly,false);
                                }
                        }
                    }
                    break;
                case "ACCOUNT_GROUPS":
                    if (Action == 0)
                    {
                        frmAccGroups frmAccGr = new frmAccGroups();
                        frmAccGr.Owner = GeneralClass.frmMdi;
                        frmAccGr.ShowDialog();
                        btnRefresh_Click(null, null);
                    }
                    else if(Action == 1)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            CydaVo.Masters.AccountGroups frmAccountGroups = new CydaVo.Masters.AccountGroups();
                            frmAccountGroups.AccountGroupID = Convert.ToInt64(drwView["Account Group ID"].ToString());
                            frmAccountGroups.AccountGroupName = drwView["Account Group Name"].ToString();
                            frmAccountGroups.ShortName = drwView["Short Name"].ToString();
                            frmAccountGroups.ArabicName = drwView["Arabic Name"].ToString();
                            try
                            {
                                // A parent id that will not convert, such as an empty cell, is
                                // ignored, and ParentGroupID keeps the default of a new
                                // AccountGroups object.
                                frmAccountGroups.ParentGroupID = Convert.ToInt64(drwView["Parent Group ID"].ToString());
                            }
                            catch (System.Exception)
                            {
                            }
                            frmAccountGroups.Remarks = drwView["Remarks"].ToString();
                            // Convert.ToBoolean on text accepts only True or False, ignoring case.
                            // Any other text, including the empty string an empty cell gives,
                            // throws and ends the edit.
                            frmAccountGroups.Editable = Convert.ToBoolean(drwView["Editable"].ToString());
                            frmAccountGroups.Deletable = Convert.ToBoolean(drwView["Deletable"].ToString());
                            frmAccountGroups.Isprotected = Convert.ToBoolean(drwView["Isprotected"].ToString());
                            frmAccountGroups.Common = Convert.ToBoolean(drwView["Common"].ToString());
                            frmAccountGroups.DisplayOrder = Convert.ToInt32(drwView["Display Order"].ToString());
                            frmAccountGroups.ReasonforModification = drwView["Reason for Modification"].ToString();
                            frmAccGroups frmAccGr = new frmAccGroups(frmAccountGroups);
                            frmAccGr.ShowDialog();
                            RefreshForm();
                        }
                    }
                    else if(Action == 2)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            // A row whose Deletable column is False is refused before the
                            // confirmation prompt, with the same message as a Delete that returns
                            // 0.
                            if (bool.Parse(drwView["Deletable"].ToString()))
                            {
                                long AccountGroupID = 0;
                                AccountGroupID = Convert.ToInt64(drwView["Account Group ID"].ToString());
                                if (General.ShowDeleteMessage() == DialogResult.Yes)
                                {
                                    CydaVo.Masters.AccountGroups accountGrps = new CydaVo.Masters.AccountGroups();
                                    accountGrps.AccountGroupID = AccountGroupID;
                                    if (accountGrps.Delete() > 0)
                                        RefreshForm();
                                    else
                                        ZenbeVia.General.ShowMessageBox("You Cannot Delete this Account Group!", "",MessageBoxButtons.OK,MessageBoxIcon.Asterisk,MessageBoxDefaultButton.Button1,MessageBoxOptions.DefaultDesktopOnly,false);
                                }
                            }
                            else
                                ZenbeVia.General.ShowMessageBox("You Cannot Delete this Account Group!", "",MessageBoxButtons.OK,MessageBoxIcon.Asterisk,MessageBoxDefaultButton.Button1,MessageBoxOptions.DefaultDesktopOnly,false);
                        }
                    }
                    break;
                case "ACCOUNT_LEDGERS":
                    if (Action == 0)
                    {
                        frmAccLedgers frmLeg = new frmAccLedgers();
                        frmLeg.Owner = GeneralClass.frmMdi;
                        frmLeg.ShowDialog();
                        btnRefresh_Click(null, null);
                    }
                    else if (Action == 1)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            // Editing a ledger is allowed only when its Editable column parses as
                            // true; otherwise a message is shown and no editor opens. The same
                            // flag is copied into the data object below.
                            if (bool.Parse(drwView["Editable"].ToString()))
                            {
                                 CydaVo.Masters.AccountLedgers frmLedger = new CydaVo.Masters.AccountLedgers();
                                frmLedger.LedgerID = Convert.ToInt64(drwView["Account Ledger ID"].ToString());
                                frmLedger.LedgerName = drwView["Account Ledger Name"].ToString();
                                frmLedger.AccGroupID = Convert.ToInt32(drwView["Account Group ID"].ToString());
                                  frmLedger.LedgerCode = drwView["Account Ledger Code"].ToString();
                                frmLedger.AliasName = drwView["Alias Name"].ToString();
                                frmLedger.Editable = Convert.ToBoolean(drwView["Editable"].ToString());
                                frmLedger.IsBillwiseApplicable = Convert.ToBoolean(drwView["Is Billwise Applicable"].ToString());
                                frmLedger.Deletable = Convert.ToBoolean(drwView["Deletable"].ToString());
                                frmLedger.IsActive = Convert.ToBoolean(drwView["Is Active"].ToString());
                                frmLedger.remarks = drwView["Remarks"].ToString();
                                frmLedger.IsCommon = Convert.ToBoolean(drwView["Is Common"].ToString());
                                frmLedger.ArabicName = drwView["Arabic Name"].ToString();
                                // This value is not taken from the row; every ledger edited from
                                // this list is passed with IsIncomeLedger = false.
                                frmLedger.IsIncomeLedger = false;
                                frmLedger.IsCostCentreApplicable = Convert.ToBoolean(drwView["Is CostCentre Applicable"].ToString());
                                frmAccLedgers frmLeg = new frmAccLedgers(frmLedger);
                                frmLeg.ShowDialog();
                                RefreshForm();
                            }
                            else
                                General.ShowMessageBox("You Cannot Edit this Account Ledger!",  "",MessageBoxButtons.OK,MessageBoxIcon.Asterisk,MessageBoxDefaultButton.Button1,MessageBoxOptions.DefaultDesktopOnly,false);
                        }
                    }
                    else if (Action == 2)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            if (bool.Parse(drwView["Deletable"].ToString()))
                            {
                                long LedgerID = 0;
                                LedgerID = Convert.ToInt64(drwView["Account Ledger ID"].ToString());
                                if (General.ShowDeleteMessage() == DialogResult.Yes)
                                {
                                    CydaVo.Masters.AccountLedgers Ledger = new CydaVo.Masters.AccountLedgers();
                                    Ledger.LedgerID = Convert.ToInt64(drwView["Account Ledger ID"].ToString());
                                    if (Ledger.Delete() > 0)
                                        RefreshForm();
                                    else
                                        General.ShowMessageBox("You Cannot Delete this Account Ledger!", "",MessageBoxButtons.OK,MessageBoxIcon.Asterisk,MessageBoxDefaultButton.Button1,MessageBoxOptions.DefaultDesktopOnly,false);
                                }
                            }
                            else
                                General.ShowMessageBox("You Cannot Delete this Account Ledger!", "",MessageBoxButtons.OK,MessageBoxIcon.Asterisk,MessageBoxDefaultButton.Button1,MessageBoxOptions.DefaultDesktopOnly,false);
                        }
                    }
                    break;
                // This case is reached only when the form was opened with GLOBAL_VOUCHERS as the
                // code itself, since no menu code maps to it. Its add editor is opened without an
                // Owner.
                case "GLOBAL_VOUCHERS":
                    if (Action == 0)
                    {
                        frmVoucher frmVoucher = new frmVoucher();
                        frmVoucher.ShowDialog();
                        btnRefresh_Click(null, null);
                    }
                    else if(Action == 1)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            CydaVo.Masters.Vouchers VoucherOptions = new CydaVo.Masters.Vouchers();
                            VoucherOptions.VoucherID = Convert.ToInt64(drwView["Voucher ID"].ToString());
                                VoucherOptions.FormType= drwView["Form Type"].ToString();
                                VoucherOptions.VoucherType= drwView["Main Settings Type"].ToString();
                                VoucherOptions.LastVoucherPrefix= drwView["Last Voucher Prefix"].ToString();
                                // Last Voucher Number must be integer text; a decimal or an empty
                                // value throws, and the edit is abandoned.
                                VoucherOptions.LastVoucherNumber= Convert.ToInt32(drwView["Last Voucher Number"].ToString());
                                VoucherOptions.Descriptions= drwView["Descriptions"].ToString();
                                VoucherOptions.PrintDesignFileName= drwView["Print File Name"].ToString();
                                VoucherOptions.isDefault=Convert.ToBoolean(drwView["Is Default"].ToString());
                            frmVoucher frmVoucher = new frmVoucher(VoucherOptions);
                            frmVoucher.ShowDialog();
                            RefreshForm();

                        }
                    }
                    else if(Action == 2)
                    {
                        
                    }
                    break;
                case "FINACIAL_YEAR":
                    if (Action == 0)
                    {
                        frmFinancialYear frmFin = new frmFinancialYear();
                        frmFin.Owner = GeneralClass.frmMdi;
                        frmFin.ShowDialog();
                        btnRefresh_Click(null, null);
                    }
                    else if(Action == 1)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            CydaVo.Masters.FinancialYear Fin = new CydaVo.Masters.FinancialYear();
                            Fin.FinancialYearID = Convert.ToInt64(drwView["Financial Year ID"].ToString());
                            // Date From is turned into text and parsed back using the current
                            // culture, whereas Date To is converted from the cell object directly.
                            Fin.DateFrom = Convert.ToDateTime(drwView["Date From"].ToString());
                            Fin.DateTo = Convert.ToDateTime(drwView["Date To"]);
                                Fin.FStatus=drwView["Fiancial Year Status"].ToString();
                                Fin.Remarks=drwView["Remarks"].ToString();
                                Fin.PrevStockValue=Convert.ToDouble(drwView["PrevStockValue"].ToString());
                                Fin.VisibleOnStartUp=Convert.ToBoolean(drwView["VisibleOnStartUp"].ToString());

                            frmFinancialYear frmFin = new frmFinancialYear(Fin);
                            frmFin.ShowDialog();
                            RefreshForm();
                        }
                    }
                    else if(Action == 2)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            if (General.ShowDeleteMessage() == DialogResult.Yes)
                            {
                                CydaVo.Masters.FinancialYear Fin = new CydaVo.Masters.FinancialYear();
                                Fin.FinancialYearID = Convert.ToInt64(drwView["Financial Year ID"].ToString());
                                if (Fin.Delete() > 0)
                                    RefreshForm();
                                else
                                    General.ShowMessageBox("NOT DELETED, records associated with this Financial Year!", "",MessageBoxButtons.OK,MessageBoxIcon.Asterisk,MessageBoxDefaultButton.Button1,MessageBoxOptions.DefaultDesktopOnly,false);
                            }
                        }
                    }
                    break;
                case "GLOBAL_DEPARTMENTS":
                    if (Action == 0)
                    {
                        // Department add opens as a non-modal MDI child, so this method returns at
                        // once and the grid is not reloaded. The new row appears only after
                        // Refresh.
                        frmDepartments frmDpt = new frmDepartments();
                        frmDpt.MdiParent = GeneralClass.frmMdi;
                        frmDpt.Show();
                    }
                    else if(Action == 1)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            CydaVo.Masters.Departments Dpt = new CydaVo.Masters.Departments();
                            Dpt.DepartmentID = Convert.ToInt64(drwView["Department ID"].ToString());
                            Dpt.DepartmentName = drwView["Department Name"].ToString();
                            Dpt.ShortName = drwView["Short Name"].ToString();
                            Dpt.remarks = drwView["Remarks"].ToString();
                            frmDepartments frmDpt = new frmDepartments(Dpt);
                            frmDpt.ShowDialog();
                            RefreshForm();
                        }
                    }
                    else if(Action == 2)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            if (General.ShowDeleteMessage() == DialogResult.Yes)
                            {
                                CydaVo.Masters.Departments Dpt = new CydaVo.Masters.Departments();
                                Dpt.DepartmentID = Convert.ToInt64(drwView["Department ID"].ToString());
                                if (Dpt.Delete() > 0)
                                    RefreshForm();
                                else
                                    General.ShowMessageBox("NOT DELETED, records associated with this Department!", "",MessageBoxButtons.OK,MessageBoxIcon.Asterisk,MessageBoxDefaultButton.Button1,MessageBoxOptions.DefaultDesktopOnly,false);
                            }
                        }
                    }
                    break;
                case "PARTY_CATEGORY":
                    if (Action == 0)
                    {
                        frmPartyCategory frmParyCat = new frmPartyCategory();
                        frmParyCat.Owner = GeneralClass.frmMdi;
                        frmParyCat.ShowDialog();
                        btnRefresh_Click(null, null);
                    }
                    else if(Action == 1)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            CydaVo.Masters.PartyCategory partyCategory = new CydaVo.Masters.PartyCategory();
                            partyCategory.PartyCategoryID = Convert.ToInt64(drwView["Party Category ID"].ToString());
                            partyCategory.PartyCategoryName = drwView["Party Category Name"].ToString();
                            partyCategory.remarks = drwView["Remarks"].ToString();
                            frmPartyCategory frmParyCat = new frmPartyCategory(partyCategory);
                            frmParyCat.ShowDialog();
                            RefreshForm();
                        }
                    }
                    else if(Action == 2)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            if (General.ShowDeleteMessage() == DialogResult.Yes)
                            {
                                CydaVo.Masters.PartyCategory partyCategory = new CydaVo.Masters.PartyCategory();
                                partyCategory.PartyCategoryID = Convert.ToInt64(drwView["Party Category ID"].ToString());
                                if (partyCategory.Delete() > 0)
                                    RefreshForm();
                                else
                                    General.ShowMessageBox("NOT DELETED, records associated with this Party Category!", "",MessageBoxButtons.OK,MessageBoxIcon.Asterisk,MessageBoxDefaultButton.Button1,MessageBoxOptions.DefaultDesktopOnly,false);
                            }
                        }
                    }
                    break;
                case "PARTIES":
                    if (Action == 0)
                    {
                        // The add editor receives the list's partyType, so the list's customer or
                        // supplier type goes to the new party's editor.
                        frmParties frmParty = new frmParties(partyType, false);
                        frmParty.Owner = GeneralClass.frmMdi;
                        frmParty.ShowDialog();
                        btnRefresh_Click(null, null);
                    }
                    else if(Action == 1)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            CydaVo.Masters.Parties party = new CydaVo.Masters.Parties();
                            // Only Party ID comes from the grid; every other party field below is
                            // reloaded from the database by that id.
                            party.PartyID = Convert.ToInt64(drwView["Party ID"].ToString());
                            System.Data.DataSet ds = new System.Data.DataSet();
                            ds = party.LoadPartiesByID(Convert.ToInt64(party.PartyID));
                            // A conversion failure on any field below stops filling at that point.
                            // The user is told and the editor is not opened.
                            try
                            {
                                // If the lookup returns no table or no row, nothing is filled and
                                // the editor still opens with only PartyID set.
                                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                                {
                                    party.PartyCode = ds.Tables[0].Rows[0]["Account Ledger Code"].ToString();
                                    party.PartyName = ds.Tables[0].Rows[0]["Account Ledger Name"].ToString();
                                    party.DisplayName = ds.Tables[0].Rows[0]["Display Name"].ToString();
                                    party.Address1 = ds.Tables[0].Rows[0]["Address1"].ToString();
                                    party.Address2 = ds.Tables[0].Rows[0]["Address2"].ToString();
                                    party.Address3 = ds.Tables[0].Rows[0]["Address3"].ToString();
                                    party.Address4 = ds.Tables[0].Rows[0]["Address4"].ToString();
                                    party.OfficePhone = ds.Tables[0].Rows[0]["OfficePhone"].ToString();
                                    party.WorkPhone = ds.Tables[0].Rows[0]["WorkPhone"].ToString();
                                    party.MobilePhone = ds.Tables[0].Rows[0]["MobilePhone"].ToString();
                                    party.ContactPhone = ds.Tables[0].Rows[0]["ContactPhone"].ToString();
                                    party.FaxNumber = ds.Tables[0].Rows[0]["FaxNumber"].ToString();
                                    party.WebURL = ds.Tables[0].Rows[0]["WebURL"].ToString();
                                    party.Email = ds.Tables[0].Rows[0]["Email"].ToString();
                                    party.SalesRouteID = Convert.ToInt64(ds.Tables[0].Rows[0]["SalesRouteID"].ToString());
                                    party.BillwiseBillApplicable = bool.Parse((ds.Tables[0].Rows[0]["Is Billwise Applicable"].ToString()));
                                    party.ArabicName = ds.Tables[0].Rows[0]["Arabic Name"].ToString();
                                    // These fields convert the cell object directly rather than
                                    // its text. A DBNull cell makes Convert throw
                                    // InvalidCastException, which the outer catch handles.
                                    party.LedgerID = Convert.ToInt64(ds.Tables[0].Rows[0]["Ledger ID"]);
                                    party.PartyCategoryID = Convert.ToInt64(ds.Tables[0].Rows[0]["PartyCategoryID"]);
                                    party.CreditDays = Convert.ToInt32(ds.Tables[0].Rows[0]["CreditDays"]);
                                    party.CreditAmount = Convert.ToDouble(ds.Tables[0].Rows[0]["CreditAmount"]);
                                    party.PriceCategoryID = Convert.ToInt64(ds.Tables[0].Rows[0]["PriceCategoryID"]);
                                    party.FormTypeID = Convert.ToInt64(ds.Tables[0].Rows[0]["FormTypeID"]);
                                    try
                                    {
                                        // The photo is read by column position 35, not by name. If
                                        // the cast fails, for example on a DBNull, photo_aray
                                        // stays null.
                                        photo_aray = null;
                                        photo_aray = (byte[])ds.Tables[0].Rows[0][35];
                                    }
                                    catch (System.Exception) 
                                    {
                                    }
                                    // Taken from the field after the reset above, so a failed
                                    // photo read leaves this party with no photo rather than the
                                    // last one loaded.
                                    party.PartyPhoto = photo_aray;
                                    party.StartDate = Convert.ToDateTime(ds.Tables[0].Rows[0]["StartDate"]);
                                    party.ExpiryDate = Convert.ToDateTime(ds.Tables[0].Rows[0]["EndDate"]);
                                    party.IsActive = bool.Parse(ds.Tables[0].Rows[0]["Active Party"].ToString());
                                    // The GSTIN column fills TaxNumber and the GSTType column
                                    // fills CSTNumber.
                                    party.TaxNumber = ds.Tables[0].Rows[0]["GSTIN"].ToString();
                                    party.CSTNumber = ds.Tables[0].Rows[0]["GSTType"].ToString();
                                    party.Stopcredit = bool.Parse(ds.Tables[0].Rows[0]["StopCredit"].ToString());
                                    party.AccGroupID = Convert.ToInt64(ds.Tables[0].Rows[0]["Account Group ID"]);
                                    party.BankAcNumber1 = ds.Tables[0].Rows[0]["BankAcNumber1"].ToString();
                                    party.BankAcName1 = ds.Tables[0].Rows[0]["BankAcName1"].ToString();
                                    party.BankDetails1 = ds.Tables[0].Rows[0]["BankDetails1"].ToString();
                                    party.BankAcNumber2 = ds.Tables[0].Rows[0]["BankAcNumber2"].ToString();
                                    party.BankAcName2 = ds.Tables[0].Rows[0]["BankAcName2"].ToString();
                                    party.BankDetails2 = ds.Tables[0].Rows[0]["BankDetails2"].ToString();
                                    party.DocumentName1 = ds.Tables[0].Rows[0]["DocumentName1"].ToString();
                                    party.DocumentName2 = ds.Tables[0].Rows[0]["DocumentName2"].ToString();
                                    party.IsCommon = bool.Parse((ds.Tables[0].Rows[0]["Is Common"].ToString()));
                                    try
                                    {
                                        // Both documents share one try block. If the Document1
                                        // cast fails, Document2 is not read and keeps its default.
                                        party.Document1 = (byte[])ds.Tables[0].Rows[0]["Document1"];
                                       party.Document2 = (byte[])ds.Tables[0].Rows[0]["Document2"];
                                    }
                                    catch (System.Exception)
                                    {
                                    }


                                }

                            }
                            catch (System.Exception)
                            {
                                General.ShowMessageBox("Could not load this Party!", "",MessageBoxButtons.OK,MessageBoxIcon.Asterisk,MessageBoxDefaultButton.Button1,MessageBoxOptions.DefaultDesktopOnly,false);
                                return;
                            }
                            // The editor gets both the filled party object and the list's
                            // partyType, and the grid is reloaded after it closes.
                            frmParties frmP = new frmParties(party, partyType);
                            frmP.ShowDialog();
                            RefreshForm();
                        }
                    }
                    else if (Action == 2)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            if (General.ShowDeleteMessage() == DialogResult.Yes)
                            {
                                 CydaVo.Masters.Parties party = new CydaVo.Masters.Parties();
                                 party.PartyID = Convert.ToInt64(drwView["Party ID"].ToString());
                                if (party.Delete() > 0)
                                    RefreshForm();
                                else
                                    General.ShowMessageBox("NOT DELETED, records associated with this Party!", "",MessageBoxButtons.OK,MessageBoxIcon.Asterisk,MessageBoxDefaultButton.Button1,MessageBoxOptions.DefaultDesktopOnly,false);
                            }
                        }
                    }
                    break;
                case "GLOBAL_CURRENCIES":
                    if (Action == 0)
                    {
                        frmCurrencies frmCurr = new frmCurrencies();
                        // Like departments, the currency add editor is a non-modal MDI child, so
                        // there is no reload here; the new currency shows after Refresh.
                        frmCurr.MdiParent = GeneralClass.frmMdi;
                        frmCurr.Show();
                    }
                    else if(Action == 1)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            CydaVo.Masters.Currencies Curren = new CydaVo.Masters.Currencies();
                            Curren.CurrecyID = Convert.ToInt32(drwView["Currency ID"].ToString());
                            Curren.CurrecyName = drwView["Currency Name"].ToString();
                            Curren.CurrencySymbol = drwView["Currency Symbol"].ToString();
                            Curren.CurrencyCode = drwView["Currency Code"].ToString();
                            Curren.SubUnit = drwView["Sub Unit"].ToString();
                            Curren.SubUnitSymbol = drwView["Sub Unit Symbol"].ToString();
                            Curren.CountryID = Convert.ToInt32(drwView["Country ID"].ToString());
                            frmCurrencies frmCurr = new frmCurrencies(Curren);
                            frmCurr.ShowDialog();
                            RefreshForm();
                        }
                    }
                    else if (Action == 2)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            if (General.ShowDeleteMessage() == DialogResult.Yes)
                            {
                                CydaVo.Masters.Currencies Curren = new CydaVo.Masters.Currencies();
                                Curren.CurrecyID = Convert.ToInt32(drwView["Currency ID"].ToString());
                                if (Curren.Delete() > 0)
                                    RefreshForm();
                                else
                                    General.ShowMessageBox("NOT DELETED, records associated with this Currency!", "",MessageBoxButtons.OK,MessageBoxIcon.Asterisk,MessageBoxDefaultButton.Button1,MessageBoxOptions.DefaultDesktopOnly,false);
                            }
                        }
                    }
                    break;
                case "PRIVILEGE_CARD":
                    if (Action == 0)
                    {
                        frmPrivilageCard frmPriv = new frmPrivilageCard();
                        frmPriv.Owner = GeneralClass.frmMdi;
                        frmPriv.ShowDialog();
                        // Privilege cards, branch ledgers and user ledgers reload through
                        // RefreshForm directly rather than btnRefresh_Click; both run the same
                        // reload.
                        RefreshForm();
                    }
                    else if(Action == 1)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            CydaVo.Masters.PrivilageCard PrivCards = new CydaVo.Masters.PrivilageCard();
                            PrivCards.PrivilageCardsID = Convert.ToInt32(drwView["Privilage Card ID"].ToString());
                            PrivCards.CardNumber = drwView["Card Number"].ToString();
                            PrivCards.CardHolderName = drwView["Card Holder Name"].ToString();
                            PrivCards.Address1 = drwView["Address1"].ToString();
                            PrivCards.Address2 = drwView["Address2"].ToString();
                            PrivCards.Mobile = drwView["Mobile"].ToString();
                            PrivCards.Phone = drwView["Phone"].ToString();
                            PrivCards.CardType = drwView["Card Type"].ToString();
                            PrivCards.PriceCategoryID = Convert.ToInt32(" "+drwView["Price Category ID"]);
                            PrivCards.ActivateDate = Convert.ToDateTime(drwView["Activate Date"]);
                            PrivCards.ExpiryDate = Convert.ToDateTime(drwView["Expiry Date"]);
                            frmPrivilageCard frmPriv = new frmPrivilageCard(PrivCards);
                            frmPriv.ShowDialog();
                            RefreshForm();
                        }
                    }
                    else if (Action == 2)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            if (General.ShowDeleteMessage() == DialogResult.Yes)
                            {
                                CydaVo.Masters.PrivilageCard PrivCards = new CydaVo.Masters.PrivilageCard();
                                PrivCards.PrivilageCardsID = Convert.ToInt32(drwView["Privilage Card ID"].ToString());
                                if (PrivCards.Delete() > 0)
                                    RefreshForm();
                                else
                                    General.ShowMessageBox("NOT DELETED, records associated with this Privilege card!", "",MessageBoxButtons.OK,MessageBoxIcon.Asterisk,MessageBoxDefaultButton.Button1,MessageBoxOptions.DefaultDesktopOnly,false);
                            }
                        }
                    }
                    break;
                case "BRANCH_LEDGERS":
                    if (Action == 0)
                    {
                        frmBranchLedgers frmBranchLeg = new frmBranchLedgers();
                        frmBranchLeg.Owner = GeneralClass.frmMdi;
                        frmBranchLeg.ShowDialog();
                        RefreshForm();
                    }
                    else if(Action == 1)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            CydaVo.Masters.BranchLedgers BLedger = new CydaVo.Masters.BranchLedgers();
                            BLedger.BranchLedgerID = Convert.ToInt32("" + drwView["Branch Ledger ID"].ToString());
                            BLedger.RefBranchID = Convert.ToInt32("" + drwView["Reference Branch ID"].ToString());
                            BLedger.PurchaseLedgerID = Convert.ToInt32("" + drwView["Purchase Ledger ID"].ToString());
                            BLedger.BranchPayableLedgerID = Convert.ToInt32("" + drwView["Payable Ledger ID"].ToString());
                            BLedger.ReceivableLedgerID = Convert.ToInt32("" + drwView["Receivable Ledger ID"].ToString());
                            // BranchID comes from General.BRANCHID rather than from the row, so
                            // the edit is made under the current branch.
                            BLedger.BranchID = Convert.ToInt32(General.BRANCHID);
                            frmBranchLedgers frmBranchLeg = new frmBranchLedgers(BLedger);
                            frmBranchLeg.ShowDialog();
                            RefreshForm();
                        }
                    }
                    else if (Action == 2)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            if (General.ShowDeleteMessage() == DialogResult.Yes)
                            {
                                CydaVo.Masters.BranchLedgers BLedger = new CydaVo.Masters.BranchLedgers();
                                BLedger.BranchLedgerID = Convert.ToInt32(drwView["Branch Ledger ID"].ToString());
                                // Delete sends the current branch id together with the row's
                                // Branch Ledger ID.
                                BLedger.BranchID = Convert.ToInt32("" + General.BRANCHID);
                                if (BLedger.Delete() > 0)
                                    RefreshForm();
                                else
                                    General.ShowMessageBox("NOT DELETED, records associated with this Branch Ledger!", "",MessageBoxButtons.OK,MessageBoxIcon.Asterisk,MessageBoxDefaultButton.Button1,MessageBoxOptions.DefaultDesktopOnly,false);
                            }
                        }
                    }
                    break;
                case "USER_LEDGERS":
                    if (Action == 0)
                    {
                        frmUserLedgers frmUserLeg = new frmUserLedgers();
                        frmUserLeg.Owner = GeneralClass.frmMdi;
                        frmUserLeg.ShowDialog();
                        RefreshForm();
                    }
                    else if (Action == 1)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            CydaVo.Masters.UserLedgers ULedger = new CydaVo.Masters.UserLedgers();
                            ULedger.UserLedgerID = Convert.ToInt32("" + drwView["User Ledger ID"].ToString());
                            ULedger.LedgerID = Convert.ToInt32("" + drwView["Ledger ID"].ToString());
                            ULedger.UserID = Convert.ToInt32("" + drwView["User ID"].ToString());
                            ULedger.BranchID = Convert.ToInt32(General.BRANCHID);
                            frmUserLedgers frmUserLeg = new frmUserLedgers(ULedger);
                            frmUserLeg.ShowDialog();
                            RefreshForm();
                        }
                    }
                    break;

            }
        }
        #endregion

        /// <summary>
        /// Reapplies the stored grid layout. An empty GridViewCode skips the lookup. Any exception
        /// is discarded, so a missing or unreadable layout never stops the list from showing.
        /// </summary>
        public void RestoreLayout()
        {
            try
            {
                // Without a grid code there is no key to look up a layout, so the grid keeps its
                // default columns.
                if (GridViewCode == "")
                {
                    return;
                }
                RestoreDesign();
            }
            catch (System.Exception)
            {

                
            }
        }

        /// <summary>
        /// Fetches the saved layout for this branch and grid code through
        /// sp_MastersGridLayout_Select and applies the Design text of the first row. With no rows,
        /// Rows[0] throws and the catch leaves the current layout in place; an empty Design leaves
        /// it unchanged too.
        /// </summary>
        private void RestoreDesign()
        {
            DataSet ds = new DataSet();
            // Layouts are keyed by branch and grid code, so the same list can have a different
            // saved column arrangement in each branch.
            object[,] parameters = { { "BranchID", General.BRANCHID }, { "GridViewCode", GridViewCode } };

            try
            {
                string DecLayout = "";
                ds = DB.ExecuteQuery_SP("sp_MastersGridLayout_Select", parameters);
                // Only the first row is used; if more than one row matches the branch and grid
                // code, the others are ignored.
                DecLayout = ds.Tables[0].Rows[0]["Design"].ToString();
                if (DecLayout != "")
                {
                    // The layout is stored as text and turned back into bytes with UTF-8, as the
                    // list window that saved it read it back with StreamReader's default UTF-8.
                    byte[] bb = System.Text.Encoding.UTF8.GetBytes(DecLayout);
                    MemoryStream memoryStram = new MemoryStream(bb);
                    // A new MemoryStream starts at position 0, so the whole layout is read. A
                    // malformed layout throws, and the catch below discards the exception.
                    dgvMaster.RestoreLayoutFromStream(memoryStram);

                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Standard form disposal: components is released only on an explicit Dispose, and the base
        /// form then releases its own controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets only this form's size and name. The grid and buttons are not created here, because
        /// they are inherited from the base form. The client size set here is the size that a Width
        /// or Height of 0 in the constructors keeps.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1223, 514);
            this.Name = "frmMasterViewAdvanced";
            this.Text = "frmMasterViewAdvanced";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
