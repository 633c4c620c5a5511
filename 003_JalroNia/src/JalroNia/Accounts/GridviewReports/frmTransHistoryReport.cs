/*
 * Lists edited or deleted transactions as a grid, from which the user drills into one transaction.
 * The opener sets the accounting and inventory flags, two date ranges and the Edited and Deleted
 * flags, then shows the form. Load runs GenerateReport, which passes these and the branch to
 * spRptTransactionHistory, formats the first result table and maximises the window.
 * Double-clicking the voucher column opens frmTransactionHstDetailReport, and any other cell opens
 * frmTransHistoryPopup carrying the row's action status.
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
    public class frmTransHistoryReport : ReportForm
    {
        #region Variable Declaration

        public DateTime dtpFrom = default(DateTime);
        public DateTime dtpTo = default(DateTime);
        public DateTime dtpTransDateFrom = default(DateTime);
        public DateTime dtpTransDateTo = default(DateTime);
        public bool isAccTransactions = false;
        public bool isInvTransactions = false;
        public bool Edited = false;
        public bool Deleted = false;        
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Constructors

        public frmTransHistoryReport()
        {
            // InitializeComponent must run first because it sets Name, the value passed to
            // CloseOpenedForm. CloseFormIfOpened comes from ReportForm.
            this.InitializeComponent();

            if (CloseFormIfOpened)
                CloseOpenedForm(this.Name);
            ReportCode = "1130.10";
            this.dgvReport.ControlCode = "1130.10";
            this.dgvReport.GridViewCode = "1130.10";
            this.MdiParent = General.objFrmMain;

            this.dgvReport.CellDoubleClick += new DataGridViewCellEventHandler(dgvReport_CellDoubleClick);
        }

        /// <summary>
        /// Like the popup's handler, this reads CurrentRow rather than e.RowIndex and swallows
        /// every exception, so a header click or an empty cell opens nothing.
        /// </summary>
        private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (this.dgvReport.Columns[e.ColumnIndex].Name == "colVoucherNo")
                {
                    var objfrmTransactionHstDetailReport = new frmTransactionHstDetailReport();
                    objfrmTransactionHstDetailReport.isInvTrans = isInvTransactions;
                    // The "-" prefix negates the ID: a cell holding 42 is passed as -42.
                    objfrmTransactionHstDetailReport.TransactionID = Convert.ToInt64("-" + dgvReport.CurrentRow.Cells["colTransactionID"].Value);
                    objfrmTransactionHstDetailReport.Show();
                }
                else
                {
                    long TransactionID = 0;

                    // In inventory mode colTransactionID is hidden by FormatReports, so the ID is
                    // taken from colInvTransactionID instead.
                    if (isAccTransactions == true)
                        TransactionID = Convert.ToInt64("-" + dgvReport.CurrentRow.Cells["colTransactionID"].Value);
                    else
                        TransactionID = Convert.ToInt64("-" + dgvReport.CurrentRow.Cells["colInvTransactionID"].Value);

                    if (General.Val(TransactionID) > 0)
                    {

                        var objfrmTransHistoryPopup = new frmTransHistoryPopup();
                        objfrmTransHistoryPopup.isAccTrans = isAccTransactions;
                        objfrmTransHistoryPopup.isInvTrans = isInvTransactions;
                        objfrmTransHistoryPopup.TransactionID = TransactionID;
                        // Only this caller supplies ActionStatus, which the popup puts in its
                        // title. A null cell makes ToString throw, so the popup is created but
                        // never shown.
                        objfrmTransHistoryPopup.ActionStatus = dgvReport.CurrentRow.Cells["colActionStatus"].Value.ToString();
                        objfrmTransHistoryPopup.Show();
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }

        #endregion

        private void frmTransHistoryReport_Load(object sender, EventArgs e)
        {
            // Load is the only place the query runs, so every filter field must be set before
            // Show.
            GenerateReport();

            if (isAccTransactions == true)
                lblReportTitle.Text = "TRANSACTION EDIT / DELETE HISTORY";
            else
                lblReportTitle.Text = "INVENTORY EDIT / DELETE HISTORY";
        }

        #region Reports

        private void GenerateReport()
        {
            DataSet ds = new DataSet();
            ds = this.GetTransactionReport();
            FormatReports(ds);

            // The window is maximised after the grid has been filled and laid out.
            this.WindowState = FormWindowState.Maximized;
        }

        private DataSet GetTransactionReport()
        {
            var ds = new DataSet();

            // Same procedure as the popup uses, but with date ranges and edit/delete flags in
            // place of @TransactionID. All nine values come from public fields or the shared
            // branch ID.
            object[,] arrParams = { { "@isAccType", isAccTransactions }, { "@isInvType", isInvTransactions}, { "@From", dtpFrom }, 
                                        {"@To",dtpTo},  {"@BranchID",General.BRANCHID},{"@isEdited",Edited},{"@isDeleted",Deleted},{"@TransDateFrom",dtpTransDateFrom}, { "@TransDateTo", dtpTransDateTo}};

            ds = DB.ExecuteQuery_SP("spRptTransactionHistory", arrParams);

            return ds;
        }

        /// <summary>
        /// Widths differ slightly from the popup's, for example colDateTime is 80 here against 60
        /// there. A missing column name throws, and the rest of the setup is skipped without
        /// notice.
        /// </summary>
        private void FormatReports(DataSet ds)
        {
            try
            {

                // An empty DataSet makes Tables[0] throw, leaving the grid unbound.
                dgvReport.DataSource = ds.Tables[0];
                dgvReport.Columns["colTransactionID"].Width = 60;
                dgvReport.Columns["TransactionType"].Width = 80;
                dgvReport.Columns["colRefNo"].Width = 70;
                dgvReport.Columns["colDateTime"].Width = 80;

                if (isAccTransactions == true)
                {
                    dgvReport.Columns["colVoucherNo"].Width = 100;
                    dgvReport.Columns["colFYear"].Width = 55;
                    dgvReport.Columns["colVoucherType"].Width = 80;
                    dgvReport.Columns["colProjectName"].Width = 80;
                    dgvReport.Columns["colEmployeeName"].Width = 100;
                    dgvReport.Columns["colInvTransactionID"].Visible = false;
                    dgvReport.Columns["colInvVoucherNo"].Visible = false;                    
                }
                else
                {
                    dgvReport.Columns["colBillNo"].Width = 80;
                    dgvReport.Columns["ColSupplierName"].Width = 80;
                    dgvReport.Columns["colBranch"].Width = 80;
                    dgvReport.Columns["colTransactionID"].Visible = false;
                    dgvReport.Columns["colVoucherNo"].Visible = false;
                    dgvReport.Columns["colTransactionID"].DefaultCellStyle.ForeColor = Color.Red;
                }
                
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
        /// Wires frmTransHistoryReport_Load to Load. The title label's text is set there, not here.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.lblReportTitle.Location = new System.Drawing.Point(7, 20);
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(811, 511);
            this.Name = "frmTransHistoryReport";
            this.Text = "TRANSACTION HISTORY REPORT";
            this.Load += new System.EventHandler(this.frmTransHistoryReport_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
