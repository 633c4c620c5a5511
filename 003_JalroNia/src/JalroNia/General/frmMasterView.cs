/*
 * Shows one master list in a grid, chosen by a form code that a menu code may map to, and lets the
 * user add, edit or delete its records through buttons gated by user rights. The constructor sets
 * FormCode, loads the grid through RefreshForm and LoadDetailstoGrid, then hides, sizes and lists
 * columns by name, so every step after loading depends on the loader having produced those
 * columns. Each button handler stores an ActionToPerform ordinal in Action and calls
 * PerformActions, which switches on FormCode and opens the matching entry form or calls a delete,
 * mostly reloading the grid afterwards. The summary checkbox toggles between the reduced and the
 * full column view.
 */
using System;
using System.Windows.Forms;
using ValraTo.Masters;
using JalroNia.General.Classes;
using Exception = System.Exception;



namespace JalroNia.General
{
    public class frmMasterView : ZenbeVia.Windows.Forms.MasterView
    {
        private readonly int FormWidth = 600;
        private string partyType = "";

        /// <summary>
        /// Holds the ordinal of an ActionToPerform value (ADD 0, EDIT 1, DELETE 2); each button
        /// handler sets it just before calling PerformActions, which reads it to choose the branch.
        /// </summary>
        private int Action = 0;

        /// <summary>
        /// Designer container; nothing in this class assigns it, so Dispose finds it null and skips
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Runs the same loading steps as the other constructor but sets no FormCode here and
        /// attaches no button handlers, so which list appears depends on what FormCode already
        /// holds.
        /// </summary>
        public frmMasterView()
        {
            InitializeComponent();
            InitializeForm();
        }

        // The codes the main window's menus pass, and the list each opens.
        private static readonly System.Collections.Generic.Dictionary<string, string> MasterOfMenuCode = new System.Collections.Generic.Dictionary<string, string>
        {
            { "Branch", "BRANCH" }, { "Counters", "COUNTER" }, { "UsersNew", "USERS" }, { "UserTypes", "USERTYPES" }, { "RemainderMasterForm", "REMAINDERS" }
        };

        /// <summary>
        /// Form_Code is the menu code; Title is appended to the window caption; a Width or Height
        /// of 0 keeps the size that InitializeComponent set.
        /// </summary>
        public frmMasterView(string Form_Code, string Title = "", int Width = 0, int Height = 0)
        {
            // Menu codes found in the dictionary are translated and any other code is used as it
            // stands, e.g. "Branch" becomes "BRANCH" while "SETTINGS" stays "SETTINGS" and still
            // reaches the settings cases below. FormCode must be set before InitializeForm, since
            // loading the grid switches on it.
            FormCode = MasterOfMenuCode.ContainsKey(Form_Code) ? MasterOfMenuCode[Form_Code] : Form_Code;
            // This first value is the untranslated menu code; LoadDetailstoGrid later overwrites
            // it with FormCode, so "UsersNew" ends up as "USERS".
            dgvMaster.GridViewCode = Form_Code;
            InitializeComponent();
            // InitializeForm loads the grid and sets the button states from FormCode's rights;
            // everything after it indexes columns by name, so it must come after the load.
            InitializeForm();
            // Caption is the language text for the list title, then " - ", then Title; an empty
            // Title leaves the caption ending in " - ".
            this.Text = ZenbeVia.MultiLang.GetLangText((int) ZenbeVia.GeneralClass.LangIndex.TITLE_LIST)+
                        " - " + Title;

            // InitializeSettings already enabled the buttons from the rights of FormCode; these
            // checks use the untranslated menu code and can only disable. A button stays enabled
            // only when both codes grant the right, e.g. both "UsersNew" and "USERS" for Add.
            if (!ZenbeVia.UserRights.HasAddRight(Form_Code))
                btnAdd.Enabled = false;
            if (!ZenbeVia.UserRights.HasEditRight(Form_Code))
                btnEdit.Enabled = false;
            if (!ZenbeVia.UserRights.HasDeleteRight(Form_Code))
                btnDelete.Enabled = false;
            if (Width != 0)
            {
                this.Width = Width;
            }
            if (Height != 0)
            {
                this.Height = Height;
            }
            // Opens in the reduced view, with the detail columns of the known lists hidden.
            HideDetailedColumns();
            // Fills the search-type combo from the grid's columns; this needs the loaded grid, and
            // FormatColumns afterwards presets the combo's text for some lists.
            ZenbeVia.General.loadComboBoxFromGridColumns(dgvMaster, ref cbSearchType);
            FormatColumns();
            // Attaches the toolbar handlers; without these the buttons would do nothing, since
            // each handler only sets Action and delegates to PerformActions.
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            this.btnExportText.Click += new System.EventHandler(this.btnExportText_Click);
            this.chkSummary.CheckedChanged += new System.EventHandler(this.chkSummary_CheckedChanged);
        }

