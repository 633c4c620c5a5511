/*
 * Shows a collection discount grid for a date range. Rows come from a stored procedure when the
 * form loads and again on Refresh, and a bold total row is appended whose TotalDiscount cell comes
 * from the grid's CalculateColumnSum. Callers set the public filter fields before the form loads,
 * because the Load handler builds the title from them and then runs the query. Double-clicking a
 * row or pressing Return opens its voucher by splitting the row's VoucherType and BillNo text on
 * spaces.
 */
using DevExpress.XtraReports.UI;
using JalroNia.General.Classes;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using JalroNia.Inventory.Reports;
using DevExpress.XtraReports.Parameters;
using System.Drawing.Printing;
using System.Management;


namespace JalroNia.Inventory.Reports.GridviewReports
{
    public class frmCollectionDiscountReport : ZenbeVia.Windows.Forms.ReportForm
    {
        /// <summary>
        /// Date range for both the title and the query; only the date part is sent to the
        /// procedure.
        /// </summary>
        public DateTime FromDate, ToDate;
        public string VoucherType, VoucherForm, SalesRoute, CounterName, ProductName, SalesManName;
        /// <summary>
        /// The constructor sets these IDs to -1, and the title uses a filter only when its ID is
        /// above zero.
        /// </summary>
        public Int64 SalesRouteID, SalemanID, ProductID, PartyID;
        /// <summary>
        /// Starts at 0, so the counter filter stays out of the title unless a caller sets a
        /// positive value.
        /// </summary>
        public int CounterID;

        private System.ComponentModel.IContainer components = null;

        public frmCollectionDiscountReport()
        {
            SalesRoute = CounterName = ProductName = SalesManName = "";
            SalesRouteID = SalemanID = -1;
            CounterID = 0;
            ProductID = PartyID = -1;
            InitializeComponent();
            VoucherType = VoucherForm = "";
            // This runs after InitializeComponent, which sets Name, so the lookup of an
            // already-open copy uses the real form name.
            if (CloseFormIfOpened) CloseOpenedForm(this.Name);
            MdiParent = ZenbeVia.General.objFrmMain;
            btnRefresh.Click += new EventHandler(btnRefresh_Click);
            btnOptions.Click += new EventHandler(btnOptions_Click);
            dgvReport.CellDoubleClick += new DataGridViewCellEventHandler(dgvReport_CellDoubleClick);
            dgvReport.KeyDown += new KeyEventHandler(dgvReport_KeyDown);
        }

        void dgvReport_KeyDown(object sender, KeyEventArgs e)
        {
            // Return opens the voucher of the current row, just as a double-click does.
            if (e.KeyCode == Keys.Return) InvokeTransaction();
        }

        void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            InvokeTransaction();
        }

        private void InvokeTransaction()
        {
            try
            {
                string strVoucherType, strVoucherPrefix, strVoucherNo, strVoucherForm;
                string strVoucherPrefixNo = "";
                // The text before the first space is the type and the rest is the form, so "SA
                // CASH" gives type "SA" and form "CASH". With no space, IndexOf returns -1, so the
                // form becomes the whole text.
                strVoucherPrefixNo = dgvReport.CurrentRow.Cells["VoucherType"].FormattedValue.ToString();

                string[] strarrVoucherCode = strVoucherPrefixNo.Split(' ');
                strVoucherType = strarrVoucherCode[0];
                strVoucherForm = strVoucherPrefixNo.Substring(strVoucherPrefixNo.IndexOf(' ') + 1);

                strVoucherPrefixNo = dgvReport.CurrentRow.Cells["BillNo"].FormattedValue.ToString();

                // "INV 42" gives prefix "INV" and number "42". Text with no space has no second
                // element, and the exception it throws is swallowed below, so nothing opens.
                string[] strarrVoucherPrefixNo = strVoucherPrefixNo.Split(' ');
                strVoucherPrefix = strarrVoucherPrefixNo[0];
                strVoucherNo = strarrVoucherPrefixNo[1];
                // Only a number above zero opens a transaction form; anything else does nothing.
                if (ZenbeVia.General.Val(strVoucherNo) > 0)
                {
                    TransactionInvoker ti = new TransactionInvoker();
                    ti.VoucherForm = strVoucherForm;
                    ti.VoucherPrefix = strVoucherPrefix;
                    ti.VoucherType = strVoucherType;
                    ti.VoucherNumber = Convert.ToInt64(strVoucherNo);
                    ti.ShowTransactionForm();
                }
            }
            catch (Exception)
            {
            }
        }
        private void btnOptions_Click(object sender, EventArgs e)
        {
            // The dialog starts from the current dates, voucher type and salesman.
            frmCollectionDiscountDialog dlg = new frmCollectionDiscountDialog();
            dlg.dtpFromDate.Value = FromDate;
            dlg.dtpToDate.Value = ToDate;
            dlg.VoucherType = VoucherType;
            dlg.cbSalesman.SelectedValue = SalemanID;
            dlg.ShowDialog();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            generateReport();
        }

        private void generateReport()
        {
            // The old rows are cleared first, so an empty result leaves an empty grid and not
            // stale data.
            dgvReport.DataSource = null;
            DataSet ds = new DataSet();
            ds = getSummaryReport();
            if (ds.Tables[0].Rows.Count > 0)
            {
                formatReport(ds);
            }
        }

