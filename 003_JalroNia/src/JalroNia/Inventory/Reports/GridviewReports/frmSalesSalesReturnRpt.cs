/*
 * Shows a sales and sales-return report for one branch over a date range in two read-only grids,
 * and prints, previews or exports it. On load, refresh and Show, generateReport runs a stored
 * procedure through getSummaryReport. formatReport then copies the first result table into the
 * master grid and the second into the details grid, each ending with a blank row and a totals row.
 * The Shown handler bolds those totals rows. Printing renders only the master grid, page by page,
 * with PrintRowIndex carrying the next row across PrintPage calls and going back to zero at the
 * end.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;
    /// <summary>
    /// Callers set FromDate and ToDate before the form loads, because the Load handler copies them
    /// into the date pickers and queries with them.
    /// </summary>
    public class frmSalesSalesReturnRpt : ZenbeVia.Windows.Forms.Form
    {
        public frmSalesSalesReturnRpt()
        {
            InitializeComponent();
            // GridViewCode is set after InitializeComponent because that method assigns null to
            // both grids' GridViewCode, so setting it earlier would lose these ids.
            dgvRptMaster.GridViewCode = Utility.GridId("InvRptSales&SalesReturnMaster");
            dgvRptDetails.GridViewCode = Utility.GridId("InvRptSales&SalesReturnDetails");
        }

        #region AddCode
        /// <summary>
        /// Runs Rpt_SalesSalesReturn in the configured schema with the current branch and the
        /// FromDate and ToDate fields, not the picker values. The pickers therefore take effect
        /// only once btnShow copies them into the fields. formatReport reads table 0 as master rows
        /// and table 1 as detail rows.
        /// </summary>
        DataSet getSummaryReport()
        {
            DataSet ds = new DataSet();
            Object[,] values = 
		    {   
		        {"@BranchId",General.BRANCHID},
		        {"@fromDate",FromDate},
		        {"@toDate",ToDate },
		    };
            ds = DB.ExecuteQuery_SP(DB.SchemaName + ".Rpt_SalesSalesReturn", values);
            return ds;
        }
        /// <summary>
        /// Copies the caller's dates into the pickers first, so that the print and Excel captions,
        /// which read the pickers, match the queried range. It then fills both grids.
        /// </summary>
        private void frmSalesSalesReturnRpt_Load(object sender, EventArgs e)
        {
            dtpFrom.Value = FromDate;
            dtpTo.Value = ToDate;
            generateReport();
        }
        /// <summary>
        /// Assumes both grids are empty, because formatReport addresses new rows by loop index. The
        /// refresh and Show handlers clear the rows before calling this.
        /// </summary>
        private void generateReport()
        {

            DataSet ds = new DataSet();
            ds = getSummaryReport();
            formatReport(ds);

        }

        
        /// <summary>
        /// Fills both grids and builds a totals row for each. Every amount is parsed with
        /// General.Val, written back with General.GetNumericFormat and added to the matching
        /// t-prefixed total. Credit is shown per row but not summed. The empty catch swallows any
        /// exception, so a failure part way leaves the grids as far as they got.
        /// </summary>
        private void formatReport(DataSet ds)
        {
            try
            {
                // The per-row values serve both tables, while the t-prefixed totals are reset
                // between them.
                double salesAmt = 0, cashAmt = 0, creditAmt = 0, bankAmt = 0, returnAmt = 0, balance = 0;
                double tSalesAmt = 0, tCashAmt = 0, tBankAmt = 0, tReturnAmt = 0, tBalance = 0;

                // With no tables both grids stay empty and get no totals row. Table 1 is also read
                // below, and if it is absent that read throws and the catch ends the method after
                // the master grid is filled.
                if (ds.Tables.Count > 0)
                {

                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        // Rows[i] is the row just added only because the grid started empty.
                        dgvRptMaster.Rows.Add();
                        // Sl No and Date are set by position, since columns 0 and 1 are MSlNo and
                        // MDate in the designer's column order.
                        dgvRptMaster.Rows[i].Cells[0].Value = ds.Tables[0].Rows[i]["Slno"].ToString();
                        dgvRptMaster.Rows[i].Cells[1].Value = ds.Tables[0].Rows[i]["TranDate"].ToString();
                        salesAmt = General.Val(ds.Tables[0].Rows[i]["SalesAmt"].ToString());
                        cashAmt = General.Val(ds.Tables[0].Rows[i]["CashAmt"].ToString());
                        creditAmt = General.Val(ds.Tables[0].Rows[i]["CreditAmt"].ToString());
                        bankAmt = General.Val(ds.Tables[0].Rows[i]["BankAmt"].ToString());
                        returnAmt = General.Val(ds.Tables[0].Rows[i]["ReturnAmt"].ToString());
                        balance = General.Val(ds.Tables[0].Rows[i]["Balance"].ToString());
                        dgvRptMaster.Rows[i].Cells["MSalesAmt"].Value = salesAmt.ToString(General.GetNumericFormat());
                        dgvRptMaster.Rows[i].Cells["MCashAmt"].Value = cashAmt.ToString(General.GetNumericFormat());
                        dgvRptMaster.Rows[i].Cells["MCreditAmt"].Value = creditAmt.ToString(General.GetNumericFormat());
                        dgvRptMaster.Rows[i].Cells["MBankAmt"].Value = bankAmt.ToString(General.GetNumericFormat());
                        dgvRptMaster.Rows[i].Cells["MReturnAmt"].Value = returnAmt.ToString(General.GetNumericFormat());
                        dgvRptMaster.Rows[i].Cells["MBalance"].Value = balance.ToString(General.GetNumericFormat());
                        tSalesAmt += salesAmt;
                        tCashAmt += cashAmt;
                        tReturnAmt += returnAmt;
                        tBalance += balance;
                        tBankAmt += bankAmt;
                        // Master rows show the discount column as zero.
                        dgvRptMaster.Rows[i].Cells["MSalesDisc"].Value = 0;
                    }
                    // Adds two rows and fills only the last, which leaves a blank row between the
                    // data and the totals. rIndex is that last row, which the Shown handler and
                    // the print routine later bold. For two days with sales 500 and 700, MSalesAmt
                    // here shows 1200.
                    dgvRptMaster.Rows.Add(2);
                    int rIndex = dgvRptMaster.Rows.Count - 1;
                    dgvRptMaster.Rows[rIndex].Cells["MDate"].Value = "Total";
                    dgvRptMaster.Rows[rIndex].Cells["MSalesAmt"].Value = tSalesAmt.ToString(General.GetNumericFormat());
                    dgvRptMaster.Rows[rIndex].Cells["MCashAmt"].Value = tCashAmt.ToString(General.GetNumericFormat());
                    // The credit total is sales minus cash and bank, not a sum of the row credit values.
                    // For example, sales 1000, cash 600 and bank 100 show 300.
                    dgvRptMaster.Rows[rIndex].Cells["MCreditAmt"].Value = (tSalesAmt - tCashAmt - tBankAmt).ToString(General.GetNumericFormat());
                    dgvRptMaster.Rows[rIndex].Cells["MBankAmt"].Value = tBankAmt.ToString(General.GetNumericFormat());
                    dgvRptMaster.Rows[rIndex].Cells["MReturnAmt"].Value = tReturnAmt.ToString(General.GetNumericFormat());
                    dgvRptMaster.Rows[rIndex].Cells["MBalance"].Value = tBalance.ToString(General.GetNumericFormat());

                    // Resets the totals so the detail grid's totals start from zero instead of
                    // carrying the master sums.
                    tBankAmt = tBalance = tReturnAmt = tCashAmt = tSalesAmt = 0;
                    for (int i = 0; i < ds.Tables[1].Rows.Count; i++)
                    {
                        // As with the master grid, the row index equals i only because the grid
                        // was empty at the start.
                        dgvRptDetails.Rows.Add();
                        dgvRptDetails.Rows[i].Cells["DSlNo"].Value = ds.Tables[1].Rows[i]["Slno"].ToString();
                        dgvRptDetails.Rows[i].Cells["DDate"].Value = ds.Tables[1].Rows[i]["TranDate"].ToString();
                        // Voucher number, ledger name and voucher type are text columns that exist
                        // only in the detail grid.
                        dgvRptDetails.Rows[i].Cells["Vno"].Value = ds.Tables[1].Rows[i]["Vno"].ToString();
                        dgvRptDetails.Rows[i].Cells["LedgerName"].Value = ds.Tables[1].Rows[i]["LedgerName"].ToString();
                        dgvRptDetails.Rows[i].Cells["Vtype"].Value = ds.Tables[1].Rows[i]["VType"].ToString();
                        salesAmt = General.Val(ds.Tables[1].Rows[i]["SalesAmt"].ToString());
                        cashAmt = General.Val(ds.Tables[1].Rows[i]["CashAmt"].ToString());
                        creditAmt = General.Val(ds.Tables[1].Rows[i]["CreditAmt"].ToString());
                        bankAmt = General.Val(ds.Tables[1].Rows[i]["BankAmt"].ToString());
                        returnAmt = General.Val(ds.Tables[1].Rows[i]["ReturnAmt"].ToString());
                        balance = General.Val(ds.Tables[1].Rows[i]["Balance"].ToString());
                        dgvRptDetails.Rows[i].Cells["DSalesAmt"].Value = salesAmt.ToString(General.GetNumericFormat());
                        dgvRptDetails.Rows[i].Cells["DCashAmt"].Value = cashAmt.ToString(General.GetNumericFormat());
                        dgvRptDetails.Rows[i].Cells["DBankAmt"].Value = bankAmt.ToString(General.GetNumericFormat());
                        dgvRptDetails.Rows[i].Cells["DCreditAmt"].Value = creditAmt.ToString(General.GetNumericFormat());
                        dgvRptDetails.Rows[i].Cells["DReturnAmt"].Value = returnAmt.ToString(General.GetNumericFormat());
                        dgvRptDetails.Rows[i].Cells["DBalance"].Value = balance.ToString(General.GetNumericFormat());
                        tSalesAmt += salesAmt;
                        tCashAmt += cashAmt;
                        tReturnAmt += returnAmt;
                        tBalance += balance;
                        tBankAmt += bankAmt;

                    }
                    // Uses the same blank-row-then-totals layout as the master grid.
                    dgvRptDetails.Rows.Add(2);
                    rIndex = dgvRptDetails.Rows.Count - 1;
                    dgvRptDetails.Rows[rIndex].Cells["DDate"].Value = "Total";
                    dgvRptDetails.Rows[rIndex].Cells["DSalesAmt"].Value = tSalesAmt.ToString(General.GetNumericFormat());
                    dgvRptDetails.Rows[rIndex].Cells["DCashAmt"].Value = tCashAmt.ToString(General.GetNumericFormat());
                    // Derived from sales minus cash and bank, the same way as the master credit
                    // total.
                    dgvRptDetails.Rows[rIndex].Cells["DCreditAmt"].Value = (tSalesAmt - tCashAmt - tBankAmt).ToString(General.GetNumericFormat());
                    dgvRptDetails.Rows[rIndex].Cells["DBankAmt"].Value = tBankAmt.ToString(General.GetNumericFormat());
                    dgvRptDetails.Rows[rIndex].Cells["DReturnAmt"].Value = tReturnAmt.ToString(General.GetNumericFormat());
                    dgvRptDetails.Rows[rIndex].Cells["DBalance"].Value = tBalance.ToString(General.GetNumericFormat());

                }
            }
            catch (Exception)
            {

            }
        }
        

        /// <summary>
        /// Bolds each grid's last row, which after formatReport is the totals row. The count checks
        /// skip an empty grid, where Rows.Count - 1 would be -1. WinForms raises Shown only on
        /// first display, so btnShow calls this handler directly after regenerating.
        /// </summary>
        private void frmSalesSalesReturnRpt_Shown(object sender, EventArgs e)
        {
            if (dgvRptDetails.Rows.Count > 0)
                dgvRptDetails.SetRowBold(dgvRptDetails.Rows.Count - 1);
            if (dgvRptMaster.Rows.Count > 0)
                dgvRptMaster.SetRowBold(dgvRptMaster.Rows.Count - 1);
        }

        private void tsOption_Click(object sender, EventArgs e)
        {            
            Close();
        }

        /// <summary>
        /// Requeries with the stored FromDate and ToDate, so picker edits not yet applied with Show
        /// are ignored. Unlike btnShow, it does not call the Shown handler afterwards.
        /// </summary>
        private void tsRefresh_Click(object sender, EventArgs e)
        {
            dgvRptMaster.Rows.Clear();
            dgvRptDetails.Rows.Clear();
            generateReport();
        }

        /// <summary>
        /// Clears both grids and takes the picker dates with the time part dropped by .Date. It
        /// then requeries and bolds the new totals rows through the Shown handler.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            dgvRptMaster.Rows.Clear();
            dgvRptDetails.Rows.Clear();
            FromDate = dtpFrom.Value.Date;
            ToDate = dtpTo.Value.Date;
            generateReport();
            frmSalesSalesReturnRpt_Shown(null, null);
        }

        private void tsbClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnExportExcel_Click(object sender, EventArgs e)
        {
           // Each grid is exported on its own through the grid's ToExcel, with the same caption
           // built from the picker dates.
           dgvRptMaster.ToExcel("From " + dtpFrom.Value.ToShortDateString() + " To " + dtpTo.Value.ToShortDateString());
           dgvRptDetails.ToExcel("From " + dtpFrom.Value.ToShortDateString() + " To " + dtpTo.Value.ToShortDateString());
        }
        /// <summary>
        /// Shows the print dialog with page-range selection enabled and prints only on OK, after
        /// which PrintPage renders the master grid. Any exception from the dialog or from printing
        /// is caught, and the handler returns without a message.
        /// </summary>
        private void btnGraphicPrint_Click(object sender, EventArgs e)
        {

            try
            {
                printDialog1.AllowSomePages = true;
                printDialog1.Document = printDocument1;
                DialogResult Result = printDialog1.ShowDialog();
                if (Result == DialogResult.OK)
                {
                    printDocument1.Print();
                }
                return;
            }

            catch (Exception)
            {
                return;
            }
        }

        /// <summary>
        /// Runs the same PrintPage routine into an 800 by 600 preview window at 100 percent zoom.
        /// PrintRowIndex must be zero here, which the end of PrintPage ensures after a complete
        /// run.
        /// </summary>
        private void btnPreview_Click(object sender, EventArgs e)
        {
            printDialog1.Document = printDocument1;
            printDialog1.AllowSomePages = true;
            printPreviewDialog1.Document = printDocument1;
            printPreviewDialog1.PrintPreviewControl.Zoom = 1.0;
            printPreviewDialog1.Width = 800;
            printPreviewDialog1.Height = 600;
            printPreviewDialog1.ShowDialog();
        }

        /// <summary>
        /// Right-aligns str in a column of the given width: X moves right by the column width minus
        /// the measured text width, and wid receives that same gap. For a column 80 wide, text 30
        /// wide and X starting at 100, X becomes 150 and wid 50. Text wider than the column gives a
        /// negative gap and moves X left.
        /// </summary>
        void FormatRightAlign(ref float X, Font Fnt, float width, System.Drawing.Printing.PrintPageEventArgs e, string str, ref float wid)
        {
            SizeF sf=new SizeF();
            sf=e.Graphics.MeasureString(str,Fnt);
            wid=width-sf.Width;
            X=X+(width-sf.Width);
        }
        private void btnOptions_Click(object sender, EventArgs e)
        {
        }


        private void btnExportPDF_Click(object sender, EventArgs e)
        {

        }


        #endregion

        /// <summary>
        /// Query range for getSummaryReport, set by the caller before load and by btnShow from the
        /// pickers.
        /// </summary>
        public DateTime FromDate;
        public DateTime ToDate;
        public bool isDetailed = false;
        /// <summary>
        /// Next master-grid row to print. It persists across PrintPage calls so each page continues
        /// where the last one stopped, and it returns to zero after the final row.
        /// </summary>
        private int PrintRowIndex = 0;

        #region Print

        /// <summary>
        /// Draws one page: three header lines, the picker date range, the visible column headings,
        /// then master rows from PrintRowIndex. When the next row would start below the bottom
        /// margin, it sets HasMorePages and returns so the next call continues. The headers and
        /// headings are redrawn on every page, and each row advances by ColumnHeadersHeight.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            float leftMargin = 0, topMargin = 0, x = 0;

            // Positions start from the page's full bounds, while the page-break test below uses
            // MarginBounds.Bottom.
            leftMargin = printDocument1.DefaultPageSettings.Bounds.Left;
            topMargin = printDocument1.DefaultPageSettings.Bounds.Top;


            Pen p = new Pen(Color.Black, 1);

            // Header7 is drawn at 14 point bold. Header8 and Header9 follow in the grid font in
            // bold, 20 and then 18 units lower.
            Font f = new Font(dgvRptMaster.Font.Name, 14, FontStyle.Bold);
            //printing header text
            e.Graphics.DrawString(HeaderFooter.Header7, f, Brushes.Black, leftMargin, topMargin);

            f = new Font(dgvRptMaster.Font.Name, dgvRptMaster.Font.Size, FontStyle.Bold);
            topMargin = topMargin + 20;
            e.Graphics.DrawString(HeaderFooter.Header8, f, Brushes.Black, leftMargin, topMargin);
            topMargin = topMargin + 18;

            e.Graphics.DrawString(HeaderFooter.Header9, f, Brushes.Black, leftMargin, topMargin);
            topMargin = topMargin + dgvRptMaster.ColumnHeadersHeight;

            //printing from date - to date
            f = new Font(dgvRptMaster.Font.Name, dgvRptMaster.Font.Size, FontStyle.Underline);
            // The caption reads the pickers, which the Load handler and btnShow keep equal to the
            // queried range.
            e.Graphics.DrawString("From " + dtpFrom.Value.ToShortDateString() + " To " + dtpTo.Value.ToShortDateString(), f, Brushes.Black, leftMargin, topMargin);
            topMargin = topMargin + dgvRptMaster.ColumnHeadersHeight;
            topMargin++;
            float cwid = leftMargin;
            int Widcolindex = -1;
            //printing column headings
            dgvRptMaster.SortDisplayOrderColumns();

            int displayIndex = -1;
            float StrWidth = 0;
            // Walks columns in display order rather than collection order and skips hidden ones,
            // so they take no width.
            for (int vis = 0; vis < dgvRptMaster.Columns.Count; vis++)
            {
                Widcolindex = dgvRptMaster.GetColumnIndexByDisplayIndex(vis);
                displayIndex = Widcolindex;
                StrWidth = 0;
                // cwid restarts at the current column's left edge, so a right-aligned heading is
                // offset only within its own column.
                cwid = leftMargin;
                if (dgvRptMaster.Columns[displayIndex].Visible)
                {
                    string str = dgvRptMaster.Columns[displayIndex].HeaderText;

                    switch (dgvRptMaster.Columns[displayIndex].DefaultCellStyle.Alignment)
                    {
                        case DataGridViewContentAlignment.TopRight:
                        case DataGridViewContentAlignment.MiddleRight:
                        case DataGridViewContentAlignment.BottomRight:
                            f = new Font(dgvRptMaster.ColumnHeadersDefaultCellStyle.Font.Name, dgvRptMaster.ColumnHeadersDefaultCellStyle.Font.Size, FontStyle.Bold);
                            FormatRightAlign(ref cwid, f, dgvRptMaster.Columns[displayIndex].Width, e, str, ref StrWidth);
                            break;
                    }
                    // A non-zero StrWidth means FormatRightAlign moved cwid. Both branches advance
                    // leftMargin by the column width.
                    if (StrWidth != 0)
                    {
                        e.Graphics.DrawString(str, f, Brushes.Black, cwid, topMargin);
                        leftMargin += dgvRptMaster.Columns[displayIndex].Width;

                    }
                    else
                    {
                        e.Graphics.DrawString(str, f, Brushes.Black, leftMargin, topMargin);
                        leftMargin += dgvRptMaster.Columns[displayIndex].Width;
                    }
                }
            }

            f = new Font(dgvRptMaster.Font.Name, dgvRptMaster.Font.Size, FontStyle.Regular);
            if (chkPrintLineBetweenRow.Checked)
                e.Graphics.DrawLine(p, dgvRptMaster.DisplayRectangle.Left, topMargin, dgvRptMaster.DisplayRectangle.Right, topMargin);
            topMargin = topMargin + dgvRptMaster.ColumnHeadersHeight;
            // leftMargin goes back to the page's left edge because the headings loop moved it
            // right by the sum of the visible column widths.
            leftMargin = printDocument1.DefaultPageSettings.Bounds.Left;

            if (chkPrintLineBetweenRow.Checked)
                e.Graphics.DrawLine(p, dgvRptMaster.DisplayRectangle.Left, topMargin, dgvRptMaster.DisplayRectangle.Right, topMargin);
            topMargin++;

            while (PrintRowIndex < dgvRptMaster.Rows.Count)
            {
                // The break is tested before each row, so a row that starts just above the bottom
                // margin is still printed and may run past it.
                if (topMargin > e.MarginBounds.Bottom)
                {
                    e.HasMorePages = true;
                    return;
                }
                leftMargin = printDocument1.DefaultPageSettings.Bounds.Left;
                //Printing Rows
                Brush b;
                // Starts black each row. A right-aligned cell replaces it with the row's or the
                // grid's fore colour, and the replacement stays for later columns of the same row.
                b = new SolidBrush(Color.Black);
                for (int i = 0; i < dgvRptMaster.Columns.Count; i++)
                {
                    Widcolindex = dgvRptMaster.GetColumnIndexByDisplayIndex(i);
                    displayIndex = Widcolindex;
                    string str = "";
                    StrWidth = 0;
                    cwid = leftMargin;
                    if (dgvRptMaster.Columns[displayIndex].Visible)
                    {
                        // FormattedValue is printed, so the text matches what the grid displays.
                        str = dgvRptMaster.Rows[PrintRowIndex].Cells[displayIndex].FormattedValue.ToString();
                        switch (dgvRptMaster.Columns[displayIndex].DefaultCellStyle.Alignment)
                        {
                            case DataGridViewContentAlignment.TopRight:
                            case DataGridViewContentAlignment.MiddleRight:
                            case DataGridViewContentAlignment.BottomRight:
                                FontStyle fy;
                                FontFamily ff;
                                float fs;

                                // A row without its own font falls back to the grid's default cell
                                // font and colour.
                                if (dgvRptMaster.Rows[PrintRowIndex].DefaultCellStyle.Font == null)
                                {
                                    fy = dgvRptMaster.DefaultCellStyle.Font.Style;
                                    ff = dgvRptMaster.DefaultCellStyle.Font.FontFamily;
                                    fs = dgvRptMaster.DefaultCellStyle.Font.Size;
                                    b = new SolidBrush(dgvRptMaster.DefaultCellStyle.ForeColor);
                                }
                                else
                                {
                                    fy = dgvRptMaster.Rows[PrintRowIndex].DefaultCellStyle.Font.Style;
                                    ff = dgvRptMaster.Rows[PrintRowIndex].DefaultCellStyle.Font.FontFamily;
                                    fs = dgvRptMaster.Rows[PrintRowIndex].DefaultCellStyle.Font.Size;
                                    b = new SolidBrush(dgvRptMaster.Rows[PrintRowIndex].DefaultCellStyle.ForeColor);
                                }
                                f = new Font(ff, fs, fy);
                                FormatRightAlign(ref cwid, f, dgvRptMaster.Columns[displayIndex].Width, e, str, ref StrWidth);
                                break;

                        }


                        // The last grid row, which is the totals row, prints in bold in the grid
                        // font, matching the Shown handler.
                        if (PrintRowIndex == dgvRptMaster.Rows.Count - 1)
                        {
                            f = new Font(dgvRptMaster.Font.Name, dgvRptMaster.Font.Size, FontStyle.Bold);
                        }
                        if (StrWidth != 0)
                        {
                            e.Graphics.DrawString(str, f, b, new RectangleF(cwid, topMargin, leftMargin + dgvRptMaster.Columns[displayIndex].Width, topMargin + dgvRptMaster.ColumnHeadersHeight));
                            leftMargin += dgvRptMaster.Columns[displayIndex].Width;

                        }
                        else
                        {
                            e.Graphics.DrawString(str, f, b, new RectangleF(leftMargin, topMargin, leftMargin + dgvRptMaster.Columns[displayIndex].Width, topMargin + dgvRptMaster.ColumnHeadersHeight));
                            leftMargin += dgvRptMaster.Columns[displayIndex].Width;
                        }
                    }
                }

                leftMargin = printDocument1.DefaultPageSettings.Bounds.Left;
                topMargin = topMargin + dgvRptMaster.ColumnHeadersHeight;
                // The optional separator is drawn 2 units above the next row's top.
                if (chkPrintLineBetweenRow.Checked)
                    e.Graphics.DrawLine(p, leftMargin, topMargin - 2, dgvRptMaster.DisplayRectangle.Right, topMargin - 2);
                PrintRowIndex++;
            }
            // Resetting here lets a later print or preview start again from the first row.
            PrintRowIndex = 0;
        }

        #endregion

        #region Designer

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer components only when called with disposing true, then lets the
        /// base form dispose the rest.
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
        /// Builds the controls. The master grid's columns are added as Sl No, Date, Sales, Cash,
        /// Credit, Bank, Return, Balance, Discount. formatReport writes the first two by index 0
        /// and 1 and the rest by the names set here, so renaming or reordering columns has to be
        /// matched there. Export to PDF, Export to Text, Options and DOS Print are created hidden.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSalesSalesReturnRpt));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new ZenbeVia.Windows.Forms.Panel();
            this.dgvRptMaster = new ZenbeVia.Windows.Forms.DataGridView();
            this.MSlNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MSalesAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MCashAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MCreditAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MBankAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MReturnAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MBalance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MSalesDisc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel2 = new ZenbeVia.Windows.Forms.Panel();
            this.dgvRptDetails = new ZenbeVia.Windows.Forms.DataGridView();
            this.DSlNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Vno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LedgerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DSalesAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DCashAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DCreditAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DBankAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DReturnAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DBalance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.titleLabel1 = new ZenbeVia.Windows.Forms.TitleLabel();
            this.dtpFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.dtpTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.tsButtons = new System.Windows.Forms.ToolStrip();
            this.toolStripSplitButton1 = new System.Windows.Forms.ToolStripSplitButton();
            this.btnExportExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.btnExportPDF = new System.Windows.Forms.ToolStripMenuItem();
            this.btnExportText = new System.Windows.Forms.ToolStripMenuItem();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnOptions = new System.Windows.Forms.ToolStripButton();
            this.btnPreview = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripSplitButton();
            this.btnGraphicPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.btnDosPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbClose = new System.Windows.Forms.ToolStripButton();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.chkPrintLineBetweenRow = new ZenbeVia.Windows.Forms.CheckBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRptMaster)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRptDetails)).BeginInit();
            this.tsButtons.SuspendLayout();
            this.SuspendLayout();

            this.panel1.ControlCode = null;
            this.panel1.Controls.Add(this.dgvRptMaster);
            this.panel1.Location = new System.Drawing.Point(5, 76);
            this.panel1.Name = "panel1";
            this.panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panel1.Size = new System.Drawing.Size(418, 386);
            this.panel1.TabIndex = 0;

            this.dgvRptMaster.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvRptMaster.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRptMaster.BackgroundColor = System.Drawing.Color.White;
            this.dgvRptMaster.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRptMaster.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.MSlNo,
            this.MDate,
            this.MSalesAmt,
            this.MCashAmt,
            this.MCreditAmt,
            this.MBankAmt,
            this.MReturnAmt,
            this.MBalance,
            this.MSalesDisc});
            this.dgvRptMaster.ControlCode = null;
            this.dgvRptMaster.CustomeErrorText = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle2.FormatProvider")));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRptMaster.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRptMaster.FirstVisibleWritableColumnIndex = 0;
            this.dgvRptMaster.GridViewCode = null;
            this.dgvRptMaster.LastKey = System.Windows.Forms.Keys.None;
            this.dgvRptMaster.Location = new System.Drawing.Point(3, 3);
            this.dgvRptMaster.MoveToNextOnEnterKey = true;
            this.dgvRptMaster.Name = "dgvRptMaster";
            this.dgvRptMaster.ReadOnly = true;
            this.dgvRptMaster.RequiredColumnIndex = 0;
            this.dgvRptMaster.RowHeadersWidth = 30;
            this.dgvRptMaster.ShowAutoSummary = false;
            this.dgvRptMaster.ShowSummaryRow = false;
            this.dgvRptMaster.Size = new System.Drawing.Size(412, 380);
            this.dgvRptMaster.TabIndex = 0;
            this.dgvRptMaster.UserNavigation = false;

            this.MSlNo.HeaderText = "Sl No";
            this.MSlNo.Name = "MSlNo";
            this.MSlNo.ReadOnly = true;
            this.MSlNo.Width = 55;

            this.MDate.HeaderText = "Date";
            this.MDate.Name = "MDate";
            this.MDate.ReadOnly = true;
            this.MDate.Width = 90;

            this.MSalesAmt.HeaderText = "Sales";
            this.MSalesAmt.Name = "MSalesAmt";
            this.MSalesAmt.ReadOnly = true;
            this.MSalesAmt.Width = 80;

            this.MCashAmt.HeaderText = "Cash";
            this.MCashAmt.Name = "MCashAmt";
            this.MCashAmt.ReadOnly = true;

            this.MCreditAmt.HeaderText = "Credit";
            this.MCreditAmt.Name = "MCreditAmt";
            this.MCreditAmt.ReadOnly = true;

            this.MBankAmt.HeaderText = "Bank";
            this.MBankAmt.Name = "MBankAmt";
            this.MBankAmt.ReadOnly = true;

            this.MReturnAmt.HeaderText = "Return";
            this.MReturnAmt.Name = "MReturnAmt";
            this.MReturnAmt.ReadOnly = true;
            this.MReturnAmt.Width = 80;

            this.MBalance.HeaderText = "Balance";
            this.MBalance.Name = "MBalance";
            this.MBalance.ReadOnly = true;
            this.MBalance.Width = 80;

            this.MSalesDisc.HeaderText = "Discount";
            this.MSalesDisc.Name = "MSalesDisc";
            this.MSalesDisc.ReadOnly = true;
            this.MSalesDisc.Width = 80;

            this.panel2.ControlCode = null;
            this.panel2.Controls.Add(this.dgvRptDetails);
            this.panel2.Location = new System.Drawing.Point(423, 77);
            this.panel2.Name = "panel2";
            this.panel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panel2.Size = new System.Drawing.Size(696, 386);
            this.panel2.TabIndex = 1;

            this.dgvRptDetails.AllowUserToAddRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvRptDetails.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvRptDetails.BackgroundColor = System.Drawing.Color.White;
            this.dgvRptDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRptDetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DSlNo,
            this.DDate,
            this.Vno,
            this.LedgerName,
            this.VType,
            this.DSalesAmt,
            this.DCashAmt,
            this.DCreditAmt,
            this.DBankAmt,
            this.DReturnAmt,
            this.DBalance});
            this.dgvRptDetails.ControlCode = null;
            this.dgvRptDetails.CustomeErrorText = "";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle4.FormatProvider")));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRptDetails.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvRptDetails.FirstVisibleWritableColumnIndex = 0;
            this.dgvRptDetails.GridViewCode = null;
            this.dgvRptDetails.LastKey = System.Windows.Forms.Keys.None;
            this.dgvRptDetails.Location = new System.Drawing.Point(3, 3);
            this.dgvRptDetails.MoveToNextOnEnterKey = true;
            this.dgvRptDetails.Name = "dgvRptDetails";
            this.dgvRptDetails.ReadOnly = true;
            this.dgvRptDetails.RequiredColumnIndex = 0;
            this.dgvRptDetails.RowHeadersWidth = 30;
            this.dgvRptDetails.ShowAutoSummary = false;
            this.dgvRptDetails.ShowSummaryRow = false;
            this.dgvRptDetails.Size = new System.Drawing.Size(692, 380);
            this.dgvRptDetails.TabIndex = 1;
            this.dgvRptDetails.UserNavigation = false;

            this.DSlNo.HeaderText = "Sl No";
            this.DSlNo.Name = "DSlNo";
            this.DSlNo.ReadOnly = true;
            this.DSlNo.Width = 55;

            this.DDate.HeaderText = "Date";
            this.DDate.Name = "DDate";
            this.DDate.ReadOnly = true;
            this.DDate.Width = 80;

            this.Vno.HeaderText = "Voucher No";
            this.Vno.Name = "Vno";
            this.Vno.ReadOnly = true;
            this.Vno.Width = 80;

            this.LedgerName.HeaderText = "Ledger Name";
            this.LedgerName.Name = "LedgerName";
            this.LedgerName.ReadOnly = true;

            this.VType.HeaderText = "Voucher Type";
            this.VType.Name = "VType";
            this.VType.ReadOnly = true;
            this.VType.Width = 80;

            this.DSalesAmt.HeaderText = "Sales";
            this.DSalesAmt.Name = "DSalesAmt";
            this.DSalesAmt.ReadOnly = true;
            this.DSalesAmt.Width = 80;

            this.DCashAmt.HeaderText = "Cash";
            this.DCashAmt.Name = "DCashAmt";
            this.DCashAmt.ReadOnly = true;

            this.DCreditAmt.HeaderText = "Credit";
            this.DCreditAmt.Name = "DCreditAmt";
            this.DCreditAmt.ReadOnly = true;

            this.DBankAmt.HeaderText = "Bank";
            this.DBankAmt.Name = "DBankAmt";
            this.DBankAmt.ReadOnly = true;

            this.DReturnAmt.HeaderText = "Return";
            this.DReturnAmt.Name = "DReturnAmt";
            this.DReturnAmt.ReadOnly = true;
            this.DReturnAmt.Width = 80;

            this.DBalance.HeaderText = "Balance";
            this.DBalance.Name = "DBalance";
            this.DBalance.ReadOnly = true;
            this.DBalance.Width = 80;

            this.lineSeprator1.Location = new System.Drawing.Point(-16, 62);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(905, 11);
            this.lineSeprator1.TabIndex = 2;
            this.lineSeprator1.TabStop = false;

            this.titleLabel1.AutoSize = true;
            this.titleLabel1.ControlCode = null;
            this.titleLabel1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titleLabel1.ForeColor = System.Drawing.Color.Red;
            this.titleLabel1.Location = new System.Drawing.Point(16, 44);
            this.titleLabel1.Name = "titleLabel1";
            this.titleLabel1.Size = new System.Drawing.Size(243, 19);
            this.titleLabel1.TabIndex = 3;
            this.titleLabel1.Text = "Sales & Sales Return Report";

            this.dtpFrom.AutoFoucsToNextControl = true;
            this.dtpFrom.ControlCode = null;
            this.dtpFrom.CustomFormat = "dd/MM/yyyy";
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(395, 43);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(143, 20);
            this.dtpFrom.TabIndex = 6;

            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(334, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "From Date";

            this.dtpTo.AutoFoucsToNextControl = true;
            this.dtpTo.ControlCode = null;
            this.dtpTo.CustomFormat = "dd/MM/yyyy";
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(591, 43);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(143, 20);
            this.dtpTo.TabIndex = 8;

            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(542, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "To Date";

            this.btnShow.ButtonValue = null;
            this.btnShow.ControlCode = null;
            this.btnShow.Image = ((System.Drawing.Image)(resources.GetObject("btnShow.Image")));
            this.btnShow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShow.Location = new System.Drawing.Point(741, 39);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(80, 28);
            this.btnShow.TabIndex = 9;
            this.btnShow.Tag = "Show";
            this.btnShow.Text = "&Show";
            this.btnShow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);

            this.tsButtons.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSplitButton1,
            this.btnRefresh,
            this.btnOptions,
            this.btnPreview,
            this.btnPrint,
            this.tsbClose});
            this.tsButtons.Location = new System.Drawing.Point(0, 0);
            this.tsButtons.Name = "tsButtons";
            this.tsButtons.Size = new System.Drawing.Size(1028, 38);
            this.tsButtons.TabIndex = 12;
            this.tsButtons.Text = "toolStrip1";

            this.toolStripSplitButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnExportExcel,
            this.btnExportPDF,
            this.btnExportText});
            this.toolStripSplitButton1.Image = JalroNia.Properties.Resources.export_import;
            this.toolStripSplitButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSplitButton1.Name = "toolStripSplitButton1";
            this.toolStripSplitButton1.Size = new System.Drawing.Size(56, 35);
            this.toolStripSplitButton1.Text = "Export";
            this.toolStripSplitButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;

            this.btnExportExcel.Image = JalroNia.Properties.Resources.export_excel;
            this.btnExportExcel.Name = "btnExportExcel";
            this.btnExportExcel.Size = new System.Drawing.Size(180, 22);
            this.btnExportExcel.Text = "Export to Excel";
            this.btnExportExcel.Click += new System.EventHandler(this.btnExportExcel_Click);

            this.btnExportPDF.Image = JalroNia.Properties.Resources.exporttopdf;
            this.btnExportPDF.Name = "btnExportPDF";
            this.btnExportPDF.Size = new System.Drawing.Size(180, 22);
            this.btnExportPDF.Text = "Export to PDF";
            this.btnExportPDF.Visible = false;
            this.btnExportPDF.Click += new System.EventHandler(this.btnExportPDF_Click);

            this.btnExportText.Image = JalroNia.Properties.Resources.exporttotext;
            this.btnExportText.Name = "btnExportText";
            this.btnExportText.Size = new System.Drawing.Size(180, 22);
            this.btnExportText.Text = "Export to Text";
            this.btnExportText.Visible = false;

            this.btnRefresh.Image = JalroNia.Properties.Resources.refresh;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(50, 35);
            this.btnRefresh.Tag = "";
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnRefresh.Click += new System.EventHandler(this.tsRefresh_Click);

            this.btnOptions.Image = JalroNia.Properties.Resources.settings;
            this.btnOptions.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnOptions.Name = "btnOptions";
            this.btnOptions.Size = new System.Drawing.Size(53, 35);
            this.btnOptions.Text = "Options";
            this.btnOptions.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnOptions.Visible = false;
            this.btnOptions.Click += new System.EventHandler(this.btnOptions_Click);

            this.btnPreview.Image = JalroNia.Properties.Resources.Preview;
            this.btnPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(52, 35);
            this.btnPreview.Text = "Preview";
            this.btnPreview.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);

            this.btnPrint.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnGraphicPrint,
            this.btnDosPrint});
            this.btnPrint.Image = JalroNia.Properties.Resources.PrintHS;
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(48, 35);
            this.btnPrint.Text = "Print";
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;

            this.btnGraphicPrint.Name = "btnGraphicPrint";
            this.btnGraphicPrint.Size = new System.Drawing.Size(156, 22);
            this.btnGraphicPrint.Text = "Graphic Print";
            this.btnGraphicPrint.Click += new System.EventHandler(this.btnGraphicPrint_Click);

            this.btnDosPrint.Name = "btnDosPrint";
            this.btnDosPrint.Size = new System.Drawing.Size(156, 22);
            this.btnDosPrint.Text = "DOS Print";
            this.btnDosPrint.Visible = false;

            this.tsbClose.Image = JalroNia.Properties.Resources.closebtncm;
            this.tsbClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbClose.Name = "tsbClose";
            this.tsbClose.Size = new System.Drawing.Size(40, 35);
            this.tsbClose.Text = "Close";
            this.tsbClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbClose.Click += new System.EventHandler(this.tsbClose_Click);

            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);

            this.printDialog1.UseEXDialog = true;

            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;

            this.chkPrintLineBetweenRow.AutoFoucsToNextControl = true;
            this.chkPrintLineBetweenRow.AutoSize = true;
            this.chkPrintLineBetweenRow.ControlCode = null;
            this.chkPrintLineBetweenRow.ControlValue = null;
            this.chkPrintLineBetweenRow.Location = new System.Drawing.Point(423, 12);
            this.chkPrintLineBetweenRow.Name = "chkPrintLineBetweenRow";
            this.chkPrintLineBetweenRow.Size = new System.Drawing.Size(144, 17);
            this.chkPrintLineBetweenRow.TabIndex = 13;
            this.chkPrintLineBetweenRow.Text = "Print Line Between Rows";
            this.chkPrintLineBetweenRow.UseVisualStyleBackColor = true;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1028, 468);
            this.Controls.Add(this.chkPrintLineBetweenRow);
            this.Controls.Add(this.tsButtons);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.dtpTo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dtpFrom);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.titleLabel1);
            this.Controls.Add(this.lineSeprator1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.FormCode = "frmSalesSalesReturnRpt";
            this.KeyPreview = true;
            this.Name = "frmSalesSalesReturnRpt";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sales & Sales Return Report";
            this.Load += new System.EventHandler(this.frmSalesSalesReturnRpt_Load);
            this.Shown += new System.EventHandler(this.frmSalesSalesReturnRpt_Shown);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRptMaster)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRptDetails)).EndInit();
            this.tsButtons.ResumeLayout(false);
            this.tsButtons.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ZenbeVia.Windows.Forms.Panel panel1;
        private ZenbeVia.Windows.Forms.DataGridView dgvRptMaster;
        private ZenbeVia.Windows.Forms.Panel panel2;
        private ZenbeVia.Windows.Forms.DataGridView dgvRptDetails;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.TitleLabel titleLabel1;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.ShowButton btnShow;
        /// <summary>
        /// The date pickers and toolbar items are public, so code holding the form can reach them.
        /// </summary>
        public ZenbeVia.Windows.Forms.DateTimePicker dtpFrom;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpTo;
        public System.Windows.Forms.ToolStrip tsButtons;
        public System.Windows.Forms.ToolStripSplitButton toolStripSplitButton1;
        public System.Windows.Forms.ToolStripMenuItem btnExportExcel;
        public System.Windows.Forms.ToolStripMenuItem btnExportPDF;
        public System.Windows.Forms.ToolStripMenuItem btnExportText;
        public System.Windows.Forms.ToolStripButton btnRefresh;
        public System.Windows.Forms.ToolStripButton btnOptions;
        public System.Windows.Forms.ToolStripButton btnPreview;
        public System.Windows.Forms.ToolStripSplitButton btnPrint;
        private System.Windows.Forms.ToolStripMenuItem btnGraphicPrint;
        private System.Windows.Forms.ToolStripMenuItem btnDosPrint;
        public System.Windows.Forms.ToolStripButton tsbClose;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        /// <summary>
        /// Read by PrintPage to decide whether to draw separator lines under the headings and under
        /// each row.
        /// </summary>
        private ZenbeVia.Windows.Forms.CheckBox chkPrintLineBetweenRow;
        private System.Windows.Forms.DataGridViewTextBoxColumn MSlNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn MDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn MSalesAmt;
        private System.Windows.Forms.DataGridViewTextBoxColumn MCashAmt;
        private System.Windows.Forms.DataGridViewTextBoxColumn MCreditAmt;
        private System.Windows.Forms.DataGridViewTextBoxColumn MBankAmt;
        private System.Windows.Forms.DataGridViewTextBoxColumn MReturnAmt;
        private System.Windows.Forms.DataGridViewTextBoxColumn MBalance;
        private System.Windows.Forms.DataGridViewTextBoxColumn MSalesDisc;
        private System.Windows.Forms.DataGridViewTextBoxColumn DSlNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn DDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Vno;
        private System.Windows.Forms.DataGridViewTextBoxColumn LedgerName;
        private System.Windows.Forms.DataGridViewTextBoxColumn VType;
        private System.Windows.Forms.DataGridViewTextBoxColumn DSalesAmt;
        private System.Windows.Forms.DataGridViewTextBoxColumn DCashAmt;
        private System.Windows.Forms.DataGridViewTextBoxColumn DCreditAmt;
        private System.Windows.Forms.DataGridViewTextBoxColumn DBankAmt;
        private System.Windows.Forms.DataGridViewTextBoxColumn DReturnAmt;
        private System.Windows.Forms.DataGridViewTextBoxColumn DBalance;

        #endregion
    }
}
