/*
 * Builds a profit report in a grid from rows returned by a stored procedure, grouping consecutive
 * rows by PARTYNAME. Each group gets a header row, detail lines with cost, amount, profit and two
 * percentages, and a red subtotal row, and the report ends with a grand total row. The caller sets
 * the public filter fields before the form is shown. Load builds the fifteen columns, Shown runs
 * generateReport, Refresh runs it again, and Options opens a dialog prefilled from the same
 * fields. The dialog is shown without waiting, and nothing in this form reads values back from it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;

namespace JalroNia.Accounts.GridviewReports
{
    /// <summary>
    /// Report form built on the library's ReportForm, whose dgvReport grid, lblReportTitle label
    /// and btnOptions/btnRefresh buttons are used here.
    /// </summary>
    public class frmProfitReport : ZenbeVia.Windows.Forms.ReportForm
    {
        /// <summary>
        /// ID filters sent to the stored procedure. The constructor sets each to -1, and
        /// btnOptions_Click treats only values above zero as an active filter.
        /// </summary>
        public long ProductGroupID;
        public long ProductID;
        public long PartyID;
        public long SalesmanID;
        public long WarehouseID;
        public long SalesRouteID;
        public long GroupCategoryID;
        public long SectionID;
        public long BrandID;
        /// <summary>
        /// Text filters. FormType and StockVal go to the stored procedure as they are. Colour and
        /// Warranty are also shown in the title and the dialog when not empty.
        /// </summary>
        public string FormType;
        public string StockVal;
        public string SalesRoute;
        public string Colour;
        public string BrandName;
        public string Warranty;
        public string GroupCategory;
        public string Section;
        /// <summary>
        /// Report date range, sent as FROMDATE/TODATE and printed in the title.
        /// </summary>
        public DateTime dtFrom;
        public DateTime dtTo;
        /// <summary>
        /// Result of the last query. Table 0 is read by generateReport, and a failed query leaves
        /// the previous contents in place.
        /// </summary>
        DataSet ds;
        /// <summary>
        /// Only SHOWAVGPRICE is sent to the database. ShowFifoRate and IncludeVATinProfit change
        /// how generateReport computes cost and amount, and ShowFifoPeriodRate is only copied to
        /// the dialog.
        /// </summary>
        public bool ShowAvgPrice;
        public bool ShowFifoRate;
        public bool ShowFifoPeriodRate;
        public bool IncludeVATinProfit;

      
        /// <summary>
        /// Index of the grid row being written. Before each write, the grid holds gridRow + 1 rows,
        /// because every increment is paired with a Rows.Add.
        /// </summary>
        int gridRow;
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.ProgressBar progressBar1;
        
        public frmProfitReport()
        {
            InitializeComponent();
            ProductGroupID = -1;
            ProductID = -1;
            PartyID = -1;
            SalesmanID = -1;
            WarehouseID = -1;
            SalesRouteID = -1;
            GroupCategoryID = -1;
            SectionID = -1;
            BrandID = -1;
            ReportCode = "FILA36";
            dgvReport.ControlCode = "FILA37";
            dgvReport.GridViewCode = "FILA36";
            this.Text = "FILA39";
            
            FormType = "";
            StockVal = "";
            SalesRoute = "";
            Colour = "";
            BrandName = "";
            Warranty = "";
            GroupCategory = "";
            Section = "";
            MdiParent = ZenbeVia.General.objFrmMain;
            // Starts with an empty DataSet, so ds is never null before the first query.
            ds= new DataSet();
            btnOptions.Click += new System.EventHandler(this.btnOptions_Click);
            btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            ShowAvgPrice = true;
            ShowFifoRate = false;
            ShowFifoPeriodRate = false;
            IncludeVATinProfit = false;

        }

        /// <summary>
        /// Clears and rebuilds the grid from the current field values. An exception stops the build
        /// and leaves the rows already added.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                generateReport();
            }
            catch (Exception ex)
            {
                
            }
        }

        /// <summary>
        /// Opens the options dialog non-modally with its controls set from this form's filters. A
        /// filter checkbox is ticked only for an ID above zero or a non-empty text, so the -1 and
        /// empty defaults leave it unticked.
        /// </summary>
        private void btnOptions_Click(object sender, EventArgs e)
        {
         
            try
            {
                frmProfitReportDlg frmMDlg = new frmProfitReportDlg();
                frmMDlg.dtpFrom.Value = dtFrom.Date;
                frmMDlg.dtpTo.Value = dtTo.Date;
                if (SalesRouteID > 0)
                {
                    frmMDlg.chkSalesRoute.Checked = true;
                    frmMDlg.cbSalesRoute.SelectedValue = SalesRouteID;
                }
                if (SalesmanID > 0)
                {
                    frmMDlg.chkSalesMan.Checked = true;
                    frmMDlg.cbSalesMan.SelectedValue = SalesmanID;
                }
                if (ProductGroupID > 0)
                {
                    frmMDlg.chkProductGp.Checked = true;
                    frmMDlg.cbProductGp.SelectedValue = ProductGroupID;
                }
                if (BrandID > 0)
                {
                    frmMDlg.chkBrand.Checked = true;
                    frmMDlg.cbBrand.SelectedValue = BrandID;
                }
                // Colour and Warranty are matched by combo text rather than SelectedValue because
                // they are held as strings.
                if (Colour != "")
                {
                    frmMDlg.chkColour.Checked = true;
                    frmMDlg.cbColour.Text = Colour;
                }
                if (Warranty != "")
                {
                    frmMDlg.chkWarranty.Checked = true;
                    frmMDlg.cbWarranty.Text = Warranty;
                }
                if (ProductID > 0)
                {
                    frmMDlg.chkProduct.Checked = true;
                    frmMDlg.cbProducts.SelectedValue = ProductID;
                }
                if (WarehouseID > 0)
                {
                    frmMDlg.chkWarehouse.Checked = true;
                    frmMDlg.cbWarehouse.SelectedValue = WarehouseID;
                }
                if (PartyID > 0)
                {
                    frmMDlg.chkCustomers.Checked = true;
                    frmMDlg.cbCustomers.SelectedValue = PartyID;
                }
                if (GroupCategoryID > 0)
                {
                    frmMDlg.chkGroupCategory.Checked = true;
                    frmMDlg.cbGroupCategory.SelectedValue = GroupCategoryID;               
                }
                if (SectionID > 0)
                {
                    frmMDlg.chkSection.Checked = true;
                    frmMDlg.cbSections.SelectedValue = SectionID;
                }
                // The four flags are copied every time, whether they are true or false.
                frmMDlg.chkAvgPrice.Checked = ShowAvgPrice;
                frmMDlg.chkFifoPeriodAvg.Checked = ShowFifoPeriodRate;
                frmMDlg.chkFiFoAverage.Checked = ShowFifoRate;
                frmMDlg.chkIncludeVATinProfit.Checked = IncludeVATinProfit;
                frmMDlg.Show();
               
            }
            catch (Exception ex)
            {
                
            }
            
        }


        /// <summary>
        /// Packs the filters into name/value pairs and runs one of two stored procedures, chosen by
        /// the current DBID_VALUE. It returns false on any exception, and generateReport then adds
        /// no rows.
        /// </summary>
        bool getProfitreport()
        {
            try
            {
                // BRANCHID comes from the library's global settings, not from this form.
                object[,] values = { { "BRANCHID", ZenbeVia.General.BRANCHID }, { "FROMDATE", dtFrom }, { "TODATE", dtTo }, { "PRODUCTGROUPID", ProductGroupID }, { "PRODUCTID", ProductID }, { "PARTYID", PartyID }, { "FORMTYPE", FormType }, { "SALESMANID", SalesmanID }, { "WAREHOUSEID", WarehouseID }, { "STOCKVAL", StockVal }, { "SALESROUTEID", SalesRouteID }, { "BRANDID", BrandID }, { "COLOUR", Colour }, { "WARRANTY", Warranty }, { "SHOWAVGPRICE", ShowAvgPrice },{ "GROUPCATEGORYID", GroupCategoryID },{"SECTIONID",SectionID} };
                if (ZenbeVia.General.DBID_VALUE == "IXVETO")
                {
                    ds = ZenbeVia.DB.ExecuteQuery_SP("SP_I_Profitreport_IXVETO", values);
                }
                else
                {                   
                    ds = ZenbeVia.DB.ExecuteQuery_SP("SP_I_ProReport_PROFIT_ALL", values);
                }

                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }


        double GetProductFifoRate(string ProductBatchID, DateTime FromDate, DateTime ToDate)
        {
            double StockValue = 0;
            try
            {
                object[,] values = { { "BRANCHID", ZenbeVia.General.BRANCHID }, { "FROMDATE", FromDate }, { "TODATE", ToDate }, { "@BATCHID", ProductBatchID } };
                StockValue = Convert.ToDouble(DB.ExecuteScalar_SP("SP_I_GetProductFifoRate_ALL", values));
 
            }
            catch( Exception ex)
            {

            }
            return StockValue;
        }


        /// <summary>
        /// Rebuilds the whole grid in one pass over table 0. A new header starts whenever PARTYNAME
        /// differs from the previous row's, so one party split into two separate runs gets two
        /// headers and two subtotals. Running group totals go into the subtotal row and then into
        /// grand totals. If the query fails or returns no rows, the grid stays empty with no total
        /// rows.
        /// </summary>
        void generateReport()
        {
            dgvReport.RemoveAllRow();
            gridRow = 0;
            if (getProfitreport())
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // InvoiceNo holds the PARTYNAME of the group being written. Its initial empty
                    // value marks "no group yet".
                    string PreInvoiceNo,InvoiceNo="";
                    // Per-line values and the running totals of the current group. The group
                    // totals are reset after each subtotal row.
                    double Amount = 0, FifoRate = 0, Qty = 0, TotalProfit = 0, TotalNetAmount = 0, TotalVatAmount = 0, TotalVat = 0, TotProfit = 0, SubTotQty = 0, GrandSubTotQty = 0, FreeQty = 0;
                    // Grand totals fed from each group's totals when that group's subtotal is
                    // written.
                    double GrandTotalAmount = 0, GrandTotalProfit = 0, TotalFifoRate = 0, GrandTotalCRFifoRate = 0, TotalAmount = 0, GrandTotalVat = 0;
                    // One progress step per source row. The value is only updated at group
                    // changes.
                    progressBar1.Maximum = ds.Tables[0].Rows.Count;
                    progressBar1.Value = 0;
                    progressBar1.Visible = true;
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        // Adds the row for this line first, so Rows[gridRow] exists before any
                        // cell is set.
                        dgvReport.Rows.Add();
                        if (InvoiceNo != ds.Tables[0].Rows[i]["PARTYNAME"].ToString())
                        {
                            // Skips the subtotal before the first group, because nothing has been
                            // summed yet.
                            if (InvoiceNo != "") // Insert Total Amount
                            {
                                progressBar1.Value = i;
                                // Column 1 is looked up by its name, "Invoice No.", from
                                // InitializeGrid. The other total cells use indexes 8 to 14.
                                dgvReport.Rows[gridRow].Cells["Invoice No."].Value = "Total";
                                dgvReport.Rows[gridRow].Cells[8].Value = SubTotQty.ToString(ZenbeVia.General.GetNumericFormat());
                                dgvReport.Rows[gridRow].Cells[9].Value = TotalFifoRate.ToString(ZenbeVia.General.GetNumericFormat());
                                dgvReport.Rows[gridRow].Cells[10].Value = TotalNetAmount.ToString(ZenbeVia.General.GetNumericFormat());
                                dgvReport.Rows[gridRow].Cells[11].Value = TotProfit.ToString(ZenbeVia.General.GetNumericFormat());
                                dgvReport.Rows[gridRow].Cells[14].Value = TotalVatAmount.ToString(ZenbeVia.General.GetNumericFormat());
                                // Markup on cost. For example, profit 250 on cost 1000 gives
                                // 25.00. When the cost total is zero, the cell shows the profit
                                // amount itself.
                                if(TotalFifoRate!=0)
                                {
                                    dgvReport.Rows[gridRow].Cells[12].Value = Math.Round((TotProfit / TotalFifoRate) * 100, 2).ToString(ZenbeVia.General.GetNumericFormat()); 
                                }
                                else
                                {
                                    dgvReport.Rows[gridRow].Cells[12].Value = TotProfit.ToString(ZenbeVia.General.GetNumericFormat()); 
                                }
                                // Margin on amount. When the amount total is zero, cell 13 of the
                                // subtotal row is left blank.
                                if(TotalNetAmount!=0)
                                { 
                                    dgvReport.Rows[gridRow].Cells[13].Value = Math.Round((TotProfit / TotalNetAmount) * 100, 2).ToString(ZenbeVia.General.GetNumericFormat()); 
                                }
                                dgvReport.Rows[gridRow].DefaultCellStyle.ForeColor = Color.Red;
                                dgvReport.Rows[gridRow].DefaultCellStyle.Font = new Font(this.Font.Name, this.Font.Size, FontStyle.Bold);
                              
                                // Moves the group totals into the grand totals and clears them for
                                // the next party.
                                GrandTotalAmount += TotalNetAmount;
                                GrandTotalVat += TotalVatAmount;
                                GrandSubTotQty += SubTotQty;
                                GrandTotalProfit += TotProfit;
                                GrandTotalCRFifoRate+=TotalFifoRate;
                                TotalNetAmount = 0;
                                TotalFifoRate = 0;
                                TotalVatAmount = 0;
                                TotProfit = 0;
                                // Moves past the subtotal row and adds the row that will hold the
                                // next party header.
                                gridRow += 1;
                                dgvReport.Rows.Add();
                            }
                            
                            // Header text combines the party name and the row's TODATE in
                            // dd-MMM-yyyy form.
                            PreInvoiceNo = "Story : " + ds.Tables[0].Rows[i]["PARTYNAME"].ToString();
                            PreInvoiceNo += " Upto : " + Convert.ToDateTime(ds.Tables[0].Rows[i]["TODATE"]).ToString("dd-MMM-yyyy");
                            dgvReport.Rows[gridRow].Cells[0].Value = PreInvoiceNo;
                            dgvReport.Rows[gridRow].Cells[0].Style.Font = new Font(dgvReport.DefaultCellStyle.Font, FontStyle.Bold);
                            dgvReport.Rows[gridRow].Cells[0].Style.ForeColor = Color.Blue;
                                // Moves to a fresh row after the header so the first detail line
                                // does not overwrite it.
                                gridRow += 1;
                                dgvReport.Rows.Add();
                            InvoiceNo = ds.Tables[0].Rows[i]["PARTYNAME"].ToString();
                        }
                        // Detail cells. FREEQTY is not shown, but it is added to Qty when
                        // computing cost below.
                        dgvReport.Rows[gridRow].Cells[1].Value = ds.Tables[0].Rows[i]["BILLNO"].ToString();
                        Qty = Convert.ToDouble(ZenbeVia.General.Val(ds.Tables[0].Rows[i]["QTY"].ToString()));
                        FreeQty = ZenbeVia.General.Val(ds.Tables[0].Rows[i]["FREEQTY"].ToString());
                        dgvReport.Rows[gridRow].Cells[2].Value = Qty.ToString(ZenbeVia.General.GetNumericFormat());
                        dgvReport.Rows[gridRow].Cells[3].Value = ds.Tables[0].Rows[i]["PRODUCTNAME"].ToString();
                        dgvReport.Rows[gridRow].Cells[4].Value = ds.Tables[0].Rows[i]["UNITNAME"].ToString();
                        dgvReport.Rows[gridRow].Cells[5].Value = ds.Tables[0].Rows[i]["BATCHNO"].ToString();
                        dgvReport.Rows[gridRow].Cells[6].Value = (ZenbeVia.General.Val(ds.Tables[0].Rows[i]["RATE"].ToString())).ToString(ZenbeVia.General.GetNumericFormat());
                        dgvReport.Rows[gridRow].Cells[7].Value = ds.Tables[0].Rows[i]["INDATE"].ToString();
                        // Column 8 receives CURSTOCKVALUE, formatted with DecimalPointQty decimal
                        // places.
                        dgvReport.Rows[gridRow].Cells[8].Value = ZenbeVia.General.Val(ds.Tables[0].Rows[i]["CURSTOCKVALUE"]).ToString("n" + ZenbeVia.General.DecimalPointQty);
                        dgvReport.Rows[gridRow].Cells[14].Value = ZenbeVia.General.Val(ds.Tables[0].Rows[i]["TOTALVAT"]).ToString("n" + ZenbeVia.General.DecimalPointQty);
                        // Cost rate chain: BUYINGPRICE first, replaced by the FIFO rate when
                        // ShowFifoRate is set, then BASECOST if the rate is zero, then PRIVATEMARK
                        // if it is still zero.
                        FifoRate = ZenbeVia.General.Val(ds.Tables[0].Rows[i]["BUYINGPRICE"].ToString());
                        if (ShowFifoRate)
                        {
                            // Passes the row's TODATE as both ends of the range. When CONVERSION2
                            // is nonzero, the rate is multiplied by it; for example, 2.5 per piece
                            // × 12 = 30.
                            FifoRate = GetProductFifoRate(ds.Tables[0].Rows[i]["PRODUCTBATCHID"].ToString(), Convert.ToDateTime(ds.Tables[0].Rows[i]["TODATE"].ToString()), Convert.ToDateTime(ds.Tables[0].Rows[i]["TODATE"].ToString()));
                            //To compute fifo rate perpieces(Since fifo calculated in pieces)
                            if (ZenbeVia.General.Val(ds.Tables[0].Rows[i]["CONVERSION2"].ToString()) != 0)
                                FifoRate = FifoRate * ZenbeVia.General.Val(ds.Tables[0].Rows[i]["CONVERSION2"].ToString());
                        }
                        // The fallbacks sit inside try blocks because reading a column that is not
                        // in the result throws, which would leave FifoRate unchanged.
                        try
                        {
                            if (FifoRate == 0)                      
                                FifoRate = ZenbeVia.General.Val(ds.Tables[0].Rows[i]["BASECOST"].ToString());
                        }
                        catch (Exception ex) { }
                        try
                        {
                            if (FifoRate == 0)                        
                                FifoRate = ZenbeVia.General.Val(ds.Tables[0].Rows[i]["PRIVATEMARK"].ToString());
                        }
                        catch (Exception ex) { }
                        TotalVat = ZenbeVia.General.Val(ds.Tables[0].Rows[i]["TOTALVAT"].ToString());
                        Amount = ZenbeVia.General.Val(ds.Tables[0].Rows[i]["TOTALNET"].ToString());
                        // VAT is summed from TOTALVAT whether or not it is removed from the
                        // amount.
                        TotalVatAmount += TotalVat;
                        // VAT is removed toward zero by sign. Net 110 with VAT 10 becomes 100, and
                        // net -110 becomes -100. An amount of exactly 0 takes the else branch.
                        if (!IncludeVATinProfit)
                        {
                            if (Amount > 0)
                            {
                                Amount -= TotalVat;
                            }
                            else
                            {
                                Amount += TotalVat;
                            }
                        }
                        dgvReport.Rows[gridRow].Cells[10].Value = (Amount).ToString(ZenbeVia.General.GetNumericFormat());
                        // Profit = amount − (Qty + FreeQty) × rate. For example, amount 100, Qty
                        // 4, free 1 and rate 15 give a cost of 75 and a profit of 25.
                        TotalProfit = Amount - (Qty + FreeQty) * FifoRate;
                        TotalAmount = (Qty + FreeQty) * FifoRate;
                        dgvReport.Rows[gridRow].Cells[9].Value = TotalAmount.ToString(ZenbeVia.General.GetNumericFormat());
                        // Takes this row's SUBTOTAL minus DISCOUNTAMOUNT. It is not accumulated
                        // here.
                        SubTotQty = ZenbeVia.General.Val(ds.Tables[0].Rows[i]["SUBTOTAL"].ToString()) - ZenbeVia.General.Val(ds.Tables[0].Rows[i]["DISCOUNTAMOUNT"].ToString());
                        TotalFifoRate += TotalAmount;
                        TotProfit += TotalProfit;
                        TotalNetAmount += Amount;
                        dgvReport.Rows[gridRow].Cells[11].Value = (TotalProfit).ToString(ZenbeVia.General.GetNumericFormat());
                        // With a positive rate, column 12 is profit over cost and column 13 is
                        // profit over amount. In the example, 25/75 gives 33.33 and 25/100 gives
                        // 25.00. The else branch for a non-positive quantity writes the same
                        // ratios after a "-" text prefix.
                        if (FifoRate > 0)
                        {
                            if (Qty + FreeQty > 0)
                            {
                                dgvReport.Rows[gridRow].Cells[12].Value = ((TotalProfit / ((Qty + FreeQty) * FifoRate)) * 100).ToString(ZenbeVia.General.GetNumericFormat());
                                dgvReport.Rows[gridRow].Cells[13].Value = ((TotalProfit / Amount) * 100).ToString(ZenbeVia.General.GetNumericFormat());
                            }
                            else
                            {
                                dgvReport.Rows[gridRow].Cells[12].Value = "-" + ((TotalProfit / ((Qty + FreeQty) * FifoRate)) * 100).ToString(ZenbeVia.General.GetNumericFormat());
                                dgvReport.Rows[gridRow].Cells[13].Value = "-" + ((TotalProfit / Amount) * 100).ToString(ZenbeVia.General.GetNumericFormat());
                            }
                        }
                        else
                        {
                            // With a zero or negative rate, both percentage cells show "0".
                            dgvReport.Rows[gridRow].Cells[12].Value = "0";
                            dgvReport.Rows[gridRow].Cells[13].Value = "0";
                        }

                        gridRow++;
                    }

                // Final Row
                progressBar1.Visible = false;
                // Writes the last group's subtotal here, because the loop only writes a subtotal
                // when the party changes.
                dgvReport.Rows.Add();
                dgvReport.Rows[gridRow].Cells["Invoice No."].Value = "Total";
                dgvReport.Rows[gridRow].Cells[8].Value = SubTotQty.ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[gridRow].Cells[9].Value = TotalFifoRate.ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[gridRow].Cells[10].Value = TotalNetAmount.ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[gridRow].Cells[11].Value = TotProfit.ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[gridRow].Cells[14].Value = TotalVatAmount.ToString(ZenbeVia.General.GetNumericFormat());
                
                // Chooses the output by the sign of the cost total: positive, negative with a "-"
                // text prefix, or zero, which shows the profit amount instead of a percentage.
                if (TotalFifoRate > 0 )
                {
                   dgvReport.Rows[gridRow].Cells[12].Value = Math.Round((TotProfit / TotalFifoRate) * 100,2).ToString(ZenbeVia.General.GetNumericFormat());  
                }
                else if(TotalFifoRate <0)
                { 
                    dgvReport.Rows[gridRow].Cells[12].Value = "-"+Math.Round((TotProfit / TotalFifoRate) * 100,2).ToString(ZenbeVia.General.GetNumericFormat());  
                }
                else
                {
                    dgvReport.Rows[gridRow].Cells[12].Value = TotProfit.ToString(ZenbeVia.General.GetNumericFormat());
                }
                // Same three-way sign choice for the margin, with "0.00" when the amount total is
                // zero.
                if (TotalNetAmount > 0)
                {
                    dgvReport.Rows[gridRow].Cells[13].Value = Math.Round((TotProfit / TotalNetAmount) * 100, 2).ToString(ZenbeVia.General.GetNumericFormat());
                }
                else if (TotalNetAmount < 0)
                {
                    dgvReport.Rows[gridRow].Cells[13].Value = "-"+Math.Round((TotProfit / TotalNetAmount) * 100, 2).ToString(ZenbeVia.General.GetNumericFormat());
                }
                else
                {
                    dgvReport.Rows[gridRow].Cells[13].Value = "0.00";
                }
                dgvReport.Rows[gridRow].DefaultCellStyle.ForeColor = Color.Red;
                dgvReport.Rows[gridRow].DefaultCellStyle.Font = new Font(this.Font.Name, this.Font.Size, FontStyle.Bold);
                // Adds the last group to the grand totals, which were otherwise filled only at
                // group changes.
                GrandTotalAmount += TotalNetAmount;
                GrandTotalVat += TotalVatAmount;
                GrandSubTotQty += SubTotQty;
                GrandTotalProfit += TotProfit;
                GrandTotalCRFifoRate += TotalFifoRate;
                #region TotalRow
                // Grand total row. Its label goes in column 1, and its values and percentages go
                // in the same columns as the subtotals.
                dgvReport.Rows.Add();
                gridRow += 1;
                dgvReport.Rows[gridRow].DefaultCellStyle.ForeColor = Color.Red;
                dgvReport.Rows[gridRow].DefaultCellStyle.Font = new Font(this.Font.Name, this.Font.Size, FontStyle.Bold);
                dgvReport.Rows[gridRow].Cells[1].Value = "Grand Total";
                dgvReport.Rows[gridRow].Cells[9].Value = GrandTotalCRFifoRate.ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[gridRow].Cells[8].Value = GrandSubTotQty.ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[gridRow].Cells[10].Value = GrandTotalAmount.ToString(ZenbeVia.General.GetNumericFormat());  
                dgvReport.Rows[gridRow].Cells[11].Value = GrandTotalProfit.ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[gridRow].Cells[14].Value = GrandTotalVat.ToString(ZenbeVia.General.GetNumericFormat());

                // Same zero guards as the group subtotals. A zero cost total shows the profit
                // amount, and a zero amount total shows "0.00".
                if (GrandTotalCRFifoRate != 0)
                {
                    dgvReport.Rows[gridRow].Cells[12].Value = Math.Round((GrandTotalProfit / GrandTotalCRFifoRate) * 100, 2).ToString(ZenbeVia.General.GetNumericFormat());
                }
                else
                {
                    dgvReport.Rows[gridRow].Cells[12].Value = GrandTotalProfit.ToString(ZenbeVia.General.GetNumericFormat());
                }
                if (GrandTotalAmount != 0)
                {
                    dgvReport.Rows[gridRow].Cells[13].Value = Math.Round((GrandTotalProfit / GrandTotalAmount) * 100, 2).ToString(ZenbeVia.General.GetNumericFormat());
                }
                else
                {
                    dgvReport.Rows[gridRow].Cells[13].Value = "0.00";
                }
                #endregion
                }
            }
        }


        /// <summary>
        /// Creates the fifteen columns. generateReport writes by index and by the name "Invoice
        /// No.", so reordering or renaming these breaks that code. Column 8 is named "Date" but
        /// receives stock values and quantity totals.
        /// </summary>
        private void InitializeGrid()
        {
            dgvReport.ColumnCount = 15;
            
            dgvReport.Columns[0].Name = "Party Name";
            dgvReport.Columns[0].Width = 200;
            dgvReport.Columns[1].Name = "Invoice No.";
            dgvReport.Columns[1].Width = 150;
            dgvReport.Columns[2].Name = "Qty";
            dgvReport.Columns[2].Width = 70;
            dgvReport.Columns[3].Name = "Product Name";
            dgvReport.Columns[3].Width = 70;
            dgvReport.Columns[4].Name = "Unit";
            dgvReport.Columns[4].Width = 80;
            dgvReport.Columns[5].Name = "Batch No";
            dgvReport.Columns[5].Width = 80;
            dgvReport.Columns[6].Name = "Rate";
            dgvReport.Columns[6].Width = 80;
            dgvReport.Columns[7].Name = "InDate";
            dgvReport.Columns[7].Width = 80;
            dgvReport.Columns[8].Name = "Date";
            dgvReport.Columns[8].Width = 80;
            dgvReport.Columns[9].Name = "Fifo Rate";
            dgvReport.Columns[9].Width = 80;
            dgvReport.Columns[10].Name = "Amount";
            dgvReport.Columns[10].Width = 80;
            dgvReport.Columns[11].Name = "Profit";
            dgvReport.Columns[11].Width = 80;
            dgvReport.Columns[12].Name = "With Profit";
            dgvReport.Columns[12].Width = 80;
            dgvReport.Columns[13].Name = "Without Profit";
            dgvReport.Columns[13].Width = 80;
            dgvReport.Columns[14].Name = "VAT Amount";
            dgvReport.Columns[14].Width = 80;
        }

        /// <summary>
        /// Creates the columns and builds the title from the date range and the active text
        /// filters. The brand is appended whenever BrandID is not -1, so 0 also counts here.
        /// </summary>
        private void frmProfitReport_Load(object sender, EventArgs e)
        {
            InitializeGrid();
            lblReportTitle.Text = "Profit Report From: " + dtFrom.ToString("dd-MMM-yyyy") + "  To: " + dtTo.ToString("dd-MMM-yyyy");
            if (BrandID > -1)
            {
                lblReportTitle.Text += "  Company :  " + BrandName;
            }
            if (Colour != "")
            {
                lblReportTitle.Text += "  Colour :  " + Colour;
            }

            if (Warranty != "")
            {
                lblReportTitle.Text += "  Warranty :  " + Warranty;
            }
        }

        /// <summary>
        /// Shown fires after Load, so the columns already exist when the report fills them.
        /// </summary>
        private void frmProfitReport_Shown(object sender, EventArgs e)
        {
            generateReport();
        }

        /// <summary>
        /// Disposes the designer container, if there is one, before the base form.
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
        /// Adds the hidden progress bar, moves it to the top of the control order with
        /// SetChildIndex 0, and wires the Load and Shown events that build the report.
        /// </summary>
        private void InitializeComponent()
        {
            this.progressBar1 = new ZenbeVia.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            this.lblReportTitle.Location = new System.Drawing.Point(7, 20);
            this.progressBar1.Location = new System.Drawing.Point(619, 15);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(137, 22);
            this.progressBar1.TabIndex = 15;
            this.progressBar1.Visible = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(846, 487);
            this.Controls.Add(this.progressBar1);
            this.Name = "frmProfitReport";
            this.Text = "FILA39";
            this.Load += new System.EventHandler(this.frmProfitReport_Load);
            this.Shown += new System.EventHandler(this.frmProfitReport_Shown);
            this.Controls.SetChildIndex(this.progressBar1, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
