/*
 * Shows account balances for the current branch as of a single date in a pivot grid.
 * InitializeComponent hides the second date picker and relabels the first as the as-of date.
 * getReport then sends that date as Date_To to a stored procedure, along with fixed filter
 * settings. The constructor loads once, wires the Show button for reloads and lays out the fields,
 * and the decimal places of the Closing amount follow the application setting.
 */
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
    public class frmOutstandingReport : ZenbeVia.Windows.Forms.ReportFormDevExp
    {
        /// <summary>
        /// Never assigned anything but null in this form, so Dispose releases nothing extra through
        /// it.
        /// </summary>
        private IContainer components;

        public frmOutstandingReport()
        {
            components = null;
            InitializeComponent();
            GridViewCode = "Income_Expanse";
            // dtpDateFrom holds the as-of date and defaults to today.
            dtpDateFrom.Value = DateTime.Today.Date;
            getReport();
            base.btnShow.Click += new EventHandler(BtnShow_Click);
            Text = "Outstanding Report";
            SetGridFields();
            dGrid.CustomFieldSort += new PivotGridCustomFieldSortEventHandler(DGrid_CustomFieldSort);
        }

        private void DGrid_CustomFieldSort(object sender, PivotGridCustomFieldSortEventArgs e)
        {
            try
            {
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
            dGrid.Fields.Add("Branch_Name", PivotArea.FilterArea);
            dGrid.Fields.Add("code", PivotArea.FilterArea);
            dGrid.Fields.Add("name", PivotArea.FilterArea);
            dGrid.Fields.Add("OpeningBalance", PivotArea.RowArea);
            dGrid.Fields.Add("AccountGroup", PivotArea.RowArea);
            dGrid.Fields.Add("AccountHead", PivotArea.RowArea);
            dGrid.Fields.Add("Closing", PivotArea.DataArea);
            dGrid.Fields.Add("ClosingBalance", PivotArea.ColumnArea);
            dGrid.Fields["Closing"].CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // Three decimal places are used only when the setting is exactly 3, and any other
            // value, such as 0 or 4, falls back to two. For example, 1234.5 shows three decimals
            // under n3 and two under n2.
            if (ZenbeVia.Settings.MainSettings.decimalPoints == 3)
            {
                dGrid.Fields["Closing"].CellFormat.FormatString = "n3";
            }
            else
            {
                dGrid.Fields["Closing"].CellFormat.FormatString = "n2";
            }
        }

        private void getReport()
        {
            DataSet dataSet = new DataSet();
            // Date_To is read from the start picker because the end picker is hidden. DateFilter
            // and IgnoreOP keep the same values on every call.
            object[,] param = new object[4, 2]
            {
                { "Branch_Id", General.BRANCHID },
                { "Date_To", dtpDateFrom.Value.Date },
                { "DateFilter", "BalReport" },
                { "IgnoreOP", false }
            };
            dataSet = ZenbeVia.DB.ExecuteQuery_SP("RPT_AccountBalanceReport", param);
            dGrid.DataSource = dataSet.Tables[0];
            // The short date format follows the current culture.
            ReportTitle = "Date on : " + dtpDateFrom.Value.ToShortDateString();
            RestoreDesign();
        }

        private void btnShow_Click_1(object sender, EventArgs e)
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

        /// <summary>
        /// Hiding dtpTo and its label leaves a single date picker, which is why getReport reads
        /// only dtpDateFrom.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            base.btnShow.Click += new EventHandler(btnShow_Click_1);
            dtpTo.Visible = false;
            lblDateTo.Visible = false;
            lblDateFrom.Size = new Size(62, 13);
            lblDateFrom.Text = "Date on : ";
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(1077, 453);
            base.Location = new Point(0, 0);
            base.Name = "frmOSInvoice";
            Text = "Form1";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
