/*
 * Shows one employee's salary slip as a three-column grid inside the main MDI window. Callers set
 * FromDate, ToDate, EmpID and MonthYear before the form loads, because the Load event builds the
 * report from them at once. GenerateReport runs the salary-slip stored procedure through
 * GetReceiptReport and passes the first result row to FormatSalarySlipReport.
 * FormatSalarySlipReport lays that row out as a fixed sequence of label and amount rows. The
 * Options button passes the current filters to a dialog, and the Refresh button rebuilds the grid.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using JalroNia;



namespace JalroNia.HR.GridViewReports
{
    using General = ZenbeVia.General;
    public partial class frmSalarySlip : ReportForm
    {

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Passed to the stored procedure as the date range and copied into the options dialog's
        /// date pickers.
        /// </summary>
        public DateTime FromDate, ToDate;
        public long EmpID = -1;
        /// <summary>
        /// Used only as display text in the title and in the slip's second row; left empty, the
        /// title reads "Salary Slip - ".
        /// </summary>
        public string MonthYear = "";

        public frmSalarySlip()
        {
            InitializeComponent();

            if (CloseFormIfOpened)
                CloseOpenedForm(this.Name);

            MdiParent = General.objFrmMain;

            if (CloseFormIfOpened)
                CloseOpenedForm(this.Name);

            ReportCode = "HR_16";
            dgvReport.ControlCode = "BALANCE_SHEET";
            dgvReport.GridViewCode = "BALANCE_SHEET";

            // Only the button clicks are wired here; Load and Shown are wired in
            // InitializeComponent.
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            this.btnOptions.Click += new System.EventHandler(this.btnOptions_Click);
        }

        private void btnOptions_Click(object sender, EventArgs e)
        {

            frmSalarySlipDialog frmReceiptDialog = new frmSalarySlipDialog();

            // The dialog opens only when no form with its name is already open; otherwise that
            // form is activated.
            if (!ActivateIfOpened(frmReceiptDialog.Name, ""))
            {
                // The dates must be within the date picker's allowed range; unset DateTime fields
                // are below its minimum, and assigning them throws ArgumentOutOfRangeException.
                frmReceiptDialog.dtpFrom.Value = FromDate;
                frmReceiptDialog.dtpTo.Value = ToDate;
                frmReceiptDialog.EmpID = EmpID;
                frmReceiptDialog.ShowDialog();
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            GenerateReport();
        }


        private DataSet GetReceiptReport()
        {

            DataSet dsReceipt = new DataSet();
            // Each row pairs a parameter name with its value for DB.ExecuteQuery_SP.
            object[,] Params ={
                {"@BranchId",General.BRANCHID},
                {"@FromDate",FromDate},
                {"@ToDate",ToDate},
                {"@EmpID",EmpID }
            };

            dsReceipt = DB.ExecuteQuery_SP("VWS_HR_SALARY_SLIP", Params);

            // Besides fetching data, the method sets the title label as a side effect.
            lblReportTitle.Text = "Salary Slip - " + MonthYear;

            return dsReceipt;
        }


        private void GenerateReport()
        {

            DataSet dsCashbook = new DataSet();

            dsCashbook = GetReceiptReport();

            // With zero rows the grid is not rebound, so a refresh that finds nothing leaves the
            // earlier slip on screen.
            if (dsCashbook.Tables[0].Rows.Count > 0)
            {
                FormatSalarySlipReport(dsCashbook.Tables[0]);

            }

            // Headers are hidden because the slip writes its own caption rows into the grid.
            dgvReport.ColumnHeadersVisible = false;
            this.WindowState = FormWindowState.Maximized;
        }


        /// <summary>
        /// Reads only the first row of dt. It builds 23 rows of text, 0 to 22, in three columns
        /// used as label, item and amount, so the column names do not match their content. Row
        /// indices are fixed: 11 is Gross Pay, 18 is Total Deduction, 20 is Net Pay and 22 is the
        /// signature line.
        /// </summary>
        private void FormatSalarySlipReport(DataTable dt)
        {
            int count = dt.Rows.Count;

            DataTable dtReport = new DataTable();

            dtReport.Columns.Add("Heading");
            dtReport.Columns.Add("Earnings");
            dtReport.Columns.Add("Deduction");
            // r must always equal the index of the most recently added row, because each value is
            // written through Rows[r] and not through drNew.
            int r = 0;

            DataRow drNew;
            drNew = dtReport.NewRow();
            dtReport.Rows.Add(drNew);
            dtReport.Rows[r]["Heading"] = "NORTHWIND TEXTILE CORPORATION";
            dtReport.Rows[r]["Earnings"] = dt.Rows[0]["CompanyName"].ToString();
            r++;

            drNew = dtReport.NewRow();
            dtReport.Rows.Add(drNew);
            dtReport.Rows[r]["Earnings"] = "Salary Slip of the month of - "+ MonthYear;

            r++;

            drNew = dtReport.NewRow();
            dtReport.Rows.Add(drNew);
            dtReport.Rows[r]["Heading"] = "Name of Employee:";
            dtReport.Rows[r]["Earnings"] = dt.Rows[0]["EmployeeName"].ToString();
            r++;

            drNew = dtReport.NewRow();
            dtReport.Rows.Add(drNew);
            dtReport.Rows[r]["Heading"] = "Present Address:";
            dtReport.Rows[r]["Earnings"] = dt.Rows[0]["Address"].ToString();
            r++;

            drNew = dtReport.NewRow();
            dtReport.Rows.Add(drNew);
            dtReport.Rows[r]["Heading"] = "Department/Unit:";
            dtReport.Rows[r]["Earnings"] = dt.Rows[0]["DeptTitle"].ToString();
            r++;

            drNew = dtReport.NewRow();
            dtReport.Rows.Add(drNew);

            dtReport.Rows[r]["Heading"] = "";
            dtReport.Rows[r]["Earnings"] = "Earnings";
            dtReport.Rows[r]["Deduction"] = "Amount";
            r++;

            drNew = dtReport.NewRow();
            dtReport.Rows.Add(drNew);

            dtReport.Rows[r]["Heading"] = "Heading";
            dtReport.Rows[r]["Earnings"] = "Basic";
            dtReport.Rows[r]["Deduction"] = dt.Rows[0]["BasicSalary"].ToString();
            r++;

            drNew = dtReport.NewRow();
            dtReport.Rows.Add(drNew);

            dtReport.Rows[r]["Heading"] = "Earnings";
            dtReport.Rows[r]["Earnings"] = "Tiffin Allowance";
            dtReport.Rows[r]["Deduction"] = dt.Rows[0]["TiffinAllowance"].ToString();
            r++;

            drNew = dtReport.NewRow();
            dtReport.Rows.Add(drNew);

            dtReport.Rows[r]["Heading"] = "Deduction";
            dtReport.Rows[r]["Earnings"] = "House Rent Allowance";
            dtReport.Rows[r]["Deduction"] = dt.Rows[0]["HouseRentAllowance"].ToString();
            r++;

            drNew = dtReport.NewRow();
            dtReport.Rows.Add(drNew);

            dtReport.Rows[r]["Heading"] = "";
            dtReport.Rows[r]["Earnings"] = "Medical Allowance";
            dtReport.Rows[r]["Deduction"] = dt.Rows[0]["MedicalAllowance"].ToString();
            // Adding 2 and then two new rows leaves row 10 blank and writes Gross Pay into row 11;
            // the later r += 2 steps use the same spacing.
            r += 2;

            drNew = dtReport.NewRow();
            dtReport.Rows.Add(drNew);

            drNew = dtReport.NewRow();
            dtReport.Rows.Add(drNew);

            dtReport.Rows[r]["Heading"] = "";
            dtReport.Rows[r]["Earnings"] = "Gross Pay";
            dtReport.Rows[r]["Deduction"] = (Convert.ToDouble(dt.Rows[0]["BasicSalary"].ToString()) +  Convert.ToDouble(dt.Rows[0]["TiffinAllowance"].ToString()) +
                                            Convert.ToDouble(dt.Rows[0]["HouseRentAllowance"].ToString()) + Convert.ToDouble(dt.Rows[0]["MedicalAllowance"].ToString())).ToString();
            r += 2;

            drNew = dtReport.NewRow();
            dtReport.Rows.Add(drNew);

            drNew = dtReport.NewRow();
            dtReport.Rows.Add(drNew);

            dtReport.Rows[r]["Heading"] = "";
            dtReport.Rows[r]["Earnings"] = "Deduction";
            dtReport.Rows[r]["Deduction"] = "Amount";
            r++;

            drNew = dtReport.NewRow();
            dtReport.Rows.Add(drNew);

            dtReport.Rows[r]["Heading"] = "";
            dtReport.Rows[r]["Earnings"] = "Pf";
            dtReport.Rows[r]["Deduction"] = dt.Rows[0]["PfDed"].ToString();
            r++;

            drNew = dtReport.NewRow();
            dtReport.Rows.Add(drNew);

            dtReport.Rows[r]["Heading"] = "";
            dtReport.Rows[r]["Earnings"] = "Advance Adjust/Income Tax";
            dtReport.Rows[r]["Deduction"] = dt.Rows[0]["AdvAdj"].ToString();
            r++;

            drNew = dtReport.NewRow();
            dtReport.Rows.Add(drNew);

            dtReport.Rows[r]["Heading"] = "";
            dtReport.Rows[r]["Earnings"] = "Welfare/Union/BPJ Man";
            dtReport.Rows[r]["Deduction"] = dt.Rows[0]["UnionDed"].ToString();
            r += 2;

            drNew = dtReport.NewRow();
            dtReport.Rows.Add(drNew);

            drNew = dtReport.NewRow();
            dtReport.Rows.Add(drNew);

            dtReport.Rows[r]["Heading"] = "";
            dtReport.Rows[r]["Earnings"] = "Total Deduction";
            // Adds Gratuity, which has no row of its own, to the three listed deductions, so this
            // total can exceed the sum of the rows shown above it.
            dtReport.Rows[r]["Deduction"] = (Convert.ToDouble(dt.Rows[0]["Gratuity"].ToString()) +   Convert.ToDouble(dt.Rows[0]["PfDed"].ToString()) +
                                            Convert.ToDouble(dt.Rows[0]["AdvAdj"].ToString()) + Convert.ToDouble(dt.Rows[0]["UnionDed"].ToString())).ToString();
            r += 2;

            drNew = dtReport.NewRow();
            dtReport.Rows.Add(drNew);

            drNew = dtReport.NewRow();
            dtReport.Rows.Add(drNew);

            dtReport.Rows[r]["Heading"] = "";
            dtReport.Rows[r]["Earnings"] = "Net Pay";
            // Net Pay is copied from NetSalary and is not computed from the gross and deduction
            // rows.
            dtReport.Rows[r]["Deduction"] = dt.Rows[0]["NetSalary"].ToString();
            r += 2;

            drNew = dtReport.NewRow();
            dtReport.Rows.Add(drNew);

            drNew = dtReport.NewRow();
            dtReport.Rows.Add(drNew);

            dtReport.Rows[r]["Heading"] = "";
            dtReport.Rows[r]["Earnings"] = "Auth. Signature";
            r++;

            // Binding creates the grid rows, so the column and cell styling below must come after
            // it.
            dgvReport.DataSource = dtReport;   

            dgvReport.Columns["Deduction"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // Right-aligns the company name beside the heading in row 0.
            dgvReport.Rows[0].Cells[1].Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["Heading"].Width = 100;
            dgvReport.Columns["Earnings"].Width = 200;
            dgvReport.Columns["Deduction"].Width = 120;

            // Rows 0 and 1 are the caption rows, 5 and 13 are the column-header rows, and 11 and
            // 18 are the Gross Pay and Total Deduction rows.
            dgvReport.SetRowBold(0);
            dgvReport.SetRowBold(1);
            dgvReport.SetRowBold(5);
            dgvReport.SetRowBold(11);
            dgvReport.SetRowBold(13);
            dgvReport.SetRowBold(17);
            dgvReport.SetRowBold(18);
        }


        /// <summary>
        /// The report is built on Load from whatever the fields hold at that moment.
        /// </summary>
        private void frmSalarySlip_Load(object sender, EventArgs e)
        {
            GenerateReport();
        }

        /// <summary>
        /// Bolds rows again after the form is displayed, using row indices from the layout built by
        /// FormatSalarySlipReport.
        /// </summary>
        private void frmSalarySlip_Shown(object sender, EventArgs e)
        {

            dgvReport.SetRowBold(0);
            dgvReport.SetRowBold(1);
            dgvReport.SetRowBold(5);
            dgvReport.SetRowBold(11);
            dgvReport.SetRowBold(13);
            dgvReport.SetRowBold(19);
            dgvReport.SetRowBold(21);
        }
    }
}
