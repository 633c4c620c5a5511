/*
 * Shows a bill-wise outstanding report for receivables or payables in an MDI child grid. Callers
 * set the public filter and date fields before the form loads. Load then builds 19 grid columns,
 * runs the stored procedure Acc_RptBillWiseOutStandingNew with those filters, and turns its first
 * table into grouped rows: a party heading, bill rows, an "Address Bal." subtotal when the address
 * changes, a "Route Bal." row when the party changes, and a grand total. formatBillWiseOutStanding
 * and SetGrandTotal share running totals held in fields and must run in that order on an empty
 * grid. The More menu opens a statement viewer fed with the last query's raw table.
 */
using ZenbeVia;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using JalroNia.General.Classes;
using JalroNia.Accounts.DevExpressReports;

namespace JalroNia.Accounts.GridviewReports
{
    using General = ZenbeVia.General;

    public class frmBillwiseOutstandingReport : ZenbeVia.Windows.Forms.ReportForm
    {
        /// <summary>
        /// Read at Load by the query and the title, so the caller must assign both dates before
        /// showing the form.
        /// </summary>
        public DateTime FromDate;
        public DateTime Todate;
        /// <summary>
        /// The constructor sets these IDs to -1, and that value goes to the procedure unchanged;
        /// btnOptions_Click treats only values above zero as a chosen filter.
        /// </summary>
        public long SalesRouteID;
        public long PartyLedgerID;
        public long CostCentreID;
        /// <summary>
        /// The three names appear only in the title text and the statement viewer; they do not
        /// filter the query, which uses the IDs.
        /// </summary>
        public string PartyName;
        public string SalesRouteName;
        public string CostCentreName;
        /// <summary>
        /// Only "AP" selects payables in the title and the options dialog; any other value,
        /// including the default "AR", is shown as receivables.
        /// </summary>
        public string Rpt_Type;
        /// <summary>
        /// Balance of the data row being placed, parsed fresh for each row in
        /// formatBillWiseOutStanding.
        /// </summary>
        double BalAmount;
        /// <summary>
        /// Running totals: TotBalAmount spans the whole report, RouteTotal restarts at each new
        /// LedgerName, and PartyBalTotal restarts at each new LedgerName or address; SetGrandTotal
        /// prints the values left over after the last data row.
        /// </summary>
        double TotBalAmount, GBalAmt, PartyBalTotal, RouteTotal;

        /// <summary>
        /// Holds the first table of the most recent query; before any query it is an empty table,
        /// which is what the Statement viewer would then receive.
        /// </summary>
        DataTable dtForStatement = new DataTable();

        private IContainer components = null;

        public frmBillwiseOutstandingReport()
        {
            SalesRouteID = -1;
            PartyLedgerID = -1;
            CostCentreID = -1;
            PartyName = "";
            SalesRouteName = "";
            CostCentreName = "";
            Rpt_Type = "AR";
            BalAmount = 0;
            TotBalAmount = 0;
            GBalAmt = 0;
            PartyBalTotal = 0;
            RouteTotal = 0;

            InitializeComponent();

            // This has to follow InitializeComponent, because the form's Name, passed here, is set
            // there.
            if (CloseFormIfOpened == true)
                CloseOpenedForm(this.Name);

            this.MdiParent = General.objFrmMain;
            ReportCode = "ACRBLOST";
            FormCode = "ACFRMRP";
            dgvReport.ControlCode = "ACDAGVR";
            dgvReport.GridViewCode = "ACRBLOST";

            // The Load handler is wired in InitializeComponent instead, so grid setup and the
            // first query wait until the form is shown.
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            this.btnOptions.Click += new System.EventHandler(this.btnOptions_Click);
            dgvReport.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(dgvReport_CellDoubleClick);

            AddMoreMenus();            
              
        }

