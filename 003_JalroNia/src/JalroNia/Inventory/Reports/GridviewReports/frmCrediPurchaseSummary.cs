using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using JalroNia.General.Classes;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    public class frmCrediPurchaseSummary : ReportForm
    {
        #region Variable

        /// <summary>
        /// The date range goes to the procedure as dates only, because getSummaryReport passes
        /// FromDate.Date and ToDate.Date, so any time of day is dropped.
        /// </summary>
        public DateTime FromDate, ToDate;
        public string VoucherType, VoucherForm, SalesRoute, CounterName, ProductName, SalesManName, Party, WarehouseName;
        /// <summary>
        /// These IDs are -1 when no filter is chosen. The Options dialog and the title treat only
        /// values above zero as a chosen filter, but getSummaryReport passes the -1 to the
        /// procedure unchanged.
        /// </summary>
        public long SalesRouteID, SalemanID, ProductID, PartyID, WarehouseID;
        /// <summary>
        /// Unlike the other IDs, the counter filter uses 0 for no choice. The title adds the
        /// counter name only when this value is above zero.
        /// </summary>
        public int CounterID;
        public bool IsVchForm, InactiveSummary;

        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructor

        /// <summary>
        /// Sets every filter to its empty value: blank names, -1 IDs and a zero counter. It then
        /// makes the main form the MDI parent and wires the grid and button events that the
        /// designer code does not wire. The codes set here are replaced in Load with values built
        /// from VoucherType.
        /// </summary>
        public frmCrediPurchaseSummary()
        {
            InitializeComponent();
            VoucherType = VoucherForm = "";
            SalesRoute = "";
            CounterName = "";
            ProductName = "";
            SalesManName = "";
            Party = "";
            WarehouseName = "";
            SalesRouteID = -1;
            SalemanID = -1;
            CounterID = 0;
            ProductID = -1;
            PartyID = -1;
            WarehouseID = -1;
            IsVchForm = false;
            InactiveSummary = false;
            // When the inherited flag is set, any form already open under this form's Name is
            // closed first.
            if (CloseFormIfOpened)
                CloseOpenedForm(this.Name);

            base.MdiParent= ZenbeVia.General.objFrmMain;
            btnRefresh.Click += new EventHandler(btnRefresh_Click);
            btnOptions.Click += new EventHandler(btnOptions_Click);
            dgvReport.CellDoubleClick += new DataGridViewCellEventHandler(dgvReport_CellDoubleClick);
            dgvReport.KeyDown += new KeyEventHandler(dgvReport_KeyDown);
            ReportCode = "CreditPurchaseSummary";
            FormCode = "";
            dgvReport.ControlCode = "dgvReport";
            dgvReport.GridViewCode = "CreditPurchaseSummary";
        }

        #endregion

        #region Event

        void dgvReport_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                InvokeTransaction();
        }

        void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            InvokeTransaction();
        }

        /// <summary>
        /// Opens the voucher on the current row. The clmVchNo text is split at its first space, so
        /// "AB 12" gives type "AB", form "12", prefix "AB" and number "12". Any exception is
        /// swallowed, so on a value with no space (arr[1] out of range) or on the blank total row
        /// (empty clmTranMasterID cannot convert) nothing opens.
        /// </summary>
        private void InvokeTransaction()
        {
            try
            {
                string strPrefix, voucherNo, vchType, vchForm;
                long TranMasterID = 0;

                string vNo = "";

                vNo = dgvReport.CurrentRow.Cells["clmVchNo"].FormattedValue.ToString();
                TranMasterID = Convert.ToInt64(dgvReport.CurrentRow.Cells["clmTranMasterID"].FormattedValue.ToString());

                string[] strSplit = vNo.Split(' ');
                vchType = strSplit[0];
                vchForm = vNo.Substring(vNo.IndexOf(' ') + 1);

                // vNo is read again from the same cell, so arr matches strSplit and the prefix
                // equals vchType.
                vNo = dgvReport.CurrentRow.Cells["clmVchNo"].FormattedValue.ToString();
                string[] arr = vNo.Split(' ');
                strPrefix = arr[0];
                voucherNo = arr[1];

                // The leading "0" turns an empty financial year cell into "0", giving 0 instead of
                // a conversion error; "5" becomes "05" and converts to 5.
                Int64 FinancialYear = Convert.ToInt64("0" + dgvReport.CurrentRow.Cells["clmFiYear"].FormattedValue.ToString());


                // The transaction form opens only when Val reads the voucher number as a positive
                // value.
                if (ZenbeVia.General.Val(voucherNo) > 0)
                {
                    TransactionInvoker trInvoker = new TransactionInvoker();
                    trInvoker.VoucherForm = vchForm;
                    trInvoker.VoucherPrefix = strPrefix;
                    trInvoker.VoucherType = vchType;
                    trInvoker.FinancialYearID = FinancialYear;
                    trInvoker.TransactionMasterID = TranMasterID;
                    trInvoker.VoucherNumber = Convert.ToInt64(voucherNo);
                    trInvoker.ShowTransactionForm();
                }

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Prefills a summary report dialog with this form's current filters. An ID filter is
        /// checked and selected only when it is above zero, so the -1 defaults leave those boxes
        /// unchecked.
        /// </summary>
        void btnOptions_Click(object sender, EventArgs e)
        {
            frmSummaryReportDialog frmRD = new frmSummaryReportDialog(false);
            frmRD.dtpFromDate.Value = FromDate;
            frmRD.dtpToDate.Value = ToDate;
            frmRD.VoucherType = VoucherType;
            frmRD.VoucherForm = VoucherForm;
            if (SalesRouteID > 0)
            {
                frmRD.chkSalesRoute.Checked = true;
                frmRD.cbSalesRoute.SelectedValue = SalesRouteID;
            }
            if (SalemanID > 0)
            {
                frmRD.chkSalesman.Checked = true;
                frmRD.cbSalesman.SelectedValue = SalemanID;
            }
            if (PartyID > 0)
            {
                frmRD.ckbParty.Checked = true;
                frmRD.cbAccLedger.SelectedValue = PartyID;
            }

            if (VoucherForm != "")
            {
                frmRD.ckbVoucherForm.Checked = true;
                frmRD.ckbVoucherForm.Text = VoucherForm;
            }


            // A non-empty VoucherForm reloads the form types before the text is selected, so the
            // item can be found. An empty one clears the selection and unchecks the box.
            if (VoucherForm != "")
            {
                frmRD.cbFormType.RefreshFormType();
                frmRD.cbFormType.Text = VoucherForm;
                frmRD.ckbVoucherForm.Checked = true;
            }
            else
            {
                frmRD.cbFormType.SelectedIndex = -1;
                frmRD.ckbVoucherForm.Checked = false;
            }

            // The warehouse list is reloaded before WarehouseID is selected. Otherwise the
            // warehouse box is left unchecked.
            if (WarehouseID > 0)
            {
                frmRD.cbWarehouse.RefreshWarehouse(true);
                frmRD.cbWarehouse.SelectedValue = WarehouseID;
                frmRD.ckbWarehouse.Checked = true;
            }
            else
            {
                frmRD.ckbWarehouse.Checked = false;
            }
            frmRD.ShowDialog();
        }

        void btnRefresh_Click(object sender, EventArgs e)
        {
            generateReport();
        }

        #endregion

        #region Function

        /// <summary>
        /// Clears the grid before querying, so with no result rows the grid stays empty and no
        /// total row is added. The first table is copied through its DefaultView with ToTable, so
        /// the total row that formatReport appends goes into the copy and not into the DataSet
        /// table.
        /// </summary>
        private void generateReport()
        {
            dgvReport.DataSource = null;

            DataSet ds = new DataSet();
            ds = getSummaryReport();

            if (ds.Tables[0].Rows.Count > 0)
            {
                DataView dv = ds.Tables[0].DefaultView;
                DataTable dt = new DataTable();
                dt = dv.ToTable();
                formatReport(dt);
                calculateSummary();
            }
        }

        /// <summary>
        /// Pairs each procedure parameter name with its value: the current branch and then every
        /// filter field, sentinel values included.
        /// </summary>
        private DataSet getSummaryReport()
        {
            DataSet ds = new DataSet();
            object[,] objValue = new object[,]
                                    { {"@BranchID",ZenbeVia.General.BRANCHID},
                                      {"@FromDate" ,FromDate.Date},
                                      {"@ToDate"   ,ToDate.Date},
                                      {"@RouteID"  ,SalesRouteID},
                                      {"@CounterID",CounterID},
                                      {"@StaffID"  ,SalemanID},
                                      {"@ProductID",ProductID},
                                      {"@LedgerID" ,PartyID},
                                      {"@VchForm"  ,VoucherForm},
                                      {"@Warehouse",WarehouseID}
                                    };

            ds = ZenbeVia.DB.ExecuteQuery_SP("stroc_CreditPurchaseSummaryReport", objValue);
            return ds;
        }

        /// <summary>
        /// Binds dt to the grid, then sets widths, hides the ID, voucher type and year columns and
        /// right-aligns the numeric columns. All of this uses fixed column names, and any exception
        /// is caught, which leaves the rest of the formatting undone.
        /// </summary>
        private void formatReport(DataTable dt)
        {

            try
            {
                if (dt.Rows.Count > 0)
                {
                    dgvReport.DataSource = dt;
                    dgvReport.Columns["clmLocType"].Width = 75;
                    dgvReport.Columns["clmRefType"].Width = 50;
                    dgvReport.Columns["clmVchDate"].Width = 75;
                    dgvReport.Columns["clmLedName"].Width = 150;
                    dgvReport.Columns["clmVchNo"].Width = 100;
                    dgvReport.Columns["clmRemarks"].Width = 100;

                    dgvReport.Columns["clmMinQty"].Width = 80;
                    dgvReport.Columns["clmMaxQty"].Width = 80;

                    dgvReport.Columns["clmLedgerID"].Visible = false;
                    dgvReport.Columns["clmTranMasterID"].Visible = false;

                    dgvReport.Columns["clmQty"].Width = 80;
                    dgvReport.Columns["clmTotQty"].Width = 80;
                    dgvReport.Columns["clmAmt"].Width = 100;
                    dgvReport.Columns["clmTotAmt"].Width = 100;

                    dgvReport.Columns["clmVoucherType"].Visible = false;
                    dgvReport.Columns["clmFiYear"].Visible = false;

                    dgvReport.Columns["clmQty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["clmTotQty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["clmAmt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["clmTotAmt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["clmTexAmt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["clmMinQty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["clmMaxQty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                    // The comparison is exact and case-sensitive, so clmMinQty shows only for the
                    // text "Credit Sales".
                    if (VoucherForm != "Credit Sales")
                    {
                        dgvReport.Columns["clmMinQty"].Visible = false;
                    }
                    else
                    {
                        dgvReport.Columns["clmMinQty"].Visible = true;
                    }

                    // The empty row is added after binding, so it appears as the last grid row.
                    // calculateSummary then fills it as the total row, and its ID cells stay
                    // DBNull.
                    DataRow drow;
                    drow = dt.NewRow();
                    dt.Rows.Add(drow);
                }

            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Treats the last grid row as the total row that formatReport appended. It labels the row
        /// "Total" and writes each column sum in "n2" format, which has two decimals and group
        /// separators by the current culture; for example 1234.5 becomes "1,234.50". Then it bolds
        /// the row.
        /// </summary>
        private void calculateSummary()
        {
            if (dgvReport.Rows.Count > 0)
            {
                int totalRow = 0;
                totalRow = dgvReport.Rows.Count - 1;

                dgvReport.Rows[totalRow].Cells["clmLocType"].Value = "Total";
                dgvReport.Rows[totalRow].Cells["clmRate"].Value = dgvReport.CalculateColumnSum("clmRate").ToString("n2");
                dgvReport.Rows[totalRow].Cells["clmQty"].Value = dgvReport.CalculateColumnSum("clmQty").ToString("n2");
                dgvReport.Rows[totalRow].Cells["clmMinQty"].Value = dgvReport.CalculateColumnSum("clmMinQty").ToString("n2");
                dgvReport.Rows[totalRow].Cells["clmMaxQty"].Value = dgvReport.CalculateColumnSum("clmMaxQty").ToString("n2");
                dgvReport.Rows[totalRow].Cells["clmTotAmt"].Value = dgvReport.CalculateColumnSum("clmTotAmt").ToString("n2");
                dgvReport.Rows[totalRow].Cells["clmTotQty"].Value = dgvReport.CalculateColumnSum("clmTotQty").ToString("n2");
                dgvReport.Rows[totalRow].Cells["clmTexAmt"].Value = dgvReport.CalculateColumnSum("clmTexAmt").ToString("n2");
                dgvReport.Rows[totalRow].Cells["clmAmt"].Value = dgvReport.CalculateColumnSum("clmAmt").ToString("n2");
                dgvReport.SetRowBold(totalRow);
            }
        }

        #endregion

        /// <summary>
        /// Builds the window text and title label from each filter that is above zero, then adds
        /// the date range as day/month/year. The report, form and grid codes become VoucherType
        /// plus "Summary", which is just "Summary" when VoucherType is empty. The report is then
        /// loaded.
        /// </summary>
        private void frmSummaryReport_Load(object sender, EventArgs e)
        {
            this.Text = lblReportTitle.Text = "Credit Purchase Summary";
            if (ProductID > 0)
            {
                lblReportTitle.Text = lblReportTitle.Text + ", Product: " + ProductName;
                this.Text = this.Text + lblReportTitle.Text;
            }
            if (SalesRouteID > 0)
            {
                lblReportTitle.Text = lblReportTitle.Text + ", Route: " + SalesRoute;
                this.Text = this.Text + lblReportTitle.Text;
            }
            if (CounterID > 0)
            {
                lblReportTitle.Text = lblReportTitle.Text + ", Counter: " + CounterName;
                this.Text = this.Text + lblReportTitle.Text;
            }
            if (SalemanID > 0)
            {
                lblReportTitle.Text = lblReportTitle.Text + ", Saleman: " + SalesManName;
                this.Text = this.Text + lblReportTitle.Text;
            }

            lblReportTitle.Text = lblReportTitle.Text + ", Date: " + FromDate.ToString("dd/MM/yyyy") + " to " + ToDate.ToString("dd/MM/yyyy");

            this.ReportCode = VoucherType + "Summary";
            FormCode = VoucherType + "Summary";
            this.dgvReport.ControlCode = VoucherType + "Summary";
            this.dgvReport.GridViewCode = VoucherType + "Summary";

            generateReport();
        }

        /// <summary>
        /// Bolds the last row again, the total row, once the form is displayed.
        /// </summary>
        private void frmSummaryReport_Shown(object sender, EventArgs e)
        {
            if (dgvReport.Rows.Count > 0)
                dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
        }

        private void frmSummaryReport_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.I && e.Control == true)
            {
                if (dgvReport.CurrentRow != null && dgvReport.CurrentRow.Cells["clmLedgerID"].Value != null && dgvReport.CurrentRow.Cells["clmLedgerID"].Value != DBNull.Value
                    && Convert.ToInt64(dgvReport.CurrentRow.Cells["clmLedgerID"].Value) > 0)
                {
                    long tranMasterID = Convert.ToInt64(dgvReport.CurrentRow.Cells["clmTranMasterID"].FormattedValue);
                    string vchNoType = dgvReport.CurrentRow.Cells["clmVchNo"].Value.ToString();
                    string voucherNo = dgvReport.CurrentRow.Cells["clmVchNo"].Value.ToString();
                    string vchType = dgvReport.CurrentRow.Cells["clmLocType"].Value.ToString();

                    JalroNia.General.frmTransactionInfo tr = new JalroNia.General.frmTransactionInfo(tranMasterID, "Credit Voucher", vchNoType, voucherNo, vchType);
                    tr.ShowDialog();
                }
            }

        }

        /// <summary>
        /// Disposes the designer container when there is one, then lets the base form release its
        /// own resources.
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
        /// Places the title label and sets the fixed-size window. It wires Load, Shown and KeyUp;
        /// the grid and button handlers are wired in the constructor instead.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.Location = new System.Drawing.Point(7, 20);
            // 
            // frmCrediPurchaseSummary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(758, 501);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmCrediPurchaseSummary";
            this.Text = "Credit Purchase Summary";
            this.Load += new System.EventHandler(this.frmSummaryReport_Load);
            this.Shown += new System.EventHandler(this.frmSummaryReport_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmSummaryReport_KeyUp);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
