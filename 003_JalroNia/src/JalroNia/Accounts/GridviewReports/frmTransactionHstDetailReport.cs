/*
 * Shows the detail history rows for one transaction. The opener sets isInvTrans and TransactionID
 * before Show. Load then runs GenerateReport, which sends these with the branch to
 * spRptTransactionHistoryDetails and lays out the first result table in the grid.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using ZenbeVia;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Accounts.GridviewReports
{
    using General = ZenbeVia.General;
    public class frmTransactionHstDetailReport : ReportForm
    {
        #region Variable Declaration - 
        public bool isInvTrans = false;
        public bool isAccTrans = true;
        /// <summary>
        /// Both history forms assign the negated grid value here, so a row ID of 42 arrives as -42.
        /// </summary>
        public long TransactionID = 0;
        private DataSet ds = new DataSet();
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Constructors

        public frmTransactionHstDetailReport()
        {
            this.InitializeComponent();

            // InitializeComponent has already set Name, which is the value CloseOpenedForm
            // receives.
            if (CloseFormIfOpened)
                CloseOpenedForm(this.Name);
            ReportCode = "1130.20";
            this.dgvReport.ControlCode = "1130.20";
            this.dgvReport.GridViewCode = "1130.20";
            this.MdiParent = General.objFrmMain;

            this.lblReportTitle.Text = "TRANSACTION DETAIL HISTORY";
            this.Text = "TRANSACTIONS HISTORY DETAIL REPORT";
        }

        #endregion

        #region Form Load
        /// <summary>
        /// Load fires on Show, so TransactionID must be assigned before then for the query to use
        /// it.
        /// </summary>
        private void frmTransactionHstDetailReport_Load(object sender, EventArgs e)
        {
            GenerateReport();
        }
        #endregion

        #region PLs

        private DataSet GetTransactionReport()
        {
            var ds = new DataSet();

            // Three parameters: the inventory flag, the transaction ID and the shared branch ID.
            object[,] arrParams = { { "@isInvType", isInvTrans }, { "@TransactionID", TransactionID}, { "@BranchID",General.BRANCHID} };

            ds = DB.ExecuteQuery_SP("spRptTransactionHistoryDetails", arrParams);

            return ds;
        }

        #endregion

        #region Generate Reports
        private void GenerateReport()
        {
            DataSet ds = new DataSet();
            ds = this.GetTransactionReport();
            FormatReports(ds);
        }

        /// <summary>
        /// Sets widths for both the accounting and the inventory voucher columns, whatever the
        /// mode. The first missing column throws into the catch, and the widths after it are
        /// skipped.
        /// </summary>
        private void FormatReports(DataSet ds)
        {
            try
            {
                dgvReport.DataSource = ds.Tables[0];
                dgvReport.Columns["colTransactionDateTime"].Width = 120;
                dgvReport.Columns["colAction"].Width = 75;
                dgvReport.Columns["colVoucherNo"].Width = 75;
                dgvReport.Columns["colFYear"].Width = 60;
                dgvReport.Columns["colInvVoucherNo"].Width = 60;
                dgvReport.Columns["colInvFYear"].Width = 60;
                dgvReport.Columns["colRefNo"].Width = 70;
            }
            catch (Exception ex)
            {

            }
        }
        #endregion

        #region Designer

        /// <summary>
        /// Releases the designer container only on explicit disposal, then defers to ReportForm.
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
        /// Wires frmTransactionHstDetailReport_Load to Load. The constructor later replaces the
        /// Text set here.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.lblReportTitle.Location = new System.Drawing.Point(7, 20);
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(833, 507);
            this.Name = "frmTransactionHstDetailReport";
            this.Text = "TRANSACTION HISTORY DETAIL";
            this.Load += new System.EventHandler(this.frmTransactionHstDetailReport_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