        private DataSet getSummaryReport()
        {
            DataSet ds = new DataSet();
            // Each inner pair is a parameter name and its value; .Date drops the time part of both
            // dates.
            object[,] args ={ {"@CompanyId", ZenbeVia.General.BRANCHID },
                                {"@FromDate",FromDate.Date}, {"@ToDate",ToDate.Date},{"@SalemanID",SalesRouteID}};
            ds = ZenbeVia.DB.ExecuteQuery_SP("[USP_Sales_rpt_CollectionDiscountReport]", args);
            return ds;
        }

        private void formatReport(DataSet ds)
        {
            try
            {
                if (ds.Tables.Count > 0)
                {
                    dgvReport.DataSource = ds.Tables[0];
                    dgvReport.Columns["SNo"].Width = 50;
                    dgvReport.Columns["BillNo"].Width = 70;
                    dgvReport.Columns["Date"].Width = 200;
                    dgvReport.Columns["CounterName"].Width = 100;
                    dgvReport.Columns["TaxableAmount"].Width = 85;
                    dgvReport.Columns["TaxAmount"].Width = 60;
                    dgvReport.Columns["NonTaxableAmount"].Width = 70;
                    dgvReport.Columns["GrandAmount"].Width = 70;
                    dgvReport.Columns["TotalDiscount"].Width = 80;
                    dgvReport.Columns["Narration"].Width = 150;
                    dgvReport.Columns["TotalDiscount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    // A blank row is added to the bound table, so it shows as the grid's last row
                    // and becomes the total row. The sum is taken after it is added, while its
                    // TotalDiscount cell is still empty.
                    DataRow dr = ds.Tables[0].NewRow();
                    ds.Tables[0].Rows.Add(dr);
                    int introwindex = 0;
                    introwindex = dgvReport.Rows.Count - 1;
                    dgvReport.Rows[introwindex].Cells["Date"].Value = "Total";
                    dgvReport.Rows[introwindex].Cells["TotalDiscount"].Value = dgvReport.CalculateColumnSum("TotalDiscount").ToString("N2");
                    dgvReport.SetRowBold(introwindex);
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Writes the label and sum into whatever row is last, without adding one, so it expects
        /// that row to already be the total row.
        /// </summary>
        private void calculateSummary()
        {
            if (dgvReport.Rows.Count > 0)
            {
                int introwindex = 0;
                introwindex = dgvReport.Rows.Count - 1;
                dgvReport.Rows[introwindex].Cells["Date"].Value = "Total";
                dgvReport.Rows[introwindex].Cells["TotalDiscount"].Value = dgvReport.CalculateColumnSum("TotalDiscount").ToString("N2");
                dgvReport.SetRowBold(introwindex);
            }
        }

        /// <summary>
        /// Each active filter adds to the label and then appends the whole label to the window
        /// text. With only a product set to "X", the label is "Collection Discount Report For X"
        /// and the text is that label preceded by "Collection Discount Report".
        /// </summary>
        private void frmCollectionDiscountReport_Load(object sender, EventArgs e)
        {
            this.Text = lblReportTitle.Text = "Collection Discount Report";
            if (ProductID>0)
            {
                lblReportTitle.Text = lblReportTitle.Text + " For " + ProductName;
                this.Text = this.Text + lblReportTitle.Text;
            }
            if (SalesRouteID>0)
            {
                lblReportTitle.Text = lblReportTitle.Text + " of " + SalesRoute;
                this.Text = this.Text + lblReportTitle.Text;
            }
            if (CounterID>0)
            {
                lblReportTitle.Text = lblReportTitle.Text + " For " + CounterName;
                this.Text = this.Text + lblReportTitle.Text;
            }
            if (SalemanID>0)
            {
                lblReportTitle.Text = lblReportTitle.Text + " Of " + SalesManName;
                this.Text = this.Text + lblReportTitle.Text;
            }
            lblReportTitle.Text = lblReportTitle.Text + " From " + FromDate.ToString("dd/MM/yyyy") + " To " + ToDate.ToString("dd/MM/yyyy");
            // The report and grid codes are set before generateReport fills the grid.
            ReportCode = "RPT-SALES-26";
            FormCode = "RPT-SALES-26-01";
            dgvReport.ControlCode = "RPT-SALES-26-01-01";
            dgvReport.GridViewCode = "GV-SALES-26-01-01";
            generateReport();
        }


        private void frmCollectionDiscountReport_Shown(object sender, EventArgs e)
        {
            // Bolds the last row, the total row, again once the form is visible.
            if (dgvReport.Rows.Count > 0) 
                dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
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
        /// Layout from the designer; Load and Shown are wired here, while the constructor wires the
        /// buttons and the grid.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.Location = new System.Drawing.Point(7, 20);
            // 
            // frmCollectionDiscountReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(939, 346);
            this.Name = "frmCollectionDiscountReport";
            this.Text = "frmCollectionDiscountReport";
            this.Load += new System.EventHandler(this.frmCollectionDiscountReport_Load);
            this.Shown += new System.EventHandler(this.frmCollectionDiscountReport_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
