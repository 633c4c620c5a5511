/*
 * Builds a daily summary in the report grid for the current branch (General.BRANCHID) over the
 * dtpFrom to dtpTo range. When the form loads, InitializeGrid lays out nine columns and
 * generateReport fills them in a fixed order. First come the rows of dsMain with billed, received
 * and a running balance, then the expense, finished-goods and final-account sections, each read
 * through DB stored procedures. All section methods share the gridRow cursor and the reused ds
 * field, so the order of calls decides the layout. The caller must set dsMain, dtpFrom and dtpTo
 * before the form is shown.
 */
using System;
using System.Windows.Forms;
using System.Data;
using ZenbeVia;

namespace JalroNia.Accounts.GridviewReports
{
    using General = ZenbeVia.General;
    public class frmDailySummaryReport : ZenbeVia.Windows.Forms.ReportForm
    {
        /// <summary>
        /// Range bounds that the Load handler and every query read; the caller sets them before the
        /// form loads, and the title is formatted from them too.
        /// </summary>
        public DateTime dtpFrom;
        public DateTime dtpTo;
        /// <summary>
        /// Caller-supplied day rows; it must hold at least one table before Load, because
        /// generateReport reads Tables[0] without checking.
        /// </summary>
        public DataSet dsMain = new DataSet();
        /// <summary>
        /// Scratch result set that each query method overwrites, so no method may rely on it after
        /// calling another.
        /// </summary>
        DataSet ds = new DataSet();
        /// <summary>
        /// Cursor to the grid row that the next cell writes go to. Every writer expects that row to
        /// exist already, and each one adds a row before moving the cursor forward.
        /// </summary>
        int gridRow = 0;

        /// <summary>
        /// Grand expense total built up by SetExpenseReport; the indirect and direct subtotals
        /// below are added into it and then set back to zero.
        /// </summary>
        double TotExpence = 0;
        double totIndExp = 0;
        double totDirExp = 0;

        /// <summary>
        /// Column totals for the day rows; generateReport sets them to zero before its loop.
        /// </summary>
        double TotBilled = 0;
        double TotRecvd = 0;
        double TotBalance = 0;

        /// <summary>
        /// Amounts of the day row being processed; they are kept as fields and cleared at the end
        /// of each iteration.
        /// </summary>
        double BilledAmt=0; 
        double RecievedAmt=0;

        private System.ComponentModel.IContainer components = null;

