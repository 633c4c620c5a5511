/*
 * Shows one ledger's vouchers for a date range in a grid, with an optional opening balance, a
 * summary mode and a separate pending-cheque section. The caller sets the public fields after
 * construction. Load then calls GenerateReport, which runs the ledger stored procedure through
 * GetLedgerReport and turns its first table into running-balance rows. One of two formatting
 * methods then appends five rows for the total, closing balance and grand total, and calls the
 * Shown handler to bold rows and scroll to the end. Row indexes to highlight collect in the Red
 * and Blue strings as the table is built and formatted. Enter or double-click opens the selected
 * voucher, or in summary mode opens another copy of this form for the row's related ledger.
 */
using ZenbeVia.Windows.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;


namespace JalroNia.Accounts.GridviewReports
{
    /// <summary>
    /// Report window driven only by its public fields, which must be assigned between construction
    /// and Load because Load and Refresh rebuild the whole grid from them.
    /// </summary>
    public class frmLedgerReportView : ReportForm
    {
        
        #region public variables


        public long LedgerID = 0;
        public long AccGroupID = 0;
        public long RelatedLedgerID = -1;
        public string LedgerName = "";
        public string CounterName = "";
        public string CostCentreName = "";
        public string ProjectName = "";
        public string RelatedLedgerName = "";
        public DateTime FromDate;
        public DateTime ToDate;
        /// <summary>
        /// When false, GetLedgerReport drops the procedure's first row (if more than one row came
        /// back) and the Closing Balance cell gets a text label instead of row 0's Amount.
        /// </summary>
        public bool ShowOpeningBal = true;
        /// <summary>
        /// Counter, cost centre and project filters use the same rule: a value above zero adds the
        /// name to the title and ticks the matching option.
        /// </summary>
        public int CounterID = 0;
        public int CostCentreID = -1;
        public int ProjectID = -1;
        /// <summary>
        /// Grid index of the Total row, written by FormatAccLedgerReport as Rows.Count - 5 and read
        /// back when filling the Grand Total row.
        /// </summary>
        public int TotalRowIndex;
        public bool ShowSumamry = false;
        public bool ShowFCAmount = false;
        public bool ShowWithDetails = false;
        public bool showNonPostedTrans = false;
        public bool HideCashSales = false;
        public bool ShowSeprateColorForDebitAndCredit = false;
        /// <summary>
        /// Switches GetLedgerReport to the two-section layout: posted rows, then rows whose
        /// ismediumofpayment is 1 under a "Pending Cheques" heading.
        /// </summary>
        public bool ShowPendingChequeBalance = false;
        #endregion
        #region private variables
        /// <summary>
        /// Semicolon-terminated list of grid row indexes, such as "4;9;", that BoldGridlines makes
        /// bold.
        /// </summary>
        private string Red = "";
        /// <summary>
        /// Same format as Red. These rows are made bold and coloured blue.
        /// </summary>
        private string Blue = "";
        /// <summary>
        /// Table from the latest GenerateReport, including the five rows appended by formatting.
        /// The statement menu hands it to the statement windows, and it stays empty until a report
        /// has been generated.
        /// </summary>
        private DataTable dtForStatement = new DataTable();
        private System.ComponentModel.IContainer components = null;

