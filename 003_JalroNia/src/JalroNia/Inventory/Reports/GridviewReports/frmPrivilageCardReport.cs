/*
 * Shows a branch's privilege card transactions for a date range in a grid, with a running balance
 * and a total row. On load the form builds the grid columns, runs the stored procedure
 * "pPrivilageCardReport" with the branch, card number and dates, and fills one grid row per result
 * row. The refresh button rebuilds the rows from the same fields. The Shown handler then styles
 * the last row. A caller sets CardNo, dtpFrom and dtpTo before showing the form, because Load
 * reads them at once.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    public class frmPrivilageCardReport : ZenbeVia.Windows.Forms.ReportForm
    {
        /// <summary>
        /// Unless the caller sets them, dtpFrom and dtpTo stay at DateTime.MinValue, and that value
        /// is what goes to the query.
        /// </summary>
        public DateTime dtpFrom;
        public DateTime dtpTo;
        /// <summary>
        /// An empty string means every card. It widens the report, changes the title and shows the
        /// card column.
        /// </summary>
        public string CardNo;
        private System.ComponentModel.IContainer components = null;
        public frmPrivilageCardReport()
        {
            this.CardNo = "";
            InitializeComponent();
            if (CloseFormIfOpened) CloseOpenedForm(this.Name);
            this.MdiParent = ZenbeVia.General.objFrmMain;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            this.btnOptions.Click += new System.EventHandler(this.btnOptions_Click);
        }
        private void btnOptions_Click(object sender, EventArgs e)
        {
            frmPrivilageCardDlg dlg = new frmPrivilageCardDlg();
            // The dialog is only prefilled from the current card and dates. Nothing in this method
            // reads the dialog's result.
            if (this.CardNo != "")
            {
                dlg.chkCardNo.Checked = true;
                dlg.txtCardNo.Text = this.CardNo;
            }
            dlg.dtpFrom.Value = this.dtpFrom.Date;
            dlg.dtpTo.Value = this.dtpTo.Date;
            dlg.ShowDialog();
        }
        private void btnRefresh_Click(object sender, System.EventArgs e)
        {
            generateReport();
        }
        private void generateReport()
        {
            DataSet ds = new DataSet();
            // Old rows are cleared first, so a refresh replaces the grid contents instead of
            // appending to them.
            this.dgvReport.Rows.Clear();
            ds = getGeneralReport();
            formatGeneralReport(ds);
        }

        private DataSet getGeneralReport()
        {
            object[,] objParam = {
                { "@iBranchId", ZenbeVia.General.BRANCHID },{ "@sCardNo", this.CardNo  },{ "@dTransFrmDate", this.dtpFrom.Date},{ "@dTransToDate", this.dtpTo.Date }
            };
            DataSet dsTemp = new DataSet();
            dsTemp = ZenbeVia.DB.ExecuteQuery_SP("pPrivilageCardReport", objParam);
            return dsTemp;
        }

        private void InitializeReportView()
        {
            this.dgvReport.ColumnCount = 11;
            this.dgvReport.Columns[0].Name = "Date"; this.dgvReport.Columns[0].Width = 60;
            this.dgvReport.Columns[1].Name = "TransId"; this.dgvReport.Columns[1].Width = 80;
            this.dgvReport.Columns[2].Name = "Voucher"; this.dgvReport.Columns[2].Width = 80;
            // When a single card is selected, the card column is hidden rather than removed. This
            // keeps the "Card No" cell that formatGeneralReport writes to.
            this.dgvReport.Columns[3].Name = "Card No"; if (this.CardNo == "") this.dgvReport.Columns[3].Width = 90; else this.dgvReport.Columns[3].Visible = false;
            this.dgvReport.Columns[4].Name = "Cash"; this.dgvReport.Columns[4].Width = 80;
            this.dgvReport.Columns[5].Name = "Credit"; this.dgvReport.Columns[5].Width = 80;
            this.dgvReport.Columns[6].Name = "Balance"; this.dgvReport.Columns[6].Width = 80;

            this.dgvReport.Columns["Voucher"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgvReport.Columns["Cash"].DefaultCellStyle.Alignment=DataGridViewContentAlignment.MiddleRight;
            this.dgvReport.Columns["Credit"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgvReport.Columns["Balance"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }
        
        private void formatGeneralReport(DataSet ds)
        {
            if (ds.Tables.Count > 0)
            {
                double curSale = 0;
                double curRec = 0;
                double curBal = 0;
                int rowIndex = 0;

                // Each balance carries over from the row before: balance += Cash − Credit. For
                // example, Cash 100 and Credit 30 give 70. A following row with Cash 0 and Credit
                // 50 gives 20.
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    this.dgvReport.Rows.Add();
                    this.dgvReport.Rows[i].Cells["Date"].Value = ds.Tables[0].Rows[i]["Date"].ToString();
                    this.dgvReport.Rows[i].Cells["TransId"].Value = Convert.ToDateTime(ds.Tables[0].Rows[i]["TransId"].ToString()).ToString("dd/MM/yyyy");
                    this.dgvReport.Rows[i].Cells["Voucher"].Value = ds.Tables[0].Rows[i]["Voucher"].ToString();
                    this.dgvReport.Rows[i].Cells["Card No"].Value = ds.Tables[0].Rows[i]["Card No"].ToString();
                    curSale = ZenbeVia.General.Val(ds.Tables[0].Rows[i]["Cash"].ToString());
                    curRec = ZenbeVia.General.Val(ds.Tables[0].Rows[i]["Credit"].ToString());
                    this.dgvReport.Rows[i].Cells["Cash"].Value = (curSale).ToString(ZenbeVia.General.GetNumericFormat());
                    this.dgvReport.Rows[i].Cells["Credit"].Value = (curRec).ToString(ZenbeVia.General.GetNumericFormat());
                    curBal = curBal + curSale - curRec;

                    this.dgvReport.Rows[i].Cells["Balance"].Value = (curBal).ToString(ZenbeVia.General.GetNumericFormat());
                }
                // Two rows are added. The first stays blank as a spacer, and the last one becomes
                // the total row.
                this.dgvReport.Rows.Add(2);
                rowIndex = this.dgvReport.Rows.Count - 1;
                this.dgvReport.Rows[rowIndex].Cells["Date"].Value = "Total";
                // Cash and Credit totals are summed from the grid columns and formatted with "N2".
                // The total balance is the final running balance, not a column sum.
                this.dgvReport.Rows[rowIndex].Cells["Cash"].Value = this.dgvReport.CalculateColumnSum("Cash").ToString("N2");
                this.dgvReport.Rows[rowIndex].Cells["Credit"].Value = this.dgvReport.CalculateColumnSum("Credit").ToString("N2");
                this.dgvReport.Rows[rowIndex].Cells["Balance"].Value = curBal.ToString(ZenbeVia.General.GetNumericFormat());
            }
        }
        private void frmPrivilageCardReport_Load(object sender, EventArgs e)
        {
            // Columns must exist before generateReport runs, because formatGeneralReport looks up
            // every cell by column name.
            InitializeReportView();
            this.ReportCode = "Rpt-Inv-045";
            this.FormCode = "FrmInvRpt120450";
            this.dgvReport.ControlCode = "dgvIn-014";
            this.dgvReport.GridViewCode = "GVRpt-IN-031";
            generateReport();
            if (this.CardNo != "") this.lblReportTitle.Text = "Privilage Card Report : " + this.CardNo;
            else this.lblReportTitle.Text = "Privilage Card Report : ALL";
        }

        private void frmPrivilageCardReport_Shown(object sender, EventArgs e)
        {
            // Shown fires after Load, so the last row here is the total row written during Load.
            this.dgvReport.Rows[this.dgvReport.Rows.Count - 1].DefaultCellStyle.ForeColor = Color.Red;
            this.dgvReport.SetRowBold(this.dgvReport.Rows.Count - 1);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.lblReportTitle.Location = new System.Drawing.Point(7, 20);
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(761, 516);
            this.Name = "frmPrivilageCardReport";
            this.Text = "Privilage Card Report";
            this.Load += new System.EventHandler(this.frmPrivilageCardReport_Load);
            this.Shown += new System.EventHandler(this.frmPrivilageCardReport_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