        public frmDailySummaryReport()
        {
            InitializeComponent(); 
            // The report, control and grid-view codes all share one table string.
            ReportCode = StringTable.Get(767200);
            dgvReport.ControlCode = StringTable.Get(767200);
            dgvReport.GridViewCode = StringTable.Get(767200);
            this.Text = StringTable.Get(280636);
        }
        private void generateReport()
        {
            // With no day rows, the day section and its totals row are skipped, but the three
            // later sections still run.
            if (dsMain.Tables[0].Rows.Count > 0)
            {

                string ledger = "";

                DateTime dtp;
                Int64 id = 0;

                double ob = 0;

                TotBilled = 0;
                TotRecvd = 0;
                TotBalance = 0;
                // Gives the first day something to write into, so that row 0 exists before the
                // loop.
                dgvReport.Rows.Add();

                // Seeds the running balance. If the query fails, it starts from 0.
                ob = GetOpeneingBalance();

                for (int i = 0; i < dsMain.Tables[0].Rows.Count; i++)
                {
                    dtp =Convert.ToDateTime ( dsMain.Tables[0].Rows[i][StringTable.Get(33342)]);

                    dgvReport.Rows[gridRow].Cells[0].Value = dtp.ToString(StringTable.Get(12514));

                    // The cell text is joined after a table-string prefix and parsed. If the
                    // joined text is not a number, Convert throws, and nothing in this method
                    // catches it.
                    BilledAmt = Convert.ToDouble(StringTable.Get(1202) + dsMain.Tables[0].Rows[i][StringTable.Get(529074)].ToString());
                    dgvReport.Rows[gridRow].Cells[2].Value = BilledAmt.ToString(General.GetNumericFormat());
                    TotBilled += BilledAmt;

                    RecievedAmt = Convert.ToDouble(StringTable.Get(1202) + dsMain.Tables[0].Rows[i][StringTable.Get(767224)].ToString());
                    dgvReport.Rows[gridRow].Cells[3].Value = RecievedAmt.ToString(General.GetNumericFormat());                  
                    TotRecvd += RecievedAmt;

                    // The Balance cell shows the size of the difference, but the total keeps its
                    // sign. For example, billed 100 and received 150 shows 50 here but adds -50 to
                    // TotBalance.
                    dgvReport.Rows[gridRow].Cells[4].Value = Math.Abs(BilledAmt - RecievedAmt).ToString(General.GetNumericFormat());
                    TotBalance += (BilledAmt - RecievedAmt);

                    id = Convert.ToInt64(StringTable.Get(1202) + dsMain.Tables[0].Rows[i][StringTable.Get(14838)].ToString());

                    // Running balance carried from the opening balance: with an opening 1000 and
                    // the day above, column 5 shows 950, and the next day starts from there.
                    ob += (BilledAmt - RecievedAmt);
                    dgvReport.Rows[gridRow].Cells[5].Value = ob.ToString(General.GetNumericFormat());

                    ledger = dsMain.Tables[0].Rows[i][StringTable.Get(33032)].ToString();
                    dgvReport.Rows[gridRow].Cells[1].Value = ledger;
                    // Only billed days list their items. GetProductDetails adds one grid row per
                    // item and leaves gridRow on a fresh empty row. When no row was added for
                    // this day, the branch below moves on by exactly one row so the next day
                    // lands on a new line.
                    int rowBefore = gridRow;
                    if (BilledAmt > 0)
                        GetProductDetails(id, dtp);
                    if (gridRow == rowBefore)
                    {
                        dgvReport.Rows.Add();
                        gridRow = gridRow + 1;
                    }
                    // Cleared so a stale amount cannot leak into the next iteration.
                    BilledAmt = 0;
                    RecievedAmt = 0;
                }
                // The totals row reuses the row the loop left empty at gridRow, which is then
                // styled bold red.
                dgvReport.Rows[gridRow].Cells[0].Value = StringTable.Get(132);
                dgvReport.Rows[gridRow].Cells[2].Value = TotBilled.ToString(General.GetNumericFormat());
                dgvReport.Rows[gridRow].Cells[3].Value = TotRecvd.ToString(General.GetNumericFormat());
                dgvReport.Rows[gridRow].Cells[4].Value = TotBalance.ToString(General.GetNumericFormat());

                dgvReport.Rows[gridRow].DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
                dgvReport.Rows[gridRow].DefaultCellStyle.Font = new System.Drawing.Font(this.Font.Name, this.Font.Size, System.Drawing.FontStyle.Bold);

                // Adding two rows and advancing by two keeps the cursor on an existing row and
                // leaves one blank row before the expense section.
                gridRow = gridRow + 2;
                dgvReport.Rows.Add(2);
            }
            // The sections write one after another below the cursor, so this order is the order in
            // which they appear on screen.
            SetExpenseReport();
            SetFinishedGoodsReport();
            SetFinalAccountBalance();
        }

        /// <summary>
        /// Returns the scalar that a stored procedure gives for one transaction in this branch, as
        /// parsed by General.Val. Any exception gives 0 instead.
        /// </summary>
        private double GetTransReceivedAmount(Int64 AccTransMasterID)
        {
            double amt = 0;
            try
            {
                object[,] pValues = { { StringTable.Get(136074), AccTransMasterID }, { StringTable.Get(3964), General.BRANCHID } };

                amt = General.Val(DB.ExecuteScalar_SP(StringTable.Get(767242), pValues));
                return amt;
            }
            catch(Exception)
            {
                return 0;
            }
        }

