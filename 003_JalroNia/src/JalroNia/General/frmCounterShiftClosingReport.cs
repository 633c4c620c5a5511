/*
 * Builds a text-style closing report for one counter shift on a report screen. The constructor
 * stores the shift ID and calls GenerateReport. GenerateReport runs one stored procedure with the
 * branch and shift IDs and gets back several result tables. It turns them into a single-column
 * DataTable of labelled lines, keeping a running cash total along the way, and binds that table to
 * the grid in a monospaced font. When the business type setting is "Bank", four denomination
 * sections are appended, and the refresh handler reruns the same generation.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
using ZenbeVia;

namespace JalroNia.General
{
    using General = ZenbeVia.General;
    /// <summary>
    /// Fills in the title label, grid and refresh button that it inherits from ReportForm. The
    /// shift being reported is fixed for the life of the form.
    /// </summary>
    public class frmCounterShiftClosingReport : ReportForm
    {
        private long CounterShiftID;
        private System.ComponentModel.IContainer components = null;
        public frmCounterShiftClosingReport(long CountrShiftID)
        {
            CounterShiftID = 0;
            InitializeComponent();
            // Must be assigned before GenerateReport runs, since the query reads it; until this
            // line it holds 0.
            CounterShiftID = CountrShiftID;
            // Runs before the title and codes below are set, so the title written a few lines down
            // replaces the one GenerateReport sets when the query returns tables.
            GenerateReport();
            // When CloseFormIfOpened is true, CloseOpenedForm receives this form's Name, which
            // InitializeComponent has already set.
            if (CloseFormIfOpened) CloseOpenedForm(this.Name);
            this.MdiParent = General.objFrmMain;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            this.lblReportTitle.Text = "COUNTER SHIFT CLOSING";
            this.ReportCode = "COUNTER";
            this.FormCode = "COUNTERSHIFTCLOSINGREPORT";
            this.dgvReport.ControlCode = "DGV";
            this.dgvReport.GridViewCode = "COUENTERSHIFTCLOSINGREPORT";
            // The Click handler stays attached, but a disabled button raises no Click from the
            // user. The report is therefore built once, from the constructor, unless the button is
            // enabled again.
            this.btnRefresh.Enabled = false;
        }
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Any exception from the query or from building rows is caught and dropped. A failed
            // refresh shows no message, and the grid keeps whatever GenerateReport had done to it
            // by then.
            try
            {
                GenerateReport();
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Every report line is made the same way: add an empty row, advance i, then write the text
        /// into row i, so i always indexes the last row. Row 0 is added empty before any data
        /// check.
        /// </summary>
        private void GenerateReport()
        {
            this.dgvReport.Rows.Clear();
            // Running cash total. It adds drawings, the second table's COLLECTION and purchases,
            // and subtracts CASHINWORD and counter payments.
            double dblGrandTotal = 0;
            DataSet dstReport = new DataSet();

            // Two-column parameter array in which each row pairs a stored procedure parameter name
            // with its value.
            object[,] selectionParameter = new Object[,] { { "@BRANCHID", General.BRANCHID }, { "@COUNTERSHIFTID", CounterShiftID } };

            dstReport = DB.ExecuteQuery_SP("radsp_GET_GetCounterClosingReport_DailyTransaction", selectionParameter);
            // With no result tables nothing is bound and the title is left unchanged.
            if (dstReport.Tables.Count > 0)
            {
                lblReportTitle.Text = "COUNTER CLOSING SHIFT REPORT";

                DataTable dtb = new DataTable();
                dtb.Columns.Add("Particulars");
                int i = 0;
                DataRow lawRow = dtb.NewRow();
                dtb.Rows.Add(lawRow);
                // Collection from the first table, later compared with the running total to decide
                // shortage or overage.
                double dblClosingCash = 0;
                if (dstReport.Tables[0].Rows.Count > 0)
                {
                    // All header lines come from the first row of the first table; any further
                    // rows there are ignored.
                    dtb.Rows[i][0] = "Date.: " + Convert.ToDateTime(dstReport.Tables[0].Rows[0]["RECORDDATETIME"].ToString()).ToShortDateString();
                    lawRow = dtb.NewRow();
                    dtb.Rows.Add(lawRow);
                    i += 1;

                    dtb.Rows[i][0] = "Branch Name." + dstReport.Tables[0].Rows[0]["BRANCHCODE"].ToString();
                    lawRow = dtb.NewRow();
                    dtb.Rows.Add(lawRow);
                    i += 1;
                    dtb.Rows[i][0] = "Counter Name." + dstReport.Tables[0].Rows[0]["COUNTERNAME"].ToString();
                    lawRow = dtb.NewRow();
                    dtb.Rows.Add(lawRow);
                    i += 1;
                    dtb.Rows[i][0] = "Counter Code." + dstReport.Tables[0].Rows[0]["COUNTERCODE"].ToString();
                    lawRow = dtb.NewRow();
                    dtb.Rows.Add(lawRow);
                    i += 1;
                    dtb.Rows[i][0] = "Start Time." + dstReport.Tables[0].Rows[0]["STARTTIME"].ToString();
                    lawRow = dtb.NewRow();
                    dtb.Rows.Add(lawRow);
                    i += 1;
                    dtb.Rows[i][0] = "Closing Person ID." + dstReport.Tables[0].Rows[0]["AUSERCODE"].ToString();
                    lawRow = dtb.NewRow();
                    dtb.Rows.Add(lawRow);
                    i += 1;
                    dtb.Rows[i][0] = "Closing Person Name." + dstReport.Tables[0].Rows[0]["AUSERNAME"].ToString();
                    lawRow = dtb.NewRow();
                    dtb.Rows.Add(lawRow);
                    i += 1;
                    dtb.Rows[i][0] = "--------------------------------------";
                    double dblGrDrawings = 0;
                    lawRow = dtb.NewRow();
                    dtb.Rows.Add(lawRow);
                    i += 1;
                    // Drawings are added to the running total and also kept apart, so they can be
                    // taken off again for the cash in hand and balance lines.
                    dblGrDrawings = General.Val(dstReport.Tables[0].Rows[0]["DRAWINGS"].ToString());
                    dtb.Rows[i][0] = "Total Drawings. " + dblGrDrawings.ToString(General.GetNumericFormat());
                    dblGrandTotal += General.Val(dstReport.Tables[0].Rows[0]["DRAWINGS"].ToString());
                    lawRow = dtb.NewRow();
                    dtb.Rows.Add(lawRow);
                    i += 1;
                    dtb.Rows[i][0] = "Total Collection." + General.Val(dstReport.Tables[0].Rows[0]["COLLECTION"].ToString()).ToString(General.GetNumericFormat());
                    dblClosingCash = General.Val(dstReport.Tables[0].Rows[0]["COLLECTION"].ToString());

                    // Everything from here to the trailing separator needs the second table to
                    // have a row. Without one, the report stops after Total Collection.
                    if (dstReport.Tables[1].Rows.Count > 0)
                    {
                        lawRow = dtb.NewRow();
                        dtb.Rows.Add(lawRow);
                        i += 1;
                        dtb.Rows[i][0] = "Total Receipt." + General.Val(dstReport.Tables[1].Rows[0]["RECEIPT"].ToString()).ToString(General.GetNumericFormat());
                        lawRow = dtb.NewRow();
                        dtb.Rows.Add(lawRow);
                        i += 1;
                        dtb.Rows[i][0] = "Total Payment." + General.Val(dstReport.Tables[1].Rows[0]["PAYMENT"].ToString()).ToString(General.GetNumericFormat());
                        // Adds the second table's COLLECTION column to the running total. The
                        // receipt, payment, actual, adjustment and Pm.Dr. lines are shown but
                        // never totalled.
                        dblGrandTotal += General.Val(dstReport.Tables[1].Rows[0]["COLLECTION"].ToString());
                        lawRow = dtb.NewRow();
                        dtb.Rows.Add(lawRow);
                        i += 1;
                        dtb.Rows[i][0] = "Total Actual Dr. " + General.Val(dstReport.Tables[1].Rows[0]["ACTUALDR"].ToString()).ToString(General.GetNumericFormat());
                        lawRow = dtb.NewRow();
                        dtb.Rows.Add(lawRow);
                        i += 1;
                        dtb.Rows[i][0] = "Total Actual Cr. " + General.Val(dstReport.Tables[1].Rows[0]["ACTUALCR"].ToString()).ToString(General.GetNumericFormat());
                        lawRow = dtb.NewRow();
                        dtb.Rows.Add(lawRow);
                        i += 1;
                        dtb.Rows[i][0] = "Total Adj.Dr.    " + General.Val(dstReport.Tables[1].Rows[0]["ADJUSTMENTDR"].ToString()).ToString(General.GetNumericFormat());
                        lawRow = dtb.NewRow();
                        dtb.Rows.Add(lawRow);
                        i += 1;
                        dtb.Rows[i][0] = "Total Adj.Cr.    " + General.Val(dstReport.Tables[1].Rows[0]["ADJUSTMENTCR"].ToString()).ToString(General.GetNumericFormat());
                        // Subtracts CASHINWORD, a column shown on no line, from the running total.
                        dblGrandTotal -= General.Val(dstReport.Tables[1].Rows[0]["CASHINWORD"].ToString());
                        lawRow = dtb.NewRow();
                        dtb.Rows.Add(lawRow);
                        i += 1;
                        dtb.Rows[i][0] = "Total Pm.Dr.       " + General.Val(dstReport.Tables[1].Rows[0]["PAYMVOUCHERDR"].ToString()).ToString(General.GetNumericFormat());
                        lawRow = dtb.NewRow();
                        dtb.Rows.Add(lawRow);
                        i += 1;
                        // Reads the first row of the fourth table; the fifth and sixth tables
                        // supply counter receipt and counter payment. Purchase is added to the
                        // total, counter payment subtracted, and counter receipt only displayed.
                        dtb.Rows[i][0] = "Total Purchase.   " + General.Val(dstReport.Tables[3].Rows[0]["PURCHASE"].ToString()).ToString(General.GetNumericFormat());
                        dblGrandTotal += General.Val(dstReport.Tables[3].Rows[0]["PURCHASE"].ToString());
                        lawRow = dtb.NewRow();
                        dtb.Rows.Add(lawRow);
                        i += 1;
                        dtb.Rows[i][0] = "Total Counter Recpt. " + General.Val(dstReport.Tables[4].Rows[0]["COUNTERRECEIPT"].ToString()).ToString(General.GetNumericFormat());
                        lawRow = dtb.NewRow();
                        dtb.Rows.Add(lawRow);
                        i += 1;
                        dtb.Rows[i][0] = "Total Counter Pymnt. " + General.Val(dstReport.Tables[5].Rows[0]["COUNTERPAYMENT"].ToString()).ToString(General.GetNumericFormat());
                        dblGrandTotal -= General.Val(dstReport.Tables[5].Rows[0]["COUNTERPAYMENT"].ToString());
                        // Lists every row of the third table as loan, payment type and amount
                        // separated by fixed runs of spaces. The whole section, heading included,
                        // is left out when that table is empty.
                        int intCheeque = dstReport.Tables[2].Rows.Count;
                        if (intCheeque > 0)
                        {
                            lawRow = dtb.NewRow();
                            dtb.Rows.Add(lawRow);
                            i += 1;
                            dtb.Rows[i][0] = "All Cheques";
                            for (int x = 0; x < intCheeque; x++)
                            {
                                lawRow = dtb.NewRow();
                                dtb.Rows.Add(lawRow);
                                i += 1;
                                dtb.Rows[i][0] = dstReport.Tables[2].Rows[x]["LOAN"].ToString() + "          " + dstReport.Tables[2].Rows[x]["PAYMENTTYPE"].ToString() + "          " +
                                    General.Val(dstReport.Tables[2].Rows[x]["CASH"].ToString()).ToString(General.GetNumericFormat());
                            }
                        }
                        lawRow = dtb.NewRow();
                        dtb.Rows.Add(lawRow);
                        i += 1;
                        dtb.Rows[i][0] = "--------------------------------------";
                        lawRow = dtb.NewRow();
                        dtb.Rows.Add(lawRow);
                        i += 1;
                        // Running total before any shortage or overage adjustment.
                        dtb.Rows[i][0] = "Total Cash.     " + dblGrandTotal.ToString(General.GetNumericFormat()); ;
                        lawRow = dtb.NewRow();
                        dtb.Rows.Add(lawRow);
                        i += 1;

                        // Cash in hand is the running total less drawings.
                        dtb.Rows[i][0] = "Cash In Hand. " + (dblGrandTotal - dblGrDrawings).ToString(General.GetNumericFormat());
                        lawRow = dtb.NewRow();
                        dtb.Rows.Add(lawRow);
                        i += 1;


                        double dblOverOrShortage = 0;
                        // A difference of zero or more means the running total is at or above the
                        // collection and is labelled shortage; a negative difference is labelled
                        // overage.
                        dblOverOrShortage = dblGrandTotal - dblClosingCash;
                        double dblCash = 0;
                        // Either way dblCash ends as the larger of total and collection. Total
                        // 1000 and collection 1200 give -200, an overage of 200 and dblCash 1000 +
                        // 200 = 1200. Total 1200 and collection 1000 give a shortage of 200 and
                        // dblCash 1200.
                        if (dblOverOrShortage >= 0)
                        {
                            dtb.Rows[i][0] = "E. Shortage" + dblOverOrShortage.ToString(General.GetNumericFormat());
                            dblCash = dblGrandTotal;
                        }
                        else
                        {
                            dtb.Rows[i][0] = "E. Overage" + Math.Abs(dblOverOrShortage).ToString(General.GetNumericFormat());
                            dblCash = dblGrandTotal + Math.Abs(dblOverOrShortage);

                        }
                        lawRow = dtb.NewRow();
                        dtb.Rows.Add(lawRow);
                        i += 1;

                        dtb.Rows[i][0] = "Total Cash" + dblCash.ToString(General.GetNumericFormat());
                        lawRow = dtb.NewRow();
                        dtb.Rows.Add(lawRow);
                        i += 1;
                        // Subtracts drawings from dblCash rather than from the running total, so
                        // this line differs from cash in hand only when there is an overage.
                        dtb.Rows[i][0] = "Balance Cash" + (dblCash - dblGrDrawings).ToString(General.GetNumericFormat());

                        lawRow = dtb.NewRow();
                        dtb.Rows.Add(lawRow);
                        i += 1;

                        dtb.Rows[i][0] = "------------------------------------------------------------------";

                        // Appending these 15 spaces and taking the first 15 characters pads short
                        // labels and cuts long ones to a fixed width. For example, "500" becomes
                        // "500" plus 12 spaces, so the amounts line up in the monospaced font.
                        string strSpace15 = "               ";
                        // Exact, case-sensitive string comparison. The sections read the seventh
                        // to tenth tables; the first two take their label from Denomination and
                        // the last two from Particulars.
                        if (Settings.MainSettings.BusinessType == "Bank")
                        {
                            lawRow = dtb.NewRow();
                            dtb.Rows.Add(lawRow);
                            i += 1;
                            dtb.Rows[i][0] = "R.Denomination Count";
                            for (int x = 0; x < dstReport.Tables[6].Rows.Count; x++)
                            {
                                lawRow = dtb.NewRow();
                                dtb.Rows.Add(lawRow);
                                i += 1;
                                dtb.Rows[i][0] = (dstReport.Tables[6].Rows[x]["Denomination"].ToString() + strSpace15).Substring(0, 15) + "    " + General.Val(dstReport.Tables[6].Rows[x]["TotalAmount"].ToString()).ToString(General.GetNumericFormat());

                            }
                            lawRow = dtb.NewRow();
                            dtb.Rows.Add(lawRow);
                            i += 1;
                            dtb.Rows[i][0] = "------------------------------------------------------------------";
                            lawRow = dtb.NewRow();
                            dtb.Rows.Add(lawRow);
                            i += 1;
                            dtb.Rows[i][0] = "P.Denomination Count";
                            for (int x = 0; x < dstReport.Tables[7].Rows.Count; x++)
                            {
                                lawRow = dtb.NewRow();
                                dtb.Rows.Add(lawRow);
                                i += 1;
                                dtb.Rows[i][0] = (dstReport.Tables[7].Rows[x]["Denomination"].ToString() + strSpace15).Substring(0, 15) + "    " + General.Val(dstReport.Tables[7].Rows[x]["TotalAmount"].ToString()).ToString(General.GetNumericFormat());

                            }
                            lawRow = dtb.NewRow();
                            dtb.Rows.Add(lawRow);
                            i += 1;
                            dtb.Rows[i][0] = "------------------------------------------------------------------";
                            lawRow = dtb.NewRow();
                            dtb.Rows.Add(lawRow);
                            i += 1;
                            dtb.Rows[i][0] = "Payment Denomination Count";
                            for (int x = 0; x < dstReport.Tables[8].Rows.Count; x++)
                            {
                                lawRow = dtb.NewRow();
                                dtb.Rows.Add(lawRow);
                                i += 1;
                                dtb.Rows[i][0] = (dstReport.Tables[8].Rows[x]["Particulars"].ToString() + strSpace15).Substring(0, 15) + "    " + General.Val(dstReport.Tables[8].Rows[x]["TotalAmount"].ToString()).ToString(General.GetNumericFormat());

                            }
                            lawRow = dtb.NewRow();
                            dtb.Rows.Add(lawRow);
                            i += 1;
                            dtb.Rows[i][0] = "------------------------------------------------------------------";
                            lawRow = dtb.NewRow();
                            dtb.Rows.Add(lawRow);
                            i += 1;
                            dtb.Rows[i][0] = "Receipt Denomination Count";
                            for (int x = 0; x < dstReport.Tables[9].Rows.Count; x++)
                            {
                                lawRow = dtb.NewRow();
                                dtb.Rows.Add(lawRow);
                                i += 1;
                                dtb.Rows[i][0] = (dstReport.Tables[9].Rows[x]["Particulars"].ToString() + strSpace15).Substring(0, 15) + "    " + General.Val(dstReport.Tables[9].Rows[x]["TotalAmount"].ToString()).ToString(General.GetNumericFormat());

                            }
                        }

                        lawRow = dtb.NewRow();
                        dtb.Rows.Add(lawRow);
                        i += 1;
                        dtb.Rows[i][0] = "--------------------------------------";
                        // After the separator the report ends with one blank row and then a row
                        // holding only spaces.
                        lawRow = dtb.NewRow();
                        dtb.Rows.Add(lawRow);
                        i += 1;
                        lawRow = dtb.NewRow();
                        dtb.Rows.Add(lawRow);
                        i += 1;
                        dtb.Rows[i][0] = "   ";
                    }
                }
                // Always true here, because row 0 was added before any data checks.
                if (dtb.Rows.Count > 0)
                {
                    dgvReport.DataSource = dtb;
                    this.dgvReport.Columns[0].Width = 300;
                    // A fixed-width font keeps the space-padded columns aligned in the single
                    // Particulars column.
                    this.dgvReport.Columns[0].DefaultCellStyle.Font = new Font("Courier New", 10, FontStyle.Regular);
                    this.dgvReport.Font = new Font("Courier New", 10, FontStyle.Regular);
                }

            }
        }
        /// <summary>
        /// Wired to Load in InitializeComponent; all report building happens in the constructor
        /// instead.
        /// </summary>
        private void frmCounterShiftClosingReport_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer container when it exists, then lets ReportForm release its own
        /// resources.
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
        /// Resizes and positions the group box and title label inherited from ReportForm, and sets
        /// this form's size, name, caption and Load handler. Layout is suspended during the changes
        /// and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Size = new System.Drawing.Size(1177, 40);
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.Location = new System.Drawing.Point(7, 20);
            this.lblReportTitle.Size = new System.Drawing.Size(1041, 14);
            // 
            // frmCounterShiftClosingReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(879, 457);
            this.Name = "frmCounterShiftClosingReport";
            this.Text = "Counter Shift Closing Report";
            this.Load += new System.EventHandler(this.frmCounterShiftClosingReport_Load);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
