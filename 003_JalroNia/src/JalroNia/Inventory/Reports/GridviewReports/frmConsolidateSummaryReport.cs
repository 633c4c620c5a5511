/*
 * Builds a consolidated summary grid for the range chosen in the From and To date pickers.
 * GenerateReport runs one stored procedure with the branch id and the two dates. It then copies
 * ten result sets, in a fixed order, into a three-column text table: a block of sales totals
 * first, then one titled block per further result set, divided by blank rows and dashed rows. The
 * table is bound to the inherited dgvReport grid, and headers, alignment and bold rows are set
 * afterwards. The report is built once when the form is first shown and again on each click of the
 * button captioned Refresh.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using DevExpress.XtraPivotGrid;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    public partial class frmConsolidateSummaryReport : ReportForm
    {
        /// <summary>
        /// Set to null in the constructor; the Dispose override in the designer part disposes it
        /// only when it is non-null.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Panel holding the From and To pickers and the Refresh button (btnShow); dtpDateFrom and
        /// dtpTo supply the range that GenerateReport sends to the procedure and writes into the
        /// title.
        /// </summary>
        ZenbeVia.Windows.Forms.Panel pnlParameters;
        ZenbeVia.Windows.Forms.Label label5;
        ZenbeVia.Windows.Forms.Button btnShow;
        ZenbeVia.Windows.Forms.Label label4;
        ZenbeVia.Windows.Forms.DateTimePicker dtpTo;
        ZenbeVia.Windows.Forms.DateTimePicker dtpDateFrom;
        public frmConsolidateSummaryReport()
        {
            // Form skins are enabled before InitializeComponent builds the controls, so the form
            // is drawn with the skin from the start.
            DevExpress.Skins.SkinManager.EnableFormSkins();
            components = null;
            InitializeComponent();
            // Must run after InitializeComponent, because this.Name is only assigned there; when
            // the base class flag asks for it, an already open form with the same name is closed
            // first.
            if (this.CloseFormIfOpened)
                this.CloseOpenedForm(this.Name);
            // Opens the report as a child window of the application's main form.
            this.MdiParent = ZenbeVia.General.objFrmMain;
            // btnRefresh, lblReportTitle and dgvReport come from ReportForm, not from the designer
            // part of this class.
            this.btnRefresh.Click += new EventHandler(btnRefresh_Click);
            this.lblReportTitle.Text = "Consolidated Summary";
            // FormCode and GridViewCode are stored as the enum members' integer values written as
            // text, not as member names.
            this.ReportCode = ReportsCode.InventoryConsolidatedSummaryTransactionReportCode;
            this.FormCode = ((int)FormsCode.InventoryTransferInOutSummaryReport).ToString();
            dgvReport.ControlCode = "ReportControl_10032";
            dgvReport.GridViewCode = ((int)GridViewsCode.gvInventoryTransactionSummaryReport).ToString();
            // The inherited refresh button is disabled, which leaves btnShow as the way to rebuild
            // the report; the Click handler attached just above stays in place.
            btnRefresh.Enabled = false;
        }
        /// <summary>
        /// Rebuilds the report and discards any exception, so a failed query or conversion shows no
        /// message and leaves the grid as GenerateReport left it.
        /// </summary>
        void btnRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                GenerateReport();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Rebuilds the whole grid from scratch. The procedure must return at least ten result
        /// sets, because Tables[0] to Tables[9] are indexed without checking Tables.Count beyond
        /// the first.
        /// </summary>
        private void GenerateReport()
        {
            // Clearing the grid first means that if the procedure or a conversion below throws, no
            // rows from the previous range stay visible.
            dgvReport.DataSource = new DataTable();
            double dblSaleReturnTotalAmount = 0;
            // Both dates are passed with the time part removed, so the range is given as whole
            // days; the first parameter carries the branch id.
            DataSet reportData = new DataSet(); object[,] param = {
                                                    {"@sDate",ZenbeVia.General.BRANCHID}, {"@FromDate",dtpDateFrom.Value.Date}, {"@ToDate",dtpTo.Value.Date}};
            reportData = ZenbeVia.DB.ExecuteQuery_SP("WinERP_DynamicInvetoryAverageCostingSales", param);

            // One variable selects the result set for each block; it is set to 1 through 9 just
            // before each block reads from it.
            int index = 0;
            // Only the presence of a first table is checked here; when the procedure returns no
            // tables, the grid stays empty and the title keeps its earlier text.
            if (reportData.Tables.Count > 0)
            {
                this.lblReportTitle.Text = "Consolidated Summary - " + dtpDateFrom.Value.ToShortDateString() + " To " + dtpTo.Value.ToShortDateString();

                {
                    // Every cell is a string. Column test holds titles, labels and dates, test1
                    // holds cash figures or names, and test2 holds credit figures or amounts.
                    DataTable tableTemp = new DataTable();
                    tableTemp.Columns.Add("test");
                    tableTemp.Columns.Add("test1");
                    tableTemp.Columns.Add("test2");
                    int i = 0;
                    // Invariant for the rest of the method: i is the index of the last row, which
                    // is blank and ready to be written. Each step writes Rows[i], then appends a
                    // fresh row and increments i, so Rows.Count always equals i + 1.
                    DataRow row = tableTemp.NewRow();
                    tableTemp.Rows.Add(row);
                    // The sales block reads only the first row of result set 0. When that set is
                    // empty the block is skipped and row 0 stays blank, so the bolding of rows 0
                    // and 1 further down falls on that blank row and on the first dashed line.
                    if (reportData.Tables[0].Rows.Count > 0) //Sale
                    {
                        // Row 0 holds the block title and row 1 labels the CASH and CREDIT
                        // columns; both are bolded after binding.
                        tableTemp.Rows[i]["test"] = "SALES";
                        tableTemp.Rows.Add(tableTemp.NewRow());
                        i = i + 1;
                        tableTemp.Rows[i]["test"] = "TRANSACTION";
                        tableTemp.Rows[i]["test1"] = "CASH";
                        tableTemp.Rows[i]["test2"] = "CREDIT";
                        tableTemp.Rows.Add(tableTemp.NewRow());
                        i = i + 1;
                        tableTemp.Rows[i]["test"] = "TOTAL";                        
                        // Cash figures are copied as the database text, while credit figures are
                        // parsed as double and formatted with the application's numeric format, so
                        // the two columns can show different precision.
                        tableTemp.Rows[i]["test1"] = reportData.Tables[0].Rows[0]["CashAmount"].ToString();
                        tableTemp.Rows[i]["test2"] = Convert.ToDouble(reportData.Tables[0].Rows[0]["CreditAmount"]).ToString(ZenbeVia.General.GetNumericFormat());

                        tableTemp.Rows.Add(tableTemp.NewRow());
                        i = i + 1;
                        tableTemp.Rows[i]["test"] = "RETURN";
                        tableTemp.Rows[i]["test1"] = reportData.Tables[0].Rows[0]["CashReturnAmount"].ToString();
                        tableTemp.Rows[i]["test2"] = Convert.ToDouble(reportData.Tables[0].Rows[0]["CreditReturnAmount"]).ToString(ZenbeVia.General.GetNumericFormat());


                        tableTemp.Rows.Add(tableTemp.NewRow());
                        i = i + 1;
                        tableTemp.Rows[i]["test"] = "NET TOTAL";
                        tableTemp.Rows[i]["test1"] = reportData.Tables[0].Rows[0]["CashNetAmount"].ToString();
                        tableTemp.Rows[i]["test2"] = Convert.ToDouble(reportData.Tables[0].Rows[0]["CreditNetAmount"]).ToString(ZenbeVia.General.GetNumericFormat());
                        

                        tableTemp.Rows.Add(tableTemp.NewRow());
                        i = i + 1;
                        tableTemp.Rows[i]["test"] = "DISCOUNT";
                        tableTemp.Rows[i]["test1"] = reportData.Tables[0].Rows[0]["DISCOUNT"].ToString();
                        tableTemp.Rows[i]["test2"] = Convert.ToDouble(reportData.Tables[0].Rows[0]["CreditDiscount"]).ToString(ZenbeVia.General.GetNumericFormat());
                        // After DISCOUNT a blank row is already current, so each optional row
                        // below writes into it and appends the next one.
                        tableTemp.Rows.Add(tableTemp.NewRow());
                        i = i + 1;

                        // Each optional row is added only when its amount is above zero, so zero
                        // or negative values drop the row. The column must hold a number: a
                        // database null turns into empty text, and the conversion then throws.
                        if (Convert.ToDouble(reportData.Tables[0].Rows[0]["OtherProfit"].ToString()) > 0)
                        {

                            // The row titled INCOME TAX takes its figures from the OtherProfit and
                            // CashOtherProfit columns.
                            tableTemp.Rows[i]["test"] = "INCOME TAX";
                            tableTemp.Rows[i]["test1"] = reportData.Tables[0].Rows[0]["CashOtherProfit"].ToString();
                            tableTemp.Rows[i]["test2"] = Convert.ToDouble(reportData.Tables[0].Rows[0]["OtherProfit"]).ToString(ZenbeVia.General.GetNumericFormat());
                            tableTemp.Rows.Add(tableTemp.NewRow());
                            i = i + 1;
                        }
                        if (Convert.ToDouble(reportData.Tables[0].Rows[0]["OtherLoss"].ToString()) > 0)
                        {

                            tableTemp.Rows[i]["test"] = "OTHER LOSS";
                            tableTemp.Rows[i]["test1"] = reportData.Tables[0].Rows[0]["CashOtherLoss"].ToString();
                            tableTemp.Rows[i]["test2"] = Convert.ToDouble(reportData.Tables[0].Rows[0]["OtherLoss"]).ToString(ZenbeVia.General.GetNumericFormat());
                            tableTemp.Rows.Add(tableTemp.NewRow());
                            i = i + 1;
                        }
                        // The cost row and the NET PROFIT row appear together, and only when
                        // CostOfOpeartion is above zero.
                        if (Convert.ToDouble(reportData.Tables[0].Rows[0]["CostOfOpeartion"].ToString()) > 0)
                        {

                            tableTemp.Rows[i]["test"] = "COST OF OEPARATION";
                            tableTemp.Rows[i]["test1"] = reportData.Tables[0].Rows[0]["CashCostOfOperation"].ToString();
                            tableTemp.Rows[i]["test2"] = Convert.ToDouble(reportData.Tables[0].Rows[0]["CostOfOpeartion"]).ToString(ZenbeVia.General.GetNumericFormat());
                            tableTemp.Rows.Add(tableTemp.NewRow());
                            i = i + 1;
                            tableTemp.Rows[i]["test"] = "NET PROFIT";
                            tableTemp.Rows[i]["test1"] = reportData.Tables[0].Rows[0]["CashAmount"].ToString();
                            // The credit side is CreditAmount minus CostOfOpeartion; for example,
                            // 1000 and 250 give 750, formatted with the numeric format. The cash
                            // side repeats CashAmount unchanged.
                            tableTemp.Rows[i]["test2"] = (Convert.ToDouble(reportData.Tables[0].Rows[0]["CreditAmount"]) - Convert.ToDouble(reportData.Tables[0].Rows[0]["CostOfOpeartion"])).ToString(ZenbeVia.General.GetNumericFormat());
                            tableTemp.Rows.Add(tableTemp.NewRow());
                            i = i + 1;
                        }
                    }

                    // Separator pattern: appending a row before writing leaves the current blank
                    // row as a gap, then the dashes go into the new row and one more blank row
                    // becomes current. Starting from i = 6 after the sales block, row 6 stays
                    // blank, row 7 gets the dashes and i ends at 8.
                    tableTemp.Rows.Add(tableTemp.NewRow());
                    i = i + 1;
                    tableTemp.Rows[i]["test"] = "            ---------------------------------------------------";
                    tableTemp.Rows.Add(tableTemp.NewRow());
                    i = i + 1;

                    index = 1;
                    // Every detail block has the same shape: a title row that also carries the
                    // column labels, then one row per record with its date text, a name and the
                    // formatted CashAmount. An empty result set adds only the spacing rows around
                    // it.
                    if (reportData.Tables[index].Rows.Count > 0) // Consignment Sales
                    {
                        tableTemp.Rows[i]["test"] = "CONSIGNMENT SALES";
                        tableTemp.Rows[i]["test1"] = "TRANSACTION";                        
                        tableTemp.Rows[i]["test2"] = "CONSIGNMENT SUPPLIER";
                        tableTemp.Rows.Add(tableTemp.NewRow());
                        i = i + 1;
                        // Each pass writes into the current blank row and appends the next one, so
                        // after n records i has moved on by n and points at a blank row again.
                        for (int j = 0; j < reportData.Tables[index].Rows.Count; j++)
                        {
                            tableTemp.Rows[i]["test"] = reportData.Tables[index].Rows[j]["TransactionDate1"].ToString();

                            tableTemp.Rows[i]["test1"] = reportData.Tables[index].Rows[j]["SupplierName"].ToString();
                            tableTemp.Rows[i]["test2"] = Convert.ToDouble(reportData.Tables[index].Rows[j]["CashAmount"]).ToString(ZenbeVia.General.GetNumericFormat()); ;
                            tableTemp.Rows.Add(tableTemp.NewRow());
                            i = i + 1;
                        }
                    }
                    tableTemp.Rows.Add(tableTemp.NewRow());
                    i = i + 1;
                    // Consignment sales, return and settlement are divided by a row whose first
                    // cell holds empty text instead of dashes; the bolding loop at the end reacts
                    // to such rows.
                    tableTemp.Rows[i]["test"] = "";
                    tableTemp.Rows.Add(tableTemp.NewRow());
                    i = i + 1;
                    index = 2;
                    if (reportData.Tables[index].Rows.Count > 0) //Consignment Return
                    {
                        tableTemp.Rows[i]["test"] = "CONSIGNMENT RETURN";
                        tableTemp.Rows[i]["test1"] = "TRANSACTION";
                        tableTemp.Rows[i]["test2"] = "CONSIGNMENT SUPPLIER";
                        tableTemp.Rows.Add(tableTemp.NewRow());
                        i = i + 1;
                        for (int j = 0; j < reportData.Tables[index].Rows.Count; j++)
                        {
                            tableTemp.Rows[i]["test"] = reportData.Tables[index].Rows[j]["TransactionDate1"].ToString();
                            tableTemp.Rows[i]["test1"] = reportData.Tables[index].Rows[j]["SupplierName"].ToString();
                            tableTemp.Rows[i]["test2"] = Convert.ToDouble(reportData.Tables[index].Rows[j]["CashAmount"]).ToString(ZenbeVia.General.GetNumericFormat()); ;
                            tableTemp.Rows.Add(tableTemp.NewRow());
                            i = i + 1;
                        }
                    }
                    tableTemp.Rows.Add(tableTemp.NewRow());
                    i = i + 1;
                    tableTemp.Rows[i]["test"] = "";
                    tableTemp.Rows.Add(tableTemp.NewRow());
                    i = i + 1;
                    index = 3;
                    if (reportData.Tables[index].Rows.Count > 0) //Consignment Settlement
                    {
                        tableTemp.Rows[i]["test"] = "CONSIGNMENT SETTLEMENT";
                        tableTemp.Rows[i]["test1"] = "TRANSACTION";
                        tableTemp.Rows[i]["test2"] = "CONSIGNMENT SUPPLIER";
                        tableTemp.Rows.Add(tableTemp.NewRow());
                        i = i + 1;
                        for (int j = 0; j < reportData.Tables[index].Rows.Count; j++)
                        {
                            tableTemp.Rows[i]["test"] = reportData.Tables[index].Rows[j]["TransactionDate1"].ToString();
                            tableTemp.Rows[i]["test1"] = reportData.Tables[index].Rows[j]["SupplierName"].ToString();
                            tableTemp.Rows[i]["test2"] = Convert.ToDouble(reportData.Tables[index].Rows[j]["CashAmount"]).ToString(ZenbeVia.General.GetNumericFormat()); ;
                            tableTemp.Rows.Add(tableTemp.NewRow());
                            i = i + 1;
                        }
                    }
                    tableTemp.Rows.Add(tableTemp.NewRow());
                    i = i + 1;
                    tableTemp.Rows[i]["test"] = "            ---------------------------------------------------";
                    tableTemp.Rows.Add(tableTemp.NewRow());
                    i = i + 1;
                    index = 4;
                    // Stock transfer in, transfer out and damage stock fill the middle column from
                    // LocationName, while the consignment blocks use SupplierName.
                    if (reportData.Tables[index].Rows.Count > 0) //Stock Transfer In
                    {
                        tableTemp.Rows[i]["test"] = "STOCK TRANSFER IN";
                        tableTemp.Rows[i]["test1"] = "TRANSACTION";
                        tableTemp.Rows[i]["test2"] = "LOCATION";
                        tableTemp.Rows.Add(tableTemp.NewRow());
                        i = i + 1;
                        for (int j = 0; j < reportData.Tables[index].Rows.Count; j++)
                        {
                            tableTemp.Rows[i]["test"] = reportData.Tables[index].Rows[j]["TransactionDate1"].ToString();
                            tableTemp.Rows[i]["test1"] = reportData.Tables[index].Rows[j]["LocationName"].ToString();
                            tableTemp.Rows[i]["test2"] = Convert.ToDouble(reportData.Tables[index].Rows[j]["CashAmount"]).ToString(ZenbeVia.General.GetNumericFormat()); ;
                            tableTemp.Rows.Add(tableTemp.NewRow());
                            i = i + 1;
                        }
                    }
                    tableTemp.Rows.Add(tableTemp.NewRow());
                    i = i + 1;
                    tableTemp.Rows[i]["test"] = "            ---------------------------------------------------";
                    tableTemp.Rows.Add(tableTemp.NewRow());
                    i = i + 1;
                    index = 5;
                    if (reportData.Tables[index].Rows.Count > 0) //Stock Transfer Out
                    {
                        tableTemp.Rows[i]["test"] = "STOCK TRANSFER OUT";
                        tableTemp.Rows[i]["test1"] = "TRANSACTION";
                        tableTemp.Rows[i]["test2"] = "LOCATION";
                        tableTemp.Rows.Add(tableTemp.NewRow());
                        i = i + 1;
                        for (int j = 0; j < reportData.Tables[index].Rows.Count; j++)
                        {
                            tableTemp.Rows[i]["test"] = reportData.Tables[index].Rows[j]["TransactionDate1"].ToString();
                            tableTemp.Rows[i]["test1"] = reportData.Tables[index].Rows[j]["LocationName"].ToString();
                            tableTemp.Rows[i]["test2"] = Convert.ToDouble(reportData.Tables[index].Rows[j]["CashAmount"]).ToString(ZenbeVia.General.GetNumericFormat()); ;
                            tableTemp.Rows.Add(tableTemp.NewRow());
                            i = i + 1;
                        }
                    }
                    tableTemp.Rows.Add(tableTemp.NewRow());
                    i = i + 1;
                    tableTemp.Rows[i]["test"] = "        ---------------------------------------------------";
                    tableTemp.Rows.Add(tableTemp.NewRow());
                    i = i + 1;
                    index = 6;
                    if (reportData.Tables[index].Rows.Count > 0) //Damage Stock
                    {
                        tableTemp.Rows[i]["test"] = "DAMAGE STOCK";
                        tableTemp.Rows[i]["test1"] = "TRANSACTION";
                        tableTemp.Rows[i]["test2"] = "LOCATION";
                        tableTemp.Rows.Add(tableTemp.NewRow());
                        i = i + 1;
                        for (int j = 0; j < reportData.Tables[index].Rows.Count; j++)
                        {
                            tableTemp.Rows[i]["test"] = reportData.Tables[index].Rows[j]["TransactionDate1"].ToString();
                            tableTemp.Rows[i]["test1"] = reportData.Tables[index].Rows[j]["LocationName"].ToString();
                            tableTemp.Rows[i]["test2"] = Convert.ToDouble(reportData.Tables[index].Rows[j]["CashAmount"]).ToString(ZenbeVia.General.GetNumericFormat()); ;
                            tableTemp.Rows.Add(tableTemp.NewRow());
                            i = i + 1;
                        }
                    }
                    tableTemp.Rows.Add(tableTemp.NewRow());
                    i = i + 1;
                    tableTemp.Rows[i]["test"] = "        ---------------------------------------------------";
                    tableTemp.Rows.Add(tableTemp.NewRow());
                    i = i + 1;
                    index = 7;
                    if (reportData.Tables[index].Rows.Count > 0) //Consignment Damage
                    {
                        tableTemp.Rows[i]["test"] = "CONSIGNMENT DAMAGE";
                        tableTemp.Rows[i]["test1"] = "TRANSACTION";
                        tableTemp.Rows[i]["test2"] = "LOCATION";
                        tableTemp.Rows.Add(tableTemp.NewRow());
                        i = i + 1;
                        for (int j = 0; j < reportData.Tables[index].Rows.Count; j++)
                        {
                            tableTemp.Rows[i]["test"] = reportData.Tables[index].Rows[j]["TransactionDate1"].ToString();
                            tableTemp.Rows[i]["test1"] = reportData.Tables[index].Rows[j]["SupplierName"].ToString();
                            tableTemp.Rows[i]["test2"] = Convert.ToDouble(reportData.Tables[index].Rows[j]["CashAmount"]).ToString(ZenbeVia.General.GetNumericFormat()); ;
                            tableTemp.Rows.Add(tableTemp.NewRow());
                            i = i + 1;
                        }
                    }
                    tableTemp.Rows.Add(tableTemp.NewRow());
                    i = i + 1;
                    tableTemp.Rows[i]["test"] = "        ---------------------------------------------------";
                    tableTemp.Rows.Add(tableTemp.NewRow());
                    i = i + 1;
                    index = 8;
                    if (reportData.Tables[index].Rows.Count > 0) //Consignment Expiry
                    {
                        tableTemp.Rows[i]["test"] = "CONSIGNMENT EXPIRY";
                        tableTemp.Rows[i]["test1"] = "TRANSACTION";
                        tableTemp.Rows[i]["test2"] = "LOCATION";
                        tableTemp.Rows.Add(tableTemp.NewRow());
                        i = i + 1;
                        for (int j = 0; j < reportData.Tables[index].Rows.Count; j++)
                        {
                            tableTemp.Rows[i]["test"] = reportData.Tables[index].Rows[j]["TransactionDate1"].ToString();
                            tableTemp.Rows[i]["test1"] = reportData.Tables[index].Rows[j]["SupplierName"].ToString();
                            tableTemp.Rows[i]["test2"] = Convert.ToDouble(reportData.Tables[index].Rows[j]["CashAmount"]).ToString(ZenbeVia.General.GetNumericFormat()); ;
                            tableTemp.Rows.Add(tableTemp.NewRow());
                            i = i + 1;
                        }
                    }

                    tableTemp.Rows.Add(tableTemp.NewRow());
                    i = i + 1;
                    tableTemp.Rows[i]["test"] = "            ---------------------------------------------------";
                    tableTemp.Rows.Add(tableTemp.NewRow());
                    i = i + 1;
                    // Result set 9 is the last one read; any later result sets are ignored.
                    index = 9;
                    if (reportData.Tables[index].Rows.Count > 0) //Consignment Adjustment
                    {
                        tableTemp.Rows[i]["test"] = "CONSIGNMENT ADJUSTMENT";
                        tableTemp.Rows[i]["test1"] = "TRANSACTION";
                        tableTemp.Rows[i]["test2"] = "SUPPLIER";
                        tableTemp.Rows.Add(tableTemp.NewRow());
                        i = i + 1;
                        for (int j = 0; j < reportData.Tables[index].Rows.Count; j++)
                        {
                            tableTemp.Rows[i]["test"] = reportData.Tables[index].Rows[j]["TransactionDate1"].ToString();
                            tableTemp.Rows[i]["test1"] = reportData.Tables[index].Rows[j]["SupplierName"].ToString();
                            tableTemp.Rows[i]["test2"] = Convert.ToDouble(reportData.Tables[index].Rows[j]["CashAmount"]).ToString(ZenbeVia.General.GetNumericFormat()); ;
                            tableTemp.Rows.Add(tableTemp.NewRow());
                            i = i + 1;
                        }
                    }

                    // Two more blank rows are appended, so the table always ends with blank rows.
                    tableTemp.Rows.Add(tableTemp.NewRow());
                    i = i + 1;
                    tableTemp.Rows.Add(tableTemp.NewRow());
                    i = i + 1;
                    if (tableTemp.Rows.Count > 0)
                    {
                        // The column settings below rely on the bound grid having columns named
                        // test, test1 and test2, which come from this table.
                        dgvReport.DataSource = tableTemp;

                        dgvReport.Columns[0].Width = 300;
                        dgvReport.Columns[0].DefaultCellStyle.Font = new System.Drawing.Font("Arial", 10, FontStyle.Regular);

                        dgvReport.Font = new Font("Arial", 10, FontStyle.Regular);
                        // When result set 0 has a row, rows 0 and 1 are the SALES title and its
                        // CASH and CREDIT labels.
                        dgvReport.SetRowBold(0);
                        dgvReport.SetRowBold(1);
                        // Both value columns are aligned right so the amounts line up. The first
                        // header is left blank because that column's content changes from block to
                        // block.
                        dgvReport.Columns["test1"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomRight;
                        dgvReport.Columns["test2"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomRight;
                        dgvReport.Columns["test"].HeaderText = "";
                        dgvReport.Columns["test1"].HeaderText = "TRANSACTION / CASH";
                        dgvReport.Columns["test2"].HeaderText = "CREDIT";
                        // Starts at 2 because rows 0 and 1 are already bold. Every row whose first
                        // cell shows empty text makes the next two rows bold; after an empty-text
                        // divider, these are a block's title row and its first record.
                        for (int r = 2; r < dgvReport.Rows.Count; r++)
                        {
                            if (dgvReport.Rows[r].Cells["test"].FormattedValue.ToString() == "")
                            {
                                dgvReport.SetRowBold(r + 1);
                                dgvReport.SetRowBold(r + 2);
                            }
                        }
                        dgvReport.LoadGridViewDesignSettings();
                    }
                }


            }
        }

        /// <summary>
        /// Attached to Load by the designer part but has no body; the first report is built in the
        /// Shown handler instead.
        /// </summary>
        private void frmCounterShiftClosingReport_Load(object sender, EventArgs e)
        {

        }

        private void chkTimePeriod_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void btnMoreOption_Click(object sender, EventArgs e)
        {

        }

        private void btnShow_Click(object sender, EventArgs e)
        {

        }

        private void cbReportType_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Click handler of the Refresh button on the parameter panel. Unlike the other two callers
        /// it has no try/catch, so an exception from GenerateReport leaves this event handler.
        /// </summary>
        private void btnShow_Click_1(object sender, EventArgs e)
        {
            GenerateReport();
        }

        /// <summary>
        /// Builds the report once the form is first displayed, using whatever values the date
        /// pickers hold at that moment. Any exception is discarded, which leaves the cleared grid
        /// on screen.
        /// </summary>
        private void frmConsolidateSummaryReport_Shown(object sender, EventArgs e)
        {
            try
            {
                GenerateReport();
            }
            catch (Exception)
            {
            }

        }

    }
}
