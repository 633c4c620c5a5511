/*
 * Builds a pivot-grid sales summary for a branch, date range and optional supplier. The
 * constructor loads the data once, adds the grid's fields and attaches two grid event handlers;
 * the Show button reloads with the current filter values. getReport passes the filters to a stored
 * procedure and binds the first returned table to the grid. The grid then calls back for two
 * things: DGrid_CustomSummary computes the "Value %" and "Qty %" cells from each cell's drill-down
 * rows, and DGrid_CustomFieldSort orders the MonthName field by month number rather than
 * alphabetically.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraPivotGrid;
using ZenleTo;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System.Linq;
using DevExpress.Data.PivotGrid;
using DevExpress.Utils;

namespace JalroNia.Inventory.Reports.DevExpressReports
{
    using General = ZenbeVia.General;
    /// <summary>
    /// Report form built on the shared DevExpress report base, which supplies dGrid, the two date
    /// pickers, btnShow, ReportTitle and RestoreDesign; this class adds a supplier filter and the
    /// grid's fields.
    /// </summary>
    public class frmGroupedSalesSummary : ZenbeVia.Windows.Forms.ReportFormDevExp
    {
        /// <summary>
        /// Designer container, released in Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Supplier picker; its value is read only while chkSupplier is ticked.
        /// </summary>
        public ZenleTo.AccLedgerCombo cbSupplier;
        public ZenbeVia.Windows.Forms.CheckBox chkSupplier;

        #region Constructors

        /// <summary>
        /// getReport runs before SetGridFields, so the first load binds data before the fields and
        /// formats are added; the custom sort and summary handlers are attached last and only
        /// affect later grid calculations.
        /// </summary>
        public frmGroupedSalesSummary()
        {
            InitializeComponent();
            GridViewCode = "087359";
            // The start date defaults to today; the end date keeps whatever value the base form
            // gives it.
            dtpDateFrom.Value = DateTime.Today.Date;
            getReport();
            btnShow.Click += BtnShow_Click;
            Text = "Grouped Sales Summary";
            SetGridFields();
            cbSupplier.refreshAccountLedgers();

            dGrid.CustomFieldSort += DGrid_CustomFieldSort;
            dGrid.CustomSummary += DGrid_CustomSummary;
        }

        /// <summary>
        /// Each percentage sums one column over the cell's drill-down rows and divides by the sum
        /// of another column. Grouping by a value and then summing each group gives the same total
        /// as a plain sum over all rows, because the groups split the rows. Example: HourPeriodMC
        /// totals 250 and CheckValueCurrency totals 1000, so Value % = 250 / 1000 * 100 = 25.00.
        /// </summary>
        private void DGrid_CustomSummary(object sender, PivotGridCustomSummaryEventArgs e)
        {
            try
            {
                if (e.DataField.ToString() == "Value %")
                {
                    var dataGroup =
                        ((System.Collections.IEnumerable) e.CreateDrillDownDataSource()).Cast
                            <PivotDrillDownDataRow>()
                            .GroupBy(r => r["HourPeriodMC"]);
                    // The (decimal) unbox throws if a cell holds DBNull or another numeric type;
                    // the outer catch then swallows it and CustomValue stays unset.
                    var dataGroupTotal = dataGroup.Select(g => g.Sum(v => (decimal) v["HourPeriodMC"]));
                    var dataGroupTotalValue = dataGroupTotal.Sum();

                    var dataGroup2 =
                        ((System.Collections.IEnumerable) e.CreateDrillDownDataSource()).Cast
                            <PivotDrillDownDataRow>()
                            .GroupBy(r => r["CheckValueCurrency"]);
                    var dataGroupTotal2 = dataGroup2.Select(g => g.Sum(v => (decimal) v["CheckValueCurrency"]));
                    var dataGroupTotalValue2 = dataGroupTotal2.Sum();

                    // Decimal division by a zero denominator throws DivideByZeroException, so an
                    // empty cell or a zero total shows 0 instead.
                    try
                    {
                        e.CustomValue = Math.Round(dataGroupTotalValue / dataGroupTotalValue2 * 100, 2);
                    }
                    catch (Exception)
                    {
                        e.CustomValue = 0;
                    }
                }
                else if (e.DataField.ToString() == "Qty %")
                {
                    var dataGroup =
                        ((System.Collections.IEnumerable) e.CreateDrillDownDataSource()).Cast
                            <PivotDrillDownDataRow>()
                            .GroupBy(r => r["HourPeriodMC"]);
                    var dataGroupTotal = dataGroup.Select(g => g.Sum(v => (decimal) v["HourPeriodMC"]));
                    var dataGroupTotalValue = dataGroupTotal.Sum();

                    var dataGroup2 =
                        ((System.Collections.IEnumerable) e.CreateDrillDownDataSource()).Cast
                            <PivotDrillDownDataRow>()
                            .GroupBy(r => r["ItemValue"]);
                    var dataGroupTotal2 = dataGroup2.Select(g => g.Sum(v => (decimal) v["ItemValue"]));
                    var dataGroupTotalValue2 = dataGroupTotal2.Sum();

                    try
                    {
                        e.CustomValue = Math.Round(dataGroupTotalValue / dataGroupTotalValue2 * 100, 2);
                    }
                    catch (Exception)
                    {
                        e.CustomValue = 0;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Only MonthName is handled; other fields keep the default order because e.Handled stays
        /// false. A null value makes ToString throw, and the empty catch then leaves the default
        /// order for that pair.
        /// </summary>
        private void DGrid_CustomFieldSort(object sender, PivotGridCustomFieldSortEventArgs e)
        {
            try
            {
                if (e.Field.FieldName == "MonthName")
                {
                    string firstMonth = e.Value1.ToString();
                    string secondMonth = e.Value2.ToString();

                    // GetMonthNumber maps each label to a number so the months sort in calendar
                    // order; e.Handled tells the grid to use this result.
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

        /// <summary>
        /// Adds every field by the name of the column it binds to. Only ValueCurrency and Qty are
        /// data cells, Location and MonthName are columns, Period is rows, and the rest start in
        /// the filter area.
        /// </summary>
        private void SetGridFields()
        {
            dGrid.Fields.Add("Month Year", PivotArea.FilterArea);
            dGrid.Fields.Add("Period", PivotArea.RowArea);
            dGrid.Fields.Add("MonthYearMC", PivotArea.FilterArea);
            dGrid.Fields.Add("ItemValueMc", PivotArea.FilterArea);
            dGrid.Fields.Add("CheckLineLabel", PivotArea.FilterArea);
            dGrid.Fields.Add("AddedTaxMC", PivotArea.FilterArea);
            dGrid.Fields.Add("DiscountMC", PivotArea.FilterArea);
            dGrid.Fields.Add("HourPeriod", PivotArea.FilterArea);
            dGrid.Fields.Add("ItemQty", PivotArea.FilterArea);
            dGrid.Fields.Add("Title", PivotArea.FilterArea);
            dGrid.Fields.Add("CheckValueCurrency", PivotArea.FilterArea);
            dGrid.Fields.Add("HourPeriodMC", PivotArea.FilterArea);
            dGrid.Fields.Add("CheckCuisineLabel", PivotArea.FilterArea);
            dGrid.Fields.Add("CheckLineCode", PivotArea.FilterArea);
            dGrid.Fields.Add("CheckNo", PivotArea.FilterArea);
            dGrid.Fields.Add("CheckPosUserName", PivotArea.FilterArea);
            dGrid.Fields.Add("CheckReasonCode", PivotArea.FilterArea);
            dGrid.Fields.Add("CheckValue", PivotArea.FilterArea);
            dGrid.Fields.Add("Value %", PivotArea.FilterArea);
            dGrid.Fields.Add("Qty %", PivotArea.FilterArea);
            dGrid.Fields.Add("ItemValue", PivotArea.FilterArea);
            dGrid.Fields.Add("CRDate", PivotArea.FilterArea);
            dGrid.Fields.Add("CRUserID", PivotArea.FilterArea);
            dGrid.Fields.Add("GuestCount", PivotArea.FilterArea);
            dGrid.Fields.Add("InternalOrder", PivotArea.FilterArea);
            dGrid.Fields.Add("MonthYearMC2", PivotArea.FilterArea);
            dGrid.Fields.Add("InvoiceNo", PivotArea.FilterArea);
            dGrid.Fields.Add("IsItemWeighted", PivotArea.FilterArea);
            dGrid.Fields.Add("ValueCurrency", PivotArea.DataArea);
            dGrid.Fields.Add("Qty", PivotArea.DataArea);
            dGrid.Fields.Add("Location", PivotArea.ColumnArea);

            dGrid.Fields.Add("MonthName", PivotArea.ColumnArea);

            // Custom sort mode is what makes the grid raise CustomFieldSort for MonthName.
            dGrid.Fields["MonthName"].SortMode = PivotSortMode.Custom;

            dGrid.Fields["ValueCurrency"].CellFormat.FormatType = FormatType.Numeric;
            dGrid.Fields["ValueCurrency"].CellFormat.FormatString = General.Currency_Format;

            dGrid.Fields["ValueCurrency"].CellFormat.FormatType = FormatType.Numeric;
            dGrid.Fields["ValueCurrency"].CellFormat.FormatString = General.Currency_Format;

            dGrid.Fields["CheckValueCurrency"].CellFormat.FormatType = FormatType.Numeric;

            dGrid.Fields["Value %"].CellFormat.FormatType = FormatType.Numeric;

            dGrid.Fields["Qty %"].CellFormat.FormatType = FormatType.Numeric;

            // Custom summary type is what makes the grid raise CustomSummary for these two fields;
            // without it the percentage handler never runs.
            dGrid.Fields["Value %"].SummaryType = PivotSummaryType.Custom;

            dGrid.Fields["Qty %"].SummaryType = PivotSummaryType.Custom;

            dGrid.Fields["ItemValue"].CellFormat.FormatType = FormatType.Numeric;

            dGrid.Fields["ItemQty"].CellFormat.FormatType = FormatType.Numeric;
            dGrid.Fields["ItemQty"].CellFormat.FormatString = General.Currency_Format;

            dGrid.Fields["HourPeriodMC"].CellFormat.FormatType = FormatType.Numeric;
            dGrid.Fields["HourPeriodMC"].CellFormat.FormatString = General.Currency_Format;

            dGrid.Fields["ItemValueMc"].CellFormat.FormatType = FormatType.Numeric;
            dGrid.Fields["ItemValueMc"].CellFormat.FormatString = General.Currency_Format;

            dGrid.Fields["MonthYearMC"].CellFormat.FormatType = FormatType.Numeric;
            dGrid.Fields["MonthYearMC"].CellFormat.FormatString = General.Currency_Format;

            dGrid.Fields["AddedTaxMC"].CellFormat.FormatType = FormatType.Numeric;
            dGrid.Fields["AddedTaxMC"].CellFormat.FormatString = General.Currency_Format;

            dGrid.Fields["DiscountMC"].CellFormat.FormatType = FormatType.Numeric;
            dGrid.Fields["DiscountMC"].CellFormat.FormatString = General.Currency_Format;

            dGrid.Fields["HourPeriod"].CellFormat.FormatType = FormatType.Numeric;
            dGrid.Fields["HourPeriod"].CellFormat.FormatString = General.Currency_Format;

            dGrid.Fields["Qty"].CellFormat.FormatType = FormatType.Numeric;
            dGrid.Fields["Qty"].CellFormat.FormatString = General.Currency_Format;

            dGrid.Fields["MonthYearMC2"].CellFormat.FormatType = FormatType.Numeric;
            dGrid.Fields["MonthYearMC2"].CellFormat.FormatString = General.Currency_Format;
        }

        /// <summary>
        /// An unticked supplier box sends 0 as the supplier code. Convert.ToInt32 turns a null
        /// SelectedValue into 0. The conversion and the stored-procedure call sit outside the try
        /// block, so their exceptions reach the caller.
        /// </summary>
        private void getReport()
        {
            int p_Supplier = 0;
            if (chkSupplier.Checked)
            {
                p_Supplier = Convert.ToInt32(cbSupplier.SelectedValue);
            }

            DataSet myDataset = new DataSet();
            // Name/value pairs for the stored-procedure parameters; both dates are trimmed to
            // midnight with .Date.
            object[,] prm =
            {
                {"@p_BranchCode", General.BRANCHID},
                {"@p_DateFrom", dtpDateFrom.Value.Date},
                {"@p_DateTo", dtpTo.Value.Date},
                {"@p_SupplierCode", p_Supplier}
            };

            myDataset = ZenbeVia.DB.ExecuteQuery_SP("Comp_SP_SalesSummaryByGroup_R01",prm);

            try
            {
                // Only the first result table is bound; a result with no tables throws here and
                // the empty catch leaves the grid as it was.
                dGrid.DataSource = myDataset.Tables[0];

                // For example, "Sales Summary 01/02/2024 to 28/02/2024 for supplier X" when the
                // supplier filter is on, using the current culture's short date format.
                ReportTitle = "Sales Summary " + dtpDateFrom.Value.ToShortDateString() + " to " +
                              dtpTo.Value.ToShortDateString();

                if (chkSupplier.Checked)
                {
                    ReportTitle = ReportTitle + " for supplier " + cbSupplier.Text;
                }

                // Runs after the data source and title are set, so it applies to the newly bound
                // data.
                RestoreDesign();
            }
            catch (Exception)
            {
            }
        }

        #endregion|Constructors

        /// <summary>
        /// Standard dispose pattern: designer components are released only on an explicit dispose,
        /// then the base form cleans up its own controls.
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
        /// Sets up the two supplier controls and repositions the base form's date pickers, labels
        /// and Show button; the SetChildIndex calls move each control to the front of the z-order.
        /// </summary>
        private void InitializeComponent()
        {
            this.cbSupplier = new ZenleTo.AccLedgerCombo();
            this.chkSupplier = new ZenbeVia.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // dtpDateFrom
            // 
            this.dtpDateFrom.Location = new System.Drawing.Point(609, -2);
            this.dtpDateFrom.Size = new System.Drawing.Size(114, 20);
            // 
            // btnShow
            // 
            this.btnShow.Location = new System.Drawing.Point(1004, 12);
            this.btnShow.Click += new System.EventHandler(this.BtnShow_Click);
            // 
            // dtpTo
            // 
            this.dtpTo.Location = new System.Drawing.Point(609, 19);
            this.dtpTo.Size = new System.Drawing.Size(114, 20);
            // 
            // lblDateTo
            // 
            this.lblDateTo.Location = new System.Drawing.Point(545, 22);
            // 
            // lblDateFrom
            // 
            this.lblDateFrom.Location = new System.Drawing.Point(545, 2);
            // 
            // cbSupplier
            // 
            this.cbSupplier.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Supplier;
            this.cbSupplier.AllowDrop = true;
            this.cbSupplier.AllowEmptyString = true;
            this.cbSupplier.AllowNonListItem = false;
            this.cbSupplier.AutoFocusToPreviousControl = true;
            this.cbSupplier.AutoFoucsToNextControl = true;
            this.cbSupplier.ControlCode = null;
            this.cbSupplier.ControlValue = null;
            this.cbSupplier.FormattingEnabled = true;
            this.cbSupplier.HasControlKeyPressed = false;
            this.cbSupplier.Location = new System.Drawing.Point(729, 17);
            this.cbSupplier.MaxDropDownItems = 15;
            this.cbSupplier.Name = "cbSupplier";
            this.cbSupplier.RefreshOnFocus = false;
            this.cbSupplier.Size = new System.Drawing.Size(269, 21);
            this.cbSupplier.TabIndex = 89;
            // 
            // chkSupplier
            // 
            this.chkSupplier.AutoFoucsToNextControl = true;
            this.chkSupplier.AutoSize = true;
            this.chkSupplier.ControlCode = null;
            this.chkSupplier.ControlValue = null;
            this.chkSupplier.Location = new System.Drawing.Point(729, 0);
            this.chkSupplier.Name = "chkSupplier";
            this.chkSupplier.Size = new System.Drawing.Size(64, 17);
            this.chkSupplier.TabIndex = 88;
            this.chkSupplier.Text = "Supplier";
            this.chkSupplier.UseVisualStyleBackColor = true;
            // 
            // frmGroupedSalesSummary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1246, 453);
            this.Controls.Add(this.cbSupplier);
            this.Controls.Add(this.chkSupplier);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "frmGroupedSalesSummary";
            this.Text = "Grouped Sales Summary";
            this.Controls.SetChildIndex(this.dtpTo, 0);
            this.Controls.SetChildIndex(this.btnShow, 0);
            this.Controls.SetChildIndex(this.lblDateFrom, 0);
            this.Controls.SetChildIndex(this.dtpDateFrom, 0);
            this.Controls.SetChildIndex(this.lblDateTo, 0);
            this.Controls.SetChildIndex(this.chkSupplier, 0);
            this.Controls.SetChildIndex(this.cbSupplier, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
