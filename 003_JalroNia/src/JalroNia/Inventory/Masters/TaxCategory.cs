/*
 * Creates or edits one tax category record. The dialog fills a name box and four percentage boxes,
 * builds an IxdeNex.Masters.TaxCategory from them, and calls its Save or Edit. The constructor
 * used picks the mode: plain create, create on behalf of an frmItems form, or edit of a passed
 * record whose ID is kept. The Save button is usable only while MaintainMasterEntry is true and
 * the name is not blank. Closing and each save outcome are logged through General.SaveUserActions.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ZenbeVia;
using IxdeNex.Masters;
using ZenbeVia.Windows.Forms;
using JalroNia;

namespace JalroNia.Inventory.Masters
{
    using General = ZenbeVia.General;
    public partial class TaxCategory : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Set only by the constructors; btnSave_Click uses it to choose Edit over Save.
        /// </summary>
        bool isEdit;
        /// <summary>
        /// Holds the ID of the record being edited, or the ID returned by a new Save. ClearControls
        /// resets it to 0.
        /// </summary>
        long TaxCategoryID;
        /// <summary>
        /// The name as it was loaded, used in edit log text. It stays null in create mode.
        /// </summary>
        string PreviousName;
        /// <summary>
        /// Only the two-argument constructor sets this and frProd. When it is true, a successful
        /// new save writes the new ID to frProd.NewCreatedTaxCatID.
        /// </summary>
        bool isSingleCreation;
        frmItems frProd;
        /// <summary>
        /// Create new TaxCategory
        /// </summary>
        public TaxCategory()
        {
            InitializeComponent();
            isEdit = false;
            // With master entry off, Save starts disabled, and txtName_TextChanged never turns it
            // back on.
            if (Settings.MainSettings.MaintainMasterEntry == false)
            {
                btnSave.Enabled = false;
            }
        }

        public TaxCategory(bool SingleCreation, frmItems frmProducts)
        {
            InitializeComponent();
            isEdit = false;
            frProd = frmProducts;
            isSingleCreation = SingleCreation;
            if (Settings.MainSettings.MaintainMasterEntry == false)
            {
                btnSave.Enabled = false;
            }
        }

        /// <summary>
        /// edit TaxCategory
        /// </summary>
        public TaxCategory(IxdeNex.Masters.TaxCategory obj)
        {
            InitializeComponent();
            TaxCategoryID = obj.TaxCategoryID;
            isEdit = true;
            // Loading sets txtName.Text, which fires txtName_TextChanged. The check below runs
            // afterwards, so Save still ends up disabled when master entry is off.
            LoadTaxCategory(obj);
            if (Settings.MainSettings.MaintainMasterEntry == false)
            {
                btnSave.Enabled = false;
            }
        }

        private void LoadTaxCategory(IxdeNex.Masters.TaxCategory obj)
        {
            try
            {
                txtName.Text = obj.TaxCategoryName;
                PreviousName = txtName.Text;
                // Only the VAT percentages are loaded. The hidden CST boxes keep their "0.00"
                // default, so Edit sends 0 for both CST values.
                txtSVatPerc.Text = obj.SVatPerc.ToString();
                txtPVatPerc.Text = obj.PVatPerc.ToString();

            }
            catch (Exception)
            {

            }

        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearControls();
            // Clearing empties the name, so Save stays disabled until a name is typed.
            btnSave.Enabled = false;
        }

        private void ClearControls()
        {
            txtName.Text = "";
            txtPVatPerc.Text = "0.00";
            txtSVatPerc.Text = "0.00";
            TaxCategoryID = 0;
            txtName.Focus();
            txtPurchaseCST.Text = "0.00";
            txtSalesCST.Text = "0.00";
        }

        /// <summary>
        /// Validate Form
        /// </summary>
        private bool ValidateContents()
        {
            try
            {
                // Only the name is checked. Whitespace such as "  " trims to empty and fails.
                if (txtName.Text.Trim() == "") { return false; }
                else return true;
            }
            catch (Exception)
            {
                return true;
            }

        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            General.SaveUserActions("Cancel", "Tax Category Form Is Cancelled", FormCode, "");
            Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (ValidateContents() == false)
            {
                General.ShowMessageBox("Please Enter Tax Category Name", "");
            }
            else
            {
                try
                {
                    if (isEdit == true)
                    {
                        // Edit returns 0 on failure, including when it catches an exception, so
                        // any nonzero result counts as success.
                        if (Edit() != 0)
                        {
                            this.Dispose();
                            this.Close();
                            General.SaveUserActions("Edit - " + PreviousName + " with " + txtName.Text, "Saved Successfully", FormCode, "");
                        }
                        else
                        {
                            General.ShowErrorMessage("Error !!!", MultiLang.GetLangText(1035), MultiLang.GetLangText(1029), MultiLang.GetLangText(1000));
                            txtName.Focus();
                            General.SaveUserActions("Edit Unsuccessfull - " + PreviousName + " with " + txtName.Text, "Not Saved", FormCode, "");
                        }
                    }
                    else
                    {
                        // The returned ID is stored before the test. A nonzero value both marks
                        // success and is the ID handed to frProd.
                        if ((TaxCategoryID = Save()) != 0)
                        {
                            General.SaveUserActions("New - " + txtName.Text, "Saved Successfully", FormCode, "");
                            if (isSingleCreation == true)
                            {
                                // Passes the new ID back to the items form that opened this
                                // dialog, then disposes and closes the dialog.
                                this.frProd.NewCreatedTaxCatID = this.TaxCategoryID;
                                this.Dispose();
                                this.Close();
                            }
                            // Otherwise the form stays open and resets for the next entry, with
                            // Save disabled until a name is typed.
                            ClearControls();
                            txtName.Focus();
                            btnSave.Enabled = false;
                        }
                        else
                        {
                            General.ShowErrorMessage("Error !!!", MultiLang.GetLangText(1035), MultiLang.GetLangText(1029), MultiLang.GetLangText(1000));
                            General.SaveUserActions("New Unsuccessfull - " + txtName.Text, "Not Saved", FormCode, "");
                        }
                    }
                }
                catch (Exception)
                {

                }
            }
        }
        /// <summary>
        /// SaveTaxCategory 
        /// </summary>
        private int Save()
        {
            try
            {
                IxdeNex.Masters.TaxCategory taxcategory = new IxdeNex.Masters.TaxCategory();
                taxcategory.TaxCategoryName = txtName.Text;
                // Each percentage is General.Val of its box's text. The hidden CST boxes
                // contribute whatever they hold, which is "0.00" unless changed.
                taxcategory.SVatPerc = General.Val(txtSVatPerc.Text);
                taxcategory.PVatPerc = General.Val(txtPVatPerc.Text);
                taxcategory.PCSTPerc = General.Val(txtPurchaseCST.Text);
                taxcategory.SCSTPerc = General.Val(txtSalesCST.Text);
                return taxcategory.Save();
            }
            catch (Exception)
            {
                return 0;
            }
        }
        private int Edit()
        {
            try
            {
                IxdeNex.Masters.TaxCategory taxcategory = new IxdeNex.Masters.TaxCategory();
                // Same fields as Save, plus the stored ID that identifies which record to update.
                taxcategory.TaxCategoryID = TaxCategoryID;
                taxcategory.TaxCategoryName = txtName.Text;
                taxcategory.SVatPerc = General.Val(txtSVatPerc.Text);
                taxcategory.PVatPerc = General.Val(txtPVatPerc.Text);
                taxcategory.PCSTPerc = General.Val(txtPurchaseCST.Text);
                taxcategory.SCSTPerc = General.Val(txtSalesCST.Text);
                return taxcategory.Edit();
            }
            catch (Exception)
            {
                return 0;
            }
        }

        private void txtName_TextChanged(object sender, EventArgs e)
        {
            // Enables Save only while master entry is allowed and the trimmed name is non-empty.
            // For example, "GST 5" enables it and "  " disables it.
            if (Settings.MainSettings.MaintainMasterEntry == true)
            {
                if (txtName.Text.Trim() != "")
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
}
