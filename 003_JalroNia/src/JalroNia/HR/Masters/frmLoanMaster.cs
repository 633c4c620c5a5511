/*
 * Keeps the current branch's employee loans through stored procedures and shows them in a grid.
 * The user picks months, then an employee, then an amount, and Enter moves focus along that chain.
 * Enter in the amount box validates and then either inserts a new loan or updates the loan chosen
 * with an Edit link. isEdit and v_bnefitID carry that choice from the grid click handler to the
 * amount handler. After each successful save or update the grid is reloaded from the database; a
 * delete only removes its row from the grid.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;
using ZenleTo;

namespace JalroNia.HR.Masters
{
    using General = ZenbeVia.General;
    public partial class frmLoanMaster : ZenbeVia.Windows.Forms.Form
    {
        public Boolean ISsearch = false;
        /// <summary>
        /// True after an Edit link is clicked, so the next Enter in the amount box updates instead
        /// of inserting; reset to false only after an update returns 1.
        /// </summary>
        public bool isEdit = false;
        /// <summary>
        /// Loan id taken from the hidden LID cell by the Edit or Delete link; it is passed to
        /// SP_UPDATE_EMP_LOAN as BENEFITID.
        /// </summary>
        private long v_bnefitID = 0;
        private int v_edted_row_no = -1;
       
        public frmLoanMaster()
        {
            InitializeComponent();
            // Blank rows are created up front because LoadDetails writes into existing rows by
            // index instead of adding them.
            dgvEmployeeLoanList.Rows.Add(400);
            cbEmployee.RefreshEmployees();
            // Grid column lookups by name are case-insensitive, so "LEmployee", "LEmployee_ID" and
            // "LEmployee_Id" elsewhere resolve to the same columns.
            dgvEmployeeLoanList.RequiredColumnIndex = dgvEmployeeLoanList.Columns["LEmployee"].Index;
            dgvEmployeeLoanList.AddUserEntryColumns("LEmployee");
            LoadDetails();
                       
        }        

        private void cbEmployee_KeyUp(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Enter in the employee combo moves on to the amount, the last field before saving.
        /// </summary>
        private void cbEmployee_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtAmount.Focus();
            }
        }

        /// <summary>
        /// Runs the save only on Enter, and only when validate passes; failing input is ignored
        /// without a message.
        /// </summary>
        private void txtAmount_KeyDown(object sender, KeyEventArgs e)
        {
            long addedId = 0;
            if (e.KeyCode == Keys.Return)
            {
                if (validate())
                {
                    if (isEdit == false)
                    {
                        // Save returns the value from SP_INSERT_EMP_LOAN. A positive value reloads
                        // the grid and clears the inputs. -1 shows the retry message. 0, which is
                        // also what Save returns when it catches an exception, does nothing.
                        addedId = Save();
                        if (addedId > 0)
                        {
                            LoadDetails();
                            clearControls();
                        }
                        if (addedId == -1)
                        {
                            General.ShowMessageBox("This Transaction Has Occured Again, Please Retry", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            return;
                        }
                    }
                    else
                    {
                        // Update succeeds only when the procedure returns exactly 1; any other
                        // value keeps edit mode on, so the user can retry on the same loan.
                        if (Update(v_bnefitID) == 1)
                        {
                            LoadDetails();
                            clearControls();
                            isEdit = false;

                        }
                        else
                        {
                            General.ShowMessageBox("Could Not Update", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            return;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// The amount is emptied but cbMonths keeps its value, so several loans with the same term
        /// can be entered in a row; focus returns to the employee combo.
        /// </summary>
        private void clearControls()
        {
            txtAmount.Text = "";
            cbEmployee.SelectedIndex = -1;
            cbEmployee.Focus();
        }

        private void SetItemToGrid(long row_id)
        {
            int rows_count = 0;
            try
            {
                rows_count = dgvEmployeeLoanList.FirstFreeRow;
                dgvEmployeeLoanList.Rows[rows_count].Cells["LEmployee"].Value = cbEmployee.Text;
                dgvEmployeeLoanList.Rows[rows_count].Cells["LEmployee_id"].Value = cbEmployee.SelectedValue;
                dgvEmployeeLoanList.Rows[rows_count].Cells["LAmount"].Value = txtAmount.Text.ToString();
                dgvEmployeeLoanList.Rows[rows_count].Cells["LID"].Value = row_id.ToString();
            }
            catch (Exception ex)
            {
            }
        }

        private void SetEditedItemToGrid(int row_id)
        {

            try
            {
                dgvEmployeeLoanList.Rows[row_id].Cells["LEmployee"].Value = cbEmployee.Text;
                dgvEmployeeLoanList.Rows[row_id].Cells["LEmployee_ID"].Value = cbEmployee.SelectedValue;
                dgvEmployeeLoanList.Rows[row_id].Cells["LAmount"].Value = txtAmount.Text.ToString();
            }
            catch (Exception ex)
            {               
            }       
        }

        /// <summary>
        /// Builds the named parameter array and returns the scalar result as a long. Any exception,
        /// including a non-numeric amount or months text, is caught and leaves the result at 0.
        /// </summary>
        private long Save()
        {
            long lResult = 0;
            try
            {
                object[,] oParams ={
                { "BRANCHID",General.BRANCHID },
				{ "EID",Convert.ToInt64(cbEmployee.SelectedValue) },
                { "AMOUNT", Convert.ToDouble (txtAmount.Text)},
                { "MONTHS", Convert.ToInt32 (cbMonths.Text)},
                { "USERID",General.USERID },
                { "USERPCNAME",General.USERID},
                 { "FISCALYEAR_ID",dtpTransDate.Value},
                 { "LOG_COMMENT","" }
                   };
                // The scalar is converted with Convert.ToInt64, so a non-numeric result also ends
                // in the catch and returns 0.
                lResult = Convert.ToInt64(DB.ExecuteScalar_SP("SP_INSERT_EMP_LOAN", oParams));
            }
            catch (Exception ex)
            {
            }
            return lResult;
        }
       
        /// <summary>
        /// Takes the same inputs as Save plus the loan id. There is no try block here, so
        /// conversion or database exceptions go up to txtAmount_KeyDown.
        /// </summary>
        private int Update(long b_id)
        {
            int lResult = 0;

            object[,] oParams ={
                { "BRANCHID",General.BRANCHID },               
                { "EID",Convert.ToInt64(cbEmployee.SelectedValue) },
                { "AMOUNT", Convert.ToDouble (txtAmount.Text)},
                { "MONTHS", Convert.ToInt32 (cbMonths.Text)},
                { "BENEFITID", b_id},
                { "USERID",General.USERID },
                { "SYS_DATETIME",dtpTransDate.Value},
                 { "USERPCNAME",General.USERID },
                 {"LOG_COMMENT","" }
                   };
            lResult = Convert.ToInt32(DB.ExecuteScalar_SP("SP_UPDATE_EMP_LOAN", oParams));


            return lResult;
        }

        /// <summary>
        /// Both checks must pass: the amount must parse as a double greater than zero, and a months
        /// item must be selected. For example, "0" or "abc" fails, while "1500.50" with months "12"
        /// passes.
        /// </summary>
        private bool validate()
        {
            bool succ = true;
            double amount;
            if (double.TryParse(txtAmount.Text, out amount) && amount > 0)
            {
                succ = true;
            }
            else
            {
                succ = false;
            } 
            // Checks SelectedIndex rather than the text, so only one of the list items 1 to 48
            // counts.
            if (cbMonths.SelectedIndex == -1)
            {
                succ = false;
            }
            return succ;
        }

        /// <summary>
        /// Clears the grid and then copies each row of the first result table into the grid row
        /// with the same index, as text. The hidden Months cell is filled too, because the Edit
        /// link reads it back into cbMonths. Any exception is swallowed, and the grid keeps
        /// whatever was written before it.
        /// </summary>
        private void LoadDetails()
        {
            DataSet dsRes = new DataSet();
            try
            {
                dgvEmployeeLoanList.ClearGridView();
                object[,] oParam ={
                { "@BRANCHID", General.BRANCHID }
                };

                dsRes = DB.ExecuteQuery_SP("SP_FILL_EMP_LOAN", oParam);
                if (dsRes.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < dsRes.Tables[0].Rows.Count; i++)
                    {
                        dgvEmployeeLoanList.Rows[i].Cells["LEmployee"].Value = dsRes.Tables[0].Rows[i]["Employee"].ToString();
                        dgvEmployeeLoanList.Rows[i].Cells["LEmployee_ID"].Value = dsRes.Tables[0].Rows[i]["EMPID"].ToString();
                        dgvEmployeeLoanList.Rows[i].Cells["LAmount"].Value = dsRes.Tables[0].Rows[i]["AMOUNT"].ToString();
                        dgvEmployeeLoanList.Rows[i].Cells["LID"].Value = dsRes.Tables[0].Rows[i]["LOANID"].ToString();
                        dgvEmployeeLoanList.Rows[i].Cells["Months"].Value = dsRes.Tables[0].Rows[i]["months"].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void cbType_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cbEmployee.Focus();
            }
        }

        /// <summary>
        /// Focus starts on cbMonths because it is first in the Enter chain: months, then employee,
        /// then amount.
        /// </summary>
        private void frmEmpBenefitsDeductionsMaster_Shown(object sender, EventArgs e)
        {
            cbMonths.Focus();
        }

        /// <summary>
        /// Matches case-insensitively on part of the employee text. For example, "ram" upper-cases
        /// to "RAM" and shows "Ramesh" while hiding other rows. Matching rows are also selected.
        /// </summary>
        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            try
            {
                dgvEmployeeLoanList.ClearSelection();
                foreach (DataGridViewRow row in dgvEmployeeLoanList.Rows)
                {
                    // With an empty search box every row is shown again, including rows hidden by
                    // an earlier search.
                    if (txtSearch.Text != "")
                    {
                        if (row.Cells["LEmployee"].Value.ToString().ToUpper().Contains(txtSearch.Text.ToUpper()))
                        {
                            dgvEmployeeLoanList.Rows[row.Index].Visible = true;
                            dgvEmployeeLoanList.Rows[row.Index].Selected = true;
                        }
                        else
                        {
                            // The grid refuses to hide the row holding the current cell, so the
                            // current cell is cleared before the row is hidden.
                            dgvEmployeeLoanList.CurrentCell = null;
                            dgvEmployeeLoanList.Rows[row.Index].Visible = false;
                        }
                        ISsearch = true;
                    }
                    else
                    {
                        dgvEmployeeLoanList.Rows[row.Index].Visible = true;
                    }
                }
            }
            catch (Exception ex)
            {
            }

        }

        /// <summary>
        /// ColumnIndex greater than -1 skips clicks on row headers. The column name decides between
        /// loading the row for editing and deleting it.
        /// </summary>
        private void dgvEmployeeList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex > -1)
                {
                    if (dgvEmployeeLoanList.Columns[e.ColumnIndex].Name == "Edit")
                    {
                        // The hidden LID and employee id cells give the loan and employee ids.
                        // Setting SelectedValue selects the matching employee in the combo.
                        v_bnefitID = Convert.ToInt64(dgvEmployeeLoanList.Rows[e.RowIndex].Cells["LID"].FormattedValue);
                        cbEmployee.SelectedValue = Convert.ToInt32(dgvEmployeeLoanList.Rows[e.RowIndex].Cells["LEmployee_Id"].FormattedValue);
                        txtAmount.Text = dgvEmployeeLoanList.Rows[e.RowIndex].Cells["LAmount"].FormattedValue.ToString();
                        cbMonths.Text = dgvEmployeeLoanList.Rows[e.RowIndex].Cells["Months"].FormattedValue.ToString();
                        v_edted_row_no = e.RowIndex;
                        // From here the next valid Enter in the amount box calls Update with
                        // v_bnefitID instead of Save.
                        isEdit = true;
                    }
                    if (dgvEmployeeLoanList.Columns[e.ColumnIndex].Name == "Remove")
                    {
                        DialogResult selection = General.ShowMessageBox("Are you sure you want to Delete this record?", "Delete Loan", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        // Answering No leaves the grid and the database untouched.
                        if (selection == DialogResult.No)
                            return;
                        v_bnefitID = Convert.ToInt64(dgvEmployeeLoanList.Rows[e.RowIndex].Cells["LID"].FormattedValue);
                        
                        object[,] oParams ={
                { "BRANCHID",General.BRANCHID},               
                { "LOANID", v_bnefitID }};
                        {
                            // SP_DELETE_EMP_LOAN must return 1. On success only this grid row is
                            // removed, without reloading, so rows below it move up one index.
                            if (Convert.ToInt32(DB.ExecuteScalar_SP("SP_DELETE_EMP_LOAN", oParams)) == 1)
                            { 
                            dgvEmployeeLoanList.Rows.RemoveAt(e.RowIndex);
                            }
                            else
                            {
                                General.ShowMessageBox("Could Not Delete", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                return;
                            }
                        }
                        
                    }
                }
            }
            catch (Exception ex)
            {
               
            }
        }
    }
}
