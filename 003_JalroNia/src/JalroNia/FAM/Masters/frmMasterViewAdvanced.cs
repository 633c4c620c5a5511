/*
 * Shows one of three fixed-asset master lists in a grid and opens the matching entry form to add,
 * edit or delete a record. A constructor stores the form code in FormCode and GridViewCode,
 * disables the buttons the user has no right for, then loads the grid. The click handlers set the
 * shared Action field and call PerformActions, which branches on FormCode and then on Action.
 * Every reload goes through RefreshForm to LoadDetailstoGrid, which binds the first table of the
 * loaded DataSet and then reapplies a grid layout saved per branch and GridViewCode. Only the
 * codes FAM-FA, FAM-AT and FAM-AD load anything; any other code leaves the grid unbound by this
 * class and makes every button return without acting.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.IO;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;


namespace JalroNia.FAM.Masters
{
    using General = ZenbeVia.General;
    public partial class frmMasterViewAdvanced : ZenbeVia.Windows.Forms.frmMasterViewAdvanced
    {
        /// <summary>
        /// The integer values are what the Action field holds, and PerformActions compares Action
        /// against them through a cast or Convert.ToInt32.
        /// </summary>
        private enum ActionToPerform
        {
            ADD = 0,
            EDIT = 1,
            DELETE = 2,
        }

        private int FormWidth = 700;
        private string partyType = "";
        /// <summary>
        /// Shared between the click handlers and PerformActions; each handler sets it just before
        /// the call, so the value left by an earlier click never decides the branch taken.
        /// </summary>
        private int Action = (int)ActionToPerform.ADD;
        private byte[] photo_aray;
        /// <summary>
        /// Loads the grid with whatever FormCode and GridViewCode the base form already holds and
        /// attaches no click handlers, so from this class its buttons do nothing.
        /// </summary>
        public frmMasterViewAdvanced()
        {
            InitializeComponent();
            InitializeForm();
        }
        
        public frmMasterViewAdvanced(string Form_Code, string Title="" , int Width=0, int Height=0)
        {
            // Set before InitializeForm because the first load calls RestoreLayout, which reads
            // GridViewCode. It keeps the code as passed, so layouts are looked up by the
            // underscore form, for example "FAM_AT", while the grid switch uses the dashed
            // FormCode.
            GridViewCode = Form_Code;
            InitializeComponent();
            // The menus pass "FAM_AT"; the masters are keyed "FAM-AT".
            FormCode = Form_Code.Replace('_', '-');
            this.Text = Title;

            // The rights are checked with the code as passed, not the dashed FormCode; these
            // checks can only disable a button, never enable it.
            if (!ZenbeVia.UserRights.HasAddRight(Form_Code)) btnAdd.Enabled = false;
            if (!ZenbeVia.UserRights.HasEditRight(Form_Code)) btnEdit.Enabled = false;
            if (!ZenbeVia.UserRights.HasDeleteRight(Form_Code)) btnDelete.Enabled = false;
            // Must come after FormCode is assigned, since LoadDetailstoGrid picks the data source
            // by switching on FormCode.
            InitializeForm();
            //Set If height or width specified in funciton parameter
            if (Width != 0)
            {
                this.Width = Width;
            }

            if (Height != 0)
            {
                this.Height = Height;
            }
            // Each parameterized constructor attaches the four handlers once, after the first grid
            // load.
            btnAdd.Click += new System.EventHandler(BtnAdd_Click);
            btnEdit.Click += new System.EventHandler(BtnEdit_Click);
            btnDelete.Click += new System.EventHandler(BtnDelete_Click);
            btnRefresh.Click += new System.EventHandler(btnRefresh_Click);
        }

        /// <summary>
        /// Same sequence as the other constructor, but FormCode keeps the code exactly as passed,
        /// so the switches only match when the caller already uses the dashed form; the party type
        /// is only stored in partyType.
        /// </summary>
        public frmMasterViewAdvanced(string Form_Code,string PartyType, string Title = "", int Width = 0, int Height = 0)
        {
            GridViewCode = Form_Code; 
            InitializeComponent();
            FormCode = Form_Code;
            partyType = PartyType;

            this.Text =Title;

            if (!ZenbeVia.UserRights.HasAddRight(Form_Code)) btnAdd.Enabled = false;
            if (!ZenbeVia.UserRights.HasEditRight(Form_Code)) btnEdit.Enabled = false;
            if (!ZenbeVia.UserRights.HasDeleteRight(Form_Code)) btnDelete.Enabled = false;
            InitializeForm();
            //Set If height or width specified in funciton parameter
            if (Width != 0)
            {
                this.Width = Width;
            }

            if (Height != 0)
            {
                this.Height = Height;
            }
            btnAdd.Click += new System.EventHandler(BtnAdd_Click);
            btnEdit.Click += new System.EventHandler(BtnEdit_Click);
            btnDelete.Click += new System.EventHandler(BtnDelete_Click);
            btnRefresh.Click += new System.EventHandler(btnRefresh_Click);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshForm();
        }

        /// <summary>
        /// Any exception from PerformActions, such as a FormatException from converting an empty
        /// cell, is swallowed here, so a failed delete ends with no message.
        /// </summary>
        private void BtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                Action = Convert.ToInt32(ActionToPerform.DELETE);
                PerformActions(false, 0);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Like the delete handler, this ends silently when building the record from the selected
        /// row throws.
        /// </summary>
        private void BtnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                Action = Convert.ToInt32(ActionToPerform.EDIT);
                PerformActions(false, 0);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Unlike edit and delete, the add path has no try/catch, so an exception from the entry
        /// dialog propagates out of the click event.
        /// </summary>
        private void BtnAdd_Click(object sender, EventArgs e)
        {
            Action = Convert.ToInt32(ActionToPerform.ADD);
            PerformActions();
        }

        private void InitializeForm()
        {
            // Opening the form uses the same reload path as the Refresh button and the post-dialog
            // refreshes.
            RefreshForm();
        }


        /// <summary>
        /// Refreshing Form and Loading the Table
        /// </summary>
        private void RefreshForm()
        {
            // Focus is moved to the grid view after each reload so the keyboard acts on the list.
            LoadDetailstoGrid();
            dgvMaster.Focus();
        }


        /// <summary>
        /// Sets each button's Enabled to the right check for the dashed FormCode, so unlike the
        /// constructors it can also turn a button back on.
        /// </summary>
        private void InitializeSettings()
        {
            btnAdd.Enabled = ZenbeVia.UserRights.HasAddRight(FormCode);
            btnDelete.Enabled = ZenbeVia.UserRights.HasDeleteRight(FormCode);
            btnEdit.Enabled = ZenbeVia.UserRights.HasEditRight(FormCode);
        }

        private void LoadDetailstoGrid()
        {
            DataSet ds = new DataSet();
            // The default case returns without touching DataSource, Title or the layout, so an
            // unknown code keeps whatever the grid already shows.
            switch (FormCode)
            {
                case "FAM-FA":
                    ds = new JalroNia.FAM.Classes.FixedAssets().LoadFixedAssetRegister();
                    gdMaster.DataSource = ds.Tables[0];
                    Title = "Fixed Assets";
                    // The saved layout is reapplied after each binding, so it is restored on every
                    // refresh and not only when the window opens.
                    RestoreLayout();
                    break;
                case "FAM-AT":
                    ds = new JalroNia.FAM.Classes.AssetTypes().LoadAssetTypes();
                    gdMaster.DataSource = ds.Tables[0];
                    Title = "Asset Types";
                    RestoreLayout();
                    break;
                case "FAM-AD":
                    ds = new JalroNia.FAM.Classes.AssetDepartment().LoadAssetDepartment();
                    gdMaster.DataSource = ds.Tables[0];
                    Title = "Asset Department";
                    RestoreLayout();
                    break;
                default:
                    return;
            }
            


        }

        /// <summary>
        /// Reads the first selected row of the grid view as a DataRowView, then branches on
        /// FormCode and Action; add opens an empty entry dialog, edit copies the row into a record
        /// object for the dialog, and delete asks for confirmation before deleting by ID.
        /// </summary>
        private void PerformActions(bool isEdit = false, long ID = 0)
        {

            int[] selectedRows = dgvMaster.GetSelectedRows();
            bool IsRowSelected = false;
            DataRowView drv = null;
            try
            {
                // An empty selection makes selectedRows[0] throw IndexOutOfRangeException and a
                // row that is not a DataRowView throws InvalidCastException; both are caught and
                // mean no row is selected.
                drv = (DataRowView)dgvMaster.GetRow(selectedRows[0]);
                IsRowSelected = true;
            }
            catch (Exception)
            {
                IsRowSelected = false;
            }

            // Adding needs no selected row; edit and delete return silently without one.
            if (!IsRowSelected && Action != (int)ActionToPerform.ADD)
                return;

            switch (FormCode)
            {
                case "FAM-FA":
                    if (Action == Convert.ToInt32(ActionToPerform.ADD))
                    {
                        // The new-record dialog is owned by the main MDI window, and the grid
                        // reloads after the modal dialog closes whatever its result.
                        frmFixedAssets objFixedAsets = new frmFixedAssets();
                        objFixedAsets.Owner = GeneralClass.frmMdi;
                        objFixedAsets.ShowDialog();
                        btnRefresh_Click(null, null);
                    }
                    else if (Action == Convert.ToInt32(ActionToPerform.EDIT))
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            JalroNia.FAM.Classes.FixedAssets objFixedAssets = new JalroNia.FAM.Classes.FixedAssets();
                            // Every cell goes through ToString before conversion; a DBNull cell
                            // becomes an empty string, on which Convert.ToInt32 and
                            // Convert.ToDateTime throw, so a single empty date such as
                            // InsuredUntil aborts the whole edit and the exception is swallowed in
                            // BtnEdit_Click.
                            objFixedAssets.AssetID = Convert.ToInt32(drv["AssetID"].ToString());
                            objFixedAssets.AssetCode = drv["AssetCode"].ToString();
                            objFixedAssets.Barcode = drv["Barcode"].ToString();
                            objFixedAssets.AssetName = drv["AssetName"].ToString();
                            objFixedAssets.ADescription = drv["Description"].ToString();
                            objFixedAssets.AssetTypeID = Convert.ToInt32(drv["AssetTypeID"].ToString());
                            objFixedAssets.Manufacture = drv["Manufacture"].ToString();
                            objFixedAssets.BrandName = drv["BrandName"].ToString();
                            objFixedAssets.Model = drv["Model"].ToString();
                            objFixedAssets.Colour = drv["Colour"].ToString();
                            objFixedAssets.AssetDepartmentID = Convert.ToInt32(drv["AssetDepartmentID"].ToString());
                            objFixedAssets.PurchaseCost = General.Val(drv["PurchaseCost"].ToString());
                            objFixedAssets.PurchaseDate = Convert.ToDateTime(drv["PurchaseDate"].ToString());
                            objFixedAssets.SerialNumber = drv["SerialNumber"].ToString();
                            objFixedAssets.Quantity = General.Val(drv["Quantity"].ToString());
                            objFixedAssets.AssetCondition = drv["AssetCondition"].ToString();
                            objFixedAssets.LocationDescription = drv["LocationDescription"].ToString();
                            objFixedAssets.Notes = drv["Notes"].ToString();
                            objFixedAssets.Size = drv["Size"].ToString();
                            objFixedAssets.Shape = drv["Shape"].ToString();
                            objFixedAssets.AssetStatus = drv["AssetStatus"].ToString();
                            objFixedAssets.EstimatedValue = General.Val(drv["EstimatedValue"].ToString());
                            // Column names are looked up exactly as written, as "WarranityType"
                            // here and "DepreciationEndsDate" below, so they must match the table
                            // returned by LoadFixedAssetRegister or the lookup throws.
                            objFixedAssets.WarrantyType = drv["WarranityType"].ToString();
                            objFixedAssets.WarrantyExpiryDate = Convert.ToDateTime(drv["WarrantyExpiryDate"].ToString());
                            objFixedAssets.InsuredBy = drv["InsuredBy"].ToString();
                            objFixedAssets.InsurancePolicy = drv["InsurancePolicy"].ToString();
                            objFixedAssets.InsuredUntil = Convert.ToDateTime(drv["InsuredUntil"].ToString());
                            objFixedAssets.Life = Convert.ToInt32(drv["Life"].ToString());
                            // Convert.ToBoolean accepts the "True" or "False" text that a boolean
                            // column gives through ToString; other text such as "1" throws.
                            objFixedAssets.MaintainDepreciation = Convert.ToBoolean(drv["MaintainDepreciation"].ToString());
                            objFixedAssets.MonthlyDepreciationAmount = General.Val(drv["MonthlyDepreciationAmount"].ToString());
                            objFixedAssets.TotalDepreciationAmount = General.Val(drv["TotalDepreciationAmount"].ToString());
                            objFixedAssets.ScrapValue = General.Val(drv["ScrapValue"].ToString());
                            objFixedAssets.DepreciationStartsDate = Convert.ToDateTime(drv["DepreciationStartsDate"].ToString());
                            objFixedAssets.DepreciationEndDate = Convert.ToDateTime(drv["DepreciationEndsDate"].ToString());
                            objFixedAssets.IsActive = Convert.ToBoolean(drv["IsActive"].ToString());

                            // The edit dialog receives the filled record object and is shown
                            // without an owner; the grid reloads once it closes.
                            new frmFixedAssets(objFixedAssets).ShowDialog();

                            RefreshForm();
                        }
                    }
                    else if (Action == Convert.ToInt32(ActionToPerform.DELETE))
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            int SelectedID = 0;
                            // The ID is converted before the confirmation prompt, so a bad ID cell
                            // aborts the delete without asking.
                            SelectedID = Convert.ToInt32(drv["AssetID"].ToString());
                            if (General.ShowDeleteMessage() == DialogResult.Yes)
                            {
                                JalroNia.FAM.Classes.FixedAssets objFixedAssets = new JalroNia.FAM.Classes.FixedAssets();
                                objFixedAssets.AssetID = SelectedID;
                                // A return above zero counts as success and reloads the grid; zero
                                // or less shows the failure message and leaves the grid as it was.
                                if (objFixedAssets.Delete() > 0)
                                    RefreshForm();
                                else
                                    General.ShowMessageBox("Delete Failed", "FixedAsset", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            }
                        }
                    }
                    break;
                // Asset types follow the same add, edit and delete pattern, carrying only the ID,
                // code and name into the edit dialog.
                case "FAM-AT":
                    if (Action == Convert.ToInt32(ActionToPerform.ADD))
                    {
                        frmAssetTypes objAssetTypes = new frmAssetTypes();
                        objAssetTypes.Owner = GeneralClass.frmMdi;
                        objAssetTypes.ShowDialog();
                        btnRefresh_Click(null, null);
                    }
                    else if (Action == Convert.ToInt32(ActionToPerform.EDIT))
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            JalroNia.FAM.Classes.AssetTypes objAssetTypes = new JalroNia.FAM.Classes.AssetTypes();
                            objAssetTypes.AssetTypesID = Convert.ToInt32(drv["AssetTypesID"].ToString());
                            objAssetTypes.AssetTypesCode = drv["AssetTypesCode"].ToString();
                            objAssetTypes.AssetTypesName = drv["AssetTypesName"].ToString();

                            new frmAssetTypes(objAssetTypes).ShowDialog();

                            RefreshForm();
                        }
                    }
                    else if (Action == Convert.ToInt32(ActionToPerform.DELETE))
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            int SelectedID = 0;
                            SelectedID = Convert.ToInt32(drv["AssetTypesID"].ToString());
                            if (General.ShowDeleteMessage() == DialogResult.Yes)
                            {
                                JalroNia.FAM.Classes.AssetTypes objAssetCategory = new JalroNia.FAM.Classes.AssetTypes();
                                objAssetCategory.AssetTypesID = SelectedID;
                                if (objAssetCategory.Delete() > 0)
                                    RefreshForm();
                                else
                                    General.ShowMessageBox("Delete Failed", "AssetCategory", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            }
                        }
                    }
                    break;
                // Asset departments follow the same pattern, with remarks added to the fields
                // copied from the row.
                case "FAM-AD":
                    if (Action == Convert.ToInt32(ActionToPerform.ADD))
                    {
                        frmAssetDepartment objAssetDepartment = new frmAssetDepartment();
                        objAssetDepartment.Owner = GeneralClass.frmMdi;
                        objAssetDepartment.ShowDialog();
                        btnRefresh_Click(null, null);
                    }
                    else if (Action == Convert.ToInt32(ActionToPerform.EDIT))
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            JalroNia.FAM.Classes.AssetDepartment objAssetDepartment = new JalroNia.FAM.Classes.AssetDepartment();
                            objAssetDepartment.AssetDepartmentID = Convert.ToInt32(drv["AssetDepartmentId"].ToString());
                            objAssetDepartment.AssetDepartmentCode = drv["AssetDepartmentCode"].ToString();
                            objAssetDepartment.AssetDepartmentName = drv["AssetDepartmentName"].ToString();
                            objAssetDepartment.Remarks = drv["Remarks"].ToString();

                            new frmAssetDepartment(objAssetDepartment).ShowDialog();

                            RefreshForm();
                        }
                    }
                    else if (Action == Convert.ToInt32(ActionToPerform.DELETE))
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            int SelectedID = 0;
                            SelectedID = Convert.ToInt32(drv["AssetDepartmentId"].ToString());
                            if (General.ShowDeleteMessage() == DialogResult.Yes)
                            {
                                JalroNia.FAM.Classes.AssetDepartment objAssetDepartment = new JalroNia.FAM.Classes.AssetDepartment();
                                objAssetDepartment.AssetDepartmentID = SelectedID;
                                if (objAssetDepartment.Delete() > 0)
                                    RefreshForm();
                                else
                                    General.ShowMessageBox("Delete Failed", "AssetCategory", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            }
                        }
                    }
                    break;
                default:
                    return;
            }

        }

        /// <summary>
        /// Returns early when GridViewCode is empty and swallows any error, so the grid simply
        /// keeps its current layout when no saved design can be applied.
        /// </summary>
        public void RestoreLayout()
        {
            try
            {
                if (GridViewCode == "")
                {
                    return;
                }
                RestoreDesign();
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Calls the restore stored procedure with the branch and GridViewCode as name-value pairs
        /// and reads DESIGN_VIEW from the first row of the first table.
        /// </summary>
        private void RestoreDesign()
        {
            DataSet ds = new DataSet();
            object[,] Params = new object[,]
            {
            {"BRANCHID",General.BRANCHID },
            {"DESIGN_CODE",GridViewCode }
            };

            try
            {
                ds = DB.ExecuteQuery_SP(GeneralView.SP_RESTORE_DESIGN, Params);
                string Design = "";
                // When the procedure returns no rows, Rows[0] throws and the catch below leaves
                // the grid in its current layout.
                Design = ds.Tables[0].Rows[0]["DESIGN_VIEW"].ToString();
                // An empty stored design means nothing was saved for this code, so the current
                // layout is kept.
                if (Design != "")
                {
                    // The stored layout string is turned back into bytes as UTF-8 before the grid
                    // reads it, as the list window that saved it read it back with StreamReader's
                    // default UTF-8.
                    byte[] arr = Encoding.UTF8.GetBytes(Design);
                    MemoryStream m = new MemoryStream(arr);
                    dgvMaster.RestoreLayoutFromStream(m);
                }
            }
            catch (Exception ex)
            {

            }
        }
    }

}