        #endregion
        /// <summary>
        /// Pass true to skip CloseOpenedForm. InvokeSummary does this, so the drill-down copy,
        /// which has the same Name, opens next to the form it came from.
        /// </summary>
        public frmLedgerReportView(bool invokeFromSummary = false)
        {
            // InitializeComponent runs first because it sets Name, which CloseOpenedForm reads on
            // the next line.
            InitializeComponent();
            if (CloseFormIfOpened && !invokeFromSummary)
                CloseOpenedForm(this.Name);
            ReportCode = "4022";
            dgvReport.ControlCode = "1220";
            dgvReport.GridViewCode = "1";
            // Each instance becomes a child of the application's main MDI window.
            MdiParent = ZenbeVia.General.objFrmMain;
            // Grid and button handlers are wired here. Load, Shown and KeyUp are wired inside
            // InitializeComponent.
            btnRefresh.Click += new EventHandler(btnRefresh_Click);
            btnOptions.Click += new EventHandler(btnOptions_Click);
            dgvReport.KeyDown += new      System.Windows.Forms.KeyEventHandler(dgvReport_KeyDown);
            dgvReport.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(dgvReport_CellDoubleClick);
            this.AddMoreMenus();
        }
        /// <summary>
        /// Makes the extra toolbar dropdown visible and adds three entries: the ledger statement,
        /// the balance view and the billwise statement for the selected row.
        /// </summary>
        private void AddMoreMenus()
        {
            tsBtnMore.Visible = true;
            var btnCustomerStatement = new ToolStripMenuItem("Ledger Statement");
            tsBtnMore.DropDownItems.Add(btnCustomerStatement);
            btnCustomerStatement.Click+=new EventHandler(MnuStatement_Click);
            var btnCustomerBalanceView = new ToolStripMenuItem("Balance View");
            tsBtnMore.DropDownItems.Add(btnCustomerBalanceView);
            btnCustomerBalanceView.Click+=new EventHandler(MnuCustomerBalanceView_Click);
            var btnBillwiseDetails = new ToolStripMenuItem("Billwise Statement");
            tsBtnMore.DropDownItems.Add(btnBillwiseDetails);
            btnBillwiseDetails.Click += new EventHandler(MnuBillwisedetails_Click);
        }

       
        #region Events
        /// <summary>
        /// Reads the current row by column position, so it depends on the column order the
        /// procedure returns. It acts only when cell 7 converts to a positive number. For example,
        /// vType "S", Prefix "INV" and form name "12" produce the key "S-INV-12#", passed with
        /// Amount plus Adjusted. It is also called from Ctrl+B with null arguments, and any
        /// exception, such as no current row, is swallowed, so nothing opens.
        /// </summary>
        private void MnuBillwisedetails_Click(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToInt64(dgvReport.CurrentRow.Cells[7].Value) > 0)
                {
                    long vNo = Convert.ToInt64(dgvReport.CurrentRow.Cells[5].FormattedValue);
                    string Prefix = dgvReport.CurrentRow.Cells[6].Value.ToString();
                    string vFormName = dgvReport.CurrentRow.Cells[7].Value.ToString();
                    string vType = dgvReport.CurrentRow.Cells[11].Value.ToString();
                    decimal Amount = Convert.ToDecimal(dgvReport.CurrentRow.Cells[13].Value.ToString());
                    decimal Adjusted = Convert.ToDecimal(dgvReport.CurrentRow.Cells[15].Value.ToString());

                    DevExpressReports.frmBillwiseAdjustedList frm = new DevExpressReports.frmBillwiseAdjustedList(vType + "-" + Prefix + "-" + vFormName + "#", Amount + Adjusted, vNo);
                    frm.ShowDialog();
                }
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Runs PGetLedgerDetailedBalance with only the branch, the ledger and ToDate, so FromDate
        /// and the counter, cost centre and project filters do not affect this view. It shows the
        /// first returned table in the generic viewer.
        /// </summary>
        private void MnuCustomerBalanceView_Click(object sender, EventArgs e)
        {
            try
            {
                DataSet ds = new DataSet();
                DataTable dt = new DataTable();
                object[,] obj = { { "@BRANCHID", ZenbeVia.General.BRANCHID }, { "@LEDGERID", LedgerID }, { "@Todate", ToDate } };
                ds = ZenbeVia.DB.ExecuteQuery_SP("PGetLedgerDetailedBalance", obj);
                JalroNia.Accounts.DevExpressReports.frmReportViewer report = new DevExpressReports.frmReportViewer("BillwiseLedgerBalanceView", ds.Tables[0], JalroNia.General.testprintersettingsCompany.Company);
                report.ShowReport();
                report.Show();
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Looks for a LedgerStatement.repx layout under the application's PrintLayouts folder.
        /// Without it, the built-in statement form is used. With it, the generic viewer renders
        /// that layout. Both receive dtForStatement, so the statement reflects the last generated
        /// grid.
        /// </summary>
        private void MnuStatement_Click(object sender, EventArgs e)
        {
            try
            {
                if (!new System.IO.FileInfo(ZenbeVia.General.APPLICATIONFOLDER + "\\PrintLayouts\\LedgerStatement.repx").Exists)
                {
                    JalroNia.Accounts.DevExpressReports.frmLedgerStatement f = new JalroNia.Accounts.DevExpressReports.frmLedgerStatement();
                    f.FromDate = FromDate;
                    f.ToDate = ToDate;
                    f.Ledger = LedgerName;
                    f.SetValuesToControls(dtForStatement);
                    f.Show();
                }
                else
                {
                    JalroNia.Accounts.DevExpressReports.frmReportViewer f = new JalroNia.Accounts.DevExpressReports.frmReportViewer("LedgerStatement", dtForStatement, JalroNia.General.testprintersettingsCompany.Company);
                    f.FromDate = FromDate;
                    f.ToDate = ToDate;
                    f.LedgerName = LedgerName;
                    f.ShowReport();
                    f.Show();
                }
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Double-click and Enter share InvokeTransaction, so both honour the summary/detail
        /// switch.
        /// </summary>
        private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            InvokeTransaction();
        }

        private void dgvReport_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                InvokeTransaction();
        }

        /// <summary>
        /// Opens a new copy of this form with the current filters and the selected row's related
        /// ledger. ShowSumamry and ShowOpeningBal are forced off so it lists individual vouchers. A
        /// row whose RelatedLedgerID does not parse as a long, such as the blank appended rows,
        /// makes it return without opening anything.
        /// </summary>
        private void InvokeSummary()
        {
            // The selected row's related ledger is passed only to the drill-down window.
            long rowRelatedLedgerID;
            if (!long.TryParse(dgvReport.CurrentRow.Cells["RelatedLedgerID"].FormattedValue.ToString(), out rowRelatedLedgerID))
                return;
            string action = dgvReport.CurrentRow.Cells["Action"].FormattedValue.ToString();
            // The true argument keeps the new copy from closing this one in its constructor.
            frmLedgerReportView frm = new frmLedgerReportView(true);
            frm.LedgerID = LedgerID;
            frm.LedgerName = LedgerName;
            frm.FromDate = FromDate;
            frm.ToDate = ToDate;
            frm.ShowSumamry = false;
            frm.CounterID = CounterID ;
            frm.CounterName = CounterName ;
            frm.CostCentreID = CostCentreID;
            frm.CostCentreName = CostCentreName ;
            frm.ProjectID = ProjectID;
            frm.ProjectName = ProjectName;
            frm.HideCashSales = HideCashSales;
            frm.ShowFCAmount = ShowFCAmount;
            frm.RelatedLedgerID = rowRelatedLedgerID;
            frm.RelatedLedgerName = RelatedLedgerName;
            frm.ShowOpeningBal = false;
            frm.Show();
        }
        /// <summary>
        /// In detail mode, splits the Prefix cell on a space. The first part becomes the voucher
        /// prefix, and the second becomes the voucher number handed to TransactionInvoker. For
        /// example, "INV 125" gives prefix "INV" and number 125. The VNo value is read but not
        /// passed on. A cell without a space makes StrArr[1] throw, and the catch leaves the click
        /// with no effect.
        /// </summary>
        private void InvokeTransaction()
        {
            if (ShowSumamry)
            {
                InvokeSummary();
            }
            else
            {
                try
                {
                    string Prefix, vType="", vSubType="", vFormName="";
                    long vNo = 0,fcYear;
                    vNo = Convert.ToInt64(dgvReport.CurrentRow.Cells["VNo"].FormattedValue.ToString());
                    // The row carries the voucher type in Vtype and the form name in CFormName.
                    vType = dgvReport.CurrentRow.Cells["Vtype"].FormattedValue.ToString();
                    vFormName = dgvReport.CurrentRow.Cells["CFormName"].FormattedValue.ToString();
                    string str = dgvReport.CurrentRow.Cells["Prefix"].FormattedValue.ToString();
                    string[] StrArr = str.Split(' ');
                    Prefix = StrArr[0];
                    vSubType = StrArr[1];
                    // FCYear holds the voucher's financial year id.
                    fcYear = Convert.ToInt64(dgvReport.CurrentRow.Cells["FCYear"].FormattedValue.ToString());
                    // Only a positive second part opens a voucher, so total and blank rows are
                    // ignored.
                    if (ZenbeVia.General.Val(vSubType)>0)
                    {
                        JalroNia.General.Classes.TransactionInvoker tr = new JalroNia.General.Classes.TransactionInvoker();
                        tr.VoucherForm =vFormName;
                        tr.VoucherPrefix = Prefix;
                        tr.VoucherType = vType;
                        tr.FinancialYearID = fcYear;
                        tr.VoucherNumber = Convert.ToInt64(vSubType);
                        tr.ShowTransactionForm();
                    }
                }
                catch (Exception ex) { }
            }
        }
        /// <summary>
        /// Opens the report options dialog pre-filled from this form's fields. This happens only
        /// when ActivateIfOpened returns false for the dialog's Name, so an options window that is
        /// already open is reused and these values are not pushed into it.
        /// </summary>
        private void btnOptions_Click(object sender, EventArgs e)
        {
            frmLedgerReport frm = new frmLedgerReport();
            if (!ActivateIfOpened(frm.Name))
            {
                frm.dtpFrom.Value = FromDate;
                frm.dtpTo.Value = ToDate;
                frm.cbLedger.SelectedValue = LedgerID;
                if (LedgerID == -1)
                    frm.rbAll.Checked = true;
                frm.chkShowSummary.Checked = this.ShowSumamry;
                frm.chkOpeningBal.Checked = this.ShowOpeningBal;
                frm.chkIgnoreCashsales.Checked = this.HideCashSales;
                frm.chkShowSeperateColorForDebitAndCredit.Checked = this.ShowSeprateColorForDebitAndCredit;
                frm.chkShowPendingCheques.Checked = this.ShowPendingChequeBalance;
                if (CounterID > 0)
                {
                    frm.chkCounter.Checked = true;
                    frm.cbCounter.SelectedValue = CounterID;
                }
                if (CostCentreID > 0)
                {
                    frm.ckbCostCentre.Checked = true;
                    frm.cbCostCentre.SelectedValue = CostCentreID;
                }
                if (ProjectID > 0)
                {
                    frm.chkProject.Checked = true;
                    frm.cbProject.SelectedValue = ProjectID;
                }
                // A related ledger of zero or less clears the combo selection with SelectedIndex
                // -1 instead of leaving its default item selected.
                if (RelatedLedgerID > 0)
                {
                    frm.ckbRelatedLedger.Checked = true;
                    frm.cbRelatedLedger.SelectedValue = RelatedLedgerID;
                }
                else
                {
                    frm.cbRelatedLedger.SelectedIndex = -1;
                }
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Rebuilds the report, then reapplies the grid's saved design settings, because rebinding
        /// the DataSource recreates the columns.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            GenerateReport();
            dgvReport.LoadGridViewDesignSettings();
        }
        #endregion
        #region Methods
        /// <summary>
        /// Each index in Red and Blue ends with ';', so Split leaves an empty last element that the
        /// Length - 1 bound skips. For example, "12;15;" gives rows 12 and 15. The two lists have
        /// separate try blocks, so a bad entry in Red does not stop Blue from being applied.
        /// </summary>
        private void BoldGridlines()
        {
            try
            {
                string[] r = Red.Split(';');
                for (int i = 0; i < r.Length - 1; i++)
                {
                    dgvReport.SetRowBold(Convert.ToInt32(r[i]));
                }
            }
            catch (Exception ex) { }
            try
            {
                string[] b = Blue.Split(';');
                for (int i = 0; i < b.Length - 1; i++)
                {
                    // Blue rows use the form's own font name and size, made bold.
                    dgvReport.Rows[Convert.ToInt32(b[i])].DefaultCellStyle.Font = new Font(Font.Name, Font.Size,
                       FontStyle.Bold);
                    dgvReport.Rows[Convert.ToInt32(b[i])].DefaultCellStyle.ForeColor = Color.Blue;
                }
            }
            catch (Exception ex) { }
        }
        /// <summary>
        /// Runs PAccLedgerReportView with every filter field and reshapes its first table in place.
        /// The ToDate parameter hides the field of the same name. The opening-row removal and split
        /// read the ShowOpeningBal field, while the pending-cheque section reads the
        /// ShowOpeningBalance parameter. GenerateReport passes the field, so there the two agree.
        /// </summary>
        private DataSet GetLedgerReport(long ledgerId, DateTime fromDate, DateTime ToDate, bool ShowOpeningBalance = true)
        {
            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            object[,] obj = { { "@LEDGERID", ledgerId }, { "@FROMDATE", fromDate }, { "@TODATE", ToDate },
                                { "@BRANCHID",ZenbeVia.General.BRANCHID},{"@COUNTERID",CounterID },{"@COSTCENTREID",CostCentreID},
                                {"@RELATEDLEDGERID",this.RelatedLedgerID }, {"@SHOWSUMMARY",this.ShowSumamry},{"@SHOWFC",ShowFCAmount},
                                {"@HIDECASHSALES",this.HideCashSales},{"@PROJECTID",ProjectID},};
            ds = ZenbeVia.DB.ExecuteQuery_SP("PAccLedgerReportView", obj);
            // The title is rebuilt on each call. Each active counter, cost centre or project
            // filter appends its text to the label and then appends the whole label to the window
            // caption as well.
            lblReportTitle.Text = "Ledger: " + LedgerName + " Period: " + fromDate.ToShortDateString() + " - " + ToDate.ToShortDateString();
            if (CounterID > 0)
            {
                this.lblReportTitle.Text += "Counter: " + CounterName;
                this.Text = this.Text + this.lblReportTitle.Text;
            }
            if (CostCentreID > 0)
            {
                this.lblReportTitle.Text += " Cost Centre: " + CostCentreName;
                this.Text = this.Text + this.lblReportTitle.Text;
            }
            if (ProjectID > 0)
            {
                this.lblReportTitle.Text += " Project: " + ProjectName;
                this.Text = this.Text + this.lblReportTitle.Text;
            }
            string CRDR;
            double diff = 0;
            try
            {
                // The procedure's first row is the opening balance row. It is removed only when
                // other rows follow, so a result with just that row still shows it.
                if (ds.Tables[0].Rows.Count > 1)
                    if (!ShowOpeningBal)
                        ds.Tables[0].Rows.RemoveAt(0);
                if (ShowOpeningBal)
                {
                    // The opening row's signed Amount decides its column. For example, 250 shows
                    // as Debit 250, and -250 shows as Credit 250 with Debit blank.
                    if (Convert.ToDouble(ds.Tables[0].Rows[0]["Amount"]) >= 0)
                    {
                        ds.Tables[0].Rows[0]["Debit"] = ds.Tables[0].Rows[0]["Amount"];
                        ds.Tables[0].Rows[0]["Credit"] = "";
                    }
                    else
                    {
                        ds.Tables[0].Rows[0]["Credit"] = Math.Abs(Convert.ToDouble(ds.Tables[0].Rows[0]["Amount"]));
                        ds.Tables[0].Rows[0]["Debit"] = "";
                    }
                }
                dt = ds.Tables[0];
                // Builds a new table with the same schema in two sections. diff is one running
                // balance that is not reset between the posted and pending sections, so pending
                // rows continue from the posted closing figure. cr and dd total only the pending
                // section.
                if (ShowPendingChequeBalance)
                {
                    int ti = 0;
                    double PostedBal = 0, cr = 0, dd = 0;
                    DataTable dtnew = new DataTable();
                    DataView dv = new DataView();
                    dtnew = dt.Clone();
                    dv = dt.DefaultView;
                    // Filtering the DefaultView and calling ToTable copies just the posted rows
                    // (ismediumofpayment 0) into a separate table. ds.Tables[0] itself keeps all
                    // rows for the second filter below.
                    dv.RowFilter = "ismediumofpayment=0";
                    dt = dv.ToTable();
                    if (ShowOpeningBalance)
                    {
                        // The posted opening figure comes from the ledger master at FromDate, not
                        // from the procedure's opening row. A positive balance goes to Debit, and
                        // zero or negative goes to Credit as its absolute value.
                        PostedBal = new CydaVo.Masters.AccountLedgers().GetLedgerBalance(ledgerId, fromDate);
                        dtnew.Rows.Add();
                        dtnew.Rows[ti]["Vtype"] = "Opening Balance";
                        dtnew.Rows[ti]["VDate"] = fromDate.ToString("dd/MMM/yyyy");
                        dtnew.Rows[ti]["Party"] = "";
                        dtnew.Rows[ti]["parentname"] = "";
                        dtnew.Rows[ti]["DrTotal"] = "";
                        dtnew.Rows[ti]["VName"] = "Opening Balance";
                        if (PostedBal > 0)
                        {
                            dtnew.Rows[ti]["Debit"] = (Math.Abs(PostedBal).ToString(ZenbeVia.General.GetNumericFormat()));
                            dtnew.Rows[ti]["Credit"] = "";
                        }
                        else
                        {
                            dtnew.Rows[ti]["Credit"] = (Math.Abs(PostedBal).ToString(ZenbeVia.General.GetNumericFormat()));
                            dtnew.Rows[ti]["Debit"] = "";
                        }
                        dtnew.Rows[ti]["Amount"] = "";
                        dtnew.Rows[ti]["ismediumofpayment"] = "";
                        dtnew.Rows[ti]["DrcrBalance"] = "";
                        dtnew.Rows[ti]["CFormName"] = "";
                        dtnew.Rows[ti]["LedgerID"] = 0;
                        dtnew.Rows[ti]["ContraStr"] = 0;
                        dtnew.Rows[ti]["RelatedLedgerID"] = "";
                        dtnew.Rows[ti]["FCYear"] = 0;
                        // This seeds the running balance. For example, a balance of -300 fills
                        // Credit with 300, so diff becomes -300 and Amount reads "300 Cr".
                        diff += (ZenbeVia.General.Val(dtnew.Rows[ti]["Debit"]) - ZenbeVia.General.Val(dtnew.Rows[ti]["Credit"]));
                        if (diff < 0)
                            dtnew.Rows[ti]["Amount"] = Math.Abs(diff).ToString(ZenbeVia.General.GetNumericFormat()) + " Cr";
                        else
                            dtnew.Rows[ti]["Amount"] = Math.Abs(diff).ToString(ZenbeVia.General.GetNumericFormat()) + " Dr";
                        ti++;
                    }
                    if (dt.Rows.Count > 0)
                    {
                        for (int a = 0; a < dt.Rows.Count; a++)
                        {
                            dtnew.Rows.Add();
                            // In this loop ti always points at the row just added. The first row
                            // reuses the index left by the opening row (or 0 without one), and
                            // later rows advance it before writing.
                            if (a > 0)
                                ti++;
                            dtnew.Rows[ti]["Vtype"] = dt.Rows[a]["Vtype"].ToString();
                            dtnew.Rows[ti]["VDate"] = dt.Rows[a]["VDate"].ToString();
                            dtnew.Rows[ti]["Party"] = dt.Rows[a]["Party"].ToString();
                            dtnew.Rows[ti]["parentname"] = dt.Rows[a]["parentname"].ToString();
                            dtnew.Rows[ti]["DrTotal"] = dt.Rows[a]["DrTotal"].ToString();
                            dtnew.Rows[ti]["VName"] = dt.Rows[a]["VName"].ToString();
                            dtnew.Rows[ti]["Debit"] = dt.Rows[a]["Debit"].ToString();
                            dtnew.Rows[ti]["Credit"] = dt.Rows[a]["Credit"].ToString();
                            dtnew.Rows[ti]["Amount"] = dt.Rows[a]["Amount"].ToString();
                            dtnew.Rows[ti]["ismediumofpayment"] = dt.Rows[a]["ismediumofpayment"].ToString();
                            dtnew.Rows[ti]["DrcrBalance"] = dt.Rows[a]["DrcrBalance"].ToString();
                            dtnew.Rows[ti]["CFormName"] = dt.Rows[a]["CFormName"].ToString();
                            dtnew.Rows[ti]["LedgerID"] = dt.Rows[a]["LedgerID"].ToString();
                            dtnew.Rows[ti]["ContraStr"] = dt.Rows[a]["ContraStr"].ToString();
                            dtnew.Rows[ti]["RelatedLedgerID"] = dt.Rows[a]["RelatedLedgerID"].ToString();
                            dtnew.Rows[ti]["FCYear"] = dt.Rows[a]["FCYear"].ToString();
                            dtnew.Rows[ti]["Narration"] = dt.Rows[a]["Narration"].ToString();
                            // Debit minus Credit is added to the running balance, which then
                            // replaces the row's Amount. For example, an opening of "300 Cr"
                            // followed by a debit of 500 gives diff 200, written as "200 Dr".
                            diff += (ZenbeVia.General.Val(dtnew.Rows[ti]["Debit"]) - ZenbeVia.General.Val(dtnew.Rows[ti]["Credit"]));
                            if (diff < 0)
                                dtnew.Rows[ti]["Amount"] = Math.Abs(diff).ToString(ZenbeVia.General.GetNumericFormat()) + " Cr";
                            else
                                dtnew.Rows[ti]["Amount"] = Math.Abs(diff).ToString(ZenbeVia.General.GetNumericFormat()) + " Dr";
                            // Prefixing "0" lets a blank cell parse as zero. "" becomes "0", and
                            // "150.00" becomes "0150.00", which is 150. Zero amounts are then
                            // shown blank.
                            if ((Convert.ToDouble("0" + dtnew.Rows[ti]["Debit"]) == 0))
                                dtnew.Rows[ti]["Debit"] = "";
                            if ((Convert.ToDouble("0" + dtnew.Rows[ti]["Credit"]) == 0))
                                dtnew.Rows[ti]["Credit"] = "";
                        }
                        // A Balance row repeats the last running Amount and is queued for bolding
                        // in Red. The ti += 2 step and the extra Add leave one empty row before
                        // the "Pending Cheques" heading.
                        ti++;
                        dtnew.Rows.Add();
                        dtnew.Rows[ti]["Vtype"] = "Balance";
                        dtnew.Rows[ti]["Amount"] = dtnew.Rows[ti - 1]["Amount"];
                        Red += ti + ";";
                        ti += 2;
                        dtnew.Rows.Add();
                    }
                    dtnew.Rows.Add();
                    dtnew.Rows[ti]["Vtype"] = "Pending Cheques";
                    Blue += ti + ";";
                    ti += 2;
                    dtnew.Rows.Add();
                    dtnew.Rows.Add();
                    // Resets dt to the full procedure table and filters the same DefaultView
                    // again, this time for pending rows (ismediumofpayment 1).
                    dt = ds.Tables[0];
                    dv = dt.DefaultView;
                    dv.RowFilter = "ismediumofpayment=1";
                    dt = dv.ToTable();
                    if (ShowOpeningBalance)
                    {
                        // The pending opening figure is the ledger balance at FromDate for the
                        // "Pending" kind. A positive value goes to Debit and is added to cr;
                        // otherwise its absolute value goes to Credit and dd.
                        PostedBal = new CydaVo.Masters.AccountLedgers().GetLedgerBalance(ledgerId, fromDate, "Pending");
                        dtnew.Rows.Add();
                        dtnew.Rows[ti]["Vtype"] = "Opening Balance";
                        dtnew.Rows[ti]["VDate"] = fromDate.ToString("dd/MMM/yyyy");
                        dtnew.Rows[ti]["Party"] = "";
                        dtnew.Rows[ti]["parentname"] = "";
                        dtnew.Rows[ti]["DrTotal"] = "";
                        dtnew.Rows[ti]["VName"] = "Opening Balance";
                        if (PostedBal > 0)
                        {
                            dtnew.Rows[ti]["Debit"] = (Math.Abs(PostedBal).ToString(ZenbeVia.General.GetNumericFormat()));
                            dtnew.Rows[ti]["Credit"] = "";
                            cr += PostedBal;
                        }
                        else
                        {
                            dtnew.Rows[ti]["Credit"] = (Math.Abs(PostedBal).ToString(ZenbeVia.General.GetNumericFormat()));
                            dtnew.Rows[ti]["Debit"] = "";
                            dd += Math.Abs(PostedBal);
                        }
                        dtnew.Rows[ti]["Amount"] = "";
                        dtnew.Rows[ti]["ismediumofpayment"] = "";
                        dtnew.Rows[ti]["DrcrBalance"] = "";
                        dtnew.Rows[ti]["CFormName"] = "";
                        dtnew.Rows[ti]["LedgerID"] = 0;
                        dtnew.Rows[ti]["ContraStr"] = 0;
                        dtnew.Rows[ti]["RelatedLedgerID"] = "";
                        dtnew.Rows[ti]["FCYear"] = 0;
                        diff += (ZenbeVia.General.Val(dtnew.Rows[ti]["Debit"]) - ZenbeVia.General.Val(dtnew.Rows[ti]["Credit"]));
                        if (diff < 0)
                            dtnew.Rows[ti]["Amount"] = Math.Abs(diff).ToString(ZenbeVia.General.GetNumericFormat()) + " Cr";
                        else
                            dtnew.Rows[ti]["Amount"] = Math.Abs(diff).ToString(ZenbeVia.General.GetNumericFormat()) + " Dr";
                        ti++;
                    }
                    for (int p = 0; p < dt.Rows.Count; p++)
                    {
                        dtnew.Rows.Add();
                        if (p > 0)
                            ti++;
                        dtnew.Rows[ti]["Vtype"] = dt.Rows[p]["Vtype"].ToString();
                        dtnew.Rows[ti]["VDate"] = dt.Rows[p]["VDate"].ToString();
                        dtnew.Rows[ti]["Party"] = dt.Rows[p]["Party"].ToString();
                        dtnew.Rows[ti]["parentname"] = dt.Rows[p]["parentname"].ToString();
                        dtnew.Rows[ti]["DrTotal"] = dt.Rows[p]["DrTotal"].ToString();
                        dtnew.Rows[ti]["VName"] = dt.Rows[p]["VName"].ToString();
                        dtnew.Rows[ti]["Debit"] = dt.Rows[p]["Debit"].ToString();
                        dtnew.Rows[ti]["Credit"] = dt.Rows[p]["Credit"].ToString();
                        dtnew.Rows[ti]["Amount"] = dt.Rows[p]["Amount"].ToString();
                        dtnew.Rows[ti]["ismediumofpayment"] = dt.Rows[p]["ismediumofpayment"].ToString();
                        dtnew.Rows[ti]["DrcrBalance"] = dt.Rows[p]["DrcrBalance"].ToString();
                        dtnew.Rows[ti]["CFormName"] = dt.Rows[p]["CFormName"].ToString();
                        dtnew.Rows[ti]["LedgerID"] = dt.Rows[p]["LedgerID"].ToString();
                        dtnew.Rows[ti]["ContraStr"] = dt.Rows[p]["ContraStr"].ToString();
                        dtnew.Rows[ti]["RelatedLedgerID"] = dt.Rows[p]["RelatedLedgerID"].ToString();
                        dtnew.Rows[ti]["FCYear"] = dt.Rows[p]["FCYear"].ToString();
                        dtnew.Rows[ti]["Narration"] = dt.Rows[p]["Narration"].ToString();
                        // cr sums pending debits and dd sums pending credits. These feed the
                        // section's Total row, while diff carries on as the overall running
                        // balance.
                        cr += ZenbeVia.General.Val(dtnew.Rows[ti]["Debit"]);
                        dd += ZenbeVia.General.Val(dtnew.Rows[ti]["Credit"]);
                        diff += (ZenbeVia.General.Val(dtnew.Rows[ti]["Debit"]) - ZenbeVia.General.Val(dtnew.Rows[ti]["Credit"]));
                        if (diff < 0)
                            dtnew.Rows[ti]["Amount"] = Math.Abs(diff).ToString(ZenbeVia.General.GetNumericFormat()) + " Cr";
                        else
                            dtnew.Rows[ti]["Amount"] = Math.Abs(diff).ToString(ZenbeVia.General.GetNumericFormat()) + " Dr";
                        if ((Convert.ToDouble("0" + dtnew.Rows[ti]["Debit"]) == 0))
                            dtnew.Rows[ti]["Debit"] = "";
                        if ((Convert.ToDouble("0" + dtnew.Rows[ti]["Credit"]) == 0))
                            dtnew.Rows[ti]["Credit"] = "";
                    }
                    ti++;
                    dtnew.Rows.Add();
                    // The pending Total row shows cr and dd, with their net as Dr/Cr. For example,
                    // cr 500 and dd 800 give "300 Cr". Its index is added to Blue.
                    dtnew.Rows[ti]["Vtype"] = "Total";
                    dtnew.Rows[ti]["Debit"] = cr.ToString(ZenbeVia.General.GetNumericFormat());
                    dtnew.Rows[ti]["Credit"] = dd.ToString(ZenbeVia.General.GetNumericFormat());

                    PostedBal = cr - dd;
                    Blue += ti + ";";
                    if (PostedBal < 0)
                        dtnew.Rows[ti]["Amount"] = Math.Abs(PostedBal).ToString(ZenbeVia.General.GetNumericFormat()) + " Cr";
                    else
                        dtnew.Rows[ti]["Amount"] = Math.Abs(PostedBal).ToString(ZenbeVia.General.GetNumericFormat()) + " Dr";

                    // The rebuilt table replaces the filtered copy, so the code below swaps it
                    // into the DataSet.
                    dt = dtnew;
                }
                else
                {

                    // Without pending cheques, Amount becomes cumulative. Each row adds its own
                    // signed Amount to the previous row's total, which is already cumulative. For
                    // example, 100, -40 and 25 become 100, 60 and 85. Row 0 is the seed and keeps
                    // its own value.
                    for (int i = 1; i < dt.Rows.Count; i++)
                    {
                        diff = Convert.ToDouble(dt.Rows[i - 1]["Amount"]) + Convert.ToDouble(dt.Rows[i]["Amount"]);
                        dt.Rows[i]["Amount"] = diff.ToString(ZenbeVia.General.GetNumericFormat());
                        if (ZenbeVia.General.Val(dt.Rows[i]["Debit"]) == 0)
                            dt.Rows[i]["Debit"] = "";
                        if (ZenbeVia.General.Val(dt.Rows[i]["Credit"]) == 0)
                            dt.Rows[i]["Credit"] = "";
                    }
                    // Converts each signed running total to text with a suffix: negatives become
                    // "x Cr", and zero or positives become "x Dr". Debit and Credit are
                    // reformatted through Val with the numeric format.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        diff = Convert.ToDouble(dt.Rows[i]["Amount"]);
                        if (diff < 0)
                        {
                            CRDR = Math.Abs(diff).ToString(ZenbeVia.General.GetNumericFormat()) + " Cr";
                        }
                        else

                        {
                            CRDR = diff.ToString(ZenbeVia.General.GetNumericFormat()) + " Dr";
                        }
                        dt.Rows[i]["Debit"] = ZenbeVia.General.Val(dt.Rows[i]["Debit"]).ToString(ZenbeVia.General.GetNumericFormat());
                        dt.Rows[i]["Credit"] = ZenbeVia.General.Val(dt.Rows[i]["Credit"]).ToString(ZenbeVia.General.GetNumericFormat());
                        dt.Rows[i]["Amount"] = CRDR;
                    }
                }
                // Swaps the reshaped table in as the only table in the DataSet. If any step above
                // throws, the catch skips this and the DataSet comes back with whatever state the
                // table had reached.
                ds.Tables.Remove(ds.Tables[0]);
                ds.Tables.Add(dt);
            }
            catch (Exception ex) { }
            return ds;
        }
        /// <summary>
        /// Regenerates data and layout from the current fields. Both formatters append rows to
        /// ds.Tables[0] itself, so the table saved for the statement also holds the Total, Closing
        /// Balance and Grand Total rows.
        /// </summary>
        private void GenerateReport()
        {
            DataSet ds = new DataSet();
            ds = GetLedgerReport(LedgerID, FromDate, ToDate, this.ShowOpeningBal);

            if (!ShowSumamry)
            {
                FormatAccLedgerReport(ds.Tables[0]);
            }
            else
            {
                FormatAccLedgerReportSummaryWise(ds.Tables[0]);
            }
            WindowState = FormWindowState.Maximized;
            // Scrolls to the last row so the totals are visible after each load or refresh.
            dgvReport.FirstDisplayedScrollingRowIndex = dgvReport.Rows.Count - 1;
            this.dtForStatement = ds.Tables[0];
        }
        /// <summary>
        /// Appends five empty rows and fills them by counting back from the grid's last row: Count
        /// - 5 is Total, Count - 3 is Closing Balance and Count - 2 is Grand Total, with blank rows
        /// at Count - 4 and Count - 1. Every column named here must exist in the procedure's
        /// result, or the exception ends formatting at that point without a message.
        /// </summary>
        private void FormatAccLedgerReport(DataTable dt)
        {
            try
            {
                DataRow dr;
                int Count;
                    
                    for (int i = 0; i < 5; i++)
                    {
                        dr = dt.NewRow();
                        dt.Rows.Add(dr);
                    }
                dgvReport.DataSource = dt;
                dgvReport.Columns["MediumOfPaymentFlag"].Visible = false;
                dgvReport.Columns["DrcrFlag"].Visible = false;
                dgvReport.Columns["seq"].Visible = false;
                dgvReport.Columns["Dramount"].Visible = false;
                dgvReport.Columns["CrTotal"].Visible = false;

                dgvReport.Columns["Debit"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                dgvReport.Columns["Credit"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                dgvReport.Columns["Debit"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["Credit"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["Credit"].DefaultCellStyle.ForeColor = Color.Red;
                dgvReport.Columns["VDate"].Width = 60;
                dgvReport.Columns["Vtype"].Width = 60;
                dgvReport.Columns["Vno"].Width = 90;
                dgvReport.Columns["Party"].Width = 150;
                dgvReport.Columns["parentname"].Width = 100;
                dgvReport.Columns["Debit"].Width = 100;
                dgvReport.Columns["Credit"].Width = 100;
                dgvReport.Columns["Amount"].Width = 100;

                dgvReport.Columns["CFormName"].Visible = false;
                dgvReport.Columns["LedgerID"].Visible = false;
                dgvReport.Columns["ContraStr"].Visible = false;
                dgvReport.Columns["RelatedLedgerID"].Visible = false;
                dgvReport.Columns["FCYear"].Visible = false;

                // With details on, the detail columns only get widths here. Their visibility is
                // left as set above.
                if (this.ShowWithDetails)
                {
                    dgvReport.Columns["Dramount"].Width = 80;
                    dgvReport.Columns["CrTotal"].Width = 80;
                    dgvReport.Columns["FCYear"].Width = 80;
                }
                if (this.ShowPendingChequeBalance)
                {
                    dgvReport.Columns["ismediumofpayment"].Visible = true;
                    dgvReport.Columns["DrcrFlag"].Visible = true;
                    dgvReport.Columns["CrTotal"].Width = 85;
                    dgvReport.Columns["Dramount"].Visible = true;
                    dgvReport.Columns["DrTotal"].Width = 90;
                }
                dgvReport.Columns["Narration"].Width = 70;
                dgvReport.Columns["Action"].Width = 100;
                // Offset back from the end to the row whose Action value is copied into the Total
                // row. With five appended rows, 6 reaches the last data row. In pending-cheque
                // mode, 8 is used instead.
                Count = 6;
                if(this.ShowPendingChequeBalance)
                    Count = 8;
                dgvReport.Rows[dgvReport.Rows.Count - 5].Cells["Vtype"].Value = "Total";
                // CalculateColumnSum totals the whole column. In pending-cheque mode, the Debit
                // and Credit of the row seven from the end are subtracted from the sums before the
                // Total row is written.
                if (!this.ShowPendingChequeBalance)
                {
                    dgvReport.Rows[dgvReport.Rows.Count - 5].Cells["Debit"].Value = dgvReport.CalculateColumnSum("Debit").ToString(ZenbeVia.General.GetNumericFormat());
                    dgvReport.Rows[dgvReport.Rows.Count - 5].Cells["Credit"].Value = dgvReport.CalculateColumnSum("Credit").ToString(ZenbeVia.General.GetNumericFormat());
                }
                else
                {
                    double PostedBal = ZenbeVia.General.Val(dgvReport.Rows[dgvReport.Rows.Count - 7].Cells["Debit"].Value);
                    dgvReport.Rows[dgvReport.Rows.Count - 5].Cells["Debit"].Value = (dgvReport.CalculateColumnSum("Debit")-PostedBal).ToString(ZenbeVia.General.GetNumericFormat());
                    PostedBal= ZenbeVia.General.Val(dgvReport.Rows[dgvReport.Rows.Count - 7].Cells["Credit"].Value);
                    dgvReport.Rows[dgvReport.Rows.Count - 5].Cells["Credit"].Value = (dgvReport.CalculateColumnSum("Credit")-PostedBal).ToString(ZenbeVia.General.GetNumericFormat());

                }

                dgvReport.Rows[dgvReport.Rows.Count - 5].Cells["Action"].Value = dgvReport.Rows[dgvReport.Rows.Count - Count].Cells["Action"].Value;
                TotalRowIndex = dgvReport.Rows.Count - 5;
                // Total, Closing Balance and Grand Total indexes are appended to Red, so
                // BoldGridlines bolds them when the Shown handler runs below.
                Red += (dgvReport.Rows.Count - 5) + ";";
                dgvReport.Rows[dgvReport.Rows.Count - 3].Cells["Vtype"].Value = "Closing Balance";
                if (ShowOpeningBal)
                    dgvReport.Rows[dgvReport.Rows.Count - 3].Cells["CrTotal"].Value = dgvReport.Rows[0].Cells["Amount"].Value;
                else
                    dgvReport.Rows[dgvReport.Rows.Count - 3].Cells["CrTotal"].Value = "Closing Balance";
                Red += (dgvReport.Rows.Count - 3) + ";";
                dgvReport.Rows[dgvReport.Rows.Count - 2].Cells["VDate"].Value = "Grand Total";
                dgvReport.Rows[dgvReport.Rows.Count - 2].Cells["DrTotal"].Value = dgvReport.Rows[TotalRowIndex].Cells["CrTotal"].Value;
                Red += (dgvReport.Rows.Count - 2) + ";";
                // Calling the Shown handler directly reapplies bolding, scrolling and colouring
                // after every regeneration, not only when the form first appears.
                frmLedgerReportView_Shown(null, null);
            }
            catch (Exception ex) { }
        }
        /// <summary>
        /// Summary version of the formatter. It uses the same five appended rows but different
        /// cells: labels go in Credit, parentname and Debit, and totals are formatted with fixed
        /// two decimals ("#0.00") instead of the general numeric format. Its bold rows come from
        /// the Shown handler's ShowSumamry branch rather than from Red.
        /// </summary>
        private void FormatAccLedgerReportSummaryWise(DataTable dt)
        {
            try
            {
                // Sets GridViewCode to "0" before binding, in place of the "1" set in the
                // constructor.
                this.dgvReport.GridViewCode = "0";
                DataRow dr;
                    for (int i = 0; i < 5; i++)
                    {
                        dr = dt.NewRow();
                        dt.Rows.Add(dr);
                    }
                dgvReport.DataSource = dt;
                dgvReport.Columns["DrcrFlag"].Visible = false;

                dgvReport.Columns["Debit"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                dgvReport.Columns["Credit"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                dgvReport.Columns["Debit"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["Credit"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["Credit"].DefaultCellStyle.ForeColor = Color.Red;
                dgvReport.Columns["parentname"].Width = 150;
                dgvReport.Columns["Debit"].Width = 80;
                dgvReport.Columns["Credit"].Width = 80;
                dgvReport.Columns["Amount"].Width = 80;
                dgvReport.Columns["RelatedLedgerID"].Visible = false;

                dgvReport.Rows[dgvReport.Rows.Count - 5].Cells["Credit"].Value = "Total";
                dgvReport.Rows[dgvReport.Rows.Count - 5].Cells["Debit"].Value
                    = dgvReport.CalculateColumnSum("Debit").ToString("#0.00");
                dgvReport.Rows[dgvReport.Rows.Count - 5].Cells["Credit"].Value
                = dgvReport.CalculateColumnSum("Credit").ToString("#0.00");
                // The Total row's Action cell and the Grand Total row both take the running Amount
                // of the last data row, the row six from the end.
                dgvReport.Rows[dgvReport.Rows.Count - 5].Cells["Action"].Value
                    = dgvReport.Rows[dgvReport.Rows.Count - 6].Cells["Amount"].Value;
                dgvReport.Rows[dgvReport.Rows.Count - 3].Cells["parentname"].Value
                = "Closing Balance";
                if (ShowOpeningBal)
                    dgvReport.Rows[dgvReport.Rows.Count - 3].Cells["Credit"].Value = dgvReport.Rows[0].Cells["Amount"].Value;
                else
                    dgvReport.Rows[dgvReport.Rows.Count - 3].Cells["Credit"].Value = "Closing Balance";
                dgvReport.Rows[dgvReport.Rows.Count - 2].Cells["Debit"].Value = "Grand Total";
                dgvReport.Rows[dgvReport.Rows.Count - 2].Cells["cRtOTAL"].Value = dgvReport.Rows[dgvReport.Rows.Count - 6].Cells["Amount"].Value;
                frmLedgerReportView_Shown(null, null);
            }
            catch (Exception ex) { }
        }
        /// <summary>
        /// Colours only the Debit cell green on rows whose Amount text ends with "Dr", leaving the
        /// last row untouched. Each row has its own try, so a row with a null Amount is skipped
        /// without stopping the rest.
        /// </summary>
        private void ShowSeperateColor()
        {
            if (ShowSeprateColorForDebitAndCredit)
            {
                for (int i = 0; i < dgvReport.Rows.Count - 1; i++)
                {
                    try
                    {
                        if (dgvReport.Rows[i].Cells["Amount"].Value.ToString().EndsWith("Dr"))
                        {
                            dgvReport.Rows[i].Cells["Debit"].Style.ForeColor = Color.Green;
                        }
                    }
                    catch (Exception ex) { }
                }
            }
        }

        /// <summary>
        /// Also called with null arguments by both formatters. The Rows.Count check keeps the index
        /// arithmetic off an empty grid. In summary mode the three total rows are bolded here,
        /// counted back from the end.
        /// </summary>
        private void frmLedgerReportView_Shown(object sender, EventArgs e)
        {
            if (dgvReport.Rows.Count > 0)
            {
                if (ShowSumamry)
                {
                    dgvReport.SetRowBold(dgvReport.Rows.Count - 5);
                    dgvReport.SetRowBold(dgvReport.Rows.Count - 3);
                    dgvReport.SetRowBold(dgvReport.Rows.Count - 2);
                }
                BoldGridlines();
                dgvReport.FirstDisplayedScrollingRowIndex = dgvReport.Rows.Count - 1;
                dgvReport.CurrentCell = dgvReport[dgvReport.FirstDisplayedScrollingColumnIndex,
                    dgvReport.FirstDisplayedScrollingRowIndex];
                this.ShowSeperateColor();

            }

        }
        /// <summary>
        /// The first report is built on Load, so the caller's field values must already be set when
        /// the form is shown.
        /// </summary>
        private void frmLedgerReportView_Load(object sender, EventArgs e)
        {
            this.GenerateReport();
        }

        private void frmLedgerReportView_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.I && e.Control)
            {
                if (ZenbeVia.General.Val(dgvReport.CurrentRow.Cells["TransactionID"].Value) > 0)
                {
                    long vNo = Convert.ToInt64(dgvReport.CurrentRow.Cells["TransactionID"].FormattedValue);
                    string Prefix = dgvReport.CurrentRow.Cells["CFormName"].Value.ToString();
                    string vType = dgvReport.CurrentRow.Cells["ImagePath1"].Value.ToString();
                    string vSubType = dgvReport.CurrentRow.Cells["Guid"].Value.ToString();
                    JalroNia.General.frmTransactionInfo frm = new JalroNia.General.frmTransactionInfo(vNo, "", Prefix, vType, vSubType);
                    frm.ShowDialog();
                }
            }
            else if (e.KeyCode == Keys.B && e.Control)
                this.MnuBillwisedetails_Click(null, null);
        }
        #endregion

        /// <summary>
        /// Standard WinForms disposal of the component container, followed by the base form's
        /// cleanup.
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
        /// Sets the form Name that CloseOpenedForm and ActivateIfOpened look up, and wires the
        /// Load, Shown and KeyUp handlers that drive report generation and the keyboard shortcuts.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1028, 434);
            this.Name = "frmLedgerReportView";
            this.Text = "Ledger Report";
            this.Load += new System.EventHandler(this.frmLedgerReportView_Load);
            this.Shown += new System.EventHandler(this.frmLedgerReportView_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmLedgerReportView_KeyUp);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
