/*
 * Builds a date-range cash balance report on top of ReportForm. Pressing Show calls LoadReport,
 * which asks HotelReports for the report between the two picked dates. It appends a blank row to
 * the first result table, binds that table to the grid, and formats five money columns. It then
 * fills the last row with the column totals in bold. The grid, title label, refresh button and
 * group box are inherited from the base form.
 */
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Preview;
using System;
using System.Data;
using IxdeNex.Reports;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace GarteFen.Report
{
    public class frmDailyCashBalanceReport : ZenbeVia.Windows.Forms.ReportForm
    {
        public frmDailyCashBalanceReport()
        {
            // components is nulled before InitializeComponent, which creates no container here, so
            // Dispose skips disposing it.
            this.components = null;
            this.InitializeComponent();
            // Only the To date gets a starting value, today at midnight; dtpFrom keeps the
            // picker's own default.
            this.dtpTo.Value = DateTime.Today.Date;
            this.Text = "DailyCashBalance Report";
            dgvReport.GridViewCode = "e3e47ff603c06bf6ee1783c5c3b550bbbe366fbc5d93e9d36c03bdb1816b2851";
            // btnRefresh is declared by the base ReportForm, and its handler here has an empty
            // body, so only Show loads data.
            this.btnRefresh.Click += new EventHandler(this.BtnRefresh_Click);
        }

        private void BtnRefresh_Click(object sender, EventArgs e)
        {
        }

        private void LoadReport()
        {
            try
            {
                DataSet dsResult = new DataSet();
                // Both picker values are cut to their date part, so no time of day reaches
                // SelectDailyCashBalanceReport.
                dsResult = new HotelReports().SelectDailyCashBalanceReport(this.dtpFrom.Value.Date, this.dtpTo.Value.Date);
                DataTable dtTable = new DataTable();
                dtTable = dsResult.Tables[0];
                // A blank row is added to the result table before binding, so it ends up as the
                // grid's last row and later holds the totals.
                dtTable.Rows.Add(dtTable.NewRow());
                dgvReport.DataSource = dsResult.Tables[0];
                try
                {
                }
                catch (Exception ex)
                {
                }
                this.lblReportTitle.Text = "DailyCash BalanceReport From   " + dtpFrom.Value.ToShortDateString() + " To  " + dtpTo.Value.ToShortDateString();
                // These column names must exist in the returned table; a missing one throws, and
                // the outer catch ends the load there.
                dgvReport.Columns["Sales70"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["Sales50"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["Sales5"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["Payment"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["Receipt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                dgvReport.Columns["Sales70"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                dgvReport.Columns["Sales50"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                dgvReport.Columns["Sales5"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                dgvReport.Columns["Payment"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                dgvReport.Columns["Receipt"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;

                // The last row receives CalculateColumnSum for each money column. With three
                // returned rows the grid holds four, and Rows[3] gets the totals.
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["Sales70"].Value = dgvReport.CalculateColumnSum("Sales70");
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["Sales50"].Value = dgvReport.CalculateColumnSum("Sales50");
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["Sales5"].Value = dgvReport.CalculateColumnSum("Sales5");
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["Payment"].Value = dgvReport.CalculateColumnSum("Payment");
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["Receipt"].Value = dgvReport.CalculateColumnSum("Receipt");

                dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
                // Saved grid design settings are applied last, after the column formats and totals
                // are set.
                dgvReport.LoadGridViewDesignSettings();
            }
            catch (Exception)
            {
            }
        }

        private void BtnShow_Click(object sender, EventArgs e)
        {
            this.LoadReport();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// groupBox1 is not declared in this class and comes from the base form. Each new control
        /// is brought to the front with SetChildIndex 0.
        /// </summary>
        private void InitializeComponent()
        {
            this.dtpTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.btnShow = new ZenbeVia.Windows.Forms.Button();
            this.dtpFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            this.dtpTo.AutoFoucsToNextControl = true;
            this.dtpTo.ControlCode = null;
            this.dtpTo.CustomFormat = "dd-MMM-yyyy";
            this.dtpTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(707, 8);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(115, 22);
            this.dtpTo.TabIndex = 14;
            this.btnShow.ButtonValue = null;
            this.btnShow.ControlCode = null;
            this.btnShow.Location = new System.Drawing.Point(825, 8);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(87, 24);
            this.btnShow.TabIndex = 15;
            this.btnShow.Text = "Show";
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new EventHandler(this.BtnShow_Click);
            this.dtpFrom.AutoFoucsToNextControl = true;
            this.dtpFrom.ControlCode = null;
            this.dtpFrom.CustomFormat = "dd-MMM-yyyy";
            this.dtpFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(570, 8);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(115, 22);
            this.dtpFrom.TabIndex = 16;
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Location = new System.Drawing.Point(528, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(33, 15);
            this.label3.TabIndex = 17;
            this.label3.Text = "From";
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Location = new System.Drawing.Point(689, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(11, 15);
            this.label4.TabIndex = 18;
            this.label4.Text = "-";
            base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 15f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(1021, 434);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dtpFrom);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.dtpTo);
            this.Name = "DailCashBalanceReport";
            this.Text = "frmDailCashBalanceReport";
            base.Controls.SetChildIndex(this.groupBox1, 0);
            base.Controls.SetChildIndex(this.dtpTo, 0);
            base.Controls.SetChildIndex(this.btnShow, 0);
            base.Controls.SetChildIndex(this.dtpFrom, 0);
            base.Controls.SetChildIndex(this.label3, 0);
            base.Controls.SetChildIndex(this.label4, 0);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components;

        private ZenbeVia.Windows.Forms.DateTimePicker dtpTo;

        private ZenbeVia.Windows.Forms.Button btnShow;

        private ZenbeVia.Windows.Forms.DateTimePicker dtpFrom;

        private ZenbeVia.Windows.Forms.Label label3;

        private ZenbeVia.Windows.Forms.Label label4;
    }
}
