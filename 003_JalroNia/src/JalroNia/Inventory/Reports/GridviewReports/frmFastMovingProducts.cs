/*
 * Shows fast-moving products for one branch and date range in a grid, with a bold summary row of
 * totals at the bottom. The caller sets the public date and branch fields before the form loads,
 * because Load reads them to build the title and then runs generateReport. generateReport fetches
 * rows from a stored procedure, binds them through formatReport, and fills the extra last row in
 * calculateSummary. Refresh runs the same path again. Options opens a dialog with the current
 * dates and the type "Fast Moving".
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
using JalroNia.Inventory.Reports;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;
using ZenbeVia;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    public class frmFastMovingProducts : ReportForm
    {

        public DateTime FromDate;
        public DateTime ToDate;

        public DateTime FromDateSales;
        public DateTime ToDateSales;

        public string BranchName = "";
        /// <summary>
        /// 0 makes getSummaryReport use the global BRANCHID instead.
        /// </summary>
        public long BranchID = 0;

        private System.ComponentModel.IContainer components = null;


        public frmFastMovingProducts()
        {
            InitializeComponent();

            dgvReport.GridViewCode = "frmFastMovingProducts";

            // InitializeComponent has already set Name, so this call matches any other open form
            // named "frmFastMovingProducts".
            if (CloseFormIfOpened)
                CloseOpenedForm(this.Name);

            MdiParent = ZenbeVia.General.objFrmMain;

            btnRefresh.Click += new EventHandler(btnRefresh_Click);
            btnOptions.Click += new EventHandler(btnOptions_Click);
            dgvReport.CellDoubleClick += new DataGridViewCellEventHandler(dgvReport_CellDoubleClick);

            dgvReport.KeyDown += new KeyEventHandler(dgvReport_KeyDown);
        }

        private void dgvReport_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void btnOptions_Click(object sender, EventArgs e)
        {
            frmUnsoldProductsDialog dlg = new frmUnsoldProductsDialog();

            dlg.FromDate = FromDate;
            dlg.ToDate = ToDate;

            dlg.Type = "Fast Moving";
            dlg.ShowDialog();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            generateReport();
        }


        private void generateReport()
        {
            dgvReport.DataSource = null;
            DataSet ds = new DataSet();
            ds = getSummaryReport();
            // The grid is only rebound when the procedure returns rows. An empty result leaves the
            // grid unbound, because DataSource was already set to null.
            if (ds.Tables[0].Rows.Count > 0)
            {
                dgvReport.Rows.Clear();
                formatReport(ds);
                calculateSummary();
            }
        }

        private DataSet getSummaryReport()
        {
            DataSet ret = new DataSet();

            // Only "BranchID" has no "@" prefix, unlike the date parameters. The branch comes from
            // this form's BranchID field when set, otherwise from the global BRANCHID.
            object[,] arParams = new object[,]
             { 
                  { "BranchID", BranchID != 0 ? BranchID : ZenbeVia.General.BRANCHID },
                  { "@FromDate", FromDate.Date },
                  { "@ToDate", ToDate.Date }
             };

            ret = ZenbeVia.DB.ExecuteQuery_SP("sp_Report_FastMovingProducts", arParams);
            return ret;
        }



        private void formatReport(DataSet ds)
        {
            try
            {
                // Adds one blank row that calculateSummary later turns into the summary. For
                // example, 5 result rows bind as 6 grid rows. Errors during binding or loading
                // design settings are swallowed, and the alignment lines below still run.
                ds.Tables[0].Rows.Add(ds.Tables[0].NewRow());
                dgvReport.DataSource = ds.Tables[0];
                dgvReport.LoadGridViewDesignSettings();
            }
            catch (Exception)
            {
            }

            dgvReport.Columns["SalesQty"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["DaysSold"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        }

        private void calculateSummary()
        {
            if (dgvReport.Rows.Count > 0)
            {
                int index = 0;

                // This is the blank row that formatReport appended, not a data row.
                index = dgvReport.Rows.Count - 1;

                dgvReport.Rows[index].Cells["ProductName"].Value = "Summary";
                dgvReport.Columns["QTY"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                dgvReport.Columns["SalesQty"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;

                // The totals are written as text into the summary row. The format set just above
                // applies to the data cells in these columns.
                dgvReport.Rows[index].Cells["QTY"].Value = dgvReport.CalculateColumnSum("QTY").ToString();
                dgvReport.Rows[index].Cells["SalesQty"].Value = dgvReport.CalculateColumnSum("SalesQty").ToString();

                dgvReport.SetRowBold(index);
            }
        }

        private void frmFastMovingProducts_Load(object sender, EventArgs e)
        {
            this.Text = lblReportTitle.Text = "Fast Moving Products";

            // Any non-negative BranchID, including 0, appends the branch name. Only a negative
            // value skips it.
            if (BranchID > -1)
            {
                lblReportTitle.Text += " of " + BranchName;
                // this.Text already holds "Fast Moving Products", so the window text becomes that
                // followed by the whole title, for example "Fast Moving Products" + "Fast Moving
                // Products of Main".
                this.Text += lblReportTitle.Text;
            }

            // The date range goes only into the label, not into the window text.
            lblReportTitle.Text += " From " + FromDate.ToString("dd/MM/yyyy") + " to " + ToDate.ToString("dd/MM/yyyy");

            generateReport();
        }

        private void frmFastMovingProducts_Shown(object sender, EventArgs e)
        {
            if (dgvReport.Rows.Count > 0)
            {
                // Bolds the last row again once the form is on screen, without recalculating any
                // totals.
                dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the Name that the constructor's CloseOpenedForm check relies on, and wires the Load
        /// and Shown handlers that drive the first report run.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();

            lblReportTitle.Location = new System.Drawing.Point(7, 20);

            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1072, 408);
            this.Name = "frmFastMovingProducts";
            this.Text = "Fast Moving Products";
            this.Load += new System.EventHandler(this.frmFastMovingProducts_Load);
            this.Shown += new System.EventHandler(this.frmFastMovingProducts_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }


    }
}
