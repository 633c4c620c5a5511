/*
 * Edits one employee's document details: passport, residence, visa, driving licence, two
 * insurances, medical, contract and vacation, each a number or text with issue and expiry dates.
 * Picking an employee in cbEmployee parses the selected value into EmployeeID and calls
 * LoadEmployeeEntry, which fills the fields from the first row EmpDocuments returns. Save copies
 * every field into the shared empDoc and calls its Save; Delete calls DeleteEmpDocuments for
 * EmployeeID. The isload flag decides whether a selection change triggers a load, and
 * ClearControls resets both the fields and the employee IDs.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ValraTo.Transactions;
using ValraTo.Masters;
namespace JalroNia.HR.Masters
{
    public partial class frmEmpDocuments : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// One instance serves load, save and delete; each path sets its EmployeeID before calling,
        /// so the last caller's value is what the next call uses.
        /// </summary>
        EmpDocuments empDoc = new EmpDocuments();
        /// <summary>
        /// Gates cbEmployee_SelectedIndexChanged. It stays false until the constructor has built
        /// and filled the controls, so selection changes during setup load nothing.
        /// LoadEmployeeEntry also turns it off briefly.
        /// </summary>
        private bool isload = false;
        DataSet ds = new DataSet();
        /// <summary>
        /// Target of btnDelete_Click; 0 means no loaded record, which blocks deletion.
        /// </summary>
        long EmployeeID;
        public frmEmpDocuments()
        {
            InitializeComponent();

            initilizeForm();
            isload = true;
            cbEmployee.RefreshEmployees();
            cbEmployee.AutoCompleteMode = AutoCompleteMode.None;
        }

        public frmEmpDocuments(long EmployeeID1)
        {
            InitializeComponent();

            initilizeForm();
            EmployeeID = EmployeeID1;
            isload = true;
            // EmployeeID and isload are set first, so if this changes the selection, the handler
            // parses the value back into EmployeeID and loads that employee's documents.
            // frmEmpDocuments_Load later refreshes the list and selects the same ID again.
            cbEmployee.SelectedValue = EmployeeID;
        }
        private void initilizeForm()
        {

            cbEmployee.RefreshEmployees();

        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Fills every field from the first row returned for EmployeeID. When no row comes back,
        /// the fields are cleared, the employee stays selected and EmployeeID drops to 0.
        /// </summary>
        private void LoadEmployeeEntry()
        {
            try
            {
                // The loader reads the employee from empDoc, so this must be set before the call.
                empDoc.EmployeeID = EmployeeID;

                // Each call replaces ds. Only the first table's first row is read; any extra rows
                // are ignored.
                ds = empDoc.LoadEmpDocuments();
                if (ds.Tables[0].Rows.Count > 0)
                {

                    txtPassportNo.Text = ds.Tables[0].Rows[0]["PassportNo"].ToString();
                    dtpPassIssue.Text = ds.Tables[0].Rows[0]["PassIssueDate"].ToString().ToString();
                    dtpPassExp.Text = ds.Tables[0].Rows[0]["PassExpDate"].ToString().ToString();
                    txtResidentDet.Text = ds.Tables[0].Rows[0]["ResidenseNo"].ToString();
                    dtpResidentIssue.Text = ds.Tables[0].Rows[0]["ResiIssueDate"].ToString().ToString();
                    dtpResidentExpiry.Text = ds.Tables[0].Rows[0]["ResiExpDate"].ToString().ToString();
                    txtVisaNo.Text = ds.Tables[0].Rows[0]["VisaNo"].ToString();
                    dtpVisaIssue.Text = ds.Tables[0].Rows[0]["VisaIssueDate"].ToString().ToString();
                    dtpVisaExp.Text = ds.Tables[0].Rows[0]["VisaExpDate"].ToString().ToString();
                    txtDrivingLicense.Text = ds.Tables[0].Rows[0]["DrivgLicenseNo"].ToString();
                    dtpLicenseIssue.Text = ds.Tables[0].Rows[0]["DriveLicIssueDate"].ToString().ToString();
                    dtpLicenseExp.Text = ds.Tables[0].Rows[0]["DriveLicExpDate"].ToString().ToString();
                    txtInsuranceNo.Text = ds.Tables[0].Rows[0]["InsuranceNo"].ToString();
                    dtpInsuranceIssue.Text = ds.Tables[0].Rows[0]["InsuranceIssueDate"].ToString().ToString();
                    dtpInsuranceExpDate.Text = ds.Tables[0].Rows[0]["InsuranceExpDate"].ToString().ToString();
                    // Taken from the returned row, which keeps EmployeeID tied to the record just
                    // shown and so valid for Delete.
                    EmployeeID = Convert.ToInt64(ds.Tables[0].Rows[0]["EmployeeID"].ToString());
                    txtInsuranceNo2.Text = ds.Tables[0].Rows[0]["Insurance2No"].ToString();
                    dtpInsuranceIssue2.Text = ds.Tables[0].Rows[0]["Insurance2IssueDate"].ToString();
                    dtpInsurance2Exp.Text = ds.Tables[0].Rows[0]["Insurance2ExpDate"].ToString();
                    txtMedicalNo.Text = ds.Tables[0].Rows[0]["Medical"].ToString();
                    dtpMedicalIssue.Text = ds.Tables[0].Rows[0]["MedicalIssueDate"].ToString();
                    dtpMedicalExp.Text = ds.Tables[0].Rows[0]["MedicalExpDate"].ToString();
                    txtContractNo.Text = ds.Tables[0].Rows[0]["Contract"].ToString();
                    dtpContractIssue.Text = ds.Tables[0].Rows[0]["ContractIssueDate"].ToString();
                    dtpContractExp.Text = ds.Tables[0].Rows[0]["ContractExpDate"].ToString();
                    txtVacationPeriod.Text = ds.Tables[0].Rows[0]["Vacation"].ToString();
                    dtpVacationIssue.Text = ds.Tables[0].Rows[0]["VacationIssueDate"].ToString();
                    dtpVacationExp.Text = ds.Tables[0].Rows[0]["VacationExpDate"].ToString();
                }
                else
                {
                    object selected = cbEmployee.SelectedValue;
                    // ClearControls blanks cbEmployee.Text and the employee is then reselected.
                    // With isload off, neither change re-enters the handler and loops back into
                    // this method.
                    isload = false;
                    ClearControls();
                    if (selected != null)
                        cbEmployee.SelectedValue = selected;
                    isload = true;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Dates use the control's Clear, text boxes get empty strings.
        /// </summary>
        private void ClearControls()
        {
            cbEmployee.Text = "";
            txtPassportNo.Text = "";
            dtpPassIssue.Clear();
            dtpPassExp.Clear();
            txtResidentDet.Text = "";
            dtpResidentIssue.Clear();
            dtpResidentExpiry.Clear();
            txtVisaNo.Text = "";
            dtpVisaIssue.Clear();
            dtpVisaExp.Clear();
            txtDrivingLicense.Text = "";
            dtpLicenseIssue.Clear();
            dtpLicenseExp.Clear();
            txtInsuranceNo.Text = "";
            dtpInsuranceIssue.Clear();
            dtpInsuranceExpDate.Clear();
            txtInsuranceNo2.Text = "";
            txtMedicalNo.Text = "";
            txtContractNo.Text = "";
            txtVacationPeriod.Text = "";
            dtpInsuranceIssue2.Clear();
            dtpInsurance2Exp.Clear();
            dtpMedicalExp.Clear();
            dtpMedicalIssue.Clear();
            dtpContractExp.Clear();
            dtpContractIssue.Clear();
            dtpVacationExp.Clear();
            dtpVacationIssue.Clear();
            // Zeroing both IDs leaves Delete with no target until another record loads.
            EmployeeID = 0;

            empDoc.EmployeeID = 0;

        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearControls();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Prefixing "" turns a null SelectedValue into "", and Convert.ToInt64("") throws
                // FormatException. That is caught below, so saving with no employee picked only
                // shows the message. The ID comes from the combo rather than the EmployeeID field,
                // so saving still works for an employee whose load found no row.
                empDoc.EmployeeID = Convert.ToInt64("" + cbEmployee.SelectedValue);
                empDoc.PassportNo = txtPassportNo.Text;
                // Dates travel as the controls' display text, not as parsed DateTime values.
                empDoc.PassIssueDate = dtpPassIssue.Text;
                empDoc.PassExpDate = dtpPassExp.Text;
                empDoc.ResidenseNo = txtResidentDet.Text;
                empDoc.ResiIssueDate = dtpResidentIssue.Text;
                empDoc.ResiExpDate = dtpResidentExpiry.Text;
                empDoc.VisaNo = txtVisaNo.Text;
                empDoc.VisaIssueDate = dtpVisaIssue.Text;
                empDoc.VisaExpDate = dtpVisaExp.Text;
                empDoc.DrivgLicenseNo = txtDrivingLicense.Text;
                empDoc.DriveLicIssueDate = dtpLicenseIssue.Text;
                empDoc.DriveLicExpDate = dtpLicenseExp.Text;
                empDoc.InsuranceNo = txtInsuranceNo.Text;
                empDoc.InsuranceIssueDate = dtpInsuranceIssue.Text;
                empDoc.InsuranceExpDate = dtpInsuranceExpDate.Text;
                empDoc.Insurance2No = txtInsuranceNo2.Text;
                empDoc.Insurance2IssueDate = dtpInsuranceIssue2.Text;
                empDoc.Insurance2ExpDate = dtpInsurance2Exp.Text;
                empDoc.Medical = txtMedicalNo.Text;
                empDoc.MedicalIssueDate = dtpMedicalIssue.Text;
                empDoc.MedicalExpDate = dtpMedicalExp.Text;
                empDoc.Contract = txtContractNo.Text;
                empDoc.ContractIssueDate = dtpContractIssue.Text;
                empDoc.ContractExpDate = dtpContractExp.Text;
                empDoc.Vacation = txtVacationPeriod.Text;
                empDoc.VacationIssueDate = dtpVacationIssue.Text;
                empDoc.VacationExpDate = dtpVacationExp.Text;
                // A positive result counts as saved and the form resets. Zero or less leaves the
                // entries in place for another try.
                if (empDoc.Save() > 0) {
                    ClearControls();
                }
                

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void cbEmployee_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isload)
            {

                // Prefixing an empty string keeps a null SelectedValue from reaching the parse as
                // null. An empty selection leaves EmployeeID at 0 and loads nothing.
                if (long.TryParse("" + cbEmployee.SelectedValue, out EmployeeID))
                    LoadEmployeeEntry();
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // EmployeeID is positive only after a load that returned a row. After Clear, a save or
            // an empty load, this does nothing and shows no prompt.
            if (EmployeeID > 0)
            {
                if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
                {
                    // Set again because a failed save may have left empDoc.EmployeeID pointing at
                    // a different employee.
                    empDoc.EmployeeID = EmployeeID;


                    // The form clears only when the delete reports affected rows.
                    if (empDoc.DeleteEmpDocuments() > 0)
                        ClearControls();
                }
            }
        }

        private void frmEmpDocuments_Load(object sender, EventArgs e)
        {
            cbEmployee.RefreshEmployees();
            // Re-applies EmployeeID after the list refresh. With the parameterless constructor it
            // is still 0 at this point.
            cbEmployee.SelectedValue = EmployeeID;
        }

    }
}
