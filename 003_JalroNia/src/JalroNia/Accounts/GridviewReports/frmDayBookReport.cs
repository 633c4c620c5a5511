/*
 * Shows a day book report in a child window of the main form, for the dates, branch and cost
 * center held in its public fields. On Load, GenerateReport fetches the rows from a stored
 * procedure. In detailed mode, GetDayBookReport recomputes a running balance, adds a DR/CR text
 * column and appends five blank rows. FormatDayBookReport fills those rows with total and
 * closing-balance lines, and the Shown handler makes them bold and scrolls to the end. In a
 * detailed row, Enter or a double-click opens the matching voucher, and the Options button reopens
 * the criteria form with the current values.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;


namespace JalroNia.Accounts.GridviewReports
{
    public class frmDayBookReport : ZenbeVia.Windows.Forms.ReportForm
    {
        /// <summary>
        /// The caller must set these before the form loads, because Load builds the report straight
        /// from them.
        /// </summary>
        public DateTime FromDate;
        public DateTime ToDate;
        /// <summary>
        /// True selects the summarized layout and grid code "DAYBOOK5"; false selects the detailed
        /// layout with running balance and footer rows ("DAYBOOK4").
        /// </summary>
        public bool IsSummarized;
        /// <summary>
        /// Passed to the stored procedure as is. btnOptions_Click treats 0 as "no cost center
        /// chosen".
        /// </summary>
        public int CostCenterID;

        private System.ComponentModel.IContainer components = null;

        #region "Constructor ..."

        public frmDayBookReport()
        {
            // These defaults are in place before the caller changes the fields, so the grid code
            // chosen below is always the summarized one; GenerateReport chooses it again from the
            // final flag.
            IsSummarized = true;
            CostCenterID = 0;
            InitializeComponent();

            if (CloseFormIfOpened)
                CloseOpenedForm(this.Name);

            ReportCode = "DAYBOOK";
            dgvReport.ControlCode = "36";
            dgvReport.GridViewCode = "DAYBOOK" + "4";
            if (IsSummarized)
                dgvReport.GridViewCode = "DAYBOOK" + "5";

            this.MdiParent = ZenbeVia.General.objFrmMain;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            this.btnOptions.Click += new System.EventHandler(this.btnOptions_Click);
            this.dgvReport.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvReport_KeyDown);
            this.dgvReport.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvReport_CellDoubleClick);
        }

        #endregion

        #region "Event Handlers ..."

        /// <summary>
        /// Only detailed rows open a voucher on double-click; summarized rows ignore it.
        /// </summary>
        private void dgvReport_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (IsSummarized == false)
                InvokeTransaction();
        }

        /// <summary>
        /// Enter calls InvokeTransaction whatever the mode. Rows or layouts without usable voucher
        /// columns fail silently inside it.
        /// </summary>
        private void dgvReport_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
                InvokeTransaction();
        }

        #endregion

        #region "Functions ..."

        /// <summary>
        /// Parses the current row's voucher columns and opens that transaction through
        /// TransactionInvoker. Any exception, including one from a blank footer row, is swallowed,
        /// so nothing happens.
        /// </summary>
        private void InvokeTransaction()
        {
            try
            {
                string v_VoucherPrefix, v_VoucherNumber, v_VoucherType, v_VoucherForm;
                string FullData = "";

                FullData = dgvReport.CurrentRow.Cells["Type"].FormattedValue.ToString();
                string[] formStr = FullData.Split(new char[] { ' ' });
                // The first word of Type is the voucher type, and the rest after the first space
                // is the form; "Sales Invoice Form" gives type "Sales" and form "Invoice Form".
                // With no space, IndexOf returns -1, so the form is the whole text.
                v_VoucherType = formStr[0];
                v_VoucherForm = FullData.Substring((FullData.IndexOf(' '))+1);

                FullData = dgvReport.CurrentRow.Cells["No"].FormattedValue.ToString();
                string[] splitStr = FullData.Split(new char[] { ' ' });

                // "No" must be "prefix number", such as "SI 125". Without a space, splitStr[1]
                // throws and the catch ends the call.
                v_VoucherPrefix = splitStr[0];
                v_VoucherNumber = splitStr[1];

                // The digit 1 is placed before the year ID text; "23" becomes 123.
                long v_FinancialYearID = Convert.ToInt64("1" + dgvReport.CurrentRow.Cells["TrnsYearID"].FormattedValue.ToString());                

                // Only a positive voucher number opens a transaction form.
                if (ZenbeVia.General.Val(v_VoucherNumber) > 0)
                {

                    JalroNia.General.Classes.TransactionInvoker objTrnsInvoker = new JalroNia.General.Classes.TransactionInvoker();
                    objTrnsInvoker.VoucherForm = v_VoucherForm;
                    objTrnsInvoker.VoucherPrefix = v_VoucherPrefix;
                    objTrnsInvoker.VoucherType = v_VoucherType;
                    objTrnsInvoker.FinancialYearID = v_FinancialYearID;
                    objTrnsInvoker.VoucherNumber = Convert.ToInt64(v_VoucherNumber);

                    objTrnsInvoker.ShowTransactionForm();
               
                }
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Opens the criteria form loaded with this report's settings, unless one is already open
        /// and gets activated instead. This handler does not refresh the report.
        /// </summary>
        private void btnOptions_Click(object sender, System.EventArgs e)
        {
            frmDayBook frm = new frmDayBook();
            if (ActivateIfOpened(frm.Name,"") == false)
            {
                frm.dtpFrom.Value = this.FromDate;
                frm.dtpTo.Value = this.ToDate;
                frm.IsSummarized = this.IsSummarized;

                // A nonzero cost center enables the cost center controls and selects it; zero
                // disables them.
                if (this.CostCenterID != 0)
                {
                    frm.chkCostcenter.Enabled = true;
                    frm.cbCostCenter.Enabled = true;
                    frm.cbCostCenter.SelectedValue = this.CostCenterID;
                }
                else
                {
                    frm.chkCostcenter.Enabled = false;
                    frm.cbCostCenter.Enabled = false;
                }
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Rebuilds the grid from the current field values.
        /// </summary>
        private void btnRefresh_Click(object sender, System.EventArgs e)
        {
            GenerateReport();
        }

        /// <summary>
        /// Both modes call the same procedure with the same parameters. Only detailed mode
        /// post-processes rows, and it swallows errors, returning whatever the dataset holds at
        /// that point.
        /// </summary>
        private DataSet GetDayBookReport(DateTime fromDate, DateTime ToDate)
        {
            DataSet dsDayBook = new DataSet();
            object[,] prams;
            if (IsSummarized == false)
            {
                string canBeNegative;
                double Prev = 0;

                try
                {
                    prams = new object[,] {{"@FromDate",fromDate.Date},
							              {"@ToDate",ToDate.Date},
							              {"@BranchID",ZenbeVia.General.BRANCHID},
                                          {"@CostCenterID",CostCenterID}
                    };

                    dsDayBook = ZenbeVia.DB.ExecuteQuery_SP("Sp_GetDayBook__MOVE_QUERY", prams);
                    // The opening row's signed BalanceDR is split into columns: 300 stays in
                    // BalanceDR with BalanceCR blank, while -300 becomes 300 in BalanceCR with
                    // BalanceDR blank.
                    if (Convert.ToDouble(dsDayBook.Tables[0].Rows[0]["BalanceDR"]) >= 0)
                    {
                        dsDayBook.Tables[0].Rows[0]["BalanceDR"] = dsDayBook.Tables[0].Rows[0]["BalanceDR"];
                        dsDayBook.Tables[0].Rows[0]["BalanceCR"] = "";
                    }
                    else
                    {
                        dsDayBook.Tables[0].Rows[0]["BalanceCR"] = Math.Abs(Convert.ToDouble(dsDayBook.Tables[0].Rows[0]["BalanceDR"]));
                        dsDayBook.Tables[0].Rows[0]["BalanceDR"] = "";
                    }
                    // Each row's Balance is the previous row's Balance plus its own TDR, stored as
                    // formatted text; for example 100 then TDR 50 gives 150. Zero margin cells are
                    // blanked.
                    for (int i = 1; i < dsDayBook.Tables[0].Rows.Count; i++)
                    {
                        Prev = Convert.ToDouble(dsDayBook.Tables[0].Rows[i - 1]["Balance"]) + Convert.ToDouble(dsDayBook.Tables[0].Rows[i]["TDR"]);
                        dsDayBook.Tables[0].Rows[i]["Balance"] = Prev.ToString(ZenbeVia.General.GetNumericFormat());
                        if (Convert.ToDouble(dsDayBook.Tables[0].Rows[i]["DayroMarginDR"]) == 0)
                            dsDayBook.Tables[0].Rows[i]["DayroMarginDR"] = "";
                        if (Convert.ToDouble(dsDayBook.Tables[0].Rows[i]["DayroMarginCR"]) == 0)
                            dsDayBook.Tables[0].Rows[i]["DayroMarginCR"] = "";
                    }
                    // Turns the signed balance into display text: -250 becomes "250 CR" and 250
                    // becomes "250 DR".
                    for (int m = 0; m < dsDayBook.Tables[0].Rows.Count; m++)
                    {
                        Prev = Convert.ToDouble(dsDayBook.Tables[0].Rows[m]["Balance"]);
                        if (Prev < 0)
                            canBeNegative = Math.Abs(Prev).ToString(ZenbeVia.General.GetNumericFormat()) + " CR";
                        else
                            canBeNegative = Prev.ToString(ZenbeVia.General.GetNumericFormat()) + " DR";
                        dsDayBook.Tables[0].Rows[m]["CanbeNegative"] = canBeNegative;
                    }

                    // Appends exactly five empty rows. FormatDayBookReport and the Shown handler
                    // find the footer lines by counting back from the end, so this count must
                    // match their offsets.
                    for (int j = 0; j < 5; j++)
                    {
                        DataRow newRow = dsDayBook.Tables[0].NewRow();
                        dsDayBook.Tables[0].Rows.Add(newRow);
                    }
                }
                catch (Exception ex)
                { }
                // If the procedure returns no rows, Rows[0] throws first, no blank rows are added,
                // and the footer code then fails inside its own catch.
                return dsDayBook;
            }
            else
            {
                prams = new object[,] {{"@FromDate",fromDate.Date},
							              {"@ToDate",ToDate.Date},
							              {"@BranchID",ZenbeVia.General.BRANCHID},
                                          {"@CostCenterID",CostCenterID}
                    };

                dsDayBook = ZenbeVia.DB.ExecuteQuery_SP("Sp_GetDayBook__MOVE_QUERY", prams);

                return dsDayBook;
            }
        }


        /// <summary>
        /// The grid code must be set before loading design settings, because the flag may have
        /// changed since construction.
        /// </summary>
        private void GenerateReport()
        {
            DataSet dsData = new DataSet();
            dgvReport.GridViewCode = "DAYBOOK" + (IsSummarized ? "5" : "4");
            dsData = GetDayBookReport(this.FromDate, this.ToDate);
            FormatDayBookReport(dsData);
            this.WindowState = FormWindowState.Maximized;
            dgvReport.LoadGridViewDesignSettings();
        }

        /// <summary>
        /// Binds the table and lays out columns for the mode. Any missing column throws, and the
        /// catch stops the remaining formatting silently.
        /// </summary>
        private void FormatDayBookReport(DataSet ds)
        {
            try
            {
                dgvReport.DataSource = ds.Tables[0];
                if (IsSummarized == false)
                {

                    dgvReport.Columns["CostCenterID"].Visible = false;

                    dgvReport.Columns["TDR"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                    dgvReport.Columns["TCR"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                    dgvReport.Columns["Balance"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["TDR"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["TCR"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                    dgvReport.Columns["CanbeNegative"].DefaultCellStyle.ForeColor = Color.Red;

                    dgvReport.Columns["No"].Width = 60;
                    dgvReport.Columns["BillNo"].Width = 60;
                    dgvReport.Columns["Date"].Width = 90;
                    dgvReport.Columns["No"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["BillNo"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["Narration"].Width = 120;
                    dgvReport.Columns["TDR"].Width = 80;
                    dgvReport.Columns["TCR"].Width = 80;
                    dgvReport.Columns["Balance"].Width = 80;
                    dgvReport.Columns["CanbeNegative"].Width = 80;
                    dgvReport.Columns["MaterializedOnType"].Visible = false;
                    dgvReport.Columns["MaterializedOnNo"].Visible = false;


                    // Of the five appended rows, the first (Count-5) gets the column totals plus
                    // the last data row's balance, found at Count-6. The third gets the first
                    // row's balance, and the fourth gets the closing balance. The second and fifth
                    // stay empty as spacers.
                    dgvReport.Rows[dgvReport.Rows.Count - 5].Cells["Narration"].Value = "Total :";
                    dgvReport.Rows[dgvReport.Rows.Count - 5].Cells["TDR"].Value = dgvReport.CalculateColumnSum("TDR").ToString(ZenbeVia.General.GetNumericFormat());
                    dgvReport.Rows[dgvReport.Rows.Count - 5].Cells["TCR"].Value = dgvReport.CalculateColumnSum("TCR").ToString(ZenbeVia.General.GetNumericFormat());
                    dgvReport.Rows[dgvReport.Rows.Count - 5].Cells["Balance"].Value = dgvReport.Rows[dgvReport.Rows.Count - 6].Cells["Balance"].Value;

                    dgvReport.Rows[dgvReport.Rows.Count - 3].Cells["TDR"].Value = "Today's Total :";
                    dgvReport.Rows[dgvReport.Rows.Count - 3].Cells["Balance"].Value = dgvReport.Rows[0].Cells["Balance"].Value;

                    dgvReport.Rows[dgvReport.Rows.Count - 2].Cells["Narration"].Value = "Closing Balance :";
                    dgvReport.Rows[dgvReport.Rows.Count - 2].Cells["Balance"].Value = dgvReport.Rows[dgvReport.Rows.Count - 6].Cells["Balance"].Value;


                    // Called directly so bolding and scrolling also happen after a refresh, since
                    // Shown only fires once.
                    frmDayBookReport_Shown(null, null);
                }
                else
                {
                    dgvReport.Columns["SlNo"].Width = 25;
                    dgvReport.Columns["AsOnDate"].Width = 100;
                    dgvReport.Columns["PartyName"].Width = 120;
                    dgvReport.Columns["AddressWithPhone"].Width = 150;
                }
            }
            catch (Exception ex)
            {

            }
        }



        private void frmDayBookReport_Load(object sender, EventArgs e)
        {
            lblReportTitle.Text = "DayBook : " + FromDate.ToShortDateString() + " To " + ToDate.ToShortDateString();
            GenerateReport();
        }

        /// <summary>
        /// Bolds the three footer rows, then scrolls so the last row is shown and makes its first
        /// visible cell current.
        /// </summary>
        private void frmDayBookReport_Shown(object sender, EventArgs e)
        {
            if (dgvReport.Rows.Count > 0 && IsSummarized == false)
            {
                dgvReport.SetRowBold(dgvReport.Rows.Count - 5);
                dgvReport.SetRowBold(dgvReport.Rows.Count - 3);
                dgvReport.SetRowBold(dgvReport.Rows.Count - 2);
                dgvReport.FirstDisplayedScrollingRowIndex = dgvReport.Rows.Count - 1;
                dgvReport.CurrentCell = dgvReport[dgvReport.FirstDisplayedScrollingColumnIndex, dgvReport.FirstDisplayedScrollingRowIndex];
            }
        }

        #endregion

        #region "Windows Form Designer generated code"

        /// <summary>
        /// Disposes designer components before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Hooks up Load and Shown, which is how opening the form starts GenerateReport and the
        /// footer styling.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            //
            //lblReportTitle
            //
            this.lblReportTitle.Location = new System.Drawing.Point(7, 20);
            //
            //frmDayBookReport
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7.0F, 15.0F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(783, 437);
            this.Name = "frmDayBookReport";
            this.Text = "Day Book";
            this.Load += new System.EventHandler(this.frmDayBookReport_Load);
            this.Shown += new System.EventHandler(this.frmDayBookReport_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
