/*
 * Shows a month-by-month summary of vouchers of one voucher type in a grid, with a bold totals row
 * at the bottom. The caller sets the public filter fields after construction and before the form
 * loads. The Load handler uses them to build the title and the grid and report codes, then runs
 * generateReport. generateReport fetches rows from a stored procedure, binds them, appends a blank
 * row and fills it with column totals. The Refresh button reruns the same path, and the Options
 * button opens the filter dialog pre-filled from the same fields.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;
    /// <summary>
    /// Summary form built on the shared ReportForm base, which supplies dgvReport, lblReportTitle,
    /// btnRefresh and btnOptions.
    /// </summary>
    public class frmMonthWiseSummaryReport : ZenbeVia.Windows.Forms.ReportForm
    {
        /// <summary>
        /// Report filters, read by the Load handler, the Options dialog and the stored procedure
        /// call, so they must be set before the form is shown. FromDate and ToDate are sent with
        /// the time of day stripped.
        /// </summary>
        public DateTime FromDate;
        public DateTime ToDate;
        public string VoucherType, VoucherForm;
        public string SalesRoute = "";
        public string CounterName = "";
        public string ProductName="";
        public string SalesManName = "";
        public string Party = "";
        public string WarehouseName = "";
        public string GroupBy = "";
        /// <summary>
        /// Id filters count as set only when greater than zero, so -1 and 0 both mean no filter.
        /// CounterID starts at 0, the others at -1.
        /// </summary>
        public long SalesRouteID = -1;
        public long SalemanID = -1;
        public int CounterID = 0;
        public long ProductID = -1;
        public long PartyID = -1;
        public long WarehouseID = -1;
        /// <summary>
        /// Neither this flag nor GroupBy is read in this form.
        /// </summary>
        public bool IsVchForm = false;
        private IContainer components = null;

        public frmMonthWiseSummaryReport()
        {
            // InitializeComponent sets this.Name, so it must run before CloseOpenedForm receives
            // that name.
            InitializeComponent();
            VoucherType= VoucherForm = "";
            if (CloseFormIfOpened) CloseOpenedForm(this.Name);
            this.MdiParent = ZenbeVia.General.objFrmMain;
            btnRefresh.Click += new EventHandler(btnRefresh_Click);
            this.btnOptions.Click += new EventHandler(btnOptions_Click);
            dgvReport.CellDoubleClick += new DataGridViewCellEventHandler(dgvReport_CellDoubleClick);
            dgvReport.KeyDown += new KeyEventHandler(dgvReport_KeyDown);
            // Placeholder codes; the Load handler replaces all four with codes built from
            // VoucherType.
            this.ReportCode = "SAL_ROUTE";
            this.FormCode = "";
            dgvReport.ControlCode = "SAL_ROUTE";
            dgvReport.GridViewCode = "SAL_ROUTE";
        }

        private void dgvReport_KeyDown(object sender, KeyEventArgs e)
        {
            
        }
               
        private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
           
        }

        private void btnOptions_Click(object sender, EventArgs e)
        {
            // Pre-fills the filter dialog from this form's current fields so it opens showing the
            // active filters.
            frmMonthWiseSummaryDialouge objfrm = new frmMonthWiseSummaryDialouge(false);           
            objfrm.dtpFromDate.Value = FromDate;
            objfrm.dtpToDate.Value = ToDate;
            objfrm.VoucherType = this.VoucherType;
            objfrm.VoucherForm = VoucherForm;
            // Each optional filter's check box is ticked and its value selected only when its id
            // is positive.
            if (SalesRouteID > 0)
            {
                objfrm.chkSalesRoute.Checked = true;
                objfrm.cbSalesRoute.SelectedValue = SalesRouteID;
            }
            if (SalemanID > 0)
            {
                objfrm.chkSalesman.Checked = true;
                objfrm.cbSalesman.SelectedValue= SalemanID;
            }
            if (PartyID > 0)
            {
                objfrm.ckbParty.Checked = true;
                objfrm.cbAccLedger.SelectedValue = PartyID;
            }
            if (VoucherForm != "")
            {
                objfrm.ckbVoucherForm.Checked = true;
                objfrm.ckbVoucherForm.Text = VoucherForm;
            }
            if (VoucherForm != "")
            {
                // The form-type list is refreshed before its Text is set, so the matching entry
                // exists to be chosen.
                objfrm.cbFormType.RefreshFormType();
                objfrm.cbFormType.Text = VoucherForm;
                objfrm.ckbVoucherForm.Checked = true;
            }
            else
            {
                // With no voucher form, SelectedIndex -1 leaves the combo box with no selection.
                objfrm.cbFormType.SelectedIndex= -1;
                objfrm.ckbVoucherForm.Checked = false;
            }
            if (WarehouseID > 0)
            {
                // The warehouse list is loaded before SelectedValue is assigned, since a value can
                // only be selected once its item is in the list.
                objfrm.cbWarehouse.RefreshWarehouse(true);
                objfrm.cbWarehouse.SelectedValue = WarehouseID;
                objfrm.ckbWarehouse.Checked = true;
            }
            else
            {
                objfrm.ckbWarehouse.Checked = false;
            }
            objfrm.ShowDialog();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            generateReport();
        }
                
        private void generateReport()
        {
            // The grid is unbound first, so if the query returns no rows the grid is left empty
            // rather than showing old results.
            dgvReport.DataSource = null;
            DataSet ds = new DataSet();
            ds = getSummaryReport();         
            // Expects the procedure to return at least one table. Formatting and totals run only
            // when that table has rows.
            if (ds.Tables[0].Rows.Count > 0)
            {
                DataView dv = ds.Tables[0].DefaultView;//source is a datatable
                DataTable dt = new DataTable();
                // ToTable copies the rows of the default view into a new table, which becomes the
                // grid's data source.
                dt = dv.ToTable();
                formatReport(dt);
                calculateSummary();
            }
        }
       
        private DataSet getSummaryReport()
        {
            DataSet ds = new DataSet();
            // Name/value pairs for the stored procedure. VoucherGroup is fixed to "Month", which
            // selects the month-wise grouping. ProductID is not among the parameters.
            object[,] param = {
                    {"Branch_Id",General.BRANCHID},
                    {"VoucherType", VoucherType},
                    {"FromDate", FromDate.Date},
                    {"ToDate", ToDate.Date},
                    {"SalesRouteID", this.SalesRouteID},
                    {"CounterID",this.CounterID},
                    {"SalesManID",this.SalemanID},
                    {"PartyID",this.PartyID},
                    {"VoucherForm",this.VoucherForm},
                    {"WarehouseID",this.WarehouseID},
                    { "VoucherGroup", "Month"}
                    };
            ds = DB.ExecuteQuery_SP("Voucher_Summary_Report_Gridview", param);
            return ds;
        }
               
        /// <summary>
        /// Binds the table, then sets widths and right alignment by column name. The procedure's
        /// result must therefore include every column named here.
        /// </summary>
        private void formatReport(DataTable dt)
        {
            try
            {
                if (dt.Rows.Count > 0)
                {
                    this.dgvReport.DataSource = dt;
                    this.dgvReport.Columns["ID"].Width = 75;
                    this.dgvReport.Columns["GroupBy"].Width = 180;                   
                    this.dgvReport.Columns["Qty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    this.dgvReport.Columns["LocalQty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    this.dgvReport.Columns["Gross"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    this.dgvReport.Columns["FreeAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    this.dgvReport.Columns["TotalDiscount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    this.dgvReport.Columns["Tax"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    this.dgvReport.Columns["Net_Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    this.dgvReport.Columns["Opening_Balance"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    this.dgvReport.Columns["Paid"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    this.dgvReport.Columns["Balance"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    this.dgvReport.Columns["LocalVal"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    this.dgvReport.Columns["ReceivedQty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    this.dgvReport.Columns["ReceivedAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    // Appends an empty row to the bound table, and it shows up as the grid's last
                    // row. calculateSummary then writes the totals into it.
                    DataRow dr = dt.NewRow();
                    dt.Rows.Add(dr);
                }
            }
            catch (Exception ex)
            {

            }
        }      
        
        /// <summary>
        /// Fills the last grid row, the blank row added by formatReport, with the sum of each
        /// numeric column. Each sum is written as text in the shared numeric format, and the row is
        /// then made bold.
        /// </summary>
        private void calculateSummary()
        {
            if (dgvReport.Rows.Count >0)
            {
                int intRowIndex = 0;

                // With three month rows plus the blank row, Rows.Count is 4, so the totals go to
                // index 3.
                intRowIndex = dgvReport.Rows.Count - 1;

                dgvReport.Rows[intRowIndex].Cells["Qty"].Value = dgvReport.CalculateColumnSum("Qty").ToString(General.GetNumericFormat());
                dgvReport.Rows[intRowIndex].Cells["LocalQty"].Value = dgvReport.CalculateColumnSum("LocalQty").ToString(General.GetNumericFormat());
                dgvReport.Rows[intRowIndex].Cells["Gross"].Value = dgvReport.CalculateColumnSum("Gross").ToString(General.GetNumericFormat());
                dgvReport.Rows[intRowIndex].Cells["FreeAmount"].Value = dgvReport.CalculateColumnSum("FreeAmount").ToString(General.GetNumericFormat());
                dgvReport.Rows[intRowIndex].Cells["TotalDiscount"].Value = dgvReport.CalculateColumnSum("TotalDiscount").ToString(General.GetNumericFormat());
                dgvReport.Rows[intRowIndex].Cells["Tax"].Value = dgvReport.CalculateColumnSum("Tax").ToString(General.GetNumericFormat());
                dgvReport.Rows[intRowIndex].Cells["Net_Amount"].Value = dgvReport.CalculateColumnSum("Net_Amount").ToString(General.GetNumericFormat());
                dgvReport.Rows[intRowIndex].Cells["Opening_Balance"].Value = dgvReport.CalculateColumnSum("Opening_Balance").ToString(General.GetNumericFormat());
                dgvReport.Rows[intRowIndex].Cells["Paid"].Value = dgvReport.CalculateColumnSum("Paid").ToString(General.GetNumericFormat());
                dgvReport.Rows[intRowIndex].Cells["Balance"].Value = dgvReport.CalculateColumnSum("Balance").ToString(General.GetNumericFormat());
                dgvReport.Rows[intRowIndex].Cells["LocalVal"].Value = dgvReport.CalculateColumnSum("LocalVal").ToString(General.GetNumericFormat());
                dgvReport.Rows[intRowIndex].Cells["ReceivedQty"].Value = dgvReport.CalculateColumnSum("ReceivedQty").ToString(General.GetNumericFormat());
                dgvReport.Rows[intRowIndex].Cells["ReceivedAmount"].Value = dgvReport.CalculateColumnSum("ReceivedAmount").ToString(General.GetNumericFormat());
                this.dgvReport.SetRowBold(intRowIndex);
            }
            
        }

        /// <summary>
        /// Chooses the title from the voucher-type code. An unlisted code leaves the designer
        /// caption "Summary Report - Monthwise" in place.
        /// </summary>
        private void frmSummaryReport_Load(object sender, EventArgs e)
        {
            if (VoucherType == "SAL")
            {
                this.lblReportTitle.Text = this.Text = "Sales Summary Report - Monthwise";
            }
            else if (VoucherType == "SPRC")
            {
                this.lblReportTitle.Text = this.Text = "Purchase Return Summary Report - Monthwise";
            }
            else if (VoucherType == "PRC")
            {
                this.lblReportTitle.Text = this.Text = "Purchase Summary Report - Monthwise";
            }
            else if (VoucherType == "SSAL")
            {
                this.lblReportTitle.Text = this.Text = "Sales Return Summary Report - Monthwise";
            }
            else if (VoucherType == "SOR")
            {
                this.lblReportTitle.Text = this.Text = "Sales Order Summary Report - Monthwise";
            }
            else if (VoucherType == "POR")
            {
                this.lblReportTitle.Text = this.Text = "Purchase Order Summary Report - Monthwise";
            }
            else if (VoucherType == "DLV")
            {
                this.lblReportTitle.Text = this.Text = "Sales Delivery Return Summary Report - Monthwise";
            }
            else if (VoucherType == "SMSL")
            {
                this.lblReportTitle.Text = this.Text = "Manual Sales Summary Report - Monthwise";
            }
            else if (VoucherType == "SMPR")
            {
                this.lblReportTitle.Text = this.Text = "Manual Purchase Summary Report - Monthwise";
            }
            else if (VoucherType == "POSV")
            {
                this.lblReportTitle.Text = this.Text = "POS Receipt Summary Report - Monthwise";
            }
            else if (VoucherType == "GTOC")
            {
                this.lblReportTitle.Text = this.Text = "Gate Out Summary Report - Monthwise";
            }
            else if (VoucherType == "DEL")
            {
                this.lblReportTitle.Text = this.Text = "Delivery Summary Report - Monthwise";
            }
            else if (VoucherType == "REC")
            {
                this.lblReportTitle.Text = this.Text = "Receipt" + " " + "Summary Report - Monthwise";
            }
            else if (VoucherType == "PAY")
            {
                this.lblReportTitle.Text = this.Text = "Payment" + " " + "Summary Report - Monthwise";
            }
            else if (VoucherType == "OCN")
            {
                this.lblReportTitle.Text = this.Text = "Employee Summary Report - Monthwise";
            }
            else if (VoucherType == "BUD")
            {
                this.lblReportTitle.Text = this.Text = "Bank Deposit Summary Report - Monthwise";
            }
            else if (VoucherType == "BUW")
            {
                this.lblReportTitle.Text = this.Text = "Bank Withdrawl Summary Report - Monthwise";
            }
            else if (VoucherType == "DBCR")
            {
                this.lblReportTitle.Text = this.Text = "Debit Credit Summary Report - Monthwise";
            }
            else if (VoucherType == "FTAT")
            {
                this.lblReportTitle.Text = this.Text = "FT to BT Summary Report - Monthwise";
            }
            else if (VoucherType == "LPAY")
            {
                this.lblReportTitle.Text = this.Text = "Loan Payment Summary Report - Monthwise";
            }
            else if (VoucherType == "QUTN")
            {
                this.lblReportTitle.Text = this.Text = "Quotation Summary Report - Monthwise";
            }
            // Each active filter adds " - name" to the label. The caption then gets the whole
            // current label appended, not only the new part.
            if (VoucherForm != "")
            {
                lblReportTitle.Text = lblReportTitle.Text + " - " + VoucherForm;
                this.Text = this.Text + lblReportTitle.Text;
            }
            if (this.ProductID > 0 )
            {
                // Example: VoucherType "SAL" with ProductID 7 and ProductName "Rice" makes the
                // label "Sales Summary Report - Monthwise - Rice". The caption becomes "Sales
                // Summary Report - Monthwise" followed by that label.
                lblReportTitle.Text = lblReportTitle.Text + " - " + ProductName;
                this.Text = this.Text + lblReportTitle.Text;
            }
            if (this.SalesRouteID > 0 )
            {
                lblReportTitle.Text = lblReportTitle.Text + " - " + SalesRoute;
                this.Text = this.Text + lblReportTitle.Text;
            }
            if (this.CounterID > 0)
            {
                lblReportTitle.Text = lblReportTitle.Text + " - " + CounterName;
                this.Text = this.Text + lblReportTitle.Text;
            }
            if (this.SalemanID > 0)
            {
                lblReportTitle.Text = lblReportTitle.Text + " - " + SalesManName;
                this.Text = this.Text + lblReportTitle.Text;
            }
            // The date range goes on the label only, formatted like "5-Mar-2023 to 30-Apr-2023"
            // according to the current culture's month names.
            lblReportTitle.Text = lblReportTitle.Text + " - " + this.FromDate.ToString("d-MMM-yyyy") + " to " + this.ToDate.ToString("d-MMM-yyyy");
            // Codes are derived from the voucher type, e.g. "SAL" gives report and grid codes
            // "SAL_RPT_MW" and form code "SAL_ENT_MW". They are set before generateReport so the
            // grid works with the final codes.
            this.ReportCode =VoucherType+ "_RPT_MW";
            this.FormCode = VoucherType+ "_ENT_MW";
            dgvReport.ControlCode = VoucherType+ "_RPT_MW";
            dgvReport.GridViewCode= VoucherType+ "_RPT_MW";
            generateReport();
        }

        private void frmSummaryReport_Shown(object sender, EventArgs e)
        {
            // Bolds the last row, which holds the totals, once more after the form first appears.
            if (dgvReport.Rows.Count > 0) dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
        }

        private void frmSummaryReport_KeyUp(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Standard dispose pattern: owned components are released only on an explicit dispose,
        /// then the base form cleans up.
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
        /// Sets size and captions, and wires Load, Shown and KeyUp. The controls it uses come from
        /// the base form.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.lblReportTitle.Location = new System.Drawing.Point(7, 20);
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(758, 501);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmMonthWiseSummaryReport";
            this.Text = "Summary Report - Monthwise";
            this.Load += new System.EventHandler(this.frmSummaryReport_Load);
            this.Shown += new System.EventHandler(this.frmSummaryReport_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmSummaryReport_KeyUp);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
