/*
 * A report window, opened as a child of the main MDI window, lists discount amounts for vouchers
 * of one type within the current branch and date range. The caller sets the public filter fields
 * before showing it. On Load, the form builds its title from those fields and calls the stored
 * procedure Inv_GetDiscountReport through generateReport. formatReport then binds the result,
 * sizes the columns and appends a totals row, which the Shown handler bolds. Pressing Enter or
 * double-clicking a row parses that row's voucher cells and opens the matching transaction form.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using JalroNia.General.Classes;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    public class frmInvDiscountReport : ReportForm
    {
    
        /// <summary>
        /// Both dates must be set before the form loads: Load prints them in the title and
        /// getSummaryReport sends only their Date part.
        /// </summary>
        public DateTime FromDate, ToDate;
        /// <summary>
        /// VoucherType picks the title and is sent to the procedure. Each name is shown in the
        /// title only when its matching ID is positive.
        /// </summary>
        public string VoucherType, VoucherForm, SalesRoute = "", CounterName = "", ProductName = "", SalesManName = "";
        /// <summary>
        /// An ID of zero or less leaves its name out of the title. Of these, only SalesRouteID
        /// reaches the query, where it is sent as RouteID.
        /// </summary>
        public long SalesRouteID = -1,SalemanID=-1, BrandID=-1;
        public int CounterID = 0;
        public long ProductID = -1;
        /// <summary>
        /// PartyID is sent to the procedure but never shown in the title.
        /// </summary>
        public long PartyID = -1;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// CloseOpenedForm receives the Name that InitializeComponent assigns, so it must run after
        /// that call. Load and Shown are wired in InitializeComponent, and the grid and button
        /// handlers are wired here.
        /// </summary>
        public frmInvDiscountReport()
        {
            InitializeComponent();
            VoucherType = VoucherForm = "";
            if (CloseFormIfOpened) CloseOpenedForm(Name);
            MdiParent = ZenbeVia.General.objFrmMain;
            btnRefresh.Click += new EventHandler(btnRefresh_Click);
            btnOptions.Click += new EventHandler(btnOptions_Click);
            dgvReport.CellDoubleClick += new DataGridViewCellEventHandler(dgvReport_CellDoubleClick);
            dgvReport.KeyDown += new KeyEventHandler(dgvReport_KeyDown);
        }

        /// <summary>
        /// Enter does the same as a double-click, so a row can be opened from the keyboard.
        /// </summary>
        private void dgvReport_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) InvokeTransaction();
        }

        private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            InvokeTransaction();
        }

        /// <summary>
        /// Takes the voucher type from the text before the first space in Voucher_Type and the form
        /// name from the text after it. Takes the prefix and number from the first two
        /// space-separated parts of VNumber. For example, "SA Sales Invoice" and "INV 125" give
        /// type SA, form "Sales Invoice", prefix INV and number 125. On the totals row, VNumber has
        /// no space, so index 1 throws and the catch means nothing opens.
        /// </summary>
        private void InvokeTransaction()
        {

            try
            {
                string vPrefix, vNumber, vType, vForm;
                string sCell = "";
                sCell = dgvReport.CurrentRow.Cells["Voucher_Type"].FormattedValue.ToString();
                string[] sTextSplit = sCell.Split(' ');
                vType = sTextSplit[0];
                vForm = sCell.Substring((sCell.IndexOf(' ') + 1));
                sCell = dgvReport.CurrentRow.Cells["VNumber"].FormattedValue.ToString();
                string[] sTextSplit1 = sCell.Split(' ');
                vPrefix = sTextSplit1[0];
                vNumber = sTextSplit1[1];
                // A zero or non-numeric number skips opening any form.
                if (ZenbeVia.General.Val(vNumber) > 0)
                {
                    TransactionInvoker objInvoker = new TransactionInvoker();
                    objInvoker.VoucherForm = vForm;
                    objInvoker.VoucherPrefix = vPrefix;
                    objInvoker.VoucherType = vType;
                    objInvoker.VoucherNumber = Convert.ToInt64(vNumber);
                    objInvoker.ShowTransactionForm();

                }

            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Prefills the filter dialog with this form's current dates, voucher type, brand, counter
        /// and salesman.
        /// </summary>
        private void btnOptions_Click(object sender, EventArgs e)
        {
            frmInvDiscountDialog objDialog = new frmInvDiscountDialog();
            objDialog.dtpFromDate.Value = FromDate;
            objDialog.dtpToDate.Value = ToDate;
            objDialog.VoucherType = this.VoucherType;
            objDialog.VoucherType = this.VoucherType;
            objDialog.cbBrand.SelectedValue = BrandID;
            objDialog.cbCounter.SelectedValue = CounterID;
            objDialog.cbSalesman.SelectedValue = SalemanID;
            objDialog.ShowDialog();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            generateReport();
        }

        /// <summary>
        /// Clearing DataSource first removes the previous rows. If the first result table is empty,
        /// the grid stays blank.
        /// </summary>
        private void generateReport()
        {
            dgvReport.DataSource = null;
            DataSet ds = new DataSet();
            ds = getSummaryReport();
            if (ds.Tables[0].Rows.Count>0)
            {
                formatReport(ds);
            }
        }

        /// <summary>
        /// Sends the branch, voucher type, both dates, party and route as named stored-procedure
        /// parameters. Brand, counter, salesman and product are not sent.
        /// </summary>
        private DataSet getSummaryReport()
        {
            DataSet ds = new DataSet();
            object[,] obj = {   
                                {"BranchID",ZenbeVia.General.BRANCHID},
                                {"VoucherType",VoucherType},
                                {"FromDate",FromDate.Date},
                                {"ToDate",ToDate.Date},
                                {"PartyID",PartyID},
                                {"RouteID",SalesRouteID}
                                
                            };
            ds = ZenbeVia.DB.ExecuteQuery_SP("Inv_GetDiscountReport", obj);
            return ds;
        }

        /// <summary>
        /// Each named column must exist in the result. The first missing one throws, the catch ends
        /// formatting there, and later widths and the totals row are skipped.
        /// </summary>
        private void formatReport(DataSet ds)
        {
            try
            {
                if (ds.Tables.Count > 0)
                {
                    dgvReport.DataSource = ds.Tables[0];
                    dgvReport.Columns["SNo"].Width = 75;
                    dgvReport.Columns["VNumber"].Width = 50;
                    dgvReport.Columns["Party_Name"].Width = 150;
                    dgvReport.Columns["DiscountAmount"].Width = 100;
                    dgvReport.Columns["ProductName"].Width = 100;
                    dgvReport.Columns["Trans_Date"].Width = 80;
                    dgvReport.Columns["ProductCode"].Width = 50;
                    dgvReport.Columns["Product_Name"].Width = 80;
                    dgvReport.Columns["UnitName"].Width = 60;
                    dgvReport.Columns["Qty"].Width = 80;
                    dgvReport.Columns["Discount"].Width = 100;
                    dgvReport.Columns["ProductDiscountAmount"].Width = 100;
                    dgvReport.Columns["RouteName"].Width = 100;



                    dgvReport.Columns["DiscountAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["ProductDiscountAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["Qty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;


                    // Adding an empty DataRow to the bound table makes a new last grid row, which
                    // the following lines fill with totals.
                    DataRow dNewRow = ds.Tables[0].NewRow();
                    ds.Tables[0].Rows.Add(dNewRow);
                    int rIndex = 0;
                    rIndex = this.dgvReport.Rows.Count - 1;
                    dgvReport.Rows[rIndex].Cells["ProductCode"].Value = "Total";
                    // Each sum is written with two decimals. For example, discounts of 10, 20.5
                    // and 5 give "35.50".
                    dgvReport.Rows[rIndex].Cells["DiscountAmount"].Value = dgvReport.CalculateColumnSum("DiscountAmount").ToString("F2");
                    dgvReport.Rows[rIndex].Cells["ProductDiscountAmount"].Value = dgvReport.CalculateColumnSum("ProductDiscountAmount").ToString("F2");
                    dgvReport.Rows[rIndex].Cells["Qty"].Value = dgvReport.CalculateColumnSum("Qty").ToString("F2");

                }
            }
            catch (Exception ex)
            {

            }


        }
        /// <summary>
        /// Writes "Total" and two-decimal sums into the last row for a different set of columns,
        /// such as Net_Amount, Pre_Balance and Assets. It then bolds that row.
        /// </summary>
        private void calculateSummary()
        {

            if (dgvReport.Rows.Count > 0)
            {
                int rIndex = 0;
                rIndex = this.dgvReport.Rows.Count - 1;
                dgvReport.Rows[rIndex].Cells["ProductName"].Value = "Total";
                dgvReport.Rows[rIndex].Cells["Net_Amount"].Value = dgvReport.CalculateColumnSum("Net_Amount").ToString("F2");
                dgvReport.Rows[rIndex].Cells["Pre_Balance"].Value = dgvReport.CalculateColumnSum("Pre_Balance").ToString("F2");
                dgvReport.Rows[rIndex].Cells["Qty_Cases"].Value = dgvReport.CalculateColumnSum("Qty_Cases").ToString("F2");
                dgvReport.Rows[rIndex].Cells["Qty_Pcs"].Value = dgvReport.CalculateColumnSum("Qty_Pcs").ToString("F2");
                dgvReport.Rows[rIndex].Cells["ProductDiscountAmount"].Value = dgvReport.CalculateColumnSum("ProductDiscountAmount").ToString("F2");
                dgvReport.Rows[rIndex].Cells["Assets"].Value = dgvReport.CalculateColumnSum("Assets").ToString("F2");
                dgvReport.SetRowBold(rIndex);
            }


        }


        /// <summary>
        /// Voucher codes not listed below leave the label as it is and the window title as the
        /// designer's text.
        /// </summary>
        private void frmInvDiscountReport_Load(object sender, EventArgs e)
        {
            if (VoucherType == "SA") lblReportTitle.Text = this.Text = "Discount Report";
            else if (VoucherType == "SR") lblReportTitle.Text = this.Text = "Sales Return Discount Report";
            else if (VoucherType == "SE") lblReportTitle.Text = this.Text = "Service Discount Report";
            else if (VoucherType == "AS") lblReportTitle.Text = this.Text = "Asset Discount Report";
            else if (VoucherType == "PD") lblReportTitle.Text = this.Text = "Pre-Delivery Discount Report";
            else if (VoucherType == "RI") lblReportTitle.Text = this.Text = "Product RI Discount Report";
            else if (VoucherType == "FG") lblReportTitle.Text = this.Text = "Product RO Discount Report";
            else if (VoucherType == "O1") lblReportTitle.Text = this.Text = "Sales Invoice Discount Report";
            else if (VoucherType == "PR") lblReportTitle.Text = this.Text = "Purchase Return Discount Report";
            else if (VoucherType == "PU") lblReportTitle.Text = this.Text = "Purchase Invoice Discount Report";

            // Each positive ID adds " - name" to the label, then adds the whole label so far to
            // the window title.
            if (ProductID > 0) { lblReportTitle.Text += " - " + ProductName; this.Text += lblReportTitle.Text; }
            if (SalesRouteID > 0) { lblReportTitle.Text += " - " + SalesRoute; this.Text += lblReportTitle.Text; }
            if (CounterID > 0) { lblReportTitle.Text += " - " + CounterName; this.Text += lblReportTitle.Text; }
            if (SalemanID > 0) { lblReportTitle.Text += " - " + SalesManName; this.Text += lblReportTitle.Text; }

            // The date range is appended to the label only, as day-month-year with two-digit day
            // and month.
            lblReportTitle.Text += " Between " + FromDate.ToString("dd-MM-yyyy") + " and " + ToDate.ToString("dd-MM-yyyy");
                // These codes are set before the first generateReport call.
                ReportCode = "INVDISCRPT";
            FormCode = "FRMINVDISCRPT";
            dgvReport.ControlCode = "DISCRPT";
            dgvReport.GridViewCode = "DTLDISCRPT";
            generateReport();
        }

        /// <summary>
        /// Bolds the last row, the totals row added by formatReport, once the grid is on screen. It
        /// is skipped when the grid has no rows.
        /// </summary>
        private void frmInvDiscountReport_Shown(object sender, EventArgs e)
        {
            if (dgvReport.Rows.Count > 0) dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
        }

        /// <summary>
        /// Releases the components container when disposing, then lets the base form release its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the form's Name and wires Load and Shown. The constructor relies on this Name when
        /// it calls CloseOpenedForm.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.lblReportTitle.Location = new Point(7, 20);
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(854, 375);
            this.Name = "frmInvDiscountReport";
            this.Text = "frmInvDiscountReport";
            this.Load += new EventHandler(this.frmInvDiscountReport_Load);
            this.Shown += new EventHandler(this.frmInvDiscountReport_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
