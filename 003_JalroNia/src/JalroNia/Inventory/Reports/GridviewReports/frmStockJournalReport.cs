/*
 * Shows a stock journal report in a grid, filtered by date range, source and target warehouse,
 * voucher type, product, product group and brand, with data from a stored procedure. The
 * constructor stores the filters. The Load handler sets the title and calls generateReport, which
 * runs the query into the shared ds DataSet. When rows come back, FormatReport appends an empty
 * row, binds the table, sizes the columns and calls ShowReport, which fills each row's Total and
 * writes the sums into that appended last row. The Refresh button reruns the whole chain, and
 * Shown bolds the last row again.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;
    public class frmStockJournalReport : ReportForm
    {
        #region
        /// <summary>
        /// Filter values read by both query methods and by the Load title; the constructor sets
        /// them.
        /// </summary>
        public DateTime dtpFrom;
	    public DateTime dtpTo ;
        public Int64 FromWareHouse ;
        public Int64 ToWarehouse ;
        public Int64 ProductID;
        public long ProductGpID;
        public long BrandID;
	    /// <summary>
	    /// Voucher type filter; "IN", "OUT", "TRANSFER" and "AUDIT" choose the window title on
	    /// Load.
	    /// </summary>
	    string Vtype = "";
        /// <summary>
        /// When true, FormatReport shows the warehouse name columns; when false it hides them.
        /// </summary>
        public bool isSummary;
        /// <summary>
        /// These three filters go only to the extended query and have no constructor parameter, so
        /// a caller must set them before the form loads; otherwise the defaults -1, -1 and "" are
        /// passed.
        /// </summary>
        public long Vouchernumber=-1;
        public string VehicleNumber="";
        public int Employeeid=-1;
        #endregion
        #region constructor
		    /// <summary>
		    /// Only stores the filters and grid codes; no query runs until the Load event calls
		    /// generateReport.
		    /// </summary>
		    public frmStockJournalReport(DateTime DtpFrom1,DateTime DtpTo1,long FromWareHouse1,long ToWarehouse1,string VType1,bool IsSummary1,long ProductID1,long ProductGpID1,long BrandID1)
            {
		        InitializeComponent();
                dtpFrom=DtpFrom1;
                dtpTo=DtpTo1;
                FromWareHouse=FromWareHouse1;
                ToWarehouse=ToWarehouse1;
                Vtype=VType1;
                ProductID=ProductID1;
                ProductGpID = ProductGpID1;
                BrandID = BrandID1;

                isSummary=IsSummary1;
                ReportCode="10004";
                dgvReport.ControlCode="10004";
                dgvReport.GridViewCode = "POSIIS5";
                // Refresh is wired here, while Load and Shown are wired in InitializeComponent.
                btnRefresh.Click+=new EventHandler(btnRefresh_Click);
        }
        #endregion
        #region methods
        #region Format Report
            /// <summary>
            /// Called only when the query returned rows.
            /// </summary>
            private void FormatReport()
            {
                // The blank row is added to the table before binding so the grid gets one extra
                // last row, which ShowReport uses as the totals row.
                ds.Tables[0].Rows.Add();
                // Binding must happen before ShowReport, because it writes into dgvReport.Rows by
                // the same index as the table rows.
                dgvReport.DataSource=ds.Tables[0];
                if(!isSummary)//if detailed
                {
                        dgvReport.Columns["FROM_WAREHOUSE_NAME"].Visible=false;
                        dgvReport.Columns["TO_WAREHOUSE_NAME"].Visible=false;
                }
                else
                {
                        dgvReport.Columns["FROM_WAREHOUSE_NAME"].Visible=true;
                        dgvReport.Columns["TO_WAREHOUSE_NAME"].Visible=true;
                        dgvReport.Columns["FROM_WAREHOUSE_NAME"].Width=70;
                        dgvReport.Columns["TO_WAREHOUSE_NAME"].Width=70;                        
                }

                dgvReport.Columns["REF_VOUCHER_NO"].Width=80;                
                dgvReport.Columns["V_TYPE"].Width = 80;
                dgvReport.Columns["PRODUCT_NAME"].Width=120;                
                dgvReport.Columns["QTY_OUT"].Width=60;
                
                dgvReport.Columns["QTY_OUT"].DefaultCellStyle.Alignment=DataGridViewContentAlignment.MiddleRight;
                
                dgvReport.Columns["COST_PRICE"].Width=80;
                
                dgvReport.Columns["QTY_IN"].Width=60;
                dgvReport.Columns["QTY_IN"].DefaultCellStyle.Alignment=DataGridViewContentAlignment.MiddleRight;
                
                dgvReport.Columns["V_DATE"].Width=70;
                dgvReport.Columns["V_DATE"].DefaultCellStyle.Alignment=DataGridViewContentAlignment.MiddleRight;
                
                dgvReport.Columns["INVOICE_NUMBER"].DefaultCellStyle.Alignment=DataGridViewContentAlignment.MiddleRight;
                
                dgvReport.Columns["REMARKS"].DefaultCellStyle.Alignment=DataGridViewContentAlignment.MiddleRight;
                
                dgvReport.Columns["BILL_NUMBER"].DefaultCellStyle.Alignment=DataGridViewContentAlignment.MiddleRight;
                // Runs last so the totals are written after the columns are set up.
                ShowReport();
            }
        #endregion
        #region generate report
	        private void generateReport()
            {
                // Only the "NAHLACARTON" and "GCP" databases take the extended query, which also passes
                // voucher, employee and vehicle filters; every other database uses the plain one.
                if(ZenbeVia.General.DBID_VALUE=="NAHLACARTON" || ZenbeVia.General.DBID_VALUE=="GCP")
                {
                    // Both branches replace ds with a new result; FormatReport is skipped when it
                    // has no rows.
                    getReportGarrirel();
                    if(ds.Tables[0].Rows.Count > 0)
                        FormatReport();
                }
                else
                {
                    getReport();
                    if(ds.Tables[0].Rows.Count > 0)
                        FormatReport();
                }
	        }//end of generateReport
        #endregion
        #region btnRefresh_click
            private void btnRefresh_Click(object sender, EventArgs e)
            {
                // Clears the rows already shown, then rebuilds the grid from a fresh query with
                // the same stored filters.
                dgvReport.Rows.Clear();
                generateReport();
            }//end of btnRefresh_Click
        #endregion
	    #region get report
            /// <summary>
            /// Sends the nine common parameters plus voucher, employee and vehicle number.
            /// </summary>
            private DataSet getReportGarrirel()//this method is custom for one customer
            {
                object[,] args={{"@BRANCH_ID",General.BRANCHID},
                                {"@FROM_DATE",dtpFrom},
                                {"@TO_DATE",dtpTo},
                                {"@FROM_WH",FromWareHouse},
                                {"@TO_WH",ToWarehouse},
                                {"@V_TYPE",Vtype},
                                {"@PRODUCT_ID",ProductID},
                                {"@PRODUCT_GP_ID",ProductGpID},
                                {"@BRAND_ID",BrandID},
                                {"@PurInvoiceid", Vouchernumber},
                                {"@Employeeid", Employeeid},
			                    {"@Vehicle_Number", VehicleNumber}};
                // The returned set replaces the shared ds field, so later calls read this result.
                ds=DB.ExecuteQuery_SP("SP_R_STOCK_JOURNAL_GARRIREL",args);
                return ds;
	        }//end of getreport

            /// <summary>
            /// Same parameters as the extended query, without the voucher, employee and vehicle
            /// filters.
            /// </summary>
            private DataSet getReport()
            {
                object[,] args={{"@BRANCH_ID",General.BRANCHID},
                                {"@FROM_DATE",dtpFrom},
                                {"@TO_DATE",dtpTo},
                                {"@FROM_WH",FromWareHouse},
                                {"@TO_WH",ToWarehouse},
                                {"@V_TYPE",Vtype},
                                {"@PRODUCT_ID",ProductID},
                                {"@PRODUCT_GP_ID",ProductGpID},
                                {"@BRAND_ID",BrandID}};
                ds=DB.ExecuteQuery_SP("SP_R_STOCK_JOURNAL",args);
                return ds;
	        }//end of getreport
	    #endregion
        #region show report
            /// <summary>
            /// Grid row i and table row j move together, so each grid row matches its data row. The
            /// loop also covers the blank row FormatReport appended, and the totals then overwrite
            /// that row's cells.
            /// </summary>
            private void ShowReport()
            {
                int i=0;
                double qty=0;
                double rate=0;
                double value=0;
                double toalQty=0;
                double totalValue=0;
                double grandValue=0;
                double grandtotalQty=0;
                for (int j=0;j<ds.Tables[0].Rows.Count;j++)
                {
                    // Each row's QTY_OUT is multiplied by its QTY_IN into the Total cell. For
                    // example, QTY_OUT 2 and QTY_IN 3 give a Total of 6.
                    qty=General.Val(ds.Tables[0].Rows[j]["QTY_OUT"].ToString());
                    toalQty+=qty;
		            rate=General.Val(ds.Tables[0].Rows[j]["QTY_IN"].ToString());
                    grandtotalQty+=rate;
                    dgvReport.Rows[i].Cells["Total"].Value=(qty*rate).ToString();

                    // value sums the per-row products. Rows with products 6 and 4 add up to a
                    // Total of 10 in the last row.
                    value+=qty*rate;
                    // The COST column is summed on its own, not taken from the products.
                    totalValue+=General.Val(ds.Tables[0].Rows[j]["COST"].ToString());
                    i++;
                }
                // i-1 is the last grid row, the blank one appended before binding, so the labels
                // and sums land there.
                dgvReport.Rows[i-1].Cells["PRODUCT_NAME"].Value="Total";
                dgvReport.Rows[i-1].Cells["QTY_OUT"].Value=toalQty.ToString();
                // The QTY_IN cell shows grandtotalQty, the sum of QTY_IN over all table rows.
                dgvReport.Rows[i-1].Cells["QTY_IN"].Value=grandtotalQty.ToString();
                dgvReport.Rows[i-1].Cells["Total"].Value=value.ToString();
                dgvReport.Rows[i-1].Cells["COST"].Value=totalValue.ToString();
                // The totals row is bolded here, and again when the form is first shown.
                dgvReport.SetRowBold(i-1);
            }//end of ShowReport
        #endregion
        #endregion
        #region form events
            private void frmStockJournalReport_Load(object sender, EventArgs e)
            {
                // Only "IN" leaves the label unchanged here; any other type keeps the default
                // "Stock Journal Report" title.
                if(Vtype=="IN")
                    this.Text="Stock In Journal Report";
                else if(Vtype=="OUT")
                    lblReportTitle.Text=this.Text="Stock out Journal Report";
                else if(Vtype=="TRANSFER")
                    lblReportTitle.Text = this.Text = "Stock Transfer Journal Report";
                else if(Vtype=="AUDIT")
                    lblReportTitle.Text=this.Text="Stock Audit Journal Report";
                // Always overwrites the label with the window title plus both dates in dd.MM.yyyy
                // form, so the label set in the branches above does not remain.
                lblReportTitle.Text=this.Text+" From "+dtpFrom.ToString("dd.MM.yyyy")+" To "+dtpTo.ToString("dd.MM.yyyy");
                // The first query runs here, so all public filter fields must be set before the
                // form is shown.
                generateReport();
            }

            private void frmStockJournalReport_Shown(object sender, EventArgs e)
            {
                // Guarded so an empty grid is not indexed at -1.
                if(dgvReport.Rows.Count>0)dgvReport.SetRowBold(dgvReport.Rows.Count-1);
            }
        #endregion
        #region dispose
            protected override void Dispose( bool disposing )
            {
                // Managed components are released only on an explicit dispose; the base form
                // always gets the call.
                if( disposing )
                {
                    if(components != null)
                    {
                        components.Dispose();
                    }
                }
                base.Dispose( disposing );
            }
        #endregion
        #region Designer generated code
            //declarations
            private DataSet ds = new DataSet();

            /// <summary>
            /// Stays null unless something assigns it, so Dispose checks it before use.
            /// </summary>
            private IContainer components = null;
            //end of declarations
	        private void InitializeComponent()
            {
                this.SuspendLayout();

                this.lblReportTitle.Location = new System.Drawing.Point(7, 20);
                this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.ClientSize = new System.Drawing.Size(890, 515);
                this.Name = "frmStockJournalReport";
                this.Text = "Stock Journal Report";
                this.Load += new System.EventHandler(this.frmStockJournalReport_Load);
                this.Shown+=new EventHandler(frmStockJournalReport_Shown);
                this.ResumeLayout(false);
                this.PerformLayout();
            }
        #endregion
    }
}
