using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using ZenleTo;
using ZenbeVia.Windows.Forms;

namespace JalroNia.HR.Transactions
{
    using General = ZenbeVia.General;
    public class frmLeaveEntry : ZenbeVia.Windows.Forms.Form
    {

        #region Variable
        private long EmpLeaveEntryMasterID;


        private long EmployeeID;
        #endregion

        #region Variable
        ValraTo.Transactions.LeaveEntry clsLeaveEntry = new ValraTo.Transactions.LeaveEntry();
        bool isEdit = false;
        #endregion
        public frmLeaveEntry()
        {
            EmployeeID = 0;
            InitializeComponent();
            disableButtons();
            LoadStaff();
            InitializeForm();
            GetNextVrNo();
        }
        #region User Defined Function

        private void InitializeForm()
        {
            calculateNoofDays();
            cbEmployee.RefreshEmployees();
        }

        private void setUserRights()
        {
            btnSave.Enabled = ZenbeVia.UserRights.HasAddRight(this.FormCode);
            btnEdit.Enabled = ZenbeVia.UserRights.HasEditRight(this.FormCode);
            btnDelete.Enabled = ZenbeVia.UserRights.HasDeleteRight(this.FormCode);
        }

        private void claculateGridDays()
        {
            try
            {
                double intNoDays;

                for (int i = 0; i < dgvEmployee.Rows.Count; i++)
                {
                    intNoDays = ZenbeVia.General.Val(lblNoDays.Text);

                    if ((Boolean.Parse(dgvEmployee.Rows[i].Cells[2].Value.ToString()) == false) && (Boolean.Parse(dgvEmployee.Rows[i].Cells[3].Value.ToString()) == false))
                        intNoDays = 0;
                    else if ((Boolean.Parse(dgvEmployee.Rows[i].Cells[2].Value.ToString()) == false) && (Boolean.Parse(dgvEmployee.Rows[i].Cells[3].Value.ToString()) == true))
                        intNoDays = intNoDays / 2;
                    else if ((Boolean.Parse(dgvEmployee.Rows[i].Cells[2].Value.ToString()) == true) && (Boolean.Parse(dgvEmployee.Rows[i].Cells[3].Value.ToString()) == false))
                        intNoDays = intNoDays / 2;

                    dgvEmployee.Rows[i].Cells[4].Value = intNoDays.ToString();
                }

            }
            catch (Exception ex)
            {

            }
        }

        private void GetNextVrNo()
        {
            string strMVNo = "";
            Int64 lngMVNo = 1;

            ZenbeVia.General.getLastVoucherNumber("", "EmpLeaveEntryMaster", "", false, ref strMVNo, ref lngMVNo);

            this.btnUpDown.Value = lngMVNo;
        }

        private void dtpTo_ValueChanged(object sender, EventArgs e)
        {
            if (dtpTo.Value < dtpFrom.Value)
                dtpFrom.Text = dtpTo.Text;
            calculateNoofDays();
        }

        private void dtpFrom_ValueChanged(object sender, EventArgs e)
        {
            if (dtpTo.Value < dtpFrom.Value)
                dtpTo.Text = dtpFrom.Text;
            calculateNoofDays();
        }
      