        private void AddMoreMenus()
        {                                 
            // Adds three entries to the base form's More drop-down; each gets its own click
            // handler.
            tsBtnMore.Visible = true;                        
            // Despite its variable name, this item is captioned Statement and opens
            // BtnStatement_Click.
            ToolStripMenuItem mnuAgewiseOSList = new ToolStripMenuItem("&Statement");
            tsBtnMore.DropDownItems.Add(mnuAgewiseOSList);
            mnuAgewiseOSList.Click += new System.EventHandler(BtnStatement_Click);

            ToolStripMenuItem mnuMismatchList = new ToolStripMenuItem("&Mismatch List");
            tsBtnMore.DropDownItems.Add(mnuMismatchList);
            mnuMismatchList.Click += new System.EventHandler(BtnWrongAdjustmentList_Click);

            ToolStripMenuItem mnuBillwiseAdjustedList = new ToolStripMenuItem("&Adjusted List");
            tsBtnMore.DropDownItems.Add(mnuBillwiseAdjustedList);
            mnuBillwiseAdjustedList.Click += new System.EventHandler(MnuBillwiseAdjustedList_Click);
        }        

        #region Gridview with DevExpress Reports

        private void MnuBillwiseAdjustedList_Click(object sender, EventArgs e)
        {
            // Opens the adjusted list as a separate MDI child; any exception while creating or
            // showing it is ignored and nothing opens.
            try
            {
                DevExpressReports.frmBillwiseAdjustedList ObjForm = new DevExpressReports.frmBillwiseAdjustedList();                                                               
                ObjForm.MdiParent = General.objFrmMain;
                ObjForm.Show();
            }
            catch (Exception) { }
        }

        #endregion

        #region Event Handlers

        private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // InvokeTransaction reads CurrentRow, not the clicked row index, so it acts on
            // whichever row is current after the double-click.
            InvokeTransaction();
        }

        #endregion

        #region BillWise OutStanding Event Handlers

        private void InvokeTransaction()
        {
            try
            {
                string VoucherType, VoucherNo, VoucherPrefix;
                string VoucherForm = "";
                string FinancialPerad = "";
                long FinancialYear = 0;

                // Cell indices 3, 5, 4, 17 and 16 must stay in step with the column order set in
                // InitializeGrid.
                VoucherType = dgvReport.CurrentRow.Cells[3].FormattedValue.ToString();
                VoucherNo = dgvReport.CurrentRow.Cells[5].FormattedValue.ToString();
                VoucherPrefix = dgvReport.CurrentRow.Cells[4].FormattedValue.ToString();
                VoucherForm = dgvReport.CurrentRow.Cells[17].FormattedValue.ToString();
                // Prefixing "0" lets an empty cell convert to 0 instead of throwing: "" becomes
                // "0" and gives 0, while "7" becomes "07" and gives 7.
                FinancialYear = Convert.ToInt64("0" + dgvReport.CurrentRow.Cells[16].FormattedValue.ToString());

                // Heading and total rows never set column 5, so only bill rows are meant to reach
                // the invoker; a row that fails this check opens nothing. Any exception, such as
                // no current row, is swallowed by the catch below.
                if (General.Val(VoucherNo) > 0)
                {
                    TransactionInvoker ObjInvoker = new TransactionInvoker();
                    ObjInvoker.VoucherForm = VoucherForm;
                    ObjInvoker.VoucherPrefix = VoucherPrefix;
                    ObjInvoker.VoucherType = VoucherType;
                    ObjInvoker.FinancialYearID = FinancialYear;
                    ObjInvoker.VoucherNumber = Convert.ToInt64(VoucherNo);
                    ObjInvoker.ShowTransactionForm();
                }
            }
            catch (Exception) { }
        }

