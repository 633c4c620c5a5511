/*
 * Shows a fixed 18-row, four-column return grid, laid out right to left, for the current branch
 * over a chosen date range. The constructor builds the label rows with empty amount cells. Show
 * then calls a stored procedure, copies one value from each of its result tables into column 1,
 * and into column 3 for two rows. It then recomputes the subtotal and balance rows from the grid's
 * own cell text. Amounts typed into editable cells are not overwritten by the query, so they stay
 * between runs and feed the next totals.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;
    public class VATReturnFormArabic : ReportForm
    {
        private System.ComponentModel.IContainer components;
        private ZenbeVia.Windows.Forms.Label label4;
        /// <summary>
        /// Upper bound of the range; only its date part is sent to the query and shown in the
        /// title.
        /// </summary>
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTo;
        /// <summary>
        /// Lower bound of the range, sent to the query as a date with no time part.
        /// </summary>
        private ZenbeVia.Windows.Forms.DateTimePicker dtpDateFrom;
        private ZenbeVia.Windows.Forms.Button btnShow;
        private ZenbeVia.Windows.Forms.Label label5;

        public VATReturnFormArabic()
        {
            components = null;
            InitializeComponent();
            InitializeGrid();

            dgvReport.GridViewCode = DI.RID("1");
            // The grid as a whole is left editable; CellClick then sets read-only per cell as each
            // one is clicked.
            dgvReport.ReadOnly = false;

            // Each click sets whether the clicked cell can be edited, so this handler must stay
            // attached for typed entries to work.
            dgvReport.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(DgvReport_CellClick);
            dgvReport.SelectionMode = DataGridViewSelectionMode.CellSelect;
            dgvReport.RightToLeft = RightToLeft.Yes;
            this.RightToLeft = RightToLeft.Yes;
            dgvReport.DefaultCellStyle.Font = new Font(DI.RID("o"), 10);
            dgvReport.ColumnHeadersDefaultCellStyle.Font = new Font(DI.RID("o"), 9);
        }

        private void DgvReport_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative column index means the row header was clicked; returning here avoids
            // indexing Columns with -1.
            if (e.ColumnIndex < 0) return;
            // The check uses the clicked column's name. That column is made read-only, and every
            // other column becomes editable when clicked.
            if (dgvReport.Columns[e.ColumnIndex].Name != DI.RID("2"))
            {
                dgvReport.CurrentCell.ReadOnly = false;
            }
            else dgvReport.CurrentCell.ReadOnly = true;
        }

        private void InitializeGrid()
        {
            // Every calculation below addresses rows 0 to 17 and columns 0 to 3 by index, so this
            // shape and the row order are fixed assumptions.
            dgvReport.ColumnCount = 4;
            dgvReport.Rows.Add(18);
            dgvReport.Columns[0].Name = DI.RID("a");
            dgvReport.Columns[0].Width = 460;
            dgvReport.Columns[1].Name = DI.RID("b");
            dgvReport.Columns[1].Width = 130;
            dgvReport.Columns[2].Name = DI.RID("c");
            dgvReport.Columns[2].Width = 130;
            dgvReport.Columns[3].Name = DI.RID("d");
            dgvReport.Columns[3].Width = 130;
            // These columns are looked up by name, so the names must match those assigned just
            // above.
            dgvReport.Columns[DI.RID("e")].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns[DI.RID("f")].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns[DI.RID("g")].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgvReport.Rows[0].Cells[0].Value = DI.RID("h");
            // Amount cells start as empty strings rather than null, because SetArabicFormat calls
            // ToString on every amount cell of every row.
            dgvReport.Rows[0].Cells[1].Value = "";
            dgvReport.Rows[0].Cells[2].Value = "";
            dgvReport.Rows[0].Cells[3].Value = "";

            // This bold font is built from the grid's default font as it is at this point, before
            // the constructor sets its own default font.
            dgvReport.Rows[0].Cells[0].Style.Font = new Font(dgvReport.DefaultCellStyle.Font, FontStyle.Bold);
            dgvReport.Rows[0].Cells[0].Style.ForeColor = Color.White;
            dgvReport.Rows[0].Cells[0].Style.BackColor = Color.Green;

            dgvReport.Rows[1].Cells[0].Value = DI.RID("i");
            dgvReport.Rows[1].Cells[1].Value = "";
            dgvReport.Rows[1].Cells[2].Value = "";
            dgvReport.Rows[1].Cells[3].Value = "";

            dgvReport.Rows[2].Cells[0].Value = DI.RID("j");
            dgvReport.Rows[2].Cells[1].Value = "";
            dgvReport.Rows[2].Cells[2].Value = "";
            dgvReport.Rows[2].Cells[3].Value = "";

            dgvReport.Rows[3].Cells[0].Value = DI.RID("k");
            dgvReport.Rows[3].Cells[1].Value = "";
            dgvReport.Rows[3].Cells[2].Value = "";
            dgvReport.Rows[3].Cells[3].Value = "";

            dgvReport.Rows[4].Cells[0].Value = DI.RID("l");
            dgvReport.Rows[4].Cells[1].Value = "";
            dgvReport.Rows[4].Cells[2].Value = "";
            dgvReport.Rows[4].Cells[3].Value = "";

            dgvReport.Rows[5].Cells[0].Value = DI.RID("m");
            dgvReport.Rows[5].Cells[1].Value = "";
            dgvReport.Rows[5].Cells[2].Value = "";
            dgvReport.Rows[5].Cells[3].Value = "";

            dgvReport.Rows[6].Cells[0].Value = DI.RID("n");
            dgvReport.Rows[6].Cells[1].Value = "";
            dgvReport.Rows[6].Cells[2].Value = "";
            dgvReport.Rows[6].Cells[3].Value = "";

            // Row 6 receives the sums of rows 1 to 5, so all its cells are drawn red and bold.
            dgvReport.Rows[6].Cells[0].Style.ForeColor = Color.Red;
            dgvReport.Rows[6].Cells[1].Style.ForeColor = Color.Red;
            dgvReport.Rows[6].Cells[2].Style.ForeColor = Color.Red;
            dgvReport.Rows[6].Cells[3].Style.ForeColor = Color.Red;
            dgvReport.Rows[6].Cells[0].Style.Font = new Font(DI.RID("o"), 10, FontStyle.Bold);
            dgvReport.Rows[6].Cells[1].Style.Font = new Font(DI.RID("p"), 10, FontStyle.Bold);
            dgvReport.Rows[6].Cells[2].Style.Font = new Font(DI.RID("q"), 10, FontStyle.Bold);
            dgvReport.Rows[6].Cells[3].Style.Font = new Font(DI.RID("r"), 10, FontStyle.Bold);

            // Row 7 is a second section header styled like row 0, opening the block of rows 8 to
            // 12.
            dgvReport.Rows[7].Cells[0].Value = DI.RID("s");
            dgvReport.Rows[7].Cells[1].Value = "";
            dgvReport.Rows[7].Cells[2].Value = "";
            dgvReport.Rows[7].Cells[3].Value = "";
            dgvReport.Rows[7].Cells[0].Style.Font = new Font(DI.RID("o"), 10, FontStyle.Bold);
            dgvReport.Rows[7].Cells[0].Style.ForeColor = Color.White;
            dgvReport.Rows[7].Cells[0].Style.BackColor = System.Drawing.Color.Orange;

            dgvReport.Rows[8].Cells[0].Value = DI.RID("t");
            dgvReport.Rows[8].Cells[1].Value = "";
            dgvReport.Rows[8].Cells[2].Value = "";
            dgvReport.Rows[8].Cells[3].Value = "";

            dgvReport.Rows[9].Cells[0].Value = DI.RID("u");
            dgvReport.Rows[9].Cells[1].Value = "";
            dgvReport.Rows[9].Cells[2].Value = "";
            dgvReport.Rows[9].Cells[3].Value = "";

            dgvReport.Rows[10].Cells[0].Value = DI.RID("v");
            dgvReport.Rows[10].Cells[1].Value = "";
            dgvReport.Rows[10].Cells[2].Value = "";
            dgvReport.Rows[10].Cells[3].Value = "";

            dgvReport.Rows[11].Cells[0].Value = DI.RID("w");
            dgvReport.Rows[11].Cells[1].Value = "";
            dgvReport.Rows[11].Cells[2].Value = "";
            dgvReport.Rows[11].Cells[3].Value = "";

            dgvReport.Rows[12].Cells[0].Value = DI.RID("x");
            dgvReport.Rows[12].Cells[1].Value = "";
            dgvReport.Rows[12].Cells[2].Value = "";
            dgvReport.Rows[12].Cells[3].Value = "";

            dgvReport.Rows[13].Cells[0].Value = DI.RID("y");
            dgvReport.Rows[13].Cells[1].Value = "";
            dgvReport.Rows[13].Cells[2].Value = "";
            dgvReport.Rows[13].Cells[3].Value = "";

            // Row 13 receives the sums of rows 8 to 12 from CalculateTotalPurchase.
            dgvReport.Rows[13].Cells[0].Style.ForeColor = Color.Red;
            dgvReport.Rows[13].Cells[1].Style.ForeColor = Color.Red;
            dgvReport.Rows[13].Cells[2].Style.ForeColor = Color.Red;
            dgvReport.Rows[13].Cells[3].Style.ForeColor = Color.Red;
            dgvReport.Rows[13].Cells[0].Style.Font = new Font(DI.RID("z"), 10, FontStyle.Bold);
            dgvReport.Rows[13].Cells[1].Style.Font = new Font(DI.RID("A"), 10, FontStyle.Bold);
            dgvReport.Rows[13].Cells[2].Style.Font = new Font(DI.RID("B"), 10, FontStyle.Bold);
            dgvReport.Rows[13].Cells[3].Style.Font = new Font(DI.RID("C"), 10, FontStyle.Bold);

            dgvReport.Rows[14].Cells[0].Value = DI.RID("D");
            dgvReport.Rows[14].Cells[1].Value = "";
            dgvReport.Rows[14].Cells[2].Value = "";
            dgvReport.Rows[14].Cells[3].Value = "";

            // Only columns 0 and 3 are styled here, since only column 3 of row 14 gets a computed
            // value.
            dgvReport.Rows[14].Cells[0].Style.ForeColor = Color.Red;
            dgvReport.Rows[14].Cells[3].Style.ForeColor = Color.Red;
            dgvReport.Rows[14].Cells[0].Style.Font = new Font(DI.RID("E"), 10, FontStyle.Bold);
            dgvReport.Rows[14].Cells[3].Style.Font = new Font(DI.RID("F"), 10, FontStyle.Bold);

            // No query table feeds rows 15 and 16. Their column 3 values come only from what the
            // user types, and CalculateNetVATDue reads them.
            dgvReport.Rows[15].Cells[0].Value = DI.RID("G");
            dgvReport.Rows[15].Cells[1].Value = "";
            dgvReport.Rows[15].Cells[2].Value = "";
            dgvReport.Rows[15].Cells[3].Value = "";

            dgvReport.Rows[16].Cells[0].Value = DI.RID("H");
            dgvReport.Rows[16].Cells[1].Value = "";
            dgvReport.Rows[16].Cells[2].Value = "";
            dgvReport.Rows[16].Cells[3].Value = "";

            dgvReport.Rows[17].Cells[0].Value = DI.RID("I");
            dgvReport.Rows[17].Cells[1].Value = "";
            dgvReport.Rows[17].Cells[2].Value = "";
            dgvReport.Rows[17].Cells[3].Value = "";

            // Row 17 holds the final figure computed from rows 14, 15 and 16.
            dgvReport.Rows[17].Cells[0].Style.ForeColor = Color.Red;
            dgvReport.Rows[17].Cells[3].Style.ForeColor = Color.Red;
            dgvReport.Rows[17].Cells[0].Style.Font = new Font(DI.RID("J"), 10, FontStyle.Bold);
            dgvReport.Rows[17].Cells[3].Style.Font = new Font(DI.RID("K"), 10, FontStyle.Bold);

        }

        /// <summary>
        /// Sums columns 1, 2 and 3 of rows 1 to 5 separately into row 6, formatted with
        /// General.GetNumericFormat. For example, column 3 values 100, 50 and 25 in rows 1 to 3
        /// give 175 in row 6, column 3.
        /// </summary>
        private void CalculateTotalSales()
        {
            double SalesAmount = 0;
            double OutPutAmount = 0;
            double TotalAmount = 0;

            for (int i = 1; i <= 5; i++)
            {
                SalesAmount += General.Val(dgvReport.Rows[i].Cells[1].Value);
                OutPutAmount += General.Val(dgvReport.Rows[i].Cells[2].Value);
                TotalAmount += General.Val(dgvReport.Rows[i].Cells[3].Value);
            }

            dgvReport.Rows[6].Cells[1].Value = SalesAmount.ToString(General.GetNumericFormat());
            dgvReport.Rows[6].Cells[2].Value = OutPutAmount.ToString(General.GetNumericFormat()); 
            dgvReport.Rows[6].Cells[3].Value = TotalAmount.ToString(General.GetNumericFormat());
        }

        /// <summary>
        /// Works like CalculateTotalSales over rows 8 to 12, writing the three column sums into row
        /// 13.
        /// </summary>
        private void CalculateTotalPurchase()
        {
            double PurchaseAmount = 0;
            double InPutAmount = 0;
            double TotalAmount = 0;

            for (int i = 8; i <= 12; i++)
            {
                PurchaseAmount += General.Val(dgvReport.Rows[i].Cells[1].Value);
                InPutAmount += General.Val(dgvReport.Rows[i].Cells[2].Value);
                TotalAmount += General.Val(dgvReport.Rows[i].Cells[3].Value);
            }

            dgvReport.Rows[13].Cells[1].Value = PurchaseAmount.ToString(General.GetNumericFormat());
            dgvReport.Rows[13].Cells[2].Value = InPutAmount.ToString(General.GetNumericFormat());
            dgvReport.Rows[13].Cells[3].Value = TotalAmount.ToString(General.GetNumericFormat());
        }

        /// <summary>
        /// Row 14, column 3 becomes row 6, column 3 minus row 13, column 3; for example, 1000 minus
        /// 400 gives 600. Both totals must be recomputed first, or stale values are used.
        /// </summary>
        private void CalculateVATDueForCurrentPeriod()
        {
            dgvReport.Rows[14].Cells[3].Value = (General.Val(dgvReport.Rows[6].Cells[3].Value) - General.Val(dgvReport.Rows[13].Cells[3].Value)).ToString(General.GetNumericFormat());
        }

        /// <summary>
        /// Computes row 14 minus (row 15 minus row 16), all in column 3. For example, 600 minus
        /// (120 minus 20) gives 500, so row 16 raises the result and row 15 lowers it.
        /// </summary>
        private void CalculateNetVATDue()
        {
            dgvReport.Rows[17].Cells[3].Value = (General.Val(dgvReport.Rows[14].Cells[3].Value) - (General.Val(dgvReport.Rows[15].Cells[3].Value) - General.Val(dgvReport.Rows[16].Cells[3].Value))).ToString(General.GetNumericFormat());
        }

        /// <summary>
        /// The empty DataSet is replaced by the query result before BindGrid reads it.
        /// </summary>
        private void GenerateReport()
        {
            DataSet ds = new DataSet();
            ds = GetVATReport();
            BindGrid(ds);
        }

        /// <summary>
        /// Runs the stored procedure with three parameter pairs: the current branch, the start date
        /// and the end date, both with the time removed. It also rewrites the report title to show
        /// the same range.
        /// </summary>
        private DataSet GetVATReport()
        {
            DataSet ds = new DataSet();

            object[,] param = new object[,]  { 
                     {DI.RID("L"),  General.BRANCHID},
                     {DI.RID("M"),  Convert.ToDateTime(dtpDateFrom.Value.Date)},
                     {null, null}};
            // The third name and value pair is filled after the array initializer, at index 2.
            param[2, 0] = DI.RID("N");
            param[2, 1] = Convert.ToDateTime(dtpTo.Value.Date);

            ds = DB.ExecuteQuery_SP(DI.RID("O"), param);
            lblReportTitle.Text = DI.RID("P") + dtpDateFrom.Value.ToShortDateString() + DI.RID("Q") + dtpTo.Value.ToShortDateString();

            return ds;
        }

        /// <summary>
        /// Reads the first row of result tables 0 to 9. Tables 0 to 4 fill rows 1 to 5 and tables 5
        /// to 9 fill rows 8 to 12, all in column 1, while tables 0 and 5 also fill column 3 of rows
        /// 1 and 8. The result must hold at least ten tables, each with at least one row. Values
        /// are stored as text, so a database null becomes an empty string.
        /// </summary>
        private void BindGrid(DataSet dss)
        {
            dgvReport.Rows[1].Cells[1].Value = dss.Tables[0].Rows[0][DI.RID("R")].ToString();
            dgvReport.Rows[1].Cells[3].Value = dss.Tables[0].Rows[0][DI.RID("S")].ToString();
            dgvReport.Rows[2].Cells[1].Value = dss.Tables[1].Rows[0][DI.RID("T")].ToString();
            dgvReport.Rows[3].Cells[1].Value = dss.Tables[2].Rows[0][DI.RID("U")].ToString();
            dgvReport.Rows[4].Cells[1].Value = dss.Tables[3].Rows[0][DI.RID("V")].ToString();
            dgvReport.Rows[5].Cells[1].Value = dss.Tables[4].Rows[0][DI.RID("W")].ToString();
            dgvReport.Rows[8].Cells[1].Value = dss.Tables[5].Rows[0][DI.RID("X")].ToString();
            dgvReport.Rows[8].Cells[3].Value = dss.Tables[5].Rows[0][DI.RID("Y")].ToString();
            dgvReport.Rows[9].Cells[1].Value = dss.Tables[6].Rows[0][DI.RID("Z")].ToString();
            dgvReport.Rows[10].Cells[1].Value = dss.Tables[7].Rows[0][DI.RID("AA")].ToString();
            dgvReport.Rows[11].Cells[1].Value = dss.Tables[8].Rows[0][DI.RID("AB")].ToString();
            dgvReport.Rows[12].Cells[1].Value = dss.Tables[9].Rows[0][DI.RID("AC")].ToString();

            // These two named columns are made editable again after binding; CellClick still sets
            // the state of each clicked cell.
            dgvReport.Columns[DI.RID("AD")].ReadOnly = false;
            dgvReport.Columns[DI.RID("AE")].ReadOnly = false;
            dgvReport.AlternatingRowsDefaultCellStyle.BackColor = Color.LightGray;
        }

        /// <summary>
        /// Replaces the text in every non-empty amount cell, columns 1 to 3 of each row, with the
        /// result of General.GetArabicNumber. After this runs, the cells hold Arabic digits until
        /// the next Show turns them back.
        /// </summary>
        private void SetArabicFormat()
        {
            try
            {
                for (int i = 0; i < dgvReport.Rows.Count; i++)
                {
                    if (dgvReport.Rows[i].Cells[1].Value.ToString() != "")
                    {
                        dgvReport.Rows[i].Cells[1].Value = General.GetArabicNumber(dgvReport.Rows[i].Cells[1].Value.ToString());
                    }
                    if (dgvReport.Rows[i].Cells[2].Value.ToString() != "")
                    {
                        dgvReport.Rows[i].Cells[2].Value = General.GetArabicNumber(dgvReport.Rows[i].Cells[2].Value.ToString());
                    }
                    if (dgvReport.Rows[i].Cells[3].Value.ToString() != "")
                    {
                        dgvReport.Rows[i].Cells[3].Value = General.GetArabicNumber(dgvReport.Rows[i].Cells[3].Value.ToString());
                    }
                }
            }
            catch (Exception)
            {
            }
            
        }

        /// <summary>
        /// The steps must run in this order: query and bind, return digits to Western form, compute
        /// totals, then convert the display to Arabic digits.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            GenerateReport();
            // A previous Show left the amounts, typed ones included, in Arabic digits, which
            // General.Val reads as zero, so they are turned back into Western digits first.
            foreach (DataGridViewRow row in dgvReport.Rows)
                foreach (DataGridViewCell cell in row.Cells)
                    if (cell.ColumnIndex > 0 && cell.Value is string text)
                        cell.Value = new string(Array.ConvertAll(text.ToCharArray(), c => char.IsDigit(c) ? (char)('0' + (int)char.GetNumericValue(c)) : c));

            // Row 14 reads rows 6 and 13, and row 17 reads row 14, so these four calls depend on
            // this sequence.
            CalculateTotalSales();
            CalculateTotalPurchase();
            CalculateVATDueForCurrentPeriod();
            CalculateNetVATDue();

            // The conversion runs last, because every calculation above reads cell text through
            // General.Val.
            SetArabicFormat();
        }

        /// <summary>
        /// Disposes the container when disposing is true and then lets the base form release its
        /// own resources.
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
        /// Each SetChildIndex call with index 0 moves that control to the front of the z-order, so
        /// label5, set last, ends up frontmost, above controls the base form adds.
        /// </summary>
        private void InitializeComponent()
        {
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.dtpTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpDateFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.btnShow = new ZenbeVia.Windows.Forms.Button();
            this.label5 = new ZenbeVia.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Location = new System.Drawing.Point(679, 13);
            this.label4.Name = DI.RID("AF");
            this.label4.Size = new System.Drawing.Size(20, 15);
            this.label4.TabIndex = 27;
            this.label4.Text = DI.RID("AG");
            // 
            // dtpTo
            // 
            this.dtpTo.AutoFoucsToNextControl = true;
            this.dtpTo.ControlCode = null;
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTo.Location = new System.Drawing.Point(706, 10);
            this.dtpTo.Name = DI.RID("AH");
            this.dtpTo.Size = new System.Drawing.Size(103, 21);
            this.dtpTo.TabIndex = 26;
            // 
            // dtpDateFrom
            // 
            this.dtpDateFrom.AutoFoucsToNextControl = true;
            this.dtpDateFrom.ControlCode = null;
            this.dtpDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDateFrom.Location = new System.Drawing.Point(568, 10);
            this.dtpDateFrom.Name = DI.RID("AI");
            this.dtpDateFrom.Size = new System.Drawing.Size(103, 21);
            this.dtpDateFrom.TabIndex = 25;
            // 
            // btnShow
            // 
            this.btnShow.ButtonValue = null;
            this.btnShow.ControlCode = null;
            this.btnShow.Location = new System.Drawing.Point(815, 8);
            this.btnShow.Name = DI.RID("AJ");
            this.btnShow.Size = new System.Drawing.Size(86, 23);
            this.btnShow.TabIndex = 24;
            this.btnShow.Text = DI.RID("AK");
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ControlCode = null;
            this.label5.Location = new System.Drawing.Point(528, 13);
            this.label5.Name = DI.RID("AL");
            this.label5.Size = new System.Drawing.Size(36, 15);
            this.label5.TabIndex = 28;
            this.label5.Text = DI.RID("AM");
            // 
            // VATReturnFormArabic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1139, 569);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.dtpTo);
            this.Controls.Add(this.dtpDateFrom);
            this.Controls.Add(this.btnShow);
            this.Name = DI.RID("AN");
            this.Text = DI.RID("AO");
            this.Controls.SetChildIndex(this.btnShow, 0);
            this.Controls.SetChildIndex(this.dtpDateFrom, 0);
            this.Controls.SetChildIndex(this.dtpTo, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