        /// <summary>
        /// Hides the detail columns of the current list; each named column must exist in the loaded
        /// grid. USERTYPES has no case, so its columns all stay as loaded.
        /// </summary>
        private void HideDetailedColumns()
        {
            // Upper-casing lets a lower- or mixed-case FormCode still select a case here, unlike
            // the exact match in LoadDetailstoGrid and PerformActions.
            switch (FormCode.ToUpper())
            {
                case "BRANCH":
                    dgvMaster.Columns["CountryCode"].Visible = false;
                    dgvMaster.Columns["DistrictCode"].Visible = false;
                    dgvMaster.Columns["AddedDate"].Visible = false;
                    dgvMaster.Columns["AddedUserID"].Visible = false;
                    dgvMaster.Columns["APK"].Visible = false;

                    break;
                case "COUNTER":
                    dgvMaster.Columns["BranchID"].Visible = false;
                    dgvMaster.Columns["LocationID"].Visible = false;
                    dgvMaster.Columns["ServerName"].Visible = false;
                    dgvMaster.Columns["PRNPortName"].Visible = false;
                    dgvMaster.Columns["AddedUserID"].Visible = false;
                    dgvMaster.Columns["APK"].Visible = false;
                    break;
                case "USERS":
                    dgvMaster.Columns["UserID"].Visible = false;
                    dgvMaster.Columns["Passwd"].Visible = false;
                    dgvMaster.Columns["PassKey"].Visible = false;
                    dgvMaster.Columns["LastLogin"].Visible = false;
                    dgvMaster.Columns["LastLogoff"].Visible = false;
                    dgvMaster.Columns["Disabled"].Visible = false;
                    dgvMaster.Columns["AddedUserID"].Visible = false;
                    dgvMaster.Columns["AddedDate"].Visible = false;

                    // CounterID is shown only when the sales counter setting allows counters;
                    // otherwise it joins the hidden columns.
                    if (!ZenbeVia.Settings.AccountsSettings.AllowSalesCounter)
                        dgvMaster.Columns["CounterID"].Visible = false;

                    break;
                case "REMAINDERS":
                    dgvMaster.Columns["notify"].Visible = false;
                    break;
                case "SETTINGS":
                    dgvMaster.Columns["CompanyID"].Visible = false;
                    dgvMaster.Columns["IntValue"].Visible = false;
                    dgvMaster.Columns["CharValue"].Visible = false;
                    dgvMaster.Columns["BoolValue"].Visible = false;
                    dgvMaster.Columns["TimeStamp"].Visible = false;
                    dgvMaster.Columns["AddedDate"].Visible = false;
                    break;
            }
        }

        /// <summary>
        /// This is the opposite of HideDetailedColumns. It shows every column except the users
        /// list's password and pass key columns.
        /// </summary>
        private void ShowDetailedColumns()
        {
            // Makes every column visible first, so whatever HideDetailedColumns hid is undone in
            // one pass.
            for (int i = 0; i < dgvMaster.Columns.Count; i++)
            {
                dgvMaster.Columns[i].Visible = true;
            }
            if (FormCode.ToUpper() == "USERS")
            {
                dgvMaster.Columns["Passwd"].Visible = false;
                dgvMaster.Columns["PassKey"].Visible = false;
            }

        }

        /// <summary>
        /// Loads the grid before setting button rights; RefreshForm's selection step finds no rows
        /// yet on first load, so it only loads.
        /// </summary>
        private void InitializeForm()
        {
            RefreshForm();
            InitializeSettings();
        }

