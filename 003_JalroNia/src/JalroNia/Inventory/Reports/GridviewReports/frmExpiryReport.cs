/*
 * Shows an expiry report in an MDI child grid. The filter fields on the form go as parameters to
 * the SP_EXPIRY_REPORT stored procedure. The returned rows are regrouped by product name into a
 * display table with a header row for each product, a TOTAL row for each product and a closing
 * GRAND TOTAL row. The report is built on Load and again on each Refresh click, and Options opens
 * a dialog preloaded with the current filters. formatStockReport saves the row indices of headers
 * and totals in the Red and Blue strings, which it and BoldGridlines (run from Shown) read to
 * style those rows. Set the filter fields before the form loads, because Load builds both the grid
 * and the title from them.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    public class frmExpiryReport : ZenbeVia.Windows.Forms.ReportForm
    {
        /// <summary>
        /// These filter IDs are sent to the stored procedure. The constructor sets ProductGroupID,
        /// ProductID, BrandID, ProductCategoryID and SectionID to -1, while WarehouseID, SupplierID
        /// and Barcode keep their default of 0. The title names a filter only when its ID is above
        /// zero, so both defaults leave it out.
        /// </summary>
        public long ProductGroupID;
        public long ProductID;
        public long BrandID;
        public long ProductCategoryID;
        public long WarehouseID;
        public long SupplierID;
        public long Barcode;
        public long SectionID;
        public DateTime FromDate;
        public DateTime ToDate;
        public string SubTitle;
        /// <summary>
        /// These are display names of the chosen filters, read only when Load builds the title.
        /// Each is shown only when its matching ID is above zero.
        /// </summary>
        public string ProductGroup;
        public string Product;
        public string Brand;
        public string Category;
        public string Warehouse;
        public string Supplier;
        public string Section;
        double GtStock;
        double GtStockValue;
        double TotStk;
        double TotStkValue;
        public string StockLevel;
        public bool ShowBatchDetails;
        public string StockValueMethod;
        /// <summary>
        /// Semicolon-terminated lists of dtnew row indices written by formatStockReport: Red holds
        /// the TOTAL rows for each product and Blue the product header rows. They are kept as
        /// fields because BoldGridlines reads them again after the form is shown.
        /// </summary>
        string Red;
        string Blue;
        private System.ComponentModel.IContainer components;

        public frmExpiryReport()
        {
            #region
            FromDate = ZenbeVia.General.SoftwareDate.Date;
            ToDate = ZenbeVia.General.SoftwareDate.Date;

            SubTitle = "";
            ProductGroup = "";
            Product = "";
            Brand = "";
            Category = "";
            Warehouse = "";
            Supplier = "";
            Section = "";

            GtStock = 0;
            GtStockValue = 0;
            TotStk = 0;
            TotStkValue = 0;
            StockLevel = "Positive";
            ShowBatchDetails = false;
            StockValueMethod = "Cost";
            Red = "";
            Blue = "";
            components = null;
            InitializeComponent();
            #endregion

            // One chained assignment sets all five IDs to -1. The title checks in Load test for
            // values above zero, so they treat -1 like an unset filter.
            SectionID = ProductCategoryID = BrandID = ProductID = ProductGroupID = -1;

            // this.Name is read after InitializeComponent has set it to frmGridviewReportDialog,
            // so the opened-form check uses that name. Moving this above InitializeComponent would
            // pass whatever Name held before.
            if (CloseFormIfOpened)
                CloseOpenedForm(this.Name);

            this.MdiParent = ZenbeVia.General.objFrmMain;
            // Load and Shown are wired in InitializeComponent, while the two button handlers are
            // wired here.
            btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            btnOptions.Click += new System.EventHandler(this.btnOptions_Click);


            ReportCode = "R0123";
            FormCode = "I041";
            dgvReport.ControlCode = "CLM_PROMAST_STK";
            dgvReport.GridViewCode = "GRD_0120";
        }

        private void btnOptions_Click(object sender, EventArgs e)
        {
            // Copies the current filter fields and both dates into a new options dialog, then
            // shows it modally.
            frmExpiryReportDialog frmOptionsDialog = new frmExpiryReportDialog();
            frmOptionsDialog.ProductGroupID = ProductGroupID;
            frmOptionsDialog.ProductID = ProductID;
            frmOptionsDialog.BrandID = BrandID;
            frmOptionsDialog.SectionID = SectionID;
            frmOptionsDialog.ProductCategoryID = ProductCategoryID;
            frmOptionsDialog.SupplierID = SupplierID;
            frmOptionsDialog.ShowBatchDetails = ShowBatchDetails;
            frmOptionsDialog.StockValueMethod = StockValueMethod;
            frmOptionsDialog.dtpFromDate.Value = FromDate;
            frmOptionsDialog.dtpToDate.Value = ToDate;
            frmOptionsDialog.ShowDialog();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Rebuilds only the grid from the filters as they stand now. The title text set in
            // Load is left as it was.
            generateReport();
        }

        /// <summary>
        /// When the procedure returns no rows, the grid is cleared of any earlier results.
        /// </summary>
        private void generateReport()
        {
            DataSet ds = new DataSet();
            ds = getExpiryReport();
            // Tables[0] is read without checking the table count, so the procedure must return at
            // least one result set.
            if (ds.Tables[0].Rows.Count > 0)
            {
                DataTable dt = new DataTable();
                dt = ds.Tables[0];
                formatStockReport(dt);
            }
            else
            {
                dgvReport.DataSource = null;
            }

        }
        private DataSet getExpiryReport()
        {

            DataSet ds = new DataSet();

            // Each row pairs a parameter name with its value. The branch comes from the global
            // BRANCHID and the rest from the filter fields, passed as they stand, including their
            // -1 or 0 defaults.
            object[,] param ={ { ZenbeVia.UTLConstants.P_BRANCH_ID, ZenbeVia.General.BRANCHID },
                                 {ZenbeVia.UTLConstants.P_PRODUCT_GROUP_ID,  ProductGroupID},
                                 {ZenbeVia.UTLConstants.P_PRODUCT_ID,  ProductID},
                                 {ZenbeVia.UTLConstants.P_BRAND_ID,  BrandID},
                                 {ZenbeVia.UTLConstants.P_PRODUCT_CATEGORY_ID,  ProductCategoryID},
                                 {ZenbeVia.UTLConstants.P_WAREHOUSE_ID,WarehouseID},
                                {"P_FROM_DATE",FromDate},
                                { "P_TO_DATE",ToDate},
                                { "P_SUPPLIER_ID",SupplierID }, 
                                { "P_VALUE_METHOD", StockValueMethod} 

                                  };
            ds = ZenbeVia.DB.ExecuteQuery_SP("SP_EXPIRY_REPORT", param);
            return ds;
        }

        /// <summary>
        /// Rebuilds the procedure's rows into dtnew, with grouping that depends on row order. Each
        /// time PRODUCTNAME changes, a header row starts, and from the second product on, a TOTAL
        /// row is first written for the product before it. If a name reappears after another
        /// product, it gets a second group. For example, rows A1, A2, B1 give: 0 header A, 1 A1, 2
        /// A2, 3 TOTAL, 4 header B, 5 B1, 6 TOTAL, 7 GRAND TOTAL, with Blue "0;4;" and Red "3;6;".
        /// </summary>
        private void formatStockReport(DataTable dt)
        {
            string prodname = "";

            // Clearing Red and Blue stops indices from an earlier run being styled again on the
            // new grid.
            GtStock = 0;
            GtStockValue = 0;
            TotStk = 0;
            TotStkValue = 0;
            Red = "";
            Blue = "";

            // The count is taken before the blank row below is added to dt, so the loop never
            // visits that blank row.
            int iRows = dt.Rows.Count;
            DataTable dtnew = new DataTable();

            // DataColumns.Add with only a name creates string columns, so every number is stored
            // as formatted text.
            dtnew.Columns.Add("PRODUCTNAME");
            dtnew.Columns.Add("QTY");
            dtnew.Columns.Add("BATCH_CODE");
            dtnew.Columns.Add("MFG_DATE");
            dtnew.Columns.Add("BEST_BEFORE_DATE");
            dtnew.Columns.Add("WAREHOUSE_NAME");
            dtnew.Columns.Add("STOCK_VALUE");
            dtnew.Columns.Add("STOCK_AMOUNT");
            dtnew.Columns.Add("PRODUCT_CATEGORY_NAME");
            dtnew.Columns.Add("BRAND_NAME");
            dtnew.Columns.Add("PRODUCT_GROUP_NAME");
            dtnew.Columns.Add("SUPPLIER_NAME");
            dtnew.Columns.Add("SECTION_NAME");
            dtnew.Columns.Add("DISCONTINUED");
            dtnew.Columns.Add("REORDER");



            DataRow rw = dt.NewRow();
            dt.Rows.Add(rw);

            // dblTotTerms and dblTotAmount sum the WAREHOUSE_NAME and STOCK_AMOUNT values over all
            // rows for the GRAND TOTAL. dblTotStkValue and dblTotVATAmount hold the same sums for
            // the current product only. c is the dtnew index to write next.
            double dblTotTerms = 0;
            double dblTotAmount = 0;
            double dblTotStkValue = 0;
            double dblTotVATAmount = 0;
            int c = 0;
            for (int i = 0; i < iRows; i++)
            {
                // Each pass adds one row here and two more on a product change. c moves one step
                // for the detail, one for the header, and one for a TOTAL written only from the
                // second product on. The first product therefore leaves one spare row, which the
                // final TOTAL fills after the loop.
                rw = dtnew.NewRow();
                dtnew.Rows.Add(rw);

                // The grand totals take every source row, whatever its product.
                dblTotTerms = dblTotTerms + ZenbeVia.General.Val(dt.Rows[i]["WAREHOUSE_NAME"].ToString());
                dblTotAmount = dblTotAmount + ZenbeVia.General.Val(dt.Rows[i]["STOCK_AMOUNT"].ToString());



                if (prodname != dt.Rows[i]["PRODUCTNAME"].ToString())
                {
                    rw = dtnew.NewRow();
                    dtnew.Rows.Add(rw);
                    // prodname starts empty, so the first product writes no TOTAL. After that, row
                    // c gets the previous product's sums with "TOTAL" in the MFG_DATE column, and
                    // its index is added to Red.
                    if (prodname != "")
                    {
                        dtnew.Rows[c]["MFG_DATE"] = "TOTAL";
                        dtnew.Rows[c]["WAREHOUSE_NAME"] = dblTotStkValue.ToString(ZenbeVia.General.GetNumericFormat());
                        dtnew.Rows[c]["STOCK_AMOUNT"] = dblTotVATAmount.ToString(ZenbeVia.General.GetNumericFormat());

                        dblTotStkValue = 0;
                        dblTotVATAmount = 0;
                        Red = Red + c + ";";
                        c = c + 1;
                    }

                    prodname = dt.Rows[i]["PRODUCTNAME"].ToString();
                    rw = dtnew.NewRow();
                    dtnew.Rows.Add(rw);
                    // The header row carries only the product name, and its index is added to
                    // Blue.
                    dtnew.Rows[c]["PRODUCTNAME"] = prodname;
                    Blue = Blue + c + ";";

                    // The sums were zeroed above, so this starts the new product's subtotal from
                    // its first row.
                    dblTotStkValue = dblTotStkValue + ZenbeVia.General.Val(dt.Rows[i]["WAREHOUSE_NAME"].ToString());
                    dblTotVATAmount = dblTotVATAmount + ZenbeVia.General.Val(dt.Rows[i]["STOCK_AMOUNT"].ToString());
                    c = c + 1;


                }
                else
                {
                    dblTotStkValue = dblTotStkValue + ZenbeVia.General.Val(dt.Rows[i]["WAREHOUSE_NAME"].ToString());
                    dblTotVATAmount = dblTotVATAmount + ZenbeVia.General.Val(dt.Rows[i]["STOCK_AMOUNT"].ToString());
                }


                // Fills the detail row after the header or the previous detail. WAREHOUSE_NAME,
                // STOCK_VALUE, STOCK_AMOUNT, PRODUCT_CATEGORY_NAME and BRAND_NAME are parsed with
                // Val and re-formatted with the shared numeric format. The other columns are
                // copied as text.
                dtnew.Rows[c]["MFG_DATE"] = dt.Rows[i]["MFG_DATE"].ToString();
                dtnew.Rows[c]["WAREHOUSE_NAME"] = ZenbeVia.General.Val(dt.Rows[i]["WAREHOUSE_NAME"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                dtnew.Rows[c]["STOCK_VALUE"] = ZenbeVia.General.Val(dt.Rows[i]["STOCK_VALUE"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                dtnew.Rows[c]["STOCK_AMOUNT"] = ZenbeVia.General.Val(dt.Rows[i]["STOCK_AMOUNT"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                dtnew.Rows[c]["PRODUCT_CATEGORY_NAME"] = ZenbeVia.General.Val(dt.Rows[i]["PRODUCT_CATEGORY_NAME"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                dtnew.Rows[c]["QTY"] = dt.Rows[i]["QTY"].ToString();
                dtnew.Rows[c]["SUPPLIER_NAME"] = dt.Rows[i]["SUPPLIER_NAME"].ToString();
                dtnew.Rows[c]["SECTION_NAME"] = dt.Rows[i]["SECTION_NAME"].ToString();
                dtnew.Rows[c]["DISCONTINUED"] = dt.Rows[i]["DISCONTINUED"].ToString();
                dtnew.Rows[c]["BEST_BEFORE_DATE"] = dt.Rows[i]["BEST_BEFORE_DATE"].ToString();
                dtnew.Rows[c]["BRAND_NAME"] = ZenbeVia.General.Val(dt.Rows[i]["BRAND_NAME"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                dtnew.Rows[c]["BATCH_CODE"] = dt.Rows[i]["BATCH_CODE"].ToString();
                dtnew.Rows[c]["REORDER"] = dt.Rows[i]["REORDER"].ToString();

                c = c + 1;



            }

            // Closes the last product in the spare row, then adds a new row for GRAND TOTAL. This
            // relies on at least one source row, which generateReport ensures. With none, dtnew
            // would have no row at index c.
            dtnew.Rows[c]["MFG_DATE"] = "TOTAL";
            dtnew.Rows[c]["WAREHOUSE_NAME"] = dblTotStkValue.ToString(ZenbeVia.General.GetNumericFormat());
            dtnew.Rows[c]["STOCK_AMOUNT"] = dblTotVATAmount.ToString(ZenbeVia.General.GetNumericFormat());
            dblTotStkValue = 0;
            dblTotVATAmount = 0;
            Red = Red + c + ";";
            c = c + 1;
            rw = dtnew.NewRow();
            dtnew.Rows.Add(rw);
            dtnew.Rows[c]["MFG_DATE"] = "GRAND TOTAL:";
            dtnew.Rows[c]["WAREHOUSE_NAME"] = dblTotTerms.ToString(ZenbeVia.General.GetNumericFormat());
            dtnew.Rows[c]["STOCK_AMOUNT"] = dblTotAmount.ToString(ZenbeVia.General.GetNumericFormat());

            // Binding creates the grid columns from dtnew's column names, so all the column and
            // row styling below must come after it.
            dgvReport.DataSource = dtnew;

            dgvReport.Columns["WAREHOUSE_NAME"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["STOCK_AMOUNT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["BRAND_NAME"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["PRODUCT_CATEGORY_NAME"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["STOCK_VALUE"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgvReport.Columns["PRODUCTNAME"].Width = 150;
            dgvReport.Columns["QTY"].Width = 70;
            dgvReport.Columns["BATCH_CODE"].Width = 90;
            dgvReport.Columns["MFG_DATE"].Width = 180;
            dgvReport.Columns["BEST_BEFORE_DATE"].Width = 100;
            dgvReport.Columns["WAREHOUSE_NAME"].Width = 80;
            dgvReport.Columns["STOCK_VALUE"].Width = 90;
            dgvReport.Columns["STOCK_AMOUNT"].Width = 100;
            dgvReport.Columns["PRODUCT_CATEGORY_NAME"].Width = 90;
            dgvReport.Columns["BRAND_NAME"].Width = 80;
            dgvReport.Columns["PRODUCT_GROUP_NAME"].Width = 150;
            dgvReport.Columns["SUPPLIER_NAME"].Width = 150;
            dgvReport.Columns["SECTION_NAME"].Width = 150;
            dgvReport.Columns["REORDER"].Width = 100;
            // At this point c is the index of the GRAND TOTAL row.
            dgvReport.SetRowBold(c);

            try
            {
                // The trailing semicolon leaves an empty last element, which the Length - 1 bound
                // skips: "3;6;" splits into "3", "6", "". An exception ends styling for the rest
                // of this list and is ignored, so the grid is still shown.
                string[] Red1 = Red.Split(';');
                for (int i = 0; i < Red1.Length - 1; i++)
                { dgvReport.SetRowBold(Convert.ToInt32(Red1[i])); }
            }
            catch (Exception ex)
            {

            }

            try
            {
                string[] Blue1 = Blue.Split(';');
                for (int i = 0; i < Blue1.Length - 1; i++)
                {

                    // Blue rows get a bold version of the form's font plus a blue foreground.
                    dgvReport.Rows[Convert.ToInt32(Blue1[i])].DefaultCellStyle.Font = new Font(this.Font.Name, this.Font.Size, FontStyle.Bold);

                    dgvReport.Rows[Convert.ToInt32(Blue1[i])].DefaultCellStyle.ForeColor = Color.Blue;


                }
            }
            catch (Exception ex)
            {

            }
            dgvReport.Columns["DISCONTINUED"].Visible = false;
        }
        /// <summary>
        /// Applies the Red and Blue styling again from the indices saved by the last
        /// formatStockReport run, without touching the data. The indices match only while the grid
        /// still holds that dtnew.
        /// </summary>
        private void BoldGridlines()
        {
            try
            {
                string[] Red1 = Red.Split(';');
                for (int i = 0; i < Red1.Length - 1; i++)
                { dgvReport.SetRowBold(Convert.ToInt32(Red1[i])); }
            }
            catch (Exception ex)
            {

            }

            try
            {
                string[] Blue1 = Blue.Split(';');
                for (int i = 0; i < Blue1.Length - 1; i++)
                {

                    dgvReport.Rows[Convert.ToInt32(Blue1[i])].DefaultCellStyle.Font = new Font(this.Font.Name, this.Font.Size, FontStyle.Bold);

                    dgvReport.Rows[Convert.ToInt32(Blue1[i])].DefaultCellStyle.ForeColor = Color.Blue;


                }
            }
            catch (Exception ex)
            {

            }
        }

        private void frmExpiryReport_Load(object sender, EventArgs e)
        {
            // The grid is built before the title. Each filter whose ID is above zero adds its
            // display name to lblReportTitle in the order below.
            generateReport();

            lblReportTitle.Text = "Expiry Report";
            if (ProductID > 0)
            {
                lblReportTitle.Text = lblReportTitle.Text + "Code:" + Product;
            }
            if (ProductGroupID > 0)
            {
                lblReportTitle.Text = lblReportTitle.Text + ",Product Group:" + ProductGroup;
            }

            if (BrandID > 0)
            {
                lblReportTitle.Text = lblReportTitle.Text + ",Brand:" + Brand;
            }
            if (ProductCategoryID > 0)
            {
                lblReportTitle.Text = lblReportTitle.Text + ",Product Category:" + Category;

            }
            // With a warehouse or supplier set, the whole title built so far is also appended to
            // the window caption. With both set it is appended twice, the second copy including
            // the supplier part.
            if (WarehouseID > 0)
            {
                lblReportTitle.Text = lblReportTitle.Text + ",Warehouse:" + Warehouse;
                this.Text = this.Text + lblReportTitle.Text;

            }
            if (SupplierID > 0)
            {
                lblReportTitle.Text = lblReportTitle.Text + ",Supplier:" + Supplier;
                this.Text = this.Text + lblReportTitle.Text;


            }
            if (SectionID > 0)
            {
                lblReportTitle.Text = lblReportTitle.Text + ",Section:" + Section;
            }

            // In a custom format the / is the culture's date separator, so it prints as a slash
            // only where the current culture uses one.
            lblReportTitle.Text = lblReportTitle.Text + "  From " + FromDate.ToString("dd/MM/yyyy") + " To " + ToDate.ToString("dd/MM/yyyy");

        }

        private void frmExpiryReport_Shown(object sender, EventArgs e)
        {
            // An empty result leaves DataSource null and no rows, hence the guard. Otherwise the
            // last grid row is bolded and the Red and Blue styling applied again once the form is
            // on screen.
            if (dgvReport.Rows.Count > 0)
            {
                dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
                this.BoldGridlines();
            }
        }

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets Name to frmGridviewReportDialog, which the constructor passes to CloseOpenedForm,
        /// and wires the Load and Shown handlers that build and style the report.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.Location = new System.Drawing.Point(7, 20);
            // 
            // frmGridviewReportDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(759, 302);
            this.Name = "frmGridviewReportDialog";
            this.Text = "Expiry Report";
            this.Load += new System.EventHandler(this.frmExpiryReport_Load);
            this.Shown += new System.EventHandler(this.frmExpiryReport_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
