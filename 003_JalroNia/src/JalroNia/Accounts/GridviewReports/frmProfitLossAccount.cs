/*
 * Shows a two-column profit and loss statement in a grid, with loss-side rows on the left and
 * profit-side rows on the right, and opens more detailed reports from it. The Load event and the
 * Refresh button both run GenerateReport, which picks a stored procedure, gets a DataSet and hands
 * it to FormatProfitAndLossAccount to build the columns and fill the rows. The public fields
 * FromDate, ToDate, ShowDetails and ValuationUsing are shared state: the queries, the title, the
 * drill-down forms and the options dialog all read them, so a caller must set them before the form
 * loads. Double-clicking a row opens a group view, a month-wise ledger view or a closing stock
 * dialog for the same date range.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;

namespace JalroNia.Accounts.GridviewReports
{
    using General = ZenbeVia.General;
    /// <summary>
    /// Report form that builds its grid in code rather than through the designer, using the
    /// ReportForm base members dgvReport, lblReportTitle, btnRefresh and btnOptions.
    /// </summary>
    public class frmProfitLossAccount : ZenbeVia.Windows.Forms.ReportForm
    {
        public DateTime FromDate;
        public DateTime ToDate;
        /// <summary>
        /// Selects the detailed stored procedure and makes FormatProfitAndLossAccount read a third
        /// table and add a closing stock row.
        /// </summary>
        public bool ShowDetails;
        public string ValuationUsing;

        /// <summary>
        /// Compared in GenerateReport against "PROFIT AND LOSS A/C", the value the constructor
        /// assigns, to choose which query runs.
        /// </summary>
        public string ReportType;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first, because it sets this.Name, which CloseOpenedForm
        /// then reads. The form is attached to the main MDI window, and the refresh, options and
        /// double-click handlers are wired here, not in the designer code.
        /// </summary>
        public frmProfitLossAccount()
        {
            InitializeComponent();
            ShowDetails = false;
            ReportType = "PROFIT AND LOSS A/C";
            if (CloseFormIfOpened) CloseOpenedForm(this.Name);
            ReportCode = "0r25kfd68hp";
            dgvReport.ControlCode = "jbyr23fl4mm";
            dgvReport.GridViewCode = "w4eq5btxr25"; 
            this.MdiParent = ZenbeVia.General.objFrmMain;
            btnRefresh.Click += new System.EventHandler(btnRefresh_Click);
            btnOptions.Click += new System.EventHandler(btnOptions_Click);
            this.dgvReport.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvReport_CellDoubleClick);
        }

        /// <summary>
        /// Opens the options dialog with the current period, valuation method and detail flag
        /// filled in. It does not reload this report itself.
        /// </summary>
        void btnOptions_Click(object sender, System.EventArgs e)
        {
            frmProfitLossAccountDlg dlgProfitLoss = new frmProfitLossAccountDlg(ValuationUsing);
            // ActivateIfOpened looks the dialog up by its Name. Only when no such window is open
            // are the values copied in and the dialog shown modally; otherwise the existing window
            // is brought forward and the new instance is not shown.
            if (!ActivateIfOpened(dlgProfitLoss.Name, ""))
            {
                // If the window was not opened before
                dlgProfitLoss.cbStockValueMethod.SelectedValue =ValuationUsing;
                dlgProfitLoss.dtpFromDate.Value  = FromDate;
                dlgProfitLoss.dtpToDate.Value  = ToDate;
                dlgProfitLoss.chkShowDetailed.Checked  = ShowDetails;
                dlgProfitLoss.ShowDialog();
            }
        }

        /// <summary>
        /// FormatProfitAndLossAccount adds rows to the grid without removing any. Clearing first
        /// stops a refresh from appending a second copy of the statement under the first one.
        /// </summary>
        void btnRefresh_Click(object sender, System.EventArgs e)
        {
            dgvReport.ClearGridView();
            dgvReport.Rows.Clear();
            GenerateReport();
        }

        /// <summary>
        /// Runs the profit and loss procedure for the current branch and period. ShowDetails
        /// chooses the detailed variant. FormatProfitAndLossAccount expects Tables[0] to hold the
        /// profit side, Tables[1] the loss side and, when ShowDetails is set, Tables[2] the closing
        /// stock.
        /// </summary>
        private DataSet GetProfitAndLossAccount()
        {
            DataSet ds = new DataSet();
            // Each inner pair is a parameter name and its value, in the two-dimensional array form
            // that ExecuteQuery_SP takes.
            Object[,] para1 = new object[,]{ {"@BRANCHID",ZenbeVia.General.BRANCHID}
                                            , {"@FROMDATE",FromDate}
                                            ,{"@TODATE",ToDate}
                                            ,{"@VALUATIONUSING",ValuationUsing}};

            if (ShowDetails)
            {
                ds=ZenbeVia.DB.ExecuteQuery_SP("SPReport_PROFITANDLOSSACC_WITHDETAILS", para1);
            }
            else
            {
                ds=ZenbeVia.DB.ExecuteQuery_SP("SPReport_PROFITANDLOSSACC", para1);
            }
            // Sets the report title to the period, for example "FROM 01/04/2023 TO 31/03/2024",
            // with the dates formatted in the current culture's short date format.
            lblReportTitle.Text ="FROM "+ FromDate.ToShortDateString()+" TO "+ToDate.ToShortDateString(); 
            return ds;

        }

        /// <summary>
        /// Used for branch 0. It sends the same four parameters to one procedure whatever
        /// ShowDetails is, and sets the same period title.
        /// </summary>
        private DataSet GetProfitAndLossAccountForRetailBranch()
        {
            DataSet ds = new DataSet();
            Object[,] para1 = new object[,]{ {"@BRANCHID",ZenbeVia.General.BRANCHID}
                                            , {"@FROMDATE",FromDate}
                                            ,{"@TODATE",ToDate}
                                            ,{"@VALUATIONUSING",ValuationUsing}};

                ds = ZenbeVia.DB.ExecuteQuery_SP("SPReport_PROFITANDLOSSACC_RETAILBRANCH", para1);

            lblReportTitle.Text = "FROM " + FromDate.ToShortDateString() + " TO " + ToDate.ToShortDateString();
            return ds;

        }

        /// <summary>
        /// Drill-down handler. Columns 0 to 3 act on the left (loss) side, columns 5 to 8 on the
        /// right (profit) side, and the spacer column 4 does nothing. A positive id opens a group
        /// or ledger report, and a right-side PLID of -500 opens the closing stock details.
        /// </summary>
        private void dgvReport_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // A negative row index means the column header was double-clicked, and there is no
            // data row to read.
            if (e.RowIndex < 0)
            {
                return;
            }
            if (e.ColumnIndex < 4)
            {
                // Rows whose id cell is empty or not positive are not opened; closing stock and
                // padding rows are among these.
                if (System.Convert.ToInt64(dgvReport.Rows[e.RowIndex].Cells["LEDGERID"].Value )>0)
                {
                    // An empty TRAN_TYPE or "GROUP" marks a group row. It opens the group view,
                    // including sub-ledgers, for the same period.
                    if ( dgvReport.Rows[e.RowIndex].Cells["TRAN_TYPE"].Value.ToString()== "" || dgvReport.Rows[e.RowIndex].Cells["TRAN_TYPE"].Value.ToString()=="GROUP")
                    {
                        frmAccGroupViewRpt groupView = new frmAccGroupViewRpt();
                        groupView.IncludeSubLedgers = true;
                        groupView.AccGroupID= System.Convert.ToInt64(dgvReport.Rows[e.RowIndex].Cells["LEDGERID"].Value );
                        groupView.AccGroupName= dgvReport.Rows[e.RowIndex].Cells["LEDGERNAME"].Value.ToString();
                        groupView.ExceptAccGroupID =0 ;
                        // For the row named "PROFIT", the id in the row directly above is passed
                        // as the group to exclude from the group view.
                        if ( groupView.AccGroupName == "PROFIT")
                        {
                            groupView.ExceptAccGroupID =System.Convert.ToInt64 ( dgvReport.Rows[e.RowIndex-1].Cells["LEDGERID"].Value);
                        }
                        groupView.FromDate = FromDate;
                        groupView.AsOndate = ToDate;
                        groupView.isDateFrorm = true;
                        groupView.Show();
                    }
                    else if ( dgvReport.Rows[e.RowIndex].Cells["TRAN_TYPE"].Value.ToString() =="LEDGER")
                    {
                        if ( System.Convert.ToInt64(dgvReport.Rows[e.RowIndex].Cells["LEDGERID"].Value)>0)
                        {
                            frmAccGroupMonthwiseRpt monthWise = new frmAccGroupMonthwiseRpt();
                            monthWise.ledgerID = System.Convert.ToInt64(dgvReport.Rows[e.RowIndex].Cells["LEDGERID"].Value);
                            monthWise.LedgerName = dgvReport.Rows[e.RowIndex].Cells["LEDGERNAME"].Value.ToString();
                            monthWise.asonDate = ToDate;
                            monthWise.FromDate = FromDate;
                            monthWise.ShowOpeningBal = false;
                            monthWise.Show();
                        }
                    }
                }
            }
            // Any column from 5 upward, that is, the right-hand block, reads the PLID, PR_TYPE and
            // PLNAME cells of the same row.
            if (!(e.ColumnIndex<5))
            {
                if (System.Convert.ToInt64 ( dgvReport.Rows[e.RowIndex].Cells["PLID"].Value)>0)
                {
                    if (dgvReport.Rows[e.RowIndex].Cells["PR_TYPE"].Value.ToString() == "" || dgvReport.Rows[e.RowIndex].Cells["PR_TYPE"].Value.ToString() == "GROUP")
                    {
                        frmAccGroupViewRpt groupView = new frmAccGroupViewRpt();
                        groupView.IncludeSubLedgers = true;
                        groupView.AccGroupID =System.Convert.ToInt64 ( dgvReport.Rows[e.RowIndex].Cells["PLID"].Value );
                        groupView.AccGroupName = dgvReport.Rows[e.RowIndex].Cells["PLNAME"].Value.ToString();
                        // Mirrors the left-side "PROFIT" rule, taking the excluded group from the
                        // PLID of the row above. Unlike the left side, ExceptAccGroupID is not
                        // reset to 0 first.
                        if (groupView.AccGroupName == "PROFIT")
                        {
                            groupView.ExceptAccGroupID = System.Convert.ToInt64(dgvReport.Rows[e.RowIndex-1].Cells["PLID"].Value);
                        }
                        groupView.FromDate = FromDate;
                        groupView.AsOndate = ToDate;
                        groupView.isDateFrorm = true;
                        groupView.Show();
                    }
                    else if (dgvReport.Rows[e.RowIndex].Cells["PR_TYPE"].Value.ToString() == "LEDGER")
                    {
                        if (System.Convert.ToInt64(dgvReport.Rows[e.RowIndex].Cells["PLID"].Value) > 0)
                        {
                            frmAccGroupMonthwiseRpt monthWise = new frmAccGroupMonthwiseRpt();
                            monthWise.ledgerID = System.Convert.ToInt64(dgvReport.Rows[e.RowIndex].Cells["PLID"].Value);
                            monthWise.LedgerName = dgvReport.Rows[e.RowIndex].Cells["PLNAME"].Value.ToString();
                            monthWise.asonDate = ToDate;
                            monthWise.FromDate = FromDate;
                            monthWise.ShowOpeningBal = false;
                            monthWise.Show();
                        }
                    }
                }
                else if (System.Convert.ToInt64(dgvReport.Rows[e.RowIndex].Cells["PLID"].Value) == -500)
                {
                    frmClosingStockDetails stockDetails = new frmClosingStockDetails(FromDate,ToDate, ValuationUsing);
                    stockDetails.ShowDialog();
                      
                }
            }
        }

        /// <summary>
        /// Picks the data source and formats it. Branch 0 with the default report type uses the
        /// retail branch query, and every other case uses GetProfitAndLossAccount.
        /// </summary>
        private void GenerateReport()
        {

            DataSet dsProfitReport =new DataSet();

            if (ReportType == "PROFIT AND LOSS A/C" && ZenbeVia.General.BRANCHID == 0)
            {
                 dsProfitReport = GetProfitAndLossAccountForRetailBranch();
            }
            else
            {
                dsProfitReport = GetProfitAndLossAccount();
            }
            // Formatting must come after the query, because the column names and row count come
            // from the returned tables.
            FormatProfitAndLossAccount(dsProfitReport);

            // The form is maximized after filling, so the 250 and 160 pixel columns on both sides
            // have room to show.
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
        }
        
        /// <summary>
        /// Lays out nine columns: id, type, name and amount for the left side, a 5-pixel spacer,
        /// then the same four for the right side. Both tables are written into the same row
        /// indexes, so row i shows loss row i beside profit row i.
        /// </summary>
        private void FormatProfitAndLossAccount(DataSet DS)
        {
            DataTable dtProfit;
            DataTable dtLoss;
            // Stays null unless ShowDetails is set; only the closing stock block at the end reads
            // it.
            DataTable dtClosingStock = null;
            
            dtProfit=DS.Tables[0];
            dtLoss=DS.Tables[1];
            if (ShowDetails)
            {
                dtClosingStock = DS.Tables[2];
            }
            // The id and type columns are hidden but stay in the grid, because the double-click
            // handler reads them by name.
            dgvReport.ColumnCount = 9;
            dgvReport.Columns[0].Name = "LEDGERID";
            dgvReport.Columns[1].Name = "TRAN_TYPE";
            dgvReport.Columns[2].Name = "LEDGERNAME";
            dgvReport.Columns[3].Name = "LEDGERVALUE";
            dgvReport.Columns[4].Name = "SPACE";
            dgvReport.Columns[5].Name = "PLID";
            dgvReport.Columns[6].Name = "PR_TYPE";
            dgvReport.Columns[7].Name = "PLNAME";
            dgvReport.Columns[8].Name = "PLVALUE";
            dgvReport.Columns["LEDGERID"].Visible = false;
            dgvReport.Columns["TRAN_TYPE"].Visible = false;
            dgvReport.Columns["PLID"].Visible = false;
            dgvReport.Columns["PR_TYPE"].Visible = false;
            dgvReport.Columns["SPACE"].HeaderText = "";
              dgvReport.Columns["SPACE"].Width = 5;
               dgvReport.Columns["LEDGERNAME"].HeaderText = "PARTICULARS";
              dgvReport.Columns["LEDGERVALUE"].HeaderText = "AMOUNT";
              dgvReport.Columns["PLNAME"].HeaderText = "PARTICULARS";
              dgvReport.Columns["PLVALUE"].HeaderText = "AMOUNT";
             dgvReport.Columns["PLNAME"].Width = 250;
              dgvReport.Columns["PLVALUE"].Width = 160;
            dgvReport.Columns["LEDGERNAME"].Width = 250;
              dgvReport.Columns["LEDGERVALUE"].Width = 160;

            dgvReport.Columns["LEDGERVALUE"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
             dgvReport.Columns["PLVALUE"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
           
            // Adds as many rows as the longer table. For example, 12 loss rows and 9 profit rows
            // give 12 grid rows, and the right cells of rows 9 to 11 stay empty.
            if (dtLoss.Rows.Count  > dtProfit.Rows.Count)
            {
                dgvReport.Rows.Add(dtLoss.Rows.Count); 
            }
            else
            {
                dgvReport.Rows.Add(dtProfit  .Rows.Count );
            }

            // Left side. PROFC_IDNO goes into the hidden LEDGERID column, and the TRAN_TYPE value
            // decides how the amount is formatted and styled.
            for (int i=0;i<dtLoss.Rows.Count ;i++)
            {
                // Left Side
                dgvReport.Rows[i].Cells[0].Value = dtLoss.Rows[i]["PROFC_IDNO"].ToString();
                dgvReport.Rows[i].Cells[1].Value = dtLoss.Rows[i]["TRAN_TYPE"].ToString();
                dgvReport.Rows[i].Cells[2].Value = dtLoss.Rows[i]["LEDGERNAME"].ToString();
                // A TRAN_TYPE of "Y" is drawn in bold maroon. Its amount is formatted as it is,
                // with no "Cr." handling, so a negative value keeps its minus sign.
                if (dtLoss.Rows[i]["TRAN_TYPE"].ToString() == "Y")
                {
                    dgvReport.Rows[i].Cells[3].Value = System.Convert.ToDouble(dtLoss.Rows[i]["LEDVALUE"]).ToString(General.GetNumericFormat());

                    dgvReport.Rows[i].Cells[2].Style.Font = new Font(dgvReport.DefaultCellStyle.Font, FontStyle.Bold);
                    dgvReport.Rows[i].Cells[2].Style.ForeColor = Color.Maroon;

                    dgvReport.Rows[i].Cells[3].Style.Font = new Font(dgvReport.DefaultCellStyle.Font, FontStyle.Bold);
                    dgvReport.Rows[i].Cells[3].Style.ForeColor = Color.Maroon;
                    dgvReport.Rows[i].Cells[8].Style.Padding = new Padding(0, 0, 0, 0);
                }
                else if (dtLoss.Rows[i]["TRAN_TYPE"].ToString() == "" || dtLoss.Rows[i]["TRAN_TYPE"].ToString() == "GROUP")
                
                {
                    if (General.Round(System.Convert.ToDouble (dtLoss .Rows[i]["LEDVALUE"]))<0)
                    {
                        dgvReport.Rows[i].Cells[3].Value =  "Cr. " + Math.Abs(System.Convert.ToDouble (dtLoss .Rows[i]["LEDVALUE"])).ToString(General.GetNumericFormat());
                    }
                    else if (General.Round(System.Convert.ToDouble (dtLoss .Rows[i]["LEDVALUE"]))>0)
                    {
                        dgvReport.Rows[i].Cells[3].Value =System.Convert.ToDouble (dtLoss .Rows[i]["LEDVALUE"]).ToString(General.GetNumericFormat());
                    }
                    dgvReport.Rows[i].Cells[3].Style.Font = new Font(dgvReport.DefaultCellStyle.Font, FontStyle.Italic );
                    dgvReport.Rows[i].Cells[2].Style.Font = new Font(dgvReport.DefaultCellStyle.Font, FontStyle.Italic );
                     
                    // Only detailed reports mark untyped rows in bold, italic, underlined dark
                    // blue, which sets them apart from the group rows below them.
                    if (dtLoss.Rows[i]["TRAN_TYPE"].ToString() == "" && ShowDetails)
                    {
                        dgvReport.Rows[i].Cells[2].Style.Font = new Font(dgvReport.DefaultCellStyle.Font, FontStyle.Bold  | FontStyle.Italic | FontStyle.Underline );
                        dgvReport.Rows[i].Cells[2].Style.ForeColor = Color.DarkBlue;

                        dgvReport.Rows[i].Cells[3].Style.Font = new Font(dgvReport.DefaultCellStyle.Font, FontStyle.Bold  | FontStyle.Italic | FontStyle.Underline );
                        dgvReport.Rows[i].Cells[3].Style.ForeColor = Color.DarkBlue;
                    }

                    // Indentation shows the level: group names are padded 40 pixels from the left,
                    // and untyped rows 20 pixels.
                    if (dtLoss.Rows[i]["TRAN_TYPE"].ToString() == "GROUP")
                    {
                        dgvReport.Rows[i].Cells[2].Style.Padding = new Padding(40, 0, 0, 0);
                        dgvReport.Rows[i].Cells[3].Style.Padding = new Padding(0, 0, 40, 0);
                    }
                    else
                    {
                        dgvReport.Rows[i].Cells[2].Style.Padding = new Padding(20, 0, 20, 0);
                        dgvReport.Rows[i].Cells[3].Style.Padding = new Padding(0, 0, 20, 0);
                    }
                    
                }
                else if (dtLoss.Rows[i]["TRAN_TYPE"].ToString() == "LEDGER")
                {
                    if (General.Round(System.Convert.ToDouble(dtLoss.Rows[i]["LEDVALUE"])) < 0)
                    {
                        dgvReport.Rows[i].Cells[3].Value = "Cr. " + Math.Abs(System.Convert.ToDouble(dtLoss.Rows[i]["LEDVALUE"])).ToString(General.GetNumericFormat());
                    }
                    else
                    {
                        dgvReport.Rows[i].Cells[3].Value =  System.Convert.ToDouble(dtLoss.Rows[i]["LEDVALUE"]).ToString(General.GetNumericFormat());
                    }

                    dgvReport.Rows[i].Cells[3].Style.Font = new Font(dgvReport.DefaultCellStyle.Font, FontStyle.Italic);
                    dgvReport.Rows[i].Cells[2].Style.Font = new Font(dgvReport.DefaultCellStyle.Font, FontStyle.Italic);
                    dgvReport.Rows[i].Cells[2].Style.Padding = new Padding(20, 0, 0, 0);
                    dgvReport.Rows[i].Cells[3].Style.Padding = new Padding(0, 0, 40, 0);
                }
            }

             

           
            
                // Right side. It follows the same TRAN_TYPE rules as the left, but writes columns
                // 5 to 8. Rows past the end of the profit table are left untouched.
                for (int i = 0; i < dtProfit.Rows .Count ; i++)
                {
                    // Right Side
                    dgvReport.Rows[i].Cells[5].Value = dtProfit .Rows [i]["PROFC_IDNO"].ToString();
                    dgvReport.Rows[i].Cells[6].Value = dtProfit.Rows[i]["TRAN_TYPE"].ToString();
                    dgvReport.Rows[i].Cells[7].Value = dtProfit.Rows[i]["LEDGERNAME"].ToString();
                    if (dtProfit.Rows[i]["TRAN_TYPE"].ToString() == "Y")
                    {
                        dgvReport.Rows[i].Cells[8].Value = System.Convert.ToDouble(dtProfit.Rows[i]["LEDVALUE"]).ToString(General.GetNumericFormat());

                        dgvReport.Rows[i].Cells[7].Style.Font = new Font(dgvReport.DefaultCellStyle.Font, FontStyle.Bold);
                        dgvReport.Rows[i].Cells[7].Style.ForeColor = Color.Maroon;

                        dgvReport.Rows[i].Cells[8].Style.Font = new Font(dgvReport.DefaultCellStyle.Font, FontStyle.Bold);
                        dgvReport.Rows[i].Cells[8].Style.ForeColor = Color.Maroon;
                        dgvReport.Rows[i].Cells[8].Style.Padding = new Padding(0, 0, 0, 0);
                    }
                    else if (dtProfit.Rows[i]["TRAN_TYPE"].ToString() == ""|| dtProfit.Rows[i]["TRAN_TYPE"].ToString() == "GROUP")
                    {
                        if (General.Round(System.Convert.ToDouble(dtProfit.Rows[i]["LEDVALUE"])) < 0)
                        {
                            dgvReport.Rows[i].Cells[8].Value = "Cr. " + Math.Abs(System.Convert.ToDouble(dtProfit.Rows[i]["LEDVALUE"])).ToString(General.GetNumericFormat());
                        }
                        else if (General.Round(System.Convert.ToDouble(dtProfit.Rows[i]["LEDVALUE"])) > 0)
                       
                        {
                            dgvReport.Rows[i].Cells[8].Value = System.Convert.ToDouble(dtProfit.Rows[i]["LEDVALUE"]).ToString(General.GetNumericFormat());

                        }

                        dgvReport.Rows[i].Cells[7].Style.Font = new Font(dgvReport.DefaultCellStyle.Font, FontStyle.Italic);
                        dgvReport.Rows[i].Cells[8].Style.Font = new Font(dgvReport.DefaultCellStyle.Font, FontStyle.Italic);

                        if (dtProfit.Rows[i]["TRAN_TYPE"].ToString() == "GROUP")
                        {

                            dgvReport.Rows[i].Cells[7].Style.Padding = new Padding(40, 0, 0, 0);
                            dgvReport.Rows[i].Cells[8].Style.Padding = new Padding(0, 0, 40, 0);
                        }
                        else
                        {
                             // Here the detailed styling is checked inside the non-GROUP branch.
                             // This gives the same result as on the left side, where it is checked
                             // before the padding.
                             if (dtProfit.Rows[i]["TRAN_TYPE"].ToString() == "" && ShowDetails)
                            {
                                 dgvReport.Rows[i].Cells[7].Style.Font = new Font(dgvReport.DefaultCellStyle.Font, FontStyle.Bold  | FontStyle.Italic | FontStyle.Underline );
                                dgvReport.Rows[i].Cells[7].Style.ForeColor = Color.DarkBlue;

                                dgvReport.Rows[i].Cells[8].Style.Font = new Font(dgvReport.DefaultCellStyle.Font, FontStyle.Bold  | FontStyle.Italic | FontStyle.Underline );
                                dgvReport.Rows[i].Cells[8].Style.ForeColor = Color.DarkBlue;
                            }


                            dgvReport.Rows[i].Cells[7].Style.Padding = new Padding(20, 0, 20, 0);
                            dgvReport.Rows[i].Cells[8].Style.Padding = new Padding(0, 0, 20, 0);
                        }
                    }
                    else if (dtProfit.Rows[i]["TRAN_TYPE"].ToString() =="LEDGER")
                    {
                        if (General.Round(System.Convert.ToDouble(dtProfit.Rows[i]["LEDVALUE"])) < 0)
                        {
                            dgvReport.Rows[i].Cells[8].Value = "Cr. " + Math.Abs(System.Convert.ToDouble(dtProfit.Rows[i]["LEDVALUE"])).ToString(General.GetNumericFormat());
                        }
                        else
                        {
                            dgvReport.Rows[i].Cells[8].Value = System.Convert.ToDouble(dtProfit.Rows[i]["LEDVALUE"]).ToString(General.GetNumericFormat());

                        }
                        dgvReport.Rows[i].Cells[7].Style.Font = new Font(dgvReport.DefaultCellStyle.Font, FontStyle.Italic);
                        dgvReport.Rows[i].Cells[8].Style.Font = new Font(dgvReport.DefaultCellStyle.Font, FontStyle.Italic);
                        dgvReport.Rows[i].Cells[7].Style.Padding = new Padding(20, 0, 0, 0);
                        dgvReport.Rows[i].Cells[8].Style.Padding = new Padding(0, 0, 40, 0);
                    }
                }
            // Detailed reports add one final row below both sides. It shows the closing stock from
            // the first row of Tables[2] as the same amount on the left and the right, in bold.
            if (ShowDetails)
            {
                dgvReport.Rows.Add(1);
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["LEDGERNAME"].Value = "CLOSING STOCK:";
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["PLNAME"].Value = "CLOSING STOCK:";
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["LEDGERVALUE"].Value = System.Convert.ToDouble(dtClosingStock.Rows[0]["CLOSINGSTOCK"]).ToString(General.GetNumericFormat());
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["PLVALUE"].Value = System.Convert.ToDouble(dtClosingStock.Rows[0]["CLOSINGSTOCK"]).ToString(General.GetNumericFormat());
                dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
            }
          // Cell selection is set after filling. The double-click handler uses the clicked column
          // to choose a side, and cell selection lets each side be picked on its own.
          this.dgvReport.SelectionMode =  DataGridViewSelectionMode.CellSelect;
            
        }

        private void dgvReport_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// The first load builds the report from the fields the caller has set, which is why they
        /// must be assigned before the form is shown.
        /// </summary>
        private void frmProfitLossAccount_Load(object sender, EventArgs e)
        {
            GenerateReport();
            
        }

        /// <summary>
        /// Frees the designer component container when it exists, then lets the base report form
        /// release its own resources.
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
        /// Designer setup. It sets the form's Name and Text, which the constructor relies on, and
        /// wires the Load handler that produces the first report.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.Location = new System.Drawing.Point(7, 20);
            // 
            // frmProfitLossAccount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(452, 398);
            this.Name = "0r25kfd68hp";
            this.Text = "PROFIT AND LOSS A/C";
           
            this.Load += new System.EventHandler(this.frmProfitLossAccount_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
