/*
 * Shows the reservation products for one chosen day in the inherited report grid, as either a
 * summary or a detailed list. Picking a date, stepping it with the Prev/Next buttons, or ticking
 * the Summary box all lead to LoadReport. LoadReport fetches one DataSet for the day and binds
 * table 0 for the summary or table 1 for the detail, each with its own grid layout code and title.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data.SqlClient;
using ZenbeVia.Windows.Forms;

namespace GarteFen.Report
{
    public class frmReservationReport : ReportForm
    {
        private System.ComponentModel.IContainer components;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpDate;
        private ZenbeVia.Windows.Forms.Button btnNextDate;
        private ZenbeVia.Windows.Forms.Button btnPrevDate;
        private ZenbeVia.Windows.Forms.CheckBox chkSummaryOnly;

        public frmReservationReport()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Drops the time part so the picker starts on today's date.
            this.dtpDate.Value = System.DateTime.Today.Date;
            this.Text = "Show Reservation Report";
        }

        private void btnPrevDate_Click(object sender, EventArgs e)
        {
            // Moves back one day; the resulting ValueChanged event reloads the report through
            // dtpDate_ValueChanged.
            this.dtpDate.Value = this.dtpDate.Value.AddDays(-1);
        }

        private void btnNextDate_Click(object sender, EventArgs e)
        {
            this.dtpDate.Value = this.dtpDate.Value.AddDays(1);
        }

        private void dtpDate_ValueChanged(object sender, EventArgs e)
        {
            LoadReport();
        }

        private void LoadReport()
        {
            try
            {
                DataSet dataSet = new DataSet();
                // Only the date part is passed, so the picker's time never affects which
                // reservations are returned.
                dataSet = new IxdeNex.Masters.Products().SelectReservationProductsOfaDate(dtpDate.Value.Date);
                if (chkSummaryOnly.Checked)
                {
                    // The layout code is set before binding so that the settings loaded at the end
                    // match the summary table.
                    this.dgvReport.GridViewCode = "KOT-R-INVGrd-01";
                    this.dgvReport.DataSource = dataSet.Tables[0];
                    this.lblReportTitle.Text = "Reservation Summary of " + dtpDate.Value.ToShortDateString();
                }
                else
                {

                    this.dgvReport.GridViewCode = "KOT-R-INVGrd-02";
                    // The detail view binds the second table of the same DataSet, so no second
                    // query is needed.
                    this.dgvReport.DataSource = dataSet.Tables[1];
                }
                if (!chkSummaryOnly.Checked)
                    this.lblReportTitle.Text = "Reservation of " + dtpDate.Value.ToShortDateString();
                // Runs after DataSource is assigned, so the stored layout applies to the columns
                // just bound.
                this.dgvReport.LoadGridViewDesignSettings();
            }
            catch (Exception)
            {

            }
        }

        private void chkSummaryOnly_CheckedChanged(object sender, EventArgs e)
        {
            LoadReport();
        }



        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.dtpDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.btnNextDate = new ZenbeVia.Windows.Forms.Button();
            this.btnPrevDate = new ZenbeVia.Windows.Forms.Button();
            this.chkSummaryOnly = new ZenbeVia.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // dtpDate
            // 
            this.dtpDate.AutoFoucsToNextControl = true;
            this.dtpDate.ControlCode = null;
            this.dtpDate.CustomFormat = "yyyy-MM-dd";
            this.dtpDate.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDate.Location = new System.Drawing.Point(582, 14);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(115, 22);
            this.dtpDate.TabIndex = 14;
            this.dtpDate.ValueChanged += new System.EventHandler(this.dtpDate_ValueChanged);
            // 
            // btnNextDate
            // 
            this.btnNextDate.ButtonValue = null;
            this.btnNextDate.ControlCode = null;
            this.btnNextDate.Location = new System.Drawing.Point(703, 14);
            this.btnNextDate.Name = "btnNextDate";
            this.btnNextDate.Size = new System.Drawing.Size(59, 22);
            this.btnNextDate.TabIndex = 15;
            this.btnNextDate.Text = "Next >>";
            this.btnNextDate.UseVisualStyleBackColor = true;
            this.btnNextDate.Click += new System.EventHandler(this.btnNextDate_Click);
            // 
            // btnPrevDate
            // 
            this.btnPrevDate.ButtonValue = null;
            this.btnPrevDate.ControlCode = null;
            this.btnPrevDate.Location = new System.Drawing.Point(517, 14);
            this.btnPrevDate.Name = "btnPrevDate";
            this.btnPrevDate.Size = new System.Drawing.Size(59, 22);
            this.btnPrevDate.TabIndex = 16;
            this.btnPrevDate.Text = "<< Prev";
            this.btnPrevDate.UseVisualStyleBackColor = true;
            this.btnPrevDate.Click += new System.EventHandler(this.btnPrevDate_Click);
            // 
            // chkSummaryOnly
            // 
            this.chkSummaryOnly.AutoFoucsToNextControl = true;
            this.chkSummaryOnly.AutoSize = true;
            this.chkSummaryOnly.Checked = true;
            this.chkSummaryOnly.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSummaryOnly.ControlCode = null;
            this.chkSummaryOnly.ControlValue = null;
            this.chkSummaryOnly.Location = new System.Drawing.Point(801, 21);
            this.chkSummaryOnly.Name = "chkSummaryOnly";
            this.chkSummaryOnly.Size = new System.Drawing.Size(79, 19);
            this.chkSummaryOnly.TabIndex = 17;
            this.chkSummaryOnly.Text = "Summary";
            this.chkSummaryOnly.UseVisualStyleBackColor = true;
            this.chkSummaryOnly.CheckedChanged += new System.EventHandler(this.chkSummaryOnly_CheckedChanged);
            // 
            // frmReservationReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1021, 434);
            this.Controls.Add(this.chkSummaryOnly);
            this.Controls.Add(this.btnPrevDate);
            this.Controls.Add(this.btnNextDate);
            this.Controls.Add(this.dtpDate);
            this.Name = "frmReservationReport";
            this.Text = "frmReservationReport";
            this.Controls.SetChildIndex(this.dtpDate, 0);
            this.Controls.SetChildIndex(this.btnNextDate, 0);
            this.Controls.SetChildIndex(this.btnPrevDate, 0);
            this.Controls.SetChildIndex(this.chkSummaryOnly, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
