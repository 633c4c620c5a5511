/*
 * Records job-work vouchers: each grid row pairs an employee with a job, a quantity and a rate,
 * Amount is Qty times Rate, and the Amount summary becomes the voucher total. Typing happens in
 * the floating txtData box laid over the current editable cell, with employee and job pick-lists
 * filtered from tables loaded once at construction. Changing the voucher number looks that voucher
 * up and shows it read-only until Edit is pressed. Saving runs in one database transaction: the
 * accounting voucher and its lines first, then the job-work master and its rows, rolled back
 * unless Save returns 0.
 */
#pragma warning disable
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;

namespace JalroNia.HR.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmJobWorkEntry : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Employee rows behind the Employee pick-list, read once in LoadDataTable, so the list
        /// reflects the branch as it was when the form opened.
        /// </summary>
        DataTable dtEmployee = new DataTable();
        /// <summary>
        /// Job master rows used by both the JobCode lookup in LoadJobs and the JobName pick-list;
        /// both filter its shared DefaultView, each setting its own RowFilter before copying the
        /// result out.
        /// </summary>
        DataTable dtJobWroks = new DataTable();
        /// <summary>
        /// Carries the job-work voucher between calls: LoadJobtransactions sets its Vno, Vprefix
        /// and JobWarkMasterID, Save overwrites them, InsertJobTransDetails refills it for every
        /// row, and btnDelete_Click deletes through it.
        /// </summary>
        ValraTo.Transactions.JobWorkTransactions objJobTrans = new ValraTo.Transactions.JobWorkTransactions();
        /// <summary>
        /// Set to true by btnEdit_Click.
        /// </summary>
        bool isEdit;
        /// <summary>
        /// Job-work account ledger taken from cbLedgers in btnSave_Click; it is the ledger of every
        /// accounting line and is stored on the job-work master.
        /// </summary>
        long JobAccledID = 0;
        /// <summary>
        /// vNum and strvprifix are passed by reference to General.getLastVoucherNumber for the
        /// JOBWA accounting voucher and then copied onto it.
        /// </summary>
        long vNum=0;
        /// <summary>
        /// Accounting voucher id: 0 after ClearControls, the stored id after LoadJobtransactions,
        /// and whatever the accounting save returned after a save attempt.
        /// </summary>
        long AccTransMasterID;
        string strvprifix = "";
        #region Constructor
        //<summary>
        /// Form Constructor
        /// </summary>
        public frmJobWorkEntry()
        {
            // The designer controls must exist before initializeForm touches the grid and the
            // combo.
            InitializeComponent();
            initializeForm();
        }
        //< summary >
        ///  Initializing necessary initial required things
        /// </summary>
        private void initializeForm()
        {

            // The grid gets a fixed block of 100 blank rows because user row adding is off;
            // ClearControls, LoadJobtransactions and the key handlers all address rows by index
            // within this block.
            dgvJobWorks.Rows.Add(100);
            // Fills the ledger combo, whose AccLedgerType is set to Job_Works in the designer.
            cbLedgers.refreshAccountLedgers();
            LoadDataTable();
            // InitializeGrids runs here and again from frmJobWorkEntry_Load.
            InitializeGrids();

        }
        #endregion
        #region Section - Methods Details

        private void LoadDataTable() 
        {
            DataSet ds = new DataSet();

            // Each parameter pair is a name and a value; the employee list is limited to the
            // current branch.
            object[,] objPara ={ {"@BranchID",  General.BRANCHID } };
            ds = DB.ExecuteQuery_SP("GetEmployeeList", objPara);
            // Only the first result table of the procedure is kept.
            dtEmployee = ds.Tables[0];
            dtJobWroks = new ValraTo.Masters.JobWorks().LoadJobWorks();
        }

        private void InitializeGrids()
        {
          
            LoadVoucherNo();
            // Employee is the column a row must have before the grid treats it as filled.
            dgvJobWorks.RequiredColumnIndex = dgvJobWorks.Columns["Employee"].Index;
            dgvJobWorks.ShowAutoSummary = true;
            // Amount is the only summed column; its summary is what CalculateRowAmount copies into
            // txtTotal.
            dgvJobWorks.AddSummaryColumns("Amount");
            // These six columns are the ones CellEnter covers with txtData, so the two lists of
            // names must stay in step.
            dgvJobWorks.AddUserEntryColumns("Employee");
            dgvJobWorks.AddUserEntryColumns("JobCode");
            dgvJobWorks.AddUserEntryColumns("JobName");
            dgvJobWorks.AddUserEntryColumns("Qty");
            dgvJobWorks.AddUserEntryColumns("Rate");
            dgvJobWorks.AddUserEntryColumns("Remarks");
            foreach (DataGridViewColumn item in dgvJobWorks.Columns)
            {
                // Sorting is off so the visual order always matches the row index that SlNo is
                // derived from.
                item.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        private void dgvJobWorks_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Pick-lists from the previous cell are hidden first, so only the cell just entered
            // can reopen one.
            pnlEmployee.Visible = false;
            pnlJobs.Visible = false;
            string strColumn = dgvJobWorks.Columns[e.ColumnIndex].Name;
            if (strColumn == "Employee" || strColumn == "JobCode" || strColumn == "JobName" || strColumn == "Qty" || strColumn == "Rate" || strColumn=="Remarks")
            {
                // The cell's text is copied into txtData below; when that changes the box's text
                // it raises txtData_TextChanged, which for Employee and JobName opens the filtered
                // pick-list at once.
                DataGridViewCell cell = dgvJobWorks.Rows[e.RowIndex].Cells[e.ColumnIndex];

                // txtData and dgvJobWorks share panel1 as parent, so the grid's offset is added to
                // the cell rectangle; a cell at (175, 42) in a grid at (3, 3) puts the box at
                // (178, 45).
                txtData.Left = dgvJobWorks.Left + dgvJobWorks.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                txtData.Top = dgvJobWorks.Top + dgvJobWorks.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;

                // The clipped rectangle sets the minimum size and the full one the size, each one
                // pixel smaller so the box stays inside the grid lines.
                txtData.MinimumSize = new Size(dgvJobWorks.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvJobWorks.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                txtData.Width = dgvJobWorks.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                txtData.Height = dgvJobWorks.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                txtData.Visible = true;
                if (cell.Value != null)
                    txtData.Text = cell.Value.ToString();
                else
                    txtData.Text = "";
                // Brought to front so it covers the cell and receives the keystrokes instead of
                // the grid.
                txtData.BringToFront();
                txtData.SelectAll();
                txtData.Focus();
            }
            else
            {
                // SlNo, Amount and the hidden id columns are not typed into; the box goes away and
                // the grid keeps focus.
                txtData.Visible = false;
                dgvJobWorks.Focus();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Returns the form to a new voucher: empty fields, Save enabled with Edit and Delete
            // off, and the next voucher number.
            ClearControls();
            disbleButton();
            LoadVoucherNo();
        }

        private void ClearControls()
        {
           
            txtRemarks.Text = "";
            txtPrefix.Text = "";
            // Both ids go back to 0 so nothing from a previously loaded voucher is passed to the
            // next save.
            objJobTrans.JobWarkMasterID = 0;
            AccTransMasterID = 0;
            dtpDate.Value = General.SoftwareDate;
            txtTotal.Text = "";
            dgvJobWorks.ClearGridView();
            // Setting the current cell raises CellEnter, which can show txtData and a pick-list;
            // the lines after it hide them again, so this order matters.
            dgvJobWorks.CurrentCell = dgvJobWorks.Rows[0].Cells[1];
            pnlJobs.Visible = false;
            pnlEmployee.Visible = false;
            txtData.Visible = false;
            txtTotal.Text = "0.0";
        }

        /// <summary>
        /// Handles navigation and commit keys while typing in the overlay box; any exception here
        /// is swallowed, so a failing conversion just leaves the cell as it was.
        /// </summary>
        private void txtData_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Right and Left leave the cell only when the caret is already at the end or the
                // start of the text; otherwise they move the caret inside txtData.
                if (e.KeyCode == Keys.Right)
                {
                    if (this.txtData.SelectionStart == this.txtData.Text.Length)
                    {
                        dgvJobWorks.FocusToNextColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Left)
                {
                    if (this.txtData.SelectionStart == 0)
                    {
                        dgvJobWorks.FocusToPreviousColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    // Down goes into an open pick-list, where Return picks a row, and moves to the
                    // row below only when no list is shown.
                    if (pnlEmployee.Visible == true)
                    {
                        dgvEmployee.Focus();
                    }
                    else if (pnlJobs.Visible == true)
                    {
                        dgvJobs.Focus();
                    }
                    else
                    {
                        dgvJobWorks.FocusToLowerColumn();
                    }
                }
                else if (e.KeyCode == Keys.Up)
                {
                    dgvJobWorks.FocusToUpperColumn();
                }
                else if (e.KeyCode == Keys.Return)
                {
                    // Return commits per column. Employee and JobName have no case: their typed
                    // text is already written by txtData_TextChanged, and a pick-list choice fills
                    // the rest of the row.
                    switch (dgvJobWorks.Columns[dgvJobWorks.CurrentCell.ColumnIndex].Name)
                    {
                        case "JobCode":
                            {
                                // The typed code is stored first because LoadJobs filters on the
                                // cell value, not on its parameter.
                                dgvJobWorks.CurrentCell.Value = txtData.Text;
                                if (txtData.Text != "")
                                {
                                    LoadJobs(txtData.Text);
                                }
                                else
                                {
                                    dgvJobWorks.FocusToNextColumn();
                                }
                                e.Handled = true;
                                break;
                            }
                        case "Qty":
                            {
                                dgvJobWorks.CurrentCell.Value=Convert.ToDouble(txtData.Text).ToString(General.GetNumericFormat());
                                dgvJobWorks.FocusToNextColumn();
                                break;
                            }
                        case "Rate":
                            {
                                dgvJobWorks.CurrentCell.Value=Convert.ToDouble(txtData.Text).ToString(General.GetNumericFormat());
                                int nextCol;
                                // The jump target is found from the column after Rate, not from
                                // the current column index.
                                nextCol = dgvJobWorks.GetNextVisibleColumn("SlNo", dgvJobWorks.Columns["Rate"].Index);

                                dgvJobWorks.CurrentCell = dgvJobWorks[nextCol, dgvJobWorks.CurrentCell.RowIndex];

                                break;
                            }
                       
                        case "Remarks":
                            {
                                
                                // Remarks is the last entry column; with no visible column after
                                // it, input moves to the next row one column past
                                // FirstVisibleWritableColumnIndex, which the designer sets to 0,
                                // so column 1, Employee.
                                int nextCol = dgvJobWorks.GetNextVisibleColumn("SlNo", dgvJobWorks.CurrentCell.ColumnIndex);
                                
                                dgvJobWorks.CurrentCell.Value = txtData.Text;

                                if (nextCol != -1)
                                {
                                    
                                    dgvJobWorks.CurrentCell = dgvJobWorks[nextCol, dgvJobWorks.CurrentCell.RowIndex];
                                }
                                else
                                {
                                    dgvJobWorks.CurrentCell = dgvJobWorks[dgvJobWorks.FirstVisibleWritableColumnIndex + 1, dgvJobWorks.CurrentCell.RowIndex + 1];
                                }
                                break;
                            }
                    }
                }
            }
            catch (Exception ex)
            {
             
            }
        }

        /// <summary>
        /// Works on CurrentRow, whichever row that is, not on a row passed in.
        /// </summary>
        private void CalculateRowAmount()
        {
            try
            {
                // Nothing is computed until Qty has a value.
                if (dgvJobWorks.CurrentRow.Cells["Qty"].Value==null || dgvJobWorks.CurrentRow.Cells["Rate"].Value=="")
                 
                {
                    return;
                }
                
                // SlNo is written only here and in LoadJobtransactions; InsertJobTransDetails
                // saves only rows whose SlNo is set, so a row that never got an amount worked out
                // is not saved. Row index 4 gets SlNo 5.
                dgvJobWorks.CurrentRow.Cells["SlNo"].Value = dgvJobWorks.CurrentRow.Index + 1;
                // Formatted cell values are parsed with General.Val; Qty 3 and Rate 12.5 give
                // Amount 37.5, written in the numeric format.
                double qty = General.Val(dgvJobWorks.CurrentRow.Cells["Qty"].FormattedValue.ToString());
                double rate = General.Val(dgvJobWorks.CurrentRow.Cells["Rate"].FormattedValue.ToString());
                double total = qty * rate;
                dgvJobWorks.CurrentRow.Cells["Amount"].Value = total.ToString(General.GetNumericFormat());
                // The total comes from the grid's Amount summary, so it covers every row, not just
                // the one recalculated.
                txtTotal.Text = General.Val(dgvJobWorks.GetSummaryValue("Amount")).ToString(General.GetCurrencyFormat());
            }
            catch (Exception ex)
            {
               
            }
        }

        /// <summary>
        /// Insert acc trans master
        /// </summary>
        /// <returns>result of the detail insert, 5 if the master was not saved, 1 on error</returns>
        private long insertAccTransactionMaster()
        {
            try
            {
                
                // The JOBWA accounting voucher gets its prefix and number from this call through
                // the ref fields, separate from the JOBW number shown on screen.
                General.getLastVoucherNumber("", "JOBWA", "", false, ref strvprifix, ref vNum);

                CydaVo.Transactions.AccTransactionMaster objAccMaster = new CydaVo.Transactions.AccTransactionMaster();
                // 0 for a new voucher; after a load it is the stored accounting id.
                objAccMaster.AccTransactionMasterID = AccTransMasterID;
                objAccMaster.DepartmentID =  0;
                objAccMaster.CostCentreID = 0;
                objAccMaster.EmployeeID = 0;
                objAccMaster.TransactionDate = dtpDate.Value.Date;
                objAccMaster.BankDate = dtpDate.Value.Date;
                objAccMaster.VoucherPrefix = strvprifix;
                objAccMaster.VoucherNumber = vNum;
                objAccMaster.ReferenceNumber = "0";
                objAccMaster.ReferenceDate = dtpDate.Value.Date;
                objAccMaster.DueDate = dtpDate.Value.Date;
                objAccMaster.Particulars = "";
                // Only the debit side carries the total; each line written by
                // insertAccTransactionDetails is a credit (isDr false).
                objAccMaster.TotalDebit = General.Val(txtTotal.Text);
                objAccMaster.TotalCredit = 0;
                objAccMaster.TotDiscount = 0;
                objAccMaster.EmpIncentive = 0;
                objAccMaster.CommonNarration = "";
                objAccMaster.Remarks = "";
                objAccMaster.VoucherType = "JOBWA";
                objAccMaster.FormType = "";
                objAccMaster.CheckStatus = "0";
                objAccMaster.DrCr = "Dr";
                objAccMaster.CheckBouncedDate = dtpDate.Value.Date;
                objAccMaster.InvTransactionID = 0;
                objAccMaster.CreditNoteTransID = 0;
                objAccMaster.DebitNoteTransID = 0;
                objAccMaster.IsPosted = false;
                objAccMaster.isEdit = false;
              
                // The returned id replaces AccTransMasterID, so the lines and the job-work master
                // below both use the id this save produced.
                AccTransMasterID = objAccMaster.Save();


             

                // Lines are written only once the master has a positive id.
                if (AccTransMasterID > 0)
                {
                    return insertAccTransactionDetails();
                }
                else
                {
                    return 5;
                }
            }
            catch (Exception ex)
            {
                return 1;
            }

        }
        private int insertAccTransactionDetails()
        {
            try
            {
                // A single detail object is reused; each property is set again before every Save.
                CydaVo.Transactions.AccTransactionDetails objAccTransDetails = new CydaVo.Transactions.AccTransactionDetails();
             
                ValraTo.Masters.Employees objEmp = new ValraTo.Masters.Employees();
               
                int i = 0;
                // One line per grid row whose Amount is above zero; rows without an amount,
                // including the unused blank ones, produce nothing.
                for (int j = 0; j < dgvJobWorks.Rows.Count; j++)
                {
                    if (General.Val(dgvJobWorks.Rows[j].Cells["Amount"].Value) > 0)
                    {
                        // A null EmployeeID cell converts to 0.
                        objEmp.EmployeeID = Convert.ToInt64(dgvJobWorks.Rows[j].Cells["EmployeeID"].Value);
                     
                        objAccTransDetails.AccTransactionMasterID = AccTransMasterID;
                        objAccTransDetails.LedgerID = JobAccledID;
                        // The related ledger is the employee's own ledger, looked up from the
                        // EmployeeID in the row.
                        objAccTransDetails.RelatedLedgerID = objEmp.getEmployLedgerIDByID();
                        objAccTransDetails.AdjAmount = 0;
                        objAccTransDetails.voucherType = "JOBWA";
                        objAccTransDetails.Amount = General.Val(dgvJobWorks.Rows[j].Cells["Amount"].Value);
                        objAccTransDetails.BankDate = Convert.ToDateTime("2013/1/1");
                        objAccTransDetails.CheckBouncedDate = Convert.ToDateTime("2013/1/1");
                        objAccTransDetails.CheckStatus = "N";
                        objAccTransDetails.ChequeNumber = "0";
                        objAccTransDetails.Discount = 0;
                        objAccTransDetails.ExchangeRate = 0;
                        objAccTransDetails.Incentives = 0;
                        objAccTransDetails.isDisplay = true;
                        objAccTransDetails.isDr = false;
                        objAccTransDetails.Narration = "";
                        // A Save result of 0 is counted as a failed line.
                        if (objAccTransDetails.Save() == 0) i++;
                    
                    }
                }

                // Any failed line makes the result 1, which Save reads as failure, so the
                // transaction is rolled back.
                if (i > 0)
                    return 1;
                else
                    return 0;
               
            }
            catch (Exception ex)
            {
                return 1;
            }
        }

        /// <summary>
        /// Fills the current row from the first job whose code contains the typed code, then moves
        /// focus on.
        /// </summary>
        private void LoadJobs(string Jobcode)
        {
            DataView dv = new DataView();
            dv = dtJobWroks.DefaultView;
            // Single quotes are doubled so they stay literal in the filter; the match is anywhere
            // in the code, so typing WE matches both WELD1 and NEWEL, and the first row in the
            // view wins.
            dv.RowFilter = "JobCode LIKE '%" + dgvJobWorks.CurrentRow.Cells["JobCode"].Value.ToString().Replace("'", "''") + "%'";
            DataTable dtTemp = dv.ToTable();
            // A match copies code, name, rate and id from the first row; Qty is left as it was.
            if (dtTemp.Rows.Count >= 1)
            {
                dgvJobWorks.CurrentRow.Cells["JobCode"].Value = dtTemp.Rows[0]["JobCode"].ToString();
                dgvJobWorks.CurrentRow.Cells["JobName"].Value = dtTemp.Rows[0]["JobName"].ToString();
                dgvJobWorks.CurrentRow.Cells["Rate"].Value = dtTemp.Rows[0]["Rate"].ToString();
                dgvJobWorks.CurrentRow.Cells["JobID"].Value = dtTemp.Rows[0]["JobID"].ToString();

                int nextCol = dgvJobWorks.GetNextVisibleColumn("SlNo", dgvJobWorks.Columns["JobCode"].Index);

                if (nextCol != -1)
                {
                   
                    dgvJobWorks.CurrentCell = dgvJobWorks[nextCol+1, dgvJobWorks.CurrentCell.RowIndex];
                }
                else
                {
                    dgvJobWorks.CurrentCell = dgvJobWorks[dgvJobWorks.FirstVisibleWritableColumnIndex, dgvJobWorks.CurrentCell.RowIndex + 1];
                }
            }
            else if (dtTemp.Rows.Count == 0)
            {
                // No match clears the code and sends the user to JobName, where typing opens the
                // job pick-list instead.
                dgvJobWorks.CurrentRow.Cells["JobCode"].Value = "";
                dgvJobWorks.CurrentCell = dgvJobWorks["JobName", dgvJobWorks.CurrentCell.RowIndex];
            }
        }

        private void LoadVoucherNo()
        {
            // txtPrefix and btnUpDowm are passed by reference; a change to btnUpDowm's value
            // raises btnUpDowm_ValueChanged, which looks up the voucher with that number.
            General.getLastVoucherNumber("", "JOBW", txtPrefix.Text, true, ref txtPrefix, ref btnUpDowm);

        }
        #endregion
        #region Events for make value to float.
        private void txtData_KeyPress(object sender, KeyPressEventArgs e)
        {
            switch (dgvJobWorks.Columns[dgvJobWorks.CurrentCell.ColumnIndex].Name)
            {
                case "Qty":
                case "Rate":
                case "Amount":
                    {
                        // Quantity, rate and amount keystrokes go through General.IsNumeric; other
                        // columns accept any key.
                        General.IsNumeric(sender, e);
                        break;
                    }
            }

        }

        private void txtData_TextChanged(object sender, EventArgs e)
        {
            switch (dgvJobWorks.Columns[dgvJobWorks.CurrentCell.ColumnIndex].Name)
            {
                // Every keystroke writes the raw text into the cell, so the Employee cell holds
                // the typed text until a pick-list row replaces it.
                case "Employee":
                    {
                        dgvJobWorks.CurrentCell.Value = txtData.Text;
                        DataView dv = new DataView();
                        dv = dtEmployee.DefaultView;
                        dv.RowFilter = "EmployeeName LIKE '%" + txtData.Text.Replace("'", "''") + "%'";
                        dv.Sort = "EmployeeName";
                        // ToTable(true, ...) returns distinct rows over these three columns;
                        // EmployeeID stays in the table, hidden, for dgvEmployee_KeyDown to read.
                        dgvEmployee.DataSource = dv.ToTable(true, new string[] { "EmployeeID", "EmployeeCode","EmployeeName" });
                        dgvEmployee.Columns["EmployeeID"].Visible = false;
                        // The list opens just below the current cell.
                        pnlEmployee.Top = dgvJobWorks.Top + dgvJobWorks.GetCellDisplayRectangle(dgvJobWorks.CurrentCell.ColumnIndex, dgvJobWorks.CurrentCell.RowIndex, true).Bottom;
                        pnlEmployee.Left = dgvJobWorks.GetCellDisplayRectangle(dgvJobWorks.CurrentCell.ColumnIndex, dgvJobWorks.CurrentCell.RowIndex, true).Left;
                        pnlEmployee.Visible = dgvEmployee.Visible = true;
                        dgvEmployee.Width = pnlEmployee.Width;
                       
                        pnlEmployee.BringToFront();
                        break;
                    }
                case "JobName":
                    {
                        dgvJobWorks.CurrentCell.Value = txtData.Text;
                        DataView dv = new DataView();
                        dv = dtJobWroks.DefaultView;
                        // This filter runs on the JobName column, matching the text typed
                        // into the JobName cell. The results are sorted by JobName.
                        dv.RowFilter = "JobName LIKE '%" + txtData.Text.Replace("'", "''") + "%'";
                        dv.Sort = "JobName";
                        // JobID is kept, though hidden, so dgvJobs_KeyDown can copy it together
                        // with code, name and rate.
                        dgvJobs.DataSource = dv.ToTable(true, new string[] { "JobID", "JobName", "JobCode", "Rate" });
                        dgvJobs.Columns["JobID"].Visible = false;
                        pnlJobs.Top = dgvJobWorks.Top + dgvJobWorks.GetCellDisplayRectangle(dgvJobWorks.CurrentCell.ColumnIndex, dgvJobWorks.CurrentCell.RowIndex, true).Bottom;
                        pnlJobs.Left = dgvJobWorks.GetCellDisplayRectangle(dgvJobWorks.CurrentCell.ColumnIndex, dgvJobWorks.CurrentCell.RowIndex, true).Left;
                        pnlJobs.Visible = dgvJobs.Visible = true;
                        dgvJobs.Width = pnlJobs.Width;

                        break;
                    }
            }

        }

        /// <summary>
        /// Return in the employee pick-list copies the chosen employee into the current row.
        /// </summary>
        private void dgvEmployee_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // An empty filtered list ignores Return.
                if (dgvEmployee.Rows.Count > 0)
                {
                    // The hidden EmployeeID is what both saves read as the employee; the name goes
                    // into the visible cell.
                    dgvJobWorks.CurrentRow.Cells["EmployeeID"].Value = Convert.ToInt64(dgvEmployee.CurrentRow.Cells["EmployeeID"].Value);
                    dgvJobWorks.CurrentRow.Cells["Employee"].Value = dgvEmployee.CurrentRow.Cells["EmployeeName"].Value.ToString();
                    pnlEmployee.Visible = false;

                    // Focus moves past Employee, or to the next row when no column follows.
                    int nextCol = dgvJobWorks.GetNextVisibleColumn("SlNo", dgvJobWorks.Columns["Employee"].Index);

                    if (nextCol != -1)
                    {
                      
                        dgvJobWorks.CurrentCell = dgvJobWorks[nextCol, dgvJobWorks.CurrentCell.RowIndex];
                    }
                    else
                    {
                        dgvJobWorks.CurrentCell = dgvJobWorks[dgvJobWorks.FirstVisibleWritableColumnIndex, dgvJobWorks.CurrentCell.RowIndex + 1];
                    }
                }
            }

        }

        private void dgvJobWorks_Scroll(object sender, ScrollEventArgs e)
        {

            // The box was placed at CellEnter time, so after a scroll it would sit over the wrong
            // cell; it stays hidden until the next CellEnter.
            txtData.Visible = false;
        }

        /// <summary>
        /// Return in the job pick-list copies the chosen job into the current row.
        /// </summary>
        private void dgvJobs_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (dgvJobs.Rows.Count > 0)
                {
                    dgvJobWorks.CurrentRow.Cells["JobID"].Value = Convert.ToInt64(dgvJobs.CurrentRow.Cells["JobID"].Value);
                    dgvJobWorks.CurrentRow.Cells["JobCode"].Value = dgvJobs.CurrentRow.Cells["JobCode"].Value.ToString();
                    dgvJobWorks.CurrentRow.Cells["JobName"].Value = dgvJobs.CurrentRow.Cells["JobName"].Value.ToString();
                    dgvJobWorks.CurrentRow.Cells["Rate"].Value = dgvJobs.CurrentRow.Cells["Rate"].Value.ToString();
                    // Choosing a job resets Qty and Amount to 0.0, so an amount from an earlier
                    // job is not kept.
                    dgvJobWorks.CurrentRow.Cells["Amount"].Value = "0.0";
                    dgvJobWorks.CurrentRow.Cells["Qty"].Value = "0.0";
                    pnlJobs.Visible = false;

                    int nextCol = dgvJobWorks.GetNextVisibleColumn("SlNo", dgvJobWorks.Columns["JobName"].Index);

                    if (nextCol != -1)
                    {
                        
                        dgvJobWorks.CurrentCell = dgvJobWorks[nextCol, dgvJobWorks.CurrentCell.RowIndex];
                    }
                    else
                    {
                        dgvJobWorks.CurrentCell = dgvJobWorks[dgvJobWorks.FirstVisibleWritableColumnIndex, dgvJobWorks.CurrentCell.RowIndex + 1];
                    }
                }
            }

        }

        #endregion
        #region Section - Button Clicks

        private void dgvJobWorks_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // Each validated cell recalculates the current row's Amount and the total; this is how
            // Qty and Rate edits reach Amount.
            CalculateRowAmount();
        }
        /// <summary>
        /// Save Job transcatipn maser and details
        /// </summary>
        /// <returns>0 on success, otherwise an error code</returns>
        public int Save()
        {
            try
            {
                // The accounting voucher goes first because its id is stored on the job-work
                // master; any positive result, from its master or its lines, aborts with 1.
                if (insertAccTransactionMaster() > 0)
                {
                    return 1;
                }

                // A "0" prefix is added before converting; a value of 12 becomes "012" and then
                // 12.
                objJobTrans.Vprefix = txtPrefix.Text;
                objJobTrans.Vno = Convert.ToInt64("0" + btnUpDowm.Value);
                objJobTrans.AccledgerID = JobAccledID;
                objJobTrans.AccTransMasterID = AccTransMasterID;
                objJobTrans.TransDate = dtpDate.Value.Date;
                objJobTrans.GrandTotal = General.Val(txtTotal.Text);
                objJobTrans.Descriptions = txtRemarks.Text;

                // The returned id stays on objJobTrans, the same object InsertJobTransDetails
                // fills for each row.
                objJobTrans.JobWarkMasterID = objJobTrans.Save_Master();
                if (objJobTrans.JobWarkMasterID > 0)
                {

                    // Results: 2 when rows failed, 3 when the master id is not positive, 4 on an
                    // exception; only 0 lets btnSave_Click commit.
                    if (!InsertJobTransDetails())
                        return 2;
                    else
                        return 0;
                }
                else
                {
                    return 3;
                }

            }
            catch (Exception ex)
            {
                return 4;
            }
        }
        /// <summary>
        /// insert Joa transaction details
        /// </summary>
        /// <returns></returns>
        private bool InsertJobTransDetails()
        {
            try
            {
                for (int i = 0; i < dgvJobWorks.Rows.Count; i++)
                {
                    // Only rows that received an SlNo in CalculateRowAmount or LoadJobtransactions
                    // are saved.
                    if (dgvJobWorks.Rows[i].Cells["SlNo"].Value != null && dgvJobWorks.Rows[i].Cells["SlNo"].Value != "")
                    {
                        objJobTrans.SlNo = Convert.ToInt64(dgvJobWorks.Rows[i].Cells["SlNo"].Value);
                        objJobTrans.EmployeeID = Convert.ToInt64(dgvJobWorks.Rows[i].Cells["EmployeeID"].Value);
                        // A selected row with a null Employee, JobCode, JobName, Qty, Rate or
                        // Amount throws on ToString; the catch returns false and the whole save is
                        // rolled back.
                        objJobTrans.EmployeeName = dgvJobWorks.Rows[i].Cells["Employee"].Value.ToString();
                        // The "0" prefix turns a null or empty JobID into 0; "15" becomes "015"
                        // and then 15.
                        objJobTrans.JobID = Convert.ToInt64("0" + dgvJobWorks.Rows[i].Cells["JobID"].Value);
                        objJobTrans.JobCode = dgvJobWorks.Rows[i].Cells["JobCode"].Value.ToString();
                        objJobTrans.JobName = dgvJobWorks.Rows[i].Cells["JobName"].Value.ToString();
                        objJobTrans.qty = General.Val(dgvJobWorks.Rows[i].Cells["Qty"].Value.ToString());
                        objJobTrans.rate = General.Val(dgvJobWorks.Rows[i].Cells["Rate"].Value.ToString());
                        objJobTrans.Amount = General.Val(dgvJobWorks.Rows[i].Cells["Amount"].Value.ToString());
                        // Convert.ToString lets a null Remarks through as an empty string.
                        objJobTrans.Remarks = Convert.ToString(dgvJobWorks.Rows[i].Cells["Remarks"].Value);
                        objJobTrans.Save_Details();
                    }
                    else
                        continue;
                }


                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        /// <summary>
        /// Validate Form controls
        /// </summary>
        /// <returns></returns>
        private bool validateControl()
        {
            // A result of 0 from the date check blocks the save.
            if (General.ValiddateTransactionDate(dtpDate.Value,false) == 0)
            {
                General.ShowMessageBox("Date is out of range..","",MessageBoxButtons.OK,MessageBoxIcon.Asterisk,MessageBoxDefaultButton.Button1,MessageBoxOptions.DefaultDesktopOnly,false);
               
                return false;
            }
            else if (cbLedgers.Text == "")
            {
                // An empty ledger text blocks the save and returns focus to the combo.
                General.ShowMessageBox("Please select job work account","",MessageBoxButtons.OK,MessageBoxIcon.Hand,MessageBoxDefaultButton.Button1,MessageBoxOptions.DefaultDesktopOnly,false);
        
                cbLedgers.Focus();
                return false;
            }
            else
                return true;
        }
        /// <summary>
        /// save button click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (validateControl())
            {
                // Both saves and all their lines share this transaction; it is committed only when
                // Save returns 0, so a partial write is rolled back.
                DB.BeginTrans("");
                // Read inside the transaction, after validation has ensured the combo text is not
                // empty.
                JobAccledID = Convert.ToInt64(cbLedgers.SelectedValue.ToString());
                int result = Save();
                if (result == 0)
                {
                    DB.CommitTrans();
                    // After commit the form resets and takes the next voucher number.
                    ClearControls();
                    LoadVoucherNo();
                }
                else
                    DB.RollbackTrans();
            }
        }
        /// <summary>
        /// Enable controls from form
        /// </summary>
        private void EnableControl()
        {
            // Unlocks the editable fields; prefix and voucher number are enabled either way, so
            // vouchers can still be browsed.
            cbLedgers.Enabled = true;
            dtpDate.Enabled = true;
            dgvJobWorks.Enabled = true;
            txtRemarks.Enabled = true;
        }
        /// <summary>
        /// Disable controls from form
        /// </summary>
        private void DisableControl()
        {
            // Locks a loaded voucher so it can only be viewed until Edit is pressed.
            cbLedgers.Enabled = false;
            dtpDate.Enabled = false;
            dgvJobWorks.Enabled = false;
            txtRemarks.Enabled = false;
        }
        /// <summary>
        /// Form load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmJobWorkEntry_Load(object sender, EventArgs e)
        {
            // Grid setup runs a second time here, after the constructor already ran it.
            InitializeGrids();
        }
        #endregion
        #region Button acess control
        private void disbleButton()
        {
            // State for a new or editable voucher: Save on, Edit and Delete off.
            btnSave.Enabled = true;
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
        }
        private void enbleButton()
        {
            // State for a loaded voucher: Save off, Edit and Delete on.
            btnSave.Enabled = false;
            btnDelete.Enabled = true;
            btnEdit.Enabled = true;
        }
        #endregion numericupdown

        /// <summary>
        /// Runs whenever the voucher number changes, whether from the user or from LoadVoucherNo.
        /// </summary>
        private void btnUpDowm_ValueChanged(object sender, EventArgs e)
        {
            // A found voucher is shown read-only with the overlay and pick-lists hidden and the
            // first row unselected.
            if (LoadJobtransactions())
            {
                enbleButton();
                txtData.Visible = false;
                dgvJobWorks.Rows[0].Selected = false;
                pnlEmployee.Visible = false;
                pnlJobs.Visible = false;
                DisableControl();
            }
            else
            {
                // No voucher with that number: the form is cleared for a new entry and the number
                // is fetched again.
                ClearControls();
                LoadVoucherNo();
                EnableControl();
            }
        }
        /// <summary>
        /// Load Job transactions
        /// </summary>
        /// <returns></returns>
        private bool LoadJobtransactions()
        {
            try
            {
                DataSet ds = new DataSet();
                objJobTrans.Vno = Convert.ToInt64(btnUpDowm.Value);
                objJobTrans.Vprefix = txtPrefix.Text;
                ds = objJobTrans.LoadJobTransMaster();
                // The master row fills the header; AccTransMasterID is kept so a later save passes
                // the same accounting id.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    objJobTrans.JobWarkMasterID = Convert.ToInt64(ds.Tables[0].Rows[0]["JobWarkMasterID"].ToString());
                    dtpDate.Value = DateTime.Parse(ds.Tables[0].Rows[0]["TransDate"].ToString());
                    General.SelectComboxBoxByID(cbLedgers, ds.Tables[0].Rows[0]["AccLedgerID"].ToString());
                    txtRemarks.Text = ds.Tables[0].Rows[0]["Narration"].ToString();
                    AccTransMasterID = Convert.ToInt64(ds.Tables[0].Rows[0]["AccTransactionMasterID"].ToString());
                    // The first DataSet is cleared before being replaced by the details query.
                    ds.Clear();
                    ds = objJobTrans.LoadJobTransDetails();
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        dgvJobWorks.ClearGridView();
                        // Rows are written by index into the fixed block of grid rows, with SlNo
                        // renumbered from 1.
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            dgvJobWorks.Rows[i].Cells["SlNo"].Value = (1 + i);
                            dgvJobWorks.Rows[i].Cells["Employee"].Value = ds.Tables[0].Rows[i]["EmployeeName"].ToString();
                            dgvJobWorks.Rows[i].Cells["JobCode"].Value = ds.Tables[0].Rows[i]["JobCode"].ToString();
                            dgvJobWorks.Rows[i].Cells["JobName"].Value = ds.Tables[0].Rows[i]["JobName"].ToString();
                            dgvJobWorks.Rows[i].Cells["Qty"].Value = ds.Tables[0].Rows[i]["Qty"].ToString();
                            dgvJobWorks.Rows[i].Cells["Rate"].Value = ds.Tables[0].Rows[i]["Rate"].ToString();
                            dgvJobWorks.Rows[i].Cells["Amount"].Value = ds.Tables[0].Rows[i]["Amount"].ToString();
                            dgvJobWorks.Rows[i].Cells["Remarks"].Value = ds.Tables[0].Rows[i]["Remarks"].ToString();
                            dgvJobWorks.Rows[i].Cells["JobID"].Value = ds.Tables[0].Rows[i]["JobID"].ToString();
                            dgvJobWorks.Rows[i].Cells["EmployeeID"].Value = ds.Tables[0].Rows[i]["EmployeeID"].ToString();
                            // CalculateRowAmount works on CurrentRow, not row i, so each call here
                            // recomputes that row and refreshes txtTotal from the loaded Amount
                            // values.
                            CalculateRowAmount();
                        }

                        // true only when both master and detail rows were found; a master without
                        // rows counts as not found.
                        return true;
                    }
                    else
                        return false;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        /// <summary>
        /// edit button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEdit_Click(object sender, EventArgs e)
        {
             // Edit keeps the loaded ids and grid contents and unlocks the fields and Save; a save
             // then passes the loaded AccTransMasterID to the accounting save.
             isEdit = true;
            disbleButton();
            EnableControl();
        }
        /// <summary>
        /// Delete button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The user is asked first; the delete runs in its own transaction.
            if (General.ShowDeleteMessage() == DialogResult.Yes)
            {
                DB.BeginTrans("");
                // objJobTrans still holds the Vno, Vprefix and JobWarkMasterID from the last load;
                // a positive result commits and resets the form for a new voucher.
                if (objJobTrans.DeleteJobEntry() > 0)
                {
                    DB.CommitTrans();
                    ClearControls();
                    EnableControl();
                    LoadVoucherNo();
                }
                else
                {
                    DB.RollbackTrans();
                    General.ShowMessageBox("Unable to delete this record", "",MessageBoxButtons.OK,MessageBoxIcon.Asterisk,MessageBoxDefaultButton.Button1,MessageBoxOptions.DefaultDesktopOnly,false);
                   
                }
            }
        }
    }
}
