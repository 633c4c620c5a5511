/*
 * Builds a stock-flow grid report for a date range, optionally narrowed by product, group,
 * warehouse, brand and product code. On Load the form sets its title, defines the 23 grid columns,
 * then runs the "StockFlowReport" stored procedure and lays its rows out as group header rows,
 * product rows and per-group "Total" rows, ending with a "Total" for the last group and a "Grand
 * Total". The running group sums and grand sums are fields shared by ShowReport and SetGrandTotal,
 * so SetGrandTotal must run straight after ShowReport. Refresh reruns the query with the current
 * filter fields, Options pre-fills a filter dialog, and double-clicking a product row opens its
 * stock ledger for the same dates.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using ZenbeVia;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;
    public partial class frmStockFlowReport : ZenbeVia.Windows.Forms.ReportForm
    {

        /// <summary>
        /// Holds the current result set; only Tables[0] is read, and getReport swaps in a new
        /// DataSet on each run.
        /// </summary>
        DataSet ds = new DataSet();
        /// <summary>
        /// Report date range; it must be set before the form loads, since Load formats it into the
        /// title and getReport sends it as procedure parameters.
        /// </summary>
        public DateTime dtpFrom;
        public DateTime dtpTo;
        /// <summary>
        /// Filter IDs default to -1; btnOptions_Click treats any value above -1 as a chosen filter,
        /// while Load appends a name only for IDs above zero. The values go to the procedure
        /// unchanged.
        /// </summary>
        public long ProductID = -1;
        public long ProductGpID = -1;
        /// <summary>
        /// Used only to build the report title in Load.
        /// </summary>
        public string ProductName1 = "";
        public string GroupName = "";
        /// <summary>
        /// Grand-total accumulators: each group's running sums are added in when that group's Total
        /// row is written.
        /// </summary>
        double GtOPStk = 0;
        double GtOPval = 0;
        double GtPIStk = 0;
        double GtPIVal = 0;
        double GtPRStk = 0;
        double GtPRVal = 0;
        double GtSIstk = 0;
        double GtSIval = 0;
        double GtSRstk = 0;
        double GtSRval = 0;
        double GtCLStk = 0;
        double GtCLVal = 0;
        double GtSTInStk = 0;
        double GtSTInVal = 0;
        double GtSTOutStk = 0;
        double GtSTOutVal = 0;
        /// <summary>
        /// Running sums for the current group, added to for each product row and reset to zero
        /// after the group's Total row is written; the last group's sums are still held here when
        /// SetGrandTotal runs.
        /// </summary>
        double OPStk = 0;
        double OPval = 0;
        double PIStk = 0;
        double PIVal = 0;
        double PRStk = 0;
        double PRVal = 0;
        double SIstk = 0;
        double SIval = 0;
        double SRstk = 0;
        double SRval = 0;
        double CLStk = 0;
        double CLVal = 0;
        double STInStk = 0;
        double STInVal = 0;
        double STOutStk = 0;
        double STOutVal = 0;
        /// <summary>
        /// Like the product and group IDs, -1 leaves the matching option unchecked in the Options
        /// dialog.
        /// </summary>
        public long WarehouseID=-1, BrandID=-1;
        public string ProductCode = "";

        /// <summary>
        /// Sets the report and grid codes, the MDI parent and the button and grid handlers; the
        /// Load handler itself is attached in InitializeComponent.
        /// </summary>
        public frmStockFlowReport(DataSet ds1)
        {

            InitializeComponent();
            // The supplied DataSet replaces the empty one created at declaration; getReport
            // replaces it again with the report's own query on Load and Refresh.
            ds = ds1;

            ReportCode = Program.StockFlow;
            dgvReport.ControlCode = Program.StockFlow;
            dgvReport.GridViewCode = Program.GridViewStockFlowSummary;
            if (CloseFormIfOpened) CloseOpenedForm(Name);
            MdiParent = ZenbeVia.General.objFrmMain;

            // These handlers are attached once per instance here, because the Designer wires only
            // Load.
            btnOptions.Click += new EventHandler(btnOptions_Click);
            btnRefresh.Click += new EventHandler(btnRefresh_Click);
            dgvReport.CellDoubleClick += new DataGridViewCellEventHandler(dgvReport_CellDoubleClick);
        }

        private void frmStockFlowReport_Load(object sender, EventArgs e)
        {
            this.Text = Program.StockFlow;
            // Title is the StockFlow code, then " from " and " to " with both dates as dd-MM-yyyy;
            // a product ID above zero then appends " For " and the product name, and a group ID
            // above zero appends " From " and the group name.
            lblReportTitle.Text = Program.StockFlow + " from " + dtpFrom.ToString("dd-MM-yyyy") + " to " + dtpTo.ToString("dd-MM-yyyy");

           
            if (ProductID > 0)
            {
                lblReportTitle.Text = lblReportTitle.Text + " For " + ProductName1;
            }
            if (ProductGpID > 0)
            {
                lblReportTitle.Text = lblReportTitle.Text + " From " + GroupName;
            }

            // Columns must exist before generateReport, because ShowReport and SetGrandTotal
            // address cells by these column names.
            InitializeGrid();
            generateReport();
        }

        private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The hidden ProductID cell holds ItemCode text; prefixing "0" turns an empty or
                // null cell into 0 and leaves digits unchanged, so "25" becomes "025" and parses
                // to 25.
                long ProductIDLedger = Convert.ToInt64("0" + dgvReport.Rows[e.RowIndex].Cells["ProductID"].Value);

                frmStockLedgerReport obj = new frmStockLedgerReport();
                obj.ProductID = ProductIDLedger;
                // On group header and Total rows ProductName has no value, so ToString throws and
                // the empty catch ends the handler without opening a ledger; a double-click on a
                // column header (RowIndex -1) ends the same way.
                obj.ProductName1 = dgvReport.Rows[e.RowIndex].Cells["ProductName"].Value.ToString();
                // Dates are copied from this report so the ledger covers the same range.
                obj.FromDate = dtpFrom;
                obj.ToDate = dtpTo;
                obj.MdiParent = Form.ActiveForm;

                obj.Show();

            }
            catch (Exception)
            {
                
            }
        }

        void btnOptions_Click(object sender, EventArgs e)
        {
            frmStockFlowDialoge FrmOption = new frmStockFlowDialoge();
            FrmOption.dtpDateFrom.Value = dtpFrom.Date;
            FrmOption.dtpDateTo.Value = dtpTo.Date;
           
            // A value of 0 counts as chosen here, unlike the above-zero tests in Load.
            if (ProductID > -1)
            {
                FrmOption.chkProducts.Checked = true;
                FrmOption.cbProduct.SelectedValue = ProductID;
            }
            if (ProductGpID > -1)
            {
                FrmOption.chkProductGp.Checked = true;
                FrmOption.cbProductGroup.SelectedValue = ProductGpID;
            }

            if (WarehouseID > -1)
            {
                FrmOption.chkWarehouse.Checked = true;
                FrmOption.cbWarehouse.SelectedValue = WarehouseID;
            }

            if (BrandID > -1)
            {
                FrmOption.chkBrand.Checked = true;
                FrmOption.cbBrand.SelectedValue = BrandID;
            }
            // This method only pre-fills the dialog and shows it modally; it reads no values back.
            FrmOption.ShowDialog();
        }

        void btnRefresh_Click(object sender, EventArgs e)
        {
            // Rows are cleared first because ShowReport writes by absolute row index starting at
            // 0; the columns from InitializeGrid remain. If the new query returns no rows the grid
            // stays empty.
            dgvReport.Rows.Clear();
            generateReport();
        }

        void InitializeGrid()
        {
            // Column names are the keys used by every cell write and by the double-click handler,
            // so renaming one needs the same change at each lookup.
            dgvReport.ColumnCount = 23;
            dgvReport.Columns[0].Name = "ProductGpName"; dgvReport.Columns[0].HeaderText = "Group Name";
            dgvReport.Columns[0].Width = 130;

            dgvReport.Columns[1].Name = "ID";
            dgvReport.Columns[1].Width = 75;

            dgvReport.Columns[2].Name = "ProductName"; dgvReport.Columns[2].HeaderText = "Product Name";
            dgvReport.Columns[2].Width = 130;

            dgvReport.Columns[3].Name = "OpStk"; dgvReport.Columns[3].HeaderText = "OP Qty";
            dgvReport.Columns[3].Width = 60;

            dgvReport.Columns[4].Name = "OpVal"; dgvReport.Columns[4].HeaderText = "OP Val";
            dgvReport.Columns[4].Width = 70;

            dgvReport.Columns[5].Name = "PurQty"; dgvReport.Columns[5].HeaderText = "Pur Qty";
            dgvReport.Columns[5].Width = 60;

            dgvReport.Columns[6].Name = "PurVal"; dgvReport.Columns[6].HeaderText = "Pur Val";
            dgvReport.Columns[6].Width = 70;

            dgvReport.Columns[7].Name = "PRetQty"; dgvReport.Columns[7].HeaderText = "PRet Qty";
            dgvReport.Columns[7].Width = 60;

            dgvReport.Columns[8].Name = "PRetVal"; dgvReport.Columns[8].HeaderText = "PRet Val";
            dgvReport.Columns[8].Width = 70;

            dgvReport.Columns[9].Name = "SaleQty"; dgvReport.Columns[9].HeaderText = "Sales Qty";
            dgvReport.Columns[9].Width = 60;

            dgvReport.Columns[10].Name = "SaleVal"; dgvReport.Columns[10].HeaderText = "Sales Val";
            dgvReport.Columns[10].Width = 70;

            dgvReport.Columns[11].Name = "SRetQty"; dgvReport.Columns[11].HeaderText = "SRet Qty";
            dgvReport.Columns[11].Width = 60;

            dgvReport.Columns[12].Name = "SRetVal"; dgvReport.Columns[12].HeaderText = "SRet Val";
            dgvReport.Columns[12].Width = 70;

            dgvReport.Columns[13].Name = "ClQty"; dgvReport.Columns[13].HeaderText = "CL Qty";
            dgvReport.Columns[13].Width = 60;

            dgvReport.Columns[14].Name = "ClVal"; dgvReport.Columns[14].HeaderText = "CL Val";
            dgvReport.Columns[14].Width = 70;

            // Hidden; carries the ItemCode value read by the double-click handler.
            dgvReport.Columns[15].Name = "ProductID";
            dgvReport.Columns[15].Visible=false;

            dgvReport.Columns[16].Name = "TrInQty"; dgvReport.Columns[16].HeaderText = "Trans In Qty";

            dgvReport.Columns[17].Name = "TrInVal"; dgvReport.Columns[17].HeaderText = "Trans In Val";

            dgvReport.Columns[18].Name = "TrOutQty"; dgvReport.Columns[18].HeaderText = "Trans Out Qty";
            dgvReport.Columns[18].Width = 70;

            dgvReport.Columns[19].Name = "TrOutVal"; dgvReport.Columns[19].HeaderText = "Trans Out Val";
            dgvReport.Columns[19].Width = 70;

            dgvReport.Columns[20].Name = "Adj Inc Qty";
            dgvReport.Columns[20].Width = 70;

            dgvReport.Columns[21].Name = "Adj Dec Qty";
            dgvReport.Columns[21].Width = 70;


            dgvReport.Columns[22].Name = "ProductCode"; dgvReport.Columns[22].HeaderText = "Product Code";
            dgvReport.Columns[22].Width = 100;
        }

        /// <summary>
        /// With an empty first table nothing is drawn, so no header, Total or Grand Total rows
        /// appear.
        /// </summary>
        void generateReport()
        {

            getReport();
            if (ds.Tables[0].Rows.Count > 0)
            {
                ShowReport();
                SetGrandTotal();
            }
        }

        /// <summary>
        /// Builds the eight name/value pairs passed to DB.ExecuteQuery_SP and replaces ds with the
        /// result.
        /// </summary>
        void getReport()
        {
            DataSet DsLocal = new DataSet();
            object[,] param1 = new object[8, 2];
            param1[0, 0] = "@BranchID";
            param1[0, 1] = General.BRANCHID;
            param1[1, 0] = "@FromDate";
            param1[1, 1] = dtpFrom.Date;
            param1[2, 0] = "@ToDate";
            // The end date becomes midnight of the following day, so a range ending on day D
            // passes D+1 at 00:00, a bound that lies after every time on day D.
            param1[2, 1] = dtpTo.Date.AddDays(1);
            param1[3, 0] = "@ProductID";
            param1[3, 1] = ProductID;
            param1[4, 0] = "@ProductGpID";
            param1[4, 1] = ProductGpID;
            param1[5, 0] = "@WarehouseID";
            param1[5, 1] = WarehouseID;
            param1[6, 0] = "@BrandID";
            param1[6, 1] = BrandID;
            param1[7, 0] = "@ProductCode";
            param1[7, 1] = ProductCode;
            DsLocal = DB.ExecuteQuery_SP("StockFlowReport", param1);
            ds = DsLocal;
        }

        /// <summary>
        /// Appends two rows: a "Total" row for the last group, whose sums ShowReport leaves in the
        /// running fields because it writes a group's Total only when the next group starts, then a
        /// "Grand Total" row.
        /// </summary>
        void SetGrandTotal()
        {
            dgvReport.Rows.Add();
            int i = dgvReport.Rows.Count - 1;

            dgvReport.Rows[i].Cells["ProductGpName"].Value = "Total";
            dgvReport.Rows[i].Cells["OpStk"].Value = OPStk.ToString(General.GetNumericFormat()); ;
            dgvReport.Rows[i].Cells["OpVal"].Value = OPval.ToString(General.GetNumericFormat()); ;
            dgvReport.Rows[i].Cells["PurQty"].Value = PIStk.ToString(General.GetNumericFormat()); ;
            dgvReport.Rows[i].Cells["PurVal"].Value = PIVal.ToString(General.GetNumericFormat()); ;
            // The PRet columns take SRstk and SRval and the SRet columns take PRStk and PRVal; in
            // ShowReport those fields hold the PrRet and SaRet sums, so each column shows its
            // matching source field.
            dgvReport.Rows[i].Cells["PRetQty"].Value = SRstk.ToString(General.GetNumericFormat()); ;
            dgvReport.Rows[i].Cells["PRetVal"].Value = SRval.ToString(General.GetNumericFormat()); ;
            dgvReport.Rows[i].Cells["SaleQty"].Value = SIstk.ToString(General.GetNumericFormat()); ;
            dgvReport.Rows[i].Cells["SaleVal"].Value = SIval.ToString(General.GetNumericFormat()); ;
            dgvReport.Rows[i].Cells["SRetQty"].Value = PRStk.ToString(General.GetNumericFormat()); ;
            dgvReport.Rows[i].Cells["SRetVal"].Value = PRVal.ToString(General.GetNumericFormat()); ;
            dgvReport.Rows[i].Cells["ClQty"].Value = CLStk.ToString(General.GetNumericFormat()); ;
            dgvReport.Rows[i].Cells["ClVal"].Value = CLVal.ToString(General.GetNumericFormat()); ;
            dgvReport.Rows[i].Cells["TrInQty"].Value = STInStk.ToString(General.GetNumericFormat()); ;
            dgvReport.Rows[i].Cells["TrInVal"].Value = STInVal.ToString(General.GetNumericFormat()); ;
            dgvReport.Rows[i].Cells["TrOutQty"].Value = STOutStk.ToString(General.GetNumericFormat()); ;
            dgvReport.Rows[i].Cells["TrOutVal"].Value = STOutVal.ToString(General.GetNumericFormat()); ;
            dgvReport.SetRowBold(i);

            // Folds the last group into the grand sums, which ShowReport left holding every
            // earlier group.
            GtOPStk += OPStk;
            GtOPval += OPval;
            GtPIStk += PIStk;
            GtPIVal += PIVal;
            GtSRstk += SRstk;
            GtSRval += SRval;
            GtSIstk += SIstk;
            GtSIval += SIval;
            GtPRStk += PRStk;
            GtPRVal += PRVal;
            GtCLStk += CLStk;
            GtCLVal += CLVal;
            GtSTInStk += STInStk;
            GtSTInVal += STInVal;
            GtSTOutStk += STOutStk;
            GtSTOutVal += STOutVal;

            dgvReport.Rows.Add();

            // When the summed closing quantity and value are both exactly zero, every grand figure
            // is replaced by the last group's figures. Example: two groups with closing quantities
            // 5 and -5 and zero closing values give a grand row showing the second group's
            // numbers.
            if (GtCLStk == 0 && GtCLVal == 0)
            {
                GtOPStk = OPStk;
                GtOPval = OPval;
                GtPIStk = PIStk;
                GtPIVal = PIVal;
                GtPRStk = PRStk;
                GtPRVal = PRVal;
                GtSIstk = SIstk;
                GtSIval = SIval;
                GtSRstk = SRstk;
                GtSRval = SRval;
                GtCLStk = CLStk;
                GtCLVal = CLVal;
                GtSTInStk = STInStk;
                GtSTInVal = STInVal;
                GtSTOutStk = STOutStk;
                GtSTOutVal = STOutVal;
            }

            // Re-read the last index, since a row was just appended for the grand total.
            i = dgvReport.Rows.Count - 1;

            dgvReport.Rows[i].Cells["ProductGpName"].Value = "Grand Total";
            dgvReport.Rows[i].Cells["OpStk"].Value = GtOPStk.ToString(General.GetNumericFormat()); ;
            dgvReport.Rows[i].Cells["OpVal"].Value = GtOPval.ToString(General.GetNumericFormat()); ;
            dgvReport.Rows[i].Cells["PurQty"].Value = GtPIStk.ToString(General.GetNumericFormat()); ;
            dgvReport.Rows[i].Cells["PurVal"].Value = GtPIVal.ToString(General.GetNumericFormat()); ;
            dgvReport.Rows[i].Cells["PRetQty"].Value = GtSRstk.ToString(General.GetNumericFormat()); ;
            dgvReport.Rows[i].Cells["PRetVal"].Value = GtSRval.ToString(General.GetNumericFormat()); ;
            dgvReport.Rows[i].Cells["SaleQty"].Value = GtSIstk.ToString(General.GetNumericFormat()); ;
            dgvReport.Rows[i].Cells["SaleVal"].Value = GtSIval.ToString(General.GetNumericFormat()); ;
            dgvReport.Rows[i].Cells["SRetQty"].Value = GtPRStk.ToString(General.GetNumericFormat()); ;
            dgvReport.Rows[i].Cells["SRetVal"].Value = GtPRVal.ToString(General.GetNumericFormat()); ;
            dgvReport.Rows[i].Cells["ClQty"].Value = GtCLStk.ToString(General.GetNumericFormat()); ;
            dgvReport.Rows[i].Cells["ClVal"].Value = GtCLVal.ToString(General.GetNumericFormat()); ;
            dgvReport.Rows[i].Cells["TrInQty"].Value = GtSTInStk.ToString(General.GetNumericFormat());
            dgvReport.Rows[i].Cells["TrInVal"].Value = GtSTInVal.ToString(General.GetNumericFormat());
            dgvReport.Rows[i].Cells["TrOutQty"].Value = GtSTOutStk.ToString(General.GetNumericFormat());
            dgvReport.Rows[i].Cells["TrOutVal"].Value = GtSTOutVal.ToString(General.GetNumericFormat());
            
            dgvReport.SetRowBold(i);
            dgvReport.Rows[i].DefaultCellStyle.ForeColor = Color.Black;
        }

        /// <summary>
        /// Turns each data row into a grid row, inserting a blue bold header whenever ProductGpName
        /// differs from the previous row's, and a bold "Total" row before every header except the
        /// first. A group name that reappears after another group gets a second header and Total.
        /// </summary>
        void ShowReport()
        {
            // Empty means no group seen yet, so the first header gets no Total before it; a first
            // group whose name is empty matches this value and gets no header at all.
            string ProductGroup = "";
            // All sums start at zero so a Refresh does not add onto the previous run.
            GtOPStk = 0;
            GtOPval = 0;
            GtPIStk = 0;
            GtPIVal = 0;
            GtPRStk = 0;
            GtPRVal = 0;
            GtSIstk = 0;
            GtSIval = 0;
            GtSRstk = 0;
            GtSRval = 0;
            GtCLStk = 0;
            GtCLVal = 0;
            GtSTInStk = 0;
            GtSTInVal = 0;
            GtSTOutStk = 0;
            GtSTOutVal = 0;
            OPStk = 0;
            OPval = 0;
            PIStk = 0;
            PIVal = 0;
            PRStk = 0;
            PRVal = 0;
            SIstk = 0;
            SIval = 0;
            SRstk = 0;
            SRval = 0;
            CLStk = 0;
            CLVal = 0;
            STInStk = 0;
            STInVal = 0;
            STOutStk = 0;
            STOutVal = 0;

            // n counts grid rows to produce, i is the next data row and m the grid row being
            // written. A header or Total row uses a grid row but no data row, so n grows by one
            // for each and the same data row is read again next pass. Data rows A1, A2, B1 (n=3)
            // give grid rows A header, A1, A2, Total, B header, B1, with n ending at 6.
            for (int n = ds.Tables[0].Rows.Count, i = 0, m = 0; m < n; m++)
            {
                // Stops once every data row has been consumed, whatever m and n hold.
                if (!(i < ds.Tables[0].Rows.Count)) break;


                // Each pass first adds the row for index m; when a group changes after the first,
                // this row takes the Total and the header goes into the one added next.
                dgvReport.Rows.Add();
               

                if (ProductGroup != ds.Tables[0].Rows[i]["ProductGpName"].ToString())
                {
                    if (ProductGroup != "")
                    {
                        // Extra row for the new group's header; the Total goes into row m, and the
                        // m++ below then points at this new row.
                        dgvReport.Rows.Add();
                       

                        dgvReport.Rows[m].Cells["ProductGpName"].Value = "Total";
                        dgvReport.Rows[m].Cells["OpStk"].Value = OPStk.ToString(General.GetNumericFormat()); ;
                        dgvReport.Rows[m].Cells["OpVal"].Value = OPval.ToString(General.GetNumericFormat()); ;
                        dgvReport.Rows[m].Cells["PurQty"].Value = PIStk.ToString(General.GetNumericFormat()); ;
                        dgvReport.Rows[m].Cells["PurVal"].Value = PIVal.ToString(General.GetNumericFormat()); ;
                        dgvReport.Rows[m].Cells["PRetQty"].Value = SRstk.ToString(General.GetNumericFormat()); ;
                        dgvReport.Rows[m].Cells["PRetVal"].Value = SRval.ToString(General.GetNumericFormat()); ;
                        dgvReport.Rows[m].Cells["SaleQty"].Value = SIstk.ToString(General.GetNumericFormat()); ;
                        dgvReport.Rows[m].Cells["SaleVal"].Value = SIval.ToString(General.GetNumericFormat()); ;
                        dgvReport.Rows[m].Cells["SRetQty"].Value = PRStk.ToString(General.GetNumericFormat()); ;
                        dgvReport.Rows[m].Cells["SRetVal"].Value = PRVal.ToString(General.GetNumericFormat()); ;
                        dgvReport.Rows[m].Cells["ClQty"].Value = CLStk.ToString(General.GetNumericFormat()); ;
                        dgvReport.Rows[m].Cells["ClVal"].Value = CLVal.ToString(General.GetNumericFormat()); ;
                        dgvReport.Rows[m].Cells["TrInVal"].Value = STInVal.ToString(General.GetNumericFormat()); ;
                        dgvReport.Rows[m].Cells["TrInQty"].Value = STInStk.ToString(General.GetNumericFormat()); ;
                        dgvReport.Rows[m].Cells["TrOutVal"].Value = STOutVal.ToString(General.GetNumericFormat()); ;
                        dgvReport.Rows[m].Cells["TrOutQty"].Value = STOutStk.ToString(General.GetNumericFormat()); ;
                        dgvReport.SetRowBold(m);

                        // The finished group's sums join the grand sums, and the running sums
                        // restart for the new group.
                        GtOPStk += OPStk;
                        GtOPval += OPval;
                        GtPIStk += PIStk;
                        GtPIVal += PIVal;
                        GtSRstk += SRstk;
                        GtSRval += SRval;
                        GtSIstk += SIstk;
                        GtSIval += SIval;
                        GtPRStk += PRStk;
                        GtPRVal += PRVal;
                        GtCLStk += CLStk;
                        GtCLVal += CLVal;
                        GtSTInStk += STInStk;
                        GtSTInVal += STInVal;
                        GtSTOutStk += STOutStk;
                        GtSTOutVal += STOutVal;

                        
                        OPStk = 0;
                        OPval = 0;
                        PIStk = 0;
                        PIVal = 0;
                        PRStk = 0;
                        PRVal = 0;
                        SIstk = 0;
                        SIval = 0;
                        SRstk = 0;
                        SRval = 0;
                        CLStk = 0;
                        CLVal = 0;
                        STInStk = 0;
                        STInVal = 0;
                        STOutStk = 0;
                        STOutVal = 0;

                        m++; n++;
                    }

                    ProductGroup = ds.Tables[0].Rows[i]["ProductGpName"].ToString();
                    dgvReport.Rows[m].Cells[0].Value = ProductGroup;
                    dgvReport.SetRowBold(m);
                    dgvReport.Rows[m].DefaultCellStyle.ForeColor = Color.Blue;
                    // The header used a grid row without consuming data row i, so one more pass is
                    // needed to write that product.
                    n++;
                }
                else
                {
                    // Product row: ItemCode goes into the hidden ProductID column that the
                    // double-click handler reads.
                    dgvReport.Rows[m].Cells["ProductID"].Value = ds.Tables[0].Rows[i]["ItemCode"].ToString();
                    dgvReport.Rows[m].Cells["ProductName"].Value = ds.Tables[0].Rows[i]["ProductName"].ToString();
                    dgvReport.Rows[m].Cells["ProductCode"].Value = ds.Tables[0].Rows[i]["ProductCode"].ToString();

                    // Each field is converted with General.Val and added to the group's running
                    // sums, which feed the next Total row; the "Net" fields supply the value
                    // columns.
                    OPStk += General.Val(ds.Tables[0].Rows[i]["OPQty"]);
                    OPval += General.Val(ds.Tables[0].Rows[i]["OpNetQty"]);
                    PIStk += General.Val(ds.Tables[0].Rows[i]["PrQty"]);
                    PIVal += General.Val(ds.Tables[0].Rows[i]["PrNetQty"]);
                    SRstk += General.Val(ds.Tables[0].Rows[i]["PrRetQty"]);
                    SRval += General.Val(ds.Tables[0].Rows[i]["PrRetNetQty"]);
                    SIstk += General.Val(ds.Tables[0].Rows[i]["SaQty"]);
                    SIval += General.Val(ds.Tables[0].Rows[i]["SaNetQty"]);
                    PRStk += General.Val(ds.Tables[0].Rows[i]["SaRetQty"]);
                    PRVal += General.Val(ds.Tables[0].Rows[i]["SaRetNetQty"]);
                    CLStk += General.Val(ds.Tables[0].Rows[i]["CLQty"]);
                    CLVal += General.Val(ds.Tables[0].Rows[i]["BalQtyIn"]);
                    STInStk += General.Val(ds.Tables[0].Rows[i]["TransIn"]);
                    STInVal += General.Val(ds.Tables[0].Rows[i]["TransInVal"]);
                    STOutStk += General.Val(ds.Tables[0].Rows[i]["TransOut"]);
                    STOutVal += General.Val(ds.Tables[0].Rows[i]["TransOutVal"]);

                    // Cells show this row's own figures, formatted with
                    // General.GetNumericFormat(); only the running sums carry across rows.
                    dgvReport.Rows[m].Cells["OpStk"].Value = General.Val(ds.Tables[0].Rows[i]["OPQty"]).ToString(General.GetNumericFormat());
                    dgvReport.Rows[m].Cells["OpVal"].Value = General.Val(ds.Tables[0].Rows[i]["OpNetQty"]).ToString(General.GetNumericFormat()); ;
                    dgvReport.Rows[m].Cells["PurQty"].Value = General.Val(ds.Tables[0].Rows[i]["PrQty"]).ToString(General.GetNumericFormat()); ;
                    dgvReport.Rows[m].Cells["PurVal"].Value = General.Val(ds.Tables[0].Rows[i]["PrNetQty"]).ToString(General.GetNumericFormat()); ;
                    dgvReport.Rows[m].Cells["PRetQty"].Value = General.Val(ds.Tables[0].Rows[i]["PrRetQty"]).ToString(General.GetNumericFormat()); ;
                    dgvReport.Rows[m].Cells["PRetVal"].Value = General.Val(ds.Tables[0].Rows[i]["PrRetNetQty"]).ToString(General.GetNumericFormat()); ;
                    dgvReport.Rows[m].Cells["SaleQty"].Value = General.Val(ds.Tables[0].Rows[i]["SaQty"]).ToString(General.GetNumericFormat()); ;
                    dgvReport.Rows[m].Cells["SaleVal"].Value = General.Val(ds.Tables[0].Rows[i]["SaNetQty"]).ToString(General.GetNumericFormat()); ;
                    dgvReport.Rows[m].Cells["SRetQty"].Value = General.Val(ds.Tables[0].Rows[i]["SaRetQty"]).ToString(General.GetNumericFormat()); ;
                    dgvReport.Rows[m].Cells["SRetVal"].Value = General.Val(ds.Tables[0].Rows[i]["SaRetNetQty"]).ToString(General.GetNumericFormat()); ;
                    dgvReport.Rows[m].Cells["ClQty"].Value = General.Val(ds.Tables[0].Rows[i]["CLQty"]).ToString(General.GetNumericFormat()); ;
                    dgvReport.Rows[m].Cells["ClVal"].Value = General.Val(ds.Tables[0].Rows[i]["BalQtyIn"]).ToString(General.GetNumericFormat()); ;

                    dgvReport.Rows[m].Cells["TrInQty"].Value = General.Val(ds.Tables[0].Rows[i]["TransIn"]).ToString(General.GetNumericFormat());
                    dgvReport.Rows[m].Cells["TrInVal"].Value = General.Val(ds.Tables[0].Rows[i]["TransInVal"]).ToString(General.GetNumericFormat());
                    dgvReport.Rows[m].Cells["TrOutQty"].Value = General.Val(ds.Tables[0].Rows[i]["TransOut"]).ToString(General.GetNumericFormat());
                    dgvReport.Rows[m].Cells["TrOutVal"].Value = General.Val(ds.Tables[0].Rows[i]["TransOutVal"]).ToString(General.GetNumericFormat());

                    dgvReport.Rows[m].Cells["ProductCode"].Value = ds.Tables[0].Rows[i]["ProductCode"].ToString();
                    dgvReport.Rows[m].Cells["ProductID"].Value = ds.Tables[0].Rows[i]["ItemCode"].ToString();
                    dgvReport.Rows[m].Cells["ProductName"].Value = ds.Tables[0].Rows[i]["ProductName"].ToString();

                    // Only product rows advance i, which is what lets a header pass re-read the
                    // same data row.
                    i++;
                }

            }
        }

       
    }
}
