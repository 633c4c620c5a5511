/*
 * Builds a grid of employee in and out times and then saves it as one master record plus one
 * detail record per grid row, inside a single database transaction. The employee code box and the
 * employee combo fill each other through their change handlers, but only while IsEdit is false.
 * Add either appends a grid row or, after Edit has loaded a row back into the inputs, rewrites
 * that row's times. Save() opens the transaction and writes the master first, so Masterid is
 * known, then the details; btnSave_Click commits or rolls back.
 */
using ValraTo.Masters;
using ValraTo.Transactions;
using ZenbeVia;
using System;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.HR.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmTimeManagement : ZenbeVia.Windows.Forms.Form
    {
        public frmTimeManagement() //Constructor
        {
            InitializeComponent();
            // The form starts in add mode with no master ID; Add and the code/name handlers check
            // IsEdit.
            IsEdit = false;
            Masterid = 0;
        }

        /// <summary>
        /// Set by Edit and cleared by an Add that finds the row, or by a save. While it is true,
        /// Add updates a row instead of appending one, and the code/name lookups are skipped.
        /// </summary>
        public bool IsEdit;
        /// <summary>
        /// Holds the ID returned by the master save; insertEmpTimeDetails stamps it on every detail
        /// row, so the master must be saved first.
        /// </summary>
        public int Masterid;
        public string TransDate;
        private void frmTimeManagement_Load(object sender, EventArgs e)
        {
            clearControls();
        }

        //Clear Controls       
        private void clearControls()
        {
            dgvEmployeeTimeDetails.Rows.Clear();
            txtRemarks.Text = string.Empty;
            txtEmpCode.Text = "";

            // Employees are reloaded before index 0 is chosen. Choosing that index runs
            // cbEmployeeName_SelectedIndexChanged, which, outside edit mode, puts that employee's
            // code back into txtEmpCode.
            cbEmployeeName.RefreshEmployees();
            cbDoneByEmployee.SelectedValue = General.USERID.ToString();
            cbEmployeeName.SelectedIndex = 0;
            txtInHour.Text = string.Empty;
            txtInMin.Text = string.Empty;

            txtOutHour.Text = string.Empty;
            txtOutMin.Text = string.Empty;

            cbInSection.SelectedIndex = 0;
            cbOutSection.SelectedIndex = 0;
            EmpTimeMangement empTimeMangement = new EmpTimeMangement();
            // The voucher number comes from GetLastWorkTimeID and is read back with
            // Convert.ToInt32 when the master is saved.
            txtVoucherNo.Text = empTimeMangement.GetLastWorkTimeID().ToString();
        }

        //Validate Time Textbox
        private void ValidateTimeTextBox(TextBox tb, bool isHour = true)
        {
            // Empty text is let through so the user can clear a box and retype. Hours above 12
            // become 1 and minutes above 60 become 0, so 15 in an hour box leaves 1 and 75 in a
            // minute box leaves 0. Writing Text here raises TextChanged again, and the new value
            // then passes.
            if (tb.Text != "")
            {
                if (isHour)
                {
                    if (Convert.ToInt32(tb.Text) > 12)
                        tb.Text = "1";
                }
                else
                {
                    if (Convert.ToInt32(tb.Text) > 60)
                        tb.Text = "0";
                }
            }
        }

        /// <summary>
        /// Each time box checks itself on every change; hour boxes use the 12 limit and minute
        /// boxes the 60 limit.
        /// </summary>
        private void txtInHour_TextChanged(object sender, EventArgs e)
        {
            ValidateTimeTextBox(txtInHour, true);
        }

        private void txtInMin_TextChanged(object sender, EventArgs e)
        {
            ValidateTimeTextBox(txtInMin, false);
        }

        private void txtOutHour_TextChanged(object sender, EventArgs e)
        {
            ValidateTimeTextBox(txtOutHour, true);
        }

        private void txtOutMin_TextChanged(object sender, EventArgs e)
        {
            ValidateTimeTextBox(txtOutMin, false);
        }

        //Save
        private int Save()
        {
            try
            {
                // The transaction is left open when this returns; btnSave_Click commits on 1 and
                // rolls back on 0. Details are written only after the master returns a positive
                // ID, and any exception becomes 0.
                DB.BeginTrans("");
                if (insertEmpTimeMaster() > 0)
                    if (insertEmpTimeDetails() > 0)
                        return 1;
            }
            catch (Exception)
            {

            }
            return 0;
        }

        private int insertEmpTimeMaster()
        {
            try
            {
                EmployeeInOutMasters emp = new EmployeeInOutMasters();
                emp.VoucherNumber = Convert.ToInt32(txtVoucherNo.Text);
                emp.TransationDate = Convert.ToDateTime(dtpTransactionDate.Value);
                DateTime dt = Convert.ToDateTime(dtpTransactionDate.Value);
                emp.Remarks = txtRemarks.Text;
                // CreatedBy is the user picked in cbDoneByEmployee, not the employee combo. The
                // combo's value is the user name, so the ID is read from its row; with no pick it is
                // the logged-in user, as clearControls means to preselect.
                emp.CreatedBy = cbDoneByEmployee.SelectedItem is DataRowView ? Convert.ToInt64(((DataRowView)cbDoneByEmployee.SelectedItem)["UserID"]) : General.USERID;
                // The master is marked active with the New operational mode, and its three voucher
                // strings are empty.
                emp.IsActive = true;
                emp.ActionStatus = ((int)OperationalMode.New).ToString();
                emp.VoucherForm = "";
                emp.VoucherType = "";
                emp.VoucherPrefix = "";
                // The ID from Save becomes both Masterid and the return value; zero or an
                // exception makes Save() skip the details.
                Masterid = emp.Save();
                return Masterid;
            }
            catch (Exception)
            {

                return 0;
            }
        }

        private int insertEmpTimeDetails()
        {
            bool isInsert = true;
            // One EmpInOutTransaction is reused: its fields are overwritten for each grid row
            // before that row is saved.
            EmpInOutTransaction empTime = new EmpInOutTransaction();
            for (int i = 0; i < dgvEmployeeTimeDetails.Rows.Count; i++)
            {
                empTime.EmpId = Convert.ToInt64(dgvEmployeeTimeDetails.Rows[i].Cells["EmpID"].Value);
                // The time cells hold text in the hour:minute section form built by btnAdd_Click,
                // which is parsed back here.
                empTime.Intime = Convert.ToDateTime(dgvEmployeeTimeDetails.Rows[i].Cells["InTime"].Value.ToString());
                empTime.Outtime = Convert.ToDateTime(dgvEmployeeTimeDetails.Rows[i].Cells["OutTime"].Value.ToString());
                empTime.EmpMasterId = Masterid;
                // The first row whose save returns 0 stops the loop and makes the method return 0,
                // so the caller rolls back the rows already saved.
                if (empTime.Save() == 0)
                {
                    isInsert = false;
                    break;
                }
            }
            if (!isInsert)
                return 0;
            else
                return 1;
        }

        //Close Button
        private void btnClose_Click(object sender, EventArgs e)
        {
            Dispose();
            Close();
        }

        //Clear Button
        private void btnClear_Click(object sender, EventArgs e)
        {
            clearControls();
        }

        //Add Button
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (validateControls())
            {
                if (!IsEdit)
                {
                    // In add mode a new row is appended and filled; EmpID takes the combo's value,
                    // and that is the value insertEmpTimeDetails saves.
                    dgvEmployeeTimeDetails.Rows.Add(1);
                    int rowIndex = dgvEmployeeTimeDetails.Rows.Count - 1;
                    dgvEmployeeTimeDetails.Rows[rowIndex].Cells["EmpID"].Value = cbEmployeeName.SelectedValue;
                    dgvEmployeeTimeDetails.Rows[rowIndex].Cells["EmpCode"].Value = txtEmpCode.Text;
                    dgvEmployeeTimeDetails.Rows[rowIndex].Cells["EmpName"].Value = cbEmployeeName.Text;
                    // Times are stored as hour:minute section text, so hour 9, minute 5 and PM
                    // give 9:5 PM. btnEdit_Click splits this format back, so the two must change
                    // together.
                    dgvEmployeeTimeDetails.Rows[rowIndex].Cells["InTime"].Value = txtInHour.Text + ":" + txtInMin.Text + " " + cbInSection.Text;
                    dgvEmployeeTimeDetails.Rows[rowIndex].Cells["OutTime"].Value = txtOutHour.Text + ":" + txtOutMin.Text + " " + cbOutSection.Text;

                    // Clearing txtEmpCode runs its TextChanged handler, which finds no code and
                    // leaves the combo as it is.
                    txtInHour.Text = txtInMin.Text = txtOutHour.Text = txtOutMin.Text = txtEmpCode.Text = "";
                }
                else
                {
                    // In edit mode the row is found by employee code, not by the row Edit loaded.
                    // The first match gets the new times and add mode resumes; with no match
                    // nothing changes and IsEdit stays true.
                    foreach (DataGridViewRow rows in dgvEmployeeTimeDetails.Rows)
                    {
                        if (Convert.ToString(rows.Cells["EmpCode"].Value) == txtEmpCode.Text)
                        {
                            rows.Cells["InTime"].Value = txtInHour.Text + ":" + txtInMin.Text + " " + cbInSection.Text;
                            rows.Cells["OutTime"].Value = txtOutHour.Text + ":" + txtOutMin.Text + " " + cbOutSection.Text;
                            IsEdit = false;
                            break;
                        }
                    }
                }
                txtEmpCode.Focus();
            }
        }

        //Validate Controls        
        private bool validateControls()
        {
            // The checks run in order and stop at the first failure, which shows a message and
            // moves focus to the field to fix.
            if (txtEmpCode.Text.Equals(""))
            {
                MessageBox.Show("Employee Code Cannot Be Empty..!", "Briterel-ERP", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                txtEmpCode.Focus();
                return false;
            }
            else if (cbEmployeeName.SelectedIndex < 0)
            {
                MessageBox.Show("Select The Employee Name..!", "Briterel-ERP", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                cbEmployeeName.Focus();
                return false;
            }
            else if (txtInHour.Text.Equals("") || txtInMin.Text.Equals("") || cbInSection.Text.Equals(""))
            {
                MessageBox.Show("Time In Cannot Be Empty..!", "Briterel-ERP", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                txtInHour.Focus();
                return false;
            }
            else if (txtOutHour.Text.Equals("") || txtOutMin.Text.Equals("") || cbOutSection.Text.Equals(""))
            {
                MessageBox.Show("Time Out Cannot Be Empty..!", "Briterel-ERP", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                txtOutHour.Focus();
                return false;
            }
            else
                return true;
        }

        //Save Button
        private void btnSave_Click(object sender, EventArgs e)
        {
            // An empty grid saves nothing and shows no message.
            if (dgvEmployeeTimeDetails.Rows.Count > 0)
            {
                // The commit or rollback here closes the transaction Save() opened; after a commit
                // the form is reset through clearControls.
                if (Save() > 0)
                {
                    DB.CommitTrans();
                    IsEdit = false;
                    clearControls();
                    txtEmpCode.Focus();
                }
                else
                {
                    MessageBox.Show("No Save", "Briterel-ERP", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                    DB.RollbackTrans();
                }
            }
        }

        //Delete Button
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Only the selected grid row is removed; nothing is written to the database here.
            if (dgvEmployeeTimeDetails.Rows.Count > 0 && dgvEmployeeTimeDetails.SelectedRows.Count > 0)
            {
                if (General.ShowDeleteMessage() == DialogResult.Yes)
                {
                    dgvEmployeeTimeDetails.Rows.RemoveAt(dgvEmployeeTimeDetails.SelectedRows[0].Index);
                }
            }
        }

        private void txtEmpCode_TextChanged(object sender, EventArgs e)
        {
            // Outside edit mode, a non-blank code is looked up and its EmpID is selected in the
            // combo; an unknown or blank code leaves the combo unchanged. Selecting fires
            // cbEmployeeName_SelectedIndexChanged, which writes the code back, and a TextBox
            // raises TextChanged only on a real change, so when the same code comes back the round
            // trip stops.
            if (!IsEdit)
            {
                DataSet ds = new DataSet();
                if (txtEmpCode.Text.Trim().Length > 0)
                {
                    Employees emp = new Employees();
                    emp.EmployeeCode = txtEmpCode.Text; ;
                    ds = emp.getEmployeeDetailsByEmpCode();
                }

                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                        cbEmployeeName.SelectedValue = ds.Tables[0].Rows[0]["EmpID"];
                }
            }
        }

        private void cbEmployeeName_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // This is the reverse of the code lookup: the selected EmpID is loaded and its
                // EmpCode put in txtEmpCode. Any exception is swallowed, so the code box simply
                // stays as it was.
                if (!IsEdit)
                {
                    DataSet ds = new DataSet();
                    Employees emp = new Employees();
                    emp.EmployeeID = Convert.ToInt64(cbEmployeeName.SelectedValue);
                    ds = emp.LoadEmployeeById();
                    if (ds.Tables.Count > 0)
                    {
                        if (ds.Tables[0].Rows.Count > 0)
                            txtEmpCode.Text = ds.Tables[0].Rows[0]["EmpCode"].ToString();
                    }
                }
            }

            catch (Exception)
            {

            }
        }

        //Edit Button
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (dgvEmployeeTimeDetails.Rows.Count > 0)
            {
                if (dgvEmployeeTimeDetails.SelectedRows.Count > 0)
                {
                    // Splitting on ':' and ' ' turns 9:30 AM into 9, 30 and AM, which are the
                    // hour, minute and section.
                    string[] intime = dgvEmployeeTimeDetails.SelectedRows[0].Cells["InTime"].Value.ToString().Split(':', ' ');
                    string[] outtime = dgvEmployeeTimeDetails.SelectedRows[0].Cells["OutTime"].Value.ToString().Split(':', ' ');

                    // txtEmpCode is set before IsEdit becomes true, so its lookup still runs and
                    // selects the employee in the combo; after that, the guard stops the code/name
                    // handlers until Add or a save clears it.
                    txtEmpCode.Text = dgvEmployeeTimeDetails.SelectedRows[0].Cells["EmpCode"].Value.ToString();
                    txtInHour.Text = intime[0];
                    txtInMin.Text = intime[1];
                    cbInSection.Text = intime[2];

                    txtOutHour.Text = outtime[0];
                    txtOutMin.Text = outtime[1];
                    cbOutSection.Text = outtime[2];

                    IsEdit = true;
                }
            }
        }
    }
}
