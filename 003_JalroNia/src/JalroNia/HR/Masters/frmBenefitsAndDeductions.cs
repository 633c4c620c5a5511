/*
 * Opens a dialog that either creates one benefit/deduction record or edits one. The parameterless
 * constructor starts empty in create mode, and the other constructor fills the controls from a
 * ValraTo.Masters.BenefitsAndDeductions object and switches to edit mode. On the save click,
 * IsEdit decides whether Save or Edit runs. Each one builds a fresh object from the controls, and
 * a nonzero result counts as success. Every outcome is logged through General.SaveUserActions
 * under the form's FormCode.
 */
using System;
using System.Linq;
using ZenbeVia;
using ZenbeVia.Windows.Forms;

namespace JalroNia.HR.Masters
{
    using General = ZenbeVia.General;
    public partial class frmBenefitsAndDeductions : Form
    {
        /// <summary>
        /// Set only by the constructors; chooses Edit over Save in btnSave_Click.
        /// </summary>
        private bool IsEdit = false;
        /// <summary>
        /// Stays 0 in create mode; only Edit sends it, to identify the stored record.
        /// </summary>
        private long BenefitDeductionID = 0;
        /// <summary>
        /// The name as loaded, used only in the update log messages.
        /// </summary>
        private string PreviousName = "";
        public frmBenefitsAndDeductions()
        {
            InitializeComponent();
            InitializeForms();
            btnSave.Enabled = false;
            IsEdit = false;
        }
        public frmBenefitsAndDeductions(ValraTo.Masters.BenefitsAndDeductions obj)
        {
            InitializeComponent();
            // Must run before loadDetails, because selecting the loaded type needs the "Earnings"
            // and "Deductions" items already in the list.
            InitializeForms();
            BenefitDeductionID = obj.BenefitDeductionID;
            PreviousName = obj.BenefitDeductionName;
            loadDetails(obj);
            IsEdit = true;
            // Enabled even if the loaded name is blank, whereas in create mode txtName_TextChanged
            // decides.
            btnSave.Enabled = true;
        }
        private void loadDetails(ValraTo.Masters.BenefitsAndDeductions obj)
        {
            try
            {
                if(obj!=null)
                {
                    txtName.Text = obj.BenefitDeductionName;
                    // Selects an item only when the stored type string matches one of the two
                    // items exactly.
                    cboType.SelectedItem = obj.BenefitDeductType;
                    chkBasic.Checked = obj.IsBasic;
                   
                }
            }
            catch(Exception)
            {
            }
        }
        private void InitializeForms()
        {
            loadcombotype();
        }
        private void loadcombotype()
        {
            cboType.Items.Add("Earnings");
            cboType.Items.Add("Deductions");
        }
        /// <summary>
        /// Any exception, such as a null SelectedItem when no type is chosen, makes this return 0,
        /// which the caller reports as a failed save.
        /// </summary>
        private int Save()
        {
            try
            {
                ValraTo.Masters.BenefitsAndDeductions obj = new ValraTo.Masters.BenefitsAndDeductions();
                obj.BenefitDeductionName = txtName.Text;
                obj.BenefitDeductType = cboType.SelectedItem.ToString();
                obj.IsBasic = chkBasic.Checked;
                return obj.Save();
            }
            catch (Exception)
            {
            }
            return 0;
        }
        /// <summary>
        /// Same as Save, but it also carries BenefitDeductionID and calls Edit on the object.
        /// </summary>
        private int Edit()
        {
            try
            {
                ValraTo.Masters.BenefitsAndDeductions obj = new ValraTo.Masters.BenefitsAndDeductions();
                obj.BenefitDeductionID = BenefitDeductionID;
                obj.BenefitDeductionName = txtName.Text;
                obj.BenefitDeductType = cboType.SelectedItem.ToString();  
                obj.IsBasic = chkBasic.Checked;
                return obj.Edit();
            }
            catch (Exception)
            {
            }
            return 0;
        }
        /// <summary>
        /// Resets the type to index 0, "Earnings", not to no selection; chkBasic keeps its state.
        /// </summary>
        private void ClearControls()
        {
            txtName.Text = "";
            cboType.SelectedIndex = 0;
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                 

                if (IsEdit)
                {
                    if (Edit() != 0)
                    {
                        ZenbeVia.General.SaveUserActions("User Grup updated Successfully ", "Record Updated: User Group First Name: " + PreviousName + "change second name to" + txtName.Text, this.FormCode);
                        // A successful edit ends the dialog, while a successful create stays open
                        // for the next entry.
                        this.Dispose();
                        this.Close();
                    }
                    else
                    {
                        ZenbeVia.General.SaveUserActions("Record Not Updated: User Group First Name: " + PreviousName + "change second name to", "Error Updation is failed!", this.FormCode);       
                        General.ShowErrorMessage("Error Updation is failed!", MultiLang.GetLangText(1044), MultiLang.GetLangText(1045), MultiLang.GetLangText(1007));
                        txtName.Focus();
                    }
                }
                else
                {
                    if (Save() != 0)
                    {
                        ZenbeVia.General.SaveUserActions("User Grup Created Successfully name:" + txtName.Text + " ", "Record Saved ", this.FormCode);
                        ClearControls();
                        // Stays disabled until the name text changes again.
                        btnSave.Enabled = false;
                        txtName.Focus();
                    }
                    else
                    {
                        ZenbeVia.General.SaveUserActions("Record Not Saved : name: " + txtName.Text + " ", "Error Saving is failed!", this.FormCode);    
                        General.ShowErrorMessage("Error Saving is failed!", MultiLang.GetLangText(1044), MultiLang.GetLangText(1045), MultiLang.GetLangText(1007));
                    }
                }

               
            }
            catch (Exception)
            {
            }
        }
        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearControls();
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            ZenbeVia.General.SaveUserActions("User form close btn has been pressed ", "user closed the form ", this.FormCode);
            this.Close();
        }
        private void txtName_TextChanged(object sender, EventArgs e)
        {
            // For example, a name of "  " with Earnings selected leaves Save disabled, while
            // Deductions (index 1) enables it. This runs only when the name changes, not when the
            // combo selection changes.
            if (txtName.Text.Trim().Length > 0 || cboType.SelectedIndex > 0)
                btnSave.Enabled = true;
            else
                btnSave.Enabled = false;
        }

        private void frmBenefitsAndDeductions_Load(object sender, EventArgs e)
        {

            // Logged on every load, including when the form is opened to edit an existing record.
            ZenbeVia.General.SaveUserActions("Created new Benefits And Deductions", "Creating new BenefitsAndDeductions from the list", this.FormCode);
        }
    }
}
