using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using JalroNia.General.Classes;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using DevExpress.XtraPrinting;
using System.Data.SqlClient;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    /// <summary>
    /// Report form whose state is held in public fields. Those fields must be set before the form
    /// loads, because frmSummaryReport_Load reads them once to build the title and fetch the data.
    /// </summary>
    public class frmSummaryReport : ZenbeVia.Windows.Forms.ReportForm
    {
        /// <summary>
        /// Both dates are sent to the procedure as FromDate.Date and ToDate.Date, so any time of
        /// day is dropped. The title shows them as dd-MM-yyyy.
        /// </summary>
        public DateTime FromDate;
        public DateTime ToDate;
        public string VoucherType;
        /// <summary>
        /// An empty VoucherForm means no form filter. A non-empty value ticks the form box in the
        /// Options dialog and hides the VoucherForm column.
        /// </summary>
        public string VoucherForm;
        /// <summary>
        /// SalesRoute, CounterName, ProductName and SalesManName are display text only. Load
        /// appends each to the title when its matching ID is above zero.
        /// </summary>
        public string SalesRoute="";
        public string CounterName="";
        public string ProductName="";
        public string SalesManName="";
        public string Party="";
        public string WarehouseName="";
        /// <summary>
        /// -1 marks an ID filter as unset. The form's own checks treat only values above zero as
        /// set, and the value is still sent to the procedure as it stands.
        /// </summary>
        public long SalesRouteID=-1;
        public long SalemanID=-1;
        /// <summary>
        /// CounterID defaults to 0 rather than -1. It is still tested with &gt; 0, so 0 leaves the
        /// counter out of the title.
        /// </summary>
        public int CounterID=0;
        public long ProductID=-1;
        public long PartyID=-1;
        public long WarehouseID=-1;
        // The branch whose vouchers are listed: the session's, unless the caller names another.
        public long BranchID=ZenbeVia.General.BRANCHID;
        public bool IsVchForm=false;
        /// <summary>
        /// Payment-mode flags. generateReport tests Credit, then Cash, then Card, while the Options
        /// dialog setup and the title test Cash first. So if more than one flag is true, the two
        /// can disagree.
        /// </summary>
        public bool CashSales=false;
        public bool CreditSales=false;
        public bool CardSales=false;
        /// <summary>
        /// When true, generateReport uses getInactiveSummaryReport instead of the default or
        /// BRARITO query.
        /// </summary>
        public bool InactiveSummary=false;
        public long PartyCategoryID=-1;
        /// <summary>
        /// CostCenterID is sent only in the BRARITO parameter set and is never tested by this form.
        /// </summary>
        public int CostCenterID=-1;
        
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the controls, wires the grid and button handlers and sets placeholder report
        /// codes. Callers then fill the public fields before showing the form.
        /// </summary>
        public frmSummaryReport()
        {
            // InitializeComponent must run first because it sets this.Name, which CloseOpenedForm
            // uses below to find a same-named form that is already open.
            InitializeComponent();
            VoucherType=VoucherForm="";
            //--Close same form if opened
            if (CloseFormIfOpened) CloseOpenedForm(this.Name);
            // The form opens as a child window of the application's main form.
            MdiParent = ZenbeVia.General.objFrmMain;
            btnRefresh.Click += new EventHandler(btnRefresh_Click);
            btnOptions.Click +=new EventHandler(btnOptions_Click);
            dgvReport.CellDoubleClick += new DataGridViewCellEventHandler(dgvReport_CellDoubleClick);
            dgvReport.KeyDown += new KeyEventHandler(dgvReport_KeyDown);
            // These "FRMSUMRPT" codes hold only until Load replaces them with codes built from
            // VoucherType.
            ReportCode = "FRMSUMRPT";
            FormCode = "";
            dgvReport.ControlCode = "FRMSUMRPT";
            dgvReport.GridViewCode = "FRMSUMRPT";
        }

        /// <summary>
        /// Enter on the grid opens the current row's voucher, the same as a double-click.
        /// </summary>
        private void dgvReport_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                InvokeTransaction();
               
        }
        private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            InvokeTransaction();
        }
        /// <summary>
        /// Rebuilds the voucher identity from the current row's VoucherNo, No, TransactionMasterID
        /// and FY cells and opens the voucher. Any exception is caught and nothing opens. On the
        /// blank totals row the ID cell is blank, so Convert.ToInt64 throws and the row is ignored.
        /// </summary>
        private void InvokeTransaction()
        {
            try
            {
                string Prefix, Number, Type, vchForm;
              
                long TransactionMasterID = 0;
                string VchNo = "";
             
                // VoucherNo holds the type and the form separated by the first space. For example,
                // "Sales Retail" gives Type "Sales" and vchForm "Retail", and a multi-word form is
                // kept whole by Substring.
                VchNo = dgvReport.CurrentRow.Cells["VoucherNo"].FormattedValue.ToString();
                TransactionMasterID = System.Convert.ToInt64(dgvReport.CurrentRow.Cells["TransactionMasterID"].FormattedValue.ToString());
                string[] sVoucher = VchNo.Split(' ');
                Type = sVoucher[0];
                vchForm = VchNo.Substring(VchNo.IndexOf(' ')+1);

                // The No cell holds the prefix and the number separated by a space, so "INV 42"
                // gives Prefix "INV" and Number "42". A value without a space makes sNo[1] throw.
                VchNo = dgvReport.CurrentRow.Cells["No"].FormattedValue.ToString();
                string[] sNo = VchNo.Split(' ');
                Prefix = sNo[0];
                Number = sNo[1];

                // The FY cell holds the voucher's financial year id. A blank or non-numeric one
                // throws and is swallowed below.
                long financialyear = System.Convert.ToInt64(dgvReport.CurrentRow.Cells["FY"].FormattedValue.ToString());
                // The voucher form opens only when General.Val of the number part is above zero.
                if (ZenbeVia.General.Val(Number) > 0)
                {
                    TransactionInvoker Trans = new TransactionInvoker();
                    Trans.VoucherForm = vchForm;
                    Trans.VoucherPrefix = Prefix;
                    Trans.VoucherType = Type;
                    Trans.FinancialYearID = financialyear;
                    Trans.TransactionMasterID = TransactionMasterID;
                    Trans.VoucherNumber = System.Convert.ToInt64(Number);
                    // The voucher is identified by master ID, type, form, prefix, number and
                    // financial year, all read from the row.
                    Trans.ShowTransactionForm();
                }
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Opens the filter dialog prefilled from this form's current fields. An ID filter is
        /// ticked and selected only when it is above zero, and this method reads nothing back after
        /// the dialog closes.
        /// </summary>
        private void btnOptions_Click(object sender, EventArgs e)
        {
            frmSummaryReportDialog frm = new frmSummaryReportDialog (false);
            frm.dtpFromDate.Value = FromDate;
            frm.dtpToDate.Value = ToDate;
            frm.VoucherType = VoucherType;
            frm.VoucherForm = VoucherForm;
            if (SalesRouteID >0)
            {
                frm.chkSalesRoute.Checked = true;
                frm.cbSalesRoute.SelectedValue = SalesRouteID;
            }
            if (SalemanID>0)
            {
                frm.chkSalesman.Checked = true;
                frm.cbSalesman.SelectedValue = SalemanID;
            }
            if (PartyID>0)
            {
                frm.ckbParty.Checked = true;
                frm.cbAccLedger.SelectedValue = PartyID;
            }
            // The mode combo gets the text of the first true flag in Cash, Credit, Card order, or
            // "All" when none is set.
            if ( CashSales == true )
            {
                frm.cbReportofMode.Text = "Cash Sales";
            }
            else if ( CreditSales == true )
            {
                frm.cbReportofMode.Text = "Credit Sales";
            }
            else if ( CardSales == true )
            {
                frm.cbReportofMode.Text = "Card Sales";
            }
            else
            {
                frm.cbReportofMode.Text = "All";
            }

            // The form-type list is refreshed before Text is assigned, so the assignment is
            // matched against the current entries. An empty VoucherForm clears both the selection
            // and the tick.
            if (VoucherForm != "")
            {
                frm.cbFormType.RefreshFormType();
                frm.cbFormType.Text = VoucherForm;
                frm.ckbVoucherForm.Checked = true;
            }
            else
            {
                frm.cbFormType.SelectedIndex = -1;
                frm.ckbVoucherForm.Checked = false;
            }

            if (WarehouseID > 0)
            {
                // The warehouse list is refreshed before SelectedValue is set, in the same way as
                // the form-type list above.
                frm.cbWarehouse.RefreshWarehouse(true);
                frm.cbWarehouse.SelectedValue = WarehouseID;
                frm.ckbWarehouse.Checked = true;
            }
            else
            {
                frm.ckbWarehouse.Checked = false;
            }

            if (PartyCategoryID > 0)
            {
                frm.cbPartyCategory.SelectedValue = PartyCategoryID;
                frm.chkPartyCategory.Checked = true;
            }
            else
            {
                frm.chkPartyCategory.Checked = false;
            }
           
            frm.ShowDialog();

        }
        private void btnRefresh_Click(object sender, EventArgs e)
        {
           
            generateReport();
            
        }
        /// <summary>
        /// Clears the grid, fetches the data set, applies the mode filter and binds a copy of the
        /// rows. It then appends the totals row and fills it. If the first table has no rows,
        /// DataSource stays null and the grid is left empty.
        /// </summary>
        private void generateReport()
        {
            // Unbinding first means a query that returns no rows leaves an empty grid instead of
            // the previous results.
            dgvReport.DataSource = null;
            DataSet dsSumReport = new DataSet();
            // The inactive path calls the same procedure, with the same parameters, as the
            // default path.
            if (InactiveSummary == false)
            {
                // Only the BRARITO database gets the separate procedure together with the
                // CostCenterID parameter.
                if (ZenbeVia.General.DBID_VALUE == DBID.BRARITO)
                {
                    dsSumReport = getSummaryReport_BRARITO();
                }
                else
                {
                    dsSumReport = getSummaryReport();
                }
            }
            else
            {
                dsSumReport = getInactiveSummaryReport();
            }
           
            if (dsSumReport.Tables[0].Rows.Count > 0)
            {
                DataView dvSumReport1 = dsSumReport.Tables[0].DefaultView;
                // The mode filter works on the returned Mode column. For example, CreditSales
                // gives the filter Mode='Credit' and keeps only the credit rows. With no flag set,
                // no filter is applied.
                if ( CreditSales == true )
                {
                    dvSumReport1.RowFilter = "Mode='Credit'";
                }
                else if ( CashSales == true )
                {
                    dvSumReport1.RowFilter = "Mode='Cash'";
                }
                else if ( CardSales == true )
                {
                    dvSumReport1.RowFilter = "Mode='Card'";
                }
              
               // ToTable copies only the rows that pass the filter into a new table. The blank
               // totals row that formatReport appends therefore goes into this copy, not into the
               // fetched data set.
               DataTable userTable = new DataTable();
               userTable = dvSumReport1.ToTable();
                formatReport(userTable);
                calculateSummary();
            }
           
        }
        /// <summary>
        /// Builds the shared parameter list from the filter fields and passes it with the procedure
        /// name "RptSummaryReport" to DB.ExecuteQuery_SP.
        /// </summary>
        private  DataSet getSummaryReport()
        {
            DataSet dsSumReport = new DataSet();

            // Each row pairs a procedure parameter name with the current field value. Unset IDs
            // are passed as -1, CounterID as 0 and an empty VoucherForm as "".
            object[,] prams = {			
										   {"@BranchID",BranchID},							             							 
                                         {"@VoucherType",VoucherType},
                                           {"@FromDate",FromDate.Date},
                                         { "@ToDate", ToDate.Date },
                                         {"@SalesRouteID",SalesRouteID},
                                           {"@CounterID",CounterID},
                                         {"@SalesmanID",SalemanID},
                                           {"@ProductID",ProductID},
                                          {"@PartyID",PartyID},
                                           {"@VoucherForm",VoucherForm},
                                             {"@WarehouseID",WarehouseID},
                                            {"@PartyCategoryID",PartyCategoryID},
                                        };

                                          
            if (ZenbeVia.General.DBID_VALUE == DBID.DALBEMEX)
            {
                dsSumReport = DB.ExecuteQuery_SP("RptSummaryReport",prams);
            }
            else
            {
                dsSumReport = DB.ExecuteQuery_SP("RptSummaryReport", prams);
            }
           
            return dsSumReport ;
        }

        private DataSet getSummaryReport_BRARITO()
        {
            DataSet dsSumReport = new DataSet();
            object[,] prams = {			
										   {"@BranchID",BranchID},							             							 
                                         {"@VoucherType",VoucherType},
                                           {"@FromDate",FromDate.Date},
                                         { "@ToDate", ToDate.Date },
                                         {"@SalesRouteID",SalesRouteID},
                                           {"@CounterID",CounterID},
                                         {"@SalesmanID",SalemanID},
                                           {"@ProductID",ProductID},
                                          {"@PartyID",PartyID},
                                           {"@VoucherForm",VoucherForm},
                                             {"@WarehouseID",WarehouseID},
                                           {"@PartyCategoryID",PartyCategoryID},
                                           {"@CostCenterID",CostCenterID},
                                        };



           
                dsSumReport = DB.ExecuteQuery_SP("RptSummaryReportASH", prams);
            

            return dsSumReport;
        }

        /// <summary>
        /// Used when InactiveSummary is true.
        /// </summary>
        private DataSet getInactiveSummaryReport()
        {
            DataSet dsSumReport = new DataSet();

            object[,] prams = {			
										   {"@BranchID",BranchID},							             							 
                                         {"@VoucherType",VoucherType},
                                           {"@FromDate",FromDate.Date},
                                         { "@ToDate", ToDate.Date },
                                         {"@SalesRouteID",SalesRouteID},
                                           {"@CounterID",CounterID},
                                         {"@SalesmanID",SalemanID},
                                           {"@ProductID",ProductID},
                                          {"@PartyID",PartyID},
                                           {"@VoucherForm",VoucherForm},
                                             {"@WarehouseID",WarehouseID},
                                            {"@PartyCategoryID",PartyCategoryID},
                                        };
            dsSumReport = DB.ExecuteQuery_SP("RptSummaryReport", prams);
            return dsSumReport;
        }
        /// <summary>
        /// Binds the filtered table and sets column widths, visibility, alignment and currency
        /// formats. It then appends one blank row to the bound table, which calculateSummary later
        /// fills with totals.
        /// </summary>
        private  void formatReport(DataTable dt)
        {
            try
            {
                // With no rows there is nothing to bind and no totals row is added.
                if (dt.Rows.Count > 0)
                {
                    // The grid is bound to dt itself, so the row added to dt at the end appears as
                    // the grid's last row.
                    dgvReport.DataSource = dt;

                    // Every column named in this block must exist in the result. A missing one
                    // throws into the outer catch, which skips the rest of the formatting and the
                    // totals row append.
                    dgvReport.Columns["PieceCost"].Width = 75;
                    dgvReport.Columns["VoucherID"].Width = 50;
                    dgvReport.Columns["VoucherType"].Width = 75;
                    dgvReport.Columns["PartyName"].Width = 150;
                    dgvReport.Columns["SalesRoute"].Width = 100;
                    dgvReport.Columns["ProductName"].Width = 100;
                    dgvReport.Columns["TransactionDate"].Width = 80;
                    dgvReport.Columns["InvTime"].Width = 80;
                    dgvReport.Columns["TransactionMasterID"].Visible = false;
                    dgvReport.Columns["CostCenterID"].Visible = false;
                    dgvReport.Columns["BaleQty"].Width = 80;
                    dgvReport.Columns["StockAt"].Width = 80;
                    dgvReport.Columns["Unit"].Width = 100;
                    dgvReport.Columns["Imeino"].Width = 100;
                    dgvReport.Columns["LedGBalance"].Visible = false;
                    dgvReport.Columns["Clearance"].Visible = false;
                    dgvReport.Columns["PieceCost"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["RetailPrice"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["WholeSalePrice"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["Profit"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["RoundOff"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["BillDiscount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["SalesTax"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["TransactionMasterID"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["VoucherNo"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["No"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["VoucherID"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    // With a form filter the VoucherForm column is hidden. Without one, BalBLWT is
                    // made visible.
                    if (VoucherForm != "")
                    {
                        dgvReport.Columns["VoucherForm"].Visible = false;
                    }
                    else
                    {
                        dgvReport.Columns["BalBLWT"].Visible = true;
                    }
                    dgvReport.Columns["FY"].Visible = false;
                    dgvReport.Columns["PieceCost"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                    dgvReport.Columns["RetailPrice"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                    dgvReport.Columns["WholeSalePrice"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                    dgvReport.Columns["Tax"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                    dgvReport.Columns["BillDiscount"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                    dgvReport.Columns["SalesTax"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                    dgvReport.Columns["AdvTax"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                    dgvReport.Columns["Profit"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                    dgvReport.Columns["ROnBill"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                    // The whole grid formats its values with the "Ar-EG" culture, which applies on
                    // top of the Currency_Format strings set above.
                    dgvReport.DefaultCellStyle.FormatProvider = System.Globalization.CultureInfo.GetCultureInfo("Ar-EG");

                    // ProductCode, ExpenseAmount and AvgPurRate may be missing from the result.
                    // Their own catch limits the failure to this block, though one missing column
                    // also skips the lines after it in the block.
                    try
                    {
                        dgvReport.Columns["ProductCode"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        dgvReport.Columns["ExpenseAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        dgvReport.Columns["ExpenseAmount"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                        dgvReport.Columns["AvgPurRate"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                    }
                    catch (Exception ex)
                    { }
                    // DBID_VALUE is trimmed before it is compared, so surrounding spaces in the
                    // setting do not change the result.
                    if (ZenbeVia.General.DBID_VALUE.Trim() != DBID.CONCORDE)
                    {
                        try
                        {
                            dgvReport.Columns["CostCenterID"].Visible = false;
                        }
                        catch (Exception ex)
                        { }
                    }

                    DataRow row;

                    // The empty row appended here becomes the totals row. calculateSummary relies
                    // on it being the grid's last row.
                    row = dt.NewRow();
                    dt.Rows.Add(row);
                
                }
            }
            catch (Exception ss)
            {
                
            }


            // Runs whether or not the formatting above succeeded, after all the column settings in
            // this method.
            dgvReport.LoadGridViewDesignSettings();
            
          
            
        }
        /// <summary>
        /// Writes the column sums into the grid's last row and bolds it. It relies on formatReport
        /// having appended the blank row, so the data rows are not overwritten.
        /// </summary>
        private void calculateSummary()
        {
            if (dgvReport.Rows.Count > 0)
            {
                int lastRow = 0;
                // For example, with 10 rows shown the totals go into row index 9.
                lastRow = dgvReport.Rows.Count-1;
                dgvReport.Columns["PieceCost"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                dgvReport.Columns["Qty"].DefaultCellStyle.Format = "#,##0.00";
                dgvReport.Columns["NetAmount"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                dgvReport.Columns["Profit"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                dgvReport.Columns["ROnBill"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                dgvReport.Columns["BaleQty"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                dgvReport.Columns["BillDiscount"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                dgvReport.Columns["SalesTax"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                dgvReport.Columns["AdvTax"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                dgvReport.Columns["Clearance"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                // ExpenseAmount is formatted and summed only when the database is not CONCORDE.
                // For CONCORDE its total cell stays blank.
                if (ZenbeVia.General.DBID_VALUE.Trim() != DBID.CONCORDE)
                {
                    dgvReport.Columns["ExpenseAmount"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                    dgvReport.Rows[lastRow].Cells["ExpenseAmount"].Value = dgvReport.CalculateColumnSum("ExpenseAmount");
                }
                
                // The totals row's ProductName is set to an empty string.
                dgvReport.Rows[lastRow].Cells["ProductName"].Value = "";
                dgvReport.Rows[lastRow].Cells["PieceCost"].Value = dgvReport.CalculateColumnSum("PieceCost");
                dgvReport.Rows[lastRow].Cells["Qty"].Value = dgvReport.CalculateColumnSum("Qty");
              
                dgvReport.Rows[lastRow].Cells["NetAmount"].Value = dgvReport.CalculateColumnSum("NetAmount");
                dgvReport.Rows[lastRow].Cells["Profit"].Value = dgvReport.CalculateColumnSum("Profit");
                dgvReport.Rows[lastRow].Cells["ROnBill"].Value = dgvReport.CalculateColumnSum("ROnBill");
                dgvReport.Rows[lastRow].Cells["BaleQty"].Value = dgvReport.CalculateColumnSum("BaleQty");
               
                dgvReport.Rows[lastRow].Cells["BillDiscount"].Value = dgvReport.CalculateColumnSum("BillDiscount");
                dgvReport.Rows[lastRow].Cells["SalesTax"].Value = dgvReport.CalculateColumnSum("SalesTax");
                dgvReport.Rows[lastRow].Cells["AdvTax"].Value = dgvReport.CalculateColumnSum("AdvTax");
                dgvReport.Rows[lastRow].Cells["Clearance"].Value = dgvReport.CalculateColumnSum("Clearance");

                // IMEICost and AvgPurRate may be absent. If the first is missing, the exception
                // also skips the AvgPurRate total, and the row is still bolded below.
                try
                {
                    dgvReport.Columns["IMEICost"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                    dgvReport.Columns["AvgPurRate"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                    dgvReport.Rows[lastRow].Cells["IMEICost"].Value = dgvReport.CalculateColumnSum("IMEICost");
                    dgvReport.Rows[lastRow].Cells["AvgPurRate"].Value = dgvReport.CalculateColumnSum("AvgPurRate");
                } 
                catch (Exception ss)
                {

                }

                // SetRowBold marks the totals row after every refresh.
                dgvReport.SetRowBold(lastRow);
            }
        
        }

        /// <summary>
        /// Sets the window and label title from VoucherType, appends the active filters and the
        /// date range, and derives the report and grid codes. It then runs the first query, so all
        /// filter fields must already be set.
        /// </summary>
        private void frmSummaryReport_Load(object sender, EventArgs e)
        {
            // Only "Sales" gets a mode suffix, checked Cash, then Credit, then Card. A VoucherType
            // that matches none of the listed values keeps the designer title "Summary Report".
            if ( VoucherType == "Sales" )
            {
                this.Text = lblReportTitle.Text = "Sales Summary";
                if ( CashSales == true )
                {
                    lblReportTitle.Text = lblReportTitle.Text + " Cash";
                    this.Text = this.Text + lblReportTitle.Text;
                }
                else if ( CreditSales == true )
                {
                    lblReportTitle.Text = lblReportTitle.Text + " Credit";
                    this.Text = this.Text + lblReportTitle.Text;
                }
                else if ( CardSales == true )
                {
                    lblReportTitle.Text = lblReportTitle.Text + " Card";
                    this.Text = this.Text + lblReportTitle.Text;
                }
            }
            else if (VoucherType == "Sales Quotation Order")
            {
                this.Text = lblReportTitle.Text = "Quotation Summary List";
            }
            else if ( VoucherType == "Sales Order" )
            {
                this.Text = lblReportTitle.Text = "Order Summary List";
            }
            else if (VoucherType == "PreEmpSales Order")
            {
                this.Text = lblReportTitle.Text = "Pre-Empt Order Summary List";
            }
            else if (VoucherType == "SalesInvoice")
            {
                this.Text = lblReportTitle.Text = "Sales/Quotation Invoice Summary List";
            }
            else if ( VoucherType == "Sales Return" )
            {
                this.Text = lblReportTitle.Text = "Return Summary";
            }
            else if ( VoucherType == "Sales Challan" )
            {
                this.Text = lblReportTitle.Text = "Challan Summary";
            }
            else if (VoucherType == "Purchase Order")
            {
                this.Text = lblReportTitle.Text = "Purchase Order Summary List";
            }
            else if ( VoucherType == "Purchase" )
            {
                this.Text = lblReportTitle.Text = "Purchase Summary";
            }
            else if ( VoucherType == "Purchase Return" )
            {
                this.Text = lblReportTitle.Text = "Purchase Return Summary";
            }
            else if ( VoucherType == "Material Receipt" )
            {
                this.Text = lblReportTitle.Text = "Material Receipt Summary";
            }
            else if ( VoucherType == "Material Issue" )
            {
                this.Text = lblReportTitle.Text = "Material Issue Summary";
            }
            else if ( VoucherType == "Delivery Challan" )
            {
                this.Text = lblReportTitle.Text = "Delivery Challan Summary";
            }
            else if ( VoucherType == "Purchase Challan" )
            {
                this.Text = lblReportTitle.Text = "Purchase Challan Summary";
            }
            else if ( VoucherType == "Purchase Invoice" )
            {
                this.Text = lblReportTitle.Text = "Purchase Invoice Summary";
            }
            else if ( VoucherType == "Sales Invoice" )
            {
                this.Text = lblReportTitle.Text = "Sales Invoice Summary";
            }
            else if ( VoucherType == "Estimate" )
            {
                this.Text = lblReportTitle.Text = "Estimate Summary";
            }
            else if(VoucherType=="GatePass")
            {
                this.Text = lblReportTitle.Text = "Gate Pass Summary";
        
            }
            else if ( VoucherType == "JobCardEntry" )
            {
                this.Text = lblReportTitle.Text = "JobCard Summary";
            }
            else if ( VoucherType == "" )
            {
                this.Text = lblReportTitle.Text = "All Summary";
            }

            if (VoucherForm != "")
            {
                lblReportTitle.Text = lblReportTitle.Text + " ( " + VoucherForm;
                this.Text = this.Text + lblReportTitle.Text;
            }

            // Each ID filter above zero adds its display name to the label. A filter whose name
            // field is empty adds only its caption.
            if (ProductID > 0)
            {
                lblReportTitle.Text = lblReportTitle.Text + " Item:" + ProductName;
                this.Text = this.Text + lblReportTitle.Text;
            }

            if (SalesRouteID > 0)
            {
                lblReportTitle.Text = lblReportTitle.Text + " S/Route:" + SalesRoute ;
                this.Text = this.Text + lblReportTitle.Text;
            }
            
            if (CounterID > 0)
            {
                lblReportTitle.Text = lblReportTitle.Text + " Counter: " + CounterName ;
                this.Text = this.Text + lblReportTitle.Text;
            }

            if (SalemanID > 0)
            {
                lblReportTitle.Text = lblReportTitle.Text + " Salesman: " + SalesManName ;
                this.Text = this.Text + lblReportTitle.Text;
            }
         
            // The date range goes only on the label, not on the window caption.
            lblReportTitle.Text = lblReportTitle.Text + " From Date: " + FromDate.ToString("dd-MM-yyyy") + " To Date: " + ToDate.ToString("dd-MM-yyyy");

            // The codes are keyed by voucher type, e.g. "Purchase" gives ReportCode "PurchaseSUM"
            // and FormCode "PurchaseSUMRPT". They are set before generateReport runs, because
            // formatReport then calls LoadGridViewDesignSettings.
            ReportCode = VoucherType + "SUM";
            FormCode = VoucherType + "SUMRPT";
            dgvReport.ControlCode = VoucherType + "SUM";
            dgvReport.GridViewCode = VoucherType + "SUM";
            generateReport();
        }
        /// <summary>
        /// Bolds the last row again once the form is first shown, if the grid has rows.
        /// </summary>
        private void frmSummaryReport_Shown(object sender, EventArgs e)
        {
            if (dgvReport.Rows.Count > 0)
                dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
        }
        private void frmSummaryReport_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.I && e.Control)
            {
                // The checks skip the blank totals row and any row whose TransactionMasterID is
                // zero or less. The current row must exist before its cells are read.
                if (dgvReport.CurrentRow != null && !Convert.IsDBNull(dgvReport.CurrentRow.Cells["TransactionMasterID"].Value)
                    && Convert.ToInt64(dgvReport.CurrentRow.Cells["TransactionMasterID"].Value) > 0)
                {
                    long TransactionMasterID = Convert.ToInt64(dgvReport.CurrentRow.Cells["TransactionMasterID"].FormattedValue);
                    string Voucher = dgvReport.CurrentRow.Cells["VoucherNo"].Value.ToString();
                    string sTime = dgvReport.CurrentRow.Cells["InvTime"].Value.ToString();
                    string Date = dgvReport.CurrentRow.Cells["TransactionDate"].Value.ToString();


                    // The dialog gets the master ID, the literal "2", and the row's voucher
                    // number, time and date as text.
                    JalroNia.General.frmTransactionInfo frm = new JalroNia.General.frmTransactionInfo(TransactionMasterID, "2", Voucher, sTime, Date);
                    frm.ShowDialog();
                }
            }

        }

        /// <summary>
        /// Disposes the designer container when it was created, then lets the base form dispose its
        /// own controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. It resizes the inherited groupBox1 and lblReportTitle, fixes the border
        /// style, sets Name to "frmSummaryReport" and hooks the Load, Shown and KeyUp handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            this.groupBox1.Size = new System.Drawing.Size(1335, 40);
            this.lblReportTitle.Location = new System.Drawing.Point(7, 20);
            this.lblReportTitle.Size = new System.Drawing.Size(1199, 14);
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(949, 501);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmSummaryReport";
            this.Text = "Summary Report";
            this.Load += new System.EventHandler(this.frmSummaryReport_Load);
            this.Shown += new System.EventHandler(this.frmSummaryReport_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmSummaryReport_KeyUp);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
