/*
 * Shows a drill-down grid of history rows for one transaction. The caller sets isAccTrans,
 * isInvTrans, TransactionID and ActionStatus, then calls Show. Load then runs GenerateReport,
 * which passes those fields and the branch to the stored procedure spRptTransactionHistory and
 * gives the first result table to FormatReports. After that, the title is set from the mode and
 * the status. Double-clicking a row opens either the detail report or another instance of this
 * popup for the current row.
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
    public class frmTransHistoryPopup : ReportForm
    {
        #region Variable Declaration - 
        public bool isInvTrans = false;
        public bool isAccTrans = true;
        public long TransactionID = 0;
        /// <summary>
        /// Placed between the title words at Load, so the default empty string gives "TRANSACTION
        /// HISTORY" with a double space. Popups opened from this grid never set it.
        /// </summary>
        public string ActionStatus = "";
        private DataSet ds = new DataSet();
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Constructors

        public frmTransHistoryPopup()
        {
            // InitializeComponent runs first because it wires the Load handler. The title and Text
            // set after it are replaced later: the label at Load once the mode is known, and Text
            // overriding the designer value.
            this.InitializeComponent();
            ReportCode = "1130.30";
            this.dgvReport.ControlCode = "1130.30";
            this.dgvReport.GridViewCode = "1130.30";
            this.MdiParent = General.objFrmMain;
            this.dgvReport.CellDoubleClick += new DataGridViewCellEventHandler(dgvReport_CellDoubleClick);

            lblReportTitle.Text = "TRANSACTION HISTORY ";
            this.Text = "TRANSACTIONS HISTORY DETAIL REPORT";
        }

        /// <summary>
        /// Reads the grid's CurrentRow, not e.RowIndex. Any exception is caught and ignored, so
        /// nothing opens; examples are Columns[-1] on a row-header double-click, an empty ID cell
        /// or a missing column.
        /// </summary>
        private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (this.dgvReport.Columns[e.ColumnIndex].Name == "colVoucherNo")
                {
                    var objfrmTransactionHstDetailReport = new frmTransactionHstDetailReport();
                    objfrmTransactionHstDetailReport.isInvTrans = isInvTrans;
                    // Prefixing "-" before converting negates the cell value, so a cell holding 42
                    // is passed to the detail report as -42. An empty cell gives just "-", which
                    // Convert.ToInt64 rejects.
                    objfrmTransactionHstDetailReport.TransactionID = Convert.ToInt64("-" + dgvReport.CurrentRow.Cells["colTransactionID"].Value);
                    objfrmTransactionHstDetailReport.Show();
                }
                else
                {
                    long TransactionID = 0;

                    // isAccTrans decides whether the accounting or the inventory ID column is read
                    // here.
                    if (isAccTrans == true)
                        TransactionID = Convert.ToInt64("-" + dgvReport.CurrentRow.Cells["colTransactionID"].Value);
                    else
                        TransactionID = Convert.ToInt64("-" + dgvReport.CurrentRow.Cells["colInvTransactionID"].Value);

                    // The nested popup copies this form's mode flags and the negated ID but not
                    // ActionStatus.
                    if (General.Val(TransactionID) > 0)
                    {

                        var objfrmTransHistoryPopup = new frmTransHistoryPopup();
                        objfrmTransHistoryPopup.isAccTrans = isAccTrans;
                        objfrmTransHistoryPopup.isInvTrans = isInvTrans;
                        objfrmTransHistoryPopup.TransactionID = TransactionID;
                        objfrmTransHistoryPopup.Show();
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }

        #endregion

        #region Form Load

        private void frmTransHistoryPopup_Load(object sender, EventArgs e)
        {
            // The query and the title both read fields the caller set before Show, which is why
            // those fields cannot be changed usefully after the form is shown.
            GenerateReport();

            if (isAccTrans == true)
                lblReportTitle.Text = "TRANSACTION " + ActionStatus + " HISTORY";
            else
                lblReportTitle.Text = "INVENTORY " + ActionStatus + " HISTORY";
        }

        #endregion

        #region Generate Reports

        private void GenerateReport()
        {
            DataSet ds = new DataSet();
            ds = this.GetTransactionReport();
            FormatReports(ds);
        }

        private DataSet GetTransactionReport()
        {
            var ds = new DataSet();

            // Name/value pairs in a two-column array. The branch comes from the shared
            // General.BRANCHID rather than from a field of this form.
            object[,] arrParams = { { "@isAccType", isAccTrans }, { "@isInvType", isInvTrans }, { "@TransactionID", TransactionID }, { "@BranchID", General.BRANCHID } };

            ds = DB.ExecuteQuery_SP("spRptTransactionHistory", arrParams);


            return ds;

        }

        /// <summary>
        /// Column names must match those returned by the procedure. Widths are in pixels. The first
        /// missing name throws, the catch ignores it, and the remaining width and visibility
        /// settings are skipped.
        /// </summary>
        private void FormatReports(DataSet ds)
        {
            try
            {

                // Only the first result table is shown; a DataSet with no tables makes Tables[0]
                // throw into the catch below.
                dgvReport.DataSource = ds.Tables[0];
                dgvReport.Columns["colTransactionID"].Width = 55;
                dgvReport.Columns["TransactionType"].Width = 80;
                dgvReport.Columns["colRefNo"].Width = 70;
                dgvReport.Columns["colDateTime"].Width = 60;
                
                // Accounting mode hides the inventory ID and voucher columns, and inventory mode
                // hides the accounting ones, so only the chosen mode's columns show.
                if (isAccTrans == true)
                {
                    dgvReport.Columns["colVoucherNo"].Width = 120;
                    dgvReport.Columns["colFYear"].Width = 120;
                    dgvReport.Columns["colVoucherType"].Width = 80;
                    dgvReport.Columns["colProjectName"].Width = 80;
                    dgvReport.Columns["colEmployeeName"].Width = 100;
                    dgvReport.Columns["colInvVoucherNo"].Visible = false;
                    dgvReport.Columns["colInvTransactionID"].Visible = false;
                }
                else
                {
                    dgvReport.Columns["colBillNo"].Width = 80;
                    dgvReport.Columns["ColSupplierName"].Width = 80;
                    dgvReport.Columns["colBranch"].Width = 80;
                    dgvReport.Columns["colVoucherNo"].Visible = false;
                    dgvReport.Columns["colTransactionID"].Visible = false;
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
        /// Disposes the designer container only when called from Dispose rather than from a
        /// finalizer, then lets ReportForm release its own resources.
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
        /// Wires frmTransHistoryPopup_Load to Load, which is what triggers the query.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.lblReportTitle.Location = new System.Drawing.Point(7, 20);
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(850, 508);
            this.Name = "frmTransHistoryPopup";
            this.Text = "TRANSACTION HISTORY";
            this.Load += new System.EventHandler(this.frmTransHistoryPopup_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