        private bool LoadStaff()
        {
            try
            {
                dgvEmployee.Rows.Clear();
                DataSet ds = new DataSet();

                object[,] objParams = { { "BranchID", ZenbeVia.General.BRANCHID } };

                ds = ZenbeVia.DB.ExecuteQuery_SP("spLeaveEntry", objParams);

                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    dgvEmployee.Rows.Add();
                    dgvEmployee.Rows[i].Cells["SlNo"].Value = (i + 1);
                    dgvEmployee.Rows[i].Cells["EmployeeName"].Value = ds.Tables[0].Rows[i]["EmployeeName"].ToString();
                    dgvEmployee.Rows[i].Cells["EmployeeName"].Tag = Convert.ToInt64(ds.Tables[0].Rows[i]["EmployeeID"].ToString());
                    dgvEmployee.Rows[i].Cells["Morning"].Value = false;
                    dgvEmployee.Rows[i].Cells["AfterNoon"].Value = false;
                    dgvEmployee.Rows[i].Cells["NoDays"].Value = 0;
                }

                if (ds.Tables[0].Rows.Count > 0)
                    return true;
                else
                    return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        private void ClearControls()
        {
            dtpDate.Value = ZenbeVia.General.SoftwareDate;
            txtDescription.Text = "";
            EmpLeaveEntryMasterID = 0;
            dtpFrom.Value = ZenbeVia.General.SoftwareDate;
            dtpTo.Value = ZenbeVia.General.SoftwareDate;
            dgvEmployee.Rows.Clear();
            LoadStaff();
           
        }

        private void disableButtons()
        {
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
            btnSave.Enabled = true;
        }

        private void enableButtons()
        {
            btnEdit.Enabled = true;
            btnDelete.Enabled = true;
            btnSave.Enabled = false;
        }

        private void calculateNoofDays()
        {
            try
            {
                DateTime startdate, enddate;
                enddate = this.dtpTo.Value.Date;
                startdate = this.dtpFrom.Value.Date;

                TimeSpan objT = enddate.Subtract(startdate);


                lblNoDays.Text = (objT.Days + 1).ToString();
            }
            catch (Exception)
            {

            }
        }
        #endregion

        #region Form Event

        private void frmLeaveEntry_Load(object sender, EventArgs e)
        {
            GetNextVrNo();

        }
        #endregion

        #region Database Operation
        private bool validateEntry()
        {
            if (General.ValiddateTransactionDate(dtpDate.Value, false) == 0)
            {
                ZenbeVia.General.ShowMessageBox(ZenbeVia.General.DATE_NOT_SET_RIGHT, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }

            bool blnEmpExist = false;

            for (int i = 0; i < dgvEmployee.Rows.Count; i++)
            {
                if (Convert.ToBoolean(dgvEmployee.Rows[i].Cells["Morning"].Value) || Convert.ToBoolean(dgvEmployee.Rows[i].Cells["AfterNoon"].Value))
                    blnEmpExist = true;
            }

            if (!blnEmpExist)
                return false;

            return true;
        }

        private void LoadEmployeeLeaveMaster()
        {
            try
            {
                dgvEmployee.Rows.Clear();
                DataSet ds = new DataSet();

                ds = clsLeaveEntry.LoadEmployeeToGrid();

                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    dgvEmployee.Rows.Add();
                    dgvEmployee.Rows[i].Cells["SlNo"].Value = (i + 1);
                    dgvEmployee.Rows[i].Cells["EmployeeName"].Value = ds.Tables[0].Rows[i]["EmployeeName"].ToString();
                    dgvEmployee.Rows[i].Cells["EmployeeName"].Tag = ds.Tables[0].Rows[i]["EmployeeID"].ToString();
                    dgvEmployee.Rows[i].Cells["Morning"].Value = false;
                    dgvEmployee.Rows[i].Cells["AfterNoon"].Value = false;
                    dgvEmployee.Rows[i].Cells["NoDays"].Value = 0;
                    dgvEmployee.Rows[i].Cells["Remark"].Value = "";
                }
            }
            catch (Exception ex)
            {

            }

        }

        private void dgvEmployee_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            double strNoDays = ZenbeVia.General.Val(lblNoDays.Text);
            if (e.ColumnIndex == 2 || e.ColumnIndex == 3)
            {
                DataGridViewCheckBoxCell objCell = new DataGridViewCheckBoxCell();
                DataGridViewCheckBoxCell objCell1 = new DataGridViewCheckBoxCell();
                objCell = (DataGridViewCheckBoxCell)dgvEmployee.Rows[dgvEmployee.CurrentRow.Index].Cells[2];
                objCell1 = (DataGridViewCheckBoxCell)dgvEmployee.Rows[dgvEmployee.CurrentRow.Index].Cells[3];

                if (e.ColumnIndex == 2)
                {
                    switch (objCell.Value.ToString())
                    {
                        case "False":
                            objCell.Value = true;
                            break;
                        case "True":
                            objCell.Value = false;
                            break;
                        default:
                            break;
                    }
                }

                if (e.ColumnIndex == 3)
                {
                    switch (objCell1.Value.ToString())
                    {
                        case "False":
                            objCell1.Value = true;
                            break;
                        case "True":
                            objCell1.Value = false;
                            break;
                        default:
                            break;
                    }
                }
                if ((Convert.ToBoolean(objCell.Value) == true) && (Convert.ToBoolean(objCell1.Value) == true))
                    strNoDays = ZenbeVia.General.Val(lblNoDays.Text);
                else if ((Convert.ToBoolean(objCell.Value) == false) && (Convert.ToBoolean(objCell1.Value) == true))
                    strNoDays = (strNoDays / 2);
                else if ((Convert.ToBoolean(objCell.Value) == true) && (Convert.ToBoolean(objCell1.Value) == false))
                    strNoDays = (strNoDays / 2);
                else
                    strNoDays = 0;
                this.dgvEmployee.CurrentRow.Cells[4].Value = strNoDays.ToString();
            }
        }

        private void btnclear_Click(object sender, EventArgs e)
        {
            ClearControls();
            dgvEmployee.Enabled = true;
            GetNextVrNo();
            disableButtons();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            ValraTo.Transactions.LeaveEntry clsLeaveEntry = new ValraTo.Transactions.LeaveEntry();

            if (validateEntry())
            {
                EmpLeaveEntryMasterID = clsLeaveEntry.Save_Master(EmpLeaveEntryMasterID, Convert.ToInt64(this.btnUpDown.Value), dtpDate.Value.Date, dtpFrom.Value.Date, dtpTo.Value.Date, this.txtDescription.Text, ZenbeVia.General.Val(lblNoDays.Text));

                if (EmpLeaveEntryMasterID > 0)
                {
                    for (int i = 0; i < dgvEmployee.Rows.Count; i++)
                    {
                        if (dgvEmployee.Rows[i].Cells["NoDays"].FormattedValue.ToString() != "False")
                        {
                            clsLeaveEntry.Save_Details(EmpLeaveEntryMasterID, Convert.ToInt32(dgvEmployee.Rows[i].Cells["SlNo"].Value), dgvEmployee.Rows[i].Cells["EmployeeName"].Value.ToString(), Convert.ToInt32(dgvEmployee.Rows[i].Cells["EmployeeName"].Tag.ToString()), Convert.ToBoolean(dgvEmployee.Rows[i].Cells["Morning"].Value.ToString()), Convert.ToBoolean(dgvEmployee.Rows[i].Cells["AfterNoon"].Value.ToString()), Convert.ToDouble(dgvEmployee.Rows[i].Cells["NoDays"].Value.ToString()), dgvEmployee.Rows[i].Cells["Remark"].FormattedValue.ToString() != "" ? dgvEmployee.Rows[i].Cells["Remark"].Value.ToString() : "");
                        }
                    }
                    this.ClearControls();
                    GetNextVrNo();
                }
            }

        }

        #endregion