        private void btnOptions_Click(object sender, EventArgs e)
        {
            // Preloads the options dialog with the current filters, ticking a filter's check box
            // only when its ID is above zero, and then shows it modally.
            frmBillwiseOutStandingDlg ObjDialog = new frmBillwiseOutStandingDlg();
            if (this.SalesRouteID > 0)
            {
                ObjDialog.chkRoute.Checked = true;
                ObjDialog.cbSalesRoute.SelectedValue = SalesRouteID;
            }
            if (this.PartyLedgerID > 0)
            {
                ObjDialog.chkParties.Checked = true;
                ObjDialog.cbParties.SelectedValue = PartyLedgerID;
            }
            if (this.CostCentreID > 0)
            {
                ObjDialog.ckbCostCentre.Checked = true;
                ObjDialog.cbCostCentre.SelectedValue = CostCentreID;
            }

            if (Rpt_Type == "AP")
            {
                ObjDialog.rdAccPayable.Checked = true;
            }
            else
            {
                ObjDialog.rdAR.Checked = true;
            }

            ObjDialog.dtpFrom.Value = FromDate;
            ObjDialog.dtpTo.Value = Todate;
            ObjDialog.ShowDialog();
        }
        
        private void InitializeGrid()
        {
            // The column order here fixes the cell indices used by formatBillWiseOutStanding and
            // InvokeTransaction. Reordering columns means changing those indices too.
            dgvReport.ColumnCount = 19;
            dgvReport.RowHeadersWidth = 25;

            dgvReport.Columns[0].Name = "LedgerName";
            dgvReport.Columns[0].Width = 150;

            dgvReport.Columns[1].Name = "AccountAddress";
            dgvReport.Columns[1].Width = 180;

            dgvReport.Columns[2].Name = "BillDate";
            dgvReport.Columns[2].Width = 90;

            dgvReport.Columns[3].Name = "VoucherType";
            dgvReport.Columns[3].Width = 75;

            dgvReport.Columns[4].Name = "VoucherPrefix";
            dgvReport.Columns[4].Width = 75;

            dgvReport.Columns[5].Name = "VoucherNo";
            dgvReport.Columns[5].Width = 75;

            dgvReport.Columns[6].Name = "BillAmount";
            dgvReport.Columns[6].Width = 80;

            dgvReport.Columns[7].Name = "AdjustedAmount";
            dgvReport.Columns[7].Width = 80;

            dgvReport.Columns[8].Name = "BalAmount";
            dgvReport.Columns[8].Width = 80;

            dgvReport.Columns[9].Name = "VoucherTypeID";
            dgvReport.Columns[9].Visible = false;

            dgvReport.Columns[10].Name = "VoucherNumber";
            dgvReport.Columns[10].Width = 80;

            dgvReport.Columns[11].Name = "BillNo";
            dgvReport.Columns[11].Width = 80;

            dgvReport.Columns[12].Name = "RunningVoucherNo";
            dgvReport.Columns[12].Visible = false;

            dgvReport.Columns[13].Name = "StoreHouseID";
            dgvReport.Columns[13].Visible = false;

            dgvReport.Columns[14].Name = "ReferenceNo";
            dgvReport.Columns[14].Visible = false;

            // OSOP stays visible because column 8 always shows the balance unsigned; this column
            // is the only place a bill row shows whether its balance was added or subtracted.
            dgvReport.Columns[15].Name = "OSOP";
            dgvReport.Columns[16].Name = "FinancialYearID";
            dgvReport.Columns[16].Visible = false;
            dgvReport.Columns[17].Name = "VoucherForm";
            dgvReport.Columns[17].Visible = false;
            dgvReport.Columns[18].Name = "LedgerID";
            dgvReport.Columns[18].Visible = false;

            // Numeric columns are right-aligned; AdjustedAmount and BalAmount copy BillAmount's
            // alignment.
            dgvReport.Columns["BillAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["VoucherNumber"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["AdjustedAmount"].DefaultCellStyle.Alignment = dgvReport.Columns["BillAmount"].DefaultCellStyle.Alignment;
            dgvReport.Columns["BalAmount"].DefaultCellStyle.Alignment = dgvReport.Columns["BillAmount"].DefaultCellStyle.Alignment;
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // formatBillWiseOutStanding assumes grid row i is the row it has just added, which
            // holds only if the grid starts empty, so the clear must come first.
            dgvReport.Rows.Clear();
            generateReport();
        }

        private void BtnStatement_Click(object sender, EventArgs e)
        {
            try
            {
                // The viewer gets the raw procedure rows, not the grouped grid rows.
                // ClosingBalance is taken from the grid's last row, which after SetGrandTotal is
                // the Grand Total row, so it carries its Dr or Cr suffix. Any exception is
                // swallowed and no viewer appears.
                frmReportViewer ObjForm = new frmReportViewer("rptRouteWiseAgeingNew", dtForStatement, "");
                ObjForm.FromDate = FromDate;
                ObjForm.ToDate = Todate;
                ObjForm.LedgerName = PartyName;
                ObjForm.ClosingBalance = dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["BalAmount"].FormattedValue.ToString();
                ObjForm.ShowReport();
                ObjForm.Show();
            }
            catch (Exception) { }
        }

        private void BtnWrongAdjustmentList_Click(object sender, EventArgs e)
        {            
            // Unlike the other two menu forms, this one is shown without an MDI parent.
            frmBillwiseMismatchList ObjForm = new frmBillwiseMismatchList();
            ObjForm.Show();
        }

        private void generateReport()
        {
            DataSet ds = new DataSet();
            ds = GetBillWiseOutStanding();
            // With no rows, nothing is added, not even the total rows, so the grid stays empty.
            // Assumes the procedure returns at least one table.
            if (ds.Tables[0].Rows.Count > 0)
            {
                formatBillWiseOutStanding(ds);
                SetGrandTotal();
            }
        }

        private DataSet GetBillWiseOutStanding()
        {
            DataSet ds = new DataSet();

            object[,] Params = new object[,] 
            {
                {"@DepartmentId", General.BRANCHID},
                {"@SalesRouteID", this.SalesRouteID},
                {"@FromDate", this.FromDate},
                {"@ToDate", this.Todate},                
                {"@LedgerID", this.PartyLedgerID},                
                {"@RptType", this.Rpt_Type}, 
                {"@CostCentreID", this.CostCentreID}
            };
            // Unset filters reach the procedure as -1 from the constructor. The first table also
            // replaces dtForStatement, so the Statement menu always reflects the latest query.
            ds = DB.ExecuteQuery_SP("Acc_RptBillWiseOutStandingNew", Params);
            dtForStatement = ds.Tables[0];
            return ds;
        }

        private void formatBillWiseOutStanding(DataSet ds)
        {
            string DebtorName = "";
            string AccDebtorAdd = "";
            // RowCount begins as the number of data rows and is raised for each grid row that does
            // not consume one, such as headings and subtotals, so the loop runs long enough. When
            // it overshoots, the check at the top ends the loop once every data row is placed.
            int RowCount;

            BalAmount = 0;

            RowCount = ds.Tables[0].Rows.Count;
            int RowEntered = 0;

            // Resets the running totals for each new report; the grand total depends on
            // TotBalAmount starting at zero here.
            TotBalAmount = PartyBalTotal = RouteTotal = 0.00;

            for (int i = 0; i < RowCount; i++)
            {
                if (RowEntered >= ds.Tables[0].Rows.Count)
                    break;

                // One grid row is added per pass, so with an empty grid its index equals i; the
                // branches below may relabel it and add more rows, moving i forward with each one.
                dgvReport.Rows.Add();

                // A new LedgerName starts a new party group. The first party only gets a heading
                // row, while later parties first close the previous group.
                if (DebtorName != ds.Tables[0].Rows[RowEntered]["LedgerName"].ToString())
                {
                    if (DebtorName != "")
                    {
                        // This row was added at the top of the pass but is reused for the previous
                        // party's last address total, since the new party's rows follow below it.
                        dgvReport.Rows[i].Cells[1].Value = "Address Bal.";
                        if (PartyBalTotal >= 0)
                            dgvReport.Rows[i].Cells[8].Value = PartyBalTotal.ToString(General.GetNumericFormat()) + " Dr";
                        else
                            dgvReport.Rows[i].Cells[8].Value = Math.Abs(PartyBalTotal).ToString(General.GetNumericFormat()) + " Cr";
                        dgvReport.SetRowBold(i);
                        dgvReport.Rows[i].DefaultCellStyle.ForeColor = Color.Black;
                        // RowCount and i move together, because this row was used for a subtotal
                        // rather than a data row.
                        RowCount = RowCount + 1;
                        i = i + 1;

                        dgvReport.Rows.Add();
                        // Although labelled Route Bal., RouteTotal restarts at every new
                        // LedgerName, so this row sums only the party just closed.
                        dgvReport.Rows[i].Cells[0].Value = "Route Bal.";
                        if (RouteTotal >= 0)
                            dgvReport.Rows[i].Cells[8].Value = RouteTotal.ToString(General.GetNumericFormat()) + " Dr";
                        else
                            dgvReport.Rows[i].Cells[8].Value = Math.Abs(RouteTotal).ToString(General.GetNumericFormat()) + " Cr";
                        dgvReport.SetRowBold(i);
                        GBalAmt = GBalAmt + TotBalAmount;
                        RowCount = RowCount + 1;
                        i = i + 1;

                        dgvReport.Rows.Add();
                        // The third added row becomes the new party's heading, holding its name
                        // from below and the address of its first data row. The next pass then
                        // sees an unchanged address and goes straight to the bill data.
                        AccDebtorAdd = ds.Tables[0].Rows[RowEntered]["AccountAddress"].ToString();
                        dgvReport.Rows[i].Cells[1].Value = ds.Tables[0].Rows[RowEntered]["AccountAddress"].ToString();

                        RowCount = RowCount + 1;

                        // Both totals restart for the new party; TotBalAmount keeps running for
                        // the grand total.
                        RouteTotal = 0;
                        PartyBalTotal = 0;
                    }

                    DebtorName = ds.Tables[0].Rows[RowEntered]["LedgerName"].ToString();
                    // Row i here is either the first party's heading, holding the name only, or
                    // the combined name-and-address row built above.
                    dgvReport.Rows[i].Cells[0].Value = DebtorName;
                    dgvReport.SetRowBold(i);
                    dgvReport.Rows[i].DefaultCellStyle.ForeColor = Color.Blue;
                    RowCount = RowCount + 1;
                }
                else
                {
                    // An address change within the same party closes the previous address with a
                    // subtotal. The first address of the first party has no subtotal before it,
                    // because AccDebtorAdd is still empty.
                    if (AccDebtorAdd != ds.Tables[0].Rows[RowEntered]["AccountAddress"].ToString())
                    {
                        if (AccDebtorAdd != "")
                        {
                            // The new row is added first, so the row from the top of this pass, at
                            // index i, becomes the subtotal; the address and bill data then go
                            // into the new row at i+1.
                            dgvReport.Rows.Add();
                            dgvReport.Rows[i].Cells[1].Value = "Address Bal.";
                            if (PartyBalTotal >= 0)
                                dgvReport.Rows[i].Cells[8].Value = PartyBalTotal.ToString(General.GetNumericFormat()) + " Dr";
                            else
                                dgvReport.Rows[i].Cells[8].Value = Math.Abs(PartyBalTotal).ToString(General.GetNumericFormat()) + " Cr";
                            dgvReport.SetRowBold(i);
                            dgvReport.Rows[i].DefaultCellStyle.ForeColor = Color.Black;
                            RowCount = RowCount + 1;
                            i = i + 1;
                            PartyBalTotal = 0;
                        }

                        AccDebtorAdd = ds.Tables[0].Rows[RowEntered]["AccountAddress"].ToString();
                        dgvReport.Rows[i].Cells[1].Value = ds.Tables[0].Rows[RowEntered]["AccountAddress"].ToString();
                        // Only rows set through this branch receive LedgerID in column 18; the
                        // combined heading row for later parties does not.
                        dgvReport.Rows[i].Cells[18].Value = ds.Tables[0].Rows[RowEntered]["LedgerID"].ToString();
                        RowCount = RowCount + 1;
                    }

                    dgvReport.Rows[i].Cells[9].Value = ds.Tables[0].Rows[RowEntered]["VoucherTypeID"].ToString();
                    // BillDate is reformatted as dd-MMM-yyyy text, so column 2 holds strings, not
                    // dates.
                    dgvReport.Rows[i].Cells[2].Value = Convert.ToDateTime(ds.Tables[0].Rows[RowEntered]["BillDate"]).ToString("dd-MMM-yyyy");
                    dgvReport.Rows[i].Cells[3].Value = ds.Tables[0].Rows[RowEntered]["VoucherType"].ToString();
                    dgvReport.Rows[i].Cells[4].Value = ds.Tables[0].Rows[RowEntered]["VoucherPrefix"].ToString();
                    dgvReport.Rows[i].Cells[5].Value = ds.Tables[0].Rows[RowEntered]["VoucherNo"].ToString();
                    dgvReport.Rows[i].Cells[11].Value = ds.Tables[0].Rows[RowEntered]["BillNo"].ToString();
                    dgvReport.Rows[i].Cells[12].Value = ds.Tables[0].Rows[RowEntered]["RunningVoucherNo"].ToString();
                    dgvReport.Rows[i].Cells[13].Value = ds.Tables[0].Rows[RowEntered]["StoreHouseID"].ToString();
                    dgvReport.Rows[i].Cells[14].Value = ds.Tables[0].Rows[RowEntered]["ReferenceNo"].ToString();
                    dgvReport.Rows[i].Cells[16].Value = ds.Tables[0].Rows[RowEntered]["FinancialYearID"].ToString();
                    dgvReport.Rows[i].Cells[17].Value = ds.Tables[0].Rows[RowEntered]["VoucherForm"].ToString();
                    dgvReport.Rows[i].Cells[15].Value = ds.Tables[0].Rows[RowEntered]["OSOP"].ToString();

                    dgvReport.Rows[i].Cells[6].Value = General.Val(ds.Tables[0].Rows[RowEntered]["BillAmount"]).ToString(General.GetNumericFormat());
                    dgvReport.Rows[i].Cells[7].Value = General.Val(ds.Tables[0].Rows[RowEntered]["AdjustedAmount"]).ToString(General.GetNumericFormat());

                    // Prefixing "0" turns an empty value into 0: "" becomes "0" and gives 0, while
                    // "125.50" becomes "0125.50" and gives 125.5.
                    BalAmount = Convert.ToDouble("0" + ds.Tables[0].Rows[RowEntered]["BalAmount"].ToString());

                    // Rows marked "OS" add to all three totals and any other OSOP value subtracts.
                    // For example, an OS bill of 1000 and another row of 300 leave PartyBalTotal
                    // at 700, shown later with Dr. An OS bill of 200 and another row of 500 give
                    // -300, shown as 300 with Cr.
                    if (ds.Tables[0].Rows[RowEntered]["OSOP"].ToString() == "OS")
                    {
                        TotBalAmount += BalAmount;
                        PartyBalTotal += BalAmount;
                        RouteTotal += BalAmount;
                    }
                    else
                    {
                        TotBalAmount -= BalAmount;
                        PartyBalTotal -= BalAmount;
                        RouteTotal -= BalAmount;
                    }

                    dgvReport.Rows[i].Cells[8].Value = BalAmount.ToString(General.GetNumericFormat());
                    dgvReport.Rows[i].Cells[10].Value = ds.Tables[0].Rows[RowEntered]["VoucherNumber"].ToString();
                    // Only bill rows advance RowEntered. Heading and subtotal passes leave it
                    // unchanged, so the same data row is looked at again on the next pass.
                    RowEntered = RowEntered + 1;
                }
            }
        }

        private void SetGrandTotal()
        {
            // The loop writes a party's subtotals only when the next party starts, so the last
            // address and party totals are appended here, before the grand total.
            dgvReport.Rows.Add();
            int RowIndex = dgvReport.Rows.Count - 1;
            dgvReport.Rows[RowIndex].Cells[1].Value = "Address Bal.";

            // Negative totals are shown as their absolute value with Cr, and zero or positive
            // totals with Dr; for example, -300 shows as 300 Cr.
            if (PartyBalTotal >= 0)
                dgvReport.Rows[RowIndex].Cells[8].Value = PartyBalTotal.ToString(General.GetNumericFormat()) + " Dr";
            else
                dgvReport.Rows[RowIndex].Cells[8].Value = Math.Abs(PartyBalTotal).ToString(General.GetNumericFormat()) + " Cr";
            dgvReport.SetRowBold(RowIndex);
            dgvReport.Rows[RowIndex].DefaultCellStyle.ForeColor = Color.Black;

            dgvReport.Rows.Add();
            RowIndex = dgvReport.Rows.Count - 1;
            dgvReport.Rows[RowIndex].Cells[1].Value = "Route Bal.";

            if (RouteTotal >= 0)
                dgvReport.Rows[RowIndex].Cells[8].Value = RouteTotal.ToString(General.GetNumericFormat()) + " Dr";
            else
                dgvReport.Rows[RowIndex].Cells[8].Value = Math.Abs(RouteTotal).ToString(General.GetNumericFormat()) + " Cr";
            dgvReport.SetRowBold(RowIndex);

            // GBalAmt is updated here, but the Grand Total row below prints TotBalAmount.
            if (GBalAmt == 0)
                GBalAmt = TotBalAmount;

            dgvReport.Rows.Add();
            RowIndex = dgvReport.Rows.Count - 1;
            dgvReport.Rows[RowIndex].Cells[1].Value = "Grand Total";

            if (TotBalAmount >= 0)
                dgvReport.Rows[RowIndex].Cells[8].Value = TotBalAmount.ToString(General.GetNumericFormat()) + " Dr";
            else
                dgvReport.Rows[RowIndex].Cells[8].Value = Math.Abs(TotBalAmount).ToString(General.GetNumericFormat()) + " Cr";

            dgvReport.SetRowBold(RowIndex);
            dgvReport.Rows[RowIndex].DefaultCellStyle.ForeColor = Color.Black;
        }

        #endregion

        private void frmBillwiseOutstandingReport_Load(object sender, EventArgs e)
        {
            // The grid columns must exist before generateReport writes cells by index; the title
            // is built afterwards from the same public fields.
            InitializeGrid();
            generateReport();
            string FilterOptions = "";
            // Filter text is built from the names, not the IDs. For example, route "East" and
            // party "P1" give "-Route East-Party P1", and a cost centre appends " | Cost Centre: "
            // followed by its name.
            if (this.SalesRouteName != "")
            {
                FilterOptions = "-Route " + this.SalesRouteName;
            }

            if (this.PartyName != "")
            {
                FilterOptions = FilterOptions + "-Party " + this.PartyName;
            }

            if (this.CostCentreName != "")
            {
                FilterOptions = FilterOptions + " | Cost Centre: " + CostCentreName;
            }
            

            // Only "AP" yields the payable title; any other Rpt_Type falls through to the
            // receivable title.
            if (this.Rpt_Type == "AP")
            {
                lblReportTitle.Text = "Bill Wise Accounts Payable: From " + this.FromDate.ToString("dd-MMM-yyyy") + " to " + this.Todate.ToString("dd-MMM-yyyy") + " " + FilterOptions;
            }
            else
            {
                lblReportTitle.Text = "Bill Wise Accounts Receivable: From " + this.FromDate.ToString("dd-MMM-yyyy") + " to " + this.Todate.ToString("dd-MMM-yyyy") + " " + FilterOptions;
            }

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the title label position and window size, and wires the Load handler that runs
        /// InitializeGrid and generateReport.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.lblReportTitle.Location = new System.Drawing.Point(7, 20);
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(968, 445);
            this.Name = "frmBillwiseOutstandingReport";
            this.Text = "Bill Wise Outstanding";
            this.Load += new System.EventHandler(this.frmBillwiseOutstandingReport_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
