/*
 * Shows pending sales order figures for the current branch in a grid, filtered by product group,
 * product and date range. The options dialog fills the public fields, and Load runs
 * generateReport, which fetches rows through the BranchInventory_SalesOrder stored procedure and
 * binds them through formatGeneralReport before the title is built from the same fields. Refresh
 * reruns the query with the current fields, and Options reopens the dialog seeded with them.
 */
using ZenleTo;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using PPR;
using System;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;
    public partial class frmBranchInventoryPendingOrderRequestReport : ReportForm
    {
        public int ProductGroupID;
        public int BrandID;
        public int ProductID;
        public int ProductCategoryID;
        public string ProductName = "";
        public string GroupName = "";
        public DateTime FromDate;
        public DateTime ToDate;
        public bool ShowPendingOnly;
        public frmBranchInventoryPendingOrderRequestReport()
        {
            InitializeComponent();
            // Every ID starts at 0, the value the dialog sends for an unchecked filter; BrandID
            // and ProductCategoryID are not assigned again in this form.
            ProductCategoryID = ProductID=BrandID = ProductGroupID = 0;
            // When CloseFormIfOpened is set, CloseOpenedForm is called with this form's name
            // before the new instance is attached to the main window.
            if (CloseFormIfOpened) CloseOpenedForm(this.Name);
            this.MdiParent = General.objFrmMain;
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            this.btnOptions.Click += new EventHandler(this.btnOptions_Click);
        }
        private void btnOptions_Click(object sender, EventArgs e)
        {
            frmBranchInventoryPendingOrderRequest frm = new 
                frmBranchInventoryPendingOrderRequest(ProductGroupID,ProductID, FromDate, ToDate,ShowPendingOnly);
            frm.ProductGpID = ProductGroupID;
            frm.ProductID = ProductID;
            frm.ShowDialog();
        }
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            generateReport();
        }
        private void generateReport()
        {
            DataSet ds = new DataSet();
            ds = getGeneralReport();
            formatGeneralReport(ds);
        }
        private DataSet getGeneralReport()
        {
            // ProductGroupID is sent as @ProductCategoryID; the ProductCategoryID and BrandID
            // fields are not sent.
            object [,]objPara = new object[,]      {
                {"@BranchID", General.BRANCHID},
                {"@ProductCategoryID", ProductGroupID},
                {"@ProductID", ProductID},
                {"@FromDate", FromDate},
                {"@ToDate", ToDate}
            };
            DataSet ds = new DataSet();
            ds = DB.ExecuteQuery_SP("BranchInventory_SalesOrder", objPara);
            return ds;
        }
        private void formatGeneralReport(DataSet ds)
        {
            DataView incDV = ds.Tables[0].DefaultView;
            if (ShowPendingOnly == true)
            {
                // Keeps rows with more than 499 unpaid and either a zero SalesOrderAmount or a
                // positive Pending value; a row with NOTPAIDAMOUNT 500, SalesOrderAmount 1200 and
                // Pending 0 is dropped, while the same row with Pending 2 stays. ToTable copies
                // only the rows that pass.
                incDV.RowFilter = "[NOTPAIDAMOUNT] > 499 and ([SalesOrderAmount] = 0 or [Pending] > 0)";
                this.dgvReport.DataSource = incDV.ToTable();
            }
            else
            {
                this.dgvReport.DataSource = ds.Tables[0];
            }
            // Whichever table is bound must contain a PendingPercent column for this lookup to
            // succeed.
            this.dgvReport.Columns["PendingPercent"].Visible = false;
            dgvReport.LoadGridViewDesignSettings();
        }
        private void frmGeneralReport_Load(object sender, EventArgs e)
        {
            ReportCode = "0460";
            FormCode = "0868-17";
            this.dgvReport.ControlCode = "0963";
            this.dgvReport.GridViewCode = "0460";
            this.generateReport();
            this.lblReportTitle.Text = "From " + this.FromDate.Date.ToShortDateString()
                + "  To  " + this.ToDate.Date.ToShortDateString();
            // The group name is labelled Brands and the product name ProductCategory; each is
            // added only when its ID is above 0.
            if (ProductGroupID > 0)
            {
                this.lblReportTitle.Text = this.lblReportTitle.Text+"  Brands :  " + this.GroupName;
            }
            if (ProductID >0)
            this.lblReportTitle.Text = this.lblReportTitle.Text + "  ProductCategory :  " + this.ProductName;
        }
        private void frmGeneralReport_Shown(object sender, EventArgs e)
        {

        }
    }
}