        private bool LeaveMaster()
        {
            ValraTo.Transactions.LeaveEntry clsLeaveEntry = new ValraTo.Transactions.LeaveEntry();

            object[,] objParams ={{"MVNo",Convert.ToInt64( ZenbeVia.General.PREFIX + this.btnUpDown.Value.ToString())},
                                    {"BranchID",ZenbeVia.General.BRANCHID}
                                   };

            DataSet ds = new DataSet();

            ds = ZenbeVia.DB.ExecuteQuery_SP("spGetuniqueLeaveEntry", objParams);

            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    EmpLeaveEntryMasterID = Convert.ToInt64(General.PREFIX + ds.Tables[0].Rows[0]["MVNo"].ToString());

                    dtpDate.Text = ds.Tables[0].Rows[0]["MVDate"].ToString();

                    dtpFrom.Text = ds.Tables[0].Rows[0]["LeaveFrom"].ToString();

                    dtpTo.Text = ds.Tables[0].Rows[0]["LeaveTo"].ToString();

                    lblNoDays.Text = ds.Tables[0].Rows[0]["NoDays"].ToString();

                    txtDescription.Text = ds.Tables[0].Rows[0]["Description"].ToString();

                    LoadLeaveDetails();

                    return true;
                }
                else
                    return false;
            }
            else
                return false;

        }

        private bool LoadLeaveDetails()
        {
            try
            {
                dgvEmployee.Rows.Clear();

                ValraTo.Transactions.LeaveEntry clsLeaveEntry = new ValraTo.Transactions.LeaveEntry();

                object[,] objParams ={{"MVNo",EmpLeaveEntryMasterID},
                                    {"BranchID",ZenbeVia.General.BRANCHID}
                                   };

                DataSet ds = new DataSet();

                ds = ZenbeVia.DB.ExecuteQuery_SP("spGetEmployeeLeaveDetails", objParams);
                if (ds.Tables.Count > 0)
                {

                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {

                        dgvEmployee.Rows.Add();
                        dgvEmployee.Rows[i].Cells["SlNo"].Value = (i + 1);
                        dgvEmployee.Rows[i].Cells["EmployeeName"].Value = ds.Tables[0].Rows[i]["EmployeeName"].ToString();
                        dgvEmployee.Rows[i].Cells["EmployeeName"].Tag = ds.Tables[0].Rows[i]["EmployeeID"].ToString();
                        dgvEmployee.Rows[i].Cells["Morning"].Value = ds.Tables[0].Rows[i]["Morning"].ToString();
                        dgvEmployee.Rows[i].Cells["AfterNoon"].Value = ds.Tables[0].Rows[i]["AfterNoon"].ToString();
                        dgvEmployee.Rows[i].Cells["NoDays"].Value = ds.Tables[0].Rows[i]["NoDays"].ToString();
                        dgvEmployee.Rows[i].Cells["Remark"].Value = ds.Tables[0].Rows[i]["Remarks"].ToString() != "" ? ds.Tables[0].Rows[i]["Remarks"].ToString() : "";
                    }

                }

                if (ds.Tables[0].Rows.Count > 0)
                    return true;
                else
                    return false;
            }
            catch (Exception ex)
            {
                return false;
            }


        }

        private void btnUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (LeaveMaster())
            {
                enableButtons();
                this.dgvEmployee.Enabled = false;
            }
            else
            {
                this.disableButtons();
                this.ClearControls();
            }
        }



        private bool LoadLeaveMaster()
        {
            try
            {
                DataSet ds = new DataSet();
                object[,] objParams = { { "MVNum", this.txtVPrefix.Text }, { "MVNo", this.btnUpDown.Value } };
                ds = ZenbeVia.DB.ExecuteQuery_SP("spGetLeaveDetails", objParams);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    EmpLeaveEntryMasterID = long.Parse(ds.Tables[0].Rows[0]["MVNo"].ToString());
                    this.dtpDate.Text = ds.Tables[0].Rows[0]["MVDate"].ToString();
                    this.dtpFrom.Text = ds.Tables[0].Rows[0]["LeaveFrom"].ToString();
                    this.dtpTo.Text = ds.Tables[0].Rows[0]["LeaveTo"].ToString();
                    this.lblNoofDays.Text = ds.Tables[0].Rows[0]["NoDays"].ToString();
                    this.txtDescription.Text = ds.Tables[0].Rows[0]["Description"].ToString();

                    LoadLeaveDetails();
                    return true;
                }
                else
                {

                    return false;
                }
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        private void frmLeaveEntry_Load_1(object sender, EventArgs e)
        {

        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
            {

                ValraTo.Transactions.LeaveEntry delLeaveEntry = new ValraTo.Transactions.LeaveEntry();

                Int32 intRetValue = delLeaveEntry.Delete(EmpLeaveEntryMasterID);

                if (intRetValue != 1)
                {
                    ZenbeVia.General.ShowMessageBox(ZenbeVia.General.DATE_NOT_SET_RIGHT, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
                this.ClearControls();
                this.GetNextVrNo();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            if (dgvEmployee.Rows.Count == 0)
            {
                LoadEmployeeLeaveMaster();
            }
        }

        private void lblNoDays_TextChanged(object sender, EventArgs e)
        {
            claculateGridDays();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            isEdit = true;
            this.dgvEmployee.Enabled = true;
            this.disableButtons();
        }

        private void chkStaff_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkStaff.Checked)
            {
                cbEmployee.Enabled = true;
            }
            else
            {
                this.cbEmployee.Enabled = false;
            }
        }

        private void btnLoad_Click_1(object sender, EventArgs e)
        {
            if (!chkStaff.Checked)
                this.EmployeeID = 0;
            else
                this.EmployeeID = Convert.ToInt64(this.cbEmployee.SelectedValue);
            LoadEmployeeLeaveEntryRpt();
        }

        private void LoadEmployeeLeaveEntryRpt()
        {
            try
            {
                dgvRptMaster.Rows.Clear();
                DataSet ds = new DataSet();
                object[,] objParams = { { "StaffID", this.EmployeeID }, { "BranchID", General.BRANCHID }, { "FromDate", dtpRptFrom.Value.Date }, { "ToDate", dtpRptTo.Value.Date } };
                ds = ZenbeVia.DB.ExecuteQuery_SP("spGetEmployeeLeaveEntry", objParams);
                if (ds.Tables.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        dgvRptMaster.Rows.Add();
                        dgvRptMaster.Rows[i].Cells["MasterSlNo"].Value = (i + 1);
                        dgvRptMaster.Rows[i].Cells["MVNo"].Value = ds.Tables[0].Rows[i]["MVNo"].ToString();
                        dgvRptMaster.Rows[i].Cells["Employee"].Value = ds.Tables[0].Rows[i]["EmployeeName"].ToString();
                        dgvRptMaster.Rows[i].Cells["LeaveFrom"].Value = ds.Tables[0].Rows[i]["LeaveFrom"].ToString();
                        dgvRptMaster.Rows[i].Cells["LeaveTo1"].Value = ds.Tables[0].Rows[i]["MVDate"].ToString();
                        if (ds.Tables[0].Rows[i]["Morning"].ToString() == "True")
                            dgvRptMaster.Rows[i].Cells["RptMorning"].Value = "Yes";
                        else
                            dgvRptMaster.Rows[i].Cells["RptMorning"].Value = "No";
                        if (ds.Tables[0].Rows[i]["AfterNoon"].ToString() == "True")
                            dgvRptMaster.Rows[i].Cells["RptEvening"].Value = "Yes";
                        else
                            dgvRptMaster.Rows[i].Cells["RptEvening"].Value = "No";
                        dgvRptMaster.Rows[i].Cells["Days"].Value = ds.Tables[0].Rows[i]["NoDays"].ToString();
                        dgvRptMaster.Rows[i].Cells["Description"].Value = ds.Tables[0].Rows[i]["Remarks"].ToString();
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }


        #region Dispose

        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion


        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLeaveEntry));
            this.tbMain = new ZenbeVia.Windows.Forms.TabControl();
            this.tbLeaveEntry = new System.Windows.Forms.TabPage();
            this.dgvEmployee = new ZenbeVia.Windows.Forms.DataGridView();
            this.SlNo = new ZenbeVia.Windows.Forms.DataGridViewIntegerTextBoxColumn();
            this.EmployeeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Morning = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.AfterNoon = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.NoDays = new ZenbeVia.Windows.Forms.DataGridViewIntegerTextBoxColumn();
            this.Remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel2 = new ZenbeVia.Windows.Forms.Panel();
            this.panel1 = new ZenbeVia.Windows.Forms.Panel();
            this.groupBox1 = new ZenbeVia.Windows.Forms.GroupBox();
            this.lblNoDays = new ZenbeVia.Windows.Forms.Label();
            this.lblNoofDays = new ZenbeVia.Windows.Forms.Label();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.dtpTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblDateFrom = new ZenbeVia.Windows.Forms.Label();
            this.dtpFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblDate = new ZenbeVia.Windows.Forms.Label();
            this.txtDescription = new ZenbeVia.Windows.Forms.TextBox();
            this.lblDescription = new ZenbeVia.Windows.Forms.Label();
            this.btnUpDown = new ZenbeVia.Windows.Forms.NumericUpDown();
            this.txtVPrefix = new ZenbeVia.Windows.Forms.TextBox();
            this.lblVoucher = new ZenbeVia.Windows.Forms.Label();
            this.tbView = new System.Windows.Forms.TabPage();
            this.btnLoad = new ZenbeVia.Windows.Forms.Button();
            this.chkStaff = new ZenbeVia.Windows.Forms.CheckBox();
            this.dtpRptTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblTo = new ZenbeVia.Windows.Forms.Label();
            this.dtpRptFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblFrom = new ZenbeVia.Windows.Forms.Label();
            this.dgvRptMaster = new ZenbeVia.Windows.Forms.DataGridView();
            this.MasterSlNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MVNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Employee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LeaveFrom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LeaveTo1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RptMorning = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RptEvening = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Days = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.btnEdit = new ZenbeVia.Windows.Forms.EditButton();
            this.btnDelete = new ZenbeVia.Windows.Forms.DeleteButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnclear = new ZenbeVia.Windows.Forms.ClearButton();
            this.cbEmployee = new ZenleTo.EmployeeCombo();
            this.tbMain.SuspendLayout();
            this.tbLeaveEntry.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmployee)).BeginInit();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnUpDown)).BeginInit();
            this.tbView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRptMaster)).BeginInit();
            this.SuspendLayout();
            // 
            // tbMain
            // 
            this.tbMain.Controls.Add(this.tbLeaveEntry);
            this.tbMain.Controls.Add(this.tbView);
            this.tbMain.Location = new System.Drawing.Point(5, 11);
            this.tbMain.Name = "tbMain";
            this.tbMain.SelectedIndex = 0;
            this.tbMain.Size = new System.Drawing.Size(694, 411);
            this.tbMain.TabIndex = 0;
            // 
            // tbLeaveEntry
            // 
            this.tbLeaveEntry.Controls.Add(this.dgvEmployee);
            this.tbLeaveEntry.Controls.Add(this.panel2);
            this.tbLeaveEntry.Controls.Add(this.panel1);
            this.tbLeaveEntry.Location = new System.Drawing.Point(4, 22);
            this.tbLeaveEntry.Name = "tbLeaveEntry";
            this.tbLeaveEntry.Padding = new System.Windows.Forms.Padding(3);
            this.tbLeaveEntry.Size = new System.Drawing.Size(686, 385);
            this.tbLeaveEntry.TabIndex = 0;
            this.tbLeaveEntry.Text = "Leave Entry";
            this.tbLeaveEntry.UseVisualStyleBackColor = true;
            // 
            // dgvEmployee
            // 
            this.dgvEmployee.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvEmployee.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvEmployee.BackgroundColor = System.Drawing.Color.MintCream;
            this.dgvEmployee.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEmployee.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SlNo,
            this.EmployeeName,
            this.Morning,
            this.AfterNoon,
            this.NoDays,
            this.Remark});
            this.dgvEmployee.ControlCode = null;
            this.dgvEmployee.CustomeErrorText = "";
            this.dgvEmployee.FirstVisibleWritableColumnIndex = 0;
            this.dgvEmployee.GridViewCode = null;
            this.dgvEmployee.LastKey = System.Windows.Forms.Keys.None;
            this.dgvEmployee.Location = new System.Drawing.Point(10, 99);
            this.dgvEmployee.Name = "dgvEmployee";
            this.dgvEmployee.RequiredColumnIndex = 0;
            this.dgvEmployee.RowHeadersWidth = 20;
            this.dgvEmployee.RowTemplate.Height = 28;
            
            this.dgvEmployee.ShowAutoSummary = false;
            this.dgvEmployee.ShowSummaryRow = false;
            this.dgvEmployee.Size = new System.Drawing.Size(665, 277);
            this.dgvEmployee.TabIndex = 0;
            this.dgvEmployee.UserNavigation = false;
            this.dgvEmployee.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvEmployee_CellContentClick);
            // 
            // SlNo
            // 
            this.SlNo.HeaderText = "SlNo";
            this.SlNo.Name = "SlNo";
            this.SlNo.Width = 40;
            // 
            // EmployeeName
            // 
            this.EmployeeName.HeaderText = "Employee";
            this.EmployeeName.Name = "EmployeeName";
            this.EmployeeName.Width = 170;
            // 
            // Morning
            // 
            this.Morning.HeaderText = "Morning";
            this.Morning.Name = "Morning";
            // 
            // AfterNoon
            // 
            this.AfterNoon.HeaderText = "Evening";
            this.AfterNoon.Name = "AfterNoon";
            // 
            // NoDays
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.NoDays.DefaultCellStyle = dataGridViewCellStyle2;
            this.NoDays.HeaderText = "Days";
            this.NoDays.Name = "NoDays";
            this.NoDays.Width = 50;
            // 
            // Remark
            // 
            this.Remark.HeaderText = "Remark";
            this.Remark.Name = "Remark";
            this.Remark.Width = 150;
            // 
            // panel2
            // 
            this.panel2.ControlCode = null;
            this.panel2.Location = new System.Drawing.Point(6, 95);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(672, 284);
            this.panel2.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.ControlCode = null;
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.dtpDate);
            this.panel1.Controls.Add(this.lblDate);
            this.panel1.Controls.Add(this.txtDescription);
            this.panel1.Controls.Add(this.lblDescription);
            this.panel1.Controls.Add(this.btnUpDown);
            this.panel1.Controls.Add(this.txtVPrefix);
            this.panel1.Controls.Add(this.lblVoucher);
            this.panel1.Location = new System.Drawing.Point(6, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(672, 88);
            this.panel1.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.ControlCode = null;
            this.groupBox1.Controls.Add(this.lblNoDays);
            this.groupBox1.Controls.Add(this.lblNoofDays);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.dtpTo);
            this.groupBox1.Controls.Add(this.lblDateFrom);
            this.groupBox1.Controls.Add(this.dtpFrom);
            this.groupBox1.Location = new System.Drawing.Point(373, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(292, 71);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Leave Details";
            // 
            // lblNoDays
            // 
            this.lblNoDays.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblNoDays.ControlCode = null;
            this.lblNoDays.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoDays.ForeColor = System.Drawing.Color.Maroon;
            this.lblNoDays.Location = new System.Drawing.Point(217, 31);
            this.lblNoDays.Name = "lblNoDays";
            this.lblNoDays.Size = new System.Drawing.Size(47, 29);
            this.lblNoDays.TabIndex = 11;
            this.lblNoDays.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNoDays.TextChanged += new System.EventHandler(this.lblNoDays_TextChanged);
            // 
            // lblNoofDays
            // 
            this.lblNoofDays.AutoSize = true;
            this.lblNoofDays.ControlCode = null;
            this.lblNoofDays.Location = new System.Drawing.Point(213, 15);
            this.lblNoofDays.Name = "lblNoofDays";
            this.lblNoofDays.Size = new System.Drawing.Size(60, 13);
            this.lblNoofDays.TabIndex = 10;
            this.lblNoofDays.Text = "No of Days";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(19, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "Date To";
            // 
            // dtpTo
            // 
            this.dtpTo.AutoFoucsToNextControl = true;
            this.dtpTo.ControlCode = null;
            this.dtpTo.CustomFormat = ZenbeVia.General.DEFAULT_DATE_FORMAT;
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(81, 43);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(105, 20);
            this.dtpTo.TabIndex = 8;
            this.dtpTo.ValueChanged += new System.EventHandler(this.dtpTo_ValueChanged);
            // 
            // lblDateFrom
            // 
            this.lblDateFrom.AutoSize = true;
            this.lblDateFrom.ControlCode = null;
            this.lblDateFrom.Location = new System.Drawing.Point(18, 22);
            this.lblDateFrom.Name = "lblDateFrom";
            this.lblDateFrom.Size = new System.Drawing.Size(56, 13);
            this.lblDateFrom.TabIndex = 7;
            this.lblDateFrom.Text = "Date From";
            // 
            // dtpFrom
            // 
            this.dtpFrom.AutoFoucsToNextControl = true;
            this.dtpFrom.ControlCode = null;
            this.dtpFrom.CustomFormat = ZenbeVia.General.DEFAULT_DATE_FORMAT;
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(80, 19);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(105, 20);
            this.dtpFrom.TabIndex = 6;
            this.dtpFrom.ValueChanged += new System.EventHandler(this.dtpFrom_ValueChanged);
            // 
            // dtpDate
            // 
            this.dtpDate.AutoFoucsToNextControl = true;
            this.dtpDate.ControlCode = null;
            this.dtpDate.CustomFormat = ZenbeVia.General.DEFAULT_DATE_FORMAT;
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDate.Location = new System.Drawing.Point(74, 32);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(141, 20);
            this.dtpDate.TabIndex = 5;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.ControlCode = null;
            this.lblDate.Location = new System.Drawing.Point(10, 37);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(30, 13);
            this.lblDate.TabIndex = 4;
            this.lblDate.Text = "Date";
            // 
            // txtDescription
            // 
            this.txtDescription.AllowEmptyString = true;
            this.txtDescription.AutoFocusToPreviousControl = true;
            this.txtDescription.AutoFoucsToNextControl = true;
            this.txtDescription.ControlCode = null;
            this.txtDescription.ControlValue = null;
            this.txtDescription.HideSelection = false;
            this.txtDescription.Location = new System.Drawing.Point(74, 57);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(167, 20);
            this.txtDescription.TabIndex = 3;
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.ControlCode = null;
            this.lblDescription.Location = new System.Drawing.Point(10, 62);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(60, 13);
            this.lblDescription.TabIndex = 2;
            this.lblDescription.Text = "Description";
            // 
            // btnUpDown
            // 
            this.btnUpDown.Location = new System.Drawing.Point(150, 8);
            this.btnUpDown.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.btnUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.btnUpDown.Name = "btnUpDown";
            this.btnUpDown.Size = new System.Drawing.Size(90, 20);
            this.btnUpDown.TabIndex = 0;
            this.btnUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.btnUpDown.ValueChanged += new System.EventHandler(this.btnUpDown_ValueChanged);
            // 
            // txtVPrefix
            // 
            this.txtVPrefix.AllowEmptyString = true;
            this.txtVPrefix.AutoFocusToPreviousControl = true;
            this.txtVPrefix.AutoFoucsToNextControl = true;
            this.txtVPrefix.ControlCode = null;
            this.txtVPrefix.ControlValue = null;
            this.txtVPrefix.HideSelection = false;
            this.txtVPrefix.Location = new System.Drawing.Point(74, 8);
            this.txtVPrefix.Name = "txtVPrefix";
            this.txtVPrefix.Size = new System.Drawing.Size(74, 20);
            this.txtVPrefix.TabIndex = 1;
            // 
            // lblVoucher
            // 
            this.lblVoucher.AutoSize = true;
            this.lblVoucher.ControlCode = null;
            this.lblVoucher.Location = new System.Drawing.Point(10, 12);
            this.lblVoucher.Name = "lblVoucher";
            this.lblVoucher.Size = new System.Drawing.Size(28, 13);
            this.lblVoucher.TabIndex = 0;
            this.lblVoucher.Text = "Voucher";
            // 
            // tbView
            // 
            this.tbView.Controls.Add(this.cbEmployee);
            this.tbView.Controls.Add(this.btnLoad);
            this.tbView.Controls.Add(this.chkStaff);
            this.tbView.Controls.Add(this.dtpRptTo);
            this.tbView.Controls.Add(this.lblTo);
            this.tbView.Controls.Add(this.dtpRptFrom);
            this.tbView.Controls.Add(this.lblFrom);
            this.tbView.Controls.Add(this.dgvRptMaster);
            this.tbView.Location = new System.Drawing.Point(4, 22);
            this.tbView.Name = "tbView";
            this.tbView.Padding = new System.Windows.Forms.Padding(3);
            this.tbView.Size = new System.Drawing.Size(686, 385);
            this.tbView.TabIndex = 1;
            this.tbView.Text = "View Leave";
            this.tbView.UseVisualStyleBackColor = true;
            // 
            // btnLoad
            // 
            this.btnLoad.ButtonValue = null;
            this.btnLoad.ControlCode = null;
            this.btnLoad.Location = new System.Drawing.Point(551, 6);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(75, 23);
            this.btnLoad.TabIndex = 7;
            this.btnLoad.Text = "Load";
            this.btnLoad.UseVisualStyleBackColor = true;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click_1);
            // 
            // chkStaff
            // 
            this.chkStaff.AutoFoucsToNextControl = true;
            this.chkStaff.AutoSize = true;
            this.chkStaff.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chkStaff.ControlCode = null;
            this.chkStaff.ControlValue = null;
            this.chkStaff.Location = new System.Drawing.Point(311, 7);
            this.chkStaff.Name = "chkStaff";
            this.chkStaff.Size = new System.Drawing.Size(72, 17);
            this.chkStaff.TabIndex = 5;
            this.chkStaff.Text = "Employee";
            this.chkStaff.UseVisualStyleBackColor = true;
            this.chkStaff.CheckedChanged += new System.EventHandler(this.chkStaff_CheckedChanged);
            // 
            // dtpRptTo
            // 
            this.dtpRptTo.AutoFoucsToNextControl = true;
            this.dtpRptTo.ControlCode = null;
            this.dtpRptTo.CustomFormat = ZenbeVia.General.DEFAULT_DATE_FORMAT;
            this.dtpRptTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpRptTo.Location = new System.Drawing.Point(189, 4);
            this.dtpRptTo.Name = "dtpRptTo";
            this.dtpRptTo.Size = new System.Drawing.Size(115, 20);
            this.dtpRptTo.TabIndex = 4;
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.ControlCode = null;
            this.lblTo.Location = new System.Drawing.Point(166, 7);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(20, 13);
            this.lblTo.TabIndex = 3;
            this.lblTo.Text = "To:";
            // 
            // dtpRptFrom
            // 
            this.dtpRptFrom.AutoFoucsToNextControl = true;
            this.dtpRptFrom.ControlCode = null;
            this.dtpRptFrom.CustomFormat = ZenbeVia.General.DEFAULT_DATE_FORMAT;
            this.dtpRptFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpRptFrom.Location = new System.Drawing.Point(47, 4);
            this.dtpRptFrom.Name = "dtpRptFrom";
            this.dtpRptFrom.Size = new System.Drawing.Size(115, 20);
            this.dtpRptFrom.TabIndex = 2;
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.ControlCode = null;
            this.lblFrom.Location = new System.Drawing.Point(14, 7);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(30, 13);
            this.lblFrom.TabIndex = 1;
            this.lblFrom.Text = "From";
            // 
            // dgvRptMaster
            // 
            this.dgvRptMaster.AllowUserToAddRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvRptMaster.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvRptMaster.BackgroundColor = System.Drawing.Color.White;
            this.dgvRptMaster.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRptMaster.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.MasterSlNo,
            this.MVNo,
            this.Employee,
            this.LeaveFrom,
            this.LeaveTo1,
            this.RptMorning,
            this.RptEvening,
            this.Days,
            this.Description});
            this.dgvRptMaster.ControlCode = null;
            this.dgvRptMaster.CustomeErrorText = "";
            this.dgvRptMaster.FirstVisibleWritableColumnIndex = 0;
            this.dgvRptMaster.GridViewCode = null;
            this.dgvRptMaster.LastKey = System.Windows.Forms.Keys.None;
            this.dgvRptMaster.Location = new System.Drawing.Point(6, 40);
            this.dgvRptMaster.Name = "dgvRptMaster";
            this.dgvRptMaster.RequiredColumnIndex = 0;
            this.dgvRptMaster.RowHeadersVisible = false;
            this.dgvRptMaster.RowHeadersWidth = 10;
            this.dgvRptMaster.RowTemplate.Height = 28;
         
            this.dgvRptMaster.ShowAutoSummary = false;
            this.dgvRptMaster.ShowSummaryRow = false;
            this.dgvRptMaster.Size = new System.Drawing.Size(677, 336);
            this.dgvRptMaster.TabIndex = 0;
            this.dgvRptMaster.UserNavigation = false;
            // 
            // MasterSlNo
            // 
            this.MasterSlNo.HeaderText = "SlNo";
            this.MasterSlNo.Name = "MasterSlNo";
            this.MasterSlNo.Width = 40;
            // 
            // MVNo
            // 
            this.MVNo.HeaderText = "MVNo";
            this.MVNo.Name = "MVNo";
            this.MVNo.Width = 40;
            // 
            // Employee
            // 
            this.Employee.HeaderText = "Employee";
            this.Employee.Name = "Employee";
            // 
            // LeaveFrom
            // 
            this.LeaveFrom.HeaderText = "LeaveFrom";
            this.LeaveFrom.Name = "LeaveFrom";
            this.LeaveFrom.Width = 80;
            // 
            // LeaveTo1
            // 
            this.LeaveTo1.HeaderText = "Leave To";
            this.LeaveTo1.Name = "LeaveTo1";
            this.LeaveTo1.Width = 80;
            // 
            // RptMorning
            // 
            this.RptMorning.HeaderText = "Morning";
            this.RptMorning.Name = "RptMorning";
            this.RptMorning.Width = 50;
            // 
            // RptEvening
            // 
            this.RptEvening.HeaderText = "Evening";
            this.RptEvening.Name = "RptEvening";
            this.RptEvening.Width = 50;
            // 
            // Days
            // 
            this.Days.HeaderText = "Days";
            this.Days.Name = "Days";
            this.Days.Width = 50;
            // 
            // Description
            // 
            this.Description.HeaderText = "Description";
            this.Description.Name = "Description";
            // 
            // btnSave
            // 
            this.btnSave.ButtonValue = null;
            this.btnSave.ControlCode = null;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(147, 429);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.TabIndex = 1;
            this.btnSave.Tag = "H";
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.ButtonValue = null;
            this.btnEdit.ControlCode = null;
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEdit.Location = new System.Drawing.Point(229, 429);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(80, 28);
            this.btnEdit.TabIndex = 2;
            this.btnEdit.Tag = "T";
            this.btnEdit.Text = "Edit";
            this.btnEdit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.ButtonValue = null;
            this.btnDelete.ControlCode = null;
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDelete.Location = new System.Drawing.Point(311, 429);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(80, 28);
            this.btnDelete.TabIndex = 3;
            this.btnDelete.Tag = "D";
            this.btnDelete.Text = "Delete";
            this.btnDelete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(475, 427);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 4;
            this.btnClose.Tag = "C";
            this.btnClose.Text = "Close";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnclear
            // 
            this.btnclear.ButtonValue = null;
            this.btnclear.ControlCode = null;
            this.btnclear.Image = ((System.Drawing.Image)(resources.GetObject("btnclear.Image")));
            this.btnclear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnclear.Location = new System.Drawing.Point(393, 428);
            this.btnclear.Name = "btnclear";
            this.btnclear.Size = new System.Drawing.Size(80, 28);
            this.btnclear.TabIndex = 5;
            this.btnclear.Tag = "";
            this.btnclear.Text = "Clear";
            this.btnclear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnclear.UseVisualStyleBackColor = true;
            this.btnclear.Click += new System.EventHandler(this.btnclear_Click);
            // 
            // cbEmployee
            // 
            this.cbEmployee.AllowEmptyString = true;
            this.cbEmployee.AllowNonListItem = false;
            this.cbEmployee.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbEmployee.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbEmployee.AutoFocusToPreviousControl = true;
            this.cbEmployee.AutoFoucsToNextControl = true;
            this.cbEmployee.ControlCode = null;
            this.cbEmployee.ControlValue = null;
            this.cbEmployee.EmpType = ZenleTo.EmployeeCombo.EmployeeType.All;
            this.cbEmployee.Enabled = false;
            this.cbEmployee.FormattingEnabled = true;
            this.cbEmployee.HasControlKeyPressed = false;
            this.cbEmployee.Location = new System.Drawing.Point(384, 5);
            this.cbEmployee.Name = "cbEmployee";
            this.cbEmployee.RefreshOnFocus = true;
            this.cbEmployee.Size = new System.Drawing.Size(162, 21);
            this.cbEmployee.TabIndex = 8;
            // 
            // frmLeaveEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(698, 465);
            this.Controls.Add(this.tbMain);
            this.Controls.Add(this.btnclear);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnSave);
           
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmLeaveEntry";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "H";
            this.Text = "Leave Entry";
            this.Load += new System.EventHandler(this.frmLeaveEntry_Load_1);
            this.tbMain.ResumeLayout(false);
            this.tbLeaveEntry.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmployee)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnUpDown)).EndInit();
            this.tbView.ResumeLayout(false);
            this.tbView.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRptMaster)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion


        #region Label

        private ZenbeVia.Windows.Forms.Label lblDate;

        private ZenbeVia.Windows.Forms.Label lblVoucher;

        private ZenbeVia.Windows.Forms.Label lblDescription;

        private ZenbeVia.Windows.Forms.Label lblNoofDays;

        private ZenbeVia.Windows.Forms.Label label1;

        private ZenbeVia.Windows.Forms.Label lblDateFrom;

        private ZenbeVia.Windows.Forms.Label lblNoDays;

        private ZenbeVia.Windows.Forms.Label lblTo;

        private ZenbeVia.Windows.Forms.Label lblFrom;
        #endregion

        #region Button
        private ZenbeVia.Windows.Forms.Button btnLoad;
        private SaveButton btnSave;

        private EditButton btnEdit;

        private DeleteButton btnDelete;

        private CloseButton btnClose;

        private ClearButton btnclear;
        #endregion



        #region TextBox
        private ZenbeVia.Windows.Forms.TextBox txtDescription;

        private ZenbeVia.Windows.Forms.TextBox txtVPrefix;
        #endregion

        #region DateTimePicker
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTo;

        private ZenbeVia.Windows.Forms.DateTimePicker dtpFrom;

        private ZenbeVia.Windows.Forms.DateTimePicker dtpDate;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpRptTo;

        private ZenbeVia.Windows.Forms.DateTimePicker dtpRptFrom;
        #endregion


        #region DataGridView
        private ZenbeVia.Windows.Forms.DataGridView dgvEmployee;

        private ZenbeVia.Windows.Forms.DataGridView dgvRptMaster;
        #endregion

        #region TabPage
        private System.Windows.Forms.TabPage tbLeaveEntry;

        private System.Windows.Forms.TabPage tbView;
        #endregion

        #region NumericUpDown
        private ZenbeVia.Windows.Forms.NumericUpDown btnUpDown;

        #endregion

        #region  DataGridViewTextBoxColumn
        private System.Windows.Forms.DataGridViewTextBoxColumn MasterSlNo;

        private System.Windows.Forms.DataGridViewTextBoxColumn MVNo;

        private System.Windows.Forms.DataGridViewTextBoxColumn Employee;

        private System.Windows.Forms.DataGridViewTextBoxColumn LeaveFrom;

        private System.Windows.Forms.DataGridViewTextBoxColumn LeaveTo1;

        private System.Windows.Forms.DataGridViewTextBoxColumn RptMorning;

        private System.Windows.Forms.DataGridViewTextBoxColumn RptEvening;

        private System.Windows.Forms.DataGridViewTextBoxColumn Days;

        private System.Windows.Forms.DataGridViewTextBoxColumn Description;
        #endregion


        private ZenbeVia.Windows.Forms.TabControl tbMain;

        private ZenbeVia.Windows.Forms.Panel panel2;

        private ZenbeVia.Windows.Forms.Panel panel1;

        private ZenbeVia.Windows.Forms.GroupBox groupBox1;

        private DataGridViewIntegerTextBoxColumn SlNo;

        private System.Windows.Forms.DataGridViewTextBoxColumn EmployeeName;

        private System.Windows.Forms.DataGridViewCheckBoxColumn Morning;

        private System.Windows.Forms.DataGridViewCheckBoxColumn AfterNoon;

        private DataGridViewIntegerTextBoxColumn NoDays;

        private System.Windows.Forms.DataGridViewTextBoxColumn Remark;
        private ZenbeVia.Windows.Forms.CheckBox chkStaff;
        private EmployeeCombo cbEmployee;

    }
}
