/*
 * Drives a salary-processing window whose grid lists employees for one month and posts that
 * month's salary to the accounts as one voucher. Construction marks the derived grid columns
 * read-only, loads the cost-centre and ledger lists, sets the month period and fetches the next
 * voucher number. The second constructor also loads a saved voucher by its number. Posting starts
 * at insertAccTransactionMaster, which saves a master row and keeps its ID in AccTransMasterID. It
 * then writes detail lines in a fixed order: net salary first, then incentive, SP deduction and
 * bonus, and a -1 from any step stops the steps after it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;
using static ZenbeVia.General;
using static ZenbeVia.Settings;
using CydaVo.Transactions;
using ValraTo.Masters;
using ValraTo.Transactions;
using ZenleTo;
using DevExpress.XtraReports.UI;
using ValvoLio;
using System.Data.Odbc;

namespace JalroNia.HR.Transactions
{
    public partial class frmSalaryProcessing : ZenbeVia.Windows.Forms.Form
    {
        private ValraTo.Transactions.SalaryProcessing clsSalaryProc = new SalaryProcessing();
        private bool isEdit = false;
        /// <summary>
        /// True while InitializeForm sets control values in either constructor; both constructors
        /// clear it straight after that call.
        /// </summary>
        private bool isInitialize = true;
        private float NoDays = 0;
        private float EmpLeave = 0;
        private float EmpCL = 0;
        private double PerDayAmount = 0;
        private long MasterID = 0;
        /// <summary>
        /// Ledger used by every net-salary line in insertAccTransactionDetails; each line pairs it
        /// with the employee's own ledger as the related ledger.
        /// </summary>
        private long SalaryledID = 0;
        /// <summary>
        /// ID of the master voucher row. It is passed into the master before Save and replaced by
        /// Save's result, and every detail line links to it, so it must be set before any detail
        /// writer runs.
        /// </summary>
        private long AccTransMasterID = 0;
        private long vNum = 0;
        private long EntryDays = 0;
        /// <summary>
        /// Prefix written to the master voucher; it is kept apart from txtVrPrefix, which the first
        /// constructor fills.
        /// </summary>
        private string vprifix = "";
        private int calcDays = 0;

        #region *********** Constructor **********************
        /// <summary>
        /// Opens a new voucher in create mode. The buttons stay as disbleButton left them, because
        /// this constructor makes no user-rights check.
        /// </summary>
        public frmSalaryProcessing(string VouchePrefix = "")
        {
            InitializeComponent();
            InitializeForm();
            isInitialize = false;
            InitializeSummaryColumns();
            dtpMonthYear.Select();
            dgvEmp.GridViewCode = ((int)ERPGridViews.HrSalaryProcessingDetails).ToString();
            // Set Form Code 
            this.FormCode = this.FormCode;
            txtVrPrefix.Text = VouchePrefix;
        }

        public frmSalaryProcessing(long VoucherNo)
        {
            InitializeComponent();
            InitializeForm();
            dgvEmp.GridViewCode = ((int)ERPGridViews.HrSalaryProcessingDetails).ToString(); isInitialize = false;
            InitializeSummaryColumns();
            dtpMonthYear.Select();
            // LoadSalarytransactions runs after the number is placed in txtVrNumber. SetUserRights
            // runs last, so its button states win over the create-mode states from InitializeForm.
            txtVrNumber.Text = VoucherNo.ToString();
            LoadSalarytransactions();
            SetUserRights();
        }
        #endregion

        #region *********** Initialize Windows Controls ****************
        /// <summary>
        /// Fixes the read-only columns, fills the combo lists, sets the dates to the software
        /// date's month, then puts the buttons in create mode and gets a voucher number.
        /// </summary>
        private void InitializeForm()
        {
            dgvEmp.Columns["Slno"].ReadOnly = true;
            dgvEmp.Columns["Designation"].ReadOnly = true;
            dgvEmp.Columns["Leave"].ReadOnly = true;
            dgvEmp.Columns["CL"].ReadOnly = true;
            dgvEmp.Columns["EmpID"].ReadOnly = true;
            dgvEmp.Columns["CurrentBalance"].ReadOnly = true;
            dgvEmp.Columns["BaltoPay"].ReadOnly = true;

            cbExpences.refreshAccountLedgers();
            cbCostcentre.RefreshCostCentres();
            cbUpdateCostCenter.RefreshCostCentres();

            dtpMonthYear.Value = SoftwareDate.Date;
            dtpDate.Value = SoftwareDate.Date;
            // The period runs from the month's first day to its last, so it covers the whole month
            // on short and long months.
            dtpFrom.Value = new DateTime(dtpMonthYear.Value.Year, dtpMonthYear.Value.Month, 1);
            // DaysInMonth gives 28 or 29 for February and 30 or 31 for other months, so dtpTo is
            // always a valid last day.
            dtpTo.Value = new DateTime(dtpMonthYear.Value.Year, dtpMonthYear.Value.Month, DateTime.DaysInMonth(dtpMonthYear.Value.Year, dtpMonthYear.Value.Month));

            disbleButton();
            GetNextVrNo();
        }

        /// <summary>
        /// Initialize Columns to be show details in footer 
        /// </summary>
        private void InitializeSummaryColumns()
        {
            dgvEmp.RequiredColumnIndex = dgvEmp.Columns["Slno"].Index;
            dgvEmp.ShowAutoSummary = true;
            // insertAccTransactionMaster reads the footer totals of Incentive, SPDeduction and
            // Bonus through GetSummaryValue, so those columns must stay registered here.
            dgvEmp.AddSummaryColumns("Leave");
            dgvEmp.AddSummaryColumns("CL");
            dgvEmp.AddSummaryColumns("Incentive");
            dgvEmp.AddSummaryColumns("Bonus");
            dgvEmp.AddSummaryColumns("SPDeduction");
            dgvEmp.AddSummaryColumns("Basic");
            dgvEmp.AddSummaryColumns("SalaryCut");
            dgvEmp.AddSummaryColumns("Deduction");
            dgvEmp.AddSummaryColumns("TotalSalary");
            dgvEmp.AddSummaryColumns("NetSalary");

        }

        /// <summary>
        /// Setting User Rights
        /// </summary>
        /// 
        private void SetUserRights()
        {
            // Each button follows the right held for this.FormCode, replacing whatever
            // disbleButton or enbleButton set; Print is not changed.
            btnSave.Enabled = ZenbeVia.UserRights.HasAddRight(this.FormCode);
            btnEdit.Enabled = ZenbeVia.UserRights.HasEditRight(this.FormCode);
            btnDelete.Enabled = ZenbeVia.UserRights.HasDeleteRight(this.FormCode);
        }

        /// <summary>
        /// Method to show Create mode controls
        /// </summary>
        private void disbleButton()
        {
            // Create mode: only Save is available until a voucher exists.
            btnSave.Enabled = true;
            btnEdit.Enabled = false;
            btnPrint.Enabled = false;
            btnDelete.Enabled = false;
        }

        /// <summary>
        /// Method to show edit mode controls
        /// </summary>
        private void enbleButton()
        {
            // Mode for a loaded voucher: Save is off; Edit, Delete and Print are on.
            btnSave.Enabled = false;
            btnDelete.Enabled = true;
            btnEdit.Enabled = true;
            btnPrint.Enabled = true;
        }

        /// <summary>
        /// Enabling the entry controls
        /// </summary>
        private void EnableControl()
        {
            pnlMain.Enabled = true;
            dgvEmp.Enabled = true;
        }
        #endregion

        #region *******************Insert Into AccTransation Master details  Method ***********
        /// <summary>
        /// Save gridview data into AccTransation master table
        /// </summary>
        /// <returns>Voucher Id</returns>
        private long insertAccTransactionMaster()
        {
            try
            {
                CydaVo.Transactions.AccTransactionMaster clsAccMaster = new CydaVo.Transactions.AccTransactionMaster();
                // The current ID goes in, and the value Save returns replaces it below.
                clsAccMaster.AccTransactionMasterID = AccTransMasterID;
                clsAccMaster.DepartmentID = 0;
                // Prefixing "" turns a null SelectedValue into an empty string. Convert.ToInt32
                // rejects that with a FormatException, which the catch turns into -1; an empty
                // voucher number fails the same way.
                clsAccMaster.CostCentreID = Convert.ToInt32("" + cbCostcentre.SelectedValue);
                clsAccMaster.EmployeeID = 0;
                clsAccMaster.TransactionDate = dtpDate.Value.Date;
                clsAccMaster.BankDate = dtpDate.Value.Date;
                clsAccMaster.VoucherPrefix = vprifix;
                clsAccMaster.VoucherNumber = Convert.ToInt64("" + txtVrNumber.Text);
                clsAccMaster.ReferenceNumber = "";
                clsAccMaster.ReferenceDate = dtpDate.Value.Date;
                clsAccMaster.DueDate = dtpDate.Value.Date;
                clsAccMaster.Particulars = "";
                // The master carries the whole total from txtTotalAmt as its debit, while the
                // detail lines are built from the grid rows, not from this box.
                clsAccMaster.TotalDebit = Val(txtTotalAmt.Text);
                clsAccMaster.TotalCredit = 0;
                clsAccMaster.TotDiscount = 0;
                clsAccMaster.EmpIncentive = 0;
                clsAccMaster.CommonNarration = "Salary for - " + dtpMonthYear.Text;
                clsAccMaster.Remarks = "Salary for - " + dtpMonthYear.Text;
                clsAccMaster.VoucherType = "Salary Conform";
                clsAccMaster.FormType = "";
                clsAccMaster.CheckStatus = "Pending";
                clsAccMaster.DrCr = "Dr";
                clsAccMaster.CheckBouncedDate = dtpDate.Value.Date;
                clsAccMaster.InvTransactionID = 0;
                clsAccMaster.CreditNoteTransID = 0;
                clsAccMaster.DebitNoteTransID = 0;
                clsAccMaster.IsPosted = false;
                clsAccMaster.isEdit = false;
                // Only a positive ID lets the detail lines be written; any other result returns -1
                // with nothing more saved.
                AccTransMasterID = clsAccMaster.Save();

                if (AccTransMasterID > 0)
                {
                    //Save Abstract detail for Debit Side
                    long x = 0;
                    // x becomes -1 on failure, 0 when no row had a non-negative net amount, and
                    // otherwise the last detail ID. Only a positive x lets the credit steps run.
                    x = insertAccTransactionDetails();

                    long y = 0;
                    //Save Earning Incentive as 1st Incentive Account in Credit Side
                    //Save Only if Incentive Amount is greater than than '0' in grid
                    if (x > 0)
                    {
                        // A credit step runs only when its footer total is above zero, so a month
                        // with no incentives writes no incentive lines. A -1 from the writer sets
                        // x to -1, which skips every later step.
                        if (ValDecimal(dgvEmp.GetSummaryValue("Incentive")) > 0)
                        {
                            y = insertFirstIncentiveDetails();
                            if (y < 0) x = -1;
                        }

                        //Save SP Deduction as 2nd Incentive Account in Credit Side
                        //Save Only if SP Deduction Amount is greater than than '0' in grid
                        if (x > 0)
                        {
                            if (ValDecimal(dgvEmp.GetSummaryValue("SPDeduction")) > 0)
                            {
                                y = insertSecondIncentiveDetails();
                                if (y < 0) x = -1;
                            }
                        }

                        //Save Bonus in Credit Side
                        //Save Only if Bonus Amount is greater than than '0' in grid
                        if (x > 0)
                        {
                            if (ValDecimal(dgvEmp.GetSummaryValue("Bonus")) > 0)
                            {
                                y = insertBonusDetails();
                                if (y < 0) x = -1;
                            }
                        }
                    }

                    // Positive when every step that ran succeeded, 0 when no salary line was
                    // written, -1 after a failed step.
                    return x;
                }
                else
                    return -1;
            }
            catch (Exception ex)
            {
                // Any exception while building or saving the master or its lines ends here as -1,
                // with no message shown.
                return -1;
            }
        }


        /// <summary>
        /// Save gridview data into AccTransation detail table
        /// </summary>
        /// <returns>Voucher Id</returns>
        private long insertAccTransactionDetails()
        {
            // Holds the last Save result, not a money value; it stays 0 when no row qualifies.
            long amount = 0;
            try
            {
                // One detail object serves every row, and each row sets all the fields listed
                // below again before its Save.
                CydaVo.Transactions.AccTransactionDetails clsAccTransDetail = new CydaVo.Transactions.AccTransactionDetails();
                Employees emp = new Employees();
                int errorCount = 0;
                // FirstFreeRow is the exclusive upper bound, so rows from index 0 up to
                // FirstFreeRow - 1 are posted.
                for (int i = 0; i < dgvEmp.FirstFreeRow; i++)
                {
                    double Incentive = Val(dgvEmp.Rows[i].Cells["Incentive"].FormattedValue.ToString());
                    double amt = Val(dgvEmp.Rows[i].Cells["TotalSalary"].FormattedValue);
                    double spdeduction = Val(dgvEmp.Rows[i].Cells["SPDeduction"].FormattedValue.ToString());
                    double MFRGodownDeduction = Val(dgvEmp.Rows[i].Cells["MFRGodownDeduction"].FormattedValue.ToString());
                    double Bonus = Val(dgvEmp.Rows[i].Cells["Bonus"].FormattedValue.ToString());

                    // With this setting on, the row's MFRGodownDeduction is added back before the
                    // credits are subtracted.
                    if (ZenbeVia.Settings.AccountsSettings.UnPostSPDeductionstoAccount == true)
                    {
                        amt += MFRGodownDeduction;
                    }

                    // Example: TotalSalary 12000, Incentive 1000, SPDeduction 500 and Bonus 0 give
                    // 10500. With the setting on and MFRGodownDeduction 300, the result is 10800.
                    amt = amt - Incentive - spdeduction - Bonus;

                    // A row whose net comes out negative gets no salary line and does not count as
                    // an error.
                    if (amt >= 0)
                    {
                        emp.EmployeeID = Convert.ToInt64(dgvEmp.Rows[i].Cells["EmpID"].Value);
                        clsAccTransDetail.AccTransactionMasterID = AccTransMasterID;
                        clsAccTransDetail.LedgerID = SalaryledID;
                        // The employee's ledger is looked up afresh from the row's EmpID each
                        // time.
                        clsAccTransDetail.RelatedLedgerID = emp.getEmployLedgerIDByID();
                        clsAccTransDetail.AdjAmount = 0;
                        clsAccTransDetail.voucherType = "Dr";
                        clsAccTransDetail.Amount = amt;
                        // Day and month are both 01, so this parses to 1 January 2000 in both
                        // day-first and month-first cultures.
                        clsAccTransDetail.BankDate = Convert.ToDateTime("01-01-2000");
                        clsAccTransDetail.CheckBouncedDate = Convert.ToDateTime("01-01-2000");
                        clsAccTransDetail.CheckStatus = "Pending";
                        clsAccTransDetail.ChequeNumber = "";
                        clsAccTransDetail.Discount = 0;
                        clsAccTransDetail.ExchangeRate = 0;
                        clsAccTransDetail.Incentives = 0;
                        clsAccTransDetail.isDisplay = true;
                        clsAccTransDetail.isDr = false;
                        clsAccTransDetail.Narration = "";
                        // The cost centre comes from each row, unlike the master, which takes it
                        // from cbCostcentre.
                        clsAccTransDetail.CostCentreID = Convert.ToInt32(dgvEmp.Rows[i].Cells["CostCentreID"].Value);

                        // Save returning 0 counts as a failure. The loop still saves the later
                        // rows and reports one -1 at the end.
                        amount = clsAccTransDetail.Save();
                        if (amount == 0)
                            errorCount++;
                    }
                }

                if (errorCount > 0)
                    return -1;

                return amount;
            }
            catch (Exception ex)
            {
                return -1;
            }

        }   //Save Employee Salary Amount

        /// <summary>
        /// Writes one credit line per qualifying row to the first default incentive ledger, with
        /// the employee's ledger as related ledger. It returns the last detail ID, 0 when nothing
        /// was written, or -1 on any failed Save or exception.
        /// </summary>
        private long insertFirstIncentiveDetails()
        {
            long amount = 0;
            try
            {
                CydaVo.Transactions.AccTransactionDetails clsAccTransDetail = new CydaVo.Transactions.AccTransactionDetails();
                Employees emp = new Employees();
                int errorCount = 0;
                for (int i = 0; i < dgvEmp.FirstFreeRow; i++)
                {
                    // The test reads raw cell values, not FormattedValue, and checks TotalSalary
                    // alone rather than the net amount used for salary lines. The row also needs a
                    // positive Incentive.
                    if (Val(dgvEmp.Rows[i].Cells["TotalSalary"].Value) >= 0 && Val(dgvEmp.Rows[i].Cells["Incentive"].Value) > 0)
                    {
                        // Set employee ledger Info for Debit & Credit
                        emp.EmployeeID = Convert.ToInt64(dgvEmp.Rows[i].Cells["EmpID"].Value);

                        clsAccTransDetail.AccTransactionMasterID = AccTransMasterID;
                        clsAccTransDetail.LedgerID = ZenbeVia.Settings.AccountsSettings.DefaultIncentiveAcc1;
                        clsAccTransDetail.RelatedLedgerID = emp.getEmployLedgerIDByID();
                        clsAccTransDetail.AdjAmount = 0;
                        clsAccTransDetail.voucherType = "Cr";
                        // The full incentive of the row is credited, with nothing deducted from
                        // it.
                        clsAccTransDetail.Amount = Val(dgvEmp.Rows[i].Cells["Incentive"].Value);
                        clsAccTransDetail.BankDate = Convert.ToDateTime("01-01-2000");
                        clsAccTransDetail.CheckBouncedDate = Convert.ToDateTime("01-01-2000");
                        clsAccTransDetail.CheckStatus = "Pending";
                        clsAccTransDetail.ChequeNumber = "";
                        clsAccTransDetail.Discount = 0;
                        clsAccTransDetail.ExchangeRate = 0;
                        clsAccTransDetail.Incentives = 0;
                        clsAccTransDetail.isDisplay = true;
                        clsAccTransDetail.isDr = false;
                        clsAccTransDetail.Narration = "";
                        clsAccTransDetail.CostCentreID = Convert.ToInt32(dgvEmp.Rows[i].Cells["CostCentreID"].Value);

                        // As in the salary lines, a 0 from Save is counted and turned into -1 only
                        // after every row has been tried.
                        amount = clsAccTransDetail.Save();
                        if (amount == 0)
                            errorCount++;
                    }
                }

                if (errorCount > 0)
                    return -1;

                return amount;
            }
            catch (Exception ex)
            {
                return -1;
            }

        }

        /// <summary>
        /// Same pattern as insertFirstIncentiveDetails, but it credits each row's SPDeduction to
        /// the second default incentive ledger.
        /// </summary>
        private long insertSecondIncentiveDetails()
        {
            long amount = 0;
            try
            {
                CydaVo.Transactions.AccTransactionDetails clsAccTransDetail = new CydaVo.Transactions.AccTransactionDetails();
                Employees emp = new Employees();
                int errorCount = 0;
                for (int i = 0; i < dgvEmp.FirstFreeRow; i++)
                {
                    // A row needs a non-negative TotalSalary and a positive SPDeduction; rows
                    // without a deduction are passed over.
                    if (Val(dgvEmp.Rows[i].Cells["TotalSalary"].Value) >= 0 && Val(dgvEmp.Rows[i].Cells["SPDeduction"].Value) > 0)
                    {
                        // Set employee ledger Info for Debit & Credit
                        emp.EmployeeID = Convert.ToInt64(dgvEmp.Rows[i].Cells["EmpID"].Value);

                        clsAccTransDetail.AccTransactionMasterID = AccTransMasterID;
                        // The ledger comes from the accounts settings, so a change there moves
                        // these credits without any change in the grid.
                        clsAccTransDetail.LedgerID = ZenbeVia.Settings.AccountsSettings.DefaultIncentiveAcc2;
                        clsAccTransDetail.RelatedLedgerID = emp.getEmployLedgerIDByID();
                        clsAccTransDetail.AdjAmount = 0;
                        clsAccTransDetail.voucherType = "Cr";
                        clsAccTransDetail.Amount = Val(dgvEmp.Rows[i].Cells["SPDeduction"].Value);
                        clsAccTransDetail.BankDate = Convert.ToDateTime("01-01-2000");
                        clsAccTransDetail.CheckBouncedDate = Convert.ToDateTime("01-01-2000");
                        clsAccTransDetail.CheckStatus = "Pending";
                        clsAccTransDetail.ChequeNumber = "";
                        clsAccTransDetail.Discount = 0;
                        clsAccTransDetail.ExchangeRate = 0;
                        clsAccTransDetail.Incentives = 0;
                        clsAccTransDetail.isDisplay = true;
                        clsAccTransDetail.isDr = false;
                        clsAccTransDetail.Narration = "";
                        clsAccTransDetail.CostCentreID = Convert.ToInt32(dgvEmp.Rows[i].Cells["CostCentreID"].Value);
                        // A 0 from Save counts as one error; the remaining rows are still saved
                        // before -1 is returned.
                        amount = clsAccTransDetail.Save();
                        if (amount == 0)
                            errorCount++;
                    }
                }

                if (errorCount > 0)
                    return -1;

                return amount;
            }
            catch (Exception ex)
            {
                return -1;
            }
        }

        #endregion
    }
}
