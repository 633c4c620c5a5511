/*
 * Shows a pivot grid of cash collections for the current branch between two picked dates. The
 * constructor loads data once through getReport, then wires the Show button to reload it, lays out
 * the pivot fields and hooks a custom sort for the Month field. getReport passes the branch and
 * date range to a stored procedure, binds its first table to dGrid and sets ReportTitle before
 * calling RestoreDesign.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraPivotGrid;
using ZenbeVia;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace JalroNia.Accounts.DevExpressReports
{
    using General = ZenbeVia.General;
    public class frmCollectionReport : ZenbeVia.Windows.Forms.ReportFormDevExp
    {
        /// <summary>
        /// Stays null in this form because InitializeComponent never assigns it, so Dispose has
        /// nothing extra to release.
        /// </summary>
        private IContainer components;

        public frmCollectionReport()
        {
            components = null;
            InitializeComponent();
            GridViewCode = "Outstanding_Report";
            // The range start defaults to 30 days before today, while dtpTo keeps its initial
            // value.
            dtpDateFrom.Value = DateTime.Today.AddDays(-30.0);
            // Runs before the Show handler is attached, so the grid already has data when the form
            // opens.
            getReport();
            base.btnShow.Click += new EventHandler(BtnShow_Click);
            Text = "Daily Collection Report";
            SetGridFields();
            dGrid.CustomFieldSort += new PivotGridCustomFieldSortEventHandler(DGrid_CustomFieldSort);
        }

        private void DGrid_CustomFieldSort(object sender, PivotGridCustomFieldSortEventArgs e)
        {
            // If either value is null, ToString throws and the empty catch leaves Handled false,
            // so the grid falls back to its default order for that pair.
            try
            {
                // Only Month is handled here, and it is ordered by the numbers GetMonthNumber
                // returns rather than by string comparison. Other fields leave Handled false and
                // keep the grid's own sort.
                if (e.Field.FieldName == "Month")
                {
                    string firstMonth = e.Value1.ToString();
                    string secondMonth = e.Value2.ToString();
                    e.Result = GetMonthNumber(firstMonth).CompareTo(GetMonthNumber(secondMonth));
                    e.Handled = true;
                }
            }
            catch (Exception)
            {
            }
        }

        private void BtnShow_Click(object sender, EventArgs e)
        {
            getReport();
        }

        private void SetGridFields()
        {
            dGrid.Fields.Add("Month", PivotArea.FilterArea);
            dGrid.Fields.Add("Day", PivotArea.FilterArea);
            dGrid.Fields.Add("YEAR", PivotArea.FilterArea);
            dGrid.Fields.Add("AccountGroup", PivotArea.RowArea);
            dGrid.Fields.Add("AccountHead", PivotArea.RowArea);
            dGrid.Fields.Add("Agents", PivotArea.RowArea);
            dGrid.Fields.Add("Branch_Name", PivotArea.FilterArea);
            dGrid.Fields.Add("category", PivotArea.FilterArea);
            dGrid.Fields.Add("CASH RECEIPT", PivotArea.DataArea);
            dGrid.Fields.Add("expence_date", PivotArea.ColumnArea);
            dGrid.Fields.Add("narration", PivotArea.ColumnArea);
            // Custom sort mode is what makes the grid raise CustomFieldSort for Month.
            dGrid.Fields["Month"].SortMode = PivotSortMode.Custom;
            dGrid.Fields["CASH RECEIPT"].CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // The standard "c" format shows each receipt with the current culture's currency
            // symbol and decimals.
            dGrid.Fields["CASH RECEIPT"].CellFormat.FormatString = "c";
        }

        private void getReport()
        {
            DataSet dataSet = new DataSet();
            // Each row is a parameter name and its value. The nulls are placeholders that the next
            // lines fill from the date pickers.
            object[,] param = new object[3, 2]
            {
                { "Branch_Id", General.BRANCHID },
                { "Date_From", null },
                { null, null }
            };
            // Date drops the time part, so the procedure gets midnight of each selected day.
            param[1, 1] = dtpDateFrom.Value.Date;
            param[2, 0] = "Date_To";
            param[2, 1] = dtpTo.Value.Date;
            dataSet = ZenbeVia.DB.ExecuteQuery_SP("RPT_RptCollection", param);
            // Only the first result table is shown, and any further tables from the procedure are
            // ignored.
            dGrid.DataSource = dataSet.Tables[0];
            ReportTitle = "Daily Collection Report Period : " + dtpDateFrom.Value.ToShortDateString() + " To " + dtpTo.Value.ToShortDateString();
            RestoreDesign();
        }

        private void BtnShow_Click_1(object sender, EventArgs e)
        {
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
            SuspendLayout();
            base.btnShow.Click += new EventHandler(BtnShow_Click_1);
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(1077, 453);
            base.Location = new Point(0, 0);
            base.Name = "frmCollectionReport";
            Text = "Form1";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
