/*
 * Shows payment figures in a pivot grid. The constructor sets the start date to today, loads the
 * data once, defines the pivot fields, and hooks up the Show button and the custom Month sort.
 * getReport sends the branch id and both picker dates to the SP_PAYMENTREPORT stored procedure. It
 * then binds the first result table to the grid and builds the title from the date range.
 */
using DevExpress.Utils;
using DevExpress.XtraPivotGrid;
using ZenbeVia;
using System;
using System.ComponentModel;
using System.Data;
namespace JalroNia.Accounts.DevExpressReports
{
    public class frmPaymentReport : ZenbeVia.Windows.Forms.ReportFormDevExp
    {
        private System.ComponentModel.IContainer components;

        public frmPaymentReport()
        {
            components = null;
            InitializeComponent();


            GridViewCode = "FormPaymentReport";
            dtpDateFrom.Value = System.DateTime.Today.Date;
            getReport();

            btnShow.Click += new EventHandler(BtnShow_Click);
            Text = "Payment Report"; ;


            SetGridFields();

            dGrid.CustomFieldSort += new PivotGridCustomFieldSortEventHandler(DGrid_CustomFieldSort);
        }

        private void DGrid_CustomFieldSort(object sender, PivotGridCustomFieldSortEventArgs e)
        {
            try
            {
                // Only the Month field is sorted here; for any other field Handled stays false, so
                // the grid sorts it as usual.
                if (e.Field.FieldName == "Month")
                {
                    var val1 = e.Value1.ToString();
                    var val2 = e.Value2.ToString();

                    // Orders months by the numbers GetMonthNumber returns for them rather than by
                    // their text.
                    e.Result = GetMonthNumber(val1).CompareTo(GetMonthNumber(val2));
                    e.Handled = true;
                }
            }
            catch (Exception)
            {

            }
        }

        private void BtnShow_Click(object sender, EventArgs e)
        {
            // Each click queries again with the current picker dates and replaces the grid's data.
            getReport();
        }


        private void SetGridFields()
        {
            dGrid.Fields.Add("Group", PivotArea.FilterArea);
            dGrid.Fields.Add("Sub Group", PivotArea.FilterArea);
            dGrid.Fields.Add("Ledger", PivotArea.FilterArea);
            dGrid.Fields.Add("CloBalDr", PivotArea.DataArea);
            dGrid.Fields.Add("CloBalCr", PivotArea.DataArea);
            dGrid.Fields.Add("CloBal", PivotArea.DataArea);
            dGrid.Fields.Add("Month", PivotArea.FilterArea);
            dGrid.Fields.Add("Year", PivotArea.FilterArea);
            dGrid.Fields.Add("Day", PivotArea.RowArea);
            dGrid.Fields.Add("Voucher", PivotArea.ColumnArea);
            dGrid.Fields.Add("Period", PivotArea.ColumnArea);

            // Custom sort mode makes the grid raise CustomFieldSort for Month, so
            // DGrid_CustomFieldSort takes effect.
            dGrid.Fields["Month"].SortMode = PivotSortMode.Custom;

            dGrid.Fields["CloBalDr"].CellFormat.FormatType = FormatType.Numeric;
            // Only CloBalDr gets the two-decimal numeric format, so 1234.5 shows as 1,234.50 in a
            // culture that groups with commas.
            dGrid.Fields["CloBalDr"].CellFormat.FormatString = "n2";
        }

        private void getReport()
        {
            DataSet ds = new DataSet();
            // Each row pairs a stored procedure parameter name with its value, and .Date passes
            // only the date part of each picker.
            dynamic[,] param = {
                                 { "GROUPID", ZenbeVia.General.BRANCHID},
                                 { "DATEFROM", dtpDateFrom.Value.Date},
                                 { "DATETO", dtpTo.Value.Date}
                               };

            ds = ZenbeVia.DB.ExecuteQuery_SP("SP_PAYMENTREPORT", param);


            // Only the first table returned by the procedure reaches the grid.
            dGrid.DataSource = ds.Tables[0];

            ReportTitle = "From " + dtpDateFrom.Value.ToShortDateString() + " To " + dtpTo.Value.ToShortDateString();
            RestoreDesign();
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
            components = new Container();
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Text = "FormPaymentReport";
        }
    }
}
