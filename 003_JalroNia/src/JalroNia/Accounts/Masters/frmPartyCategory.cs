/*
 * Creates a new party category or edits an existing one, chosen by which constructor is used. The
 * parameterless and (bool, frmParties) constructors open in create mode, while the PartyCategory
 * constructor loads that record and switches to edit mode. The Save button routes to Edit or Save
 * according to isEdit, logs the outcome through General.SaveUserActions and shows an error message
 * when it fails. The Save button stays disabled until the name box holds text.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;

using CydaVo.Masters;
using CydaVo;


using System.ComponentModel;


namespace JalroNia.Accounts.Masters
{
    using General = ZenbeVia.General;
    public partial class frmPartyCategory : ZenbeVia.Windows.Forms.Form
    {

        /// <summary>
        /// Selects Edit over Save in btnSave_Click; only the PartyCategory constructor sets it
        /// true, after the record's details are loaded.
        /// </summary>
        private bool isEdit;
        /// <summary>
        /// In edit mode this is the loaded record's ID passed to Edit; in create mode it receives
        /// the nonzero value returned by Save.
        /// </summary>
        private long PartyCategoryID;
        /// <summary>
        /// The name as loaded, so a successful edit is logged as old name to new name.
        /// </summary>
        private String previousName;
        /// <summary>
        /// When true, a successful create hands the new ID to frmParty and closes this form.
        /// </summary>
        private bool isSingleCreation;
        /// <summary>
        /// Set only by the (bool, frmParties) constructor, so it is read only when isSingleCreation
        /// is true.
        /// </summary>
        private frmParties frmParty;

        public frmPartyCategory()
        {
            InitializeComponent();
            InitializeForms();

            this.isEdit = false;
            this.PartyCategoryID = 0;

            this.isSingleCreation = false;
            this.isEdit = false;
        }

        public frmPartyCategory(bool SingleCreation,frmParties fmParty)
        {
            InitializeComponent();
            this.frmParty = fmParty;
            this.isSingleCreation = SingleCreation;
            InitializeForms();

            this.isEdit = false;
            this.PartyCategoryID = 0;

            this.isEdit = false;
        }
        /// <summary>
        /// Loading the name into txtName raises txtName_TextChanged, which re-enables Save after
        /// InitializeForms disabled it; for example, a loaded name "Retail" leaves Save enabled.
        /// </summary>
        public frmPartyCategory(PartyCategory obj)
        {
            this.isEdit = false;
            this.PartyCategoryID = 0;

            this.isSingleCreation = false;

            this.PartyCategoryID = obj.PartyCategoryID;

            InitializeComponent();
            InitializeForms();
            LoadPartCategoryDetails(obj);
            this.isEdit = true;
        }
        /// <summary>
        /// Save is enabled again by txtName_TextChanged once the name has at least one character.
        /// </summary>
        private void InitializeForms()
        {
            this.txtName.Focus();
            this.btnSave.Enabled = false;
        }

        private void ClearControls()
        {
            this.txtName.Text = "";
            this.txtRemarks.Text = "";

            this.btnSave.Enabled = false;
            // Resetting the ID to 0 keeps a later save from reusing the last created record's ID;
            // in edit mode the ID is kept so the edit still targets the loaded record.
            if (!this.isEdit)
                this.PartyCategoryID = 0;

            InitializeForms();
        }

        /// <summary>
        /// The record is built without an ID; btnSave_Click treats a nonzero return as the new ID,
        /// and any exception yields 0.
        /// </summary>
        private int Save()
        {
            try
            {
                PartyCategory obj = new PartyCategory();
                obj.PartyCategoryName = this.txtName.Text;
                obj.remarks = this.txtRemarks.Text;
                obj.isEdit = this.chkIsEdit.Checked;
                obj.isDelete = this.chkIsDelete.Checked;
                return obj.Save();
            }
            catch (Exception ex)
            {
            }

            return 0;
        }

        /// <summary>
        /// btnSave_Click reads a return of 1 as success, 0 as an error and any other value as a
        /// duplicate name.
        /// </summary>
        private int Edit()
        {
            try
            {
                PartyCategory obj = new PartyCategory();
                obj.PartyCategoryID = this.PartyCategoryID;
                obj.PartyCategoryName = this.txtName.Text;
                obj.remarks = this.txtRemarks.Text;
                obj.isEdit = this.chkIsEdit.Checked;
                obj.isDelete = this.chkIsDelete.Checked;
                return obj.Edit();
            }
            catch (Exception ex)
            {
            }
            return 0;
        }

        private void LoadPartCategoryDetails(PartyCategory obj)
        {


            try
            {
                txtName.Text = obj.PartyCategoryName;
                this.previousName = txtName.Text;
                txtRemarks.Text = obj.remarks;
            }
            catch (Exception ex)
            {
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {

            try
            {

                // For example, Edit returning 2 takes the last branch and shows the "Already
                // Exists" message.
                if (this.isEdit == true)
                {
                    int result = Edit();

                    if (result == 1)
                    {
                        Dispose();
                        General.SaveUserActions("Edited Part Category " + this.previousName + " to " + this.txtName.Text, "Edit", this.FormCode, "");
                        this.Close();
                    }

                    else if (result == 0)
                    {
                        General.SaveUserActions("Editing Part Category " + this.previousName, "Edit", this.FormCode, "");
                        General.ShowErrorMessage("Error While Editing", MultiLang.GetLangText(1005), MultiLang.GetLangText(1002), "");
                    }

                    else
                    {
                        General.SaveUserActions("Editing Part Category " + this.previousName, "Edit", this.FormCode, "");
                        General.ShowErrorMessage("Already Exists", MultiLang.GetLangText(1027), "", "");
                    }
                }

                else
                {
                    // The assignment inside the condition keeps the returned ID so it can be
                    // passed to frmParty below.
                    if ((this.PartyCategoryID = Save()) != 0)
                    {
                        General.SaveUserActions("Created New Party Category " + this.txtName.Text, "Creation", this.FormCode, "");

                        if (this.isSingleCreation == true)
                        {
                            this.frmParty.NewPartCatID = this.PartyCategoryID;
                            Dispose();
                            this.Close();
                        }


                        // In create mode this resets the fields and the ID to 0, ready for the
                        // next entry.
                        this.ClearControls();
                    }
                    else
                    {
                        General.SaveUserActions("Creating New Party Category  " + this.txtName.Text, "Creation", this.FormCode, "");
                        General.ShowErrorMessage("Error While Creating", MultiLang.GetLangText(1005) , MultiLang.GetLangText(1002), "");
                    }
                }
            }
            catch (Exception ex)
            {
            }

        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            this.ClearControls();
        }

        /// <summary>
        /// Typing "A" enables Save and deleting it disables Save again, so an empty name cannot be
        /// submitted.
        /// </summary>
        private void txtName_TextChanged(object sender, EventArgs e)
        {
            if (this.txtName.TextLength > 0)
                this.btnSave.Enabled = true;
            else
                this.btnSave.Enabled = false;
        }

        private void warehouseCombo1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.C && e.Control)
            {
                MessageBox.Show("Hello World");
            }
        }

        /// <summary>
        /// Logs the window opening under this form's FormCode.
        /// </summary>
        private void frmPartyCategory_Load(object sender, System.EventArgs e)
        {
            ZenbeVia.General.SaveUserActions("Opened Party Category Window", "Form Load", this.FormCode, "");
        }

        /// <summary>
        /// Logs the window closing before the form is closed.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            ZenbeVia.General.SaveUserActions("Closed Party Category Window", "Form Close", this.FormCode, "");
            this.Close();
        }
    }
}