        /// <summary>
        /// Sets column widths in pixels for the known lists; like HideDetailedColumns it indexes
        /// columns by name, so each named column must exist. USERTYPES and REMAINDERS keep their
        /// loaded widths.
        /// </summary>
        private void FormatColumns()
        {
            switch (FormCode.ToUpper())
            {
                case "BRANCH":
                    dgvMaster.Columns["SI."].Width = 30;
                    dgvMaster.Columns["BranchID"].Width = 30;
                    dgvMaster.Columns["BranchCode"].Width = 50;
                    dgvMaster.Columns["BranchName"].Width = 100;
                    dgvMaster.Columns["CityName"].Width = 100;
                    dgvMaster.Columns["Address"].Width = 100;
                    dgvMaster.Columns["PhoneNumber"].Width = 100;
                    dgvMaster.Columns["MobileNumber"].Width = 100;
                    dgvMaster.Columns["FaxNumber"].Width = 100;
                    dgvMaster.Columns["EmailAddress"].Width = 100;
                    dgvMaster.Columns["WebAddress"].Width = 80;
                    dgvMaster.Columns["LocationID"].Width = 100;
                    dgvMaster.Columns["CurrentInvoicePrefix"].Width = 100;
                    dgvMaster.Columns["CurrentMaxInvoiceNo"].Width = 100;
                    dgvMaster.Columns["BranchClosingDate"].Width = 150;
                    dgvMaster.Columns["APK"].Width = 100;
                    dgvMaster.Columns["CostOfGoodsSoldVariation"].Width = 120;
                    dgvMaster.Columns["AllowMinusStock"].Width = 150;
                    dgvMaster.Columns["CountryCode"].Width = 200;
                    dgvMaster.Columns["DistrictCode"].Width = 150;
                    dgvMaster.Columns["AddedUserID"].Width = 80;
                    dgvMaster.Columns["AddedDate"].Width = 150;
                    dgvMaster.Columns["BranchClosed"].Width = 80;

                    break;
                case "COUNTER":
                    dgvMaster.Columns["SI."].Width = 30;
                    dgvMaster.Columns["CounterID"].Width = 30;
                    dgvMaster.Columns["CounterCode"].Width = 100;
                    dgvMaster.Columns["CounterName"].Width = 150;
                    dgvMaster.Columns["BranchID"].Width = 150;
                    dgvMaster.Columns["LocationID"].Width = 80;
                    dgvMaster.Columns["ServerName"].Width = 150;
                    dgvMaster.Columns["PRNPortName"].Width = 80;
                    // Presets the search combo to the counter name column; this runs after the
                    // combo was filled from the grid's columns in the constructor.
                    cbSearchType.Text = "CounterName";
                    break;
                case "USERS":
                    dgvMaster.Columns["SI."].Width = 45;
                    dgvMaster.Columns["UserID"].Width = 20;
                    dgvMaster.Columns["UserName"].Width = 150;
                    dgvMaster.Columns["UserTypeCode"].Width = 100;
                    dgvMaster.Columns["CounterID"].Width = 30;
                    dgvMaster.Columns["EmployeeID"].Width = 100;
                    dgvMaster.Columns["MaxDiscPercAllowed"].Width = 100;
                    dgvMaster.Columns["LastLogin"].Width = 150;
                    dgvMaster.Columns["WebAddress"].Width = 80;
                    dgvMaster.Columns["AddedUserID"].Width = 150;
                    dgvMaster.Columns["AddedDate"].Width = 80;
                    cbSearchType.Text = "UserName";

                    break;
                case "SETTINGS":
                    dgvMaster.Columns["SI."].Width = 50;
                    dgvMaster.Columns["CompanyID"].Width = 50;
                    dgvMaster.Columns["IntValue"].Width = 50;
                    dgvMaster.Columns["SettingsType"].Width = 100;
                    dgvMaster.Columns["CharValue"].Width = 100;
                    dgvMaster.Columns["BoolValue"].Width = 100;
                    dgvMaster.Columns["SettingsName"].Width = 150;
                    dgvMaster.Columns["SettingsValue"].Width = 150;
                    dgvMaster.Columns["AddedDate"].Width = 30;
                    dgvMaster.Columns["TimeStamp"].Width = 80;
                    break;
            }

        }

        /// <summary>
        /// Reloads the grid and reselects the row at the index that was selected before, so after a
        /// modal edit the cursor stays at the same position, e.g. row 4 selected before stays row 4
        /// after reload.
        /// </summary>
        private void RefreshForm()
        {
            int n = 0;
            // Any exception while reading the selection, loading or reselecting is swallowed; if
            // the reload yields fewer rows, e.g. 3 rows with n = 5, Rows[5] throws and the
            // selection stays as the load left it.
            try
            {
                if (dgvMaster.Rows.Count > 0)
                {
                    n = dgvMaster.SelectedRows[0].Index;
                }
                LoadDetailstoGrid();
                if (dgvMaster.Rows.Count > 0)
                    dgvMaster.Rows[n].Selected = true;
            }
            catch (Exception)
            {
            }
            // Runs whether or not the reload succeeded, returning keyboard focus to the grid.
            this.dgvMaster.Focus();
        }

