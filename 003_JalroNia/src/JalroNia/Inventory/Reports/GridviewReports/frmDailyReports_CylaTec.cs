/*
 * Builds a daily report for a branch and date, with optional counter and cost-centre filters.
 * btnShow_Click runs three stored-procedure queries that fill a computed summary grid, a credit
 * grid and a receipt grid; each of the latter two gets an appended bold TOTAL row. Double-clicking
 * a summary row loads its details into a side grid, keyed by that row's VTYPE value. Print buttons
 * set the shared title and dgvReport fields, then show the print-options panel in a floating form.
 * Preview and print first save those options to a text file, and printDocument1_PrintPage then
 * pages through dgvReport using PrintRowIndex.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.IO;


namespace JalroNia.Inventory.Reports.GridviewReports
{    
    public partial class frmDailyReports_CylaTec : ZenbeVia.Windows.Forms.Form        
    {
        /// <summary>
        /// Index of the next grid row to print. It persists between PrintPage calls so that each
        /// new page resumes where the last one stopped. It is reset to 0 when the options form
        /// opens and again after the last row has printed.
        /// </summary>
        int PrintRowIndex = 0;    //for printing
        /// <summary>
        /// Title drawn under the fixed header lines on every printed page. Whichever print button
        /// was pressed last sets it.
        /// </summary>
        string ReportTitleForPrint = ""; //for printing        
        /// <summary>
        /// Floating form that ShowPrintOptionForm creates to host pnlPrintOptions.
        /// HidePrintOptionForm hides it.
        /// </summary>
        Form frmPrintOption;  //for printing
        /// <summary>
        /// The grid that printDocument1_PrintPage draws. Each print button points it at one of the
        /// four grids before the options open, so preview and print render the grid chosen most
        /// recently.
        /// </summary>
        ZenbeVia.Windows.Forms.DataGridView dgvReport = new ZenbeVia.Windows.Forms.DataGridView();
        public frmDailyReports_CylaTec()
            : base()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it writes into the print-option check boxes
            // and margin text boxes that the designer creates.
            LoadDefaultPrinterSettigns();
        }

        #region Form events

        /// <summary>
        /// Reloads all three tabs for the selected day. Each loader has its own empty catch, so a
        /// failure in one still lets the others fill their grids.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            ShowSalesSummary();
            ShowCreditDetails();
            ShowReceiptDetails();
        }

        /// <summary>
        /// Binds the first table from SP_GET_DAILYREPORT to the credit grid and turns an appended
        /// blank row into a bold TOTAL row. The result must contain EMPNAME, AMOUNT, VTYPE,
        /// VOUCHERNO, SINO, QUANTITY and TAX. A missing column throws, and the empty catch leaves
        /// the grid bound but only partly formatted.
        /// </summary>
        private void ShowCreditDetails()
        {
            DataSet ds = new DataSet();
            try
            {
                // Five name/value pairs: column 0 holds the parameter name and column 1 holds its
                // value.
                object[,] param = new object[5, 2];
                // An unchecked filter sends 0 in place of the combo's selection.
                int CounterID = 0, CostCentreID = 0;
                if (chkCostCentre.Checked)
                {
                    // Convert.ToInt32 returns 0 for a null SelectedValue. A value that is not
                    // numeric throws into the catch, so nothing is reloaded.
                    CostCentreID = Convert.ToInt32(cbCostCentre.SelectedValue);
                }
                if (chkCounter.Checked)
                {
                    CounterID = Convert.ToInt32(cbCounter.SelectedValue);
                }
                param[0, 0] = "@BRANCHID";
                param[0, 1] = ZenbeVia.General.BRANCHID;

                param[1, 0] = "@TDATE";
                // .Date drops the time of day, so only the calendar day is sent.
                param[1, 1] = dtpTransactionDate.Value.Date;

                param[2, 0] = "@COUNTERID";
                param[2, 1] = CounterID;

                param[3, 0] = "@COSTCENTREID";
                param[3, 1] = CostCentreID;

                param[4, 0] = "@ADJUSTMENTFLAG";
                param[4, 1] = 0;
                ds = ZenbeVia.DB.ExecuteQuery_SP("SP_GET_DAILYREPORT", param);
                DataTable dt = new DataTable();
                dt = ds.Tables[0];

                // The empty row added to the table becomes the grid's last row, and the lines
                // below fill it with TOTAL and the column sums. The designer turns off
                // AllowUserToAddRows on this grid, so Rows.Count - 1 is that row and not a new-row
                // placeholder.
                DataRow dr = dt.NewRow();
                dt.Rows.Add(dr);
                // Columns can only be looked up by the procedure's column names once the table is
                // bound, so all formatting follows this line.
                dgvCreditReport.DataSource = dt;
                dgvCreditReport.Columns["EMPNAME"].Width = 200;
                dgvCreditReport.Columns["AMOUNT"].Width = 100;
                dgvCreditReport.Columns["VTYPE"].Visible = false;
                dgvCreditReport.Columns["VOUCHERNO"].Visible = false;

                dgvCreditReport.Columns["SINO"].Visible = false;
                // The same last-row index is used for each total below, so nothing may add rows
                // between binding and these assignments.
                dgvCreditReport.Rows[dgvCreditReport.Rows.Count - 1].Cells["EMPNAME"].Value = "TOTAL";
                dgvCreditReport.Columns["QUANTITY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvCreditReport.Columns["QUANTITY"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                dgvCreditReport.Rows[dgvCreditReport.Rows.Count - 1].Cells["QUANTITY"].Value = dgvCreditReport.CalculateColumnSum("QUANTITY");
                dgvCreditReport.Columns["TAX"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvCreditReport.Columns["TAX"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                dgvCreditReport.Rows[dgvCreditReport.Rows.Count - 1].Cells["TAX"].Value = dgvCreditReport.CalculateColumnSum("TAX");
                dgvCreditReport.Columns["AMOUNT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvCreditReport.Columns["AMOUNT"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                dgvCreditReport.Rows[dgvCreditReport.Rows.Count - 1].Cells["AMOUNT"].Value = dgvCreditReport.CalculateColumnSum("AMOUNT");
                // Bolding and design settings come last, after the widths, visibility and formats
                // set above.
                dgvCreditReport.SetRowBold(dgvCreditReport.Rows.Count - 1);
                dgvCreditReport.LoadGridViewDesignSettings();
            }
            catch (Exception ex )
            {

            }

        }
        /// <summary>
        /// Uses the same parameters and total-row pattern as ShowCreditDetails but calls
        /// SP_GET_DAILYREPORT1 and totals only AMOUNT. It hides DISCOUNT and TAX where the credit
        /// grid hides SINO, so its result must contain those columns.
        /// </summary>
        private void ShowReceiptDetails() 
        {
            DataSet ds = new DataSet();
            try
            {
                object[,] param = new object[5, 2];
                int CounterID = 0, CostCentreID = 0;
                if (chkCostCentre.Checked)
                {
                    CostCentreID = Convert.ToInt32(cbCostCentre.SelectedValue);
                }
                if (chkCounter.Checked)
                {
                    CounterID = Convert.ToInt32(cbCounter.SelectedValue);
                }
                param[0, 0] = "@BRANCHID";
                param[0, 1] = ZenbeVia.General.BRANCHID;

                param[1, 0] = "@TDATE";
                param[1, 1] = dtpTransactionDate.Value.Date;

                param[2, 0] = "@COUNTERID";
                param[2, 1] = CounterID;

                param[3, 0] = "@COSTCENTREID";
                param[3, 1] = CostCentreID;

                param[4, 0] = "@ADJUSTMENTFLAG";
                param[4, 1] = 0;
                ds = ZenbeVia.DB.ExecuteQuery_SP("SP_GET_DAILYREPORT1", param);
                DataTable dt = new DataTable();
                dt = ds.Tables[0];

                DataRow dr = dt.NewRow();
                dt.Rows.Add(dr);
                // As with the credit grid, AllowUserToAddRows is off here, so the appended empty
                // row is the last grid row that receives the total.
                dgvReceiptReport.DataSource = dt;
                dgvReceiptReport.Columns["EMPNAME"].Width = 200;
                dgvReceiptReport.Columns["AMOUNT"].Width = 100;
                dgvReceiptReport.Columns["VTYPE"].Visible = false;
                dgvReceiptReport.Columns["VOUCHERNO"].Visible = false;
                dgvReceiptReport.Columns["DISCOUNT"].Visible = false;
                dgvReceiptReport.Columns["TAX"].Visible = false;
                dgvReceiptReport.Rows[dgvReceiptReport.Rows.Count - 1].Cells["EMPNAME"].Value = "TOTAL";                
                dgvReceiptReport.Columns["AMOUNT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReceiptReport.Columns["AMOUNT"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                dgvReceiptReport.Rows[dgvReceiptReport.Rows.Count - 1].Cells["AMOUNT"].Value = dgvReceiptReport.CalculateColumnSum("AMOUNT");
                dgvReceiptReport.Rows[dgvReceiptReport.Rows.Count - 1].Cells["AMOUNT"].Value = dgvReceiptReport.CalculateColumnSum("AMOUNT");

                dgvReceiptReport.SetRowBold(dgvReceiptReport.Rows.Count - 1);
                dgvReceiptReport.LoadGridViewDesignSettings();
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Builds the summary grid row by row from the tables returned by
        /// SP_GET_DAILYREPORT_SALES_B2B. Tables 0 to 9 are each read at Rows[0]["AMOUNT"]. If
        /// any of them is empty or null, the exception is swallowed and only the rows added so far
        /// stay in the grid.
        /// </summary>
        private void ShowSalesSummary()
        {
            DataSet ds = new DataSet();

            try
            {
                object[,] param = new object[5, 2];
                int CounterID=0,CostCentreID=0;
                // SalesTotal builds up the sub total line by line. NetTotal starts from that sub
                // total and then takes the two adjustments. Take T0 to T9 as the AMOUNT of tables
                // 0 to 9 and follow the example values noted below.
                double SalesTotal = 0, NetTotal = 0, SalesReturnTotal = 0;

                if (chkCostCentre.Checked)
                {
                    CostCentreID = Convert.ToInt32(cbCostCentre.SelectedValue);
                }
                if (chkCounter.Checked)
                {
                    CounterID = Convert.ToInt32(cbCounter.SelectedValue);
                }
                param[0, 0] = "@BRANCHID";
                param[0, 1] = ZenbeVia.General.BRANCHID;

                param[1, 0] = "@TDATE";
                param[1, 1] = dtpTransactionDate.Value.Date;

                param[2, 0] = "@COUNTERID";
                param[2, 1] = CounterID;

                param[3, 0] = "@COSTCENTREID";
                param[3, 1] = CostCentreID;

                param[4, 0] = "@ADJUSTMENTFLAG";
                param[4, 1] = 0;
                ds = ZenbeVia.DB.ExecuteQuery_SP("SP_GET_DAILYREPORT_SALES_B2B", param);                

                // Rows are cleared first so that repeated Show clicks do not stack up. The index i
                // then starts at 0 and matches each Rows.Add below, because AllowUserToAddRows is
                // off.
                dgvSummary.RemoveAllRow();
                dgvSummary.GridViewCode = "FR9SxrbHaKor5f/C3+iG2edgWQbFz6mgy3UshHId5jCk/GL8wPH16g==";

                dgvSummary.Columns["DESCRIPTION"].Width = 275;
                // The SI column is hidden. Rows are identified by their hidden VTYPE value, which
                // dgvSummary_CellDoubleClick passes to ShowDetails.
                dgvSummary.Columns["SI"].Visible = false;
                int i = 0;

                //row 1 =TOTAL SALES
                dgvSummary.Rows.Add();
                dgvSummary.Rows[i].Cells["VTYPE"].Value = "SI";
                dgvSummary.Rows[i].Cells["DESCRIPTION"].Value = "TOTAL SALES B2B";
                dgvSummary.Rows[i].Cells["AMOUNT"].Value = Convert.ToDouble(ds.Tables[0].Rows[0]["AMOUNT"]).ToString(ZenbeVia.General.GetNumericFormat());
                // Example: T0 = 1000 gives SalesTotal = 1000.
                SalesTotal = Convert.ToDouble(ds.Tables[0].Rows[0]["AMOUNT"]);
                i++;

                //row 2 = RET TOTAL SALES
                dgvSummary.Rows.Add();
                dgvSummary.Rows[i].Cells["VTYPE"].Value = "SR";
                dgvSummary.Rows[i].Cells["DESCRIPTION"].Value = "TOTAL SALES RETURN-B2B";
                dgvSummary.Rows[i].Cells["AMOUNT"].Value = Convert.ToDouble(ds.Tables[1].Rows[0]["AMOUNT"]).ToString(ZenbeVia.General.GetNumericFormat());
                SalesReturnTotal = Convert.ToDouble(ds.Tables[1].Rows[0]["AMOUNT"]);
                // SalesTotal now holds sales minus returns, T0 - T1. For example, 1000 - 100 =
                // 900.
                SalesTotal -= SalesReturnTotal;
                i++;

                //NET SALES row
                dgvSummary.Rows.Add();
                dgvSummary.Rows[i].Cells["VTYPE"].Value = "WI";
                dgvSummary.Rows[i].Cells["DESCRIPTION"].Value = "NET SALES - B2B";
                // Recomputes T0 - T1 from the tables instead of reading SalesTotal, which gives
                // the same 900.
                dgvSummary.Rows[i].Cells["AMOUNT"].Value = (Convert.ToDouble(ds.Tables[0].Rows[0]["AMOUNT"]) - Convert.ToDouble(ds.Tables[1].Rows[0]["AMOUNT"])).ToString(ZenbeVia.General.GetNumericFormat());
                dgvSummary.SetRowBold(i);
                i++;

                //row 1 e =receipt total
                dgvSummary.Rows.Add();
                dgvSummary.Rows[i].Cells["VTYPE"].Value = "R";
                dgvSummary.Rows[i].Cells["DESCRIPTION"].Value = "TOTAL RECEIPT - B2B";
                dgvSummary.Rows[i].Cells["AMOUNT"].Value = Convert.ToDouble(ds.Tables[2].Rows[0]["AMOUNT"]).ToString(ZenbeVia.General.GetNumericFormat());
                // Receipts are added to the running total: 900 + 300 (T2) = 1200.
                SalesTotal += Convert.ToDouble(ds.Tables[2].Rows[0]["AMOUNT"]);
                i++;

                //row 2 e=RET total receipt
                dgvSummary.Rows.Add();
                dgvSummary.Rows[i].Cells["VTYPE"].Value = "RR";
                dgvSummary.Rows[i].Cells["DESCRIPTION"].Value = "TOTAL RECEIPT RETURN- B2B";
                // Shows the sales-return total minus the receipt total, T1 - T2, for example 100 -
                // 300 = -200. It does not change SalesTotal.
                dgvSummary.Rows[i].Cells["AMOUNT"].Value = (SalesReturnTotal - Convert.ToDouble(ds.Tables[2].Rows[0]["AMOUNT"])).ToString(ZenbeVia.General.GetNumericFormat());
                i++;

                //CREDIT row
                dgvSummary.Rows.Add();
                dgvSummary.Rows[i].Cells["VTYPE"].Value = "C";
                dgvSummary.Rows[i].Cells["DESCRIPTION"].Value = "TOTAL CREDIT";
                // Table 3 feeds this row, the net cash row and SalesTotal.
                dgvSummary.Rows[i].Cells["AMOUNT"].Value = Convert.ToDouble(ds.Tables[3].Rows[0]["AMOUNT"]).ToString(ZenbeVia.General.GetNumericFormat());
                i++;

                //CASH SALES row
                dgvSummary.Rows.Add();
                dgvSummary.Rows[i].Cells["VTYPE"].Value = "CASH SALES";
                dgvSummary.Rows[i].Cells["DESCRIPTION"].Value = "TOTAL CASH SALES";
                dgvSummary.Rows[i].Cells["AMOUNT"].Value = Convert.ToDouble(ds.Tables[4].Rows[0]["AMOUNT"]).ToString(ZenbeVia.General.GetNumericFormat());
                i++;

                //CASH RETURN row
                dgvSummary.Rows.Add();
                dgvSummary.Rows[i].Cells["VTYPE"].Value = "CASH RETURN";
                dgvSummary.Rows[i].Cells["DESCRIPTION"].Value = "TOTAL CASH SALES RETURN";
                // Tables are read by position: this row takes table 8 although it sits between the
                // rows for tables 4 and 5.
                dgvSummary.Rows[i].Cells["AMOUNT"].Value = Convert.ToDouble(ds.Tables[8].Rows[0]["AMOUNT"]).ToString(ZenbeVia.General.GetNumericFormat());
                i++;

                //NET CASH SALES Return row
                dgvSummary.Rows.Add();
                dgvSummary.Rows[i].Cells["VTYPE"].Value = "NET CASH";
                dgvSummary.Rows[i].Cells["DESCRIPTION"].Value = "NET ACTUAL CASH - B2B";
                // Net cash is T3 - T4 - T8. For example, 400 - 250 - 30 = 120.
                dgvSummary.Rows[i].Cells["AMOUNT"].Value = (Convert.ToDouble(ds.Tables[3].Rows[0]["AMOUNT"]) - Convert.ToDouble(ds.Tables[4].Rows[0]["AMOUNT"]) - Convert.ToDouble(ds.Tables[8].Rows[0]["AMOUNT"])).ToString(ZenbeVia.General.GetNumericFormat());
                // Only T3 - T4 comes off SalesTotal, so T8 does not enter it: 1200 - (400 - 250) =
                // 1050.
                SalesTotal -= Convert.ToDouble(ds.Tables[3].Rows[0]["AMOUNT"]) - Convert.ToDouble(ds.Tables[4].Rows[0]["AMOUNT"]);
                dgvSummary.SetRowBold(i);
                i++;

                //ADJUSTMENT row
                dgvSummary.Rows.Add();
                dgvSummary.Rows[i].Cells["VTYPE"].Value = "CREDIT ADJ";
                dgvSummary.Rows[i].Cells["DESCRIPTION"].Value = "CREDIT ADJUSTMENT - B2B";
                dgvSummary.Rows[i].Cells["AMOUNT"].Value = Convert.ToDouble(ds.Tables[5].Rows[0]["AMOUNT"]).ToString(ZenbeVia.General.GetNumericFormat());
                // The credit adjustment comes off next: 1050 - 50 (T5) = 1000.
                SalesTotal -= Convert.ToDouble(ds.Tables[5].Rows[0]["AMOUNT"]);
                i++;

                //SUB TOTAL row
                dgvSummary.Rows.Add();
                dgvSummary.Rows[i].Cells["VTYPE"].Value = "";
                dgvSummary.Rows[i].Cells["DESCRIPTION"].Value = "";
                // The sub total is T0 - T1 + T2 - T3 + T4 - T5, which is 1000 in the example. Its
                // row has a blank VTYPE and a blank description.
                dgvSummary.Rows[i].Cells["AMOUNT"].Value = SalesTotal.ToString(ZenbeVia.General.GetNumericFormat());
                NetTotal = SalesTotal;
                dgvSummary.SetRowBold(i);
                i++;

                //ADJUSTMENT row
                dgvSummary.Rows.Add();
                dgvSummary.Rows[i].Cells["VTYPE"].Value = "RECEIPT ADJ";
                dgvSummary.Rows[i].Cells["DESCRIPTION"].Value = "RECEIPT ADJUSTMENT";
                dgvSummary.Rows[i].Cells["AMOUNT"].Value = Convert.ToDouble(ds.Tables[6].Rows[0]["AMOUNT"]).ToString(ZenbeVia.General.GetNumericFormat());
                // NetTotal adds the receipt adjustment T6: 1000 + 20 = 1020.
                NetTotal +=Convert.ToDouble(ds.Tables[6].Rows[0]["AMOUNT"]);
                i++;

                //PAYMENT ADJUSTMENT row
                dgvSummary.Rows.Add();
                dgvSummary.Rows[i].Cells["VTYPE"].Value = "PAYMENT ADJ";
                dgvSummary.Rows[i].Cells["DESCRIPTION"].Value = "PAYMENT ADJUSTMENT";
                dgvSummary.Rows[i].Cells["AMOUNT"].Value = Convert.ToDouble(ds.Tables[7].Rows[0]["AMOUNT"]).ToString(ZenbeVia.General.GetNumericFormat());
                // NetTotal subtracts the payment adjustment T7: 1020 - 10 = 1010, the value the
                // last row shows.
                NetTotal -= Convert.ToDouble(ds.Tables[7].Rows[0]["AMOUNT"]);
                i++;

                //Debit Notes
                dgvSummary.Rows.Add();
                dgvSummary.Rows[i].Cells["VTYPE"].Value = "";
                dgvSummary.Rows[i].Cells["DESCRIPTION"].Value = "DEBIT NOTE";
                // The debit note T9 is displayed but enters neither SalesTotal nor NetTotal.
                dgvSummary.Rows[i].Cells["AMOUNT"].Value = Convert.ToDouble(ds.Tables[9].Rows[0]["AMOUNT"]).ToString(ZenbeVia.General.GetNumericFormat());
                i++;

                //TOTAL 
                dgvSummary.Rows.Add();
                dgvSummary.Rows[i].Cells["VTYPE"].Value = "";
                dgvSummary.Rows[i].Cells["DESCRIPTION"].Value = "NET TOTAL";
                dgvSummary.Rows[i].Cells["AMOUNT"].Value = NetTotal.ToString(ZenbeVia.General.GetNumericFormat());
                dgvSummary.SetRowBold(i);
                // Design settings are applied only after every row exists. An exception earlier in
                // the method skips this call as well.
                dgvSummary.LoadGridViewDesignSettings();
            }
            catch (Exception ex)
            {
            }
        }

        #endregion

        #region Printing

        private void btnExportExcel_summary_Click(object sender, EventArgs e)
        {
            string Header = "";
            // The header is the date followed by the counter text and then the cost-centre text,
            // each only if its box is checked. The print button uses the same header.
            Header = "DAILY SALES REPORT AS ON " + dtpTransactionDate.Value.ToShortDateString();
            if (chkCounter.Checked)
            {
                Header = Header + " COUNTER - " + cbCounter.Text;
            }
            if (chkCostCentre.Checked)
            {
                Header = Header + " COST CENTRE - " + cbCostCentre.Text;
            }
            // ToExcel receives the header as its title. Nothing here is written to
            // ReportTitleForPrint or dgvReport.
            dgvSummary.ToExcel(Header);
        }

        private void btnPrintSummary_Click(object sender, EventArgs e)
        {
            string Header = "";
            Header = "DAILY SALES REPORT AS ON " + dtpTransactionDate.Value.ToShortDateString();
            if (chkCounter.Checked)
            {
                Header = Header + " COUNTER - " + cbCounter.Text;
            }
            if (chkCostCentre.Checked)
            {
                Header = Header + " COST CENTRE - " + cbCostCentre.Text;
            }
            // PrintPage reads both of these fields, so they must be set before the options form
            // lets the user preview or print.
            ReportTitleForPrint = Header;
            dgvReport = dgvSummary;
            ShowPrintOptionForm();
        }

        private void ShowPrintOptionForm()
        {
            // Reset so that a job started after an unfinished one begins at the first row.
            PrintRowIndex = 0;
            frmPrintOption = new Form();
            // Adding the panel to another form's Controls moves it out of its tab page, since a
            // control has only one parent. Show below is modeless, so the report form stays usable
            // while the options are open.
            frmPrintOption.Controls.Add(pnlPrintOptions);

            pnlPrintOptions.Visible = true;

            frmPrintOption.ControlBox = false;
            frmPrintOption.Text = "Select print options";
            frmPrintOption.StartPosition = FormStartPosition.CenterParent;
            // The panel is placed at the top-left corner of the floating form.
            pnlPrintOptions.Left = pnlPrintOptions.Top = 0;
            frmPrintOption.Width = 350;
            frmPrintOption.Height = 350;
            try
            {
                frmPrintOption.Show();
            }
            catch (Exception ex)
            {

            }
        }

        private void btnPreviewReport_Click(object sender, EventArgs e)
        {
            // The panel is returned first. The options are then saved before previewing, so the
            // next session starts with them.
            HidePrintOptionForm();
            setDefaultPrinterSettings();
            PrintPreview();
        }



        /// <summary>
        /// Writes one line of five comma-separated fields: column-line flag, row-line flag, left
        /// margin text, top margin text and landscape flag. An example is
        /// "True,False,0.05,0.05,False".
        /// </summary>
        private void setDefaultPrinterSettings()
        {


            try
            {
                string LastSettings = (chkPrintLineBetweenCols.Checked.ToString()) + ","
            + (chkPrintLineBetweenRow.Checked.ToString()) + ","
            + (txtLeftMargin.Text) + ","
            + (txtTopMargin.Text) + ","
            + (chkLandscape.Checked.ToString());


                // The file name is appended directly to APPLICATIONFOLDER, and the file is
                // overwritten on each call. A write failure is swallowed and the preview or print
                // still goes ahead.
                StreamWriter sr = new StreamWriter(ZenbeVia.General.APPLICATIONFOLDER + "PrinterPageMargins.txt");
                sr.Write(LastSettings);
                sr.Close();
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Reads the first line back and applies its first four fields only, so chkLandscape keeps
        /// the state the designer gave it. If the file is missing, the reader throws into the catch
        /// and the blank-margin defaults below are skipped. PrintPreview and PrintWinPrint fill in
        /// those blanks themselves.
        /// </summary>
        private void LoadDefaultPrinterSettigns()
        {
            try
            {
                string whole = "";
                StreamReader sr = new StreamReader(ZenbeVia.General.APPLICATIONFOLDER + "PrinterPageMargins.txt");
                whole = sr.ReadLine();
                sr.Close();
                if (whole != "") 
                { 
                    string[] arrSettings = whole.Split(',');
                    chkPrintLineBetweenCols.Checked = Convert.ToBoolean(arrSettings[0].ToString());
                    chkPrintLineBetweenRow.Checked = Convert.ToBoolean(arrSettings[1].ToString());
                    txtLeftMargin.Text = (arrSettings[2]).ToString();
                    txtTopMargin.Text = (arrSettings[3]).ToString();
                }

                // A blank margin becomes 0.05 inch, which the print code turns into 5 hundredths.
                if (txtLeftMargin.Text == "") txtLeftMargin.Text = "0.05";

                if (txtTopMargin.Text == "") txtTopMargin.Text = "0.05";
            }
            catch (Exception ex)
            {

            }
        }
        void PrintPreview()
        {

            // The print dialog runs first only so that its page-range choice can be copied to the
            // document. The preview opens whatever the dialog returns.
            printDialog1.Document = printDocument1;
            printDialog1.AllowSomePages = true;
            DialogResult result = printDialog1.ShowDialog();
            if (txtLeftMargin.Text == "") txtLeftMargin.Text = "0.05";
            if (txtTopMargin.Text == "") txtTopMargin.Text = "0.05";

            // Margin text is in inches and is multiplied by 100 because Margins uses hundredths of
            // an inch. Convert.ToInt32 rounds, so 0.05 gives 5 and 0.126 gives 13. The left value
            // is used for both side margins and the top value for top and bottom.
            int leftMargin = Convert.ToInt32((ZenbeVia.General.Val(txtLeftMargin.Text) * 100d));
            int topMargin = Convert.ToInt32(ZenbeVia.General.Val(txtTopMargin.Text) * 100d);
            // Negative results from the down buttons are clamped to 0.
            if (leftMargin < 0) leftMargin = 0;
            if (topMargin < 0) topMargin = 0;
            System.Drawing.Printing.Margins margin = new System.Drawing.Printing.Margins(leftMargin, leftMargin, topMargin, topMargin);
            printDocument1.DefaultPageSettings.Margins = margin;
            printDocument1.DefaultPageSettings.Landscape = chkLandscape.Checked;

            // The print dialog edits its own PrinterSettings, so the chosen range is copied onto
            // printDocument1.
            printDocument1.PrinterSettings.PrintRange = printDialog1.PrinterSettings.PrintRange;
            printPreviewDialog1.Document = printDocument1;
            printPreviewDialog1.PrintPreviewControl.Zoom = 1.0;
            printPreviewDialog1.Width = 900;
            printPreviewDialog1.Height = 700;
            printPreviewDialog1.ShowDialog();
        }

        /// <summary>
        /// Moves the panel back onto this form, not its original tab page, and hides both the panel
        /// and the floating form. The next ShowPrintOptionForm replaces that form.
        /// </summary>
        private void HidePrintOptionForm()
        {
            this.Controls.Add(pnlPrintOptions);
            pnlPrintOptions.Visible = false;
            frmPrintOption.Hide();
        }

        private void btnPrintReport_Click(object sender, EventArgs e)
        {
            HidePrintOptionForm();
            this.Controls.Add(pnlPrintOptions);
            setDefaultPrinterSettings();
            PrintWinPrint();
        }

        private void PrintWinPrint()
        {
            try
            {
                printDialog1.AllowSomePages = true;
                // Landscape is set before the dialog opens, so the dialog starts from the chosen
                // orientation.
                printDocument1.DefaultPageSettings.Landscape = chkLandscape.Checked;
                printDialog1.Document = printDocument1;
                DialogResult result = printDialog1.ShowDialog();
                if (txtLeftMargin.Text == "") txtLeftMargin.Text = "0.05";
                // The top-margin default here is 0.04, not the 0.05 used elsewhere. The minimum
                // below overrides it either way.
                if (txtTopMargin.Text == "") txtTopMargin.Text = "0.04";

                int leftMargin = Convert.ToInt32((Convert.ToDouble(txtLeftMargin.Text) * 100d));
                int topMargin = Convert.ToInt32(Convert.ToDouble(txtTopMargin.Text) * 100d);
                if (leftMargin < 0) leftMargin = 0;
                // The top margin is at least 20 hundredths, so 0.05 (which gives 5) prints as 20.
                // The left margin is only kept from going negative.
                if (topMargin < 20) topMargin = 20;
                System.Drawing.Printing.Margins margin = new System.Drawing.Printing.Margins(leftMargin, leftMargin, topMargin, topMargin);
                printDocument1.DefaultPageSettings.Margins = margin;
                if (result == DialogResult.OK)
                {
                    printDocument1.Print();
                }
            }
            catch (Exception e)
            {
            }
        }

        /// <summary>
        /// Runs once per page. Each call redraws the header lines, the title and the column
        /// headings, then prints rows starting at PrintRowIndex until the page is full.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            float left = 0, top = 0; //Print axes
            float wid = 0;          // Width of the cell printed
            float right = 0;
            float rt = 0;
            float tp = 0;        //Minimum height of a row
            int basecol = 0;
            // Every row is drawn with the height of row 0, which assumes uniform row heights. An
            // empty grid uses the row template's height.
            tp = dgvReport.Rows.Count > 0 ? dgvReport.Rows[0].Height : dgvReport.RowTemplate.Height;            //get the height of the row
            float TotalColumnWidth = 0f;

            //To calculate the max width                                    
            for (int col = 0; col < dgvReport.Columns.Count; col++)
            {
                if (dgvReport.Columns[col].Visible)
                    TotalColumnWidth += dgvReport.Columns[col].Width;
            }
            
            if (dgvReport.Rows.Count > 0 && dgvReport.Rows[0].Height > tp) tp = dgvReport.Rows[0].Height;

            // Margins are in hundredths of an inch, the unit of the printer Graphics by default,
            // so they serve directly as drawing coordinates.
            left = printDocument1.DefaultPageSettings.Margins.Left;




            top = printDocument1.DefaultPageSettings.Margins.Top;
            wid = e.MarginBounds.Width;            
            Pen pen1 = new Pen(Color.Black, 1);
            //Print Header
            Font fn = new Font(dgvReport.Font.Name, 14, FontStyle.Bold);
            // Header7 is printed at 14 pt bold. Header8 and Header9 follow 20 and 18 units lower
            // in the grid's bold font. The title comes one row height further down.
            e.Graphics.DrawString(ZenbeVia.HeaderFooter.Header7, fn, Brushes.Black, left,
                         top);

            fn = new Font(dgvReport.Font.Name, dgvReport.Font.Size, FontStyle.Bold);
            top = top + 20;
            e.Graphics.DrawString(ZenbeVia.HeaderFooter.Header8, fn, Brushes.Black, left, top);
            top = top + 18;
            e.Graphics.DrawString(ZenbeVia.HeaderFooter.Header9, fn, Brushes.Black, left, top);


            top = top + tp;
            fn = new Font(dgvReport.Font.Name, dgvReport.Font.Size, FontStyle.Underline);
            e.Graphics.DrawString(ReportTitleForPrint, fn, Brushes.Black, left, top);
            top = top + tp;
            top = top + 1;
            right = left;
            //To calculate the right edge of the table
            int i = 0;
            // rt is the table's right edge: the sum of the visible column widths plus the left
            // margin. On the summary grid, DESCRIPTION 275 plus AMOUNT 100 with a left margin of 5
            // gives 380.
            for (i = 0; i < dgvReport.Columns.Count; i++)
            {
                if (dgvReport.Columns[i].Visible)
                {
                    rt += dgvReport.Columns[i].Width;
                }
            }
            rt += printDocument1.DefaultPageSettings.Margins.Left;
            dgvReport.SortDisplayOrderColumns();
            //Now loop is used to print the column headings.
            int basIndex = -1;
            float CompTop = top;
            // Columns are taken in display position i and looked up through
            // GetColumnIndexByDisplayIndex, so the printed order follows display order rather than
            // collection order.
            for (i = 0; i < dgvReport.Columns.Count; i++)
            {
                basecol = dgvReport.GetColumnIndexByDisplayIndex(i);
                fn = new Font(dgvReport.ColumnHeadersDefaultCellStyle.Font.Name, dgvReport.ColumnHeadersDefaultCellStyle.Font.Size, FontStyle.Bold);

                basIndex = basecol;
                wid = 0;
                right = left;
                // Hidden columns neither print nor advance left, so the visible columns sit side
                // by side.
                if (dgvReport.Columns[basIndex].Visible)
                {

                    string tmp1 = dgvReport.Columns[basIndex].HeaderText;
                    switch (dgvReport.Columns[basIndex].DefaultCellStyle.Alignment)
                    {
                        case DataGridViewContentAlignment.TopRight:
                        case DataGridViewContentAlignment.MiddleRight:
                        case DataGridViewContentAlignment.BottomRight:
                            FormatRightAlign(ref right, fn, dgvReport.Columns[basIndex].Width, e, ref tmp1, ref wid);
                            break;
                        default:
                            FormatLeftAlign(ref right, fn, dgvReport.Columns[basIndex].Width, e, ref tmp1, ref wid);
                            break;
                    }




                    // Each column divider is drawn at the column's left edge before its heading.
                    if (chkPrintLineBetweenCols.Checked) e.Graphics.DrawLine(pen1, left, top, left, top + tp);
                    // FormatRightAlign leaves the spare width in wid and the shifted x in right.
                    // FormatLeftAlign leaves wid at 0, so left-aligned text takes the else branch
                    // and is drawn at left.
                    if (wid != 0)
                    {
                        e.Graphics.DrawString(tmp1, fn, Brushes.Black, right, top);
                        left += dgvReport.Columns[basIndex].Width;
                    }
                    else
                    {
                        e.Graphics.DrawString(tmp1, fn, Brushes.Black, left, top);
                        left += dgvReport.Columns[basIndex].Width;
                    }
                }
            }


            fn = new Font(dgvReport.Font.Name, dgvReport.Font.Size, FontStyle.Regular);
            // Row lines are drawn above and below the heading row, from the left margin to rt.
            if (chkPrintLineBetweenRow.Checked)
            e.Graphics.DrawLine(pen1, dgvReport.DisplayRectangle.Left + printDocument1.DefaultPageSettings.Margins.Left, top, rt, top);
            top = top + tp;
            left = printDocument1.DefaultPageSettings.Margins.Left;
            if (chkPrintLineBetweenRow.Checked)
                e.Graphics.DrawLine(pen1, dgvReport.DisplayRectangle.Left + printDocument1.DefaultPageSettings.Margins.Left, top, rt, top);

            while (PrintRowIndex < dgvReport.Rows.Count)
            {
                // Hidden rows are skipped without taking any vertical space.
                if (!dgvReport.Rows[PrintRowIndex].Visible)
                {
                    PrintRowIndex++;
                }
                else
                {
                    // Page-break test. With a 1100-unit page and top and bottom margins of 20,
                    // MarginBounds.Bottom is 1080, so a new page starts once top passes 1050.
                    // PrintRowIndex is not advanced, so this row prints first on the next page.
                    if (top > e.MarginBounds.Bottom - printDocument1.DefaultPageSettings.Margins.Top - 10)
                    {
                        e.HasMorePages = true;
                        return;
                    }
                    else
                    {
                        left = printDocument1.DefaultPageSettings.Margins.Left;
                        Brush tBrush = new SolidBrush(Color.Black);
                        for (i = 0; i < dgvReport.Columns.Count; i++)
                        {
                            basecol = dgvReport.GetColumnIndexByDisplayIndex(i);
                            basIndex = basecol;
                            string tmp = "";
                            wid = 0;
                            right = left;
                            FontStyle tempFontStyle;
                            FontFamily tempFontFamily;
                            float tempFontSize;
                            // A row with its own font prints in that font and its fore colour.
                            // Otherwise the grid's default cell style supplies both.
                            if (dgvReport.Rows[PrintRowIndex].DefaultCellStyle.Font == null)
                            {
                                tempFontStyle = dgvReport.DefaultCellStyle.Font.Style;
                                tempFontFamily = dgvReport.DefaultCellStyle.Font.FontFamily;
                                tempFontSize = dgvReport.DefaultCellStyle.Font.Size;
                                tBrush = new SolidBrush(dgvReport.DefaultCellStyle.ForeColor);
                            }
                            else
                            {
                                tempFontStyle = dgvReport.Rows[PrintRowIndex].DefaultCellStyle.Font.Style;
                                tempFontFamily = dgvReport.Rows[PrintRowIndex].DefaultCellStyle.Font.FontFamily;
                                tempFontSize = dgvReport.Rows[PrintRowIndex].DefaultCellStyle.Font.Size;
                                tBrush = new SolidBrush(dgvReport.Rows[PrintRowIndex].DefaultCellStyle.ForeColor);
                            }
                            if (dgvReport.Columns[basIndex].Visible)
                            {
                                // FormattedValue gives the text with the column Format applied,
                                // such as the Currency_Format set by the loaders.
                                tmp = dgvReport.Rows[PrintRowIndex].Cells[basIndex].FormattedValue.ToString();
                                switch (dgvReport.Columns[basIndex].DefaultCellStyle.Alignment)
                                {
                                    case System.Windows.Forms.DataGridViewContentAlignment.TopRight:
                                    case System.Windows.Forms.DataGridViewContentAlignment.MiddleRight:
                                    case System.Windows.Forms.DataGridViewContentAlignment.BottomRight:
                                        fn = new Font(tempFontFamily, tempFontSize, tempFontStyle);
                                        FormatRightAlign(ref right, fn, dgvReport.Columns[basIndex].Width, e, ref tmp, ref wid);

                                        break;
                                    default:
                                        fn = new Font(tempFontFamily, tempFontSize, tempFontStyle);
                                        FormatLeftAlign(ref right, fn, dgvReport.Columns[basIndex].Width, e, ref tmp, ref wid);
                                        break;
                                }
                                // The last grid row always prints bold in the grid's font, which
                                // overrides that row's own font. The loaders put their TOTAL or
                                // NET TOTAL row last.
                                if (PrintRowIndex == dgvReport.Rows.Count - 1)
                                {
                                    fn = new Font(dgvReport.Font.Name, dgvReport.Font.Size, FontStyle.Bold);
                                }                                
                                if (chkPrintLineBetweenCols.Checked) e.Graphics.DrawLine(pen1, left, top, left, top + tp);
                                int paddingLeft = 0;
                                int paddingRight = 0;
                                int padding = 0;
                                // Each cell padding side is capped at 50, and the text is shifted
                                // by left minus right. For example, Left 70 and Right 10 give 50 -
                                // 10 = 40 units to the right.
                                if (dgvReport.Rows[PrintRowIndex].Cells[basIndex].Style.Padding.Left > 50)
                                {
                                    paddingLeft = 50;
                                }
                                else
                                {
                                    paddingLeft = dgvReport.Rows[PrintRowIndex].Cells[basIndex].Style.Padding.Left;
                                }

                                if (dgvReport.Rows[PrintRowIndex].Cells[basIndex].Style.Padding.Right > 50)
                                {
                                    paddingRight = 50;
                                }
                                else
                                {
                                    paddingRight = dgvReport.Rows[PrintRowIndex].Cells[basIndex].Style.Padding.Right;
                                }

                                padding = paddingLeft - paddingRight;

                                if (wid != 0)
                                {
                                    e.Graphics.DrawString(tmp, fn, tBrush, new RectangleF(right + padding, top, left + dgvReport.Columns[basIndex].Width, top + tp));
                                    left += dgvReport.Columns[basIndex].Width;

                                }
                                else
                                {
                                    e.Graphics.DrawString(tmp, fn, tBrush, new RectangleF(left + padding, top, left + dgvReport.Columns[basIndex].Width, top + tp));
                                    left += dgvReport.Columns[basIndex].Width;
                                }
                            }
                        }

                        // Back to the left margin before the next row starts.
                        left = printDocument1.DefaultPageSettings.Margins.Left;

                        top += tp;
                        if (chkPrintLineBetweenRow.Checked) e.Graphics.DrawLine(pen1, left, top, rt, top);

                        // The closing vertical line at rt runs from the heading top down to the
                        // current row. It is redrawn after each row, so it grows as the page
                        // fills.
                        if (chkPrintLineBetweenCols.Checked) e.Graphics.DrawLine(pen1, rt, CompTop, rt, top);
                        PrintRowIndex++;
                    }
                }
            }
            // Reached only after every row has printed. The reset lets the next preview or print
            // start again at row 0.
            PrintRowIndex = 0;
        }

        /// <summary>
        /// Drops characters from the start until the text fits the column width, keeping the
        /// right-hand end. It then stores the leftover in wid and moves X right by that amount.
        /// Example: width 100 and measured width 60 give wid 40, and X moves from 10 to 50.
        /// </summary>
        void FormatRightAlign(ref float X, Font Fnt, float width, PrintPageEventArgs e, ref string str, ref float wid)
        {
            float myLeft = 0;
            
            SizeF theSize = new SizeF();
            theSize = e.Graphics.MeasureString(str, Fnt);
            while (width < theSize.Width && str.Length > 0)
            {
                str = str.Substring(1);
                theSize = e.Graphics.MeasureString(str, Fnt);
            }
            wid = width - theSize.Width;
            X = X + (width - theSize.Width);
        }

        /// <summary>
        /// Drops characters from the end until the text fits the width. X and wid are not touched,
        /// so the caller draws the text at the column's left edge.
        /// </summary>
        void FormatLeftAlign(ref float X, Font Fnt, float width, PrintPageEventArgs e, ref string str, ref float wid)
        {
            float myLeft = 0;
            
            SizeF theSize = new SizeF();
            theSize = e.Graphics.MeasureString(str, Fnt);
            while (width < theSize.Width && str.Length > 0)
            {
                str = str.Substring(0, str.Length - 1);
                theSize = e.Graphics.MeasureString(str, Fnt);
            }
        }

        #endregion

        private void bntCancel_Click(object sender, EventArgs e)
        {
            // Only returns the panel and hides the form. The settings file is not written.
            HidePrintOptionForm();
        }

        /// <summary>
        /// Steps the margin down by 0.1 inch, which is 10 hundredths once printed. The value can go
        /// below zero; PrintPreview clamps it to 0, and PrintWinPrint clamps the left margin to 0
        /// and the top margin to 20.
        /// </summary>
        private void updownLeftMargin_DownClick(object myObject, string ButtonName)
        {
            double dblValue = 0;
            dblValue = ZenbeVia.General.Val(txtLeftMargin.Text);
            dblValue -= 0.1;
            txtLeftMargin.Text = dblValue.ToString();
        }

        /// <summary>
        /// Steps the left margin up by 0.1 inch. Text that Val cannot read is treated as its parsed
        /// value before the step.
        /// </summary>
        private void updownLeftMargin_UpClick(object myObject, string ButtonName)
        {
            double dblValue = 0;
            dblValue = ZenbeVia.General.Val(txtLeftMargin.Text);
            dblValue +=0.1;
            txtLeftMargin.Text = dblValue.ToString();
        }

        private void updownTopMargin_UpClick(object myObject, string ButtonName)
        {
            double dblValue = 0;
            dblValue = ZenbeVia.General.Val(txtTopMargin.Text);
            dblValue += 0.1;
            txtTopMargin.Text = dblValue.ToString();
        }

        private void updownTopMargin_DownClick(object myObject, string ButtonName)
        {
            double dblValue = 0;
            dblValue = ZenbeVia.General.Val(txtTopMargin.Text);
            dblValue -= 0.1;
            txtTopMargin.Text = dblValue.ToString();
        }

        private void btnPrintReceiptDetails_Click(object sender, EventArgs e)
        {
            string Header = "";
            // The receipt title is "RECEIPT DETAILS" plus the date, with the counter and
            // cost-centre texts appended in that order when checked.
            Header = "RECEIPT DETAILS " + dtpTransactionDate.Value.ToShortDateString();
            if (chkCounter.Checked)
            {
                Header = Header + " COUNTER - " + cbCounter.Text;
            }
            if (chkCostCentre.Checked)
            {
                Header = Header + " COST CENTRE - " + cbCostCentre.Text;
            }
            ReportTitleForPrint = Header;
            dgvReport = dgvReceiptReport;
            ShowPrintOptionForm();
        }

        private void btnExportReceiptDetails_Click(object sender, EventArgs e)
        {
            string Header = "";
            Header = "RECEIPT DETAILS " + dtpTransactionDate.Value.ToShortDateString();
            if (chkCounter.Checked)
            {
                Header = Header + " COUNTER - " + cbCounter.Text;
            }
            if (chkCostCentre.Checked)
            {
                Header = Header + " COST CENTRE - " + cbCostCentre.Text;
            }
            dgvReceiptReport.ToExcel(Header);
        }

        private void btnPrintCreditDetails_Click(object sender, EventArgs e)
        {
            string Header = "";
            // Same title pattern as the receipt handlers, with "CREDIT DETAILS". dgvReport is then
            // switched to the credit grid.
            Header = "CREDIT DETAILS " + dtpTransactionDate.Value.ToShortDateString();
            if (chkCounter.Checked)
            {
                Header = Header + " COUNTER - " + cbCounter.Text;
            }
            if (chkCostCentre.Checked)
            {
                Header = Header + " COST CENTRE - " + cbCostCentre.Text;
            }
            ReportTitleForPrint = Header;
            dgvReport = dgvCreditReport;
            ShowPrintOptionForm();
        }

        private void btnExportCreditDetails_Click(object sender, EventArgs e)
        {
            string Header = "";
            Header = "CREDIT DETAILS " + dtpTransactionDate.Value.ToShortDateString();
            if (chkCounter.Checked)
            {
                Header = Header + " COUNTER - " + cbCounter.Text;
            }
            if (chkCostCentre.Checked)
            {
                Header = Header + " COST CENTRE - " + cbCostCentre.Text;
            }
            dgvCreditReport.ToExcel(Header);
        }

        #region "Summary Details"

        private void dgvSummary_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Passes on the hidden VTYPE of the current row. The sub total, debit note and net
                // total rows carry an empty VTYPE. A null CurrentRow throws and the exception is
                // swallowed.
                ShowDetails(dgvSummary.CurrentRow.Cells["VTYPE"].FormattedValue.ToString());
            }
            catch (Exception ex)
            {

            }

        }

        private void ShowDetails(string VType)
        {
            DataSet ds = new DataSet();
            try
            {
                // GridViewCode is formed from VType plus a fixed suffix, so each VTYPE value gets
                // its own code before the data is bound.
                dgvDetails.GridViewCode = VType + "DR01F8";
                // Six parameters: the same five as the other queries plus @VTYPE, which is placed
                // before @ADJUSTMENTFLAG.
                object[,] param = new object[6, 2];
                int CounterID = 0, CostCentreID = 0;
                if (chkCostCentre.Checked)
                {
                    CostCentreID = Convert.ToInt32(cbCostCentre.SelectedValue);
                }
                if (chkCounter.Checked)
                {
                    CounterID = Convert.ToInt32(cbCounter.SelectedValue);
                }
                param[0, 0] = "@BRANCHID";
                param[0, 1] = ZenbeVia.General.BRANCHID;

                param[1, 0] = "@TDATE";
                param[1, 1] = dtpTransactionDate.Value.Date;

                param[2, 0] = "@COUNTERID";
                param[2, 1] = CounterID;

                param[3, 0] = "@COSTCENTREID";
                param[3, 1] = CostCentreID;
                param[4, 0] = "@VTYPE";
                param[4, 1] = VType;
                param[5, 0] = "@ADJUSTMENTFLAG";
                param[5, 1] = 0;
                ds = ZenbeVia.DB.ExecuteQuery_SP("SP_GET_DAILYREPORT_DETAILS", param);
                DataTable dt = new DataTable();
                dt = ds.Tables[0];
                // As in the other loaders, an empty row is appended to become the total row.
                DataRow dr = dt.NewRow();
                dt.Rows.Add(dr);
                dgvDetails.DataSource = dt;
                // Only SI, SR, WI, R, PAYMENT ADJ and CREDIT ADJ get a TOTAL row and formatting.
                // Any other VTYPE leaves the table bound with a blank last row and no design
                // settings loaded.
                switch (VType)
                {
                    case "SI":
                    case "SR":
                    case "WI":
                        dgvDetails.Rows[dgvDetails.Rows.Count - 1].Cells["EMPNAME"].Value = "TOTAL";
                        dgvDetails.Columns["VTYPE"].Visible = false;
                        dgvDetails.Columns["QUANTITY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        dgvDetails.Columns["QUANTITY"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                        // The sum is stored as text formatted with GetNumericFormat, whereas the
                        // credit and receipt grids store the raw sum.
                        dgvDetails.Rows[dgvDetails.Rows.Count - 1].Cells["QUANTITY"].Value = dgvDetails.CalculateColumnSum("QUANTITY").ToString(ZenbeVia.General.GetNumericFormat());
                        dgvDetails.SetRowBold(dgvDetails.Rows.Count - 1);
                        dgvDetails.LoadGridViewDesignSettings();
                        break;
                    case "R":
                    case "PAYMENT ADJ":
                        dgvDetails.Rows[dgvDetails.Rows.Count - 1].Cells["EMPNAME"].Value = "TOTAL";
                        dgvDetails.Columns["VTYPE"].Visible = false;
                        dgvDetails.Columns["AMOUNT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        dgvDetails.Columns["AMOUNT"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                        dgvDetails.Rows[dgvDetails.Rows.Count - 1].Cells["AMOUNT"].Value = dgvDetails.CalculateColumnSum("AMOUNT").ToString(ZenbeVia.General.GetNumericFormat());
                        dgvDetails.SetRowBold(dgvDetails.Rows.Count - 1);
                        dgvDetails.LoadGridViewDesignSettings();
                        break;
                    case "CREDIT ADJ":
                        dgvDetails.Rows[dgvDetails.Rows.Count - 1].Cells["EMPNAME"].Value = "TOTAL";
                        dgvDetails.Columns["VTYPE"].Visible = false;
                        // CREDIT ADJ hides more columns than the other cases, so its result must
                        // contain QUANTITY, SINO, DISCOUNT, TAX and VOUCHERNO.
                        dgvDetails.Columns["QUANTITY"].Visible = false;
                        dgvDetails.Columns["SINO"].Visible = false;
                        dgvDetails.Columns["DISCOUNT"].Visible = false;
                        dgvDetails.Columns["TAX"].Visible = false;
                        dgvDetails.Columns["VOUCHERNO"].Visible = false;
                        dgvDetails.Columns["AMOUNT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        dgvDetails.Columns["AMOUNT"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                        dgvDetails.Rows[dgvDetails.Rows.Count - 1].Cells["AMOUNT"].Value = dgvDetails.CalculateColumnSum("AMOUNT").ToString(ZenbeVia.General.GetNumericFormat());
                        dgvDetails.SetRowBold(dgvDetails.Rows.Count - 1);
                        dgvDetails.LoadGridViewDesignSettings();
                        break;
                }
            }
            catch (Exception ex)
            {

            }
        }

        private void btnExportSummaryDetails_Click(object sender, EventArgs e)
        {
            // The title comes from lblTitleDetails, which nothing in ShowDetails changes.
            dgvDetails.ToExcel(lblTitleDetails.Text);
        }

        private void btnPrintDetails_Click(object sender, EventArgs e)
        {
            ReportTitleForPrint = lblTitleDetails.Text;
            // Uses the same title as the export and points the printer at the details grid.
            dgvReport = dgvDetails;
            ShowPrintOptionForm();
        }
        #endregion

    }
}
