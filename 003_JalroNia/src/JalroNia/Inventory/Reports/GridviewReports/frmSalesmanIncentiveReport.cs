/*
 * A report form that runs a stored procedure for salesman incentives and shows the result in a
 * grid that ends with a red, bold total row. Callers set dtpFrom, dtpTo, EmployeeID and
 * SalesmanName before showing it. Load fetches the data and builds the title from those fields,
 * and Shown then fills the total row. Refresh runs the query again with the same values. Options
 * opens the dialog prefilled with them, and that dialog opens a new report form rather than
 * updating this one.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;
    public class frmSalesmanIncentiveReport : ZenbeVia.Windows.Forms.ReportForm
    {
        public frmSalesmanIncentiveReport()
        {
            //
            // Required for Windows Form Designer support
            //
            SalesmanName = "";
            InitializeComponent();
            // EmployeeID defaults to -1, which Load titles as "All" because only ids above zero
            // get a salesman name.
            EmployeeID = -1;
            if (CloseFormIfOpened) CloseOpenedForm($@"{Name}");
            MdiParent = General.objFrmMain;
            // These buttons are not declared here, so they come from the ReportForm base class.
            btnRefresh.Click += btnRefresh_Click;
            btnOptions.Click += btnOptions_Click;
        }

        /// <summary>
        /// The query and the title use only the date part of these values.
        /// </summary>
        public DateTime dtpFrom;
        public DateTime dtpTo;
        public long EmployeeID;
        public string SalesmanName = "";
        private System.ComponentModel.IContainer components = null;

        private void btnOptions_Click(object sender, EventArgs e)
        {
            var frm = new frmSalesmanIncentiveDlg();
            // give the previous values
            if (EmployeeID > 0)
            {
                frm.chkSaleman.Checked = true;
                // For the -1 case the checkbox stays unchecked and the combo stays disabled.
                frm.cbEmployee.SelectedValue = EmployeeID;
            }
            frm.dtpFrom.Value = dtpFrom.Date;
            frm.dtpTo.Value = dtpTo.Date;
            frm.ShowDialog();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            generateReport();
        }

        private void generateReport()
        {
            var ds = new DataSet();
            // The empty DataSet is replaced by the one the query returns.
            ds = getGeneralReport();
            formatGeneralReport(ds);
        }

        private DataSet getGeneralReport()
        {
            // The parameters are name/value rows of a 4x2 array that is handed to the stored
            // procedure.
            var parameters = new object[4, 2] {
                { "pBranchID", General.BRANCHID },
                { "nEmployeeId", EmployeeID},
                { "nFromDate", dtpFrom.Date},
                { "nEndDate", dtpTo.Date }
            };
            var ds = new DataSet();
            ds = DB.ExecuteQuery_SP("spRep_GetSalesmanIncentiveReport", parameters);
            // add two empty rows
            DataRow dRow;
            // Two blank rows are appended after the data, and the Shown handler later writes the
            // total into the grid's last row.
            for (var i = 0; i < 2; i++)
            {
                dRow = ds.Tables[0].NewRow();
                ds.Tables[0].Rows.Add(dRow);
            }
            return ds;
        }

        private void formatGeneralReport(DataSet ds)
        {
            if (ds.Tables.Count > 0)
            {
                dgvReport.DataSource = ds.Tables[0];
                // Columns are addressed by position, so these widths and the right alignment of
                // columns 1 to 3 depend on the procedure's column order.
                dgvReport.Columns[0].Width = 75;
                dgvReport.Columns[1].Width = 100;
                dgvReport.Columns[2].Width = 100;
                dgvReport.Columns[3].Width = 100;
                dgvReport.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
        }

        private void frmSalesmanIncentiveReport_Shown(object sender, EventArgs e)
        {
            // Column 0 of the last row gets a label, and column 3 gets that column's sum with
            // thousands separators and two decimals, e.g. 1234.5 becomes "1,234.50".
            dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[0].Value = "T o t a l  ";
            dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[3].Value = dgvReport.CalculateColumnSum(3).ToString("#,##0.00");
            dgvReport.Rows[dgvReport.Rows.Count - 1].DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
            dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
        }

        private void frmSalesmanIncentiveReport_Load(object sender, EventArgs e)
        {
            ReportCode = "1037-5246";
            FormCode = "1037";
            dgvReport.ControlCode = "0318-4583-60";
            dgvReport.GridViewCode = "1943-7472-326";
            generateReport();
            // The title gets the salesman's name only when EmployeeID is above zero. Both dates
            // are then appended in dd-MMM-yyyy form.
            if (EmployeeID > 0) lblReportTitle.Text = "Salesman Incentive for " + SalesmanName; else lblReportTitle.Text = "Salesman Incentive for All";
            lblReportTitle.Text += " From " + dtpFrom.ToString("dd-MMM-yyyy") + " To " + dtpTo.ToString("dd-MMM-yyyy");

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            // 
            // lblReportTitle
            // 
            lblReportTitle.Location = new Point(7, 20);
            // 
            // frmSalesmanIncentiveReport
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(799, 481);
            Name = "frmSalesmanIncentiveReport";
            Text = "Salesman Incentive Report";
            Load += frmSalesmanIncentiveReport_Load;
            Shown += frmSalesmanIncentiveReport_Shown;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