        /// <summary>
        /// Sets each button's Enabled to the right for FormCode, re-enabling as well as disabling;
        /// the constructor's later checks with the menu code can only turn buttons off.
        /// </summary>
        private void InitializeSettings()
        {
            btnAdd.Enabled = ZenbeVia.UserRights.HasAddRight(FormCode);
            btnDelete.Enabled = ZenbeVia.UserRights.HasDeleteRight(FormCode);
            btnEdit.Enabled = ZenbeVia.UserRights.HasEditRight(FormCode);

        }

        /// <summary>
        /// Chooses the loader for FormCode, each filling dgvMaster by reference. Matching is exact,
        /// so a code in other casing or an unknown code loads nothing, while GridViewCode is still
        /// set to FormCode.
        /// </summary>
        private void LoadDetailstoGrid()
        {
            switch (FormCode)
            {
                case "BRANCH":
                    new JalroNia.General.Classes.Branch().LoadBranch(ref dgvMaster);
                    break;
                case "COUNTER":
                    new JalroNia.General.Classes.Counter().LoadCounter(ref dgvMaster);
                    break;
                case "USERS":
                    new ValraTo.Masters.Users().LoadUsers(ref dgvMaster);
                    break;
                case "SETTINGS":
                    new JalroNia.General.SettingsEntry().LoadSettings(ref dgvMaster);
                    break;
                case "USERTYPES":
                    new JalroNia.General.Classes.UserTypes().LoadUserTypes(ref dgvMaster);

                    break;
                case "REMAINDERS":
                    new JalroNia.General.Classes.Remainders().LoadRemaindersForGrid(ref dgvMaster);
                    break;
            }
            dgvMaster.GridViewCode = FormCode;
        }

        /// <summary>
        /// Add, Edit and Delete all go through PerformActions; only the Action value differs.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            Action = Convert.ToInt32(ActionToPerform.ADD);
            PerformActions();

        }

        /// <summary>
        /// Edit and delete paths read dgvMaster.SelectedRows[0], so a row must be selected; with
        /// none, the indexer throws and nothing here catches it. Hidden columns such as Passwd and
        /// PassKey still hold their values, so the edit paths can read them.
        /// </summary>
        private void PerformActions(bool isEdit = false, long ID = 0)
        {
            switch (FormCode)
            {
                case "BRANCH":
                    // The literals 0 and 1 are the ordinals of ADD and EDIT; the other cases
                    // compare against the enum instead.
                    if (Action == 0)
                    {
                        // Opened as a non-modal MDI child with Show, so this method returns at
                        // once and does not reload the grid as the modal cases do.
                        frmBranch f = new frmBranch();
                        f.MdiParent = GeneralClass.frmMdi;
                        f.Show();
                    }

                    else if (Action == 1)
                    {
                        long BranchID = 0;
                        // Reads the id as text from the selected row and parses it; a null cell
                        // makes ToString throw.
                        BranchID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["BranchID"].Value.ToString());

                        frmBranch f = new frmBranch(BranchID);
                        f.MdiParent = GeneralClass.frmMdi;
                        f.Show();
                    }
                    else
                    {
                        long BranchID = 0;
                        BranchID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["BranchID"].Value.ToString());
                        if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
                        {
                            Branch cnt = new Branch();
                        }

                    }
                    break;
                case "USERS":
                    if (Action == (int) ActionToPerform.ADD)
                    {
                        // Modal dialog owned by the main window; RefreshForm runs only after the
                        // dialog closes, so the list reflects the saved user.
                        frmUsers f = new frmUsers();
                        f.Owner = GeneralClass.frmMdi;
                        f.ShowDialog();
                        RefreshForm();
                    }

