/*
 * Shows a sales summary grid for a date range, grouped by category, by section or by product
 * depending on two flags. The caller sets the public filter fields before the form loads, because
 * Load runs GenerateReport at once. GenerateReport calls GetReport, which passes those fields to
 * the stored procedure spR_Groupwise_Sales_1 and builds the title, then calls Format, which fills
 * one grid row per result row and adds a totals row. The Options button opens a dialog prefilled
 * from the same fields, and Refresh reruns the whole path with whatever the fields now hold.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using JalroNia.General.Classes;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    /// <summary>
    /// Report window whose public fields hold both the query filters and the display mode; they are
    /// read again on every refresh.
    /// </summary>
    public class frmGroupwiseSalesReport : ZenbeVia.Windows.Forms.ReportForm
    {
        /// <summary>
        /// FromDate and ToDate are not set in the constructor, so they stay DateTime.MinValue
        /// unless the caller assigns them before Load.
        /// </summary>
        public DateTime FromDate;
        public DateTime ToDate;
        public string VoucherType;
        public string BranchName;
        public string Red;
        public string Blue;

        public string ProductCategory;
        public string Group;
        public string Section;
        /// <summary>
        /// Set to -1 here, but GetReport always replaces it with the global branch before querying.
        /// </summary>
        public Int64 BranchID;

        /// <summary>
        /// ProductGroupID, GroupCategoryID and SectionID use -1 for no filter; only values above 0
        /// switch on the dialog checkboxes and the title suffixes.
        /// </summary>
        public Int64 ProductGroupID;
        public Int64 GroupCategoryID;
        public Int64 SectionID;
        /// <summary>
        /// IsCategorywise is checked before IsSectionwise wherever both are tested, so it wins if
        /// both are true; when both are false the report is productwise.
        /// </summary>
        public bool IsCategorywise;
        public bool IsSectionwise;
        /// <summary>
        /// Picks which source columns feed the Profit and ActualProfit cells in Format.
        /// </summary>
        public bool ShowTransactionTimeProfit;

        private System.ComponentModel.IContainer components = null;

        public frmGroupwiseSalesReport()
        {
            InitializeComponent();
            if (CloseFormIfOpened) CloseOpenedForm(this.Name);

            this.MdiParent = ZenbeVia.General.objFrmMain;
            this.VoucherType = "Sales Invoice";
            this.BranchName = "";
            this.Red = "";
            this.Blue = "";

            this.ProductCategory = "";
            this.Group = "";
            this.Section = "";
            this.BranchID = -1;
            this.ProductGroupID = -1;
            this.GroupCategoryID = -1;
            this.SectionID = -1;

            this.IsSectionwise = false;
            this.ShowTransactionTimeProfit = true;

            if (CloseFormIfOpened) CloseOpenedForm(this.Name);
            ReportCode = "R00000001034";
            dgvReport.ControlCode = "gGroupwiseSales_og";
            dgvReport.GridViewCode = "GvROGroupwiseSales";
            btnRefresh.Click += new EventHandler(btnRefresh_Click);
            btnOptions.Click += new EventHandler(btnOptions_Click);
        }

        #region GridView Events

        private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        #endregion

        private void dgvReport_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void InvokeTransaction()
        {
            try
            {
                string prefix, nnum, vtype, vform;
                string gVNo = "";
                // The first space splits mnuNumber: the first word becomes the voucher type and
                // the rest the voucher form, so "SI Sales Invoice" gives "SI" and "Sales Invoice".
                gVNo = dgvReport.CurrentRow.Cells["mnuNumber"].FormattedValue.ToString();
                string[] word = gVNo.Split(new char[] { ' ' });
                vtype = word[0];
                vform = gVNo.Substring(gVNo.IndexOf(' ') + 1);
                gVNo = dgvReport.CurrentRow.Cells["mnuNumericPart"].FormattedValue.ToString();
                string[] gStr = gVNo.Split(new char[] { ' ' });
                prefix = "";
                // Only the first space-separated word of mnuNumericPart is taken as the voucher
                // number; the prefix is always empty.
                nnum = gStr[0];
                // The form is opened only for a number that Val reads as positive, so a blank or
                // zero cell does nothing.
                if (ZenbeVia.General.Val(nnum) > 0)
                {
                    TransactionInvoker ti = new TransactionInvoker();
                    ti.VoucherForm = vform;
                    ti.VoucherPrefix = prefix;
                    ti.VoucherType = vtype;
                    ti.VoucherNumber = Convert.ToInt64(nnum);
                    ti.ShowTransactionForm();
                }
            }
            catch (Exception) { }
        }

        #region Control Events

        private void btnOptions_Click(object sender, EventArgs e)
        {
            frmGroupwiseSalesReportDialog frmGLR_n = new frmGroupwiseSalesReportDialog();
            // The dialog is filled and shown only when ActivateIfOpened returns false; otherwise
            // nothing here runs.
            if (!ActivateIfOpened(frmGLR_n.Name, ""))
            {
                frmGLR_n.MdiParent = this.MdiParent;
                frmGLR_n.dtpFromDate.Value = FromDate;
                frmGLR_n.dtpToDate.Value = ToDate;
                // The combo lists are refreshed before their SelectedValue is set, so the stored
                // IDs can match loaded items.
                frmGLR_n.cbGroupCategory.RefreshGroupCategory();
                frmGLR_n.cbProductGroup.RefreshProductGroups();
                frmGLR_n.cbProductGroup.SelectedValue = ProductGroupID;
                frmGLR_n.chkhkShowTransactionTimeProfit.Checked = ShowTransactionTimeProfit;
                // The product group value is assigned whatever the ID is, but its checkbox is
                // ticked only for an ID above 0.
                if (ProductGroupID > 0) { frmGLR_n.ckbProductGroup.Checked = true; } else { frmGLR_n.ckbProductGroup.Checked = false;}
                if (GroupCategoryID > 0) { frmGLR_n.ckbGroupCategory.Checked = true; frmGLR_n.cbGroupCategory.SelectedValue = GroupCategoryID; }
                else { frmGLR_n.ckbGroupCategory.Checked = false; frmGLR_n.cbGroupCategory.SelectedIndex = -1; }
                if (SectionID > 0) { frmGLR_n.chkSection.Checked = true; frmGLR_n.cbSection.SelectedValue = SectionID; }
                else { frmGLR_n.chkSection.Checked = false; frmGLR_n.cbSection.SelectedIndex = -1; }
                frmGLR_n.rbCategorywise.Checked = IsCategorywise;
                frmGLR_n.rbSectionwise.Checked = IsSectionwise;
                frmGLR_n.Show();
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {

            GenerateReport();
        }
        #endregion

        private DataSet GetReport()
        {
            DataSet dsResult = new DataSet();
            // The branch always comes from the global setting, so whatever BranchID held before is
            // not sent.
            this.BranchID = ZenbeVia.General.BRANCHID;
            // Each pair is a parameter name and value; only the date parts of FromDate and ToDate
            // are passed, dropping any time of day.
            object[,] param = new object[,] { 
               
               {"@BranchID",this.BranchID}
               ,{"@FromDate", FromDate.Date}
               ,{"@ToDate", ToDate.Date}
               ,{"@ProductGroupID",this.ProductGroupID}
               ,{"@GroupCategoryID",this.GroupCategoryID}
               ,{"@SectionID",this.SectionID}
               ,{"@IsCategorywise", IsCategorywise}
               ,{"@IsSectionwise", IsSectionwise}
            };
            // Format reads only Tables[0] of this result, so the procedure must return its rows in
            // the first table.
            dsResult = ZenbeVia.DB.ExecuteQuery_SP("spR_Groupwise_Sales_1", param);
            if (IsCategorywise)
            {
                lblReportTitle.Text = "Groupwise Sales Report" + " - [From " + FromDate.ToShortDateString() + " To " + ToDate.ToShortDateString();
            }
            else if (IsSectionwise)
            {
                lblReportTitle.Text = "Sectionwise Sales Report" + " - [From " + FromDate.ToShortDateString() + " To " + ToDate.ToShortDateString();
            }
            else
            {
                lblReportTitle.Text = "Productwise Sales Report" + " - [From " + FromDate.ToShortDateString() + " To " + ToDate.ToShortDateString();
            }
            // Suffixes are appended in the order group, category, section, each only when its ID
            // is above 0; e.g. ProductGroupID 5 and SectionID 2 add " - " + Group then " - " +
            // Section.
            if (ProductGroupID > 0) lblReportTitle.Text = lblReportTitle.Text + " - " + Group;
            if (GroupCategoryID > 0) lblReportTitle.Text = lblReportTitle.Text + " - " + ProductCategory;
            if (SectionID > 0) lblReportTitle.Text = lblReportTitle.Text + " - " + Section;
            return dsResult;
        }
        private void GenerateReport()
        {
            DataSet dsReport = new DataSet();
            // GetReport is run before Format because Format reads the fields and title state
            // GetReport has just used.
            dsReport = GetReport();
            Format(dsReport);
            this.WindowState = FormWindowState.Maximized;
        }
        private void Format(DataSet ds)
        {
            // Columns are named here by index and every later access is by name, so a name change
            // must be made in all the cell lookups too.
            dgvReport.ColumnCount = 12;
            // This choice has to follow the same IsCategorywise / IsSectionwise order as the row
            // loop below, or the name lookup there finds no column.
            if (IsCategorywise) dgvReport.Columns[0].Name = "CategoryName";
            else if (IsSectionwise) dgvReport.Columns[0].Name = "Section";
            else dgvReport.Columns[0].Name = "ProductName";
            dgvReport.Columns[0].Width = 200;
            dgvReport.Columns[1].Name = "QtySales";
            dgvReport.Columns[1].Width = 80;
            dgvReport.Columns[2].Name = "AvgPurchase";
            dgvReport.Columns[2].Width = 120;
            dgvReport.Columns[3].Name = "AmtCost";
            dgvReport.Columns[3].Width = 110;
            dgvReport.Columns[4].Name = "AmtSales";
            dgvReport.Columns[4].Width = 120;
            dgvReport.Columns[5].Name = "Profit";
            dgvReport.Columns[5].Width = 100;
            dgvReport.Columns[6].Name = "ProfitMargin";
            dgvReport.Columns[6].Width = 80;
            dgvReport.Columns[7].Name = "ActualProfit";
            dgvReport.Columns[7].Width = 120;
            dgvReport.Columns[8].Name = "ActualProfitMargin";
            dgvReport.Columns[8].Width = 70;
            dgvReport.Columns[9].Name = "LedgerPost";
            dgvReport.Columns[9].HeaderText = "Ledger Post";
            dgvReport.Columns[9].Width = 100;
            dgvReport.Columns[10].Name = "Qty%";
            dgvReport.Columns[10].Width = 80;
            dgvReport.Columns[11].Name = "Amt%";
            dgvReport.Columns[11].Width = 80;
            // gRow starts at 0 and is used as the row index, which relies on the grid being empty
            // after the two clearing calls.
            int gRow = 0;
            dgvReport.ClearGridView();
            dgvReport.RemoveAllRow();
            double gqty = 0;
            double gUPrice = 0;
            double gAmt = 0;

            double gTotal = 0;
            double gOtherValue = 0;
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                dgvReport.Rows.Add();
                if (IsCategorywise)
                {
                    dgvReport.Rows[gRow].Cells["CategoryName"].Value = ds.Tables[0].Rows[i]["CategoryName"].ToString();
                }
                else if (IsSectionwise)
                {
                    dgvReport.Rows[gRow].Cells["Section"].Value = ds.Tables[0].Rows[i]["SectionName"].ToString();
                }
                else
                {
                    dgvReport.Rows[gRow].Cells["ProductName"].Value = ds.Tables[0].Rows[i]["ProductName"].ToString();
                }
                dgvReport.Rows[gRow].Cells["AvgPurchase"].Value = Convert.ToDouble(ds.Tables[0].Rows[i]["AvgPurchase"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[gRow].Cells["AmtCost"].Value = Convert.ToDouble(ds.Tables[0].Rows[i]["AmtCost"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[gRow].Cells["AmtSales"].Value = Convert.ToDouble(ds.Tables[0].Rows[i]["AmtSales"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[gRow].Cells["Amt%"].Value = Convert.ToDouble(ds.Tables[0].Rows[i]["Amt%"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                // With ShowTransactionTimeProfit false the cells take NetProfit and
                // ActualProfitMargin; with it true, Profit and ProfitMargin.
                if (!ShowTransactionTimeProfit)
                {
                    dgvReport.Rows[gRow].Cells["Profit"].Value = Convert.ToDouble(ds.Tables[0].Rows[i]["NetProfit"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                    dgvReport.Rows[gRow].Cells["ActualProfit"].Value = Convert.ToDouble(ds.Tables[0].Rows[i]["ActualProfitMargin"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                }
                else
                {
                    dgvReport.Rows[gRow].Cells["Profit"].Value = Convert.ToDouble(ds.Tables[0].Rows[i]["Profit"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                    dgvReport.Rows[gRow].Cells["ActualProfit"].Value = Convert.ToDouble(ds.Tables[0].Rows[i]["ProfitMargin"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                }
                
                dgvReport.Rows[gRow].Cells["QtySales"].Value = Convert.ToDouble(ds.Tables[0].Rows[i]["QtySales"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                // The Qty% cell takes the raw LedgerPost text without numeric formatting.
                dgvReport.Rows[gRow].Cells["Qty%"].Value = ds.Tables[0].Rows[i]["LedgerPost"].ToString();
                gRow++;
            }
            // The totals row is added after the data rows, so its index equals the data row count
            // held in gRow, and it is still empty when the column sums are taken.
            dgvReport.Rows.Add();
            dgvReport.Columns["AmtSales"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
            dgvReport.Columns["Amt%"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
            dgvReport.Columns["Profit"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
            dgvReport.Columns["AmtCost"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
            dgvReport.Columns["AvgPurchase"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
            dgvReport.Columns["AmtCost"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
            dgvReport.Columns["ActualProfit"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;

            dgvReport.Rows[gRow].Cells["AmtSales"].Value = dgvReport.CalculateColumnSum("AmtSales").ToString(ZenbeVia.General.GetNumericFormat());
            dgvReport.Rows[gRow].Cells["Amt%"].Value = dgvReport.CalculateColumnSum("Amt%").ToString(ZenbeVia.General.GetNumericFormat());
            dgvReport.Rows[gRow].Cells["Profit"].Value = dgvReport.CalculateColumnSum("Profit").ToString(ZenbeVia.General.GetNumericFormat());
            dgvReport.Rows[gRow].Cells["AvgPurchase"].Value = dgvReport.CalculateColumnSum("AvgPurchase").ToString(ZenbeVia.General.GetNumericFormat());
            dgvReport.Rows[gRow].Cells["AmtCost"].Value = dgvReport.CalculateColumnSum("AmtCost").ToString(ZenbeVia.General.GetNumericFormat());
            dgvReport.Rows[gRow].Cells["QtySales"].Value = dgvReport.CalculateColumnSum("QtySales").ToString(ZenbeVia.General.GetNumericFormat());
            dgvReport.Rows[gRow].Cells["LedgerPost"].Value = "";
            dgvReport.Rows[gRow].Cells["ActualProfitMargin"].Value = "";

            // gOtherValue is the ActualProfit column sum, used below as the divisor for each row's
            // LedgerPost cell.
            gOtherValue = Convert.ToDouble(dgvReport.CalculateColumnSum("ActualProfit").ToString());
            dgvReport.Rows[gRow].Cells["ActualProfit"].Value = dgvReport.CalculateColumnSum("ActualProfit").ToString(ZenbeVia.General.GetNumericFormat());

            gTotal = Convert.ToDouble((dgvReport.Rows[gRow].Cells["Amt%"].Value).ToString());
            // The totals-row ProfitMargin is gOtherValue / gTotal × 100; e.g. 40 and 400 give 10,
            // and a gTotal of 0 shows 0 instead.
            if (gTotal != 0)
            {
                dgvReport.Rows[gRow].Cells["ProfitMargin"].Value = ((gOtherValue / gTotal) * 100).ToString(ZenbeVia.General.GetNumericFormat());
            }
            else
            {
                dgvReport.Rows[gRow].Cells["ProfitMargin"].Value = 0.ToString(ZenbeVia.General.GetNumericFormat());
            }

            // The second pass overwrites three cells on each data row using the totals worked out
            // above; row i of the grid matches row i of the table.
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                gqty = Convert.ToDouble(ds.Tables[0].Rows[i]["QtySales"].ToString());
                gUPrice = Convert.ToDouble(ds.Tables[0].Rows[i]["Amt%"].ToString());
                gAmt = gqty * Convert.ToDouble(ds.Tables[0].Rows[i]["AmtSales"].ToString());
                // Each row's share of the Amt% total: 300 × 100 / 400 gives 75.
                dgvReport.Rows[i].Cells["ActualProfitMargin"].Value = ((Convert.ToDouble(ds.Tables[0].Rows[i]["Amt%"].ToString()) * 100) / gTotal).ToString(ZenbeVia.General.GetNumericFormat());
                // Source ProfitMargin as a percentage of the row's own Amt%: 30 × 100 / 300 gives
                // 10.
                dgvReport.Rows[i].Cells["ProfitMargin"].Value = ((Convert.ToDouble(ds.Tables[0].Rows[i]["ProfitMargin"].ToString()) * 100) / (Convert.ToDouble(ds.Tables[0].Rows[i]["Amt%"].ToString()))).ToString(ZenbeVia.General.GetNumericFormat());
                // Source ProfitMargin as a percentage of gOtherValue: with 30 and 40 this gives
                // 75.
                dgvReport.Rows[i].Cells["LedgerPost"].Value = ((Convert.ToDouble(ds.Tables[0].Rows[i]["ProfitMargin"].ToString())) * 100 / gOtherValue).ToString(ZenbeVia.General.GetNumericFormat());
            }
            // Alignment is set after the rows are filled; it is column style only and does not
            // change the cell values.
            dgvReport.Columns["AvgPurchase"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["AmtCost"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["AmtSales"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["Amt%"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["ActualProfit"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["ActualProfitMargin"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["QtySales"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["ProfitMargin"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["Profit"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["AvgPurchase"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvReport.Columns["AmtCost"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvReport.Columns["AmtSales"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvReport.Columns["Amt%"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvReport.Columns["ActualProfit"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvReport.Columns["ActualProfitMargin"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvReport.Columns["QtySales"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvReport.Columns["ProfitMargin"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        private void frmGroupwiseSalesReport_Load(object sender, EventArgs e)
        {
            // The report is built on Load, so FromDate, ToDate and the filter fields must already
            // be set when the form is shown.
            GenerateReport();
        }

        private void frmGroupwiseSalesReport_Shown(object sender, EventArgs e)
        {
            // Shown is raised only the first time the form is displayed, after Load has filled the
            // grid, so the last row here is the totals row from that first run.
            if (dgvReport.Rows.Count > 0)
                dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
        }

        protected override void Dispose(bool disposing)
        {
            // Only the designer container is released here; the base class disposes the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.Location = new System.Drawing.Point(7, 20);
            // 
            // frmGroupwiseSalesReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(903, 441);
            this.Name = "frmGroupwiseSalesReport";
            this.Text = "Groupwise Sales Report";
            this.Load += new System.EventHandler(this.frmGroupwiseSalesReport_Load);
            this.Shown += new System.EventHandler(this.frmGroupwiseSalesReport_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
