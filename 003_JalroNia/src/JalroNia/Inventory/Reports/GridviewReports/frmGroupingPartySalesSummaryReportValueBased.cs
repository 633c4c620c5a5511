/*
 * Shows a party-wise sales summary for a date range and voucher type in the grouping grid it
 * inherits from its base report form. ShowReport loads the rows through getReport, which runs the
 * stored procedure and also builds the right-click column menu from the result's columns, then
 * appends a bold totals row. Ticking a column in that menu, or pressing and releasing a column
 * header, calls ShowGroupwiseReport. That method builds a GROUP BY query from the visible
 * non-summary columns in display order and writes totals for thirteen summary columns into the
 * last row. The constructor loads the current month up to today at once, and the Show button
 * reloads with the picked dates.
 */
using ZenbeVia.Windows.Forms;
using System;
using System.Data;
using System.Windows.Forms;

using System.Drawing;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    using MenuItem = System.Windows.Forms.MenuItem;
    public partial class frmGroupingPartySalesSummaryReportValueBased : ZenbeVia.Windows.Forms.GroupReportForm
    {
        public string VoucherType;
        /// <summary>
        /// Set when a button press lands on a header cell (row index -1) and cleared on release, so
        /// only a press and release on a header triggers regrouping.
        /// </summary>
        bool ColumnHeaderClicked;
        int ClickedColumnHeaderIndex;
        public frmGroupingPartySalesSummaryReportValueBased(string VType)
        {
            ColumnHeaderClicked = false;
            ClickedColumnHeaderIndex = -1;
            InitializeComponent();

            // On the 17th, Day - 1 is 16, so subtracting 16 days gives the 1st of the same month.
            // On the 1st nothing is subtracted.
            dtpDateFrom.Value = DateTime.Today.Date.AddDays(-1 * (DateTime.Today.Date.Day - 1)); //First day of Month            
            dtpTo.Value = DateTime.Today.Date;
            VoucherType = VType;

            dgvReport.MouseClick += new MouseEventHandler(dgvReport_MouseClick);
            dgvReport.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(dgvReport_ColumnHeaderMouseClick);
            dgvReport.CellMouseDown += new DataGridViewCellMouseEventHandler(dgvReport_CellMouseDown);
            dgvReport.MouseUp += new MouseEventHandler(dgvReport_MouseUp);
            dgvReport.CellMouseUp += new DataGridViewCellMouseEventHandler(dgvReport_CellMouseUp);
            this.Shown += new EventHandler(frmGroupingSalesSummaryReportValueBased_Shown);
            // The report is queried here inside the constructor, with the default dates, before
            // the form is shown.
            ShowReport();
        }
        void frmGroupingSalesSummaryReportValueBased_Shown(Object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
        }
        void dgvReport_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            //restoring the flag if the columnheader is clicked
            if (e.RowIndex == -1)
            {
                // Only a release that follows a header press regroups. ShowGroupwiseReport reads
                // the columns by display index, so the new grouping follows the current on-screen
                // column order.
                if (ColumnHeaderClicked)
                {
                    ColumnHeaderClicked = false;
                    ShowGroupwiseReport();
                }
            }
        }

        void dgvReport_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            //setting the flag if the columnheader is clicked
            if (e.RowIndex == -1)
            {
                ColumnHeaderClicked = true;
                ClickedColumnHeaderIndex = e.ColumnIndex;
            }
        }
        void dgvReport_MouseUp(object sender, MouseEventArgs e)
        {
            // Any mouse release over the grid clears the flag, so an old press is not carried over
            // to a later header release.
            ColumnHeaderClicked = false;

        }
        void dgvReport_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {

        }
        void dgvReport_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Shows the menu that SetupContextMenu assigned, at the pointer position in grid
                // coordinates.
                dgvReport.ContextMenu.Show(dgvReport, new Point(e.X, e.Y));
            }
        }
        void MnuFields_Click(System.Object sender, EventArgs e)
        {
        }
        private void cbParty_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        #region Populate
        private DataSet getReport()
        {
            DataSet ds1 = new DataSet();
            // Name and value pairs for the stored procedure. Both dates are cut to midnight by
            // .Date, so the time of day on the pickers does not change the range.
            object[,] param = new object[,] { 
                    {"@CompCode",ZenbeVia.General.BRANCHID},
                    {"@FromDate",dtpDateFrom.Value.Date},
                    {"@ToDate",dtpTo.Value.Date},
                  {"@VoucherType",VoucherType}
                };
            ds1 = ZenbeVia.DB.ExecuteQuery_SP("GroupingValuePartyWiseSummaryInfo", param);
            // The menu items are taken from this result's columns, so every load rebuilds the
            // menu.
            SetupContextMenu(ds1.Tables[0]);

            return ds1;
        }
        #endregion Populate

        /// <summary>
        /// Builds a fresh menu: Refresh, a separator, then one item per result column, with its
        /// Name and Text set to the column name so Contextmenu_Click can find the grid column by
        /// the item's Name. Items are added only while contextMenuStrip1 has no items; otherwise
        /// the grid gets an empty menu. If anything throws, the exception is swallowed and the grid
        /// keeps its previous menu.
        /// </summary>
        private void SetupContextMenu(DataTable dt)
        {
            try
            {
                ContextMenu ctx = new ContextMenu();

                if (contextMenuStrip1.Items.Count == 0)
                {
                    #region Normal
                    MenuItem mnu = new MenuItem();
                    string s;
                    mnu.Text = s = "Refresh";
                    mnu.Name = s;
                    mnu.Click += new EventHandler(ContextmenuRefresh_Click);
                    ctx.MenuItems.Add(mnu);

                    mnu = new MenuItem();
                    mnu.Text = s = "-";
                    mnu.Name = s;
                    ctx.MenuItems.Add(mnu);
                    #endregion
                    for (int i = 0; i < dt.Columns.Count; i++)
                    {
                        mnu = new MenuItem();
                        mnu.Text = s = dt.Columns[i].ColumnName;
                        mnu.Name = s;
                        mnu.Click += new EventHandler(Contextmenu_Click);
                        // Every column item starts checked. Contextmenu_Click flips the mark and
                        // uses the new state as the column's visibility.
                        mnu.Checked = true;
                        ctx.MenuItems.Add(mnu);
                    }

                }
                dgvReport.ContextMenu = ctx;
            }
            catch (Exception ex)
            {

            }


        }

        private void ContextmenuRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                ShowGroupwiseReport();
            }
            catch (Exception ex)
            {
            }
        }
        private void Contextmenu_Click(object sender, EventArgs e)
        {
            try
            {
                MenuItem tmp = (MenuItem)sender;
                tmp.Checked = !tmp.Checked;
                try
                {
                    // A menu name with no matching grid column throws here. The inner catch lets
                    // the regrouping below still run.
                    dgvReport.Columns[tmp.Name].Visible = tmp.Checked;
                }
                catch (Exception ex)
                {
                }
                DataView dv = dtMaster.DefaultView;
                ShowGroupwiseReport();
            }
            catch (Exception ex)
            {

            }
        }
        private void ShowGroupwiseReport()
        {

            #region Group Code
            string strSelectCols = "";
            string strGroupingCols = "";
            dgvReport.SortDisplayOrderColumns();
            for (int j = 0; j < dgvReport.Columns.Count; j++)
            {
                int i = 0;
                // j is the on-screen position and i maps it back to the Columns index. For
                // example, if Area has been dragged before PartyName, the lists become
                // "Area,PartyName".
                i = dgvReport.GetColumnIndexByDisplayIndex(j);
                // Summary columns are never grouped on. Their part of the query comes from
                // GetSummaryColsFormatted.
                if (!IsSummaryCols(dgvReport.Columns[i].Name))
                {
                    if (dgvReport.Columns[i].Visible)
                    {
                        strSelectCols = strSelectCols + dgvReport.Columns[i].Name + ",";
                        strGroupingCols = strGroupingCols + dgvReport.Columns[i].Name + ",";
                    }
                    // A hidden column goes only into the select list, as an empty value under its
                    // own name, and stays out of the group by and order by lists.
                    if (!dgvReport.Columns[i].Visible)
                    {
                        strGroupingCols = strGroupingCols + " '' as " + dgvReport.Columns[i].Name + ",";
                    }
                }
            }
            // Drops the trailing comma left by the loop, e.g. "PartyName,Area," becomes
            // "PartyName,Area".
            if (strSelectCols != "") strSelectCols = strSelectCols.Substring(0, strSelectCols.Length - 1);
            if (strGroupingCols != "") strGroupingCols = strGroupingCols.Substring(0, strGroupingCols.Length - 1);
            string sqlstring;
            sqlstring = "";
            string summaryCols = GetSummaryColsFormatted();
            // With PartyName visible and City hidden, this gives SELECT PartyName, '' as City
            // followed by the summary text, then group by PartyName order by PartyName. The
            // summary text is appended with no separator of its own.
            sqlstring = "SELECT " + strGroupingCols + summaryCols + ",'' as barcode,'' as batch from branch group by " + strSelectCols + " order by " + strSelectCols;
            DataSet ds1 = ZenbeVia.DB.ExecuteQuery(sqlstring);
            DataTable dt1 = ds1.Tables[0];
            // Appends an empty row. Because the row was just added, the count is at least one and
            // the block below always runs.
            dt1.Rows.Add(dt1.NewRow());
            if (dt1.Rows.Count > 0)
            {
                this.ISFirsttime = true;
                SetDataTable(dt1);
                dgvReport.Columns["lgPartyType"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // Totals go into the last grid row. lgPartyType uses a fixed two decimals, while
                // the other twelve columns use the application's numeric format.
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["lgPartyType"].Value = dgvReport.CalculateColumnSum("lgPartyType").ToString("0.00");
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["tqty"].Value = dgvReport.CalculateColumnSum("tqty").ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["lcVATAmount"].Value = dgvReport.CalculateColumnSum("lcVATAmount").ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["lcServTaxAmount"].Value = dgvReport.CalculateColumnSum("lcServTaxAmount").ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["lcField4Amount"].Value = dgvReport.CalculateColumnSum("lcField4Amount").ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["lcField5Amount"].Value = dgvReport.CalculateColumnSum("lcField5Amount").ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["lcTransportCharges"].Value = dgvReport.CalculateColumnSum("lcTransportCharges").ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["lcOverheadAmount"].Value = dgvReport.CalculateColumnSum("lcOverheadAmount").ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["lcCashDiscount"].Value = dgvReport.CalculateColumnSum("lcCashDiscount").ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["lcTax1ChargesAmount"].Value = dgvReport.CalculateColumnSum("lcTax1ChargesAmount").ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["lcTax2ChargesAmount"].Value = dgvReport.CalculateColumnSum("lcTax2ChargesAmount").ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["lcFreightCharges"].Value = dgvReport.CalculateColumnSum("lcFreightCharges").ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["netamount"].Value = dgvReport.CalculateColumnSum("netamount").ToString(ZenbeVia.General.GetNumericFormat());
                // Bolds the totals row so it stands apart from the grouped rows.
                dgvReport.SetRowBold(dgvReport.Rows.Count - 1);


                AddSummaryCols("lgPartyType");
                AddSummaryCols("tqty");
                AddSummaryCols("lcVATAmount");
                AddSummaryCols("lcServTaxAmount");
                AddSummaryCols("lcField4Amount");
                AddSummaryCols("lcField5Amount");
                AddSummaryCols("lcTransportCharges");
                AddSummaryCols("lcOverheadAmount");
                AddSummaryCols("lcCashDiscount");
                AddSummaryCols("lcTax1ChargesAmount");
                AddSummaryCols("lcTax2ChargesAmount");
                AddSummaryCols("lcFreightCharges");
                AddSummaryCols("netamount");
            }
            #endregion
            // Called after the table is replaced, so the search box works on the regrouped rows.
            SetupSearchBox();
        }



        private void ShowReport()
        {
            // Set before any data loads. LoadGridViewDesignSettings runs at the end of this
            // method, after the columns exist.
            dgvReport.GridViewCode = "frmGroupingPartySalesSummaryReportValueBased";

            // Turns on the inherited summary-row option before the data is bound.
            ShowSummaryRow = true;
            dgvReport.RequiredColumnIndex = 1;
            DataSet ds1 = new DataSet();
            DateTime FromDate;
            DateTime todate;
            FromDate = dtpDateFrom.Value.Date;
            todate = dtpTo.Value.Date;


            // This local hides the form's dtMaster member within this method. Binding an empty
            // table first clears the old rows from the grid before the query runs.
            DataTable dtMaster = new DataTable();
            lblReportTitle.Text = "";
            dgvReport.DataSource = dtMaster;

            ds1 = getReport();
            dtMaster = ds1.Tables[0];
            // The dates are shown in the current culture's short date format.
            lblReportTitle.Text = "Sales Summary From " + FromDate.Date.ToShortDateString() + " To " + todate.Date.ToShortDateString();

            // Appends the same empty totals row as in the grouped path, so the count check below
            // always passes.
            dtMaster.Rows.Add(dtMaster.NewRow());
            if (dtMaster.Rows.Count > 0)
            {
                this.ISFirsttime = true;
                SetDataTable(dtMaster);
                dgvReport.Columns["lgPartyType"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // In the full report only lgPartyType is totalled, using the numeric format rather
                // than the fixed "0.00" of the grouped view.
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["lgPartyType"].Value = dgvReport.CalculateColumnSum("lgPartyType").ToString(ZenbeVia.General.GetNumericFormat());

                dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
                AddSummaryCols("lgPartyType");
                #region "Nongroupingcols"
                // Marks lgPartyType through AddNonGroupingCols as well as AddSummaryCols.
                AddNonGroupingCols("lgPartyType");
                #endregion
                #region "Color the DataGridview"

                // Net sales are shown in red bold, with a new Font built from the grid's own font
                // name and size.
                dgvReport.Columns["lcNetSales"].DefaultCellStyle.ForeColor = Color.Red;
                dgvReport.Columns["lcNetSales"].DefaultCellStyle.Font = new Font(dgvReport.Font.Name, dgvReport.Font.Size, FontStyle.Bold);
                #endregion
            }

            // Applied after the data and the column styles are set.
            dgvReport.LoadGridViewDesignSettings();
            SetupSearchBox();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {

            // Re-runs the full stored-procedure load with the current pickers. This rebinds the
            // ungrouped result and rebuilds the column menu.
            ShowReport();
        }
    }
}
