/*
 * Creates or edits a GST category: a name plus sales and purchase percentages for SGST, CGST,
 * IGST, cess, additional cess and compensation cess. The constructor that is called sets the mode.
 * The parameterless and single-creation constructors start a new record, while the one taking a
 * GSTCategory fills the boxes and switches to edit mode. Saving checks the name, builds an IxdeNex
 * TaxCategory from the boxes and calls its Save or Edit, treating a nonzero result as success and
 * logging each outcome through General.SaveUserActions. The Save button is enabled only while
 * MainSettings.MaintainMasterEntry is set and the name is not blank.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using ZenbeVia;
using static ZenbeVia.Settings;
using IxdeNex;
using IxdeNex.Masters;
using ZenbeVia.Windows.Forms;
using System.IO;

namespace JalroNia.Inventory.Masters
{
    using General = ZenbeVia.General;
    #region @Windows Forms
    public partial class frmGSTCategory : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Chooses the branch in btnSave_Click: true calls Edit on the existing record, false calls
        /// Save to create one.
        /// </summary>
        private bool isEdit;
        /// <summary>
        /// Holds the ID of the record being edited, or the ID returned by a successful Save;
        /// ClearControls resets it to 0.
        /// </summary>
        private long GSTCategoryID;
        /// <summary>
        /// Name as loaded, kept only so the update and error log entries can show the old and new
        /// names.
        /// </summary>
        private string PreviousName;
        private bool isSingleCreation;
        /// <summary>
        /// Items form that receives the new category's ID when this dialog is opened for a single
        /// creation.
        /// </summary>
        private frmItems frProd;

        public frmGSTCategory()
        {
            InitializeComponent();
            isEdit = false;
            if (!MainSettings.MaintainMasterEntry)
            {
                btnSave.Enabled = false;
            }
        }

        /// <summary>
        /// Used when the dialog is opened from the items form to create one category and hand its
        /// ID back through frmProducts.
        /// </summary>
        public frmGSTCategory(bool SingleCreation, frmItems frmProducts)
        {
            InitializeComponent();
            isEdit = false;
            frProd = frmProducts;
            isSingleCreation = SingleCreation;
            if (!MainSettings.MaintainMasterEntry)
            {
                btnSave.Enabled = false;
            }
        }

        public frmGSTCategory(GSTCategory obj)
        {
            InitializeComponent();
            GSTCategoryID = obj.TaxCategoryID;
            isEdit = true;
            // Setting txtName.Text here raises txtName_TextChanged, so Save becomes enabled when a
            // non-blank name is loaded and master entry is allowed; the check below can still
            // disable it.
            LoadGSTCategory(obj);
            if (!MainSettings.MaintainMasterEntry)
            {
                btnSave.Enabled = false;
            }
        }

        #region ***Methods***
        /// <summary>
        /// Copies every sales and purchase percentage of obj into its box as text; any exception is
        /// swallowed, leaving the remaining boxes at their designer value "0".
        /// </summary>
        private void LoadGSTCategory(GSTCategory obj)
        {
            try
            {
                txtName.Text = obj.TaxCategoryName;
                PreviousName = txtName.Text;

                txtSSGSTPerc.Text = obj.SSGSTPerc.ToString();
                txtSCGSTPerc.Text = obj.SCGSTPerc.ToString();
                txtSIGSTPerc.Text = obj.SIGSTPerc.ToString();
                txtSCessPerc.Text = obj.SCessPerc.ToString();
                txtSAddCessPerc.Text = obj.SAddCessPerc.ToString();
                txtSCCessPerc.Text = obj.SCCessPerc.ToString();


                txtPSGSTPerc.Text = obj.PSGSTPerc.ToString();
                txtPCGSTPerc.Text = obj.PCGSTPerc.ToString();
                txtPIGSTPerc.Text = obj.PIGSTPerc.ToString();
                txtPCessPerc.Text = obj.PCessPerc.ToString();
                txtPAddCessPerc.Text = obj.PAddCessPerc.ToString();
                txtPCCessPerc.Text = obj.PCCessPerc.ToString();
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region @Privates
        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearControls();
            // Disabled because the name is now empty; typing a name enables Save again through
            // txtName_TextChanged.
            btnSave.Enabled = false;
        }
        
        /// <summary>
        /// Resets the boxes to the designer defaults and returns focus to the name so the next
        /// entry can start at once.
        /// </summary>
        private void ClearControls()
        {
            txtName.Text = "";
            txtPSGSTPerc.Text = "0";
            txtPCGSTPerc.Text = "0";
            txtPIGSTPerc.Text = "0";
            txtPCessPerc.Text = "0";
            txtPAddCessPerc.Text = "0";
            txtPCCessPerc.Text = "0";
            txtSSGSTPerc.Text = "0";
            txtSCGSTPerc.Text = "0";
            txtSIGSTPerc.Text = "0";
            txtSCessPerc.Text = "0";
            txtSAddCessPerc.Text = "0";
            txtSCCessPerc.Text = "0";
            GSTCategoryID = 0;
            txtName.Focus();

        }
        
        private bool ValidateContents()
        {
            try
            {
                // Only the trimmed name is checked, so "   " fails while any percentage text
                // passes here.
                if (txtName.Text.Trim() == "")
                {
                    return false;
                }
                return true;
            }
            catch (Exception)
            {
            }
            return true;
        }
        #endregion
        
        private void btnClose_Click(object sender, EventArgs e)
        {
            General.SaveUserActions("Exit", "", FormCode, "");
            this.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!ValidateContents())
            {
                General.ShowMessageBox("Connot save without valid content value.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }

            try
            {
                if (isEdit)
                {
                    // Edit returns 0 on failure or on a swallowed exception; any other value
                    // counts as saved and closes the form.
                    if (Edit() != 0)
                    {
                        this.Dispose();
                        this.Close();

                        General.SaveUserActions("Updated from name " + PreviousName + " to " + txtName.Text, TouchInterFaceCode_GYMPOS.TouchInterFaceUnit_GSTCategory.Edit, FormCode, "");


                    }
                    else
                    {
                        General.ShowErrorMessage("Sorry Data can not be Saved  ", MultiLang.GetLangText(1035), MultiLang.GetLangText(1029), MultiLang.GetLangText(1000));
                        txtName.Focus();

                        General.SaveUserActions("Saving Error : from " + PreviousName + " to " + txtName.Text, 
                            TouchInterFaceCode_GYMPOS.TouchInterFaceUnit_lang.Edit_Save_Error, FormCode, "");
                    }
                }
                else
                {
                    // The value returned by Save is kept in GSTCategoryID so that a
                    // single-creation caller can read it below.
                    if ((GSTCategoryID = Save()) != 0)
                    {
                        General.SaveUserActions("Created " + txtName.Text, TouchInterFaceCode_GYMPOS.TouchInterFaceUnit_GSTCategory.Create, FormCode, "");

                        if (this.isSingleCreation)
                        {
                            // Passes the new ID to the items form before this dialog is disposed
                            // and closed.
                            frProd.NewCreatedTaxCatID = this.GSTCategoryID;
                            //remove this from modal stack and inactivate
                            this.Dispose();
                            this.Close();
                        }
                        // After a normal create the form stays open and is reset for another
                        // entry, with Save disabled until a name is typed.
                        ClearControls();
                        txtName.Focus();
                        btnSave.Enabled = false;
                    }
                    else
                    {
                        General.ShowErrorMessage("Sorry Data can not be Saved  ", MultiLang.GetLangText(1035), MultiLang.GetLangText(1029), MultiLang.GetLangText(1000));
                        General.SaveUserActions(TouchInterFaceCode_GYMPOS.TouchInterFaceUnit_GSTCategory.Create_Error + txtName.Text, TouchInterFaceCode_GYMPOS.TouchInterFaceUnit_lang.Create_Save_Error, FormCode, "");

                    }

                }
            }
            catch (Exception)
            {
            }
        }

        #region @Methods
        /// <summary>
        /// Copies the name and only the sales and purchase SGST and CGST boxes, into SVatPerc,
        /// PVatPerc, SCSTPerc and PCSTPerc, and returns TaxCategory.Save's result, or 0 if anything
        /// throws.
        /// </summary>
        private int Save()
        {
            try
            {
                IxdeNex.Masters.TaxCategory obj = new IxdeNex.Masters.TaxCategory();

                obj.TaxCategoryName = txtName.Text;
                obj.SVatPerc = General.Val(txtSSGSTPerc.Text);
                obj.PVatPerc = General.Val(txtPSGSTPerc.Text);
                obj.PCSTPerc = General.Val(txtPCGSTPerc.Text);
                obj.SCSTPerc = General.Val(txtSCGSTPerc.Text);

                return obj.Save();
            }
            catch (Exception)
            {
            }

            return 0;
        }

        /// <summary>
        /// Maps the same four boxes as Save and also sets TaxCategoryID, so the record loaded in
        /// the constructor is the one updated.
        /// </summary>
        private int Edit()
        {
            try
            {
                IxdeNex.Masters.TaxCategory obj = new IxdeNex.Masters.TaxCategory();

                obj.TaxCategoryID = GSTCategoryID;
                obj.TaxCategoryName = txtName.Text;
                obj.SVatPerc = General.Val(txtSSGSTPerc.Text);
                obj.PVatPerc = General.Val(txtPSGSTPerc.Text);
                obj.PCSTPerc = General.Val(txtPCGSTPerc.Text);
                obj.SCSTPerc = General.Val(txtSCGSTPerc.Text);

                return obj.Edit();
            }
            catch (Exception)
            {
            }

            return 0;
        }
        #endregion

        /// <summary>
        /// Save is never enabled here when master entry is off, which keeps the constructors'
        /// disabling in force; for example, typing "5%" enables it and clearing to spaces disables
        /// it.
        /// </summary>
        private void txtName_TextChanged(object sender, EventArgs e)
        {
            if (MainSettings.MaintainMasterEntry)
            {
                if (this.txtName.Text.Trim() != "")
                {
                    btnSave.Enabled = true;
                }
                else
                {
                    btnSave.Enabled = false;
                }
            }
        }
    }
    #endregion
}
