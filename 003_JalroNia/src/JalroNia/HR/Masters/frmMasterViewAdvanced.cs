/*
 * Lists one HR master or transaction type in a grid and opens the matching entry window to add,
 * edit or delete a row. The constructor turns the menu code it is given into a master code, checks
 * the user's rights against the menu code itself, and loads the grid once. Each button stores the
 * chosen operation in Action and then calls PerformActions, which switches on the master code.
 * PerformActions builds a business object from the selected row, opens the entry window with it,
 * and reloads the grid when that window closes. The saved grid layout for the menu code is read
 * back from the database after each load.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZenbeVia;
using JalroNia;
using ValvoLio;
using ValraTo.Masters;
using System.Data.SqlClient;
using JalroNia.HR.Transactions;
using System.IO;

namespace JalroNia.HR.Masters
{
    using General = ZenbeVia.General;
    public partial class frmMasterViewAdvanced : ZenbeVia.Windows.Forms.frmMasterViewAdvanced
    {
        int FormWidth = 600;
        string partyType = ""; 
        public frmMasterViewAdvanced()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Holds the operation PerformActions carries out, as the int value of ActionToPerform (0
        /// add, 1 edit, 2 delete). Each button handler sets it just before calling PerformActions,
        /// which reads this field rather than taking a parameter.
        /// </summary>
        int Action = 0;

        /// <summary>
        /// The menu codes the main form opens this view with, and the master each one shows.
        /// </summary>
        private static readonly System.Collections.Generic.Dictionary<string, string> MasterOfMenuCode = new System.Collections.Generic.Dictionary<string, string>
        {
            { "frmBenefitDeduction", "M0214" }, { "frmDesignation", "M0301" }, { "FrmLeaveType", "M0304" }, { "frmEmployee", "M0313" }, { "frmJobWork", "M0202" }
        };

        /// <summary>
        /// A zero Width or Height leaves that dimension at its current size. The Title argument
        /// becomes the window caption.
        /// </summary>
        public frmMasterViewAdvanced(string Form_Code, string Title = "", int Width = 0, int Height = 0)
        {
            // The raw menu code is kept in GridViewCode. RestoreDesign later uses it to find the
            // saved layout, so the layout is stored per menu code, not per master code.
            GridViewCode = Form_Code;
            InitializeComponent();
            // Known menu codes are replaced by their master code, and any other code passes
            // through unchanged. For example, "frmEmployee" gives FormCode "M0313", while a caller
            // passing "M0216" keeps "M0216".
            this.FormCode = MasterOfMenuCode.ContainsKey(Form_Code) ? MasterOfMenuCode[Form_Code] : Form_Code;
            this.Text = Title;
            // Rights are checked with the unmapped menu code, so they follow the menu entry the
            // user opened and not the master code.
            if (!UserRights.HasAddRight(Form_Code))
                btnAdd.Enabled = false;
            if (!UserRights.HasEditRight(Form_Code))
                btnEdit.Enabled = false;
            if (!UserRights.HasDeleteRight(Form_Code))
                btnDelete.Enabled = false;
            // This must come after FormCode and GridViewCode are set, because the first grid load
            // switches on FormCode and then restores the layout by GridViewCode.
            InitializeForm();
            if (Width != 0)
            {
                this.Width = Width;
            }
            if (Height != 0)
            {
                this.Height = Height;
            }
            // The handlers are attached only after the first load and only in this constructor. A
            // window built with the parameterless constructor has no loaded grid and no button
            // handlers.
            btnAdd.Click += btnAdd_Click;
            btnEdit.Click += btnEdit_Click;
            btnDelete.Click += btnDelete_Click;
            btnRefresh.Click += btnRefresh_Click;
            btnExportText.Click += btnExportText_Click;
        }

        private void btnExportText_Click(object sender, EventArgs e)
        {
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshForm();
        }

        /// <summary>
        /// If a selected row lacks a column the Delete path reads, or its value does not convert,
        /// the exception is caught here and nothing is shown.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                Action = Convert.ToInt32(ActionToPerform.DELETE);
                PerformActions();
            }
            catch (Exception ex)
            {
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                Action = Convert.ToInt32(ActionToPerform.EDIT);
                PerformActions();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Unlike Edit and Delete, Add has no catch, so an exception from opening an entry window
        /// reaches the caller of the click.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            Action = Convert.ToInt32(ActionToPerform.ADD);
            PerformActions();
        }
        void InitializeForm()
        {
            RefreshForm();
        }
        /// <summary>
        /// Reloads the whole grid from the database and then gives the grid view focus. The edit
        /// and delete paths call this after a change so the grid shows the new state.
        /// </summary>
        private void RefreshForm()
        {
            LoadDetailstoGrid();
            dgvMaster.Focus();
            
        }
        /// <summary>
        /// Each case builds a fresh business object, binds its result to the grid, sets the title
        /// and restores the saved layout. The layout is restored after the data source is set, so
        /// it is laid over the columns of the newly bound source.
        /// </summary>
        private void LoadDetailstoGrid()
        {
            DataSet ds = new DataSet();

            switch (this.FormCode)
            {
                case "M0214":
                    // Load the Benefits and Deductions
                    ds = new BenefitsAndDeductions().LoadBenefitsAndDeductions();
                    gdMaster.DataSource = ds.Tables[0];
                    Title = "Benefits And Deductions";
                    RestoreLayout();
                    break;
                case "M0313":
                    ds = new Employees().LoadEmployees();
                    gdMaster.DataSource = ds.Tables[0];
                    Title = "Employees";
                    RestoreLayout();
                    break;
                case "M0301":
                    ds = new Designations().LoadDesignationGrid();
                    gdMaster.DataSource = ds.Tables[0];
                    Title = "Designations";
                    RestoreLayout();
                    break;
                case "M0304":
                    ds = new LeaveType().LoadLeaveType();
                    gdMaster.DataSource = ds.Tables[0];
                    Title = "Leave Types";
                    RestoreLayout();
                    break;
                // "M0216" and "M0308" have no entry in MasterOfMenuCode. They are reached only
                // when the caller passes that code directly.
                case "M0216":
                    ds = new EmpBenefitsDeducts().LoadEmployeeBenefitsDeducts();
                    gdMaster.DataSource = ds.Tables[0];
                    Title = "Employee Benefits and Deducts";
                    RestoreLayout();
                    break;
                case "M0308":
                    ds = new LeaveEntry().LoadLeaveEntry();
                    gdMaster.DataSource = ds.Tables[0];
                    Title = "Employee Leave Entry";
                    RestoreLayout();
                    break;
                // Job works come back as a DataTable, not a DataSet, so it is bound as is rather
                // than through Tables[0].
                case "M0202":
                    // Load the job works
                    DataTable dt = new DataTable();
                    dt = new JobWorks().LoadJobWorks();
                    gdMaster.DataSource = dt;
                    Title = "Job Works";
                    RestoreLayout();
                    break;
                // An unknown code leaves the grid with whatever data source it already had and
                // restores no layout.
                default:
                    break;
            }
            
        }
        /// <summary>
        /// Everything here depends on the Action field set by the caller, and on the first selected
        /// grid row, which is read before the switch on FormCode.
        /// </summary>
        private void PerformActions(bool isEdit = false, long ID = 0)
        {
            int[] RowHandles = dgvMaster.GetSelectedRows();
            bool isRowSelected = false;
            DataRowView dr = null;
            try
            {
                // If no row is selected, GetSelectedRows returns an empty array and indexing [0]
                // throws. The catch turns that into isRowSelected being false.
                dr = (DataRowView)dgvMaster.GetRow(RowHandles[0]);
                isRowSelected = true;
            }
            catch (Exception ex)
            {
                isRowSelected = false;
            }
            // Add is the only operation allowed with no selection. In that case dr stays null, and
            // the add branches never read it.
            if (!isRowSelected && this.Action != Convert.ToInt32(ActionToPerform.ADD))
                return;
            switch (this.FormCode)
            {
                case "M0214":  // BenefitsAndDeductions

                    if (Action == 0) //// For Add New Item
                    {
                        frmBenefitsAndDeductions frm = new frmBenefitsAndDeductions();
                        frm.ShowDialog();
                    }
                    else if (Action == 1) // For Edit
                    {
                        // Every Edit and Delete branch checks the selection again. After the early
                        // return above, this check holds whenever those branches run.
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            BenefitsAndDeductions benefitDeduction = new BenefitsAndDeductions();
                            benefitDeduction.BenefitDeductionID = Convert.ToInt64(dr["BenefitDeductionID"].ToString());
                            benefitDeduction.BenefitDeductionName = dr["BenefitDeductionName"].ToString();
                            benefitDeduction.BenefitDeductType = dr["BenefitDeductType"].ToString();
                            benefitDeduction.IsBasic = Convert.ToBoolean(dr["IsBasic"].ToString());
                            frmBenefitsAndDeductions frm = new frmBenefitsAndDeductions(benefitDeduction);
                            frm.ShowDialog();
                            RefreshForm();
                        }
                    }
                    else if (Action == 2) // For Delete
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            BenefitsAndDeductions benefitDeduction = new BenefitsAndDeductions();
                            benefitDeduction.BenefitDeductionID = Convert.ToInt64(dr["BenefitDeductionID"].ToString());
                            if (General.ShowDeleteMessage() == DialogResult.Yes)
                            {
                                // A zero result from Delete shows a message and leaves the grid as
                                // it is. Any other result reloads the grid.
                                int result = benefitDeduction.Delete();
                                if (result == 0)
                                    General.ShowMessageBox("BenefitsAndDeductions.Deleted", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                else
                                    RefreshForm();
                            }
                        }
                    }

                    break;
                case "M0301":  // Designations

                    if (Action == 0) //// For Add
                    {
                        frmEmpDesignation frmBill = new frmEmpDesignation();
                        // The add window is opened modeless as a child of the MDI parent, so
                        // control returns at once and the grid is not reloaded for this add.
                        frmBill.MdiParent = GeneralClass.frmMdi;
                        frmBill.Show();
                    }
                    else if (Action == 1) // For Edit
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            // Rows whose IsEditable value is false get a message instead of the
                            // edit window. bool.Parse accepts only "True" or "False" in any letter
                            // case and throws on the empty string a DBNull gives.
                            if (bool.Parse(dr["IsEditable"].ToString()) == true)
                            {
                                Designations designation = new Designations();
                                designation.DesignationID = Convert.ToInt64(dr["DesignationID"].ToString());
                                designation.DesignationName = dr["DesignationName"].ToString();
                                designation.ShortName = dr["ShortName"].ToString();
                                designation.Remarks = dr["Remarks"].ToString();
                                designation.IsDeletable = Convert.ToBoolean(dr["IsDeletable"].ToString());
                                designation.IsEditable = Convert.ToBoolean(dr["IsEditable"].ToString());
                                frmEmpDesignation frm = new frmEmpDesignation(designation);
                                frm.ShowDialog();
                                RefreshForm();
                            }
                            else
                                General.ShowMessageBox("System Installed Data Can't be Modified.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else if (Action == 2) // For Delete
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            // The same check applies to deletion through IsDeletable. A
                            // non-deletable row gets a message and Delete is never called.
                            if (bool.Parse(dr["IsDeletable"].ToString()) == true)
                            {
                                Designations designation = new Designations();
                                designation.DesignationID = Convert.ToInt64(dr["DesignationID"].ToString());
                                if (General.ShowDeleteMessage() == DialogResult.Yes)
                                {
                                    int result = designation.Delete();
                                    if (result == 0)
                                        General.ShowMessageBox("Designation Deleted", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    else
                                        RefreshForm();
                                }
                            }
                            else
                                General.ShowMessageBox("System Installed Data Can't be Deleted.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }

                    }

                    break;
                case "M0313":  // Employees

                    if (Action == 0) //// For Add
                    {
                        // The form is shown with ShowDialog, owned by the MDI parent. The grid
                        // is refreshed through the refresh handler once the dialog closes.
                        frmEmployee frmEmployee = new frmEmployee();
                        frmEmployee.ShowDialog(GeneralClass.frmMdi);
                        btnRefresh_Click(null, null);
                    }
                    else if (Action == 1) // For Edit
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            Employees employee = new Employees();
                            employee.EmployeeID = Convert.ToInt64(dr["EmployeeID"].ToString());
                            employee.AccLedgerID = Convert.ToInt64(dr["AccLedgerID"].ToString());
                            employee.DesignationID = Convert.ToInt64(dr["DesignationID"].ToString());
                            employee.EmployeeCode = dr["EmployeeCode"].ToString();
                            employee.EmployeeName = dr["EmployeeName"].ToString();
                            employee.ShortName = dr["ShortName"].ToString();
                            employee.Address1 = dr["Address1"].ToString();
                            employee.Address2 = dr["Address2"].ToString();
                            employee.Address3 = dr["Address3"].ToString();
                            employee.StateName = dr["StateName"].ToString();
                            employee.PIN = dr["PIN"].ToString();
                            employee.Phone = dr["Phone"].ToString();
                            employee.Mobile = dr["Mobile"].ToString();
                            employee.Email = dr["Email"].ToString();
                            employee.Qualification = dr["Qualification"].ToString();
                            employee.BloodGroup = dr["BloodGroup"].ToString();
                            employee.Nationality = dr["Nationality"].ToString();
                            employee.PassportNo = dr["PassportNo"].ToString();
                            // Every date goes through Convert.ToDateTime on its string form; an
                            // empty ResignDate is taken as today, the employee window's own default.
                            employee.PassportExpDate = Convert.ToDateTime(dr["PassportExpDate"].ToString());
                            employee.VisaExpDate = Convert.ToDateTime(dr["VisaExpDate"].ToString());
                            employee.VisaDetails = dr["VisaDetails"].ToString();
                            // A non-empty ResignDate string is parsed; an empty one, as from
                            // DBNull, becomes today.
                            employee.ResignDate = dr["ResignDate"].ToString() != "" ? Convert.ToDateTime(dr["ResignDate"].ToString()) : DateTime.Today;
                            employee.DOB = Convert.ToDateTime(dr["DOB"].ToString());
                            employee.DOJ = Convert.ToDateTime(dr["DOJ"].ToString());
                            employee.Probotion_Period1 = dr["Probotion_Period1"].ToString();
                            employee.Remarks = dr["Remarks"].ToString();
                            employee.Notes = dr["Notes"].ToString();
                            employee.Gender = dr["Gender"].ToString();
                            employee.IsResign = Convert.ToBoolean(dr["IsResign"].ToString());
                            employee.IsActive = Convert.ToBoolean(dr["IsActive"].ToString());
                            employee.ResignDate = dr["ResignDate"].ToString() != "" ? Convert.ToDateTime(dr["ResignDate"].ToString()) : DateTime.Today;
                            employee.WageType = dr["WageType"].ToString();
                            // The numeric fields have no empty-value guard, so an empty WageAmt,
                            // CL, DA, PF or similar column throws before the window opens.
                            employee.WageAmt = Convert.ToDouble(dr["WageAmt"].ToString());
                            employee.CL = Convert.ToDouble(dr["CL"].ToString());
                            employee.DA = Convert.ToDouble(dr["DA"].ToString());
                            employee.PF = Convert.ToDouble(dr["PF"].ToString());
                            employee.IncentivePerc = Convert.ToDouble(dr["IncentivePerc"].ToString());
                            // Prefixing "0" makes an empty CostCentreID read as 0 and leaves other
                            // values unchanged. For example, "" gives "0", which is 0, and "12"
                            // gives "012", which is 12.
                            employee.CostCentreID = Convert.ToInt32("0" + dr["CostCentreID"].ToString());
                            employee.OTAmount = Convert.ToDouble(dr["OTAmount"].ToString());
                            employee.SalesTarget = Convert.ToDouble(dr["SalesTarget"].ToString());
                            employee.TotalWorkingHrs = Convert.ToDouble(dr["TotalWorkingHrs"].ToString());
                            // A DBNull image column fails the byte[] cast. The catch then leaves
                            // WindowsEmpImage unset and editing carries on.
                            try
                            {
                                if (dr["WindowsEmpImage"] != null)
                                    employee.WindowsEmpImage = (byte[])dr["WindowsEmpImage"];
                            }
                            catch (Exception ex)
                            {

                            }
                            frmEmployee frm = new frmEmployee(employee);
                            frm.ShowDialog();
                            RefreshForm();
                        }
                    }
                    else if (Action == 2) // For Delete
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            Employees employee = new Employees();
                            employee.EmployeeID = Convert.ToInt64(dr["EmployeeID"].ToString());
                            if (General.ShowDeleteMessage() == DialogResult.Yes)
                            {
                                // A zero result shows the "can not be delete" message. Any other
                                // result reloads the grid.
                                int result = employee.delete();
                                if (result == 0)
                                    General.ShowMessageBox("Employees Can Not Be Delete", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                else
                                    RefreshForm();
                            }
                        }
                    }

                    break;
                case "M0304":  // LeaveType

                    if (Action == 0) //// For Add New Item
                    {
                        // As with designations, the add window is an MDI child shown modeless,
                        // with no reload afterwards.
                        frmLeaveType frmLeaveType = new frmLeaveType();
                        frmLeaveType.MdiParent = GeneralClass.frmMdi;
                        frmLeaveType.Show();
                    }
                    else if (Action == 1) // For Edit
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            LeaveType leaveType = new LeaveType();
                            leaveType.leaveTypeID = Convert.ToInt64(dr["LeaveTypeID"].ToString());
                            leaveType.LeaveTypeName = dr["LeaveTypeName"].ToString();
                            leaveType.LeaveDescription = dr["LeaveDescription"].ToString();
                            leaveType.AffectOnBasic = Convert.ToBoolean(dr["AffectOnBasic"].ToString());                         
                            frmLeaveType frm = new frmLeaveType(leaveType);
                            frm.ShowDialog();
                            RefreshForm();
                        }
                    }
                    else if (Action == 2) // For Delete
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            LeaveType leaveType = new LeaveType();
                            leaveType.leaveTypeID = Convert.ToInt64(dr["LeaveTypeID"].ToString());
                            if (General.ShowDeleteMessage() == DialogResult.Yes)
                            {
                                int result = leaveType.Delete();
                                if (result == 0)
                                    General.ShowMessageBox("this record can not be deleted", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                else
                                    RefreshForm();
                            }
                        }
                    }

                    break;
                // The four copied fields are the whole record passed to the entry window. Columns
                // the grid has beyond these are not carried over.
                case "M0216":  // EmpBenefitsDeducts

                    if (Action == 0) //// For Add New Item
                    {
                        frmEmpBenefitsDeducts frmEmpBenefitsDeducts = new frmEmpBenefitsDeducts();
                        // Here the add window's MDI parent is this list window, not the
                        // application's MDI parent used for the designation and leave type
                        // masters.
                        frmEmpBenefitsDeducts.MdiParent = this;
                        frmEmpBenefitsDeducts.Show();
                    }
                    else if (Action == 1) // For Edit
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            EmpBenefitsDeducts employeeBenefitDeduct = new EmpBenefitsDeducts();
                            employeeBenefitDeduct.EmpBenefitDeductID = Convert.ToInt64(dr["EmpBenefitDeductID"].ToString());
                            employeeBenefitDeduct.EmployeeID = Convert.ToInt64(dr["EmployeeID"].ToString());
                            employeeBenefitDeduct.BenefitDeductionID = Convert.ToInt64(dr["BenefitDeductionID"].ToString());
                            employeeBenefitDeduct.AffectOnLeave = Convert.ToBoolean(dr["AffectOnLeave"].ToString());
                            employeeBenefitDeduct.Amount = Convert.ToDouble(dr["Amount"].ToString());
                            JalroNia.HR.Transactions.frmEmpBenefitsDeducts frm = new JalroNia.HR.Transactions.frmEmpBenefitsDeducts(employeeBenefitDeduct);
                            frm.ShowDialog();
                            RefreshForm();
                        }
                    }
                    else if (Action == 2) // For Delete
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            EmpBenefitsDeducts employeeBenefitDeduct = new EmpBenefitsDeducts();
                            employeeBenefitDeduct.EmpBenefitDeductID = Convert.ToInt64(dr["EmpBenefitDeductID"].ToString());
                            if (General.ShowDeleteMessage() == DialogResult.Yes)
                            {
                                int result = employeeBenefitDeduct.Delete();
                                if (result == 0)
                                    General.ShowMessageBox("EmpBenefitsDeducts Can Not Be Delete", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                else
                                    RefreshForm();
                            }
                        }
                    }

                    break;
                case "M0308":  // LeaveEntry

                    if (Action == 0) //// For Add New Item
                    {
                        frmLeaveEntry_1 frmLeaveEntry_1 = new frmLeaveEntry_1();
                        frmLeaveEntry_1.MdiParent = this;
                        frmLeaveEntry_1.Show();
                    }
                    else if (Action == 1) // For Edit
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            LeaveEntry leaveEntry = new LeaveEntry();
                            leaveEntry.LeaveEntryID = Convert.ToInt64(dr["LeaveEntryID"].ToString());
                            leaveEntry.EmployeeID = Convert.ToInt64(dr["EmployeeID"].ToString());
                            leaveEntry.LeaveTypeID = Convert.ToInt64(dr["LeaveTypeID"].ToString());
                            // The leave range is parsed from the row's string values. A range with
                            // an empty end throws before the window opens.
                            leaveEntry.dtFrom = Convert.ToDateTime(dr["dtFrom"].ToString());
                            leaveEntry.dtTo = Convert.ToDateTime(dr["dtTo"].ToString());
                            leaveEntry.ReasonForLeave = dr["ReasonForLeave"].ToString();
                            leaveEntry.Morning = Convert.ToBoolean(dr["Morning"].ToString());
                            leaveEntry.Evening = Convert.ToBoolean(dr["Evening"].ToString());
                            JalroNia.HR.Transactions.frmLeaveEntry_1 frm = new JalroNia.HR.Transactions.frmLeaveEntry_1(leaveEntry);
                            frm.ShowDialog();
                            RefreshForm();
                        }
                    }
                    else if (Action == 2) // For Delete
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            LeaveEntry leaveEntry = new LeaveEntry();
                            leaveEntry.LeaveEntryID = Convert.ToInt64(dr["LeaveEntryID"].ToString());
                            if (General.ShowDeleteMessage() == DialogResult.Yes)
                            {
                                int result = leaveEntry.Delete();
                                if (result == 0)
                                    General.ShowMessageBox("LeaveEntry Can Not Be Delete", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                else
                                    RefreshForm();
                            }
                        }
                    }

                    break;
                case "M0202":  // JobWorks

                    if (Action == 0) //// For Add New Item
                    {
                        // Job work add is modal, so the grid is reloaded only after the window
                        // closes.
                        frmJobWorks frmJobWorks = new frmJobWorks();
                        frmJobWorks.ShowDialog();
                        RefreshForm();
                    }
                    else if (Action == 1) // For Edit
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            JobWorks jobWork = new JobWorks();
                            // The job ID is read as a 32-bit int, while the other masters read
                            // their IDs as 64-bit.
                            jobWork.JobID = Convert.ToInt32(dr["JobID"].ToString());
                            jobWork.JobCode = dr["JobCode"].ToString();
                            jobWork.JobName = dr["JobName"].ToString();
                            jobWork.UnitRate = General.Val(dr["UnitRate"].ToString());
                            jobWork.Remarks = dr["Remarks"].ToString();
                            frmJobWorks frm = new frmJobWorks(jobWork);
                            frm.ShowDialog();
                            RefreshForm();
                        }
                    }
                    else if (Action == 2) // For Delete
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            JobWorks jobWork = new JobWorks();
                            jobWork.JobID = Convert.ToInt32(dr["JobID"].ToString());
                            if (General.ShowDeleteMessage() == DialogResult.Yes)
                            {
                                int result = jobWork.delete();
                                if (result == 0)
                                    General.ShowMessageBox("this record can not be deleted", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                else
                                    RefreshForm();
                            }
                        }
                    }

                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Restores the saved column layout for GridViewCode unless that code is empty. Any
        /// exception while restoring is caught, and the grid keeps its current layout.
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
            { }
        }

        /// <summary>
        /// Loads the layout saved for this branch and menu code through a stored procedure and
        /// applies it to the grid view.
        /// </summary>
        private void RestoreDesign()
        {
            DataSet ds = new DataSet();
            // The layout is looked up by the current branch together with the raw menu code, so
            // each branch can keep its own layout per grid.
            object[,] values = { { "@RestoreBranchID", ZenbeVia.General.BRANCHID }, { "@GridViewCode", GridViewCode } };
            try
            {

                ds = ZenbeVia.DB.ExecuteQuery_SP("spRestoreGridViewLayout", values);
                string str = "";
                // Only the first row's View_Source is used. If no row comes back, Rows[0] throws,
                // the catch ends the method, and the grid keeps its current layout.
                str = ds.Tables[0].Rows[0]["View_Source"].ToString();
                // An empty View_Source means there is no saved layout, and the grid is left as
                // bound.
                if (str != "")
                {
                    // The stored layout text is turned into bytes with UTF-8, as the list window
                    // that saved it read it back with StreamReader's default UTF-8.
                    byte[] byteArray = Encoding.UTF8.GetBytes(str);
                    MemoryStream stream = new MemoryStream(byteArray);
                    dgvMaster.RestoreLayoutFromStream(stream);
                }
            }
            catch (Exception ex)
            { }

        }

        /// <summary>
        /// The members take the default values 0, 1 and 2. PerformActions compares Action with
        /// those literal numbers, so reordering or renumbering these members changes which branch
        /// each button runs.
        /// </summary>
        enum ActionToPerform { 
        ADD,EDIT,DELETE
        }
    }
}
