/*
 * Shows a product price list in a grid, filtered by product group, brand, item, product category
 * and tax category. On load the form runs generateReport, which fetches rows from SP_rpt_PriceList
 * through getGeneralReport and binds them with formatGeneralReport. The options button opens
 * frmPriceListDialog seeded with the current filters, and refresh reruns the query with them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Web.UI;
namespace JalroNia.Inventory.Reports.GridviewReports
{
    public partial class frmPriceList : ZenbeVia.Windows.Forms.ReportForm
    {
        #region Properties
        /// <summary>
        /// These are filter IDs sent as procedure parameters, with -1 for a filter left unchosen.
        /// Set them after construction and before the form loads, because Load runs the first
        /// query.
        /// </summary>
        public long ProductGroupID;
        public long BrandID;
        public long ItemID;
        public long TaxCategoryID;
        public long ProductCategoryID;
        #endregion Properties
        #region Constructors
        public frmPriceList()
        {
            InitializeComponent();

            ProductCategoryID = TaxCategoryID = ItemID = BrandID = ProductGroupID = -1;

            // The form is attached to the main MDI window after this check.
            if (CloseFormIfOpened) CloseOpenedForm(this.Name);
            MdiParent = ZenbeVia.General.objFrmMain;

            btnRefresh.Click += new EventHandler(btnRefresh_Click);
            btnOptions.Click += new EventHandler(btnOptions_Click);
        }

      
        #endregion Constructors

        #region Event Handlers
        private void btnOptions_Click(object sender, EventArgs e)
        {
            // The dialog's Show button opens a new price list form rather than updating this one.
            frmPriceListDialog objPriceListDialog = new frmPriceListDialog();
            objPriceListDialog.ProductGroupID = ProductGroupID;
            objPriceListDialog.BrandID = BrandID;
            objPriceListDialog.ItemID = ItemID;
            objPriceListDialog.ProductCategoryID = ProductCategoryID;
            objPriceListDialog.TaxCategoryID = TaxCategoryID;
            objPriceListDialog.ShowDialog();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            generateReport();
        }
        #endregion EventHandlers

        #region Methods

        private void generateReport()
        {
            DataSet dsReport = new DataSet();
            dsReport = getGeneralReport();
            formatGeneralReport(dsReport);
        }

        private DataSet getGeneralReport()
        {
            // Each row pairs a parameter name with its value, and the branch comes from the global
            // BRANCHID.
            Object[,] arrParams2 = new object[,] { 
                { "@BranchId", ZenbeVia.General.BRANCHID }, 
                { "@ProductCategoryID", ProductCategoryID }, 
                { "@BrandID", BrandID }, 
                { "@ItemID", ItemID }, 
                { "@ProductGroupID", ProductGroupID }, 
                { "@TaxCategoryID", TaxCategoryID } 
            };

            DataSet ds = new DataSet();
            ds = DB.ExecuteQuery_SP("SP_rpt_PriceList", arrParams2);
            return ds;

        }

        private void formatGeneralReport(DataSet ds)
        {
            // Only the first table is bound, so the procedure must return at least one result set.
            dgvReport.DataSource = ds.Tables[0];
        }
        #endregion Methods

        private void frmGeneralReport_Load(object sender, EventArgs e)
        {
            // These codes are assigned before generateReport, so they are in place when the grid
            // is first filled.
            ReportCode = "PRODUCT_PRICE_LIST";
            FormCode = "FRM_PRODUCT_PRICE_LIST";
            dgvReport.ControlCode = "DGV_PRODUCT_PRICE_LIST";
            dgvReport.GridViewCode = "DGVSTRU_PRODUCT_PRICE_LIST";
            generateReport();
            lblReportTitle.Text = "Product Price List";
        }

        private void frmGeneralReport_Shown(object sender, EventArgs e)
        {

        }
    }
}