        private double GetOpeneingBalance()
        {
            double ob = 0;
            try
            {

                // The query takes the branch, the start date and a fixed type string; the balance
                // it returns is the one before dtpFrom.
                object[,] pValues = { { StringTable.Get(3964), General.BRANCHID }, { StringTable.Get(118904), dtpFrom }, { StringTable.Get(43102), StringTable.Get(43132) } };

                ob = General.Val(DB.ExecuteScalar_SP(StringTable.Get(529714), pValues));
                return ob;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Lists finished goods for the range under a bold heading two rows down. Any exception
        /// ends the section quietly, and rows added before it stay in the grid.
        /// </summary>
        private void SetFinishedGoodsReport()
        {
            try
            { 
            gridRow = gridRow + 2;
            dgvReport.Rows.Add(2);
            dgvReport.Rows[gridRow].Cells[0].Value = StringTable.Get(480360);
            dgvReport.Rows[gridRow].DefaultCellStyle.Font = new System.Drawing.Font(this.Font.Name, this.Font.Size, System.Drawing.FontStyle.Bold);

            object[,] pValues = { { StringTable.Get(3964), General.BRANCHID }, { StringTable.Get(534178), dtpFrom }, { StringTable.Get(118926), dtpTo } };

            ds = DB.ExecuteQuery_SP(StringTable.Get(767302), pValues);
            // The column caption row appears only when items exist. Otherwise only the heading is
            // shown.
            if (ds.Tables[0].Rows.Count > 0)
            {
                gridRow = gridRow + 1;
                dgvReport.Rows.Add();
                dgvReport.Rows[gridRow].DefaultCellStyle.ForeColor = System.Drawing.Color.Green;
                dgvReport.Rows[gridRow].DefaultCellStyle.Font = new System.Drawing.Font(this.Font.Name, this.Font.Size, System.Drawing.FontStyle.Bold);
                dgvReport.Rows[gridRow].Cells[1].Value = StringTable.Get(736);
                dgvReport.Rows[gridRow].Cells[2].Value = StringTable.Get(27162);


                // One row per item: its name in column 1 and its quantity field in column 2.
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    gridRow = gridRow + 1;
                    dgvReport.Rows.Add();
                    dgvReport.Rows[gridRow].Cells[1].Value = ds.Tables[0].Rows[i][StringTable.Get(11196)].ToString();
                    dgvReport.Rows[gridRow].Cells[2].Value = ds.Tables[0].Rows[i][StringTable.Get(27162)].ToString();
                }

                
            }
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Writes an expense heading, then indirect and direct groups. Each group lists its ledgers
        /// with getLedgerBalance amounts under a green heading row. The heading row indices are
        /// saved in tot, ind and dir, so their totals can be filled in after the loops.
        /// </summary>
        private void SetExpenseReport()
        {
            try
            {
            Int64 ID = 0;
            double amt;
            int tot=0;
            int ind=0;
            int dir=0;

            // The row written here at gridRow already exists, so this added row only keeps a spare
            // row below the cursor.
            dgvReport.Rows.Add();
            dgvReport.Rows[gridRow].Cells[0].Value = StringTable.Get(474600);
            tot = gridRow;
            dgvReport.Rows[gridRow].DefaultCellStyle.Font = new System.Drawing.Font(this.Font.Name, this.Font.Size, System.Drawing.FontStyle.Bold);
            gridRow = gridRow + 1;

            dgvReport.Rows.Add();
            dgvReport.Rows[gridRow].DefaultCellStyle.ForeColor = System.Drawing.Color.Green;
            dgvReport.Rows[gridRow].Cells[0].Value = StringTable.Get(767346);
            ind = gridRow;
            dgvReport.Rows[gridRow].DefaultCellStyle.Font = new System.Drawing.Font(this.Font.Name, this.Font.Size, System.Drawing.FontStyle.Bold);

            

            // Both groups call the same procedure and differ only in the first parameter's value,
            // which picks indirect or direct ledgers.
            object[,] pValues = { { StringTable.Get(43102), StringTable.Get(767382) }, { StringTable.Get(3964), General.BRANCHID }, { StringTable.Get(94096), dtpFrom }, { StringTable.Get(511654), dtpTo } };

            ds = DB.ExecuteQuery_SP(StringTable.Get(767400), pValues);
            if (ds.Tables[0].Rows.Count > 0)
            {  
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    gridRow = gridRow + 1;
                    dgvReport.Rows.Add();
                    ID = Convert.ToInt64(StringTable.Get(1202) + ds.Tables[0].Rows[i][StringTable.Get(14838)].ToString()); 
                    dgvReport.Rows[gridRow].Cells[1].Value = ds.Tables[0].Rows[i][StringTable.Get(33656)].ToString();
                    amt = getLedgerBalance(ID);
                    totIndExp += amt;
                    dgvReport.Rows[gridRow].Cells[2].Value = amt.ToString(General.GetNumericFormat());
                }
                // The subtotal goes into the saved heading row. If a group returns no ledgers, its
                // subtotal cell stays blank and the grand total does not change.
                dgvReport.Rows[ind].Cells[2].Value = totIndExp.ToString(General.GetNumericFormat());
                TotExpence += totIndExp;
                totIndExp = 0;
            }

                //direct
            gridRow = gridRow + 1;
            dgvReport.Rows.Add();
            dgvReport.Rows[gridRow].DefaultCellStyle.ForeColor = System.Drawing.Color.Green;
            dgvReport.Rows[gridRow].Cells[0].Value = StringTable.Get(767458);
            dir = gridRow;
            dgvReport.Rows[gridRow].DefaultCellStyle.Font = new System.Drawing.Font(this.Font.Name, this.Font.Size, System.Drawing.FontStyle.Bold);

            pValues = new object[,] { { StringTable.Get(43102), StringTable.Get(767490) }, { StringTable.Get(3964), General.BRANCHID }, { StringTable.Get(94096), dtpFrom }, { StringTable.Get(511654), dtpTo } };

            ds = DB.ExecuteQuery_SP(StringTable.Get(767400), pValues);
            if (ds.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    gridRow = gridRow + 1;
                    dgvReport.Rows.Add();
                    ID = Convert.ToInt64(StringTable.Get(1202) + ds.Tables[0].Rows[i][StringTable.Get(14838)].ToString());
                    dgvReport.Rows[gridRow].Cells[1].Value = ds.Tables[0].Rows[i][StringTable.Get(33656)].ToString();
                    amt = getLedgerBalance(ID);
                    totDirExp += amt;
                    dgvReport.Rows[gridRow].Cells[2].Value = amt.ToString(General.GetNumericFormat());
                }
                dgvReport.Rows[dir].Cells[2].Value = totDirExp.ToString(General.GetNumericFormat());
                TotExpence += totDirExp;
                totDirExp = 0;
            }
            // Written last, once both groups have been added to TotExpence.
            dgvReport.Rows[tot].Cells[2].Value =TotExpence.ToString(General.GetNumericFormat());

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns one ledger's balance for the branch over the report range, parsed with
        /// General.Val. It returns 0 when the call throws.
        /// </summary>
        public double getLedgerBalance(Int64 ledgerID)
        {
            double bal = 0;
            try
            {
                object[,] pValues = { { StringTable.Get(88412), ledgerID }, { StringTable.Get(3964), General.BRANCHID }, { StringTable.Get(118904), dtpFrom }, { StringTable.Get(118926), dtpTo } };

                bal = General.Val(DB.ExecuteScalar_SP(StringTable.Get(767508), pValues));
                return bal;
            }
            catch (Exception)
            {
                return bal;
            }
        }

        /// <summary>
        /// Writes each item of the party's entries for the single day dtp (the same date is used as
        /// both bounds) into columns 6 to 8. Each item row then adds a grid row and advances the
        /// cursor, so gridRow ends on a fresh empty row. Exceptions are not caught here.
        /// </summary>
        private void GetProductDetails(Int64 PartyID,DateTime dtp)
        {
            object[,] pValues = { { StringTable.Get(105110), PartyID }, { StringTable.Get(129576), dtp }, { StringTable.Get(129598), dtp }, { StringTable.Get(3964), General.BRANCHID } };

            ds = DB.ExecuteQuery_SP(StringTable.Get(767568), pValues);
            if (ds.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    dgvReport.Rows[gridRow].Cells[6].Value = ds.Tables[0].Rows[i][StringTable.Get(11196)].ToString();
                    dgvReport.Rows[gridRow].Cells[7].Value = ds.Tables[0].Rows[i][StringTable.Get(27162)].ToString();
                    dgvReport.Rows[gridRow].Cells[8].Value = ds.Tables[0].Rows[i][StringTable.Get(15136)].ToString();                    
                    dgvReport.Rows.Add();
                    gridRow = gridRow + 1;
                }
            }
        }

        /// <summary>
        /// Same row pattern as GetProductDetails, but it looks up items by transaction id and reads
        /// a different third field.
        /// </summary>
        private void SetSubReport1(Int64 InTransID)
        {
            object[,] pValues = { { StringTable.Get(136852), InTransID } };

            ds = DB.ExecuteQuery_SP(StringTable.Get(779890), pValues);
            if (ds.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    dgvReport.Rows[gridRow].Cells[6].Value = ds.Tables[0].Rows[i][StringTable.Get(11196)].ToString();
                    dgvReport.Rows[gridRow].Cells[7].Value = ds.Tables[0].Rows[i][StringTable.Get(27162)].ToString();
                    dgvReport.Rows[gridRow].Cells[8].Value = ds.Tables[0].Rows[i][StringTable.Get(27424)].ToString();


                    dgvReport.Rows.Add();
                    gridRow = gridRow + 1;
                }
            }
        }
        /// <summary>
        /// Reads a list of labelled amounts for the date-only range and shows closing stock, sales,
        /// purchase and income as four bold rows after a two-row gap.
        /// </summary>
        private void SetFinalAccountBalance()
        {
            try { 
            object[,] pValues = { { StringTable.Get(3964), General.BRANCHID }, { StringTable.Get(118904), dtpFrom.Date }, { StringTable.Get(118926), dtpTo.Date } };

            ds = DB.ExecuteQuery_SP(StringTable.Get(767644), pValues);
            // When the query returns no rows, no gap and no rows are added.
            if (ds.Tables[0].Rows.Count > 0)
            {
                dgvReport.Rows.Add(2);
                gridRow = gridRow + 2;

                double closeStock = 0;
                double sales = 0;
                double purchase = 0;
                double income = 0;

                // Each row is matched by its first column against four labels. Rows that match
                // none are ignored, a label that never appears stays 0, and a repeated label keeps
                // its last value.
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    if (ds.Tables[0].Rows[i][0].ToString() == StringTable.Get(102604))
                        closeStock = General.Val(ds.Tables[0].Rows[i][StringTable.Get(767682)]);
                    else if (ds.Tables[0].Rows[i][0].ToString() == StringTable.Get(126702))
                        income = General.Val(ds.Tables[0].Rows[i][StringTable.Get(767682)]);
                    else if (ds.Tables[0].Rows[i][0].ToString() == StringTable.Get(571084))
                        sales = General.Val(ds.Tables[0].Rows[i][StringTable.Get(767682)]);
                    else if (ds.Tables[0].Rows[i][0].ToString() == StringTable.Get(767708))
                        purchase = General.Val(ds.Tables[0].Rows[i][StringTable.Get(767682)]);
                }

                gridRow = gridRow + 1;
                dgvReport.Rows.Add();
                dgvReport.Rows[gridRow].Cells[1].Value = StringTable.Get(767726);
                dgvReport.Rows[gridRow].DefaultCellStyle.Font = new System.Drawing.Font(this.Font.Name, this.Font.Size, System.Drawing.FontStyle.Bold);
                dgvReport.Rows[gridRow].Cells[2].Value = closeStock.ToString(General.GetNumericFormat());                
                gridRow = gridRow + 1;
                dgvReport.Rows.Add();
                dgvReport.Rows[gridRow].Cells[1].Value = StringTable.Get(767692);
                dgvReport.Rows[gridRow].DefaultCellStyle.Font = new System.Drawing.Font(this.Font.Name, this.Font.Size, System.Drawing.FontStyle.Bold);
                dgvReport.Rows[gridRow].Cells[2].Value = sales.ToString(General.GetNumericFormat());                

                gridRow = gridRow + 1;
                dgvReport.Rows.Add();
                dgvReport.Rows[gridRow].Cells[1].Value = StringTable.Get(767708);
                dgvReport.Rows[gridRow].DefaultCellStyle.Font = new System.Drawing.Font(this.Font.Name, this.Font.Size, System.Drawing.FontStyle.Bold);
                dgvReport.Rows[gridRow].Cells[2].Value = purchase.ToString(General.GetNumericFormat());                

                gridRow = gridRow + 1;
                dgvReport.Rows.Add();
                dgvReport.Rows[gridRow].Cells[1].Value = StringTable.Get(767760);
                dgvReport.Rows[gridRow].DefaultCellStyle.Font = new System.Drawing.Font(this.Font.Name, this.Font.Size, System.Drawing.FontStyle.Bold);
                dgvReport.Rows[gridRow].Cells[2].Value = income.ToString(General.GetNumericFormat());                
            }
            }
            catch (Exception)
            {
            }
        }

