/*
 * Builds a stock report in the grid it inherits. Load defines 26 grid columns, then generateReport
 * passes the public filter fields to a stored procedure, narrows the returned rows by StockLevel
 * through a DataView, and writes them grouped by product group with subtotal and grand-total rows.
 * The running totals are fields that formatStockReport fills and SetGrandTotal reads, so the two
 * must run in that order. Three side panels show branch, warehouse and serial stock for the
 * selected row. Their buttons toggle them, and RowEnter reloads whichever panel is open. Refresh,
 * or a branch change while chkBranch1 is ticked, clears the grid and rebuilds it.
 */
using ZenbeVia.Windows.Forms;
using ZenbeVia;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    /// <summary>
    /// Form to display stock report
    /// </summary>
    public partial class frmStockReports : ReportForm
    {
        /// <summary>
        /// Auto Key for selected product group
        /// </summary>
        public long ProductGroupID, ProductID, BrandID, ProductCategoryID, WarehouseID, SupplierID, SectionID, GroupCategoryID;

        /// <summary>
        /// stock report as on date
        /// </summary>
        public DateTime AsonDate = ZenbeVia.General.SoftwareDate.Date;

        /// <summary>
        /// title of the report
        /// </summary>
        public string SubTitle = "", ProductGroup = "", Product = "", Brand = "", Category = "", Warehouse = "", Supplier = "", Section = "", GroupCategory = "", Location = "";

        /// <summary>
        /// Grand total for the stock and value
        /// </summary>
        double GtStock = 0.0, GtStockValue = 0.0, TotStk = 0.0, TotStkValue = 0.0, TotStkNOs = 0.0, GtStockNos = 0.0;

        /// <summary>
        /// To enter barcode of the item if any
        /// </summary>
        public string Barcode = "", ProductCode = "";

        /// <summary>
        /// Stock level is as follows all,negative,zero,positive
        /// </summary>
        public string StockLevel = "All";

        /// <summary>
        /// Controls several things: whether the warehouse-stock button is shown, the "Batchwise "
        /// title prefix, whether a double-click passes the Code cell to the ledger as autobarcode,
        /// and the flag sent to the procedure and to the options dialog.
        /// </summary>
        public bool IsBatchwiseStockreport = true;


        /// <summary>
        /// Valuation method
        /// </summary>
        public string ValuationMethod, ValuationMethodName = "";
        
        /// <summary>
        /// From normal or threepl
        /// </summary>
        public string ReportType= "Normal";

        /// <summary>
        /// Displays stock report gridview form
        /// </summary>
        public frmStockReports()
        {
            InitializeComponent();
            // These four IDs start at -1 and the other IDs keep the default 0. Load treats any
            // value of 0 or less as "no filter", so both mean the same thing there. The procedure,
            // however, receives -1 and 0 as they are.
            ProductCategoryID = BrandID = ProductID = ProductGroupID = -1;

            // This runs in the constructor, before any caller has set the public filter fields.
            if (CloseFormIfOpened)
                // close the form if opened
                CloseOpenedForm(Name);

            // The form is opened as a child of the application's main MDI window, so its Right and
            // Left values are positions inside that window.
            this.MdiParent = ZenbeVia.General.objFrmMain;
            // These handlers are attached in code rather than in the designer part, so the wiring
            // of the refresh button, the options button and the main grid's events lives here.
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            this.btnOptions.Click += new System.EventHandler(this.btnOptions_Click);
            this.dgvReport.RowEnter += new DataGridViewCellEventHandler(dgvReport_RowEnter);
            this.dgvReport.CellDoubleClick += new DataGridViewCellEventHandler(dgvReport_CellDoubleClick);
            this.ReportCode = "27111";
            this.FormCode = "36111";
            dgvReport.ControlCode = "41117";
            dgvReport.GridViewCode = "54111";

            // This decides at construction time whether the branch selector appears, before the
            // first report is built in Load.
            ShowOtherBranchStock();
        }

        /// <summary>
        /// The second branch selector and its checkbox are shown only when the registration read
        /// here reports one particular product serial. For any other serial they stay hidden, and
        /// getStockReport then always uses the current branch.
        /// </summary>
        void ShowOtherBranchStock()
        {
            string ProductSerial = "";

            ProductRegistrations.ProductRegistration objPR6789 = new ProductRegistrations.ProductRegistration(ZenbeVia.General.PRODUCTCODE);
            objPR6789.ReadRegistration();
            ProductSerial = objPR6789.ProductSerial;
            switch (ProductSerial)
            {

                case "ERP6789":
                    // The selector is filled without a default selection. If the user ticks
                    // chkBranch1 without picking a branch, SelectedValue may be null, and
                    // Convert.ToInt64 of null gives 0 as the branch.
                    cbBranch1.RefreshBranchWithoutDeafult(1);
                    chkBranch1.Visible = cbBranch1.Visible = true;
                    break;
            }
        }

        /// <summary>
        /// Opening this panel hides the other two, so at most one side panel is loaded on each
        /// RowEnter.
        /// </summary>
        private void btnWarehouseStockList_Click(object sender, EventArgs e)
        {
            try
            {
                pnlBranchwiseStock.Visible = false;
                pnlSerial.Visible = false;
                pnlWarehousewiseStock.Visible = !pnlWarehousewiseStock.Visible;
                // The panel is placed against the form's right edge each time it is toggled.
                pnlWarehousewiseStock.Left = this.Right - pnlWarehousewiseStock.Width;
                // If the grid has no current row, CurrentRow is null and this line throws. The
                // catch below then hides the panel again.
                LoadWarehouseStock(dgvReport.CurrentRow.Index);
            }
            catch (Exception)
            {
                pnlWarehousewiseStock.Visible = false;
            }
        }

        /// <summary>
        /// Does nothing while the panel is hidden, which is why the click handler sets Visible
        /// before it calls this method.
        /// </summary>
        private void LoadWarehouseStock(int RowIndex)
        {
            try
            {
                if (pnlWarehousewiseStock.Visible)
                {
                    DataSet ds = new DataSet();
                    long productId = 0;
                    // Cell 9 is the Code column. On a group header or total row the cell is empty,
                    // so Value.ToString() throws before the grid is cleared. The empty catch then
                    // leaves the previous product's stock on show.
                    productId = Convert.ToInt64(dgvReport.Rows[RowIndex].Cells[9].Value.ToString());
                    string productName = dgvReport.Rows[RowIndex].Cells[1].Value.ToString();
                    ds = new IxdeNex.Masters.Products().GetAllProductStockWarehouseWiseUsingAutobarcode(productId);
                    dgvWarehouseWiseStock.ClearGridView();
                    lblWarehouseStockProductName.Text = productName;
                    // When the result has no table or no rows, the grid stays cleared and the
                    // label shows the product name.
                    if (ds.Tables.Count > 0)
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            lblWarehouseStockProductName.Text = productName;
                            dgvWarehouseWiseStock.DataSource = ds.Tables[0];
                            // Assigning DataSource creates the columns, so the ProductID column
                            // can only be hidden after that.
                            dgvWarehouseWiseStock.Columns["ProductID"].Visible = false;
                        }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Each panel is checked separately. The toggle handlers keep at most one panel visible, so
        /// this normally triggers a single load.
        /// </summary>
        private void dgvReport_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (pnlBranchwiseStock.Visible)
            {
                LoadBranchStock(e.RowIndex);
            }
            
            if (pnlWarehousewiseStock.Visible)
            {
                LoadWarehouseStock(e.RowIndex);
            }
            if (pnlSerial.Visible)
            {
                LoadSerialStock(e.RowIndex);
            }
        }

        /// <summary>
        /// evetn handler for Options click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOptions_Click(object sender, EventArgs e)
        {
            //if options is clicked then move to option page
            frmStockReportDialogue frm = new frmStockReportDialogue();
            // The current filter values are copied into the dialog so that it opens showing what
            // this report used.
            frm.ProductGroupID = ProductGroupID;
            frm.ProductID = ProductID;
            frm.BrandID = BrandID;
            frm.SupplierID = SupplierID;
            frm.WarehouseID = WarehouseID;
            frm.ProductCategoryID = ProductCategoryID;
            frm.chkBatchWise.Checked = IsBatchwiseStockreport;
            frm.ValuationMethod = ValuationMethod;

            frm.ReportType = ReportType;
            frm.Location = Location;
            // The product-code box is pre-filled only when a code filter is set. An empty code
            // leaves the dialog's own default.
            if (ProductCode != "")
            {
                frm.chkProductCode.Checked = true;
                frm.PCode = frm.cbProductCode.Text = ProductCode;
            }
            frm.dtpAsOnDate.Value = AsonDate;
            // StockLevel values with no matching radio button, including null, fall back to "All".
            switch (StockLevel)
            {

                case "All":
                    frm.rbAllStock.Checked = true;
                    break;
                case "Negative":
                    frm.rbNegativeStock.Checked = true;
                    break;
                case "Positive":
                    frm.rbPositiveStock.Checked = true;
                    break;
                case "Zero":
                    frm.rbZeroStock.Checked = true;
                    break;
                case "AboveMaxStock":
                    frm.rbAboveMaxStock.Checked = true;
                    break;
                case "BelowMinStock":
                    frm.rbBelowMinStock.Checked = true;
                    break;
                case "BelowReorderlevel":
                    frm.rbBelowReorderlevel.Checked = true;
                    break;
                default:
                    frm.rbAllStock.Checked = true;
                    break;
            }
            // This form reads nothing back from the dialog after it closes.
            frm.ShowDialog();
        }

        /// <summary>
        /// event handler for refresh report
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRefresh_Click(object sender, System.EventArgs e)
        {
            // The rows must be cleared first because formatStockReport writes by row index
            // starting at 0. Leftover rows would be overwritten in place, and old rows past the
            // new end would remain.
            dgvReport.Rows.Clear();
            generateReport();
        }

        /// <summary>
        /// generates stock report
        /// </summary>
        private void generateReport()
        {
            // generateReport expects the procedure to return at least one table. Tables[0] throws
            // if the result has none, and nothing here catches that.
            DataSet dsStock = new DataSet();
            dsStock = getStockReport();
            
            // This is set before the row check, so it applies even when the report comes back
            // empty.
            btnWarehouseStockList.Visible = IsBatchwiseStockreport;
            // With no rows, nothing is written, not even the TOTAL and GRANDTOTAL rows.
            if (dsStock.Tables[0].Rows.Count > 0)

            {
                DataView dv = new DataView();
                dv = dsStock.Tables[0].DefaultView;

                //Filter the stock report as per the kpi
                if (StockLevel == "AboveMaxStock")
                {
                    // DataView filter syntax. A product with no maximum level (MaxLevel 0) is
                    // never listed as above maximum. For example, Stock 12 with MaxLevel 10 is
                    // kept, and Stock 12 with MaxLevel 0 is dropped.
                    dv.RowFilter = "Stock>MaxLevel and MaxLevel>0" ;
                }
                else  if (StockLevel == "BelowMinStock")
                {
                    // This condition checks MinLevel, so a product is listed as below minimum
                    // only when it has a minimum level set.
                    dv.RowFilter = "Stock<MinLevel and MinLevel>0";
                }
                else  if (StockLevel == "Positive")
                {
                    // "All" and any value not named in this chain leave RowFilter unset, so every
                    // row is kept.
                    dv.RowFilter = "Stock>0";
                }
                else  if (StockLevel == "Negative")
                {
                    dv.RowFilter = "Stock<0";
                }
                else  if (StockLevel == "Zero")
                {
                    dv.RowFilter = "Stock=0";
                }
                else  if (StockLevel == "BelowReorderlevel")
                {
                    // Works like the min and max filters: a reorder level of 0 or less excludes
                    // the row. For example, Stock 3 with ReorderLevel 5 is kept.
                    dv.RowFilter = "Stock<ReorderLevel and ReorderLevel>0";
                }
                DataTable dt = new DataTable();
                // ToTable copies only the rows that pass the filter, in the view's order. The
                // grouping in formatStockReport assumes that rows of the same ProductGroup are
                // next to each other.
                dt = dv.ToTable();
                formatStockReport(dt);
                // Must follow formatStockReport, because it uses the subtotal of the last group,
                // which the loop never writes itself.
                SetGrandTotal();
            }
        }

        /// <summary>
        /// Sets grand total
        /// </summary>
        void SetGrandTotal()
        {
            //total row in the report
            dgvReport.Rows.Add();
            // Cell indexes follow InitializeGrid: 1 is Item, 2 is Stock, 5 is StockValue and 20 is
            // StockNos.
            int i = dgvReport.Rows.Count - 1;
            dgvReport.Rows[i].Cells[1].Value = "TOTAL";
            // TotStk still holds only the last group's subtotal, so this row closes the final
            // group. The earlier groups already received their TOTAL rows inside the loop.
            dgvReport.Rows[i].Cells[2].Value = TotStk.ToString(ZenbeVia.General.GetNumericFormat());
            dgvReport.Rows[i].Cells[20].Value = TotStkNOs.ToString(ZenbeVia.General.GetNumericFormat());
            dgvReport.Rows[i].Cells[5].Value = TotStkValue.ToString(ZenbeVia.General.GetNumericFormat());
            dgvReport.SetRowBold(i);

            //grand total row in the report
            dgvReport.Rows.Add();

            // When every grand total is zero, the last subtotals are used instead. After a normal
            // run both are sums over the same rows, so this rarely changes the output.
            if (GtStock == 0 && GtStockValue == 0 && GtStockNos == 0)
            {
                GtStock = TotStk;
                GtStockValue = TotStkValue;
                GtStockNos = TotStkNOs;
            }

            i = dgvReport.Rows.Count - 1;
            dgvReport.Rows[i].Cells[1].Value = "GRANDTOTAL";
            dgvReport.Rows[i].Cells[2].Value = GtStock.ToString(ZenbeVia.General.GetNumericFormat());
            dgvReport.Rows[i].Cells[20].Value = GtStockNos.ToString(ZenbeVia.General.GetNumericFormat());
            dgvReport.Rows[i].Cells[5].Value = GtStockValue.ToString(ZenbeVia.General.GetNumericFormat());
            dgvReport.SetRowBold(i);
            // Overrides the blue colour that group header rows use, in case this row's style picks
            // it up.
            dgvReport.Rows[i].DefaultCellStyle.ForeColor = Color.Black;
        }

        /// <summary>
        /// gets stock reports based on report type
        /// </summary>
        /// <returns></returns>
        private DataSet getStockReport()
        {
            DataSet dsStock = new DataSet();
            DateTime AsonDate1;
            AsonDate1 = new DateTime();
            // An as-on date of today or later is replaced with a fixed far-future date, so every
            // movement already recorded is included. An earlier date is passed through unchanged.
            if (AsonDate >= DateTime.Today)
            {
                AsonDate1 = new DateTime(2030, 1, 1);
            }
            else
            {
                AsonDate1 = AsonDate;
            }
           long BranchID = 0;
            // The chosen branch is used only when the second selector's checkbox is ticked.
            // Otherwise the report covers the logged-in branch.
            if (chkBranch1.Checked)
            {
                BranchID = Convert.ToInt64(cbBranch1.SelectedValue);
            }
            else
            {
                BranchID = ZenbeVia.General.BRANCHID;
            }
            // These are name/value pairs for the procedure parameters. Both procedures receive the
            // same fifteen pairs, and the row count in the array declaration must match the number
            // of pairs.
            object[,] objValues = new object[15, 2] {
                                                         { "BranchID",BranchID },
                                                         { "ProductGroupID", ProductGroupID },
                                                         { "ProductID", ProductID },
                                                         { "BrandID", BrandID},
                                                         { "ProductCategoryID", ProductCategoryID},
                                                         { "WarehouseID",WarehouseID },
                                                         { "AsonDate", AsonDate1 },
                                                         { "SupplierID", SupplierID },
                                                         { "ValuationMethod", ValuationMethod },
                                                         {"IsBatchwiseStockreport",IsBatchwiseStockreport },
                                                         {"Barcode",Barcode},
                                                         {"ProductCode",ProductCode },
                                                         {"GroupCategoryID",GroupCategoryID },
                                                         {"SectionID",SectionID },
                                                         {"Location",Location }

                                                 };
            // Only the exact string "Normal" selects the standard procedure. Any other value,
            // including null, goes to the ThreePL variant.
            switch (ReportType)
            {
                case "Normal":
                    dsStock = DB.ExecuteQuery_SP("CreateStockReportValuationMethodWise", objValues);
                    break;

                default:
                    dsStock = DB.ExecuteQuery_SP("CreateStockReportValuationMethodWiseThreePL", objValues);
                    break;
            }


            return dsStock;
        }


        /// <summary>
        /// Formats the stock report to display in grid
        /// </summary>
        /// <param name="dt"></param>
        private void formatStockReport(DataTable dt)
        {
            // ItemGroup holds the group currently being written. It starts empty so that the first
            // data row always opens a group without writing a TOTAL row before it.
            string ItemGroup = "";
            GtStock = 0.0;
            GtStockValue = 0.0;

            TotStk = 0.0;
            TotStkValue = 0.0;
            TotStkNOs = 0.0;
            GtStockNos = 0.0;
            // k1 indexes the DataTable and k2 indexes grid rows. k grows with every extra header
            // or total row, but the loop really ends through the guard below, once k1 runs past
            // the table.
            int k = dt.Rows.Count;

            int k1 = 0;
            int k2 = 0;

            // Example with rows A1, A2 (group A) and B1 (group B). The grid gets header A at 0, A1
            // at 1, A2 at 2, TOTAL at 3, header B at 4 and B1 at 5. SetGrandTotal then adds TOTAL
            // for B and GRANDTOTAL.
            while (k1 < k)
            {
                if (!(k1 < dt.Rows.Count))
                    return;
                // Each pass adds exactly one grid row for position k2. A group change adds one
                // more row for the preceding TOTAL.
                dgvReport.Rows.Add();
                // This compares only with the previous group. If a group's rows are not adjacent,
                // the same group gets a second header and its own subtotal.
                if (ItemGroup != dt.Rows[k1]["ProductGroup"].ToString())
                {
                    if (ItemGroup != "")
                    {
                        // put total at the end of each group
                        dgvReport.Rows.Add();

                        // The TOTAL row uses the row added at the start of this pass. The header
                        // then moves to the row just added.
                        dgvReport.Rows[k2].Cells[1].Value = "TOTAL";
                        dgvReport.Rows[k2].Cells[2].Value = TotStk.ToString(ZenbeVia.General.GetNumericFormat());
                        dgvReport.Rows[k2].Cells[20].Value = TotStkNOs.ToString(ZenbeVia.General.GetNumericFormat());
                        dgvReport.Rows[k2].Cells[5].Value = TotStkValue.ToString(ZenbeVia.General.GetNumericFormat());
                        dgvReport.SetRowBold(k2);

                        TotStk = 0.0;
                        TotStkValue = 0.0;
                        TotStkNOs = 0.0;
                        // A header pass does not advance k1. The same data row is read again on
                        // the next pass, and the else branch writes it as a product row.
                        k++;
                        k2++;
                    }

                    ItemGroup = dt.Rows[k1]["ProductGroup"].ToString();
                    dgvReport.Rows[k2].Cells[0].Value = ItemGroup;
                    dgvReport.SetRowBold(k2);
                    dgvReport.Rows[k2].DefaultCellStyle.ForeColor = Color.Blue;
                    k++;
                    k2++;
                }
                else
                {
                    //normal row
                    dgvReport.Rows[k2].Cells[15].Value = dt.Rows[k1]["ProductID"].ToString();
                    dgvReport.Rows[k2].Cells[1].Value = dt.Rows[k1]["Product"].ToString();
                    dgvReport.Rows[k2].Cells[24].Value = dt.Rows[k1]["ReorderLevel"].ToString();
                    dgvReport.Rows[k2].Cells[25].Value = dt.Rows[k1]["idesc"].ToString();
                    dgvReport.Rows[k2].Cells[2].Value = ZenbeVia.General.Val(dt.Rows[k1]["Stock"]).ToString(ZenbeVia.General.GetNumericFormat());
                    dgvReport.Rows[k2].Cells[4].Value = ZenbeVia.General.Val(dt.Rows[k1]["Conversion2"]).ToString(ZenbeVia.General.GetNumericFormat());
                    dgvReport.Rows[k2].Cells[5].Value = ZenbeVia.General.Val(dt.Rows[k1]["StockValue"]).ToString(ZenbeVia.General.GetNumericFormat());
                    dgvReport.Rows[k2].Cells[6].Value = ZenbeVia.General.Val(dt.Rows[k1]["Conversion1"]).ToString(ZenbeVia.General.GetNumericFormat());
                    dgvReport.Rows[k2].Cells[8].Value = dt.Rows[k1]["StatUnit"].ToString();
                    dgvReport.Rows[k2].Cells[10].Value = dt.Rows[k1]["Warehouse"].ToString();
                    dgvReport.Rows[k2].Cells[11].Value = dt.Rows[k1]["AltUnit"].ToString();
                    dgvReport.Rows[k2].Cells[11].Value = dt.Rows[k1]["AltUnit"].ToString();
                    dgvReport.Rows[k2].Cells[9].Value = dt.Rows[k1]["ProductCode"].ToString();
                    dgvReport.Rows[k2].Cells[3].Value = dt.Rows[k1]["Brand"].ToString();
                    dgvReport.Rows[k2].Cells[7].Value = dt.Rows[k1]["FitPerStat"].ToString();
                    dgvReport.Rows[k2].Cells[21].Value = dt.Rows[k1]["MRP"].ToString();
                    // The count shown in this cell is rounded to a whole number. Convert.ToInt64
                    // rounds half to even, so 2.5 shows as 2 and 3.7 as 4, while the totals below
                    // add the unrounded values.
                    dgvReport.Rows[k2].Cells[20].Value = Convert.ToInt64(ZenbeVia.General.Val(dt.Rows[k1]["StockNos"].ToString())).ToString();
                    dgvReport.Rows[k2].Cells[16].Value = dt.Rows[k1]["barcode"].ToString();
                    dgvReport.Rows[k2].Cells[18].Value = dt.Rows[k1]["autobarcode"].ToString();
                    dgvReport.Rows[k2].Cells[19].Value = dt.Rows[k1]["Serial"].ToString();
                    dgvReport.Rows[k2].Cells[22].Value = dt.Rows[k1]["MinLevel"].ToString();
                    dgvReport.Rows[k2].Cells[23].Value = dt.Rows[k1]["MaxLevel"].ToString();
                    //increment total
                    TotStk += ZenbeVia.General.Val(dt.Rows[k1]["Stock"]);
                    TotStkNOs += ZenbeVia.General.Val(dt.Rows[k1]["StockNos"]);
                    TotStkValue += ZenbeVia.General.Val(dt.Rows[k1]["StockValue"]);

                    //increment grand total
                    GtStock += ZenbeVia.General.Val(dt.Rows[k1]["Stock"]);
                    GtStockNos += ZenbeVia.General.Val(dt.Rows[k1]["StockNos"]);
                    GtStockValue += ZenbeVia.General.Val(dt.Rows[k1]["StockValue"]);
                    // AutoKey is formatted with the numeric format. The column is hidden, but it
                    // is still right-aligned in InitializeGrid.
                    dgvReport.Rows[k2].Cells[12].Value = ZenbeVia.General.Val(dt.Rows[k1]["AutoKey"].ToString()).ToString(
                            ZenbeVia.General.GetNumericFormat());
                    // Only product rows advance through the DataTable.
                    k1++;
                    k2++;

                }
            }//while
        } //function

        private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Prefixing "0" turns an empty or null ProductID cell into 0, so header and total
                // rows give product 0 instead of throwing here.
                long productId = Convert.ToInt64("0" + dgvReport.Rows[e.RowIndex].Cells["ProductID"].Value);
                string autobarcode = "";
                if (IsBatchwiseStockreport)
                {
                    // In batchwise mode the Code cell (9) is passed as the autobarcode.
                    autobarcode = dgvReport.Rows[e.RowIndex].Cells[9].Value.ToString();
                }
                frmStockLedgerReport frm = new frmStockLedgerReport();
                frm.ProductID = productId;
                frm.WarehouseID = WarehouseID;
                frm.ShowBatchwise = IsBatchwiseStockreport;
                frm.Autobarcode = autobarcode;
                frm.Warehouse = Warehouse;
                // Cell 8 is Unit. On header and total rows it is null, so ToString throws, the
                // catch swallows it, and no ledger opens. A double-click on the column header
                // (RowIndex -1) ends the same way.
                frm.ProductName1 = "Product: " + dgvReport.Rows[e.RowIndex].Cells[8].Value.ToString() + " , " + dgvReport.Rows[e.RowIndex].Cells[1].Value.ToString();
                // The ledger runs from the start of the financial period to this report's as-on
                // date. It uses the caller's date, not the far-future date substituted for the
                // procedure.
                frm.ToDate = AsonDate;
                frm.FromDate = ZenbeVia.General.FINANCIALPERIODFROM;
                frm.MdiParent = ZenbeVia.General.objFrmMain;
                frm.Show();

            }
            catch (Exception)
            { }
        }

        private void frmStockReports_Shown(object sender, EventArgs e)
        {

        }

        private void frmStockReports_Load(object sender, EventArgs e)
        {
            // The columns must exist before generateReport, because formatStockReport writes cells
            // by index up to 25.
            InitializeGrid();
            generateReport();
            lblReportTitle.Text = "";
            if (IsBatchwiseStockreport)
                lblReportTitle.Text = "Batchwise ";

            // The plain "Stock Report" title is used when any of the four IDs is positive or a
            // warehouse is chosen. If none is, the title reads "All Stock Report". Supplier and
            // location do not affect this choice.
            if (!(ProductID <= 0 && ProductGroupID <= 0 && BrandID <= 0 && ProductCategoryID <= 0) || WarehouseID > 0)
                lblReportTitle.Text += "Stock Report";
            else
                lblReportTitle.Text += "All Stock Report";

            if (ProductID > 0)
            {
                lblReportTitle.Text = lblReportTitle.Text + "\n" + "Product : " + Product;
            }

            if (ProductGroupID > 0)
            {
                lblReportTitle.Text = lblReportTitle.Text + "\n" + " Group : " + ProductGroup;
            }
            if (BrandID > 0)
            {
                lblReportTitle.Text = lblReportTitle.Text + "\n" + " Brand : " + Brand;
            }
            if (ProductCategoryID > 0)
            {
                lblReportTitle.Text = lblReportTitle.Text + "\n" + " Category : " + Category;

            }
            if (WarehouseID > 0)
            {
                lblReportTitle.Text = lblReportTitle.Text + "\n" + " Warehouse : " + Warehouse;

                // The form caption gets the whole title built so far appended, including its line
                // breaks.
                this.Text = this.Text + lblReportTitle.Text;
            }

            if (Location != "")
            {
                lblReportTitle.Text = lblReportTitle.Text + "\n" + " Location : " + Location;
            }
            if (SupplierID > 0)
            {
                lblReportTitle.Text = lblReportTitle.Text + "\n" + " supplier : " + Supplier;
                this.Text = this.Text + lblReportTitle.Text;
            }
            lblReportTitle.Text = lblReportTitle.Text + "\n" + "As on Date : " + AsonDate.ToString("dd-MMM-yyyy");
            lblReportTitle.Text += "\n" + "Valuation Method: " + ValuationMethodName;
            // The server-stock checkbox is offered only when synchronization is maintained and
            // this database is not the sync server. LoadBranchStock uses it to fetch stock from
            // the server.
            if (Settings.MainSettings.MaintainSynchronization && !ZenbeVia.General.IsSyncServerDB)
            {
                chkShowServerStock.Visible = true;
            }
        }


        void InitializeGrid()
        {
            dgvReport.ColumnCount = 26;

            int ll = 0;
            // Each pair of lines sets the name at index ll, then post-increments ll on the second
            // line, so columns 0 to 25 are assigned in order. The last column gets only a name.
            dgvReport.RowHeadersWidth = 26;
            dgvReport.Columns[ll].Name = "Product Group";
            dgvReport.Columns[ll++].Width = 150;
            dgvReport.Columns[ll].Name = "Item";
            dgvReport.Columns[ll++].Width = 150;
            dgvReport.Columns[ll].Name = "Stock";
            dgvReport.Columns[ll++].Width = 75;
            dgvReport.Columns[ll].Name = "Brand";
            dgvReport.Columns[ll++].Width = 50;
            dgvReport.Columns[ll].Name = "Conv2";
            dgvReport.Columns[ll++].Width = 75;

            dgvReport.Columns[ll].Name = "StockValue";
            dgvReport.Columns[ll++].Width = 75;
            dgvReport.Columns[ll].Name = "Conv1";
            dgvReport.Columns[ll++].Width = 75;
            dgvReport.Columns[ll].Name = "Fit.In";
            dgvReport.Columns[ll++].Width = 100;
            dgvReport.Columns[ll].Name = "Unit";
            dgvReport.Columns[ll++].Width = 80;
            dgvReport.Columns[ll].Name = "Code";
            dgvReport.Columns[ll++].Width = 80;

            dgvReport.Columns[ll].Name = "Warehouse";
            dgvReport.Columns[ll++].Width = 80;
            dgvReport.Columns[ll].Name = "Alt.Unit";
            dgvReport.Columns[ll++].Width = 80;

            dgvReport.Columns[ll].Name = "AutoKey";
            dgvReport.Columns[ll++].Visible = false;
            dgvReport.Columns[ll].Name = "Location";
            dgvReport.Columns[ll++].Visible = false;
            dgvReport.Columns[ll].Name = "ValuePerUnit";
            dgvReport.Columns[ll++].Visible = false;
            dgvReport.Columns[ll].Name = "ProductID";
            dgvReport.Columns[ll++].Visible = false;

            dgvReport.Columns[ll].Name = "barcode";
            dgvReport.Columns[ll].Visible = true;
            dgvReport.Columns[ll++].Width = 100;

            dgvReport.Columns[ll].Name = "Stock[Alt.Nos]";
            dgvReport.Columns[ll].Visible = true;
            dgvReport.Columns[ll++].Width = 80;

            dgvReport.Columns[ll].Name = "autobarcode";
            dgvReport.Columns[ll].Visible = false;
            dgvReport.Columns[ll++].Width = 60;

            dgvReport.Columns[ll].Name = "Serial";
            dgvReport.Columns[ll].Visible = false;
            dgvReport.Columns[ll++].Width = 60;

            dgvReport.Columns[ll].Name = "StockNos";
            dgvReport.Columns[ll].Visible = false;
            dgvReport.Columns[ll++].Width = 60;

            dgvReport.Columns[ll].Name = "MRP";
            dgvReport.Columns[ll].Visible = false;
            dgvReport.Columns[ll++].Width = 120;

            dgvReport.Columns[ll].Name = "MinLevel";
            dgvReport.Columns[ll].Visible = false;
            dgvReport.Columns[ll++].Width = 80;

            dgvReport.Columns[ll].Name = "MaxLevel";
            dgvReport.Columns[ll].Visible = false;
            dgvReport.Columns[ll++].Width = 80;

            dgvReport.Columns[ll].Name = "ReorderLevel";
            dgvReport.Columns[ll++].Width = 60;

            dgvReport.Columns[ll].Name = "Internal Desc";

            // assign alignment to the grid columns
            dgvReport.Columns["Stock"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // The other numeric columns copy Stock's right alignment, so changing it on Stock
            // alone does not affect them after this point.
            dgvReport.Columns["Conv2"].DefaultCellStyle.Alignment = dgvReport.Columns["Stock"].DefaultCellStyle.Alignment;
            dgvReport.Columns["StockValue"].DefaultCellStyle.Alignment = dgvReport.Columns["Stock"].DefaultCellStyle.Alignment;
            dgvReport.Columns["Conv1"].DefaultCellStyle.Alignment = dgvReport.Columns["Stock"].DefaultCellStyle.Alignment;
            dgvReport.Columns["AutoKey"].DefaultCellStyle.Alignment = dgvReport.Columns["Stock"].DefaultCellStyle.Alignment;
        }

        private void btnStockList_Click(object sender, EventArgs e)
        {
            pnlSerial.Visible = false;
            pnlWarehousewiseStock.Visible = false;
            pnlBranchwiseStock.Visible = !pnlBranchwiseStock.Visible;
            pnlBranchwiseStock.Left = this.Right - pnlBranchwiseStock.Width;
            // With no argument, the grid's current row is used. If there is none, the exception is
            // swallowed inside LoadBranchStock.
            LoadBranchStock();
        }
        private void LoadBranchStock(int Rowindex = -1)
        {
            try
            {
                // The panel is brought to the front even when it has just been hidden, so its
                // z-order is settled before the visibility check.
                pnlBranchwiseStock.BringToFront();
                if (pnlBranchwiseStock.Visible)
                {
                    if (Rowindex == -1)
                        Rowindex = dgvReport.CurrentRow.Index;
                    DataSet ds = new DataSet();
                    long productId = 0;
                    string barcode = "";
                    productId = Convert.ToInt64(dgvReport.Rows[Rowindex].Cells[15].Value.ToString());
                    // Cell 15 is the ProductID column and cell 9 the product code, sent as the
                    // DevExpress report sends them.
                    barcode = dgvReport.Rows[Rowindex].Cells[9].Value.ToString();
                    string productName = dgvReport.Rows[Rowindex].Cells[1].Value.ToString();
                    lblBranchStokProductName.Text = productName;


                    ds = new IxdeNex.Masters.Products().GetAllBranchProductStock(productId, barcode);
                    // When synchronization is on and the checkbox is ticked, the server's figures
                    // replace the local ones. If the server call fails, the local result fetched
                    // above stays in place.
                    if (Settings.MainSettings.MaintainSynchronization && chkShowServerStock.Checked)
                    {
                        try
                        {
                            ds = new ZenbeVia.SyncFramework().GetAllBranchProductStock(productId.ToString(), barcode);
                        }
                        catch (Exception)
                        { }
                    }
                    
                        // The grid is cleared before the result is checked. The else below belongs
                        // to the inner row-count test, so a result with no tables leaves the grid
                        // cleared and skips both branches.
                        dgvBranchwiseStock.ClearGridView();
                    if (ds.Tables.Count > 0)
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            lblBranchStokProductName.Text = productName;
                            dgvBranchwiseStock.DataSource = ds.Tables[0];
                        }
                        else
                        {
                            dgvBranchwiseStock.ClearGridView();
                        }
                }
            }
            catch (Exception)
            {
            }
        }
        private void btnSerials_Click(object sender, EventArgs e)
        {
            pnlBranchwiseStock.Visible = false;
            pnlWarehousewiseStock.Visible = false;
            pnlSerial.Visible = !pnlSerial.Visible;
            pnlSerial.Left = this.Right - pnlSerial.Width;
            // The serial panel is aligned vertically with the branch panel, which the designer
            // places at the top of the form.
            pnlSerial.Top = pnlBranchwiseStock.Top;
            LoadSerialStock();
        }
        private void LoadSerialStock(int Rowindex = -1)
        {
            try
            {
                pnlSerial.BringToFront();
                if (pnlSerial.Visible)
                {
                    if (Rowindex == -1)
                        Rowindex = dgvReport.CurrentRow.Index;
                    DataSet ds = new DataSet();
                    long productId = 0;
                    string barcode = "";
                    // Here cell 9 is read as the product ID and cell 15 as the barcode, the
                    // reverse of LoadBranchStock. A non-numeric code makes the conversion throw,
                    // and the catch then keeps the previous serial list.
                    productId = Convert.ToInt64(dgvReport.Rows[Rowindex].Cells[9].Value.ToString());
                    barcode = dgvReport.Rows[Rowindex].Cells[15].Value.ToString();
                    string productName = dgvReport.Rows[Rowindex].Cells[1].Value.ToString();
                    lblSerialProductName.Text = productName;


                    ds = new IxdeNex.Masters.Products().SelectProductWiseSerialStock(productId, barcode, 0);
                    dgvSerial.ClearGridView();
                    if (ds.Tables.Count > 0)
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            lblSerialProductName.Text = productName;
                            dgvSerial.DataSource = ds.Tables[0];
                            // These columns are addressed by name. If the result lacks one of
                            // them, an exception is thrown after DataSource is set, and it is
                            // swallowed with the data shown unformatted.
                            dgvSerial.Columns["ProductID"].Visible = false;
                            dgvSerial.Columns["WarehouseID"].Visible = false;
                            dgvSerial.Columns["SerialID"].Visible = false;
                            dgvSerial.Columns["Serial"].Width = 130;
                            dgvSerial.Columns["SerialTotalOuts"].Width = 70;
                        }
                        else
                        {
                            dgvSerial.ClearGridView();
                        }
                }
            }
            catch (Exception)
            {
            }
        }

        private void dgvReport_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// The designer attaches this handler to both cbBranch and cbBranch1. It rebuilds the
        /// report only when chkBranch1 is ticked, and getStockReport then reads cbBranch1's value.
        /// </summary>
        private void cbBranch_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (chkBranch1.Checked)
            {
                // Clearing the rows first keeps formatStockReport's index-based writes starting
                // from an empty grid.
                dgvReport.Rows.Clear();
                generateReport();
            }
        }
    }
}
