/*
 * Shows pending purchase-order lines from the stored procedure spACC_PendingPOReport in the
 * inherited report grid. Callers set the public filter fields before showing the form. Load then
 * builds a title from those fields and runs the query. The Options button copies the same fields
 * into a frmPendingPOReportDialog, and Refresh reruns the query with the current values. Each run
 * binds the first result table and sets fixed widths on named columns.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
using ZenbeVia;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;
    public partial class frmPendingPOReport : ZenbeVia.Windows.Forms.ReportForm
    {
        /// <summary>
        /// -1 means no filter. btnOptions_Click and the Load title treat only values above 0 as
        /// set, and the query passes these values through unchanged.
        /// </summary>
        public long SupplierID = -1, VoucherNo = -1;
        public DateTime dtFrom, dtTo;
        public string SupplierName = "";
        /// <summary>
        /// Replaced on each query run, and the grid is bound to its first table.
        /// </summary>
        DataSet ds = new DataSet();

        private int gridRow = 0;

        public frmPendingPOReport()
        {
            InitializeComponent();
            ReportCode = "316";
            dgvReport.ControlCode = "1016";
            dgvReport.GridViewCode = "316";
            this.Text = "Pending Order Report";
            if (CloseFormIfOpened) CloseOpenedForm(this.Name);
            // Makes this form a child of the main window held in General.objFrmMain.
            this.MdiParent = General.objFrmMain;
            // btnRefresh and btnOptions are inherited, so their click handlers are attached here
            // in code.
            btnRefresh.Click += new EventHandler(btnRefresh_Click);
            btnOptions.Click += new EventHandler(btnOptions_Click);
        }

        #region Events
        private void btnOptions_Click(object sender, EventArgs e)
        {
            frmPendingPOReportDialog objfrmPendingPOReportDialog = new frmPendingPOReportDialog();
            // The dialog is filled and shown only when ActivateIfOpened returns false. Otherwise
            // the instance created above is left unused.
            if (!ActivateIfOpened(objfrmPendingPOReportDialog.Name, ""))
            {
                objfrmPendingPOReportDialog.dtpFrom.Value = dtFrom;
                objfrmPendingPOReportDialog.dtpTo.Value = dtTo;
                if (SupplierID > 0)
                {
                    // The supplier list is loaded before SelectedValue is assigned, so the stored
                    // ID has an item it can match.
                    objfrmPendingPOReportDialog.cbSupplier.refreshAccountLedgers();
                    objfrmPendingPOReportDialog.cbSupplier.SelectedValue = SupplierID;
                }
                // A positive VoucherNo ticks the checkbox and fills the text box. A value of -1 or
                // 0 unticks it and blanks the text.
                if (VoucherNo > 0)
                {
                    objfrmPendingPOReportDialog.chkVoucherNo.Checked = true;
                    objfrmPendingPOReportDialog.txtVoucherNumber.Text = VoucherNo.ToString();
                }
                else
                {
                    objfrmPendingPOReportDialog.chkVoucherNo.Checked = false;
                    objfrmPendingPOReportDialog.txtVoucherNumber.Text = "";
                }
                objfrmPendingPOReportDialog.ShowDialog();
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            GetPendingPOReport();
        }
        #endregion

        #region Functions
        private bool GetPendingPOReport()
        {
            try
            {
                // These are name/value pairs for the stored procedure. BranchID comes from the
                // shared General settings, and the rest come from the public fields.
                object[,] obj = {
                                  {"@BranchID", General.BRANCHID },
                                  {"@SupplierID", SupplierID},
                                  {"@VoucherNo", VoucherNo},
                                  {"@DateFrom", dtFrom},
                                  {"@DateTo", dtTo}
                };
                ds = DB.ExecuteQuery_SP("spACC_PendingPOReport", obj);
                // An empty result is bound too, so the grid never keeps rows from an earlier run.
                if (ds.Tables.Count > 0)
                {
                    dgvReport.DataSource = ds.Tables[0];
                }
                // InitializeGrid runs inside the try, so if a named column is missing, the
                // exception is caught here and the method returns false.
                InitializeGrid();
                return true;
            }
            catch (Exception) { return false; }
        }

        private void InitializeGrid()
        {
            // Columns are looked up by the header names in the procedure's result. The indexer
            // returns null for an unknown name, so any of these lines throws if that column is
            // absent.
            dgvReport.Columns["Date"].Width = 70;
            dgvReport.Columns["Supplier"].Width = 350;
            dgvReport.Columns["Pending Qty"].Width = 75;
            dgvReport.Columns["Product Name"].Width = 100;
        }

        #endregion

        private void frmPendingPOReport_Load(object sender, EventArgs e)
        {
            // dd-MMM-yyyy gives a two-digit day, an abbreviated month name and a four-digit year.
            // SupplierName stays empty unless the caller sets it.
            lblReportTitle.Text = "Report from " + dtFrom.ToString("dd-MMM-yyyy") + " to " + dtTo.ToString("dd-MMM-yyyy") + "   For " + SupplierName;
            // For VoucherNo 42, this appends a new line reading " Voucher No : 42".
            if (VoucherNo > 0) lblReportTitle.Text += "\n Voucher No : " + VoucherNo.ToString();
            // GetPendingPOReport already sizes the columns on success. This second call only
            // runs when that succeeded, so the columns it looks up exist.
            if (GetPendingPOReport()) InitializeGrid();
        }
    }
}
