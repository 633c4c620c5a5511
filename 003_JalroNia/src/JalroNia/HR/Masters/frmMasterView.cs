/*
 * Shows one list of records, chosen by a form code, and sends Add, Edit and Delete to the matching
 * entry form or record object. The string constructor sets the code, enables the three action
 * buttons from the user's rights and a master-entry setting, and loads the grid. It then sizes the
 * columns and hides some of them for that code. Each button handler writes the shared Action field
 * and calls PerformActions. PerformActions branches on FormCode and Action, copies the selected
 * row's cells into a ValraTo.Masters object, then opens an entry form or deletes the record, and
 * in most cases reloads through RefreshForm. RefreshForm keeps the selected row and scroll
 * position across reloads, and the search box either selects the first matching row or filters out
 * the rows that do not match.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;

namespace JalroNia.HR.Masters
{
    using General = ZenbeVia.General;
    /// <summary>
    /// Builds on MasterView, which supplies dgvMaster, the action and export buttons, the search
    /// controls, chkSummary and the FormCode property, since none of them is declared in this
    /// class.
    /// </summary>
    public class frmMasterView : ZenbeVia.Windows.Forms.MasterView
    {
        int FormWidth = 600;
        string partyType = "";

        /// <summary>
        /// Holds the chosen operation as the int value of an ActionToPerform member and starts as
        /// ADD. Each button handler writes it just before calling PerformActions, which reads only
        /// this field to choose between its add, edit and delete branches, so it must be set before
        /// that call.
        /// </summary>
        int Action = (int)ActionToPerform.ADD;
        /// <summary>
        /// Its three values are only compared with Action inside this form, so their numbers matter
        /// only in being distinct.
        /// </summary>
        enum ActionToPerform
        {
            ADD = 0, EDIT = 1, DELETE = 2
        }

        /// <summary>
        /// Container released in Dispose; InitializeComponent here never creates it, so it stays
        /// null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// Builds the form without being given a code: the rights checks, column layout, search
        /// combo filling and button wiring done by the other constructor are all skipped, and only
        /// the grid load under the inherited FormCode runs.
        /// </summary>
        public frmMasterView()
        {
            InitializeComponent();
            InitializeForm();
        }

        /// <summary>
        /// Form_Code selects both which records load and which branches PerformActions takes. A
        /// Width or Height of 0 keeps the size set in InitializeComponent.
        /// </summary>
        public frmMasterView(string Form_Code,string Title="",int Width=0,int Height=0)
        {
            InitializeComponent();
            // FormCode has to be set before InitializeForm below, because LoadDetailstoGrid
            // switches on it to pick the loader.
            FormCode = Form_Code;
            dgvMaster.GridViewCode = Form_Code;
            // Each missing right disables only its own button. A disabled button raises no Click,
            // so the matching branch of PerformActions cannot be reached from it.
            if (UserRights.HasAddRight(Form_Code) == false) btnAdd.Enabled = false;
            if (UserRights.HasEditRight(Form_Code) == false) btnEdit.Enabled = false;
            if (UserRights.HasDeleteRight(Form_Code) == false) btnDelete.Enabled = false;
            // The setting overrides the rights: when MaintainMasterEntry is false all three
            // buttons are disabled, even for a user who holds every right. Refresh, export and
            // search stay usable.
            if (Settings.MainSettings.MaintainMasterEntry == false) {  btnAdd.Enabled = false; btnEdit.Enabled = false; btnDelete.Enabled = false; }

            // Loads the grid before the column steps below, which look columns up by name and need
            // them to exist.
            InitializeForm();
            // Form.Width is the outer size including borders, so for example 900 makes the whole
            // window 900 pixels wide.
            if (Width != 0)
            {
                this.Width = Width;                
            }
            if (Height != 0)
            {
                this.Height = Height;
            }

            // Runs after the load, so the grid's columns exist to fill cbSearchType from.
            // searchItemsFromGrid uses the combo's SelectedIndex directly as a cell index, so the
            // combo's items must follow the grid's column order.
            General.loadComboBoxFromGridColumns(dgvMaster, ref cbSearchType);
            // FormatColumns sets widths. HideDetailedColumns then starts the grid in its summary
            // layout, and unchecking chkSummary later shows every column.
            FormatColumns();
            HideDetailedColumns();
            // These handlers are attached here, so only this constructor gives the buttons any
            // behaviour from this file.
            btnAdd.Click += new EventHandler(btnAdd_Click);
            btnEdit.Click += new EventHandler(btnEdit_Click);
            btnDelete.Click += new EventHandler(btnDelete_Click);
            btnRefresh.Click += new EventHandler(btnRefresh_Click);
            btnExportText.Click += new EventHandler(btnExportText_Click);
            // chkSummary_CheckedChanged is also attached in InitializeComponent, so with this
            // constructor each toggle runs it twice. Both runs set the same visibility, so the
            // result does not change.
            chkSummary.CheckedChanged += new EventHandler(chkSummary_CheckedChanged);
        }

        /// <summary>
        /// Loads the grid through RefreshForm and then calls InitializeSettings. Both constructors
        /// call this once.
        /// </summary>
        private void InitializeForm()
        {
            RefreshForm();
            InitializeSettings();
        }

        /// <summary>
        /// Reloads the grid while keeping the user's place: the selected row index and the top
        /// visible row are read before LoadDetailstoGrid and written back after it. Example: with
        /// row 12 selected and row 5 at the top, the reload reselects row 12 and scrolls so row 5
        /// is first again.
        /// </summary>
        private void RefreshForm()
        {
            // variables to reset the gridpostion

            int iRow = 0;
            // Both indexes default to 0, so with no earlier selection the first row is selected
            // and the grid scrolls to the top.
            int iFirtstRow = 0;
            try
            {
                // The position is read only when a row is selected, because SelectedRows[0] on an
                // empty collection would throw.
                if (dgvMaster.Rows.Count > 0 && dgvMaster.SelectedRows.Count > 0)
                {
                    iRow = dgvMaster.SelectedRows[0].Index;
                    iFirtstRow = dgvMaster.FirstDisplayedScrollingRowIndex;
                }
                LoadDetailstoGrid();
                // If the reload returns fewer rows than the saved index, or none, this indexer
                // throws. The empty catch then skips the scroll restore. It also absorbs any
                // exception from LoadDetailstoGrid, and the grid keeps whatever it holds at that
                // point.
                dgvMaster.Rows[iRow].Selected = true;
                dgvMaster.FirstDisplayedScrollingRowIndex = iFirtstRow;
            }
            catch (Exception)
            {
            }
            // This runs outside the try, so focus returns to the grid even when restoring the
            // position failed.
            dgvMaster.Focus();
        }

        private void InitializeSettings()
        {
           
        }

        /// <summary>
        /// Matches FormCode exactly and case-sensitively, creates the matching ValraTo.Masters
        /// object and lets it fill dgvMaster through a ref argument. A code with no case leaves the
        /// grid as it was.
        /// </summary>
        private void LoadDetailstoGrid()
        {
            switch (FormCode)
            {
                case "BDA":
                    {
                        ValraTo.Masters.BenefitsAndDeductions bd = new ValraTo.Masters.BenefitsAndDeductions();
                        bd.LoadBenefitsAndDeductions(ref dgvMaster);
                        break;
                    }
                case "EMP":
                    {
                        ValraTo.Masters.Employees emp = new ValraTo.Masters.Employees();
                        emp.LoadEmployees(ref dgvMaster);
                        break;
                    }
                case "EMPDEG":
                    {
                        ValraTo.Masters.Designations des = new ValraTo.Masters.Designations();
                        des.LoadDesignationGrid(ref dgvMaster);
                        break;
                    }
                case "LEA":
                    {
                        ValraTo.Masters.LeaveType lt = new ValraTo.Masters.LeaveType();
                        lt.LoadLeaveType(ref dgvMaster);
                        break;
                    }
                case "EBDA":
                    {
                        ValraTo.Masters.EmpBenefitsDeducts ebd = new ValraTo.Masters.EmpBenefitsDeducts();
                        ebd.LoadEmployeeBenefitsDeducts(ref dgvMaster);
                        break;
                    }
                case "LEND":
                    {
                        ValraTo.Masters.LeaveEntry le = new ValraTo.Masters.LeaveEntry();
                        le.LoadLeaveEntry(ref dgvMaster);
                        break;
                    }
                case "JWRK":
                    {
                        ValraTo.Masters.JobWorks jw = new ValraTo.Masters.JobWorks();
                        jw.LoadJobWorks(ref dgvMaster);
                        break;
                    }
                
            }
            // Sets GridViewCode from FormCode again after every load, including under the
            // parameterless constructor, which never sets it itself.
            dgvMaster.GridViewCode = FormCode;
        }

        /// <summary>
        /// Action must be written before the call, because PerformActions reads nothing else to
        /// decide what to do.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            Action = (int)ActionToPerform.ADD;
            PerformActions();
        }

        /// <summary>
        /// Branches first on FormCode, then on Action. Edit copies the first selected row's cells
        /// into a new record object, opens the entry form modally with it, and reloads once that
        /// form closes. Delete copies only the key, asks for confirmation and calls the record's
        /// delete method. Add opens an empty entry form, modally for some codes and modelessly for
        /// others. Edit and Delete do nothing when no row is selected, and a code with no case does
        /// nothing at all.
        /// </summary>
        private void PerformActions(bool isEdit = false, long ID = 0)
        {
            switch (FormCode)
            {
                case "BDA":
                    {
                        if (Action == (int)ActionToPerform.ADD)
                        {
                            frmBenefitsAndDeductions bnd = new frmBenefitsAndDeductions();
                            bnd.ShowDialog();
                        }
                        else if (Action == (int)ActionToPerform.EDIT)
                        {
                            if (dgvMaster.SelectedRows.Count > 0)
                            {
                                ValraTo.Masters.BenefitsAndDeductions bd = new ValraTo.Masters.BenefitsAndDeductions();
                                // Cell names must match the column names the loader produced. Each
                                // value goes through ToString before conversion, and a database
                                // null becomes an empty string that Convert.ToInt64 rejects with a
                                // FormatException, which nothing here catches.
                                bd.BenefitDeductionID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["BenefitDedID_Int"].Value.ToString());
                                bd.BenefitDeductionName = dgvMaster.SelectedRows[0].Cells["BenefitDedName_Text"].Value.ToString();
                                bd.BenefitDeductType = dgvMaster.SelectedRows[0].Cells["Benefit_Deduct_Type"].Value.ToString();
                                // Convert.ToBoolean on a string accepts only True or False text,
                                // in any letter case, so the IsBasic cell must hold a boolean or
                                // that text.
                                bd.IsBasic = Convert.ToBoolean(dgvMaster.SelectedRows[0].Cells["IsBasic"].Value.ToString());
                                frmBenefitsAndDeductions bnd = new frmBenefitsAndDeductions(bd);
                                // ShowDialog blocks until the entry form closes, so RefreshForm
                                // reloads after the user has saved or cancelled.
                                bnd.ShowDialog();
                                RefreshForm();
                            }
                        }
                        else if (Action == (int)ActionToPerform.DELETE)
                        {
                            if (dgvMaster.SelectedRows.Count > 0)
                            {
                                ValraTo.Masters.BenefitsAndDeductions bd = new ValraTo.Masters.BenefitsAndDeductions();
                                bd.BenefitDeductionID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["BenefitDedID_Int"].Value.ToString());
                                // Only a Yes answer deletes. The key is read before the prompt, so
                                // a declined prompt changes nothing.
                                if (General.ShowDeleteMessage() == System.Windows.Forms.DialogResult.Yes)
                                {
                                    // The integer result picks the branch: 0 shows the success
                                    // message without reloading, and any other value reloads the
                                    // grid without a message.
                                    int i = bd.Delete();
                                    if (i == 0) { General.ShowMessageBox("Record deleted successfully", "", MessageBoxButtons.OK, MessageBoxIcon.Information); }
                                    else { RefreshForm(); }
                                }
                            }
                        }
                        break;
                    }
                case "EMPDEG":
                    {
                        if (Action == (int)ActionToPerform.ADD)
                        {
                            frmEmpDesignation ed = new frmEmpDesignation();
                            // A modeless child of GeneralClass.frmMdi: Show returns at once and no
                            // reload follows here.
                            ed.MdiParent = GeneralClass.frmMdi;
                            ed.Show();
                        }
                        else if (Action == (int)ActionToPerform.EDIT)
                        {
                            if (dgvMaster.SelectedRows.Count > 0)
                            {
                                // Boolean.Parse throws on anything but True or False text, so
                                // IsEditable must be filled for every row. A false value shows a
                                // message and opens no form.
                                if (Boolean.Parse(dgvMaster.SelectedRows[0].Cells["IsEditable"].Value.ToString()))
                                {
                                    ValraTo.Masters.Designations des = new ValraTo.Masters.Designations();
                                    des.DesignationID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["Designation_ID"].Value.ToString());
                                    des.DesignationName = dgvMaster.SelectedRows[0].Cells["DesignationName_Text"].Value.ToString();
                                    des.ShortName = dgvMaster.SelectedRows[0].Cells["ShortName_Text"].Value.ToString(); ;
                                    des.Remarks = dgvMaster.SelectedRows[0].Cells["Remarks_Text"].Value.ToString();
                                    des.IsDeletable = Convert.ToBoolean(dgvMaster.SelectedRows[0].Cells["IsDeletable"].Value.ToString());
                                    des.IsEditable = Convert.ToBoolean(dgvMaster.SelectedRows[0].Cells["IsEditable"].Value.ToString()); //isEditable

                                    frmEmpDesignation ed = new frmEmpDesignation(des);
                                    ed.ShowDialog();
                                    RefreshForm();
                                }
                                else
                                    General.ShowMessageBox("Selected Designation is Not Editable!!", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                        else if (Action == (int)ActionToPerform.DELETE)
                        {
                            if (dgvMaster.SelectedRows.Count > 0)
                            {
                                // A designation that is not deletable is stopped here, before any
                                // confirmation is asked.
                                if (Boolean.Parse(dgvMaster.SelectedRows[0].Cells["IsDeletable"].Value.ToString()))
                                {
                                    ValraTo.Masters.Designations des = new ValraTo.Masters.Designations();
                                    des.DesignationID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["Designation_ID"].Value.ToString());
                                    if (General.ShowDeleteMessage() == System.Windows.Forms.DialogResult.Yes)
                                    {
                                        int i = des.Delete();
                                        if (i == 0) { General.ShowMessageBox("Record deleted successfully", "", MessageBoxButtons.OK, MessageBoxIcon.Information); }
                                        else { RefreshForm(); }
                                    }
                                }
                                else
                                    General.ShowMessageBox("Selected Designation is Not Deletable!!", "", MessageBoxButtons.OK, MessageBoxIcon.Information);

                            }
                        }
                        break;
                    }
                case "EMP":
                    {
                        if (Action == (int)ActionToPerform.ADD)
                        {
                            frmEmployee emp = new frmEmployee();
                            emp.MdiParent = GeneralClass.frmMdi;
                            // Reloads through the refresh handler once the employee form has
                            // closed.
                            emp.FormClosed += (s, a) => btnRefresh_Click(null, null);
                            // Show returns at once. The FormClosed handler attached above does the
                            // reload later, passing null sender and arguments, which
                            // btnRefresh_Click never reads.
                            emp.Show();
                        }
                        else if (Action == (int)ActionToPerform.EDIT)
                        {
                            if (dgvMaster.SelectedRows.Count > 0)
                            {
                                ValraTo.Masters.Employees empl = new ValraTo.Masters.Employees();
                                // Copies every employee column into the record. One missing column
                                // name, or one empty cell in a converted column, ends the edit
                                // with an exception before the employee form opens.
                                empl.EmployeeID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["EmpID_Int"].Value.ToString());
                                empl.AccLedgerID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["Ledger_ID"].Value.ToString());
                                empl.DesignationID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["Designation_ID"].Value.ToString());
                                empl.EmployeeCode = dgvMaster.SelectedRows[0].Cells["EmpCode_Text"].Value.ToString();
                                empl.EmployeeName = dgvMaster.SelectedRows[0].Cells["EmpName_Text"].Value.ToString();
                                empl.ShortName = dgvMaster.SelectedRows[0].Cells["ShortName_Text"].Value.ToString();
                                empl.Address1 = dgvMaster.SelectedRows[0].Cells["Address1_Text"].Value.ToString();
                                empl.Address2 = dgvMaster.SelectedRows[0].Cells["Address2_Text"].Value.ToString();
                                empl.Address3 = dgvMaster.SelectedRows[0].Cells["Address3_Text"].Value.ToString();
                                empl.StateName = dgvMaster.SelectedRows[0].Cells["State_Text"].Value.ToString();
                                empl.PIN = dgvMaster.SelectedRows[0].Cells["Pin_Text"].Value.ToString();
                                empl.Phone = dgvMaster.SelectedRows[0].Cells["Phone_Text"].Value.ToString();
                                empl.Mobile = dgvMaster.SelectedRows[0].Cells["Mobile_Text"].Value.ToString();
                                empl.Email = dgvMaster.SelectedRows[0].Cells["Email_Text"].Value.ToString();
                                empl.Qualification = dgvMaster.SelectedRows[0].Cells["Qualification_Text"].Value.ToString();
                                empl.BloodGroup = dgvMaster.SelectedRows[0].Cells["BloodGroup_Text"].Value.ToString();
                                empl.Nationality = dgvMaster.SelectedRows[0].Cells["Nationality_Text"].Value.ToString();
                                empl.PassportNo = dgvMaster.SelectedRows[0].Cells["PassportNo_Text"].Value.ToString();
                                // DateTime cell values round-trip through text, because both
                                // ToString and Convert.ToDateTime use the current culture. An
                                // empty date cell throws a FormatException.
                                empl.PassportExpDate = Convert.ToDateTime(dgvMaster.SelectedRows[0].Cells["Passport_Expiry_date"].Value.ToString());

                                empl.VisaExpDate = Convert.ToDateTime(dgvMaster.SelectedRows[0].Cells["Visa_Expire_Date"].Value.ToString());
                                empl.VisaDetails = dgvMaster.SelectedRows[0].Cells["VisaDetails"].Value.ToString();
                                empl.ResignDate = Convert.ToDateTime(dgvMaster.SelectedRows[0].Cells["Resign_date"].Value.ToString());

                                empl.DOB = Convert.ToDateTime(dgvMaster.SelectedRows[0].Cells["DOB"].Value.ToString());
                                empl.DOJ = Convert.ToDateTime(dgvMaster.SelectedRows[0].Cells["DOJ"].Value.ToString());
                                empl.Probotion_Period1 = dgvMaster.SelectedRows[0].Cells["PromotionPeriod"].Value.ToString();
                                empl.Remarks = dgvMaster.SelectedRows[0].Cells["Remarks"].Value.ToString();
                                empl.Notes = dgvMaster.SelectedRows[0].Cells["Notes"].Value.ToString();
                                empl.Gender = dgvMaster.SelectedRows[0].Cells["Gender_Text"].Value.ToString();
                                empl.IsResign = Convert.ToBoolean(dgvMaster.SelectedRows[0].Cells["IsResign"].Value.ToString());
                                empl.IsActive = Convert.ToBoolean(dgvMaster.SelectedRows[0].Cells["IsActive"].Value.ToString());
                                // This overwrites the value read from Resign_date above, so the
                                // record keeps the value from the ResignDate column.
                                empl.ResignDate = Convert.ToDateTime(dgvMaster.SelectedRows[0].Cells["ResignDate"].Value.ToString());
                                empl.WageType = dgvMaster.SelectedRows[0].Cells["WageType_Text"].Value.ToString();
                                empl.WageAmt = Convert.ToDouble(dgvMaster.SelectedRows[0].Cells["WageAmt_Dbl"].Value.ToString());
                                empl.CL = Convert.ToDouble(dgvMaster.SelectedRows[0].Cells["CL_Dbl"].Value.ToString());
                                empl.DA = Convert.ToDouble(dgvMaster.SelectedRows[0].Cells["DA_Dbl"].Value.ToString());
                                empl.PF = Convert.ToDouble(dgvMaster.SelectedRows[0].Cells["PF_Dbl"].Value.ToString());
                                empl.IncentivePerc = Convert.ToDouble(dgvMaster.SelectedRows[0].Cells["IncentivePerc_Dbl"].Value.ToString());
                                // Read as Int32, unlike the Int64 keys above, so a value above
                                // Int32.MaxValue throws an OverflowException.
                                empl.CostCentreID = Convert.ToInt32(dgvMaster.SelectedRows[0].Cells["Cost_Centre_ID_Int"].Value.ToString());
                                empl.OTAmount= Convert.ToDouble(dgvMaster.SelectedRows[0].Cells["OTAmount_Dbl"].Value.ToString());
                                empl.TotalWorkingHrs= Convert.ToDouble(dgvMaster.SelectedRows[0].Cells["TotalWorkingHrs"].Value.ToString());
                                // The image is optional. A null cell skips it, and a value that is
                                // not a byte array, such as DBNull, throws an
                                // InvalidCastException. The empty catch absorbs that exception and
                                // leaves WindowsEmpImage unset.
                                try
                                {
                                    if (dgvMaster.SelectedRows[0].Cells["WindowsEmpImage"].Value != null)
                                        empl.WindowsEmpImage = (byte[])dgvMaster.SelectedRows[0].Cells["WindowsEmpImage"].Value;
                                }
                                catch (Exception)
                                {
                                }
                                frmEmployee emp = new frmEmployee(empl);
                                emp.ShowDialog();
                                RefreshForm();
                            }
                        }
                        else if (Action == (int)ActionToPerform.DELETE)
                        {
                            if (dgvMaster.SelectedRows.Count > 0)
                            {
                                ValraTo.Masters.Employees empl = new ValraTo.Masters.Employees();
                                empl.EmployeeID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["EmpID_Int"].Value.ToString());
                                if (General.ShowDeleteMessage() == System.Windows.Forms.DialogResult.Yes)
                                {
                                    int i = empl.delete();
                                    if (i == 0) { General.ShowMessageBox("Record deleted successfully", "", MessageBoxButtons.OK, MessageBoxIcon.Information); }
                                    else { RefreshForm(); }
                                }
                            }
                        }
                        break;
                    }
                case "LEA":
                    {
                        if (Action == (int)ActionToPerform.ADD)
                        {
                            frmLeaveType lt = new frmLeaveType();
                            lt.MdiParent = GeneralClass.frmMdi;
                            lt.Show();
                        }
                        else if (Action == (int)ActionToPerform.EDIT)
                        {
                            if (dgvMaster.SelectedRows.Count > 0)
                            {
                                ValraTo.Masters.LeaveType lt = new ValraTo.Masters.LeaveType();
                                lt.leaveTypeID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["LeaveTypeID_Int"].Value.ToString());
                                lt.LeaveTypeName = dgvMaster.SelectedRows[0].Cells["LeaveTypeName_Text"].Value.ToString();
                                lt.LeaveDescription = dgvMaster.SelectedRows[0].Cells["LeaveDescrp_Text"].Value.ToString();
                                // Like the other boolean flags, AffectOnBasic must hold True or
                                // False for Convert.ToBoolean to succeed.
                                lt.AffectOnBasic = Convert.ToBoolean(dgvMaster.SelectedRows[0].Cells["AffectOnBasic"].Value.ToString());

                                frmLeaveType ltd = new frmLeaveType(lt);
                                ltd.ShowDialog();
                                RefreshForm();
                            }
                        }
                        else if (Action == (int)ActionToPerform.DELETE)
                        {
                            if (dgvMaster.SelectedRows.Count > 0)
                            {
                                ValraTo.Masters.LeaveType lt = new ValraTo.Masters.LeaveType();
                                lt.leaveTypeID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["LeaveTypeID_Int"].Value.ToString());
                                if (General.ShowDeleteMessage() == System.Windows.Forms.DialogResult.Yes)
                                {
                                    int i = lt.Delete();
                                    if (i == 0) { General.ShowMessageBox("Record deleted successfully", "", MessageBoxButtons.OK, MessageBoxIcon.Information); }
                                    else { RefreshForm(); }
                                }
                            }
                        }
                        break;
                    }
                case "EBDA":
                    {
                        if (Action == (int)ActionToPerform.ADD)
                        {
                            JalroNia.HR.Transactions.frmEmpBenefitsDeducts fm = new Transactions.frmEmpBenefitsDeducts();
                            fm.MdiParent = this;
                            fm.Show();
                        }
                        else if (Action == (int)ActionToPerform.EDIT)
                        {
                            if (dgvMaster.SelectedRows.Count > 0)
                            {
                                ValraTo.Masters.EmpBenefitsDeducts ebd = new ValraTo.Masters.EmpBenefitsDeducts();
                                ebd.EmpBenefitDeductID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["EBDA_ID_Int"].Value.ToString());
                                ebd.EmployeeID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["EmpID_Int"].Value.ToString());
                                ebd.BenefitDeductionID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["BenefitDedID_Int"].Value.ToString());
                                ebd.AffectOnLeave = Convert.ToBoolean(dgvMaster.SelectedRows[0].Cells["AffectOnLeave"].Value.ToString());
                                ebd.Amount = Convert.ToDouble(dgvMaster.SelectedRows[0].Cells["Amount"].Value.ToString());
                                JalroNia.HR.Transactions.frmEmpBenefitsDeducts empB = new JalroNia.HR.Transactions.frmEmpBenefitsDeducts(ebd);
                                empB.ShowDialog();
                                RefreshForm();
                            }
                        }
                        else if (Action == (int)ActionToPerform.DELETE)
                        {
                            if (dgvMaster.SelectedRows.Count > 0)
                            {
                                ValraTo.Masters.EmpBenefitsDeducts ebd = new ValraTo.Masters.EmpBenefitsDeducts();
                                ebd.EmpBenefitDeductID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["EBDA_ID_Int"].Value.ToString());
                                if (General.ShowDeleteMessage() == System.Windows.Forms.DialogResult.Yes)
                                {
                                    int i = ebd.Delete();
                                    if (i == 0) { General.ShowMessageBox("Record deleted successfully", "", MessageBoxButtons.OK, MessageBoxIcon.Information); }
                                    else { RefreshForm(); }
                                }
                            }
                        }
                        break;
                    }
                case "LEND":
                    {
                        if (Action == (int)ActionToPerform.ADD)
                        {
                            JalroNia.HR.Transactions.frmLeaveEntry_1 lentry = new JalroNia.HR.Transactions.frmLeaveEntry_1();
                            lentry.MdiParent = this;
                            lentry.Show();
                        }
                        else if (Action == (int)ActionToPerform.EDIT)
                        {
                            if (dgvMaster.SelectedRows.Count > 0)
                            {
                                ValraTo.Masters.LeaveEntry le = new ValraTo.Masters.LeaveEntry();
                                // Lent_Id is the key for both edit and delete, and the employee
                                // and leave-type ids travel with it into the entry form.
                                le.LeaveEntryID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["Lent_Id"].Value.ToString());
                                le.EmployeeID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["EmpID_Int"].Value.ToString());
                                le.LeaveTypeID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["Leave_Type_ID"].Value.ToString());
                                le.dtFrom = Convert.ToDateTime(dgvMaster.SelectedRows[0].Cells["LeaveFrom_Date"].Value.ToString());
                                le.dtTo = Convert.ToDateTime(dgvMaster.SelectedRows[0].Cells["LeaveTo_Date"].Value.ToString());
                                le.ReasonForLeave = dgvMaster.SelectedRows[0].Cells["Reason"].Value.ToString();
                                le.Morning = Convert.ToBoolean(dgvMaster.SelectedRows[0].Cells["Morning"].Value.ToString());
                                le.Evening = Convert.ToBoolean(dgvMaster.SelectedRows[0].Cells["Evening"].Value.ToString());

                                JalroNia.HR.Transactions.frmLeaveEntry_1 lentry = new JalroNia.HR.Transactions.frmLeaveEntry_1(le);
                                lentry.ShowDialog();
                                RefreshForm();
                            }
                        }
                        else if (Action == (int)ActionToPerform.DELETE)
                        {
                            if (dgvMaster.SelectedRows.Count > 0)
                            {
                                ValraTo.Masters.LeaveEntry le = new ValraTo.Masters.LeaveEntry();
                                le.LeaveEntryID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["Lent_Id"].Value.ToString());
                                if (General.ShowDeleteMessage() == System.Windows.Forms.DialogResult.Yes)
                                {
                                    int i = le.Delete();
                                    if (i == 0) { General.ShowMessageBox("Record deleted successfully", "", MessageBoxButtons.OK, MessageBoxIcon.Information); }
                                    else { RefreshForm(); }
                                }
                            }
                        }
                        break;
                    }
                case "JWRK":
                    {
                        if (Action == (int)ActionToPerform.ADD)
                        {
                            frmJobWorks fj = new frmJobWorks();
                            // Unlike the other codes, Add here is modal, and the grid reloads as
                            // soon as the job form closes.
                            fj.ShowDialog();
                            RefreshForm();
                        }
                        else if (Action == (int)ActionToPerform.EDIT)
                        {
                            if (dgvMaster.SelectedRows.Count > 0)
                            {
                                ValraTo.Masters.JobWorks jw = new ValraTo.Masters.JobWorks();
                                // The job key is parsed as Int32 in both edit and delete, so an id
                                // beyond that range throws an OverflowException.
                                jw.JobID = Convert.ToInt32(dgvMaster.SelectedRows[0].Cells["Job_ID"].Value.ToString());
                                jw.JobCode = dgvMaster.SelectedRows[0].Cells["JobCode"].Value.ToString();
                                jw.JobName = dgvMaster.SelectedRows[0].Cells["JobName_Text"].Value.ToString();
                                jw.UnitRate = General.Val(dgvMaster.SelectedRows[0].Cells["UnitRate_Dbl"].Value.ToString());
                                jw.Remarks = dgvMaster.SelectedRows[0].Cells["Remarks"].Value.ToString();
                                frmJobWorks jwd = new frmJobWorks(jw);
                                jwd.ShowDialog();
                                RefreshForm();
                            }
                        }
                        else if (Action == (int)ActionToPerform.DELETE)
                        {
                            if (dgvMaster.SelectedRows.Count > 0)
                            {
                                ValraTo.Masters.JobWorks jw = new ValraTo.Masters.JobWorks();
                                jw.JobID = Convert.ToInt32(dgvMaster.SelectedRows[0].Cells["Job_ID"].Value.ToString());
                                if (General.ShowDeleteMessage() == System.Windows.Forms.DialogResult.Yes)
                                {
                                    int i = jw.delete();
                                    if (i == 0) { General.ShowMessageBox("Record deleted successfully", "", MessageBoxButtons.OK, MessageBoxIcon.Information); }
                                    else { RefreshForm(); }
                                }
                            }
                        }
                        break;
                    }
                
            }
        }

        /// <summary>
        /// Reloads the grid through RefreshForm, keeping the selected row and scroll position, each
        /// time it is raised.
        /// </summary>
        private void frmMasterView_Activated(object sender, EventArgs e)
        {
            RefreshForm();
        }

        /// <summary>
        /// Sets EDIT, then lets PerformActions act on the currently selected row.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            Action = (int)ActionToPerform.EDIT;
            PerformActions();                   
        }

        /// <summary>
        /// Sets DELETE; PerformActions still asks for confirmation before anything is removed.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            Action = (int)ActionToPerform.DELETE;
            PerformActions();
        }

        private void btnExportExcel_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Hands the whole grid to its ToMsWord extension.
        /// </summary>
        private void btnExportWord_Click(object sender, EventArgs e)
        {
            dgvMaster.ToMsWord();
        }

        /// <summary>
        /// Also called from the employee form's FormClosed handler with null arguments, which this
        /// method never reads.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshForm();
        }

        private void btnExportPDF_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs the same ToMsWord call as the Word export.
        /// </summary>
        private void btnExportText_Click(object sender, EventArgs e)
        {
            dgvMaster.ToMsWord();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Non-empty text runs a search. Clearing the text unhides all rows only in filtering mode;
        /// in selection mode the last selection simply stays.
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
        /// Undoes a filtering search by making every row visible again, whether or not it was
        /// hidden.
        /// </summary>
        private void ShowAllGridRows()
        {
            foreach (DataGridViewRow dr in dgvMaster.Rows)
            {
                dgvMaster.Rows[dr.Index].Visible = true;
            }
        }

        /// <summary>
        /// Searches the column chosen in cbSearchType. In selection mode it selects and scrolls to
        /// the first matching row. In filtering mode it shows and selects every matching row and
        /// hides the rest.
        /// </summary>
        private void searchItemsFromGrid(string searchText)
        {
            // Any exception, for example from a SelectedIndex of -1 when no search column is
            // chosen, ends the search silently, with the rows as far as the loop had got.
            try
            {
                // Clears the old selection so that only the new matches end up selected.
                dgvMaster.ClearSelection();
                if (rbSelection.Checked)
                {
                    foreach (DataGridViewRow dr in dgvMaster.Rows)
                    {
                        // Rows whose search cell is null are skipped in both modes, so in
                        // filtering mode they keep whatever visibility they already had.
                        if (dr.Cells[cbSearchType.SelectedIndex].Value != null)
                        {
                            // Both sides are upper-cased, so the match is a case-insensitive
                            // substring test: "man" finds a cell holding "Sales Manager".
                            if (dr.Cells[cbSearchType.SelectedIndex].Value.ToString().ToUpper().Contains(searchText.ToUpper()))
                            {
                                dgvMaster.Rows[dr.Index].Selected = true;
                                dgvMaster.FirstDisplayedScrollingRowIndex = dr.Index;
                                // Stops at the first match, so only the topmost matching row is
                                // selected and scrolled to the top.
                                break;
                            }
                        }
                    }
                }
                else
                {
                    
                    // Every row is visited and its visibility set from the current text, so
                    // narrowing or widening the text both take effect on each keystroke.
                    foreach (DataGridViewRow dr in dgvMaster.Rows)
                    {
                        if (dr.Cells[cbSearchType.SelectedIndex].Value != null)
                        {
                            if (dr.Cells[cbSearchType.SelectedIndex].Value.ToString().ToUpper().Contains(searchText.ToUpper()))
                            {
                                dgvMaster.Rows[dr.Index].Visible = true;
                                dgvMaster.Rows[dr.Index].Selected = true;
                            }
                            else
                            {
                                // CurrentCell is cleared first because DataGridView throws an
                                // InvalidOperationException when the row holding the current cell
                                // is hidden.
                                dgvMaster.CurrentCell = null;
                                dgvMaster.Rows[dr.Index].Visible = false;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Checked gives the summary layout by hiding the code's detail columns. Unchecked makes
        /// every column visible.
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
        /// Sets fixed pixel widths for each code, after upper-casing it. JWRK has no case, so its
        /// columns keep their existing widths. The Columns string indexer returns null for an
        /// unknown name, so each listed name must exist, or setting Width throws a
        /// NullReferenceException during construction.
        /// </summary>
        private void FormatColumns()
        {
            switch (FormCode.ToUpper())
            {
                case "BDA":
                    {
                        dgvMaster.Columns["RowNum"].Width = 30;
                        dgvMaster.Columns["BenefitDedName_Text"].Width = 200;
                        dgvMaster.Columns["Benefit_Deduct_Type"].Width = 80;
                        dgvMaster.Columns["IsBasic"].Width = 50;
                        dgvMaster.Columns["CreatedUser_Text"].Width = 150;
                        dgvMaster.Columns["DateCreated_Date"].Width = 80;
                        dgvMaster.Columns["ModifiedUser_Text"].Width = 150;
                        dgvMaster.Columns["DateModified_Date"].Width = 85;
                        break;
                    }
                case "EMPDEG":
                    {
                        dgvMaster.Columns["RowNum"].Width = 30;
                        dgvMaster.Columns["DesignationName_Text"].Width = 200;
                        dgvMaster.Columns["ShortName_Text"].Width = 100;
                        dgvMaster.Columns["Remarks_Text"].Width = 200;
                        dgvMaster.Columns["DateModified_Date"].Width = 80;
                        dgvMaster.Columns["DateCreated_Date"].Width = 80;
                        dgvMaster.Columns["CreatedUser_Text"].Width = 150;
                        dgvMaster.Columns["ModifiedUser_Text"].Width = 150;
                        dgvMaster.Columns["IsDeletable"].Width = 50;
                        dgvMaster.Columns["IsEditable"].Width = 50;
                        // Setting Text selects the combo item with that exact text when one
                        // exists, and searchItemsFromGrid then searches that column by default.
                        cbSearchType.Text = "Designation Name";
                        break;
                    }
                case "EMP":
                    {
                        dgvMaster.Columns["RowNum"].Width = 30;
                        dgvMaster.Columns["EmpName_Text"].Width = 200;
                        dgvMaster.Columns["EmpCode_Text"].Width = 100;
                        dgvMaster.Columns["Qualification_Text"].Width = 100;
                        dgvMaster.Columns["Designation_ID"].Width = 80;
                        dgvMaster.Columns["Ledger_ID"].Width = 80;
                        dgvMaster.Columns["IsResign"].Width = 50;
                        dgvMaster.Columns["DOJ"].Width = 80;
                        dgvMaster.Columns["Visa_Expire_Date"].Width = 80;
                        dgvMaster.Columns["PassportNo_Text"].Width = 100;
                        dgvMaster.Columns["Resign_date"].Width = 80;
                        dgvMaster.Columns["DOB"].Width = 80;
                        dgvMaster.Columns["ShortName_Text"].Width = 100;
                        dgvMaster.Columns["State_Text"].Width = 100;
                        dgvMaster.Columns["Address1_Text"].Width = 100;
                        dgvMaster.Columns["Pin_Text"].Width = 60;
                        dgvMaster.Columns["PromotionPeriod"].Width = 100;
                        dgvMaster.Columns["BloodGroup_Text"].Width = 70;
                        dgvMaster.Columns["Passport_Expiry_date"].Width = 80;
                        dgvMaster.Columns["Email_Text"].Width = 200;
                        dgvMaster.Columns["Phone_Text"].Width = 80;
                        dgvMaster.Columns["Mobile_Text"].Width = 80;
                        dgvMaster.Columns["Address2_Text"].Width = 100;
                        dgvMaster.Columns["Address3_Text"].Width = 100;
                        dgvMaster.Columns["Nationality_Text"].Width = 100;
                        dgvMaster.Columns["Gender_Text"].Width = 50;
                        dgvMaster.Columns["Notes"].Width = 150;
                        dgvMaster.Columns["Remarks"].Width = 150;
                        dgvMaster.Columns["Place_Text"].Width = 50;
                        dgvMaster.Columns["CreatedUser_Text"].Width = 50;
                        dgvMaster.Columns["DateCreated_Date"].Width = 50;
                        dgvMaster.Columns["ModifiedUser_Text"].Width = 50;
                        dgvMaster.Columns["DateModified_Date"].Width = 50;
                        // Makes employee name the default search column, as long as the combo
                        // holds that exact text.
                        cbSearchType.Text = "Employee Name";
                        break;

                    }
                case "LEA":
                    {
                        dgvMaster.Columns["RowNum"].Width = 30;
                        dgvMaster.Columns["LeaveTypeName_Text"].Width = 150;
                        dgvMaster.Columns["LeaveDescrp_Text"].Width = 300;
                        dgvMaster.Columns["AffectOnBasic"].Width = 50;
                        dgvMaster.Columns["CreatedUser_Text"].Width = 150;
                        dgvMaster.Columns["DateCreated_Date"].Width = 80;
                        dgvMaster.Columns["ModifiedUser_Text"].Width = 150;
                        dgvMaster.Columns["DateModified_Date"].Width = 80;
                        break;
                    }
                case "EBDA":
                    {
                        dgvMaster.Columns["RowNum"].Width = 30;
                        dgvMaster.Columns["EmpName_Text"].Width = 200;
                        dgvMaster.Columns["BenefitDedID_Int"].Width = 30;
                        dgvMaster.Columns["BenefitDedName_Text"].Width = 200;
                        dgvMaster.Columns["AffectOnLeave"].Width = 50;
                        dgvMaster.Columns["Amount"].Width = 100;
                        dgvMaster.Columns["CreatedUser_Text"].Width = 150;
                        dgvMaster.Columns["DateCreated_Date"].Width = 80;
                        dgvMaster.Columns["ModifiedUser_Text"].Width = 150;
                        dgvMaster.Columns["DateModified_Date"].Width = 80;
                        break;
                    }
                case "LEND":
                    {
                        dgvMaster.Columns["Lent_Id"].Width = 30;
                        dgvMaster.Columns["RowNum"].Width = 30;
                        dgvMaster.Columns["EmpID_Int"].Width = 30;
                        dgvMaster.Columns["EmpName_Text"].Width = 200;
                        dgvMaster.Columns["Leave_Type_ID"].Width = 30;
                        dgvMaster.Columns["LeavetypeName"].Width = 150;
                        dgvMaster.Columns["LeaveFrom_Date"].Width = 80;
                        dgvMaster.Columns["LeaveTo_Date"].Width = 80;
                        dgvMaster.Columns["NoOfDays"].Width = 80;
                        dgvMaster.Columns["Reason"].Width = 300;
                        dgvMaster.Columns["Morning"].Width = 50;
                        dgvMaster.Columns["Evening"].Width = 50;
                        dgvMaster.Columns["CreatedUser_Text"].Width = 150;
                        dgvMaster.Columns["DateCreated_Date"].Width = 80;
                        dgvMaster.Columns["ModifiedUser_Text"].Width = 150;
                        dgvMaster.Columns["DateModified_Date"].Width = 80;
                        break;

                    }
            }

        }

        /// <summary>
        /// Hides the row number and the created and modified user and date columns for each code,
        /// and for some codes extra id, count or image columns. JWRK has no case, so all its
        /// columns stay visible even in summary mode. Each named column must exist, for the same
        /// null-indexer reason as in FormatColumns.
        /// </summary>
        private void HideDetailedColumns()
        {

            switch (FormCode.ToUpper())
            {
                case "BDA":
                    {
                        dgvMaster.Columns["RowNum"].Visible = false;
                        dgvMaster.Columns["CreatedUser_Text"].Visible = false;
                        dgvMaster.Columns["DateCreated_Date"].Visible = false;
                        dgvMaster.Columns["ModifiedUser_Text"].Visible = false;
                        dgvMaster.Columns["DateModified_Date"].Visible = false;
                        break;
                    }
                case "LEA":
                    {
                        dgvMaster.Columns["RowNum"].Visible = false;
                        dgvMaster.Columns["CreatedUser_Text"].Visible = false;
                        dgvMaster.Columns["DateCreated_Date"].Visible = false;
                        dgvMaster.Columns["ModifiedUser_Text"].Visible = false;
                        dgvMaster.Columns["DateModified_Date"].Visible = false;
                        
                        break;
                    }
                case "EMPDEG":
                    {
                        dgvMaster.Columns["RowNum"].Visible = false;
                        dgvMaster.Columns["CreatedUser_Text"].Visible = false;
                        dgvMaster.Columns["DateCreated_Date"].Visible = false;
                        dgvMaster.Columns["ModifiedUser_Text"].Visible = false;
                        dgvMaster.Columns["DateModified_Date"].Visible = false;
                        break;
                    }
                case "EMP":
                    {
                        dgvMaster.Columns["RowNum"].Visible = false;
                        dgvMaster.Columns["EmpCode_Text"].Visible = false;
                        dgvMaster.Columns["Designation_ID"].Visible = false;
                        dgvMaster.Columns["Ledger_ID"].Visible = false;
                        // Keeps the raw image bytes out of the summary grid. The edit path still
                        // reads them from this hidden column.
                        dgvMaster.Columns["WindowsEmpImage"].Visible = false;
                        dgvMaster.Columns["CreatedUser_Text"].Visible = false;
                        dgvMaster.Columns["DateCreated_Date"].Visible = false;
                        dgvMaster.Columns["ModifiedUser_Text"].Visible = false;
                        dgvMaster.Columns["DateModified_Date"].Visible = false;
                        dgvMaster.Columns["Cost_Centre_ID_Int"].Visible = false;
                        break;
                    }
                case "EBDA":
                    {
                        dgvMaster.Columns["RowNum"].Visible = false;
                        dgvMaster.Columns["CreatedUser_Text"].Visible = false;
                        dgvMaster.Columns["BenefitDedID_Int"].Visible = false;
                        dgvMaster.Columns["DateCreated_Date"].Visible = false;
                        dgvMaster.Columns["ModifiedUser_Text"].Visible = false;
                        dgvMaster.Columns["DateModified_Date"].Visible = false;

                        break;

                    }
                case "LEND":
                    {
                        dgvMaster.Columns["RowNum"].Visible = false;
                        dgvMaster.Columns["EmpID_Int"].Visible = false;
                        dgvMaster.Columns["Leave_Type_ID"].Visible = false;
                        dgvMaster.Columns["NoOfDays"].Visible = false;
                        dgvMaster.Columns["CreatedUser_Text"].Visible = false;
                        dgvMaster.Columns["DateCreated_Date"].Visible = false;
                        dgvMaster.Columns["ModifiedUser_Text"].Visible = false;
                        dgvMaster.Columns["DateModified_Date"].Visible = false;
                        break;

                    }
            }

        }

        /// <summary>
        /// Turns every column visible by index. This also reveals ids and the image column, not
        /// only the columns HideDetailedColumns hid.
        /// </summary>
        private void ShowDetailedColumns()
        {
            for (int i = 0; i < dgvMaster.Columns.Count; i++)
            {
                dgvMaster.Columns[i].Visible =true;
            }

        }

        private void frmMasterView_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Releases components when it exists, then lets the base form dispose its own controls.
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
        /// Lays out the inherited controls: it sets the panel and client sizes and the font-based
        /// scaling, and wires the chkSummary handler and the Load handler. Layout is suspended
        /// around these changes so they are applied in one pass.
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
            this.Load += new System.EventHandler(this.frmMasterView_Load);
            this.Panel1.ResumeLayout(false);
            this.Panel1.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
