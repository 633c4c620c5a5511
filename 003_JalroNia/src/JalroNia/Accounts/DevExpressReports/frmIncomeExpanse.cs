/*
 * Shows either income or expense entries for the current branch as a pivot grid, chosen by the
 * flag passed to the constructor. The flag is kept in IsIncomeRpt, which getReport sends to the
 * stored procedure and SetTitle uses to pick the title text, so it has to be set before the first
 * getReport call. The constructor loads once, then wires the Show button for reloads, lays out the
 * pivot fields and hooks a Month sort that compares GetMonthNumber results.
 */
using DevExpress.XtraPivotGrid;
using ZenbeVia;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.Accounts.DevExpressReports
{
    using General = ZenbeVia.General;
    public class frmIncomeExpanse : ZenbeVia.Windows.Forms.ReportFormDevExp
    {
        /// <summary>
        /// It is public and read on every reload, so changing it before Show is pressed switches
        /// the next query and title between income and expense.
        /// </summary>
        public bool IsIncomeRpt;

        private IContainer components;

        public frmIncomeExpanse(bool IsIncome)
        {
            // Assigned true first, then overwritten below with the constructor argument before any
            // query runs.
            IsIncomeRpt = true;
            components = null;
            InitializeComponent();
            GridViewCode = "Income_Expanse";
            // The start date defaults to today, and the first load pairs it with whatever dtpTo
            // initially holds.
            dtpDateFrom.Value = DateTime.Today.Date;
            IsIncomeRpt = IsIncome;
            getReport();
            base.btnShow.Click += new EventHandler(BtnShow_Click);
            Text = "Income & Expanse Report";
            SetTitle();
            SetGridFields();
            dGrid.CustomFieldSort += new PivotGridCustomFieldSortEventHandler(DGrid_CustomFieldSort);
        }

        private void SetTitle()
        {
            // Both dates use a fixed dd/MM/yyyy pattern whatever the machine culture, unlike the
            // culture-dependent short dates in the other report forms.
            if (IsIncomeRpt)
            {
                ReportTitle = "Income Report Period :" + dtpDateFrom.Value.ToString("dd/MM/yyyy") + " To " + dtpTo.Value.ToString("dd/MM/yyyy");
            }
            else
            {
                ReportTitle = "Expanse Report Period :" + dtpDateFrom.Value.ToString("dd/MM/yyyy") + " To " + dtpTo.Value.ToString("dd/MM/yyyy");
            }
        }

        private void DGrid_CustomFieldSort(object sender, PivotGridCustomFieldSortEventArgs e)
        {
            try
            {
                // Other fields leave Handled false and keep the grid's default ordering. A null
                // value makes ToString throw, and the catch swallows it with the same effect.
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
            // Month, Day and YEAR start as filters, AccountGroup and AccountHead form nested row
            // levels, and Debit, Credit and Balance are aggregated in the data area.
            dGrid.Fields.Add("Month", PivotArea.FilterArea);
            dGrid.Fields.Add("Day", PivotArea.FilterArea);
            dGrid.Fields.Add("YEAR", PivotArea.FilterArea);
            dGrid.Fields.Add("AccountGroup", PivotArea.RowArea);
            dGrid.Fields.Add("AccountHead", PivotArea.RowArea);
            dGrid.Fields.Add("invoice_id", PivotArea.FilterArea);
            dGrid.Fields.Add("issue_date", PivotArea.FilterArea);
            dGrid.Fields.Add("ClosingBalance", PivotArea.FilterArea);
            dGrid.Fields.Add("BROUGHTFORWARD", PivotArea.FilterArea);
            dGrid.Fields.Add("Debit", PivotArea.DataArea);
            dGrid.Fields.Add("Credit", PivotArea.DataArea);
            dGrid.Fields.Add("Balance", PivotArea.DataArea);
            dGrid.Fields.Add("Description", PivotArea.ColumnArea);
            dGrid.Fields.Add("narration", PivotArea.ColumnArea);
            dGrid.Fields["Month"].SortMode = PivotSortMode.Custom;
            dGrid.Fields["Debit"].CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // Debit, Credit and Balance share the application's Currency_Format string, so
            // changing that one setting changes all three columns.
            dGrid.Fields["Debit"].CellFormat.FormatString = ZenbeVia.General.Currency_Format;
            dGrid.Fields["Credit"].CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            dGrid.Fields["Credit"].CellFormat.FormatString = ZenbeVia.General.Currency_Format;
            dGrid.Fields["Balance"].CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            dGrid.Fields["Balance"].CellFormat.FormatString = ZenbeVia.General.Currency_Format;
        }

        private void getReport()
        {
            DataSet dataSet = new DataSet();
            // These are name and value pairs, and IsIncomeRpt tells the procedure which kind of
            // entries to return.
            object[,] param = new object[4, 2]
            {
                { "Branch_Id", General.BRANCHID },
                { "Date_From", dtpDateFrom.Value.Date },
                { "Date_To", dtpTo.Value.Date },
                { "IsIncomeRpt", IsIncomeRpt }
            };
            dataSet = ZenbeVia.DB.ExecuteQuery_SP("RPT_LisIncomeExpanse", param);
            // Only the first result table is bound.
            dGrid.DataSource = dataSet.Tables[0];
            // The title is rebuilt after each load so that it shows the dates actually queried.
            SetTitle();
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

        /// <summary>
        /// Creates the components container here, so Dispose finds a non-null container to release.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            base.AutoScaleMode = AutoScaleMode.Font;
            Text = "Form1";
        }
    }
}
