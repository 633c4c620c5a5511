/*
 * Edits a single employee record in a Windows form: a new employee when built with no argument, an
 * existing one when built from an Employees object. The edit constructor copies the object into
 * the controls through LoadEmployeeDetails, and Save or Edit later copy the controls back into a
 * fresh Employees object. Save and Edit each open a database transaction on DB and leave it open,
 * and btnSave_Click commits or rolls it back depending on their result. For a new employee, Save
 * first creates an account ledger named after the employee and stores its ID in AccledID before
 * the employee row is written. The photo moves as JPEG bytes between the picture box and the
 * record, and it can come from a file or from a webcam.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using ValraTo.Masters;
using ZenleTo;
using ValraTo;
using System.Linq;
using System.Runtime.CompilerServices;

namespace JalroNia.HR.Masters
{
    using General = ZenbeVia.General;
    /// <summary>
    /// The mode flag, record IDs and load state below are shared by the constructors, the load,
    /// save and edit steps, and the event handlers.
    /// </summary>
    public class frmEmployee : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Becomes true only after the edit constructor has loaded a record. It makes btnSave_Click
        /// choose Edit over Save, and it stops the name handler from overwriting the ledger combo.
        /// </summary>
        private bool isEdit;
        /// <summary>
        /// Set only from the passed record, so it stays 0 in new mode; Edit sends it back to
        /// identify the row.
        /// </summary>
        private long EmployeeID;
        /// <summary>
        /// Holds the designation read from the combo at save time. Edit sends this field, while
        /// Save reads the combo value directly into the record.
        /// </summary>
        private long DesignationID;
        /// <summary>
        /// Ledger ID written to the employee record. It comes from the loaded record in edit mode
        /// and from the newly created ledger in CreateLedger, and Edit re-reads it from the combo.
        /// </summary>
        private long AccledID;
        /// <summary>
        /// Name as it was loaded. Edit uses it to flag a rename, and the audit messages after an
        /// update include it.
        /// </summary>
        private string PreviousName;
        /// <summary>
        /// Set when LoadEmployeeDetails throws. btnSave_Click then refuses to write the half-filled
        /// form back.
        /// </summary>
        private bool loadFailed;
        private WebCam webcam;
        /// <summary>
        /// Tracks whether the camera has been initialized and started, so the link handler and
        /// FormClosing know whether Stop is needed.
        /// </summary>
        bool IsWebCamStarted;
        /// <summary>
        /// New-employee mode. The save button stays off until txtEmpName_TextChanged sees a
        /// non-blank name. The ledger combo is editable because CreateLedger makes a ledger from
        /// its text.
        /// </summary>
        public frmEmployee()
        {
            isEdit = false;
            EmployeeID = 0;
            DesignationID = 0;
            AccledID = 0;
            PreviousName = "";
            webcam = new WebCam();
            IsWebCamStarted = false;
            InitializeComponent();
            InitializeForms();
            isEdit = false;
            btnSave.Enabled = false;
            this.cboAccLed.Enabled = true;
        }
        /// <summary>
        /// Edit mode. InitializeForms still fetches a next employee code, and LoadEmployeeDetails
        /// then overwrites it with the stored one. isEdit is set only after the load, so while the
        /// name is being filled in, the name handler still copies it into the ledger combo. The
        /// later SelectComboxBoxByID call in the load puts the ledger back by ID. The ledger combo
        /// is then locked, so Edit keeps the loaded ledger.
        /// </summary>
        public frmEmployee(Employees obj)
        {
            isEdit = false;
            EmployeeID = 0;
            DesignationID = 0;
            AccledID = 0;
            PreviousName = "";
            webcam = new WebCam();
            IsWebCamStarted = false;
            AccledID = obj.AccLedgerID;
            EmployeeID = obj.EmployeeID;
            InitializeComponent();
            InitializeForms();
            LoadEmployeeDetails(obj);
            isEdit = true;
            this.cboAccLed.Enabled = false;
            btnSave.Enabled = true;
        }
        /// <summary>
        /// Prepares the controls for either mode. It proposes the next employee code and refills
        /// the gender list with exactly two items in the order LoadEmployeeDetails relies on, with
        /// index 0 as MALE. It also reloads the ledger and cost centre lists. ClearControls calls
        /// it again, so every reset refreshes these lists and the proposed code.
        /// </summary>
        private void InitializeForms()
        {
            GetNextEmpCode();
            this.txtEmpName.Focus();
            this.cboGender.Items.Clear();
           
            this.cboGender.Items.Add("MALE");
            this.cboGender.Items.Add("FEMALE");
            // The ledger type is set before refreshAccountLedgers so that the refill uses it.
            this.cboAccLed.AccLedgerType = AccLedgerCombo.LedgerType.Salaries;
            this.cboAccLed.refreshAccountLedgers();

            // Cost Centre
            this.cbCostCentre.RefreshCostCentres();

            this.pbEmployee.SizeMode = PictureBoxSizeMode.StretchImage;
           
           
            // Any image present is disposed here. On the path from ClearControls the image was
            // already set to null, so nothing is disposed.
            if (this.pbEmployee.Image != null)
                this.pbEmployee.Image.Dispose();
            this.txtEmpName.Select();
        }

        /// <summary>
        /// Resets the form for the next new employee after a save or a Clear click. Emptying the
        /// name fires txtEmpName_TextChanged, which disables saving and, in new mode, blanks the
        /// ledger combo text. Each combo that has items is then set to its first entry. Dates, wage
        /// type, cost centre, overtime fields and the active flag keep their values. The final
        /// InitializeForms call fetches a fresh code and reloads the lists.
        /// </summary>
        private void ClearControls()
        {
            this.pbEmployee.Image = null;
            this.txtEmpName.Text = "";
            this.txtShtName.Text = "";
            this.txtAddress1.Text = "";
            this.txtAddress2.Text = "";
            this.txtAddress3.Text = "";
            this.txtStateName.Text = "";
            this.txtPIN.Text = "";
            this.txtNationality.Text = "";
            this.txtPhone.Text = "";
            this.txtMobile.Text = "";
            this.txtEmail.Text = "";
            this.txtQualification.Text = "";
            this.cbBloodGp.Text = "";
            this.txtWageAmt.Text = "0";
            this.txtCL.Text = "0";
            this.txtDA.Text = "0";
            this.txtIncentive.Text = "0";
            this.txtPF.Text = "0";
            this.txtSalesTarget.Text = "0";
            this.txtProbationPeriod.Text = "";
            if (this.cboDesignation.Items.Count > 0)
                this.cboDesignation.SelectedIndex = 0;
            if (this.cboAccLed.Items.Count > 0)
                this.cboAccLed.SelectedIndex = 0;
            if (this.cboGender.Items.Count > 0)
                this.cboGender.SelectedIndex = 0;
           
            this.txtPassNo.Text = "";
            this.txtVisadetails.Text = "";
            this.txtNotes.Text = "";
            this.txtRemarks.Text = "";
            this.chkResign.Checked = false;
            
            btnSave.Enabled = false;
            InitializeForms();
        }
        /// <summary>
        /// Any exception stops the load and is reported. Fields after the failing line keep their
        /// defaults, and saving the edit is refused.
        /// </summary>
        private void LoadEmployeeDetails(Employees obj)
        {
            try
            {
                // AccledID is set first, so it holds the record's ledger even if a later line
                // throws.
                AccledID = obj.AccLedgerID;
                this.cboAccLed.SelectedValue= obj.AccLedgerID;
                this.txtEmpCode.Text = obj.EmployeeCode;
                this.txtEmpName.Text = obj.EmployeeName;
                // Captured right after the name is shown, so Edit and the audit log compare
                // against the stored name.
                this.PreviousName = this.txtEmpName.Text;
                this.txtShtName.Text = obj.ShortName;
                this.txtAddress1.Text = obj.Address1;
                this.txtAddress2.Text = obj.Address2;
                this.txtAddress3.Text = obj.Address3 ;
                this.txtStateName.Text = obj.StateName;
                this.txtPIN.Text = obj.PIN;
                this.txtPhone.Text = obj.Phone ;
                this.txtMobile.Text = obj.Mobile ;
                this.txtEmail.Text = obj.Email;
                this.txtQualification.Text = obj.Qualification ;
                this.cbBloodGp.Text = obj.BloodGroup;
                this.txtNationality.Text = obj.Nationality ;
                this.txtPassNo.Text = obj.PassportNo ;
                // Each date is turned into text and parsed back. A value that cannot be parsed
                // throws and ends the load through the catch below.
                this.dtpPassExpairy.Value = DateTime.Parse(obj.PassportExpDate.ToString());
                this.dtpVisaExpDetails.Value = DateTime.Parse(obj.VisaExpDate.ToString());
                this.txtVisadetails.Text = obj.VisaDetails ;
                this.dtpResignDate.Value = DateTime.Parse(obj.ResignDate.ToString());
                this.dtpDob.Value = DateTime.Parse(obj.DOB.ToString());
                this.txtProbationPeriod.Text = obj.Probotion_Period1 ;
                this.txtRemarks.Text = obj.Remarks ;
                this.txtNotes.Text = obj.Notes ;
                this.chkResign.Checked = obj.IsResign;
                this.chkIsActive.Checked = obj.IsActive;
                // Setting Checked above also enables the date picker through
                // chkResign_CheckedChanged. When the record is resigned, the resign date is then
                // assigned again directly from the record.
                if (chkResign.Checked == true)
                    this.dtpResignDate.Value = obj.ResignDate;
                // SelectedItem matches only if the stored wage type text equals one of the list
                // items. A match changes the index, which fires cbWageType_SelectedIndexChanged
                // and shows the overtime fields for "2".
                this.cbWageType.SelectedItem = obj.WageType;                
                this.txtWageAmt.Text = obj.WageAmt.ToString();
                this.dtpDoj.Value = DateTime.Parse(obj.DOJ.ToString());
                // Reselects the ledger and designation by ID, after the name handler may have
                // replaced the ledger text.
                General.SelectComboxBoxByID(cboAccLed, obj.AccLedgerID.ToString());
                General.SelectComboxBoxByID(cboDesignation, obj.DesignationID.ToString());
                this.txtCL.Text =  obj.CL.ToString();
                this.txtDA.Text = obj.DA.ToString();
                this.txtPF.Text = obj.PF.ToString();
                this.txtIncentive.Text = obj.IncentivePerc.ToString();
                this.cbCostCentre.SelectedValue = obj.CostCentreID;
                this.txtOvertimeAmount.Text = obj.OTAmount.ToString();
                this.txtNormalWorkingHr.Text = obj.TotalWorkingHrs.ToString();
                this.txtSalesTarget.Text = obj.SalesTarget.ToString();
                // Convert.ToString turns a null gender into an empty string. Any value other than
                // exactly MALE, including null, therefore selects FEMALE at index 1.
                if (Convert.ToString(obj.Gender) == "MALE")
                    this.cboGender.SelectedIndex = 0;
                else
                    this.cboGender.SelectedIndex = 1;
                // The previous picture is disposed before it is replaced. putImage returns null
                // for missing or unreadable bytes, which leaves the box empty.
                if (pbEmployee.Image != null)
                    pbEmployee.Image.Dispose();
                pbEmployee.Image = putImage(obj.WindowsEmpImage);
            }
            catch (Exception)
            {
                loadFailed = true;
                General.ShowMessageBox("Error: Employee details could not be loaded", "Briterel ERP", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Encodes the box's current image as JPEG bytes for the record, whatever format it was
        /// loaded from. Any failure, including a box with no image, yields an empty array rather
        /// than null, so Save and Edit always send a byte array.
        /// </summary>
        public byte[] getImage(ZenbeVia.Windows.Forms.PictureBox pb)
        {
            try
            {
                System.IO.MemoryStream ms = new System.IO.MemoryStream();
                pb.Image.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                return ms.ToArray();

            }
            catch (Exception)
            {
                return new byte[0];
            }

        }
        /// <summary>
        /// Rebuilds an image from stored bytes. The memory stream is left open because GDI+ needs
        /// the source stream for the image's lifetime. A null or empty array, or bytes that are not
        /// an image, return null instead of throwing.
        /// </summary>
        public System.Drawing.Image putImage(byte[] bArray)
        {
            try
            {
                System.IO.MemoryStream ms = new System.IO.MemoryStream(bArray);
                System.Drawing.Image im = System.Drawing.Image.FromStream(ms);
                return im;
            }
            catch (Exception)
            {
                return null;
            }

        }
        /// <summary>
        /// Inserts a new employee and returns 1 on success, 0 otherwise, inside a transaction that
        /// btnSave_Click later commits or rolls back. The ledger is created first, in the same
        /// transaction, because the employee row needs the new ledger's ID from AccledID. If
        /// CreateLedger fails, the transaction is rolled back here and 0 is returned. Any other
        /// exception also returns 0, with the transaction left open for the caller to roll back.
        /// </summary>
        private int Save()
        {
            try
            {
                DB.BeginTrans("");
                if(CreateLedger()==false)
                {
                    General.ShowMessageBox("Same ledger name exist please try again with diffrent ledger name", "BriterelERP", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    DB.RollbackTrans();
                    return 0;
                }
                // SelectedIndex is -1 when nothing is chosen, and the field then keeps its earlier
                // value.
                if (!(cboDesignation.SelectedIndex < 0))
                    this.DesignationID = long.Parse(cboDesignation.SelectedValue.ToString());

                Employees obj = new Employees();
                obj.EmployeeCode = this.txtEmpCode.Text;
                obj.EmployeeName = this.txtEmpName.Text;
                obj.ShortName = this.txtShtName.Text;
                obj.Address1 = this.txtAddress1.Text;
                obj.Address2 = this.txtAddress2.Text;
                obj.Address3 = this.txtAddress3.Text;
                obj.StateName = this.txtStateName.Text;
                obj.PIN = this.txtPIN.Text;
                obj.Phone = this.txtPhone.Text;
                obj.Mobile = this.txtMobile.Text;
                obj.Email = this.txtEmail.Text;
                obj.DesignationID =Convert.ToInt64( cboDesignation.SelectedValue);
                obj.AccLedgerID = AccledID;
                obj.Nationality = this.txtNationality.Text;
                obj.Gender = this.cboGender.Text;
                obj.BloodGroup = this.cbBloodGp.Text;
                obj.PassportNo = this.txtPassNo.Text;
                obj.PassportExpDate = this.dtpPassExpairy.Value;
                obj.VisaDetails = this.txtVisadetails.Text;
                obj.VisaExpDate = this.dtpVisaExpDetails.Value;
                obj.DOB = this.dtpDob.Value;
                obj.DOJ = this.dtpDoj.Value;
                obj.IsResign = this.chkResign.Checked;
                obj.ResignDate = this.dtpResignDate.Value;
                obj.Qualification = this.txtQualification.Text;
                obj.Notes = this.txtNotes.Text;
                obj.Remarks = this.txtRemarks.Text;
                obj.IsActive = chkIsActive.Checked;
                obj.Probotion_Period1 = this.txtProbationPeriod.Text;
                obj.WageType = this.cbWageType.Text;
                obj.WageAmt = Convert.ToDouble(this.txtWageAmt.Text);
                obj.EmpImage = "";
                // Prefixing "0" lets an empty box parse as 0 and keeps numbers intact; for
                // example, "12.5" becomes "012.5", which is 12.5. A leading minus does not
                // survive: "-5" becomes "0-5", which throws and makes Save return 0.
                obj.CL = Convert.ToDouble("0"+ this.txtCL.Text);
                obj.DA = Convert.ToDouble("0"+ this.txtDA.Text);
                obj.PF = Convert.ToDouble("0"+ this.txtPF.Text);
                obj.WindowsEmpImage = this.getImage(this.pbEmployee);
                obj.IncentivePerc = ZenbeVia.General.Val(txtIncentive.Text);
                obj.SalesTarget = ZenbeVia.General.Val(txtSalesTarget.Text);
                obj.OTAmount = ZenbeVia.General.Val(this.txtOvertimeAmount.Text);
                obj.TotalWorkingHrs = ZenbeVia.General.Val(this.txtNormalWorkingHr.Text);
                // Cost center
                obj.CostCentreID = Convert.ToInt32("0" + this.cbCostCentre.SelectedValue);
             
                // Any non-zero ID from the record's own Save counts as success.
                int id = obj.Save();
                if (id != 0)
                {
                    return 1;
                }
                return 0;
            }
            catch (Exception)
            {
                
                return 0;
            }
        }
        /// <summary>
        /// Reports whether the employee code is already used as a ledger code. A lookup error
        /// counts as not used.
        /// </summary>
        private Boolean checkLedgeCodeExist()
        {
            try
            {
                if (new CydaVo.Masters.AccountLedgers().IsLedgerCodeExist(txtEmpCode.Text))
                    return true;
                return false;
            }
            catch(Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Creates the employee's account ledger from the combo text, which txtEmpName_TextChanged
        /// keeps equal to the name in new mode. It returns false without saving when a ledger of
        /// that name exists, when the employee code is already a ledger code, when the ledger Save
        /// returns 0 or less, or on any exception. Save shows its duplicate-name message for every
        /// one of these cases. On success AccledID holds the new ledger ID. The ledger is active,
        /// neither editable nor deletable, and placed in the group from SelectAccGroupForEmployee.
        /// </summary>
        private Boolean CreateLedger()
        {
            try
            {
                CydaVo.Masters.AccountLedgers objValid = new CydaVo.Masters.AccountLedgers();
                if (!objValid.IsLedgerNameExist(cboAccLed.Text))
                {
                    CydaVo.Masters.AccountLedgers obj = new CydaVo.Masters.AccountLedgers();
                    obj.LedgerName = cboAccLed.Text;
                    obj.AccGroupID = SelectAccGroupForEmployee();
                    if (checkLedgeCodeExist() == true)
                    {
                        obj.LedgerCode = obj.GetNextLedgerCode().ToString();
                        return false;
                    }
                    else
                        obj.LedgerCode = txtEmpCode.Text;
                    obj.AliasName = "";
                    obj.Editable = false;
                    obj.Deletable = false;
                    obj.IsBillwiseApplicable = false;
                    obj.remarks = "";
                    obj.IsIncomeLedger = false;
                    obj.IsActive = true;
                    obj.Isprotected = false;
                    obj.IsCommon = false;
                    obj.AccTransactionID = 0;
                    AccledID= obj.Save();
                    if (AccledID>0)
                        return true;                
                }
                else
                    return false;
            }
            catch (Exception)
            {
                
            }
            return false;
        }      
        /// <summary>
        /// Updates the existing record and returns the value from the record's own Edit unchanged.
        /// btnSave_Click commits on a positive value and treats 0 and -1 as failures. Like Save, it
        /// opens the transaction and leaves it to the caller; an exception returns 0 with the
        /// transaction still open. Ledger and designation are re-read from their combos. The ledger
        /// combo is disabled in edit mode, so it still shows the loaded selection.
        /// </summary>
        private int Edit()
        {
            try
            {
                DB.BeginTrans("");               
                
                if (!(this.cboAccLed.SelectedIndex < 0))
                    this.AccledID = long.Parse(cboAccLed.SelectedValue.ToString());

                if (!(this.cboDesignation.SelectedIndex < 0))
                    this.DesignationID = long.Parse(cboDesignation.SelectedValue.ToString());

                Employees obj = new Employees();
                obj.EmployeeID = this.EmployeeID;
                obj.EmployeeCode = this.txtEmpCode.Text;
                obj.EmployeeName = this.txtEmpName.Text;
                obj.ShortName = this.txtShtName.Text;
                obj.Address1 = this.txtAddress1.Text;
                obj.Address2 = this.txtAddress2.Text;
                obj.Address3 = this.txtAddress3.Text;
                obj.StateName = this.txtStateName.Text;
                obj.PIN = this.txtPIN.Text;
                obj.Phone = this.txtPhone.Text;
                obj.Mobile = this.txtMobile.Text;
                obj.Email = this.txtEmail.Text;
                obj.DesignationID = DesignationID;
                obj.AccLedgerID = AccledID;
                obj.Nationality = this.txtNationality.Text;
                obj.Gender = this.cboGender.Text;
                obj.BloodGroup = this.cbBloodGp.Text;
                obj.PassportNo = this.txtPassNo.Text;
                obj.PassportExpDate = this.dtpPassExpairy.Value;
                obj.VisaDetails = this.txtVisadetails.Text;
                obj.VisaExpDate = this.dtpVisaExpDetails.Value;
                obj.DOB = this.dtpDob.Value;
                obj.DOJ = this.dtpDoj.Value;
                obj.IsResign = this.chkResign.Checked;
                obj.ResignDate = this.dtpResignDate.Value;
                obj.Qualification = this.txtQualification.Text;
                obj.Notes = this.txtNotes.Text;
                obj.Remarks = this.txtRemarks.Text;               
                obj.IsActive = chkIsActive.Checked;
                obj.Probotion_Period1 = this.txtProbationPeriod.Text;
                obj.WageType = this.cbWageType.Text;
                obj.WageAmt = Convert.ToDouble(this.txtWageAmt.Text);
                obj.EmpImage = "";
                obj.PF = Convert.ToDouble("0" + this.txtPF.Text);
                obj.DA = Convert.ToDouble("0" + this.txtDA.Text);
                obj.CL = Convert.ToDouble("0" + this.txtCL.Text);
                obj.IncentivePerc = ZenbeVia.General.Val(txtIncentive.Text);
                obj.SalesTarget = ZenbeVia.General.Val(txtSalesTarget.Text);                
                obj.WindowsEmpImage = this.getImage(this.pbEmployee);
                // Tells the record whether the name differs from the one captured at load.
                obj.IsNameChanged = (this.txtEmpName.Text == PreviousName ? false : true);
                obj.TotalWorkingHrs = ZenbeVia.General.Val(this.txtNormalWorkingHr.Text);
                obj.OTAmount =ZenbeVia.General.Val(this.txtOvertimeAmount.Text);
                obj.CostCentreID= Convert.ToInt32("0" + this.cbCostCentre.SelectedValue);
              
                int id = obj.Edit();
                if (id > 0)
                {
                    return id;
                }
                else
                return id;
            }
            catch (Exception)
            {
                
                return 0;
            }
        }
        /// <summary>
        /// Records the click in the user-action log, then closes; FormClosing stops a running
        /// camera.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            General.SaveUserActions("CLICK", "Close button clicked", this.FormCode, "");
            this.Close();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            this.ClearControls();
        }

        /// <summary>
        /// Entry point for saving in both modes. Validation runs first, and in edit mode a failed
        /// load blocks the update before any transaction is opened. Save and Edit each leave their
        /// transaction open, and the branches below commit on success and roll back on the failure
        /// codes. After a committed update the form is disposed and closed. After a committed
        /// insert it is cleared for the next employee. Any exception is swallowed without a
        /// message.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.ValidateControls())
                {
                    if (this.isEdit)
                    {
                        if (this.loadFailed)
                        {
                            General.ShowMessageBox("Error: Employee details were not loaded completely, Employee Not Updated", "Briterel ERP", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        int result = this.Edit();
                        if (result > 0)
                        {                            
                            DB.CommitTrans();
                            General.SaveUserActions("UPDATE NAME :" + this.PreviousName + " TO " + this.txtEmpName.Text, "Updated", this.FormCode, "");                           
                            this.Dispose();
                            this.Close();
                        }
                        else if (result == 0)
                        {
                            General.ShowMessageBox("Error:Employee Not Updated", "Briterel ERP", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            General.SaveUserActions("UPDATE FAILED FOR:" + this.PreviousName, "Update Failed", this.FormCode, "");
                            DB.RollbackTrans();
                        }
                        else if (result == -1)
                        {
                            General.ShowMessageBox("Account leadger already exist,  change the employee name ", "Briterel ERP", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            DB.RollbackTrans();
                        }
                    }
                    else
                    {
                        int result = this.Save();
                        if (result != 0)
                        {                            
                            DB.CommitTrans();
                            // Clearing also proposes the next code, ready for another entry.
                            this.ClearControls();
                        }
                        else
                        {
                            DB.RollbackTrans();
                            General.SaveUserActions("SAVE FAILED FOR:" + this.txtEmpName.Text, "Save Failed", this.FormCode, "");
                            General.ShowMessageBox("Error: Employee Not Updated", "Briterel ERP ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
                else
                {
                    General.ShowMessageBox("Enter Employee Code/Name", "Invalid Entry", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception)
            {
                
            }
        }

        /// <summary>
        /// Requires both a trimmed name and a trimmed code. On failure it warns, then moves focus
        /// to the code box if that is blank, otherwise to the name box.
        /// </summary>
        private bool ValidateControls()
        {
            if (this.txtEmpName.Text.Trim().Length > 0 && this.txtEmpCode.Text.Trim().Length > 0)
                return true;
            else
            {
                General.ShowMessageBox("Please enter employee name or employee code ", "Briterel ERP", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                if (txtEmpCode.Text.Trim().Length == 0)
                    this.txtEmpCode.Focus();
                else
                    this.txtEmpName.Focus();
                return false;
            }
        }

        /// <summary>
        /// Points the picture box at the chosen file. getImage later re-encodes whatever image the
        /// box shows as JPEG. Errors from the dialog are ignored.
        /// </summary>
        private void lnkUploadPhoto_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                OpenFileDialog openFile = new OpenFileDialog();
                openFile.Filter = " Compatible Image Files (.jpg;.png;.jpeg;.bmp;)|*.jpg;*.png;*.bmp;*.jpeg;|All Files(*.*)|*.*;";
                if (openFile.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    this.pbEmployee.ImageLocation = openFile.FileName;
                    this.pbEmployee.SizeMode = PictureBoxSizeMode.StretchImage;
                }
            }
            catch (Exception)
            {
                
            }
        }
        
        /// <summary>
        /// Fills the code box with the next code from Employees. If the lookup fails, the box keeps
        /// its current text.
        /// </summary>
        public void GetNextEmpCode()
            {
                try
                {
            this.txtEmpCode.Text = new Employees().getNextEmployeeCode().ToString();
                }
                catch (Exception)
                {
                    
                }
            }
        /// <summary>
        /// The resign date can be edited only while the resigned box is ticked, and both controls
        /// start disabled in InitializeComponent. Save and Edit store the date whether or not the
        /// box is ticked.
        /// </summary>
        private void chkResign_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkResign.Checked == true)
            {
                lblResignDate.Enabled = true;
                dtpResignDate.Enabled = true;
            }
            else
            {
                lblResignDate.Enabled = false;
                dtpResignDate.Enabled = false;
            }
        }
        private void frmEmployee_Shown(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Only writes a load entry to the user-action log.
        /// </summary>
        private void frmEmployee_Load(object sender, EventArgs e)
        {
            General.SaveUserActions("LOADED", "Form Loaded Successfully", this.FormCode, "");
        }

        /// <summary>
        /// Save stays disabled while the name is blank. In new mode every change copies the name
        /// into the ledger combo, so CreateLedger names the ledger after the employee. In edit mode
        /// the ledger text is left alone.
        /// </summary>
        private void txtEmpName_TextChanged(object sender, EventArgs e)
        {
            if (txtEmpName.Text.Trim().Length > 0)
                btnSave.Enabled = true;
            else
                btnSave.Enabled = false;
            if (!isEdit)
                cboAccLed.Text = txtEmpName.Text;
        }
        /// <summary>
        /// Asks a stored procedure for the account group to use for the branch in General.BRANCHID.
        /// Any exception, such as a database error or a result that cannot convert, falls back to
        /// group 18.
        /// </summary>
        private long SelectAccGroupForEmployee()
        {
            DataSet ds = new DataSet();

            object[,] param ={{ "BRANCHID", General.BRANCHID }};
            try
            {
                return Convert.ToInt64(ZenbeVia.DB.ExecuteScalar_SP("UDSP_ACC_AccGroup_SelectForEventAcc", param));
            }
            catch (Exception)
            {
                return 18;
            }
        }

        /// <summary>
        /// Overtime amount and normal working hours are shown only when the wage type text is "2".
        /// While hidden, their current text is still saved by Save and Edit.
        /// </summary>
        private void cbWageType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cbWageType.Text == "2")
            {
                // Over Time Calculations
                this.lblOTAmt.Visible = true;
                this.txtOvertimeAmount.Visible = true;
                this.lblTotalWorkingHrs.Visible= true;
                this.txtNormalWorkingHr.Visible= true;
            }
            else
            {
                // Over Time Calculations
                this.lblOTAmt.Visible = false;
                this.txtOvertimeAmount.Visible = false;
                this.lblTotalWorkingHrs.Visible = false;
                this.txtNormalWorkingHr.Visible=false;
            }
        }

        /// <summary>
        /// The link text doubles as the camera state. Clicking OPEN WEBCAM initializes the camera
        /// on the picture box, starts it and relabels the link CAPTURE. Clicking CAPTURE stops the
        /// camera and restores the label; the image then in the picture box is what getImage saves.
        /// </summary>
        private void lnkWebCam_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (lnkWebCam.Text == "OPEN WEBCAM")
            {
                if (IsWebCamStarted == false)
                {
                    webcam.InitializeWebCam(ref this.pbEmployee);
                    IsWebCamStarted = true;
                    webcam.Start();
                }
                else
                {
                    webcam.Continue();
                }
                lnkWebCam.Text = "CAPTURE";
            }
            else
            {
                // Clearing the flag before Stop means the next open goes through InitializeWebCam
                // and Start again, and FormClosing has nothing to stop.
                this.IsWebCamStarted = false;
                webcam.Stop();
                lnkWebCam.Text = "OPEN WEBCAM";
            }
        }

        /// <summary>
        /// Stops a running camera when the form closes, ignoring any error from Stop.
        /// </summary>
        private void frmEmployee_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (this.IsWebCamStarted == true)
                {
                    webcam.Stop();
                }
            }
            catch (Exception)
            {   

            }
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Standard designer disposal: releases the components container when present, then the
        /// base form.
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
        /// Designer-generated layout. It creates every control, places them on three tab pages
        /// under tbEmployeeDetails plus the form's buttons, and wires the handlers for Save, Clear,
        /// Close, the resign box, the name box, the wage type, both photo links, and the form's
        /// Load, Shown and FormClosing events. It also sets starting states that the code relies
        /// on: the disabled resign date; the hidden overtime, PF and sales target boxes; the ticked
        /// active box; and upper-case input in the name box, which the ledger name then inherits.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEmployee));
            this.btnClear = new ZenbeVia.Windows.Forms.ClearButton();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.chkResign = new ZenbeVia.Windows.Forms.CheckBox();
            this.lblQualification = new ZenbeVia.Windows.Forms.Label();
            this.txtQualification = new ZenbeVia.Windows.Forms.TextBox();
            this.lblDOJ = new ZenbeVia.Windows.Forms.Label();
            this.lblDOB = new ZenbeVia.Windows.Forms.Label();
            this.dtpDoj = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpDob = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpVisaExpDetails = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpPassExpairy = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblVisaExpDet = new ZenbeVia.Windows.Forms.Label();
            this.txtPassNo = new ZenbeVia.Windows.Forms.TextBox();
            this.txtVisadetails = new ZenbeVia.Windows.Forms.TextBox();
            this.lblBloodGp = new ZenbeVia.Windows.Forms.Label();
            this.lblPassNo = new ZenbeVia.Windows.Forms.Label();
            this.lblPssExpairy = new ZenbeVia.Windows.Forms.Label();
            this.lblVisaDet = new ZenbeVia.Windows.Forms.Label();
            this.cboGender = new ZenbeVia.Windows.Forms.ComboBox();
            this.lblGender = new ZenbeVia.Windows.Forms.Label();
            this.lblAccLedger = new ZenbeVia.Windows.Forms.Label();
            this.lblDesignation = new ZenbeVia.Windows.Forms.Label();
            this.tlblEmployee = new ZenbeVia.Windows.Forms.TitleLabel();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lblEmail = new ZenbeVia.Windows.Forms.Label();
            this.lblPhone = new ZenbeVia.Windows.Forms.Label();
            this.lblPIN = new ZenbeVia.Windows.Forms.Label();
            this.lblStName = new ZenbeVia.Windows.Forms.Label();
            this.lblAddress3 = new ZenbeVia.Windows.Forms.Label();
            this.lblAddress2 = new ZenbeVia.Windows.Forms.Label();
            this.lblAddress1 = new ZenbeVia.Windows.Forms.Label();
            this.lblShName = new ZenbeVia.Windows.Forms.Label();
            this.lblEmpName = new ZenbeVia.Windows.Forms.Label();
            this.txtAddress3 = new ZenbeVia.Windows.Forms.TextBox();
            this.txtAddress2 = new ZenbeVia.Windows.Forms.TextBox();
            this.txtAddress1 = new ZenbeVia.Windows.Forms.TextBox();
            this.txtShtName = new ZenbeVia.Windows.Forms.TextBox();
            this.txtPhone = new ZenbeVia.Windows.Forms.TextBox();
            this.txtPIN = new ZenbeVia.Windows.Forms.TextBox();
            this.txtEmail = new ZenbeVia.Windows.Forms.TextBox();
            this.txtEmpName = new ZenbeVia.Windows.Forms.TextBox();
            this.txtStateName = new ZenbeVia.Windows.Forms.TextBox();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.dsbtnEmployee = new ZenbeVia.Windows.Forms.DesignButton();
            this.lblNationality = new ZenbeVia.Windows.Forms.Label();
            this.txtNationality = new ZenbeVia.Windows.Forms.TextBox();
            this.pbEmployee = new ZenbeVia.Windows.Forms.PictureBox();
            this.lnkUploadPhoto = new ZenbeVia.Windows.Forms.LinkLabel();
            this.lnkWebCam = new ZenbeVia.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.lblCode = new ZenbeVia.Windows.Forms.Label();
            this.txtEmpCode = new ZenbeVia.Windows.Forms.TextBox();
            this.dtpResignDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblResignDate = new ZenbeVia.Windows.Forms.Label();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lblProbationPeriod = new ZenbeVia.Windows.Forms.Label();
            this.txtProbationPeriod = new ZenbeVia.Windows.Forms.TextBox();
            this.tbEmployeeDetails = new ZenbeVia.Windows.Forms.TabControl();
            this.tpgGeneral = new System.Windows.Forms.TabPage();
            this.txtSalesTarget = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.cbCostCentre = new ZenleTo.costCenterCombo();
            this.label7 = new ZenbeVia.Windows.Forms.Label();
            this.txtNormalWorkingHr = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.lblTotalWorkingHrs = new ZenbeVia.Windows.Forms.Label();
            this.txtOvertimeAmount = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.lblOTAmt = new ZenbeVia.Windows.Forms.Label();
            this.txtIncentive = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label6 = new ZenbeVia.Windows.Forms.Label();
            this.txtNotes = new ZenbeVia.Windows.Forms.TextBox();
            this.lblNotes = new ZenbeVia.Windows.Forms.Label();
            this.txtDA = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.lblDA = new ZenbeVia.Windows.Forms.Label();
            this.txtPF = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.txtCL = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.lblWageType = new ZenbeVia.Windows.Forms.Label();
            this.cbWageType = new ZenbeVia.Windows.Forms.ComboBox();
            this.txtWageAmt = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.lblWageAmount = new ZenbeVia.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtRemarks = new ZenbeVia.Windows.Forms.TextBox();
            this.label8 = new ZenbeVia.Windows.Forms.Label();
            this.lblRemarks = new ZenbeVia.Windows.Forms.Label();
            this.txtMobile = new ZenbeVia.Windows.Forms.TextBox();
            this.lblMobile = new ZenbeVia.Windows.Forms.Label();
            this.cboDesignation = new ZenleTo.EmpDesignationCombo();
            this.cboAccLed = new ZenleTo.AccLedgerCombo();
            this.tpgMoreDetails = new System.Windows.Forms.TabPage();
            this.chkIsActive = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbBloodGp = new ZenbeVia.Windows.Forms.ComboBox();
            this.tpgContactDetails = new System.Windows.Forms.TabPage();
            this.label9 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pbEmployee)).BeginInit();
            this.tbEmployeeDetails.SuspendLayout();
            this.tpgGeneral.SuspendLayout();
            this.tpgMoreDetails.SuspendLayout();
            this.tpgContactDetails.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnClear
            // 
            this.btnClear.ButtonValue = null;
            this.btnClear.ControlCode = null;
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClear.Location = new System.Drawing.Point(254, 412);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(80, 28);
            this.btnClear.TabIndex = 9;
            this.btnClear.Tag = "";
            this.btnClear.Text = "";
            this.btnClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnSave
            // 
            this.btnSave.ButtonValue = null;
            this.btnSave.ControlCode = null;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(167, 412);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.TabIndex = 8;
            this.btnSave.Tag = "";
            this.btnSave.Text = "";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // chkResign
            // 
            this.chkResign.AutoFoucsToNextControl = true;
            this.chkResign.AutoSize = true;
            this.chkResign.ControlCode = null;
            this.chkResign.ControlValue = null;
            this.chkResign.Location = new System.Drawing.Point(110, 116);
            this.chkResign.Name = "chkResign";
            this.chkResign.Size = new System.Drawing.Size(82, 17);
            this.chkResign.TabIndex = 26;
            this.chkResign.Text = "";
            this.chkResign.UseVisualStyleBackColor = true;
            this.chkResign.CheckedChanged += new System.EventHandler(this.chkResign_CheckedChanged);
            // 
            // lblQualification
            // 
            this.lblQualification.AutoSize = true;
            this.lblQualification.ControlCode = null;
            this.lblQualification.Location = new System.Drawing.Point(39, 13);
            this.lblQualification.Name = "lblQualification";
            this.lblQualification.Size = new System.Drawing.Size(65, 13);
            this.lblQualification.TabIndex = 111;
            this.lblQualification.Text = "";
            // 
            // txtQualification
            // 
            this.txtQualification.AllowEmptyString = true;
            this.txtQualification.AutoFocusToPreviousControl = true;
            this.txtQualification.AutoFoucsToNextControl = true;
            this.txtQualification.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.txtQualification.ControlCode = null;
            this.txtQualification.ControlValue = null;
            this.txtQualification.HideSelection = false;
            this.txtQualification.Location = new System.Drawing.Point(109, 11);
            this.txtQualification.MaxLength = 50;
            this.txtQualification.Name = "txtQualification";
            this.txtQualification.Size = new System.Drawing.Size(174, 20);
            this.txtQualification.TabIndex = 18;
            // 
            // lblDOJ
            // 
            this.lblDOJ.AutoSize = true;
            this.lblDOJ.ControlCode = null;
            this.lblDOJ.Location = new System.Drawing.Point(454, 92);
            this.lblDOJ.Name = "lblDOJ";
            this.lblDOJ.Size = new System.Drawing.Size(78, 13);
            this.lblDOJ.TabIndex = 108;
            this.lblDOJ.Text = "";
            // 
            // lblDOB
            // 
            this.lblDOB.AutoSize = true;
            this.lblDOB.ControlCode = null;
            this.lblDOB.Location = new System.Drawing.Point(315, 13);
            this.lblDOB.Name = "lblDOB";
            this.lblDOB.Size = new System.Drawing.Size(66, 13);
            this.lblDOB.TabIndex = 107;
            this.lblDOB.Text = "";
            // 
            // dtpDoj
            // 
            this.dtpDoj.AutoFoucsToNextControl = true;
            this.dtpDoj.ControlCode = null;
            this.dtpDoj.CustomFormat = "";
            this.dtpDoj.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDoj.Location = new System.Drawing.Point(540, 88);
            this.dtpDoj.Name = "dtpDoj";
            this.dtpDoj.Size = new System.Drawing.Size(128, 20);
            this.dtpDoj.TabIndex = 8;
            // 
            // dtpDob
            // 
            this.dtpDob.AutoFoucsToNextControl = true;
            this.dtpDob.ControlCode = null;
            this.dtpDob.CustomFormat = "";
            this.dtpDob.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDob.Location = new System.Drawing.Point(387, 10);
            this.dtpDob.Name = "dtpDob";
            this.dtpDob.Size = new System.Drawing.Size(131, 20);
            this.dtpDob.TabIndex = 19;
            // 
            // dtpVisaExpDetails
            // 
            this.dtpVisaExpDetails.AutoFoucsToNextControl = true;
            this.dtpVisaExpDetails.ControlCode = null;
            this.dtpVisaExpDetails.CustomFormat = "";
            this.dtpVisaExpDetails.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpVisaExpDetails.Location = new System.Drawing.Point(387, 85);
            this.dtpVisaExpDetails.Name = "dtpVisaExpDetails";
            this.dtpVisaExpDetails.Size = new System.Drawing.Size(121, 20);
            this.dtpVisaExpDetails.TabIndex = 25;
            // 
            // dtpPassExpairy
            // 
            this.dtpPassExpairy.AutoFoucsToNextControl = true;
            this.dtpPassExpairy.ControlCode = null;
            this.dtpPassExpairy.CustomFormat = "";
            this.dtpPassExpairy.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpPassExpairy.Location = new System.Drawing.Point(109, 90);
            this.dtpPassExpairy.Name = "dtpPassExpairy";
            this.dtpPassExpairy.Size = new System.Drawing.Size(122, 20);
            this.dtpPassExpairy.TabIndex = 24;
            // 
            // lblVisaExpDet
            // 
            this.lblVisaExpDet.AutoSize = true;
            this.lblVisaExpDet.ControlCode = null;
            this.lblVisaExpDet.Location = new System.Drawing.Point(307, 90);
            this.lblVisaExpDet.Name = "lblVisaExpDet";
            this.lblVisaExpDet.Size = new System.Drawing.Size(74, 13);
            this.lblVisaExpDet.TabIndex = 101;
            this.lblVisaExpDet.Text = "";
            // 
            // txtPassNo
            // 
            this.txtPassNo.AllowEmptyString = true;
            this.txtPassNo.AutoFocusToPreviousControl = true;
            this.txtPassNo.AutoFoucsToNextControl = true;
            this.txtPassNo.ControlCode = null;
            this.txtPassNo.ControlValue = null;
            this.txtPassNo.HideSelection = false;
            this.txtPassNo.Location = new System.Drawing.Point(109, 64);
            this.txtPassNo.MaxLength = 30;
            this.txtPassNo.Name = "txtPassNo";
            this.txtPassNo.Size = new System.Drawing.Size(174, 20);
            this.txtPassNo.TabIndex = 22;
            // 
            // txtVisadetails
            // 
            this.txtVisadetails.AllowEmptyString = true;
            this.txtVisadetails.AutoFocusToPreviousControl = true;
            this.txtVisadetails.AutoFoucsToNextControl = true;
            this.txtVisadetails.ControlCode = null;
            this.txtVisadetails.ControlValue = null;
            this.txtVisadetails.HideSelection = false;
            this.txtVisadetails.Location = new System.Drawing.Point(385, 60);
            this.txtVisadetails.MaxLength = 50;
            this.txtVisadetails.Name = "txtVisadetails";
            this.txtVisadetails.Size = new System.Drawing.Size(174, 20);
            this.txtVisadetails.TabIndex = 23;
            // 
            // lblBloodGp
            // 
            this.lblBloodGp.AutoSize = true;
            this.lblBloodGp.ControlCode = null;
            this.lblBloodGp.Location = new System.Drawing.Point(38, 38);
            this.lblBloodGp.Name = "lblBloodGp";
            this.lblBloodGp.Size = new System.Drawing.Size(66, 13);
            this.lblBloodGp.TabIndex = 98;
            this.lblBloodGp.Text = "";
            // 
            // lblPassNo
            // 
            this.lblPassNo.AutoSize = true;
            this.lblPassNo.ControlCode = null;
            this.lblPassNo.Location = new System.Drawing.Point(39, 63);
            this.lblPassNo.Name = "lblPassNo";
            this.lblPassNo.Size = new System.Drawing.Size(65, 13);
            this.lblPassNo.TabIndex = 97;
            this.lblPassNo.Text = "";
            // 
            // lblPssExpairy
            // 
            this.lblPssExpairy.AutoSize = true;
            this.lblPssExpairy.ControlCode = null;
            this.lblPssExpairy.Location = new System.Drawing.Point(9, 88);
            this.lblPssExpairy.Name = "lblPssExpairy";
            this.lblPssExpairy.Size = new System.Drawing.Size(95, 13);
            this.lblPssExpairy.TabIndex = 96;
            this.lblPssExpairy.Text = "";
            // 
            // lblVisaDet
            // 
            this.lblVisaDet.AutoSize = true;
            this.lblVisaDet.ControlCode = null;
            this.lblVisaDet.Location = new System.Drawing.Point(319, 65);
            this.lblVisaDet.Name = "lblVisaDet";
            this.lblVisaDet.Size = new System.Drawing.Size(53, 13);
            this.lblVisaDet.TabIndex = 95;
            this.lblVisaDet.Text = "";
            // 
            // cboGender
            // 
            this.cboGender.AllowDrop = true;
            this.cboGender.AllowEmptyString = true;
            this.cboGender.AllowNonListItem = false;
            this.cboGender.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboGender.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboGender.AutoFocusToPreviousControl = true;
            this.cboGender.AutoFoucsToNextControl = true;
            this.cboGender.ControlCode = null;
            this.cboGender.ControlValue = null;
            this.cboGender.FormattingEnabled = true;
            this.cboGender.HasControlKeyPressed = false;
            this.cboGender.Location = new System.Drawing.Point(540, 63);
            this.cboGender.Name = "cboGender";
            this.cboGender.Size = new System.Drawing.Size(128, 21);
            this.cboGender.TabIndex = 6;
            this.cboGender.Text = "MALE";
            // 
            // lblGender
            // 
            this.lblGender.AutoSize = true;
            this.lblGender.ControlCode = null;
            this.lblGender.Location = new System.Drawing.Point(490, 67);
            this.lblGender.Name = "lblGender";
            this.lblGender.Size = new System.Drawing.Size(42, 13);
            this.lblGender.TabIndex = 93;
            this.lblGender.Text = "";
            // 
            // lblAccLedger
            // 
            this.lblAccLedger.AutoSize = true;
            this.lblAccLedger.ControlCode = null;
            this.lblAccLedger.Location = new System.Drawing.Point(461, 42);
            this.lblAccLedger.Name = "lblAccLedger";
            this.lblAccLedger.Size = new System.Drawing.Size(71, 13);
            this.lblAccLedger.TabIndex = 92;
            this.lblAccLedger.Text = "";
            // 
            // lblDesignation
            // 
            this.lblDesignation.AutoSize = true;
            this.lblDesignation.ControlCode = null;
            this.lblDesignation.Location = new System.Drawing.Point(469, 17);
            this.lblDesignation.Name = "lblDesignation";
            this.lblDesignation.Size = new System.Drawing.Size(63, 13);
            this.lblDesignation.TabIndex = 91;
            this.lblDesignation.Text = "";
            // 
            // tlblEmployee
            // 
            this.tlblEmployee.AutoSize = true;
            this.tlblEmployee.ControlCode = null;
            this.tlblEmployee.Font = new System.Drawing.Font("", 14F);
            this.tlblEmployee.ForeColor = System.Drawing.Color.Black;
            this.tlblEmployee.Location = new System.Drawing.Point(200, 5);
            this.tlblEmployee.Name = "tlblEmployee";
            this.tlblEmployee.Size = new System.Drawing.Size(176, 23);
            this.tlblEmployee.TabIndex = 88;
            this.tlblEmployee.Text = "";
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(-20, 35);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(892, 11);
            this.lineSeprator1.TabIndex = 87;
            this.lineSeprator1.TabStop = false;
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.ControlCode = null;
            this.lblEmail.Location = new System.Drawing.Point(40, 167);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(35, 13);
            this.lblEmail.TabIndex = 86;
            this.lblEmail.Text = "";
            // 
            // lblPhone
            // 
            this.lblPhone.AutoSize = true;
            this.lblPhone.ControlCode = null;
            this.lblPhone.Location = new System.Drawing.Point(37, 142);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(38, 13);
            this.lblPhone.TabIndex = 84;
            this.lblPhone.Text = "";
            // 
            // lblPIN
            // 
            this.lblPIN.AutoSize = true;
            this.lblPIN.ControlCode = null;
            this.lblPIN.Location = new System.Drawing.Point(50, 118);
            this.lblPIN.Name = "lblPIN";
            this.lblPIN.Size = new System.Drawing.Size(25, 13);
            this.lblPIN.TabIndex = 83;
            this.lblPIN.Text = "";
            // 
            // lblStName
            // 
            this.lblStName.AutoSize = true;
            this.lblStName.ControlCode = null;
            this.lblStName.Location = new System.Drawing.Point(12, 93);
            this.lblStName.Name = "lblStName";
            this.lblStName.Size = new System.Drawing.Size(63, 13);
            this.lblStName.TabIndex = 82;
            this.lblStName.Text = "";
            // 
            // lblAddress3
            // 
            this.lblAddress3.AutoSize = true;
            this.lblAddress3.ControlCode = null;
            this.lblAddress3.Location = new System.Drawing.Point(21, 67);
            this.lblAddress3.Name = "lblAddress3";
            this.lblAddress3.Size = new System.Drawing.Size(54, 13);
            this.lblAddress3.TabIndex = 81;
            this.lblAddress3.Text = "";
            // 
            // lblAddress2
            // 
            this.lblAddress2.AutoSize = true;
            this.lblAddress2.ControlCode = null;
            this.lblAddress2.Location = new System.Drawing.Point(21, 43);
            this.lblAddress2.Name = "lblAddress2";
            this.lblAddress2.Size = new System.Drawing.Size(54, 13);
            this.lblAddress2.TabIndex = 80;
            this.lblAddress2.Text = "";
            // 
            // lblAddress1
            // 
            this.lblAddress1.AutoSize = true;
            this.lblAddress1.ControlCode = null;
            this.lblAddress1.Location = new System.Drawing.Point(21, 17);
            this.lblAddress1.Name = "lblAddress1";
            this.lblAddress1.Size = new System.Drawing.Size(54, 13);
            this.lblAddress1.TabIndex = 79;
            this.lblAddress1.Text = "";
            // 
            // lblShName
            // 
            this.lblShName.AutoSize = true;
            this.lblShName.ControlCode = null;
            this.lblShName.Location = new System.Drawing.Point(28, 67);
            this.lblShName.Name = "lblShName";
            this.lblShName.Size = new System.Drawing.Size(63, 13);
            this.lblShName.TabIndex = 78;
            this.lblShName.Text = "";
            // 
            // lblEmpName
            // 
            this.lblEmpName.AutoSize = true;
            this.lblEmpName.ControlCode = null;
            this.lblEmpName.Location = new System.Drawing.Point(7, 42);
            this.lblEmpName.Name = "lblEmpName";
            this.lblEmpName.Size = new System.Drawing.Size(84, 13);
            this.lblEmpName.TabIndex = 77;
            this.lblEmpName.Tag = "";
            this.lblEmpName.Text = "";
            // 
            // txtAddress3
            // 
            this.txtAddress3.AllowEmptyString = true;
            this.txtAddress3.AutoFocusToPreviousControl = true;
            this.txtAddress3.AutoFoucsToNextControl = true;
            this.txtAddress3.ControlCode = null;
            this.txtAddress3.ControlValue = null;
            this.txtAddress3.HideSelection = false;
            this.txtAddress3.Location = new System.Drawing.Point(83, 63);
            this.txtAddress3.MaxLength = 100;
            this.txtAddress3.Name = "txtAddress3";
            this.txtAddress3.Size = new System.Drawing.Size(283, 20);
            this.txtAddress3.TabIndex = 30;
            // 
            // txtAddress2
            // 
            this.txtAddress2.AllowEmptyString = true;
            this.txtAddress2.AutoFocusToPreviousControl = true;
            this.txtAddress2.AutoFoucsToNextControl = true;
            this.txtAddress2.ControlCode = null;
            this.txtAddress2.ControlValue = null;
            this.txtAddress2.HideSelection = false;
            this.txtAddress2.Location = new System.Drawing.Point(83, 39);
            this.txtAddress2.MaxLength = 100;
            this.txtAddress2.Name = "txtAddress2";
            this.txtAddress2.Size = new System.Drawing.Size(283, 20);
            this.txtAddress2.TabIndex = 29;
            // 
            // txtAddress1
            // 
            this.txtAddress1.AllowEmptyString = true;
            this.txtAddress1.AutoFocusToPreviousControl = true;
            this.txtAddress1.AutoFoucsToNextControl = true;
            this.txtAddress1.BackColor = System.Drawing.Color.White;
            this.txtAddress1.ControlCode = null;
            this.txtAddress1.ControlValue = null;
            this.txtAddress1.HideSelection = false;
            this.txtAddress1.Location = new System.Drawing.Point(83, 13);
            this.txtAddress1.MaxLength = 100;
            this.txtAddress1.Name = "txtAddress1";
            this.txtAddress1.Size = new System.Drawing.Size(283, 20);
            this.txtAddress1.TabIndex = 28;
            // 
            // txtShtName
            // 
            this.txtShtName.AllowEmptyString = true;
            this.txtShtName.AutoFocusToPreviousControl = true;
            this.txtShtName.AutoFoucsToNextControl = true;
            this.txtShtName.ControlCode = null;
            this.txtShtName.ControlValue = null;
            this.txtShtName.HideSelection = false;
            this.txtShtName.Location = new System.Drawing.Point(104, 63);
            this.txtShtName.MaxLength = 80;
            this.txtShtName.Name = "txtShtName";
            this.txtShtName.Size = new System.Drawing.Size(316, 20);
            this.txtShtName.TabIndex = 5;
            // 
            // txtPhone
            // 
            this.txtPhone.AllowEmptyString = true;
            this.txtPhone.AutoFocusToPreviousControl = true;
            this.txtPhone.AutoFoucsToNextControl = true;
            this.txtPhone.ControlCode = null;
            this.txtPhone.ControlValue = null;
            this.txtPhone.HideSelection = false;
            this.txtPhone.Location = new System.Drawing.Point(83, 138);
            this.txtPhone.MaxLength = 20;
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(283, 20);
            this.txtPhone.TabIndex = 33;
            // 
            // txtPIN
            // 
            this.txtPIN.AllowEmptyString = true;
            this.txtPIN.AutoFocusToPreviousControl = true;
            this.txtPIN.AutoFoucsToNextControl = true;
            this.txtPIN.ControlCode = null;
            this.txtPIN.ControlValue = null;
            this.txtPIN.HideSelection = false;
            this.txtPIN.Location = new System.Drawing.Point(83, 114);
            this.txtPIN.MaxLength = 20;
            this.txtPIN.Name = "txtPIN";
            this.txtPIN.Size = new System.Drawing.Size(283, 20);
            this.txtPIN.TabIndex = 32;
            // 
            // txtEmail
            // 
            this.txtEmail.AllowEmptyString = true;
            this.txtEmail.AutoFocusToPreviousControl = true;
            this.txtEmail.AutoFoucsToNextControl = true;
            this.txtEmail.ControlCode = null;
            this.txtEmail.ControlValue = null;
            this.txtEmail.HideSelection = false;
            this.txtEmail.Location = new System.Drawing.Point(83, 164);
            this.txtEmail.MaxLength = 100;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(283, 20);
            this.txtEmail.TabIndex = 34;
            // 
            // txtEmpName
            // 
            this.txtEmpName.AllowEmptyString = false;
            this.txtEmpName.AutoFocusToPreviousControl = true;
            this.txtEmpName.AutoFoucsToNextControl = true;
            this.txtEmpName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtEmpName.ControlCode = null;
            this.txtEmpName.ControlValue = null;
            this.txtEmpName.HideSelection = false;
            this.txtEmpName.Location = new System.Drawing.Point(104, 38);
            this.txtEmpName.MaxLength = 100;
            this.txtEmpName.Name = "txtEmpName";
            this.txtEmpName.Size = new System.Drawing.Size(316, 20);
            this.txtEmpName.TabIndex = 3;
            this.txtEmpName.TextChanged += new System.EventHandler(this.txtEmpName_TextChanged);
            // 
            // txtStateName
            // 
            this.txtStateName.AllowEmptyString = true;
            this.txtStateName.AutoFocusToPreviousControl = true;
            this.txtStateName.AutoFoucsToNextControl = true;
            this.txtStateName.ControlCode = null;
            this.txtStateName.ControlValue = null;
            this.txtStateName.HideSelection = false;
            this.txtStateName.Location = new System.Drawing.Point(83, 89);
            this.txtStateName.MaxLength = 50;
            this.txtStateName.Name = "txtStateName";
            this.txtStateName.Size = new System.Drawing.Size(283, 20);
            this.txtStateName.TabIndex = 31;
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(340, 412);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 10;
            this.btnClose.Tag = "";
            this.btnClose.Text = "";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dsbtnEmployee
            // 
            this.dsbtnEmployee.ButtonValue = null;
            this.dsbtnEmployee.ControlCode = null;
            this.dsbtnEmployee.Image = ((System.Drawing.Image)(resources.GetObject("dsbtnEmployee.Image")));
            this.dsbtnEmployee.Location = new System.Drawing.Point(13, 3);
            this.dsbtnEmployee.Name = "dsbtnEmployee";
            this.dsbtnEmployee.Size = new System.Drawing.Size(28, 28);
            this.dsbtnEmployee.TabIndex = 116;
            this.dsbtnEmployee.TabStop = false;
            this.dsbtnEmployee.UseVisualStyleBackColor = true;
            this.dsbtnEmployee.Visible = false;
            // 
            // lblNationality
            // 
            this.lblNationality.AutoSize = true;
            this.lblNationality.ControlCode = null;
            this.lblNationality.Location = new System.Drawing.Point(325, 39);
            this.lblNationality.Name = "lblNationality";
            this.lblNationality.Size = new System.Drawing.Size(56, 13);
            this.lblNationality.TabIndex = 117;
            this.lblNationality.Text = "";
            // 
            // txtNationality
            // 
            this.txtNationality.AllowEmptyString = true;
            this.txtNationality.AutoFocusToPreviousControl = true;
            this.txtNationality.AutoFoucsToNextControl = true;
            this.txtNationality.BackColor = System.Drawing.Color.White;
            this.txtNationality.ControlCode = null;
            this.txtNationality.ControlValue = null;
            this.txtNationality.HideSelection = false;
            this.txtNationality.Location = new System.Drawing.Point(385, 35);
            this.txtNationality.MaxLength = 30;
            this.txtNationality.Name = "txtNationality";
            this.txtNationality.Size = new System.Drawing.Size(174, 20);
            this.txtNationality.TabIndex = 21;
            // 
            // pbEmployee
            // 
            this.pbEmployee.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEmployee.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pbEmployee.ImageLocation = "";
            this.pbEmployee.InitialImage = null;
            this.pbEmployee.Location = new System.Drawing.Point(421, 11);
            this.pbEmployee.Name = "pbEmployee";
            this.pbEmployee.Size = new System.Drawing.Size(182, 169);
            this.pbEmployee.TabIndex = 119;
            this.pbEmployee.TabStop = false;
            // 
            // lnkUploadPhoto
            // 
            this.lnkUploadPhoto.AutoSize = true;
            this.lnkUploadPhoto.ControlCode = null;
            this.lnkUploadPhoto.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkUploadPhoto.Location = new System.Drawing.Point(487, 194);
            this.lnkUploadPhoto.Name = "lnkUploadPhoto";
            this.lnkUploadPhoto.Size = new System.Drawing.Size(49, 15);
            this.lnkUploadPhoto.TabIndex = 35;
            this.lnkUploadPhoto.TabStop = true;
            this.lnkUploadPhoto.Text = "";
            this.lnkUploadPhoto.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkUploadPhoto_LinkClicked);
            // 
            // lnkWebCam
            // 
            this.lnkWebCam.AutoSize = true;
            this.lnkWebCam.ControlCode = null;
            this.lnkWebCam.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkWebCam.Location = new System.Drawing.Point(472, 230);
            this.lnkWebCam.Name = "lnkWebCam";
            this.lnkWebCam.Size = new System.Drawing.Size(62, 15);
            this.lnkWebCam.TabIndex = 36;
            this.lnkWebCam.TabStop = true;
            this.lnkWebCam.Text = "OPEN WEBCAM";
            this.lnkWebCam.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkWebCam_LinkClicked);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(501, 212);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(20, 15);
            this.label1.TabIndex = 122;
            this.label1.Text = "";
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.ControlCode = null;
            this.lblCode.Location = new System.Drawing.Point(10, 15);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(81, 13);
            this.lblCode.TabIndex = 123;
            this.lblCode.Text = "";
            // 
            // txtEmpCode
            // 
            this.txtEmpCode.AllowEmptyString = false;
            this.txtEmpCode.AutoFocusToPreviousControl = true;
            this.txtEmpCode.AutoFoucsToNextControl = true;
            this.txtEmpCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.txtEmpCode.ControlCode = null;
            this.txtEmpCode.ControlValue = null;
            this.txtEmpCode.HideSelection = false;
            this.txtEmpCode.Location = new System.Drawing.Point(104, 13);
            this.txtEmpCode.MaxLength = 50;
            this.txtEmpCode.Name = "txtEmpCode";
            this.txtEmpCode.Size = new System.Drawing.Size(151, 20);
            this.txtEmpCode.TabIndex = 1;
            // 
            // dtpResignDate
            // 
            this.dtpResignDate.AutoFoucsToNextControl = true;
            this.dtpResignDate.ControlCode = null;
            this.dtpResignDate.CustomFormat = "";
            this.dtpResignDate.Enabled = false;
            this.dtpResignDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpResignDate.Location = new System.Drawing.Point(388, 111);
            this.dtpResignDate.Name = "dtpResignDate";
            this.dtpResignDate.Size = new System.Drawing.Size(119, 20);
            this.dtpResignDate.TabIndex = 27;
            // 
            // lblResignDate
            // 
            this.lblResignDate.AutoSize = true;
            this.lblResignDate.ControlCode = null;
            this.lblResignDate.Enabled = false;
            this.lblResignDate.Location = new System.Drawing.Point(305, 115);
            this.lblResignDate.Name = "lblResignDate";
            this.lblResignDate.Size = new System.Drawing.Size(78, 13);
            this.lblResignDate.TabIndex = 0;
            this.lblResignDate.Text = "";
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-111, 394);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(739, 11);
            this.lineSeprator2.TabIndex = 87;
            this.lineSeprator2.TabStop = false;
            // 
            // lblProbationPeriod
            // 
            this.lblProbationPeriod.AutoSize = true;
            this.lblProbationPeriod.ControlCode = null;
            this.lblProbationPeriod.Location = new System.Drawing.Point(6, 92);
            this.lblProbationPeriod.Name = "lblProbationPeriod";
            this.lblProbationPeriod.Size = new System.Drawing.Size(85, 13);
            this.lblProbationPeriod.TabIndex = 117;
            this.lblProbationPeriod.Text = "";
            // 
            // txtProbationPeriod
            // 
            this.txtProbationPeriod.AllowEmptyString = true;
            this.txtProbationPeriod.AutoFocusToPreviousControl = true;
            this.txtProbationPeriod.AutoFoucsToNextControl = true;
            this.txtProbationPeriod.ControlCode = null;
            this.txtProbationPeriod.ControlValue = null;
            this.txtProbationPeriod.HideSelection = false;
            this.txtProbationPeriod.Location = new System.Drawing.Point(104, 88);
            this.txtProbationPeriod.MaxLength = 30;
            this.txtProbationPeriod.Name = "txtProbationPeriod";
            this.txtProbationPeriod.Size = new System.Drawing.Size(316, 20);
            this.txtProbationPeriod.TabIndex = 7;
            // 
            // tbEmployeeDetails
            // 
            this.tbEmployeeDetails.Controls.Add(this.tpgGeneral);
            this.tbEmployeeDetails.Controls.Add(this.tpgMoreDetails);
            this.tbEmployeeDetails.Controls.Add(this.tpgContactDetails);
            this.tbEmployeeDetails.Location = new System.Drawing.Point(6, 50);
            this.tbEmployeeDetails.Name = "tbEmployeeDetails";
            this.tbEmployeeDetails.SelectedIndex = 0;
            this.tbEmployeeDetails.Size = new System.Drawing.Size(870, 344);
            this.tbEmployeeDetails.TabIndex = 0;
            // 
            // tpgGeneral
            // 
            this.tpgGeneral.Controls.Add(this.txtSalesTarget);
            this.tpgGeneral.Controls.Add(this.label4);
            this.tpgGeneral.Controls.Add(this.cbCostCentre);
            this.tpgGeneral.Controls.Add(this.label7);
            this.tpgGeneral.Controls.Add(this.txtNormalWorkingHr);
            this.tpgGeneral.Controls.Add(this.lblTotalWorkingHrs);
            this.tpgGeneral.Controls.Add(this.txtOvertimeAmount);
            this.tpgGeneral.Controls.Add(this.lblOTAmt);
            this.tpgGeneral.Controls.Add(this.txtIncentive);
            this.tpgGeneral.Controls.Add(this.label6);
            this.tpgGeneral.Controls.Add(this.txtNotes);
            this.tpgGeneral.Controls.Add(this.lblNotes);
            this.tpgGeneral.Controls.Add(this.txtDA);
            this.tpgGeneral.Controls.Add(this.lblDA);
            this.tpgGeneral.Controls.Add(this.txtPF);
            this.tpgGeneral.Controls.Add(this.label3);
            this.tpgGeneral.Controls.Add(this.txtCL);
            this.tpgGeneral.Controls.Add(this.label2);
            this.tpgGeneral.Controls.Add(this.lblWageType);
            this.tpgGeneral.Controls.Add(this.cbWageType);
            this.tpgGeneral.Controls.Add(this.txtWageAmt);
            this.tpgGeneral.Controls.Add(this.lblWageAmount);
            this.tpgGeneral.Controls.Add(this.label9);
            this.tpgGeneral.Controls.Add(this.label11);
            this.tpgGeneral.Controls.Add(this.txtRemarks);
            this.tpgGeneral.Controls.Add(this.label8);
            this.tpgGeneral.Controls.Add(this.lblRemarks);
            this.tpgGeneral.Controls.Add(this.txtMobile);
            this.tpgGeneral.Controls.Add(this.lblMobile);
            this.tpgGeneral.Controls.Add(this.lblCode);
            this.tpgGeneral.Controls.Add(this.txtEmpName);
            this.tpgGeneral.Controls.Add(this.txtShtName);
            this.tpgGeneral.Controls.Add(this.lblEmpName);
            this.tpgGeneral.Controls.Add(this.lblShName);
            this.tpgGeneral.Controls.Add(this.lblDOJ);
            this.tpgGeneral.Controls.Add(this.txtEmpCode);
            this.tpgGeneral.Controls.Add(this.dtpDoj);
            this.tpgGeneral.Controls.Add(this.txtProbationPeriod);
            this.tpgGeneral.Controls.Add(this.cboDesignation);
            this.tpgGeneral.Controls.Add(this.cboGender);
            this.tpgGeneral.Controls.Add(this.lblGender);
            this.tpgGeneral.Controls.Add(this.lblDesignation);
            this.tpgGeneral.Controls.Add(this.lblAccLedger);
            this.tpgGeneral.Controls.Add(this.cboAccLed);
            this.tpgGeneral.Controls.Add(this.lblProbationPeriod);
            this.tpgGeneral.Location = new System.Drawing.Point(4, 22);
            this.tpgGeneral.Name = "tpgGeneral";
            this.tpgGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tpgGeneral.Size = new System.Drawing.Size(862, 318);
            this.tpgGeneral.TabIndex = 0;
            this.tpgGeneral.Text = "";
            this.tpgGeneral.UseVisualStyleBackColor = true;
            // 
            // txtSalesTarget
            // 
            this.txtSalesTarget.AllowEmptyString = true;
            this.txtSalesTarget.AutoFocusToPreviousControl = true;
            this.txtSalesTarget.AutoFoucsToNextControl = true;
            this.txtSalesTarget.ControlCode = null;
            this.txtSalesTarget.ControlValue = null;
            this.txtSalesTarget.HideSelection = false;
            this.txtSalesTarget.Location = new System.Drawing.Point(102, 238);
            this.txtSalesTarget.MaxLength = 10;
            this.txtSalesTarget.Name = "txtSalesTarget";
            this.txtSalesTarget.Size = new System.Drawing.Size(85, 20);
            this.txtSalesTarget.TabIndex = 168;
            this.txtSalesTarget.Text = "0";
            this.txtSalesTarget.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSalesTarget.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Location = new System.Drawing.Point(29, 241);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 13);
            this.label4.TabIndex = 169;
            this.label4.Text = "";
            this.label4.Visible = false;
            // 
            // cbCostCentre
            // 
            this.cbCostCentre.AllowDrop = true;
            this.cbCostCentre.AllowEmptyString = true;
            this.cbCostCentre.AllowNonListItem = false;
            this.cbCostCentre.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbCostCentre.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbCostCentre.AutoFocusToPreviousControl = true;
            this.cbCostCentre.AutoFoucsToNextControl = true;
            this.cbCostCentre.ControlCode = null;
            this.cbCostCentre.ControlValue = null;
            this.cbCostCentre.FormattingEnabled = true;
            this.cbCostCentre.HasControlKeyPressed = false;
            this.cbCostCentre.Location = new System.Drawing.Point(540, 268);
            this.cbCostCentre.Name = "cbCostCentre";
            this.cbCostCentre.RefreshOnFocus = false;
            this.cbCostCentre.Size = new System.Drawing.Size(268, 21);
            this.cbCostCentre.TabIndex = 17;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ControlCode = null;
            this.label7.Location = new System.Drawing.Point(467, 271);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(62, 13);
            this.label7.TabIndex = 167;
            this.label7.Text = "";
            // 
            // txtNormalWorkingHr
            // 
            this.txtNormalWorkingHr.AllowEmptyString = true;
            this.txtNormalWorkingHr.AutoFocusToPreviousControl = true;
            this.txtNormalWorkingHr.AutoFoucsToNextControl = true;
            this.txtNormalWorkingHr.ControlCode = null;
            this.txtNormalWorkingHr.ControlValue = null;
            this.txtNormalWorkingHr.HideSelection = false;
            this.txtNormalWorkingHr.Location = new System.Drawing.Point(540, 186);
            this.txtNormalWorkingHr.MaxLength = 10;
            this.txtNormalWorkingHr.Name = "txtNormalWorkingHr";
            this.txtNormalWorkingHr.Size = new System.Drawing.Size(85, 20);
            this.txtNormalWorkingHr.TabIndex = 165;
            this.txtNormalWorkingHr.Text = "0";
            this.txtNormalWorkingHr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNormalWorkingHr.Visible = false;
            // 
            // lblTotalWorkingHrs
            // 
            this.lblTotalWorkingHrs.AutoSize = true;
            this.lblTotalWorkingHrs.ControlCode = null;
            this.lblTotalWorkingHrs.Location = new System.Drawing.Point(404, 189);
            this.lblTotalWorkingHrs.Name = "lblTotalWorkingHrs";
            this.lblTotalWorkingHrs.Size = new System.Drawing.Size(126, 13);
            this.lblTotalWorkingHrs.TabIndex = 166;
            this.lblTotalWorkingHrs.Text = "";
            this.lblTotalWorkingHrs.Visible = false;
            // 
            // txtOvertimeAmount
            // 
            this.txtOvertimeAmount.AllowEmptyString = true;
            this.txtOvertimeAmount.AutoFocusToPreviousControl = true;
            this.txtOvertimeAmount.AutoFoucsToNextControl = true;
            this.txtOvertimeAmount.ControlCode = null;
            this.txtOvertimeAmount.ControlValue = null;
            this.txtOvertimeAmount.HideSelection = false;
            this.txtOvertimeAmount.Location = new System.Drawing.Point(540, 162);
            this.txtOvertimeAmount.MaxLength = 10;
            this.txtOvertimeAmount.Name = "txtOvertimeAmount";
            this.txtOvertimeAmount.Size = new System.Drawing.Size(85, 20);
            this.txtOvertimeAmount.TabIndex = 163;
            this.txtOvertimeAmount.Text = "0";
            this.txtOvertimeAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOvertimeAmount.Visible = false;
            // 
            // lblOTAmt
            // 
            this.lblOTAmt.AutoSize = true;
            this.lblOTAmt.ControlCode = null;
            this.lblOTAmt.Location = new System.Drawing.Point(444, 164);
            this.lblOTAmt.Name = "lblOTAmt";
            this.lblOTAmt.Size = new System.Drawing.Size(50, 13);
            this.lblOTAmt.TabIndex = 164;
            this.lblOTAmt.Text = "";
            this.lblOTAmt.Visible = false;
            // 
            // txtIncentive
            // 
            this.txtIncentive.AllowEmptyString = true;
            this.txtIncentive.AutoFocusToPreviousControl = true;
            this.txtIncentive.AutoFoucsToNextControl = true;
            this.txtIncentive.ControlCode = null;
            this.txtIncentive.ControlValue = null;
            this.txtIncentive.HideSelection = false;
            this.txtIncentive.Location = new System.Drawing.Point(102, 212);
            this.txtIncentive.MaxLength = 10;
            this.txtIncentive.Name = "txtIncentive";
            this.txtIncentive.Size = new System.Drawing.Size(85, 20);
            this.txtIncentive.TabIndex = 17;
            this.txtIncentive.Text = "0";
            this.txtIncentive.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ControlCode = null;
            this.label6.Location = new System.Drawing.Point(29, 215);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(62, 13);
            this.label6.TabIndex = 162;
            this.label6.Text = "";
            // 
            // txtNotes
            // 
            this.txtNotes.AllowEmptyString = true;
            this.txtNotes.AutoFocusToPreviousControl = true;
            this.txtNotes.AutoFoucsToNextControl = true;
            this.txtNotes.ControlCode = null;
            this.txtNotes.ControlValue = null;
            this.txtNotes.HideSelection = false;
            this.txtNotes.Location = new System.Drawing.Point(538, 234);
            this.txtNotes.MaxLength = 50;
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.Size = new System.Drawing.Size(270, 20);
            this.txtNotes.TabIndex = 16;
            // 
            // lblNotes
            // 
            this.lblNotes.AutoSize = true;
            this.lblNotes.ControlCode = null;
            this.lblNotes.Location = new System.Drawing.Point(497, 238);
            this.lblNotes.Name = "lblNotes";
            this.lblNotes.Size = new System.Drawing.Size(35, 13);
            this.lblNotes.TabIndex = 160;
            this.lblNotes.Text = "";
            // 
            // txtDA
            // 
            this.txtDA.AllowEmptyString = true;
            this.txtDA.AutoFocusToPreviousControl = true;
            this.txtDA.AutoFoucsToNextControl = true;
            this.txtDA.ControlCode = null;
            this.txtDA.ControlValue = null;
            this.txtDA.HideSelection = false;
            this.txtDA.Location = new System.Drawing.Point(102, 189);
            this.txtDA.MaxLength = 10;
            this.txtDA.Name = "txtDA";
            this.txtDA.Size = new System.Drawing.Size(85, 20);
            this.txtDA.TabIndex = 15;
            this.txtDA.Text = "0";
            this.txtDA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblDA
            // 
            this.lblDA.AutoSize = true;
            this.lblDA.ControlCode = null;
            this.lblDA.Location = new System.Drawing.Point(51, 189);
            this.lblDA.Name = "lblDA";
            this.lblDA.Size = new System.Drawing.Size(42, 13);
            this.lblDA.TabIndex = 159;
            this.lblDA.Text = "";
            // 
            // txtPF
            // 
            this.txtPF.AllowEmptyString = true;
            this.txtPF.AutoFocusToPreviousControl = true;
            this.txtPF.AutoFoucsToNextControl = true;
            this.txtPF.ControlCode = null;
            this.txtPF.ControlValue = null;
            this.txtPF.HideSelection = false;
            this.txtPF.Location = new System.Drawing.Point(540, 210);
            this.txtPF.MaxLength = 10;
            this.txtPF.Name = "txtPF";
            this.txtPF.Size = new System.Drawing.Size(85, 20);
            this.txtPF.TabIndex = 14;
            this.txtPF.Text = "0";
            this.txtPF.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPF.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Location = new System.Drawing.Point(510, 215);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(20, 13);
            this.label3.TabIndex = 158;
            this.label3.Text = "";
            this.label3.Visible = false;
            // 
            // txtCL
            // 
            this.txtCL.AllowEmptyString = true;
            this.txtCL.AutoFocusToPreviousControl = true;
            this.txtCL.AutoFoucsToNextControl = true;
            this.txtCL.ControlCode = null;
            this.txtCL.ControlValue = null;
            this.txtCL.HideSelection = false;
            this.txtCL.Location = new System.Drawing.Point(102, 164);
            this.txtCL.MaxLength = 10;
            this.txtCL.Name = "txtCL";
            this.txtCL.Size = new System.Drawing.Size(227, 20);
            this.txtCL.TabIndex = 13;
            this.txtCL.Text = "0";
            this.txtCL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(42, 167);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 13);
            this.label2.TabIndex = 157;
            this.label2.Text = "";
            // 
            // lblWageType
            // 
            this.lblWageType.AutoSize = true;
            this.lblWageType.ControlCode = null;
            this.lblWageType.Location = new System.Drawing.Point(28, 141);
            this.lblWageType.Name = "lblWageType";
            this.lblWageType.Size = new System.Drawing.Size(64, 13);
            this.lblWageType.TabIndex = 156;
            this.lblWageType.Text = "";
            // 
            // cbWageType
            // 
            this.cbWageType.AllowDrop = true;
            this.cbWageType.AllowEmptyString = true;
            this.cbWageType.AllowNonListItem = false;
            this.cbWageType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbWageType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbWageType.AutoFocusToPreviousControl = true;
            this.cbWageType.AutoFoucsToNextControl = true;
            this.cbWageType.ControlCode = null;
            this.cbWageType.ControlValue = null;
            this.cbWageType.FormattingEnabled = true;
            this.cbWageType.HasControlKeyPressed = false;
            this.cbWageType.Items.AddRange(new object[] {
            "2",
            "",
            "",
            ""});
            this.cbWageType.Location = new System.Drawing.Point(102, 138);
            this.cbWageType.Name = "cbWageType";
            this.cbWageType.Size = new System.Drawing.Size(318, 21);
            this.cbWageType.TabIndex = 11;
            this.cbWageType.SelectedIndexChanged += new System.EventHandler(this.cbWageType_SelectedIndexChanged);
            // 
            // txtWageAmt
            // 
            this.txtWageAmt.AllowEmptyString = true;
            this.txtWageAmt.AutoFocusToPreviousControl = true;
            this.txtWageAmt.AutoFoucsToNextControl = true;
            this.txtWageAmt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.txtWageAmt.ControlCode = null;
            this.txtWageAmt.ControlValue = null;
            this.txtWageAmt.HideSelection = false;
            this.txtWageAmt.Location = new System.Drawing.Point(540, 136);
            this.txtWageAmt.MaxLength = 20;
            this.txtWageAmt.Name = "txtWageAmt";
            this.txtWageAmt.Size = new System.Drawing.Size(85, 20);
            this.txtWageAmt.TabIndex = 12;
            this.txtWageAmt.Text = "0";
            this.txtWageAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblWageAmount
            // 
            this.lblWageAmount.AutoSize = true;
            this.lblWageAmount.ControlCode = null;
            this.lblWageAmount.Location = new System.Drawing.Point(457, 140);
            this.lblWageAmount.Name = "lblWageAmount";
            this.lblWageAmount.Size = new System.Drawing.Size(73, 13);
            this.lblWageAmount.TabIndex = 155;
            this.lblWageAmount.Text = "";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.Red;
            this.label11.Location = new System.Drawing.Point(88, 15);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(13, 15);
            this.label11.TabIndex = 128;
            this.label11.Text = "";
            // 
            // txtRemarks
            // 
            this.txtRemarks.AllowEmptyString = true;
            this.txtRemarks.AutoFocusToPreviousControl = true;
            this.txtRemarks.AutoFoucsToNextControl = true;
            this.txtRemarks.ControlCode = null;
            this.txtRemarks.ControlValue = null;
            this.txtRemarks.HideSelection = false;
            this.txtRemarks.Location = new System.Drawing.Point(540, 112);
            this.txtRemarks.MaxLength = 100;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(268, 20);
            this.txtRemarks.TabIndex = 10;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ControlCode = null;
            this.label8.Location = new System.Drawing.Point(497, 117);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(40, 13);
            this.label8.TabIndex = 127;
            this.label8.Text = "";
            // 
            // lblRemarks
            // 
            this.lblRemarks.AutoSize = true;
            this.lblRemarks.ControlCode = null;
            this.lblRemarks.Location = new System.Drawing.Point(454, 117);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Size = new System.Drawing.Size(49, 13);
            this.lblRemarks.TabIndex = 127;
            this.lblRemarks.Text = "";
            // 
            // txtMobile
            // 
            this.txtMobile.AllowEmptyString = true;
            this.txtMobile.AutoFocusToPreviousControl = true;
            this.txtMobile.AutoFoucsToNextControl = true;
            this.txtMobile.ControlCode = null;
            this.txtMobile.ControlValue = null;
            this.txtMobile.HideSelection = false;
            this.txtMobile.Location = new System.Drawing.Point(104, 113);
            this.txtMobile.MaxLength = 10;
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Size = new System.Drawing.Size(316, 20);
            this.txtMobile.TabIndex = 9;
            // 
            // lblMobile
            // 
            this.lblMobile.AutoSize = true;
            this.lblMobile.ControlCode = null;
            this.lblMobile.Location = new System.Drawing.Point(53, 117);
            this.lblMobile.Name = "lblMobile";
            this.lblMobile.Size = new System.Drawing.Size(38, 13);
            this.lblMobile.TabIndex = 125;
            this.lblMobile.Text = "";
            // 
            // cboDesignation
            // 
            this.cboDesignation.AllowDrop = true;
            this.cboDesignation.AllowEmptyString = true;
            this.cboDesignation.AllowNonListItem = false;
            this.cboDesignation.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboDesignation.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboDesignation.AutoFocusToPreviousControl = true;
            this.cboDesignation.AutoFoucsToNextControl = true;
            this.cboDesignation.ControlCode = null;
            this.cboDesignation.ControlValue = null;
            this.cboDesignation.DisplayMember = "";
            this.cboDesignation.FormattingEnabled = true;
            this.cboDesignation.HasControlKeyPressed = false;
            this.cboDesignation.Location = new System.Drawing.Point(540, 13);
            this.cboDesignation.Name = "cboDesignation";
            this.cboDesignation.RefreshOnFocus = false;
            this.cboDesignation.Size = new System.Drawing.Size(268, 21);
            this.cboDesignation.TabIndex = 2;
            this.cboDesignation.ValueMember = "";
            // 
            // cboAccLed
            // 
            this.cboAccLed.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Salaries;
            this.cboAccLed.AllowDrop = true;
            this.cboAccLed.AllowEmptyString = true;
            this.cboAccLed.AllowNonListItem = true;
            this.cboAccLed.AutoFocusToPreviousControl = true;
            this.cboAccLed.AutoFoucsToNextControl = true;
            this.cboAccLed.ControlCode = null;
            this.cboAccLed.ControlValue = null;
            this.cboAccLed.DisplayMember = "";
            this.cboAccLed.FormattingEnabled = true;
            this.cboAccLed.HasControlKeyPressed = false;
            this.cboAccLed.Location = new System.Drawing.Point(540, 38);
            this.cboAccLed.MaxDropDownItems = 15;
            this.cboAccLed.Name = "cboAccLed";
            this.cboAccLed.RefreshOnFocus = false;
            this.cboAccLed.Size = new System.Drawing.Size(268, 21);
            this.cboAccLed.TabIndex = 4;
            this.cboAccLed.ValueMember = "";
            // 
            // tpgMoreDetails
            // 
            this.tpgMoreDetails.Controls.Add(this.chkIsActive);
            this.tpgMoreDetails.Controls.Add(this.dtpResignDate);
            this.tpgMoreDetails.Controls.Add(this.lblResignDate);
            this.tpgMoreDetails.Controls.Add(this.cbBloodGp);
            this.tpgMoreDetails.Controls.Add(this.txtQualification);
            this.tpgMoreDetails.Controls.Add(this.chkResign);
            this.tpgMoreDetails.Controls.Add(this.lblBloodGp);
            this.tpgMoreDetails.Controls.Add(this.lblQualification);
            this.tpgMoreDetails.Controls.Add(this.lblNationality);
            this.tpgMoreDetails.Controls.Add(this.txtNationality);
            this.tpgMoreDetails.Controls.Add(this.dtpDob);
            this.tpgMoreDetails.Controls.Add(this.lblVisaDet);
            this.tpgMoreDetails.Controls.Add(this.lblPssExpairy);
            this.tpgMoreDetails.Controls.Add(this.lblPassNo);
            this.tpgMoreDetails.Controls.Add(this.txtVisadetails);
            this.tpgMoreDetails.Controls.Add(this.txtPassNo);
            this.tpgMoreDetails.Controls.Add(this.lblVisaExpDet);
            this.tpgMoreDetails.Controls.Add(this.dtpPassExpairy);
            this.tpgMoreDetails.Controls.Add(this.dtpVisaExpDetails);
            this.tpgMoreDetails.Controls.Add(this.lblDOB);
            this.tpgMoreDetails.Location = new System.Drawing.Point(4, 22);
            this.tpgMoreDetails.Name = "tpgMoreDetails";
            this.tpgMoreDetails.Padding = new System.Windows.Forms.Padding(3);
            this.tpgMoreDetails.Size = new System.Drawing.Size(862, 318);
            this.tpgMoreDetails.TabIndex = 1;
            this.tpgMoreDetails.Text = "";
            this.tpgMoreDetails.UseVisualStyleBackColor = true;
            // 
            // chkIsActive
            // 
            this.chkIsActive.AutoFoucsToNextControl = true;
            this.chkIsActive.AutoSize = true;
            this.chkIsActive.Checked = true;
            this.chkIsActive.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIsActive.ControlCode = null;
            this.chkIsActive.ControlValue = null;
            this.chkIsActive.Location = new System.Drawing.Point(110, 139);
            this.chkIsActive.Name = "chkIsActive";
            this.chkIsActive.Size = new System.Drawing.Size(56, 17);
            this.chkIsActive.TabIndex = 118;
            this.chkIsActive.Text = "";
            this.chkIsActive.UseVisualStyleBackColor = true;
            // 
            // cbBloodGp
            // 
            this.cbBloodGp.AllowDrop = true;
            this.cbBloodGp.AllowEmptyString = true;
            this.cbBloodGp.AllowNonListItem = false;
            this.cbBloodGp.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbBloodGp.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbBloodGp.AutoFocusToPreviousControl = true;
            this.cbBloodGp.AutoFoucsToNextControl = true;
            this.cbBloodGp.ControlCode = null;
            this.cbBloodGp.ControlValue = null;
            this.cbBloodGp.FormattingEnabled = true;
            this.cbBloodGp.HasControlKeyPressed = false;
            this.cbBloodGp.Items.AddRange(new object[] {
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            ""});
            this.cbBloodGp.Location = new System.Drawing.Point(109, 37);
            this.cbBloodGp.Name = "cbBloodGp";
            this.cbBloodGp.Size = new System.Drawing.Size(107, 21);
            this.cbBloodGp.TabIndex = 20;
            // 
            // tpgContactDetails
            // 
            this.tpgContactDetails.Controls.Add(this.txtAddress1);
            this.tpgContactDetails.Controls.Add(this.txtStateName);
            this.tpgContactDetails.Controls.Add(this.txtEmail);
            this.tpgContactDetails.Controls.Add(this.txtPIN);
            this.tpgContactDetails.Controls.Add(this.txtPhone);
            this.tpgContactDetails.Controls.Add(this.txtAddress2);
            this.tpgContactDetails.Controls.Add(this.txtAddress3);
            this.tpgContactDetails.Controls.Add(this.lblAddress1);
            this.tpgContactDetails.Controls.Add(this.lblAddress2);
            this.tpgContactDetails.Controls.Add(this.label1);
            this.tpgContactDetails.Controls.Add(this.lblAddress3);
            this.tpgContactDetails.Controls.Add(this.lnkWebCam);
            this.tpgContactDetails.Controls.Add(this.lblStName);
            this.tpgContactDetails.Controls.Add(this.lnkUploadPhoto);
            this.tpgContactDetails.Controls.Add(this.lblPIN);
            this.tpgContactDetails.Controls.Add(this.pbEmployee);
            this.tpgContactDetails.Controls.Add(this.lblPhone);
            this.tpgContactDetails.Controls.Add(this.lblEmail);
            this.tpgContactDetails.Location = new System.Drawing.Point(4, 22);
            this.tpgContactDetails.Name = "tpgContactDetails";
            this.tpgContactDetails.Size = new System.Drawing.Size(862, 318);
            this.tpgContactDetails.TabIndex = 2;
            this.tpgContactDetails.Text = "";
            this.tpgContactDetails.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Red;
            this.label9.Location = new System.Drawing.Point(86, 41);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(13, 15);
            this.label9.TabIndex = 130;
            this.label9.Text = "";
            // 
            // frmEmployee
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(879, 451);
            this.Controls.Add(this.tbEmployeeDetails);
            this.Controls.Add(this.dsbtnEmployee);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tlblEmployee);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.lineSeprator1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.FormCode = "";
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmEmployee";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmEmployee_FormClosing);
            this.Load += new System.EventHandler(this.frmEmployee_Load);
            this.Shown += new System.EventHandler(this.frmEmployee_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pbEmployee)).EndInit();
            this.tbEmployeeDetails.ResumeLayout(false);
            this.tpgGeneral.ResumeLayout(false);
            this.tpgGeneral.PerformLayout();
            this.tpgMoreDetails.ResumeLayout(false);
            this.tpgMoreDetails.PerformLayout();
            this.tpgContactDetails.ResumeLayout(false);
            this.tpgContactDetails.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Control fields created and laid out in InitializeComponent.
        /// </summary>
        private ZenbeVia.Windows.Forms.ClearButton btnClear;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.CheckBox chkResign;
        private ZenbeVia.Windows.Forms.Label lblQualification;
        private ZenbeVia.Windows.Forms.TextBox txtQualification;
        private ZenbeVia.Windows.Forms.Label lblDOJ;
        private ZenbeVia.Windows.Forms.Label lblDOB;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpDoj;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpDob;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpVisaExpDetails;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpPassExpairy;
        private ZenbeVia.Windows.Forms.Label lblVisaExpDet;
        private ZenbeVia.Windows.Forms.TextBox txtPassNo;
        private ZenbeVia.Windows.Forms.TextBox txtVisadetails;
        private ZenbeVia.Windows.Forms.Label lblBloodGp;
        private ZenbeVia.Windows.Forms.Label lblPassNo;
        private ZenbeVia.Windows.Forms.Label lblPssExpairy;
        private ZenbeVia.Windows.Forms.Label lblVisaDet;
        private ZenbeVia.Windows.Forms.ComboBox cboGender;
        private ZenbeVia.Windows.Forms.Label lblGender;
        private ZenbeVia.Windows.Forms.Label lblAccLedger;
        private ZenbeVia.Windows.Forms.Label lblDesignation;
        private ZenleTo.AccLedgerCombo cboAccLed;
        private ZenleTo.EmpDesignationCombo cboDesignation;
        private ZenbeVia.Windows.Forms.TitleLabel tlblEmployee;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.Label lblEmail;
        private ZenbeVia.Windows.Forms.Label lblPhone;
        private ZenbeVia.Windows.Forms.Label lblPIN;
        private ZenbeVia.Windows.Forms.Label lblStName;
        private ZenbeVia.Windows.Forms.Label lblAddress3;
        private ZenbeVia.Windows.Forms.Label lblAddress2;
        private ZenbeVia.Windows.Forms.Label lblAddress1;
        private ZenbeVia.Windows.Forms.Label lblShName;
        private ZenbeVia.Windows.Forms.Label lblEmpName;
        private ZenbeVia.Windows.Forms.TextBox txtAddress3;
        private ZenbeVia.Windows.Forms.TextBox txtAddress2;
        private ZenbeVia.Windows.Forms.TextBox txtAddress1;
        private ZenbeVia.Windows.Forms.TextBox txtShtName;
        private ZenbeVia.Windows.Forms.TextBox txtPhone;
        private ZenbeVia.Windows.Forms.TextBox txtPIN;
        private ZenbeVia.Windows.Forms.TextBox txtEmail;
        private ZenbeVia.Windows.Forms.TextBox txtEmpName;
        private ZenbeVia.Windows.Forms.TextBox txtStateName;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.DesignButton dsbtnEmployee;
        private ZenbeVia.Windows.Forms.Label lblNationality;
        private ZenbeVia.Windows.Forms.TextBox txtNationality;
        private ZenbeVia.Windows.Forms.PictureBox pbEmployee;
        private ZenbeVia.Windows.Forms.LinkLabel lnkUploadPhoto;
        private ZenbeVia.Windows.Forms.LinkLabel lnkWebCam;
        private System.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Label lblCode;
        private ZenbeVia.Windows.Forms.TextBox txtEmpCode;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpResignDate;
        private ZenbeVia.Windows.Forms.Label lblResignDate;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenbeVia.Windows.Forms.Label lblProbationPeriod;
        private ZenbeVia.Windows.Forms.TextBox txtProbationPeriod;
        private ZenbeVia.Windows.Forms.TabControl tbEmployeeDetails;
        private System.Windows.Forms.TabPage tpgGeneral;
        private System.Windows.Forms.TabPage tpgMoreDetails;
        private System.Windows.Forms.TabPage tpgContactDetails;
        private ZenbeVia.Windows.Forms.TextBox txtMobile;
        private ZenbeVia.Windows.Forms.Label lblMobile;
        private ZenbeVia.Windows.Forms.ComboBox cbBloodGp;
        private ZenbeVia.Windows.Forms.TextBox txtRemarks;
        private ZenbeVia.Windows.Forms.Label lblRemarks;
        private ZenbeVia.Windows.Forms.TextBox txtNotes;
        private ZenbeVia.Windows.Forms.Label lblNotes;
        private ZenbeVia.Windows.Forms.NumericTextBox txtDA;
        private ZenbeVia.Windows.Forms.Label lblDA;
        private ZenbeVia.Windows.Forms.NumericTextBox txtPF;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.NumericTextBox txtCL;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.Label lblWageType;
        private ZenbeVia.Windows.Forms.ComboBox cbWageType;
        private ZenbeVia.Windows.Forms.NumericTextBox txtWageAmt;
        private ZenbeVia.Windows.Forms.Label lblWageAmount;
        private System.Windows.Forms.Label label11;
        private ZenbeVia.Windows.Forms.NumericTextBox txtIncentive;
        private ZenbeVia.Windows.Forms.Label label6;
        private ZenbeVia.Windows.Forms.NumericTextBox txtNormalWorkingHr;
        private ZenbeVia.Windows.Forms.Label lblTotalWorkingHrs;
        private ZenbeVia.Windows.Forms.NumericTextBox txtOvertimeAmount;
        private ZenbeVia.Windows.Forms.Label lblOTAmt;
        private ZenleTo.costCenterCombo cbCostCentre;
        private ZenbeVia.Windows.Forms.Label label7;
        private ZenbeVia.Windows.Forms.CheckBox chkIsActive;
        private ZenbeVia.Windows.Forms.NumericTextBox txtSalesTarget;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenbeVia.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
    }
}
