/*
 * Shows an itemwise summary of inventory vouchers of one type in a grid, grouped by product group,
 * with a total row per group and total rows at the end. The caller sets the public date and filter
 * fields and then shows the form. Its Load handler runs Initialize, which builds the columns, runs
 * the stored procedure with those filters, fills the grid and sets the title. formatGridView and
 * SetGrandTotal share the running total fields, so SetGrandTotal must run right after
 * formatGridView. Refresh repeats the query and fill with the same filters.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
using DevExpress.XtraPivotGrid;
using ZenbeVia;
using DevExpress.XtraPrinting;


namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;
    /// <summary>
    /// The filter fields must be assigned before the form loads, because the Load handler builds
    /// the report from them.
    /// </summary>
    public class frmItemwiseInventorySummaryReport : ReportForm
    {
        /// <summary>
        /// These dates are sent as fromDate and toDate, and the title shows only their date part.
        /// </summary>
        public DateTime dtFrom;
        public DateTime dtTo;
        /// <summary>
        /// The Tot fields hold sums for the current group and are zeroed at each group change; the
        /// GpTot fields add those sums up across the report. TotNetAmount collects ProfitAmount
        /// values and is written to column 7.
        /// </summary>
        double TotQty, TotFree, TotNetAmount,GpTotQty, GpTotNtAmt, GpTotFree;
        /// <summary>
        /// These name strings feed the title text, where an empty value leaves that part out.
        /// ProductCode and Location are also sent to the stored procedure.
        /// </summary>
        public string VoucherType = "", GroupName = "", ProductName = "", SalesMan = "", SalesRoute = "", BrandName = "", Warehouse = "", PartyName = "", SupplierName = "",
            GroupCategory = "", Location = "", Section = "", ProductCode = "", ToBranch = "",ToWarehouse="";
        /// <summary>
        /// These IDs go to the stored procedure unchanged. PartyID and SupplierID show in the title
        /// only when above 0. ToBranchID and ToWarehouseID add a title suffix unless they equal -1,
        /// so the default 0 still adds one.
        /// </summary>
        public long ProductGroupID, BrandID, ProductID, SalesRouteID, SalesmanID, WarehouseID, PartyID, SupplierID, GroupCategoryID, SectionID,ToBranchID,ToWarehouseID;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// VoucherType picks the title in Initialize, is sent as voucherType and forms part of the
        /// grid view code.
        /// </summary>
        public frmItemwiseInventorySummaryReport(string VoucherType)
        {
            if (CloseFormIfOpened)
                CloseOpenedForm(this.Name);

            this.VoucherType = VoucherType;
            InitializeComponent();
        }

        /// <summary>
        /// Runs from the Load handler. The grid is built and filled before the title is set, and
        /// the button handlers are attached here, once per form.
        /// </summary>
        private void Initialize()
        {
            InitializeGrid();
            generateReport();
            
            dgvReport.GridViewCode = "STSR_" + VoucherType;
            btnRefresh.Click += new EventHandler(btnRefresh_Click);
            btnOptions.Click += new EventHandler(btnOptions_Click);
            // A voucher type without a case keeps the label's current text, and the date range and
            // filter parts are still added to it.
            switch (VoucherType)
            {
                case "Alert":
                    lblReportTitle.Text = "Itemwise Alert Summary";
                    break;
                case "DayBook":
                    lblReportTitle.Text = "Itemwise DayBook Summary";
                    break;
                case "Sale Invoice":
                    lblReportTitle.Text = "Itemwise Sale Invoice Summary";
                    break;
                case "Sales Return":
                    lblReportTitle.Text = "Itemwise Sales Return Summary";
                    break;
                case "Stock Transfer":
                    lblReportTitle.Text = "Itemwise Stock Transfer Summary - " + General.BRANCHNAME;
                    if (ToBranchID != -1)
                    {
                        lblReportTitle.Text += "  To Branch : " + ToBranch;
                    }
                    if (ToWarehouseID != -1)
                    {
                        lblReportTitle.Text += "  To Warehouse : " + ToWarehouse;
                    }
                    break;
                case "Stock Receipt":

                    lblReportTitle.Text = "Itemwise Stock Receipt Summary";
                    if (ToBranchID != -1)
                    {
                        lblReportTitle.Text += "  Branch : " + ToBranch;
                    }
                    if (ToWarehouseID != -1)
                    {
                        lblReportTitle.Text += "  Warehouse : " + ToWarehouse;
                    }
                    break;
                case "Purchase Receipt":
                    lblReportTitle.Text = "Itemwise Purchase Receipt Summary";
                    break;
                case "Delivery Note":
                    lblReportTitle.Text = "Itemwise Delivery Note Summary";
                    break;
                case "Purchase Return":
                    lblReportTitle.Text = "Itemwise Purchase Return Summary";
                    break;
                case "Event":
                    lblReportTitle.Text = "Itemwise Event Summary";
                    break;
                case "Upcoming":
                    lblReportTitle.Text = "Itemwise Upcoming Summary";
                    break;
                case "Bills":
                    lblReportTitle.Text = "Itemwise Bills Summary";
                    break;
                case "Follow Up":
                    lblReportTitle.Text = "Itemwise Follow Up Summary";
                    break;
                case "Log":
                    lblReportTitle.Text = "Itemwise Log Summary";
                    break;
                case "Todo":
                    lblReportTitle.Text = "Itemwise Todo Summary";
                    break;
                case "Sales Order":
                    lblReportTitle.Text = "Itemwise Sales Order Summary";
                    break;
                case "Purchase Order":
                    lblReportTitle.Text = "Itemwise Purchase Order Summary";
                    break;
                case "Sales Quotation":
                    lblReportTitle.Text = "Itemwise Sales Quotation Summary";
                    break;
                case "Damage Stock":
                    lblReportTitle.Text = "Itemwise Damage Stock Summary";
                    break;
            }
            // The window caption takes the title before the date range and filter parts are added.
            this.Text = lblReportTitle.Text;
            // For example, a sale invoice run reads "Itemwise Sale Invoice Summary  From  <from
            // date>  To  <to date>", followed by any filter parts.
            lblReportTitle.Text += "  From  " + dtFrom.Date.ToShortDateString() + "  To  " + dtTo.Date.ToShortDateString();
            if (PartyID > 0 )
                lblReportTitle.Text += "  Party : " + PartyName;
            if (SupplierID > 0)
                lblReportTitle.Text += "  Supplier : " + SupplierName;

            if(GroupName!="")
            lblReportTitle.Text += "  Group : " + GroupName;
            if (Warehouse != "")
                lblReportTitle.Text += "  Warehouse : " + Warehouse;
            if (BrandName != "")
                lblReportTitle.Text += "  Brand : " + BrandName;
            if (SalesRoute != "")
                lblReportTitle.Text += "  Route : " + SalesRoute;
            if (SalesMan != "")
                lblReportTitle.Text += "  Salesman : " + SalesMan;
        }
        /// <summary>
        /// Defines 17 columns by index. formatGridView and SetGrandTotal write cells by these same
        /// indexes, so any reordering here needs matching changes there.
        /// </summary>
        private void InitializeGrid()
        {
            dgvReport.ColumnCount = 17;

            dgvReport.Columns[0].Name = "GroupName";
            dgvReport.Columns[0].Width = 100;
            dgvReport.Columns[1].Name = "ProductName";
            dgvReport.Columns[1].Width = 200;
            dgvReport.Columns[2].Name = "Quantity";
            dgvReport.Columns[2].Width = 80;
            dgvReport.Columns[3].Name = "FreeQuantity";
            dgvReport.Columns[3].Width = 80;
            dgvReport.Columns[4].Name = "Unit";
            dgvReport.Columns[4].Width = 80;
            dgvReport.Columns[5].Name = "InvestedAmount";
            dgvReport.Columns[5].Width = 80;
            dgvReport.Columns[6].Name = "NetAmount";

            // The NetAmount column is shown only when taxes are maintained.
            if (ZenbeVia.Settings.MainSettings.MaintainTaxes)
                dgvReport.Columns[6].Width = 85;
            else
                dgvReport.Columns[6].Visible = false;
            dgvReport.Columns[7].Name = "ProfitAmount";
            dgvReport.Columns[7].Width = 85;
            dgvReport.Columns[8].Name = "ProductCode";
            dgvReport.Columns[8].Visible = false;
            dgvReport.Columns[9].Name = "BarCode";
            dgvReport.Columns[9].Visible = false;
            dgvReport.Columns[10].Name = "CostPrice";
            dgvReport.Columns[10].Width = 70;
            dgvReport.Columns[11].Name = "SalesRate";
            dgvReport.Columns[11].Width = 70;
            dgvReport.Columns[12].Name = "AspRate";
            dgvReport.Columns[12].Width = 70;
            dgvReport.Columns[13].Width = 70;
            dgvReport.Columns[13].Name = "LandedRate";
            // LandedRate is hidden whenever General.BRANCHID is above 0.
            if (General.BRANCHID > 0)
            {
                dgvReport.Columns[13].Visible = false;
            }

            dgvReport.Columns[14].Width = 100;
            dgvReport.Columns[14].Name = "BranchName";
            dgvReport.Columns[15].Width = 100;
            dgvReport.Columns[15].Name = "LocationName";
            dgvReport.Columns[16].Width = 100;
            dgvReport.Columns[16].Name = "SectionName";
            dgvReport.Columns[2].DefaultCellStyle.Alignment
                = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns[3].DefaultCellStyle.Alignment
                = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns[4].DefaultCellStyle.Alignment
               = DataGridViewContentAlignment.MiddleRight;
        }

        /// <summary>
        /// Passes the filters as name/value pairs to the stored procedure. It then rebuilds the
        /// grid from the first result table and adds the total rows.
        /// </summary>
        private void generateReport()
        {
            DataSet ds = new DataSet();
            object[,] obj ={
                            {"Branch",General.BRANCHID},
                         {"fromDate",dtFrom},
                         {"toDate",dtTo},
                         {"voucherType",VoucherType},
                         { "groupID",ProductGroupID },
                         {"brandID",BrandID},
                         {"productID",ProductID},
                         {"salesRouteID",SalesRouteID},
                         {"salesmanID",SalesmanID},
                         {"warehouseID",WarehouseID},
                         {"PartyID",PartyID},
                         {"SupplierID",SupplierID},
                         {"groupCategoryID",GroupCategoryID},
                         {"sectionID",SectionID},
                         {"ProductCode",ProductCode},
                         { "ToBranchID",ToBranchID},
                         { "ToWarehouseID",ToWarehouseID},
                         {"Location",Location}};
            ds = DB.ExecuteQuery_SP("[SP_ERP_ITEMWISE_INVENTORY_SUMMARY]", obj);
            formatGridView(ds);
            SetGrandTotal();
        }

        /// <summary>
        /// Clears the grid and the total fields, then walks the result rows. It writes a blue bold
        /// header row when GroupName changes, one row per item, and a bold Group Total row before
        /// each later header.
        /// </summary>
        private void formatGridView(DataSet ds)
        {
            dgvReport.Rows.Clear();
            string group = ""; ;
            double q1 = 0, q2 = 0, q3 = 0;
            TotQty = 0;
            TotNetAmount = 0;
            TotFree = 0;
            GpTotQty = 0;
            GpTotNtAmt = 0;
            GpTotFree = 0;
            // r is the grid row, i the data row and j the loop bound. j starts at the data row
            // count and grows by one for each header or group total row inserted, so the loop ends
            // after the last data row. For groups A (qty 2, 3) and B (qty 4), the grid rows are:
            // header A, two A items, Group Total 5, header B, one B item.
            for (int j = ds.Tables[0].Rows.Count, i = 0, r = 0; r < j; r++)
            {
                // Stops the loop once every data row has been written.
                if (i >= ds.Tables[0].Rows.Count)
                {
                    break;
                }
                dgvReport.Rows.Add();
                // The grouping assumes rows arrive ordered by GroupName; a group whose rows are
                // not adjacent gets a second header and separate totals. A first row with an empty
                // GroupName gets no header, because group starts empty.
                if (group != ds.Tables[0].Rows[i]["GroupName"].ToString())
                {
                    // Closes the previous group. The row added at the top of this pass takes the
                    // Group Total and a second row takes the new header, so r and j move on by one
                    // for the extra row. The free total goes into GpTotFree but is not shown on
                    // this row.
                    if (group != "")
                    {
                        dgvReport.Rows.Add(); 
                       
                        dgvReport.Rows[r].Cells[1].Value = "Group Total";
                        dgvReport.Rows[r].Cells[2].Value = TotQty.ToString(General.GetNumericFormat());
                        dgvReport.Rows[r].Cells[7].Value = TotNetAmount.ToString(General.GetNumericFormat());
                        dgvReport.SetRowBold(r);
                        GpTotQty = GpTotQty + TotQty;
                        GpTotNtAmt = GpTotNtAmt + TotNetAmount;
                        GpTotFree = GpTotFree + TotFree;

                        TotQty = 0;
                        TotNetAmount = 0;
                        TotFree = 0;
                        j++;
                        r++;
                       
                    }
                    // A header pass leaves i unchanged, so the same data row is written as an item
                    // on the next pass.
                    group = ds.Tables[0].Rows[i]["GroupName"].ToString();
                    dgvReport.Rows[r].Cells[0].Value = group;
                    dgvReport.SetRowBold(r);
                        dgvReport.Rows[r].DefaultCellStyle.ForeColor  = Color.Blue;
                    j++; 
                }
                else
                {
                    dgvReport.Rows[r].Cells[8].Value = ds.Tables[0].Rows[i]["ProductCode"].ToString();
                    dgvReport.Rows[r].Cells[1].Value = ds.Tables[0].Rows[i]["ProductName"].ToString();
                    dgvReport.Rows[r].Cells[12].Value = ds.Tables[0].Rows[i]["AspRate"].ToString();
                    // q1, q2 and q3 feed the group's quantity, free and column 7 totals.
                    q1 = General.Val(ds.Tables[0].Rows[i]["Quantity"]); q2 = General.Val(ds.Tables[0].Rows[i]["FreeQuantity"]); q3 = General.Val(ds.Tables[0].Rows[i]["ProfitAmount"]);
                    dgvReport.Rows[r].Cells[2].Value = q1.ToString(General.GetNumericFormat());
                    // Column 11 receives the sales rate here, and the grand-total rows put free
                    // totals in column 3.
                    dgvReport.Rows[r].Cells[11].Value = ds.Tables[0].Rows[i]["SalesRate"].ToString();
                    dgvReport.Rows[r].Cells[14].Value = ds.Tables[0].Rows[i]["BranchName"].ToString();
                    dgvReport.Rows[r].Cells[3].Value = General.Val(ds.Tables[0].Rows[i]["FreeQuantity"]).ToString(General.GetNumericFormat());
                    dgvReport.Rows[r].Cells[4].Value = General.Val(ds.Tables[0].Rows[i]["Unit"]).ToString(General.GetNumericFormat());
                    dgvReport.Rows[r].Cells[5].Value = General.Val(ds.Tables[0].Rows[i]["InvestedAmount"]).ToString(General.GetNumericFormat());
                    dgvReport.Rows[r].Cells[6].Value = General.Val(ds.Tables[0].Rows[i]["NetAmount"]).ToString(General.GetNumericFormat());
                    dgvReport.Rows[r].Cells[7].Value = q3.ToString(General.GetNumericFormat());
                    dgvReport.Rows[r].Cells[9].Value = ds.Tables[0].Rows[i]["BarCode"].ToString();
                    dgvReport.Rows[r].Cells[10].Value = ds.Tables[0].Rows[i]["CostPrice"].ToString();
                    dgvReport.Rows[r].Cells[13].Value = ds.Tables[0].Rows[i]["LandedRate"].ToString();
                    dgvReport.Rows[r].Cells[15].Value = ds.Tables[0].Rows[i]["LocationName"].ToString();
                    dgvReport.Rows[r].Cells[16].Value = ds.Tables[0].Rows[i]["SectionName"].ToString();
                    // i advances only on item rows, which is what moves the loop through the data.
                    i++;
                    TotQty = TotQty + q1;
                    TotFree = TotFree + q2;
                    TotNetAmount = TotNetAmount + q3;
                }
            }
          
        }
        /// <summary>
        /// Uses the totals left by formatGridView, which after the loop hold only the last group's
        /// sums. In the A/B example, Grand Total shows 4 and Report Grand Total shows 9. With no
        /// data rows, both rows show zeros.
        /// </summary>
        private void SetGrandTotal()
        {
            dgvReport.Rows.Add();
            int x = dgvReport.Rows.Count - 1;
            dgvReport.Rows[x].Cells[1].Value = "Grand Total";
            dgvReport.Rows[x].Cells[2].Value = TotQty.ToString(General.GetNumericFormat());
            dgvReport.Rows[x].Cells[3].Value = TotFree.ToString(General.GetNumericFormat());
            dgvReport.Rows[x].Cells[7].Value = TotNetAmount.ToString(General.GetNumericFormat());
            dgvReport.SetRowBold(x);
            dgvReport.Rows.Add();
            // The last group's sums are added to the report totals only here, because
            // formatGridView adds a group's sums only when the next group begins.
            GpTotQty = GpTotQty + TotQty;
            GpTotNtAmt = GpTotNtAmt + TotNetAmount;
            GpTotFree = GpTotFree + TotFree;

            x = dgvReport.Rows.Count - 1;
            dgvReport.Rows[x].Cells[1].Value = "Report Grand Total";
            dgvReport.Rows[x].Cells[2].Value = GpTotQty.ToString(General.GetNumericFormat());
            dgvReport.Rows[x].Cells[3].Value = GpTotFree.ToString(General.GetNumericFormat());
            dgvReport.Rows[x].Cells[7].Value = GpTotNtAmt.ToString(General.GetNumericFormat());
            dgvReport.SetRowBold(x);
            dgvReport.Rows[x].DefaultCellStyle.ForeColor = Color.Black;
        }
        /// <summary>
        /// Opens the options dialog modally with the current dates filled in; this form reads
        /// nothing back from it.
        /// </summary>
        private void btnOptions_Click(object sender, EventArgs e)
        {
           frmItemwiseInventoryTransactionDialog dlg = new frmItemwiseInventoryTransactionDialog(VoucherType);
            dlg.dtpFromDate.Value = dtFrom.Date;
            dlg.dtpToDate.Value = dtTo.Date;
            dlg.ShowDialog();
        }
        /// <summary>
        /// Runs the same query with unchanged filters. formatGridView clears the rows and totals
        /// first, so the figures are not added twice.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            generateReport();
        }

        private void frmItemwiseInventorySummaryReport_Load(object sender, EventArgs e)
        {
            Initialize();
        }

        private void frmItemwiseInventorySummaryReport_Shown(object sender, EventArgs e)
        {

            // Bolds the last row, the Report Grand Total, again once the form is on screen.
            dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
        }

        /// <summary>
        /// Disposes the designer container, if present, before the base form.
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
        /// Sets the form's Name and caption and attaches the Load and Shown handlers; the Load
        /// handler builds the report.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(831, 434);
            this.Name = "frmItemwiseInventorySummaryReport";
            this.Text = "Itemwise Inventory Summary";
            this.Load += new System.EventHandler(this.frmItemwiseInventorySummaryReport_Load);
            this.Shown += new System.EventHandler(this.frmItemwiseInventorySummaryReport_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