                    else if (Action == (int) ActionToPerform.EDIT)
                    {
                        // Copies the selected row's values into a Users object that the edit form
                        // receives, including the hidden password and pass key columns.
                        ValraTo.Masters.Users usr = new ValraTo.Masters.Users();
                        usr.UserID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["UserID"].Value.ToString());
                        usr.UserName = dgvMaster.SelectedRows[0].Cells["UserName"].Value.ToString();
                        usr.UserTypeCode = dgvMaster.SelectedRows[0].Cells["UserTypeCode"].Value.ToString();
                        usr.CounterID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["CounterID"].Value.ToString());
                        usr.EmployeeID = Convert.ToInt32(dgvMaster.SelectedRows[0].Cells["EmployeeID"].Value.ToString());
                        usr.MaxDiscPercAllowed =
                            Convert.ToDouble(dgvMaster.SelectedRows[0].Cells["MaxDiscPercAllowed"].Value.ToString());
                        usr.Passwd = dgvMaster.SelectedRows[0].Cells["Passwd"].Value.ToString();
                        usr.PassKey = dgvMaster.SelectedRows[0].Cells["PassKey"].Value.ToString();

                        frmUsers f = new frmUsers(usr);
                        f.Owner = GeneralClass.frmMdi;
                        f.ShowDialog();
                        RefreshForm();
                    }

                    else
                    {
                        // Users are not deleted from this list; the Delete button only shows this
                        // notice.
                        ZenbeVia.General.ShowMessageBox("Please use Employee Master for Deleteting User", "");

                    }
                    break;

                case "COUNTER":
                    if (Action == (int) ActionToPerform.ADD)
                    {
                        frmCounter frm = new frmCounter();
                        frm.Owner = GeneralClass.frmMdi;
                        frm.ShowDialog();
                        RefreshForm();
                    }

                    else if (Action == (int) ActionToPerform.EDIT)
                    {
                        ZenbeVia.Counter cntr = new ZenbeVia.Counter();
                        var CounterID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["CounterID"].Value.ToString());
                        frmCounter frm = new frmCounter(CounterID);
                        frm.Owner = GeneralClass.frmMdi;
                        frm.ShowDialog();
                        RefreshForm();
                    }

                    else
                    {
                        // Deletion needs the user's Yes; a positive count from Delete counts as
                        // success and reloads the grid, while zero or a negative value shows the
                        // failure message and keeps the grid as it was.
                        if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
                        {
                            ZenbeVia.Counter cntr = new ZenbeVia.Counter();
                            var CounterID =
                                Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["CounterID"].Value.ToString());
                            if (cntr.Delete(CounterID) > 0)
                                RefreshForm();
                            else
                                ZenbeVia.General.ShowMessageBox("Sorry!!! Unable to Delete", "Delete Entries",
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                                    MessageBoxOptions.DefaultDesktopOnly, false);
                        }

                    }
                    break;

                case "USERTYPES":
                    if (Action == (int) ActionToPerform.ADD)
                    {
                        frmUserTypes frm = new frmUserTypes();
                        frm.Owner = GeneralClass.frmMdi;
                        frm.ShowDialog();
                        RefreshForm();
                    }

                    else if (Action == (int) ActionToPerform.EDIT)
                    {
                        // Editing opens only for rows whose isEditable cell converts to true;
                        // other rows get the read-only notice and no form.
                        if (Convert.ToBoolean(dgvMaster.SelectedRows[0].Cells["isEditable"].Value))
                        {
                            JalroNia.General.Classes.UserTypes userType = new JalroNia.General.Classes.UserTypes();
                            userType.UserTypeCode = dgvMaster.SelectedRows[0].Cells["UserTypeCode"].Value.ToString();
                            userType.UserTypeName = dgvMaster.SelectedRows[0].Cells["UserTypeName"].Value.ToString();
                            userType.Remarks = dgvMaster.SelectedRows[0].Cells["Remarks"].Value.ToString();
                            // Flags passed to the form mark this as an edit of an editable type;
                            // isDeletable is carried over from the row.
                            userType.isEdit = true;
                            userType.isEditable = true;
                            userType.isDeletable = Convert.ToBoolean(dgvMaster.SelectedRows[0].Cells["isDeletable"].Value.ToString());

                            frmUserTypes frm = new frmUserTypes(userType);
                            frm.Owner = GeneralClass.frmMdi;
                            frm.ShowDialog();
                            RefreshForm();
                        }
                        else
                            ZenbeVia.General.ShowMessageBox("User Type is Readonly !!!", "");
                    }

                    else
                    {
                        // Deleting is offered only for rows whose isDeletable cell converts to
                        // true; the others are reported as protected without asking for
                        // confirmation.
                        if (Convert.ToBoolean(dgvMaster.SelectedRows[0].Cells["isDeletable"].Value))
                        {
                            if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
                            {
                                JalroNia.General.Classes.UserTypes userType = new JalroNia.General.Classes.UserTypes();
                                userType.UserTypeCode = dgvMaster.SelectedRows[0].Cells["UserTypeCode"].Value.ToString();
                                // As with counters, only a positive return from Delete reloads the
                                // grid.
                                if (userType.Delete() > 0)
                                    RefreshForm();
                                else
                                    ZenbeVia.General.ShowMessageBox("Sorry!!! Unable to Delete", "Delete Entries",
                                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                                        MessageBoxOptions.DefaultDesktopOnly, false);
                            }
                        }
                        else
                            ZenbeVia.General.ShowMessageBox("User Type is Protected !!!", "");

                    }
                    break;

                case "REMAINDERS":
                    if (Action == (int) ActionToPerform.ADD)
                    {
                        frmRemainders frm = new frmRemainders();
                        frm.Owner = GeneralClass.frmMdi;
                        frm.ShowDialog();
                        RefreshForm();
                    }

                    else if (Action == (int) ActionToPerform.EDIT)
                    {
                        // Editing proceeds only when the grid has rows; with an empty grid the
                        // Edit button does nothing for this list.
                        if (dgvMaster.Rows.Count > 0)
                        {
                            JalroNia.General.Classes.Remainders remainder = new JalroNia.General.Classes.Remainders();
                            // Prefixing "" turns the cell value into a string before parsing; the
                            // date cell is converted directly instead.
                            remainder.RemainderID =
                                Convert.ToInt32("" + dgvMaster.SelectedRows[0].Cells["RemainderID"].Value);
                            remainder.RemainderName = dgvMaster.SelectedRows[0].Cells["RemainderName"].Value.ToString();
                            remainder.Descriptions = dgvMaster.SelectedRows[0].Cells["Descriptions"].Value.ToString();
                            remainder.RemaindingDate =
                                Convert.ToDateTime(dgvMaster.SelectedRows[0].Cells["RemaindingDate"].Value);
                            remainder.Numberofdays =
                                Convert.ToInt32("" + dgvMaster.SelectedRows[0].Cells["Numberofdays"].Value);

                            frmRemainders frm = new frmRemainders(remainder);
                            frm.Owner = GeneralClass.frmMdi;
                            frm.ShowDialog();
                            RefreshForm();
                        }
                    }

                    else
                    {
                        if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
                        {

                            JalroNia.General.Classes.Remainders remainder = new JalroNia.General.Classes.Remainders();
                            remainder.RemainderID =
                                Convert.ToInt32("" + dgvMaster.SelectedRows[0].Cells["RemainderID"].Value.ToString());
                            if (remainder.Delete() > 0)
                                RefreshForm();
                            else
                                ZenbeVia.General.ShowMessageBox("Sorry!!! Unable to Delete", "Delete Entries",
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                                    MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                    }

                    break;
            }
        }

        /// <summary>
        /// Reloads the grid through RefreshForm, keeping the selected row index, whenever this
        /// handler is raised.
        /// </summary>
        private void frmMasterView_Activated(object sender, EventArgs e)
        {
            RefreshForm();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            Action = Convert.ToInt32(ActionToPerform.EDIT);
            PerformActions();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            Action = Convert.ToInt32(ActionToPerform.DELETE);
            PerformActions();
        }




        private void btnExportExcel_Click(object sender, EventArgs e)
        {
        }

        private void btnExportWord_Click(object sender, EventArgs e)
        {
            dgvMaster.ToMsWord();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshForm();
        }

        private void btnExportPDF_Click(object sender, EventArgs e)
        {
        }

        private void btnExportText_Click(object sender, EventArgs e)
        {
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Checked shows the reduced view and unchecked shows every column, except the users list's
        /// password columns.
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

        private void frmMasterView_Resize(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer container when disposing managed resources, then lets the base
        /// form release the rest.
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
        /// Sets the panel and client sizes with layout suspended, so the base form lays its panels
        /// out once when layout resumes.
        /// </summary>
        private void InitializeComponent()
        {
            this.Panel1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel1
            // 
            this.Panel1.Size = new System.Drawing.Size(737, 409);
            // 
            // chkSummary
            // 
            this.chkSummary.CheckedChanged += new System.EventHandler(this.chkSummary_CheckedChanged);
            // 
            // frmMasterView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(737, 412);
            this.Name = "frmMasterView";
            this.Text = "";
            this.Panel1.ResumeLayout(false);
            this.Panel1.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The ordinals matter: Action stores them as ints, and the BRANCH case compares against
        /// the literals 0 and 1, so reordering these members would change which branch runs.
        /// </summary>
        private enum ActionToPerform
        {
            ADD,
            EDIT,
            DELETE
        }
    }
}
