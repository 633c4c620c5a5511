/*
 * Shows one master list in the inherited grid dgvMaster, picking the list by the string FormCode:
 * cost centres, account groups, ledgers, vouchers, financial years, departments, parties, party
 * categories, currencies, privilege cards or branch ledgers. Each constructor builds the controls,
 * fills the grid through RefreshForm and LoadDetailstoGrid, and applies the user's rights. It then
 * hides and sizes the columns for that code. The Add, Edit and Delete handlers store an
 * ActionToPerform value in the shared Action field before PerformActions reads it, and a finished
 * dialog or delete is followed by a reload that keeps the row position. A search box selects or
 * filters grid rows on the column named in cbSearchType.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using PPR;
using ValvoLio;
using DevExpress.XtraBars;


namespace JalroNia.Accounts.Masters
{
    /// <summary>
    /// Works on controls inherited from MasterView (dgvMaster, btnAdd, btnEdit, btnDelete,
    /// btnRefresh, btnExportText, cbSearchType, txtSearchItems, rbSelection, rbFiltering,
    /// chkSummary, Panel1, panel4) and on its FormCode property. The only control this class
    /// creates is btnUpdateVoucher.
    /// </summary>
    public class frmMasterView : ZenbeVia.Windows.Forms.MasterView
    {
        #region Variables

        /// <summary>
        /// Enum for different tasks
        /// </summary>
        private enum ActionToPerform
        {
            /// <summary>
            /// With Convert.ToInt32, ADD gives 0, EDIT gives 1 and DELETE gives 2. Action starts at
            /// 0, so it equals ADD until a button handler assigns it.
            /// </summary>
            ADD,
            EDIT,
            DELETE,
        };
        /// <summary>
        /// the form width. DEfaults to 600
        /// </summary>
        private int FormWidth = 600;
        /// <summary>
        /// Party Type
        /// </summary>
        private string partyType = "";
        /// <summary>
        /// for identifying the action to perform whether Add/Edit/Delete
        /// </summary>
        private int Action = 0;
        /// <summary>
        /// For storing the client photo
        /// </summary>
        private byte[] photo_aray;

        /// <summary>
        /// InitializeComponent never assigns this container, so Dispose skips it while it is null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Starts hidden. LoadDetailstoGrid makes it visible only for FormCode 19, and clicking it
        /// runs btnUpdateVoucher_Click.
        /// </summary>
        private ZenbeVia.Windows.Forms.Button btnUpdateVoucher;
        #endregion

        #region Constructors
        /// <summary>
        /// Default constructor for frmMasterView
        /// </summary>
        public frmMasterView()
        {

            // This constructor does not assign FormCode, so the load, hiding and formatting steps
            // use whatever value FormCode already holds. No click handlers are attached here
            // either.
            InitializeComponent();
            InitializeForm();
            HideDetailedColumns();
            FormatColumns();
        }

        /// <summary>
        /// Constructor that takes the width, height and the title of the form
        /// </summary>
        /// <param name="Form_Code">the form's id</param>
        /// <param name="Title">the title of the form</param>
        /// <param name="Width">the width of the form in pixels</param>
        /// <param name="Height">the height of the form in pixels</param>
        public frmMasterView(string Form_Code, string Title = "", int Width = 0, int Height = 0)
        {
            // Must run first. LoadDetailstoGrid sets btnUpdateVoucher.Visible for code 19, and
            // that button only exists after this call.
            InitializeComponent();

            // FormCode picks the branch in LoadDetailstoGrid, PerformActions, HideDetailedColumns
            // and FormatColumns, and it is the key for every rights check. It must therefore be
            // set before InitializeForm.
            FormCode = Form_Code;
            dgvMaster.GridViewCode = Form_Code;
            // The caption is the text GetLangText returns for 230, then a hyphen, then Title. An
            // empty Title leaves the caption ending in the hyphen.
            this.Text = ZenbeVia.MultiLang.GetLangText(230) + "-" + Title;

            //checks the user rights
            if (!ZenbeVia.UserRights.HasAddRight(Form_Code))
                btnAdd.Enabled = false;
            if (!ZenbeVia.UserRights.HasEditRight(Form_Code))
                btnEdit.Enabled = false;
            if (!ZenbeVia.UserRights.HasDeleteRight(Form_Code))
                btnDelete.Enabled = false;

            // Loads the grid and then applies rights. InitializeSettings assigns Enabled from the
            // same three rights checks, so the checks above can only disable, and the values set
            // inside this call are the ones that remain.
            InitializeForm();

            // Zero, the default, keeps the size set by InitializeComponent (client area 1028 by
            // 440). Width and height are replaced independently, so frmMasterView("17", "Ledgers",
            // 800) changes only the width.
            if (Width != 0)
            {
                this.Width = Width;
            }

            if (Height != 0)
            {
                this.Height = Height;
            }

            // Hiding must run after the load because it looks columns up by name in the filled
            // grid. Columns[name] returns null for a name the loader did not create, and setting
            // Visible on it then throws.
            HideDetailedColumns();

            //load combobox
            ZenbeVia.General.loadComboBoxFromGridColumns(dgvMaster, ref cbSearchType);

            // Runs after the combo box is loaded, so the default search column that FormatColumns
            // writes into cbSearchType.Text is the last value set.
            FormatColumns();

            //attach events
            btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // Together with the Add line above, these lines attach the button handlers in code
            // rather than in InitializeComponent. The parameterless constructor skips this step,
            // so its buttons get no handlers from this class.
            btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            btnExportText.Click += new System.EventHandler(this.btnExportText_Click);


        }


        /// <summary>
        /// Constructor that takes the width,height, title and party type to indicate the form for which the data is to be loaded.
        /// </summary>
        /// <param name="Form_Code">The form's id</param>
        /// <param name="partyType1">the party type</param>
        /// <param name="Title">the title of the form</param>
        /// <param name="Width">the width of the form in pixels</param>
        /// <param name="Height">the height of the form in pixels</param>
        public frmMasterView(string Form_Code, string partyType1, string Title = "", int Width = 0, int Height = 0)
        {
            // Stored before InitializeComponent and InitializeForm because InitializeForm already
            // loads the grid. For FormCode 25, LoadPartiesByPartyType filters the list by this
            // value.
            partyType = partyType1;
            InitializeComponent();

            // Unlike the other constructor, this one does not set dgvMaster.GridViewCode itself.
            // LoadDetailstoGrid assigns it from FormCode at the end of every load.
            FormCode = Form_Code;

            this.Text = ZenbeVia.MultiLang.GetLangText(230) + "-" + Title;

            // No rights checks run before this call. InitializeSettings, called inside it after
            // the first load, is what enables or disables Add, Edit and Delete.
            InitializeForm();

            if (Width != 0)
            {
                this.Width = Width;
            }

            if (Height != 0)
            {
                this.Height = Height;
            }

            //load the combobox
            ZenbeVia.General.loadComboBoxFromGridColumns(dgvMaster, ref cbSearchType);

            HideDetailedColumns();

            // As in the other constructor, formatting comes last so its choice of search column
            // wins. Here, though, the combo box is loaded before the columns are hidden rather
            // than after.
            FormatColumns();

            //attach events
            btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // Attaches the same five handlers as the other constructor. Neither constructor
            // attaches the handlers with the _1 suffix.
            btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            btnExportText.Click += new System.EventHandler(this.btnExportText_Click);

        }

        #endregion

        #region Methods
        /// <summary>
        /// Initializes the form's component
        /// </summary>
        private void InitializeForm()
        {
            // The order matters. RefreshForm loads first, then InitializeSettings sets Add and
            // Delete from rights. For FormCode 19 this overrides, on the first pass only, the
            // disabling done in LoadDetailstoGrid; later reloads from refresh, Edit or Delete
            // disable the two buttons again.
            RefreshForm();
            InitializeSettings();
        }

        /// <summary>
        /// refreshes the form and the data inside it
        /// </summary>
        private void RefreshForm()
        {

            // The scroll position is saved separately from the selection. For example, with row 40
            // selected and row 30 at the top of the view, the reload selects row 40 again and puts
            // row 30 back at the top.
            int selectedIndex = 0, fsrowIndex = 0;

            try
            {
                //save current row
                if (dgvMaster.SelectedRows.Count > 0)
                {
                    // Reads the selection before the reload so the same position can be restored
                    // afterwards. If no row is selected, the first row is selected after the reload.
                    selectedIndex = dgvMaster.SelectedRows[0].Index;
                    fsrowIndex = dgvMaster.FirstDisplayedScrollingRowIndex;
                }

                // The saved values are positions, not record keys. If the reload adds or removes
                // rows above them, a different record ends up at the restored index: after
                // deleting row 5 of 10, index 5 holds what used to be row 6.
                LoadDetailstoGrid();
                // If the reloaded grid is empty, or has no row at selectedIndex, this indexer
                // throws. The catch then skips the scroll restore.
                dgvMaster.Rows[selectedIndex].Selected = true;
                dgvMaster.FirstDisplayedScrollingRowIndex = fsrowIndex;
            }
            catch (Exception ex)
            {

            }
            // This line sits outside the try, so the grid gets focus even when the load or the
            // restore failed.
            dgvMaster.Focus();
        }

        /// <summary>
        /// Initializes the form's components
        /// </summary>
        private void InitializeSettings()
        {

            //checks for appropriate rights and changes the button accordingly
            btnAdd.Enabled = ZenbeVia.UserRights.HasAddRight(FormCode);
            // Each button is set both ways from its right, unlike the constructor checks, which
            // only disable. A granted right here re-enables a button that was disabled earlier.
            btnDelete.Enabled = ZenbeVia.UserRights.HasDeleteRight(FormCode);
            btnEdit.Enabled = ZenbeVia.UserRights.HasEditRight(FormCode);

            // With MultiSelect off, at most one row is selected. That is why every handler reads
            // only SelectedRows[0].
            dgvMaster.MultiSelect = false; //dis allows multiselect

        }

        /// <summary>
        /// loads all the details from the database into the grid. It will check for the specific FormModule and it will call the function to load the details based on that.
        /// </summary>
        private void LoadDetailstoGrid()
        {
            // Each code maps to one loader, which fills dgvMaster through a ref parameter; codes
            // 16 and 18 both call LoadAccGroups. A code with no case leaves the grid as it was,
            // but GridViewCode is still set below.
            switch (FormCode)
            {
                case "5":
                    new CydaVo.Masters.CostCenter().LoadCostCentres(ref dgvMaster);
                    break;
                case "16":
                    new CydaVo.Masters.AccountGroups().LoadAccGroups(ref dgvMaster);
                    break;
                case "17":
                    new CydaVo.Masters.AccountLedgers().LoadAccLedgers(ref dgvMaster);
                    break;
                case "18":
                    new CydaVo.Masters.AccountGroups().LoadAccGroups(ref dgvMaster);
                    break;
                case "6":
                    new CydaVo.Masters.Departments().LoadDepartments(ref dgvMaster);
                    break;
                case "19":
                    new CydaVo.Masters.Vouchers().LoadVouchers(ref dgvMaster);
                    // Voucher lists get the Update Voucher button and lose Add and Delete. Nothing
                    // in this class resets these settings, because FormCode is only assigned in
                    // the constructors.
                    this.btnUpdateVoucher.Visible = true;
                    btnAdd.Enabled = false;
                    btnDelete.Enabled = false;
                    break;
                case "26":
                    new CydaVo.Masters.FinancialYear().LoadFinancialYear(ref dgvMaster);
                    break;
                case "25":
                    // partyType comes from the second constructor. With the first constructor it
                    // stays the empty default.
                    new CydaVo.Masters.Parties().LoadPartiesByPartyType(ref dgvMaster,partyType);
                    break;
                case "7":
                    new CydaVo.Masters.PartyCategory().LoadPartyCategory(ref dgvMaster);
                    break;
                case "27":
                    new CydaVo.Masters.Currencies().LoadCurrencies(ref dgvMaster);
                    break;
                case "28":
                    new CydaVo.Masters.PrivilageCard().LoadPrivilegeCards(ref dgvMaster);
                    break;
                case "30":
                    new CydaVo.Masters.BranchLedgers().LoadBranchLedgers(ref dgvMaster);
                    break;




            }

            // Runs after every reload, including for codes that have no case above.
            dgvMaster.GridViewCode = FormCode;
        }


        /// <summary>
        /// Sets Action before calling PerformActions, because PerformActions reads the field, not
        /// its arguments, to decide what to do.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {

            Action = Convert.ToInt32(ActionToPerform.ADD);
            PerformActions(false, 0);

        }
        /// <summary>
        /// Dispatches on FormCode, then on the Action field. Add opens an empty entry form. Edit
        /// copies the selected row into a data object and opens the form with it. Delete asks for
        /// confirmation and calls the object's Delete. Edit and Delete do nothing when no row is
        /// selected. Cells are read with Value.ToString(): a null Value throws
        /// NullReferenceException, while DBNull gives an empty string, which Convert.ToInt64 or
        /// Convert.ToBoolean rejects with FormatException.
        /// </summary>
        private void PerformActions(bool isEdit = false, long ID = 0)
        {
            switch (FormCode)
            {
                case "5"://for cost centre
                    if (Action == Convert.ToInt32(ActionToPerform.ADD))
                    {
                        // Shown modally with the MDI parent as owner. btnRefresh_Click only calls
                        // RefreshForm, so passing null for sender and args is enough.
                        frmCostCentre frm = new frmCostCentre();
                        frm.Owner = GeneralClass.frmMdi;
                        frm.ShowDialog();
                        // Runs after the dialog closes, whether or not a record was saved.
                        btnRefresh_Click(null, null);
                    }
                    else if (Action == Convert.ToInt32(ActionToPerform.EDIT))
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            CydaVo.Masters.CostCenter cc = new CydaVo.Masters.CostCenter();
                            cc.CostCentreID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["CostCentreID"].Value.ToString());
                            cc.CostCentreName = dgvMaster.SelectedRows[0].Cells["Cost_Centre"].Value.ToString();
                            cc.ShortName = dgvMaster.SelectedRows[0].Cells["Short_Name"].Value.ToString();
                            cc.remarks = dgvMaster.SelectedRows[0].Cells["remarks"].Value.ToString();
                            frmCostCentre frm1 = new frmCostCentre(cc);
                            // ShowDialog blocks until the edit form closes, so the reload below
                            // picks up any change saved there. The reload also runs after a
                            // cancel.
                            frm1.ShowDialog();
                            RefreshForm();
                        }
                    }
                    else if (Action == Convert.ToInt32(ActionToPerform.DELETE))
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            long ccID = 0;
                            // The ID is read before the confirmation, so it belongs to the row
                            // that was selected when Delete was pressed.
                            ccID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["CostCentreID"].Value.ToString());


                            if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
                            {
                                CydaVo.Masters.CostCenter cc = new CydaVo.Masters.CostCenter();
                                cc.CostCentreID = ccID;
                                // A result above zero counts as success and reloads the grid. Zero
                                // or less leaves the grid unchanged and shows the message.
                                if (cc.Delete() > 0)
                                {
                                    RefreshForm();
                                }
                                else
                                {
                                    ZenbeVia.General.ShowMessageBox("Deleting Record", "");
                                }


                            }
                        }
                    }
                    break;
                case "16"://for account groups
                    if (Action == Convert.ToInt32(ActionToPerform.ADD))
                    {
                        frmAccGroups frm = new frmAccGroups();
                        frm.Owner = GeneralClass.frmMdi;
                        frm.ShowDialog();
                        btnRefresh_Click(null, null);
                    }
                    else if (Action == Convert.ToInt32(ActionToPerform.EDIT))
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            // A row whose Editable flag parses as false gets the message instead
                            // of the edit form. Convert.ToBoolean accepts only "True" or "False",
                            // in any case and with surrounding spaces, so a cell holding "1"
                            // throws FormatException.
                            if (Convert.ToBoolean(dgvMaster.SelectedRows[0].Cells["Editable"].Value.ToString()))
                            {
                                CydaVo.Masters.AccountGroups ag = new CydaVo.Masters.AccountGroups();
                                ag.AccountGroupID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["AccountGroupID"].Value.ToString());
                                ag.AccountGroupName = dgvMaster.SelectedRows[0].Cells["Group_Name"].Value.ToString();
                                ag.ShortName = dgvMaster.SelectedRows[0].Cells["Short_Name"].Value.ToString();
                                // Wrapped on its own so that a parent ID that cannot be parsed,
                                // such as the empty string from a DBNull cell, leaves
                                // ParentGroupID at its default while the rest of the copy
                                // continues.
                                try
                                {
                                    ag.ParentGroupID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["Parent_group_id"].Value.ToString());
                                }
                                catch (Exception ex)
                                {

                                }
                                ag.Remarks = dgvMaster.SelectedRows[0].Cells["remarks"].Value.ToString();
                                // The protection flags are copied from the row too, so the edit
                                // form receives the record's current Editable, Deletable,
                                // Isprotected and Common values along with the editable fields.
                                ag.Editable = Convert.ToBoolean(dgvMaster.SelectedRows[0].Cells["Editable"].Value.ToString());
                                ag.Deletable = Convert.ToBoolean(dgvMaster.SelectedRows[0].Cells["Deletable"].Value.ToString());
                                ag.Isprotected = Convert.ToBoolean(dgvMaster.SelectedRows[0].Cells["Isprotected"].Value.ToString());
                                ag.Common = Convert.ToBoolean(dgvMaster.SelectedRows[0].Cells["Common"].Value.ToString());
                                ag.ReasonforModification = dgvMaster.SelectedRows[0].Cells["ReasonforModification"].Value.ToString();
                                frmAccGroups frm1 = new frmAccGroups(ag);
                                frm1.ShowDialog();
                                RefreshForm();
                            }
                            else
                                ZenbeVia.General.ShowMessageBox("This Record is not Editable", "");
                        }
                    }
                    else if (Action == Convert.ToInt32(ActionToPerform.DELETE))
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            // Deletable gates deletion the same way Editable gates editing. A row
                            // marked not deletable never reaches the confirmation.
                            if (Convert.ToBoolean(dgvMaster.SelectedRows[0].Cells["Deletable"].Value.ToString()))
                            {
                                long agID = 0;
                                agID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["AccountGroupID"].Value.ToString());

                                if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
                                {
                                    CydaVo.Masters.AccountGroups ag = new CydaVo.Masters.AccountGroups();
                                    ag.AccountGroupID = agID;
                                    if (ag.Delete() > 0)
                                    {
                                        RefreshForm();
                                    }
                                    else
                                    {
                                        ZenbeVia.General.ShowMessageBox("Deleting Record", "");
                                    }
                                }
                            }
                            else
                                ZenbeVia.General.ShowMessageBox("This Record is not Deletable", "");
                        }
                    }
                    break;
                case "17"://for account ledgers
                    if (Action == Convert.ToInt32(ActionToPerform.ADD))
                    {
                        frmAccLedgers frm = new frmAccLedgers();
                        frm.Owner = GeneralClass.frmMdi;
                        frm.ShowDialog();
                        btnRefresh_Click(null, null);
                    }
                    else if (Action == Convert.ToInt32(ActionToPerform.EDIT))
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            if (Convert.ToBoolean(dgvMaster.SelectedRows[0].Cells["Editable"].Value.ToString()))
                            {
                                CydaVo.Masters.AccountLedgers al = new CydaVo.Masters.AccountLedgers();
                                al.LedgerID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["Ledger_ID"].Value.ToString());
                                al.LedgerName = dgvMaster.SelectedRows[0].Cells["Ledger_Name"].Value.ToString();
                                // Account_Group_ID goes through ToInt32, while Ledger_ID uses
                                // ToInt64. A group ID above 2,147,483,647 therefore throws
                                // OverflowException here.
                                al.AccGroupID = Convert.ToInt32(dgvMaster.SelectedRows[0].Cells["Account_Group_ID"].Value.ToString());
                                al.LedgerCode = dgvMaster.SelectedRows[0].Cells["Ledger_Code"].Value.ToString();
                                al.AliasName = dgvMaster.SelectedRows[0].Cells["Alias"].Value.ToString();
                                al.Editable = Convert.ToBoolean(dgvMaster.SelectedRows[0].Cells["Editable"].Value.ToString());
                                al.IsBillwiseApplicable = Convert.ToBoolean(dgvMaster.SelectedRows[0].Cells["Bill_wise_Applicable"].Value.ToString());
                                al.Deletable = Convert.ToBoolean(dgvMaster.SelectedRows[0].Cells["Deletable"].Value.ToString());
                                al.IsActive = Convert.ToBoolean(dgvMaster.SelectedRows[0].Cells["IsActive"].Value.ToString());
                                al.remarks = dgvMaster.SelectedRows[0].Cells["remarks"].Value.ToString();
                                al.IsCommon = Convert.ToBoolean(dgvMaster.SelectedRows[0].Cells["Common"].Value.ToString());
                                // Set to false here rather than read from the grid.
                                al.IsIncomeLedger = false;
                                al.IsCostCentreApplicable = Convert.ToBoolean(dgvMaster.SelectedRows[0].Cells["CostCentreApplicable"].Value.ToString());
                                frmAccLedgers frm1 = new frmAccLedgers(al);
                                frm1.ShowDialog();
                                RefreshForm();
                            }
                            else
                                ZenbeVia.General.ShowMessageBox("This Record is not Editable", "");
                        }
                    }
                    else if (Action == Convert.ToInt32(ActionToPerform.DELETE))
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            if (Convert.ToBoolean(dgvMaster.SelectedRows[0].Cells["Deletable"].Value.ToString()))
                            {
                                long alID = 0;
                                // As in the other Delete branches, the ID is captured before the
                                // confirmation dialog is shown.
                                alID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["Ledger_ID"].Value.ToString());

                                if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
                                {
                                    CydaVo.Masters.AccountLedgers al = new CydaVo.Masters.AccountLedgers();
                                    al.LedgerID = alID;
                                    if (al.Delete() > 0)
                                    {
                                        RefreshForm();
                                    }
                                    else
                                    {
                                        ZenbeVia.General.ShowMessageBox("Deleting Record", "");
                                    }
                                }
                            }
                            else
                                ZenbeVia.General.ShowMessageBox("This Record is not Deletable", "");
                        }
                    }
                    break;
                case "19":
                    if (Action == Convert.ToInt32(ActionToPerform.ADD))
                    {
                        // Unlike most Add branches, no Owner is set before the voucher form is
                        // shown modally.
                        frmVoucher frm = new frmVoucher();
                        frm.ShowDialog();
                        btnRefresh_Click(null, null);
                    }
                    else if (Action == Convert.ToInt32(ActionToPerform.EDIT))
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            CydaVo.Masters.Vouchers v = new CydaVo.Masters.Vouchers();
                            v.VoucherID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["VoucherID"].Value.ToString());
                            v.FormType = dgvMaster.SelectedRows[0].Cells["Form_Type"].Value.ToString();
                            v.VoucherType = dgvMaster.SelectedRows[0].Cells["Voucher_Type"].Value.ToString();
                            v.LastVoucherPrefix = dgvMaster.SelectedRows[0].Cells["Last_VoucherPrefix"].Value.ToString();
                            // The last voucher number must fit in a 32-bit int. An empty cell
                            // throws FormatException before the form opens.
                            v.LastVoucherNumber = Convert.ToInt32(dgvMaster.SelectedRows[0].Cells["Last_VoucherNumber"].Value.ToString());
                            v.Descriptions = dgvMaster.SelectedRows[0].Cells["Descriptions"].Value.ToString();
                            v.PrintDesignFileName = dgvMaster.SelectedRows[0].Cells["PrintDesignFileName"].Value.ToString();
                            v.isDefault = Convert.ToBoolean(dgvMaster.SelectedRows[0].Cells["IsDefault"].Value.ToString());
                            frmVoucher frm1 = new frmVoucher(v);
                            frm1.ShowDialog();
                            RefreshForm();
                        }
                    }
                    else if (Action == Convert.ToInt32(ActionToPerform.DELETE))
                    {
                    }
                    break;
                case "26":
                    if (Action == Convert.ToInt32(ActionToPerform.ADD))
                    {
                        frmFinancialYear frm = new frmFinancialYear();
                        frm.Owner = GeneralClass.frmMdi;
                        frm.ShowDialog();
                        btnRefresh_Click(null, null);
                    }
                    else if (Action == Convert.ToInt32(ActionToPerform.EDIT))
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            CydaVo.Masters.FinancialYear fy = new CydaVo.Masters.FinancialYear();
                            fy.FinancialYearID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["FinancialYearID"].Value.ToString());
                            // The dates are turned into text and parsed back. Both steps use the
                            // current culture, so the round trip holds as long as the culture does
                            // not change in between.
                            fy.DateFrom = Convert.ToDateTime(dgvMaster.SelectedRows[0].Cells["From_Date"].Value.ToString());
                            fy.DateTo = Convert.ToDateTime(dgvMaster.SelectedRows[0].Cells["To_Date"].Value.ToString());
                            fy.FStatus = dgvMaster.SelectedRows[0].Cells["Status"].Value.ToString();
                            fy.Remarks = dgvMaster.SelectedRows[0].Cells["Remarks"].Value.ToString();
                            // An empty Prev_StockValue cell throws FormatException, and the edit
                            // form is not opened.
                            fy.PrevStockValue = Convert.ToDouble(dgvMaster.SelectedRows[0].Cells["Prev_StockValue"].Value.ToString());
                            fy.VisibleOnStartUp = Convert.ToBoolean(dgvMaster.SelectedRows[0].Cells["Visible_On_StartUp"].Value.ToString());
                            frmFinancialYear frm1 = new frmFinancialYear(fy);
                            frm1.ShowDialog();
                            RefreshForm();
                        }
                    }
                    else if (Action == Convert.ToInt32(ActionToPerform.DELETE))
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            // Here the ID is read after the confirmation. The dialog is modal, so
                            // the selection cannot change while it is open.
                            if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
                            {
                                CydaVo.Masters.FinancialYear fy = new CydaVo.Masters.FinancialYear();
                                fy.FinancialYearID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["FinancialYearID"].Value.ToString());
                                if (fy.Delete() > 0)
                                {
                                    RefreshForm();
                                }
                                else
                                {
                                    ZenbeVia.General.ShowMessageBox("Deleting Record", "");
                                }
                            }
                        }
                    }
                    break;
                case "6":
                    if (Action == Convert.ToInt32(ActionToPerform.ADD))
                    {
                        // Departments open as a non-modal MDI child through Show, so this call
                        // returns at once and no reload follows. A new department appears after
                        // the next RefreshForm, for example from the refresh button.
                        frmDepartments frm = new frmDepartments();
                        frm.MdiParent = GeneralClass.frmMdi;
                        frm.Show();
                    }
                    else if (Action == Convert.ToInt32(ActionToPerform.EDIT))
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            CydaVo.Masters.Departments dt = new CydaVo.Masters.Departments();
                            dt.DepartmentID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["DepartmentID"].Value.ToString());
                            dt.DepartmentName = dgvMaster.SelectedRows[0].Cells["Name"].Value.ToString();
                            dt.ShortName = dgvMaster.SelectedRows[0].Cells["Short_Name"].Value.ToString();
                            dt.remarks = dgvMaster.SelectedRows[0].Cells["remarks"].Value.ToString();
                            frmDepartments frm1 = new frmDepartments(dt);
                            frm1.ShowDialog();
                            RefreshForm();
                        }
                    }
                    else if (Action == Convert.ToInt32(ActionToPerform.DELETE))
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
                            {
                                CydaVo.Masters.Departments dt = new CydaVo.Masters.Departments();
                                dt.DepartmentID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["DepartmentID"].Value.ToString());
                                if (dt.Delete() > 0)
                                {
                                    RefreshForm();
                                }
                                else
                                {
                                    ZenbeVia.General.ShowMessageBox("Deleting Record", "");
                                }

                            }
                        }
                    }
                    break;
                case "7":
                    if (Action == Convert.ToInt32(ActionToPerform.ADD))
                    {
                        frmPartyCategory frm = new frmPartyCategory();
                        frm.Owner = GeneralClass.frmMdi;
                        frm.ShowDialog();
                        btnRefresh_Click(null, null);
                    }
                    else if (Action == Convert.ToInt32(ActionToPerform.EDIT))
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            CydaVo.Masters.PartyCategory pc = new CydaVo.Masters.PartyCategory();
                            pc.PartyCategoryID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["PartyCategoryID"].Value.ToString());
                            pc.PartyCategoryName = dgvMaster.SelectedRows[0].Cells["Category_Name"].Value.ToString();
                            pc.remarks = dgvMaster.SelectedRows[0].Cells["remarks"].Value.ToString();
                            frmPartyCategory frm1 = new frmPartyCategory(pc);
                            frm1.ShowDialog();
                            RefreshForm();
                        }
                    }
                    else if (Action == Convert.ToInt32(ActionToPerform.DELETE))
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
                            {
                                CydaVo.Masters.PartyCategory pc = new CydaVo.Masters.PartyCategory();
                                pc.PartyCategoryID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["PartyCategoryID"].Value.ToString());
                                if (pc.Delete() > 0)
                                {
                                    RefreshForm();
                                }
                                else
                                {
                                    ZenbeVia.General.ShowMessageBox("Deleting Record", "");
                                }
                            }
                        }
                    }
                    break;
                case "25":
                    if (Action == Convert.ToInt32(ActionToPerform.ADD))
                    {
                        // Receives this view's partyType: the value given to the second
                        // constructor, or the empty default.
                        frmParties frm = new frmParties(partyType,false);
                        frm.Owner = GeneralClass.frmMdi;
                        frm.ShowDialog();
                        btnRefresh_Click(null, null);
                    }
                    else if (Action == Convert.ToInt32(ActionToPerform.EDIT))
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {

                            // The grid supplies only PartyID. Every other field comes from the
                            // first row of the first table that LoadPartiesByID returns.
                            CydaVo.Masters.Parties pt = new CydaVo.Masters.Parties();
                            pt.PartyID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["PartyID"].Value.ToString());
                            DataSet ds = new DataSet();
                            ds = pt.LoadPartiesByID(Convert.ToInt64(pt.PartyID));
                            // One try covers the whole copy. The first field that fails to
                            // convert, such as an empty Sales_Route_ID, ends the copying; the
                            // fields after it keep their defaults and the form below still opens.
                            try
                            {
                                // With no table or no row, pt holds only PartyID and the form
                                // opens with that. A null DataSet throws here and is caught the
                                // same way.
                                if (ds.Tables.Count > 0)
                                    if (ds.Tables[0].Rows.Count > 0)
                                    {
                                        pt.PartyCode = ds.Tables[0].Rows[0]["Party_Code"].ToString();
                                        pt.PartyName = ds.Tables[0].Rows[0]["Party_Name"].ToString();
                                        pt.DisplayName = ds.Tables[0].Rows[0]["Display_Name"].ToString();
                                        pt.Address1 = ds.Tables[0].Rows[0]["Address1"].ToString();
                                        pt.Address2 = ds.Tables[0].Rows[0]["Address2"].ToString();
                                        pt.Address3 = ds.Tables[0].Rows[0]["Address3"].ToString();
                                        pt.Address4 = ds.Tables[0].Rows[0]["Address4"].ToString();
                                        pt.OfficePhone = ds.Tables[0].Rows[0]["Office_Phone"].ToString();
                                        pt.WorkPhone = ds.Tables[0].Rows[0]["Work_Phone"].ToString();
                                        pt.MobilePhone = ds.Tables[0].Rows[0]["Mobile_Phone"].ToString();
                                        pt.ContactPhone = ds.Tables[0].Rows[0]["Contact_Phone"].ToString();
                                        pt.FaxNumber = ds.Tables[0].Rows[0]["Fax_Number"].ToString();
                                        pt.WebURL = ds.Tables[0].Rows[0]["Web_URL"].ToString();
                                        pt.Email = ds.Tables[0].Rows[0]["EMail"].ToString();
                                        pt.SalesRouteID = Convert.ToInt64(ds.Tables[0].Rows[0]["Sales_Route_ID"].ToString());
                                        pt.BillwiseBillApplicable = bool.Parse(ds.Tables[0].Rows[0]["Bill_Wise_Bill_Applicable"].ToString());
                                        pt.IsCommon = bool.Parse(ds.Tables[0].Rows[0]["is_common"].ToString());
                                        // From here on, several fields pass the raw value to
                                        // Convert. For DBNull this throws InvalidCastException,
                                        // rather than the FormatException of the ToString route
                                        // above.
                                        pt.LedgerID = Convert.ToInt64(ds.Tables[0].Rows[0]["Ledger_ID"]);
                                        pt.PartyCategoryID = Convert.ToInt64(ds.Tables[0].Rows[0]["Party_Category_ID"]);
                                        pt.CreditDays = Convert.ToInt32(ds.Tables[0].Rows[0]["Credit_days"]);
                                        pt.CreditAmount = Convert.ToDouble(ds.Tables[0].Rows[0]["Credit_Amount"]);
                                        pt.PriceCategoryID = Convert.ToInt64(ds.Tables[0].Rows[0]["Price_Category_ID"]);
                                        pt.FormTypeID = Convert.ToInt64(ds.Tables[0].Rows[0]["Form_Type_ID"]);
                                        // Read by position 35 rather than by name, so this depends
                                        // on the column order of the result. The as byte[] cast
                                        // yields null for DBNull or any non-byte value. The bytes
                                        // are also kept in photo_aray.
                                        photo_aray = ds.Tables[0].Rows[0][35] as byte[];
                                        pt.PartyPhoto = photo_aray;
                                        pt.StartDate = Convert.ToDateTime(ds.Tables[0].Rows[0]["Start_Date"]);
                                        pt.ExpiryDate = Convert.ToDateTime(ds.Tables[0].Rows[0]["Expiry_Date"]);
                                        pt.IsActive = bool.Parse(ds.Tables[0].Rows[0]["Is_Active"].ToString());
                                        pt.TaxNumber = ds.Tables[0].Rows[0]["Tax_Number"].ToString();
                                        pt.CSTNumber = ds.Tables[0].Rows[0]["CST_Number"].ToString();
                                        pt.AccGroupID = Convert.ToInt64(ds.Tables[0].Rows[0]["Account_Group_ID"]);
                                        pt.BankAcNumber1 = ds.Tables[0].Rows[0]["Bank_Ac_Number1"].ToString();
                                        pt.BankAcName1 = ds.Tables[0].Rows[0]["Bank_Ac_Name1"].ToString();
                                        pt.BankDetails1 = ds.Tables[0].Rows[0]["BankDetails1"].ToString();
                                        pt.BankAcNumber2 = ds.Tables[0].Rows[0]["Bank_Ac_Number2"].ToString();
                                        pt.BankAcName2 = ds.Tables[0].Rows[0]["Bank_Ac_Name2"].ToString();
                                        pt.BankDetails2 = ds.Tables[0].Rows[0]["BankDetails2"].ToString();
                                        pt.DocumentName1 = ds.Tables[0].Rows[0]["DocumentName1"].ToString();
                                        pt.DocumentName2 = ds.Tables[0].Rows[0]["DocumentName2"].ToString();
                                        // A DBNull document gives null rather than stopping the
                                        // copying.
                                        pt.Document1 = ds.Tables[0].Rows[0]["Document1"] as byte[];
                                        pt.Document2 = ds.Tables[0].Rows[0]["Document2"] as byte[];
                                    }
                            }
                            catch (Exception ex)
                            {

                            }

                            // Opens even when the copy stopped early, so the form may receive a
                            // partly filled party.
                            frmParties frm1 = new frmParties(pt,partyType);
                            frm1.ShowDialog();
                            RefreshForm();
                        }
                    }
                    else if (Action == Convert.ToInt32(ActionToPerform.DELETE))
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
                            {
                                CydaVo.Masters.Parties pt = new CydaVo.Masters.Parties();
                                pt.PartyID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["PartyID"].Value.ToString());
                                if (pt.Delete() > 0)
                                {
                                    RefreshForm();
                                }
                                else
                                {
                                    ZenbeVia.General.ShowMessageBox("Deleting Record", "");
                                }
                            }
                        }
                    }
                    break;
                case "27":
                    if (Action == Convert.ToInt32(ActionToPerform.ADD))
                    {
                        frmCurrencies frm = new frmCurrencies();
                        // Same non-modal pattern as departments: nothing reloads here, so the new
                        // currency shows after the next refresh.
                        frm.MdiParent = GeneralClass.frmMdi;
                        frm.Show();
                    }
                    else if (Action == Convert.ToInt32(ActionToPerform.EDIT))
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            CydaVo.Masters.Currencies c = new CydaVo.Masters.Currencies();
                            // The currency ID and Country_ID use ToInt32. Both cells must hold
                            // whole numbers in the int range.
                            c.CurrecyID = Convert.ToInt32(dgvMaster.SelectedRows[0].Cells["CurrencyID"].Value.ToString());
                            c.CurrecyName = dgvMaster.SelectedRows[0].Cells["Currency_Name"].Value.ToString();
                            c.CurrencySymbol = dgvMaster.SelectedRows[0].Cells["Symbol"].Value.ToString();
                            c.CurrencyCode = dgvMaster.SelectedRows[0].Cells["Code"].Value.ToString();
                            c.SubUnit = dgvMaster.SelectedRows[0].Cells["Sub_Unit"].Value.ToString();
                            c.SubUnitSymbol = dgvMaster.SelectedRows[0].Cells["Sub_Unit_Symbol"].Value.ToString();
                            c.CountryID = Convert.ToInt32(dgvMaster.SelectedRows[0].Cells["Country_ID"].Value.ToString());

                            frmCurrencies frm1 = new frmCurrencies(c);
                            frm1.ShowDialog();
                            RefreshForm();
                        }
                    }
                    else if (Action == Convert.ToInt32(ActionToPerform.DELETE))
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
                            {
                                CydaVo.Masters.Currencies c = new CydaVo.Masters.Currencies();
                                c.CurrecyID = Convert.ToInt32(dgvMaster.SelectedRows[0].Cells["CurrencyID"].Value.ToString());
                                if (c.Delete() > 0)
                                {
                                    RefreshForm();
                                }
                                else
                                {
                                    ZenbeVia.General.ShowMessageBox("Deleting Record", "");
                                }
                            }
                        }
                    }
                    break;
                case "28":
                    if (Action == Convert.ToInt32(ActionToPerform.ADD))
                    {
                        frmPrivilageCard frm = new frmPrivilageCard();
                        frm.Owner = GeneralClass.frmMdi;
                        frm.ShowDialog();
                        // The privilege card and branch ledger Add branches call RefreshForm
                        // directly, which is all btnRefresh_Click does in the other branches.
                        RefreshForm();
                    }
                    else if (Action == Convert.ToInt32(ActionToPerform.EDIT))
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            CydaVo.Masters.PrivilageCard pc = new CydaVo.Masters.PrivilageCard();
                            pc.PrivilageCardsID = Convert.ToInt32(dgvMaster.SelectedRows[0].Cells["PrivilageCardsID"].Value.ToString());
                            pc.CardNumber = dgvMaster.SelectedRows[0].Cells["Card_Number"].Value.ToString();
                            pc.CardHolderName = dgvMaster.SelectedRows[0].Cells["Card_Holder_Name"].Value.ToString();
                            pc.Address1 = dgvMaster.SelectedRows[0].Cells["Address1"].Value.ToString();
                            pc.Address2 = dgvMaster.SelectedRows[0].Cells["Address2"].Value.ToString();
                            pc.Mobile = dgvMaster.SelectedRows[0].Cells["Mobile"].Value.ToString();
                            pc.Phone = dgvMaster.SelectedRows[0].Cells["Phone"].Value.ToString();
                            pc.CardType = dgvMaster.SelectedRows[0].Cells["Card_Type"].Value.ToString();
                            // Prefixing "0" makes an empty cell parse as 0 and leaves a number
                            // unchanged: "" becomes "0", giving 0, and "7" becomes "07", giving 7.
                            // A null Value also gives "0", because string concatenation treats
                            // null as empty.
                            pc.PriceCategoryID = Convert.ToInt32("0" + dgvMaster.SelectedRows[0].Cells["Price_Category_ID"].Value);
                            // Converts the raw value: a DateTime passes straight through, null
                            // gives DateTime.MinValue, and DBNull throws InvalidCastException.
                            pc.ActivateDate = Convert.ToDateTime(dgvMaster.SelectedRows[0].Cells["Activate_Date"].Value);
                            pc.ExpiryDate = Convert.ToDateTime(dgvMaster.SelectedRows[0].Cells["Expiry_Date"].Value);
                            frmPrivilageCard frm1 = new frmPrivilageCard(pc);
                            frm1.ShowDialog();
                            RefreshForm();
                        }
                    }
                    else if (Action == Convert.ToInt32(ActionToPerform.DELETE))
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
                            {
                                CydaVo.Masters.PrivilageCard pc = new CydaVo.Masters.PrivilageCard();
                                pc.PrivilageCardsID = Convert.ToInt32(dgvMaster.SelectedRows[0].Cells["PrivilageCardsID"].Value.ToString());
                                if (pc.Delete() > 0)
                                {
                                    RefreshForm();
                                }
                                else
                                {
                                    ZenbeVia.General.ShowMessageBox("Deleting Record", "");
                                }
                            }
                        }
                    }
                    break;
                case "30":
                    if (Action == Convert.ToInt32(ActionToPerform.ADD))
                    {
                        frmBranchLedgers frm = new frmBranchLedgers();
                        frm.Owner = GeneralClass.frmMdi;
                        frm.ShowDialog();
                        RefreshForm();
                    }
                    else if (Action == Convert.ToInt32(ActionToPerform.EDIT))
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            CydaVo.Masters.BranchLedgers ob = new CydaVo.Masters.BranchLedgers();
                            // Every ID uses the "0" prefix, so an empty ledger link becomes 0. The
                            // column names contain spaces and must match the loader's column names
                            // exactly.
                            ob.BranchLedgerID = Convert.ToInt32("0" + dgvMaster.SelectedRows[0].Cells["BranchLedgerID"].Value.ToString());
                            ob.RefBranchID = Convert.ToInt32("0" + dgvMaster.SelectedRows[0].Cells["RefBranchID"].Value.ToString());
                            ob.PurchaseLedgerID = Convert.ToInt32("0" + dgvMaster.SelectedRows[0].Cells["Purchase LedgerID"].Value.ToString());
                            ob.BranchPayableLedgerID = Convert.ToInt32("0" + dgvMaster.SelectedRows[0].Cells["Branch Payable LedgerID"].Value.ToString());
                            ob.ReceivableLedgerID = Convert.ToInt32("0" + dgvMaster.SelectedRows[0].Cells["Receivable LedgerID"].Value.ToString());
                            // BranchID comes from the global ZenbeVia.General.BRANCHID, not from
                            // the grid row.
                            ob.BranchID = Convert.ToInt32(ZenbeVia.General.BRANCHID);
                            frmBranchLedgers frm1 = new frmBranchLedgers(ob);
                            frm1.ShowDialog();
                            RefreshForm();
                        }
                    }
                    else if (Action == Convert.ToInt32(ActionToPerform.DELETE))
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
                            {
                                CydaVo.Masters.BranchLedgers ob = new CydaVo.Masters.BranchLedgers();
                                // Unlike the edit branch, BranchLedgerID is read here without the
                                // "0" prefix, so an empty cell throws FormatException instead of
                                // becoming 0. BranchID does get the prefix.
                                ob.BranchLedgerID = Convert.ToInt32(dgvMaster.SelectedRows[0].Cells["BranchLedgerID"].Value.ToString());
                                ob.BranchID = Convert.ToInt32("0" + ZenbeVia.General.BRANCHID);
                                if (ob.Delete() > 0)
                                {
                                    RefreshForm();
                                }
                                else
                                {
                                    ZenbeVia.General.ShowMessageBox("Deleting Record", "");
                                }
                            }
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Reloads through RefreshForm, keeping the saved row position and scroll.
        /// </summary>
        private void frmMasterView_Activated(object sender, EventArgs e)
        {
            RefreshForm();
        }


        /// <summary>
        /// Same pattern as btnAdd_Click: store EDIT in Action, then dispatch.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            Action = Convert.ToInt32(ActionToPerform.EDIT);
            PerformActions(false, 0);
        }

        /// <summary>
        /// Stores DELETE and dispatches. For FormCode 19, LoadDetailstoGrid disables this button
        /// after each reload.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            Action = Convert.ToInt32(ActionToPerform.DELETE);
            PerformActions(false, 0);
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }

        private void frmMasterView_Load(object sender, EventArgs e)
        {

        }

        private void tsButtons_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void btnSearch_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Empty text has two outcomes. With filtering on, all rows are shown again; with selection
        /// on, nothing changes and the last selection stays.
        /// </summary>
        private void txtSearchItems_TextChanged(object sender, EventArgs e)
        {
            if (txtSearchItems.Text != "")
            {
                searchItemsFromGrid(txtSearchItems.Text);
            }
            else if (rbFiltering.Checked)
                ShowAllGridRows();
        }

        /// <summary>
        /// Undoes filtering by making every row visible. It does not restore any selection.
        /// </summary>
        private void ShowAllGridRows()
        {
            foreach (DataGridViewRow dgvr in dgvMaster.Rows)
            {
                dgvMaster.Rows[dgvr.Index].Visible = true;
            }
        }

        /// <summary>
        /// Matches case-insensitively, because both sides are upper-cased, and by substring: "led"
        /// matches "General Ledger". The column searched is the one whose name is in
        /// cbSearchType.Text. Cells with a null Value are skipped, so in filtering mode those rows
        /// keep their current visibility.
        /// </summary>
        private void searchItemsFromGrid(string searchText)
        {
            try
            {
                // Clearing first means a search with no match leaves nothing selected.
                dgvMaster.ClearSelection();

                // Selection mode stops at the first match, selects it and scrolls it to the top of
                // the view. All rows stay visible.
                if (rbSelection.Checked)
                {
                    foreach (DataGridViewRow dgvr in dgvMaster.Rows)
                    {
                        // If cbSearchType.Text does not name a grid column, Cells[name] throws
                        // ArgumentException. The catch below takes it, and the search changes
                        // nothing beyond the cleared selection.
                        if (dgvr.Cells[cbSearchType.Text].Value != null)
                            if (dgvr.Cells[cbSearchType.Text].Value.ToString().ToUpper().Contains(searchText.ToUpper()))
                            {
                                dgvMaster.Rows[dgvr.Index].Selected = true;
                                dgvMaster.FirstDisplayedScrollingRowIndex = dgvr.Index;
                                break;
                            }
                    }
                }
                else
                {
                    // Filtering mode visits every row, showing and selecting the matches and
                    // hiding the rest.
                    foreach (DataGridViewRow dgvr in dgvMaster.Rows)
                    {
                        if (dgvr.Cells[cbSearchType.Text].Value != null)
                            if (dgvr.Cells[cbSearchType.Text].Value.ToString().ToUpper().Contains(searchText.ToUpper()))
                            {
                                dgvMaster.Rows[dgvr.Index].Visible = true;
                                dgvMaster.Rows[dgvr.Index].Selected = true;
                            }
                            else
                            {
                                // Clearing CurrentCell first avoids the exception DataGridView
                                // raises when the row holding the current position is hidden.
                                dgvMaster.CurrentCell = null;
                                dgvMaster.Rows[dgvr.Index].Visible = false;
                            }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Same logic as txtSearchItems_TextChanged, so either method can serve as the text box's
        /// TextChanged handler.
        /// </summary>
        private void txtSearchItems_TextChanged_1(object sender, EventArgs e)
        {
            if (txtSearchItems.Text != "")
            {
                searchItemsFromGrid(txtSearchItems.Text);
            }
            else if (rbFiltering.Checked)
                ShowAllGridRows();
        }

        /// <summary>
        /// Same as btnAdd_Click: store ADD, then dispatch.
        /// </summary>
        private void btnAdd_Click_1(object sender, EventArgs e)
        {
            Action = Convert.ToInt32(ActionToPerform.ADD);
            PerformActions(false, 0);
        }

        /// <summary>
        /// Same as btnEdit_Click: store EDIT, then dispatch.
        /// </summary>
        private void btnEdit_Click_1(object sender, EventArgs e)
        {
            Action = Convert.ToInt32(ActionToPerform.EDIT);
            PerformActions(false, 0);
        }

        /// <summary>
        /// Same as btnDelete_Click: store DELETE, then dispatch.
        /// </summary>
        private void btnDelete_Click_1(object sender, EventArgs e)
        {
            Action = Convert.ToInt32(ActionToPerform.DELETE);
            PerformActions(false, 0);
        }

        private void btnExportExcel_Click_1(object sender, EventArgs e)
        {

        }

        private void btnExportPDF_Click(object sender, EventArgs e)
        {
          
        }

        private void btnExportText_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// PerformActions calls this with null arguments, which works because neither argument is
        /// read.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshForm();
        }

        /// <summary>
        /// Checked means summary view, where the detail columns for the code are hidden. Unchecked
        /// shows every column except the few that ShowDetailedColumns keeps hidden.
        /// </summary>
        private void chkSummary_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSummary.Checked)
            {
                HideDetailedColumns();
            }
            else
            {
                ShowDetailedColumns();
            }
        }

        /// <summary>
        /// will hide the detailed colums in the datagridview based on form codes
        /// </summary>
        private void HideDetailedColumns()
        {
            // ToUpper does not change the numeric codes used here. Codes without a case (5, 6, 18,
            // 27, 28, 30) keep the columns as the loader left them. Every name must exist in the
            // loaded grid, because Columns[name] returns null for an unknown name and setting
            // Visible then throws NullReferenceException.
            switch (FormCode.ToUpper())
            {
                case "16"://acc groups
                    dgvMaster.Columns["what_to_print"].Visible = false;
                    dgvMaster.Columns["Deletable"].Visible = false;
                    dgvMaster.Columns["ReasonforModification"].Visible = false;
                    dgvMaster.Columns["CreatedDate"].Visible = false;
                    dgvMaster.Columns["UserID"].Visible = false;
                    dgvMaster.Columns["LastUpdatedate"].Visible = false;
                    dgvMaster.Columns["Sright"].Visible = false;
                    dgvMaster.Columns["Common"].Visible = false;
                    dgvMaster.Columns["remarks"].Visible = false;
                    break;
                case "17"://acc ledgers
                    dgvMaster.Columns["IsDepricated"].Visible = false;
                    dgvMaster.Columns["AccGroupName"].Visible = false;
                    dgvMaster.Columns["ReasonforModification"].Visible = false;
                    dgvMaster.Columns["CreatedDate"].Visible = false;
                    dgvMaster.Columns["UserID"].Visible = false;
                    dgvMaster.Columns["LastUpdatedate"].Visible = false;
                    dgvMaster.Columns["Sright"].Visible = false;
                    dgvMaster.Columns["Remarks"].Visible = false;
                    dgvMaster.Columns["Common"].Visible = false;
                    dgvMaster.Columns["BranchID"].Visible = false;
                    break;
                case "19"://vouchers
                    dgvMaster.Columns["VoucherID"].Visible = false;
                    dgvMaster.Columns["IsPrefixed"].Visible = false;
                    dgvMaster.Columns["UserID"].Visible = false;
                    dgvMaster.Columns["LastUpdatedate"].Visible = false;
                    dgvMaster.Columns["SRight"].Visible = false;
                    dgvMaster.Columns["BranchID"].Visible = false;
                    break;
                case "26"://finyear
                    dgvMaster.Columns["FinancialYearID"].Visible = false;
                    dgvMaster.Columns["UserID"].Visible = false;
                    dgvMaster.Columns["LastUpdatedate"].Visible = false;
                    dgvMaster.Columns["Sright"].Visible = false;
                    dgvMaster.Columns["BranchID"].Visible = false;
                    break;
                case "7":// Party Category
                    dgvMaster.Columns["PartyCategoryID"].Visible = false;
                    dgvMaster.Columns["UserID"].Visible = false;
                    dgvMaster.Columns["LastUpdatedate"].Visible = false;
                    dgvMaster.Columns["Sright"].Visible = false;
                    dgvMaster.Columns["BranchID"].Visible = false;
                    dgvMaster.Columns["remarks"].Visible = false;
                    break;
                case "25"://Parties
                    dgvMaster.Columns["CompanyCatID"].Visible = false;
                    dgvMaster.Columns["Deletable"].Visible = false;
                    dgvMaster.Columns["Common"].Visible = false;
                    dgvMaster.Columns["ReasonforModification"].Visible = false;
                    dgvMaster.Columns["Isprotected"].Visible = false;
                    dgvMaster.Columns["Date_of_Birth"].Visible = false;
                    dgvMaster.Columns["TaxArea"].Visible = false;
                    dgvMaster.Columns["TaxInclusive"].Visible = false;
                    dgvMaster.Columns["SalesTaxID"].Visible = false;
                    dgvMaster.Columns["VATNumber"].Visible = false;
                    dgvMaster.Columns["TaxID"].Visible = false;
                    dgvMaster.Columns["PercentageOfDiscount"].Visible = false;
                    dgvMaster.Columns["CreatedDate"].Visible = false;
                    dgvMaster.Columns["UserID"].Visible = false;
                    dgvMaster.Columns["LastUpdatedate"].Visible = false;
                    dgvMaster.Columns["Sright"].Visible = false;
                    dgvMaster.Columns["BranchID"].Visible = false;
                    dgvMaster.Columns["IsBranchProcessed"].Visible = false;
                    dgvMaster.Columns["Payment_Area_ID"].Visible = false;
                    break;
            }
        }

        /// <summary>
        /// Makes every column visible, including the ID and audit columns that HideDetailedColumns
        /// had hidden, then hides one column again for codes 17, 16 and 19. The others stay visible
        /// until the summary box is checked again.
        /// </summary>
        private void ShowDetailedColumns()
        {
            for (int i = 0; i < dgvMaster.Columns.Count; i++)
            {
                dgvMaster.Columns[i].Visible = true;

            }
            // Each code re-hides just one column. For example, in code 16, Deletable and Common
            // become visible while Sright stays hidden.
            if (FormCode == "17")
                dgvMaster.Columns["Remarks"].Visible = false;
            if (FormCode == "16")
                dgvMaster.Columns["Sright"].Visible = false;
            if (FormCode == "19")
                dgvMaster.Columns["VoucherID"].Visible = false;
        }

        private void frmMasterView_Load_1(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Widths are in pixels. This method also picks the default search column in cbSearchType
        /// for each code. Codes without a case keep the loader's widths and whatever search column
        /// the combo already shows. As with hiding, an unknown column name throws.
        /// </summary>
        private void FormatColumns()
        {
            switch (FormCode.ToUpper())
            {
                case "7":
                    dgvMaster.Columns["IsActive"].Width = 38;
                    dgvMaster.Columns["PartyCategoryID"].Width = 35;
                    dgvMaster.Columns["Category_Name"].Width = 200;
                    dgvMaster.Columns["DefaultCreditAmount"].Width = 255;
                    dgvMaster.Columns["DefaultCreditDays"].Width = 100;
                    dgvMaster.Columns["AssetLedger"].Width = 100;
                    dgvMaster.Columns["PaymentModeLedger"].Width = 100;
                    dgvMaster.Columns["BranchName"].Width = 100;
                    cbSearchType.Text = "Category_Name";
                    break;
                case "17":
                    dgvMaster.Columns["IsIncomeLedger"].Width = 35;
                    dgvMaster.Columns["Ledger_ID"].Width = 35;
                    dgvMaster.Columns["Ledger_Name"].Width = 75;
                    dgvMaster.Columns["Alias"].Width = 150;
                    dgvMaster.Columns["Account_Group_ID"].Width = 100;
                    dgvMaster.Columns["BranchName"].Width = 100;
                    dgvMaster.Columns["BranchID"].Width = 100;
                    dgvMaster.Columns["Bill_wise_Applicable"].Width = 100;
                    dgvMaster.Columns["Ledger_Code"].Width = 150;
                    dgvMaster.Columns["Editable"].Width = 80;
                    dgvMaster.Columns["remarks"].Width = 200;
                    cbSearchType.Text = "Ledger_Name";
                    break;
                case "16":
                    dgvMaster.Columns["AccountGroupID"].Width = 35;
                    dgvMaster.Columns["IsBranchProcessed"].Width = 35;
                    dgvMaster.Columns["what_to_print"].Width = 100;
                    dgvMaster.Columns["Short_Name"].Width = 100;
                    dgvMaster.Columns["Is_Group"].Width = 100;
                    dgvMaster.Columns["Editable"].Width = 100;
                    dgvMaster.Columns["BranchName"].Width = 100;
                    dgvMaster.Columns["Deletable"].Width = 200;
                    dgvMaster.Columns["Common"].Width = 200;
                    dgvMaster.Columns["Group_Name"].Width = 150;
                    dgvMaster.Columns["ReasonforModification"].Width = 150;
                    cbSearchType.Text = "Group_Name";
                    break;
                case "19":
                    dgvMaster.Columns["Voucher_Type"].Width = 40;
                    dgvMaster.Columns["VoucherID"].Width = 35;
                    dgvMaster.Columns["Last_VoucherPrefix"].Width = 100;
                    dgvMaster.Columns["PrintDesignFileName"].Width = 100;
                    dgvMaster.Columns["Form_Type"].Width = 100;
                    dgvMaster.Columns["BranchName"].Width = 100;
                    dgvMaster.Columns["Descriptions"].Width = 120;
                    dgvMaster.Columns["Last_VoucherNumber"].Width = 100;
                    dgvMaster.Columns["IsDefault"].Width = 80;
                    dgvMaster.Columns["IsPrefixed"].Width = 80;
                    dgvMaster.Columns["UserID"].Width = 80;
                    dgvMaster.Columns["LastUpdatedate"].Width = 80;
                    dgvMaster.Columns["SRight"].Width = 80;
                    cbSearchType.Text = "Voucher_Type";
                    break;
                case "25":
                    dgvMaster.Columns["PartyCode"].Width = 35;
                    dgvMaster.Columns["PartyID"].Width = 35;
                    dgvMaster.Columns["PartyName"].Width = 150;
                    dgvMaster.Columns["alias"].Width = 150;
                    dgvMaster.Columns["DiscountApplicable"].Width = 35;
                    dgvMaster.Columns["PercentageOfDiscount"].Width = 40;
                    dgvMaster.Columns["BranchName"].Width = 170;
                    dgvMaster.Columns["CompanyCatID"].Width = 80;
                    dgvMaster.Columns["Date_of_Birth"].Width = 80;
                    dgvMaster.Columns["TaxArea"].Width = 80;
                    dgvMaster.Columns["TaxInclusive"].Width = 80;
                    dgvMaster.Columns["SalesTaxID"].Width = 100;
                    dgvMaster.Columns["VATNumber"].Width = 100;
                    dgvMaster.Columns["TaxID"].Width = 80;
                    dgvMaster.Columns["Payment_Area_ID"].Width = 80;
                    dgvMaster.Columns["Take_General_Rights"].Width = 80;
                    dgvMaster.Columns["Income_Tax_Applicable"].Width = 80;
                    dgvMaster.Columns["selection_field"].Width = 80;
                    dgvMaster.Columns["Person_Name"].Width = 80;
                    dgvMaster.Columns["CreatedDate"].Width = 100;
                    dgvMaster.Columns["LastUpdatedate"].Width = 100;
                    dgvMaster.Columns["BalTransactedDate"].Width = 100;
                    cbSearchType.Text = "alias";
                    break;
                case "26":
                    dgvMaster.Columns["Voucher_NoPrefix"].Width = 50;
                    dgvMaster.Columns["From_Date"].Width = 120;
                    dgvMaster.Columns["Remarks"].Width = 120;
                    cbSearchType.Text = "To_Date";
                    break;
            }
        }

        /// <summary>
        /// Runs the stored procedure PROC_MAX_VOUCHERID for the financial year and branch held in
        /// ZenbeVia.General. A result above zero reloads the grid; zero or less shows the
        /// already-exists message. A null scalar converts to 0 and takes the message path. Any
        /// exception, including a DBNull scalar failing to convert, is caught, and the grid stays
        /// as it was.
        /// </summary>
        private void btnUpdateVoucher_Click(object sender, EventArgs e)
        {
            try
            {
                // Each row of the array pairs a parameter name with its value.
                object[,] parameters ={{"@FinancialYearID",ZenbeVia.General.FINANCIALYEARID}
                                           ,{"@BranchID",ZenbeVia.General.BRANCHID}
                                      };
                // The scalar is converted with Convert.ToInt32, so a numeric result outside the
                // int range throws and ends up in the catch.
                if (Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("PROC_MAX_VOUCHERID", parameters)) > 0)
                {
                    RefreshForm();
                }
                else
                    ZenbeVia.General.ShowMessageBox("Voucher Model Already Exists", "");
            }
            catch (Exception ex)
            {

            }
        }
        #endregion

        #region Designer

        /// <summary>
        /// Disposes the designer container when called with disposing true, then lets the base form
        /// release its own controls.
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
        /// Creates btnUpdateVoucher, adjusts the inherited panels, and wires the summary check box,
        /// the update button and the Load event. Layout is suspended during the changes so the
        /// panels lay out once at the end. Each SetChildIndex(..., 0) moves a control to the front,
        /// so btnUpdateVoucher, set last, ends up frontmost in panel4.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnUpdateVoucher = new ZenbeVia.Windows.Forms.Button();
            this.Panel1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel1
            // 
            this.Panel1.Size = new System.Drawing.Size(1028, 88);
            // 
            // chkSummary
            // 
            this.chkSummary.CheckedChanged += new System.EventHandler(this.chkSummary_CheckedChanged);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnUpdateVoucher);
            this.panel4.Controls.SetChildIndex(this.chkSummary, 0);
            this.panel4.Controls.SetChildIndex(this.lblAllpart, 0);
            this.panel4.Controls.SetChildIndex(this.txtSearchItems, 0);
            this.panel4.Controls.SetChildIndex(this.lbllookin, 0);
            this.panel4.Controls.SetChildIndex(this.rbSelection, 0);
            this.panel4.Controls.SetChildIndex(this.rbFiltering, 0);
            this.panel4.Controls.SetChildIndex(this.cbSearchType, 0);
            this.panel4.Controls.SetChildIndex(this.btnUpdateVoucher, 0);
            // 
            // btnUpdateVoucher
            // 
            this.btnUpdateVoucher.ButtonValue = null;
            this.btnUpdateVoucher.ControlCode = null;
            this.btnUpdateVoucher.Location = new System.Drawing.Point(581, 4);
            this.btnUpdateVoucher.Name = "btnUpdateVoucher";
            this.btnUpdateVoucher.Size = new System.Drawing.Size(94, 23);
            this.btnUpdateVoucher.TabIndex = 25;
            this.btnUpdateVoucher.Text = "Update Voucher";
            this.btnUpdateVoucher.UseVisualStyleBackColor = true;
            this.btnUpdateVoucher.Visible = false;
            this.btnUpdateVoucher.Click += new System.EventHandler(this.btnUpdateVoucher_Click);
            // 
            // frmMasterView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1028, 440);
            this.Name = "frmMasterView";
            this.Load += new System.EventHandler(this.frmMasterView_Load_1);
            this.Panel1.ResumeLayout(false);
            this.Panel1.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