        private void InitializeGrid()
        {
            // The nine columns match the indexes used elsewhere: 0 date, 1 ledger or label, 2 to 4
            // billed/received/balance, 5 running balance, and 6 to 8 item details.
            dgvReport.ColumnCount = 9;
            dgvReport.Columns[0].Name = StringTable.Get(33342);
            dgvReport.Columns[0].Width =120;

            dgvReport.Columns[1].Name = StringTable.Get(146034);
            dgvReport.Columns[1].Width = 150;

            dgvReport.Columns[2].Name = StringTable.Get(529074);//Billed
            dgvReport.Columns[2].Width = 100;

            dgvReport.Columns[3].Name = StringTable.Get(395100);//Received
            dgvReport.Columns[3].Width = 80;

            dgvReport.Columns[4].Name = StringTable.Get(3176);//Balance
            dgvReport.Columns[4].Width =80;

            dgvReport.Columns[5].Name = StringTable.Get(193408);
            dgvReport.Columns[5].Width = 80;

            dgvReport.Columns[6].Name = StringTable.Get(736);//Product
            dgvReport.Columns[6].Width = 120;

            dgvReport.Columns[7].Name = StringTable.Get(27162);
            dgvReport.Columns[7].Width = 80;

            dgvReport.Columns[8].Name = StringTable.Get(346946);
            dgvReport.Columns[8].Width = 80;

            // The lookups here are by name, so they depend on columns 2 to 4 keeping the names
            // given above.
            dgvReport.Columns[StringTable.Get(529074)].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns[StringTable.Get(395100)].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns[StringTable.Get(3176)].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        private void frmDailySummaryReport_Load(object sender, EventArgs e)
        {
            // The grid must have its columns before generateReport writes cells up to index 8.
            InitializeGrid();
            lblReportTitle.Text = StringTable.Get(767794) + dtpFrom.ToString(StringTable.Get(12514)) + StringTable.Get(515128) + dtpTo.ToString(StringTable.Get(12514));
            generateReport();
        }

        protected override void Dispose(bool disposing)
        {
            // Frees designer components only on an explicit dispose, then lets the base form
            // dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the size, name and caption and wires the Load handler that builds the report.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.lblReportTitle.Location = new System.Drawing.Point(7, 20);
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(755, 505);
            this.Name = StringTable.Get(767850);
            this.Text = StringTable.Get(280636);
            this.Load += new System.EventHandler(this.frmDailySummaryReport_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
