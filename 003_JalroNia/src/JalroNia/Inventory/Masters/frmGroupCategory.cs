/*
 * Lets a user create a group category or update an existing one. Both paths copy the text boxes
 * and checkbox into a new GroupCategory object and call its Save or Edit; a result of 0 is
 * reported as a duplicate name. The Save button is enabled only by typing in the code box while
 * MaintainMasterEntry is on, and it is disabled again after Clear or a successful create. Opens,
 * closes, creates, edits and duplicates are logged through General.SaveUserActions under FormCode.
 * In single-creation mode, the new ID is written back to the calling product-group form and this
 * form closes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using IxdeNex;
using IxdeNex.Masters;
using ZenbeVia;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Inventory.Masters
{
    using General = ZenbeVia.General;
    public partial class frmGroupCategory : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Chooses between Edit and Save in btnSave_Click; only the constructor taking a
        /// GroupCategory sets it to true.
        /// </summary>
        bool isEdit;
        /// <summary>
        /// In edit mode this holds the loaded record's ID, which Edit sends back; in create mode it
        /// receives the ID returned by Save.
        /// </summary>
        long GroupCategoryID;
        /// <summary>
        /// Name as loaded, used only in the edit log text so that both the old and new names are
        /// recorded.
        /// </summary>
        string PreviousName;

        /// <summary>
        /// Set only by the constructor taking a product-group form; when true, a successful create
        /// hands the new ID to frmPgrp.
        /// </summary>
        bool isSingleCreation;        
        frmProductGroup frmPgrp;

        public frmGroupCategory()
        {
            InitializeComponent();
            isEdit = false;
            if (!ZenbeVia.Settings.MainSettings.MaintainMasterEntry)
            {
                this.btnSave.Enabled = false;
            }
        }

        /// <summary>
        /// Unlike the other constructors, this one does not check MaintainMasterEntry;
        /// txtCode_TextChanged still applies that check.
        /// </summary>
        public frmGroupCategory(bool SingleCreation, frmProductGroup frmGrp)
        {
            if (SingleCreation == true)
            {
                frmPgrp = frmGrp;
                this.isSingleCreation = SingleCreation;
                InitializeComponent();
                isEdit = false;
            }
        }

        /// <summary>
        /// The ID is stored before the fields are loaded, so a later Edit targets this record.
        /// </summary>
        public frmGroupCategory(GroupCategory obj)
        {
            InitializeComponent();
            GroupCategoryID = obj.GroupCategoryID;            
            isEdit = true;
            LoadGroupCategoryDetails(obj);
            if (!ZenbeVia.Settings.MainSettings.MaintainMasterEntry)
            {
                this.btnSave.Enabled = false;
            }
        }

        private void LoadGroupCategoryDetails(GroupCategory obj)
        {
            try
            {
                this.txtCode.Text = obj.GroupCategoryCode;
                this.txtName.Text = obj.GroupCategoryName;
                // Read back from the text box after assignment, so it matches exactly what the
                // form shows.
                this.PreviousName = this.txtName.Text;
                this.txtShortName.Text = obj.ShortName;
                this.txtRemarks.Text = obj.Remarks;
                this.chkIsCommon.Checked = obj.isCommon;
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// The checkbox keeps its state. Focus returns to the code box so the next entry starts at
        /// the first field.
        /// </summary>
        private void ClearControls()
        {
            this.txtShortName.Text = "";
            this.txtName.Text = "";
            // Changing txtCode raises txtCode_TextChanged, which can re-enable Save; callers
            // therefore disable Save after calling ClearControls.
            this.txtCode.Text = "";
            this.txtRemarks.Text = "";
            this.txtCode.Focus();            
        }        

        /// <summary>
        /// Only code and name are required, and whitespace counts as empty: "  " trims to "" and
        /// fails. Short name and remarks may be blank.
        /// </summary>
        private bool ValidateContents()
        {
            try
            {
                if (this.txtCode.Text.Trim() == "")
                {
                    return false;
                }
                if (this.txtName.Text.Trim() == "")
                {
                    return false;
                }

                return true;
            }
            catch(Exception ex)
            { }
            return true;
        }

        /// <summary>
        /// No ID is set here; the value from clsObj.Save goes straight back to btnSave_Click, and
        /// exceptions are rethrown to its catch block.
        /// </summary>
        private int Save()
        {
            try
            {

                GroupCategory clsObj = new GroupCategory();
                clsObj.GroupCategoryName = this.txtName.Text;
                clsObj.ShortName = this.txtShortName.Text;
                clsObj.Remarks = this.txtRemarks.Text;
                clsObj.GroupCategoryCode = this.txtCode.Text;
                clsObj.isCommon = chkIsCommon.Checked;
                return clsObj.Save();


            }
            catch(Exception ex)
            { throw; }
            return 0;
        }

        /// <summary>
        /// A return of 0 means a duplicate name, which the caller reports as an existing name.
        /// Failures are passed on to the caller.
        /// </summary>
        private int Edit()
        {
            try
            {
                // Same field copy as Save, plus the stored ID of the record being changed.
                GroupCategory clsObj = new GroupCategory();
                clsObj.GroupCategoryID = this.GroupCategoryID;
                clsObj.GroupCategoryName = this.txtName.Text;
                clsObj.ShortName = this.txtShortName.Text;
                clsObj.Remarks = this.txtRemarks.Text;
                clsObj.GroupCategoryCode =this.txtCode.Text;
                clsObj.isCommon = chkIsCommon.Checked;
                return clsObj.Edit();

            }
            catch(Exception ex)
            { throw; }
            return 0;
        }


        private void txtName_TextChanged(object sender, EventArgs e)
        {

        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearControls();
            this.btnSave.Enabled = false;
        }

        /// <summary>
        /// Validates first, then edits or creates. Any exception from Save or Edit is shown in an
        /// error box and the form stays open.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!ValidateContents())
            {
                General.ShowMessageBox("Please enter the details.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }

            try
            {

                if (isEdit)
                {
                    if (Edit() != 0)//Update Category
                    {
                        this.Dispose();
                        this.Close();
                        General.SaveUserActions("Edit Category : Prev Name : " + this.PreviousName + " : New Name " + this.txtName.Text, "MODIFIED", FormCode, "");
                    }
                    else
                    {
                        // The form stays open with focus on the name so the user can change it and
                        // save again.
                        General.ShowErrorMessage("Existing name. Please change the name.", MultiLang.GetLangText(1030), MultiLang.GetLangText(1029), MultiLang.GetLangText(1000));
                        this.txtName.Focus();
                        General.SaveUserActions("Edit Category : Prev Name : " + this.PreviousName + " : New Name " + this.txtName.Text, "DUPLICATE", FormCode, "");
                    }
                }
                else
                {
                    // Save returns the new ID, or 0 when the name already exists.
                    // The ID is kept so it can be handed back to the product-group screen.
                    if ((this.GroupCategoryID = Save()) != 0) // Save Category
                    {
                        // Single-creation mode: the product-group form reads newGroupCategoryID to
                        // pick up the category just created.
                        if (this.isSingleCreation)
                        {
                            this.frmPgrp.newGroupCategoryID = this.GroupCategoryID;
                            this.Dispose();
                            this.Close();
                        }
                        // Logged on every successful create, in either mode.
                        General.SaveUserActions("New Category : " + this.txtName.Text, "CREATED", FormCode, "");

                        // In normal mode the form stays open for the next entry, and Save remains
                        // disabled until a code is typed again.
                        ClearControls();
                        this.txtName.Focus();
                        this.btnSave.Enabled = false;
                    }
                    else
                    {
                        General.ShowErrorMessage("Existing name. Please change the name.", MultiLang.GetLangText(1030), MultiLang.GetLangText(1029), MultiLang.GetLangText(1000));
                        General.SaveUserActions("New Category : " + this.txtName.Text, "DUPLICATE", FormCode, "");
                    }

                }
            }
            catch(Exception ex)
            { General.ShowErrorMessage(ex.Message, MultiLang.GetLangText(1030), MultiLang.GetLangText(1029), MultiLang.GetLangText(1000)); }
        }

        /// <summary>
        /// This is the only place that enables Save, and only while the MaintainMasterEntry setting
        /// is on.
        /// </summary>
        private void txtCode_TextChanged(object sender, EventArgs e)
        {
            if (ZenbeVia.Settings.MainSettings.MaintainMasterEntry)
            {
                this.btnSave.Enabled = true;
            }
        }

        private void frmProductCategory_Load(object sender, EventArgs e)
        {
            ZenbeVia.General.SaveUserActions("أتخاذ التصنيفات", "OPENED", FormCode, "");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // The close is logged before the form closes.
            General.SaveUserActions("Form Closed", "CLOSED", FormCode, "");
            this.Close();
        }
    }
}
