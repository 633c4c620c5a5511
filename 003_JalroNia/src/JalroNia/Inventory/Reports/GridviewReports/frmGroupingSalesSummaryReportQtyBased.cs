/*
 * Shows a sales summary for a branch over a date range and lets the user regroup it from the grid.
 * On construction the range is set to the first of the current month through today and ShowReport
 * runs at once. ShowReport calls getReport, which runs a stored procedure and rebuilds the grid's
 * right-click menu from the result columns, then binds the rows and appends a bold total row for
 * AmountInRS. Pressing and releasing on a column header, toggling a column in that menu, or
 * choosing Refresh calls ShowGroupwiseReport. That method re-queries a view, grouped by the
 * visible non-summary columns in on-screen order.
 */
using ZenbeVia;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;
    public partial class frmGroupingSalesSummaryReportQtyBased : ZenbeVia.Windows.Forms.GroupReportForm
    {
        /// <summary>
        /// Set when a mouse press lands on the header row; cleared by any grid mouse-up or once a
        /// regroup starts.
        /// </summary>
        private bool ColumnHeaderClicked;
        /// <summary>
        /// Column index of the last header press, with -1 meaning no press yet.
        /// </summary>
        private int ClickedColumnHeaderIndex;
        public frmGroupingSalesSummaryReportQtyBased()
        {
            ColumnHeaderClicked = false;
            ClickedColumnHeaderIndex = -1;

            InitializeComponent();

            // Goes back Day-1 days to reach the first of the month, e.g. on the 17th AddDays(-16)
            // gives the 1st.
            dtpDateFrom.Value = DateTime.Today.Date.AddDays(-1 * (DateTime.Today.Day - 1));
            dtpTo.Value = DateTime.Today.Date;
            dgvReport.MouseClick += DgvReport_MouseClick;
            dgvReport.ColumnHeaderMouseClick += DgvReport_ColumnHeaderMouseClick;
            dgvReport.CellMouseDown += DgvReport_CellMouseDown;
            dgvReport.MouseUp += DgvReport_MouseUp;
            dgvReport.CellMouseUp += DgvReport_CellMouseUp;
            this.Shown += FrmGroupingSalesSummaryReportQtyBased_Shown;
            // Runs before the form is shown, so the grid is already filled when it opens.
            ShowReport();
        }

        private void FrmGroupingSalesSummaryReportQtyBased_Shown(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// RowIndex -1 is the header row; regrouping happens only when the press also began on a
        /// header, and the flag is reset first.
        /// </summary>
        private void DgvReport_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                if (ColumnHeaderClicked == true)
                {
                    ColumnHeaderClicked = false;
                    ShowGroupwiseReport();
                }
            }
        }

        private void DgvReport_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                ColumnHeaderClicked = true;
                ClickedColumnHeaderIndex = e.ColumnIndex;
            }
        }

        /// <summary>
        /// Clearing the flag on every mouse-up stops a header press released elsewhere from
        /// triggering a later regroup.
        /// </summary>
        private void DgvReport_MouseUp(object sender, MouseEventArgs e)
        {
            ColumnHeaderClicked = false;
        }

        private void DgvReport_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        private void DgvReport_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Shows the menu built by SetupContextMenu at the click point.
                dgvReport.ContextMenu.Show(dgvReport, new Point(e.X, e.Y));
            }
        }

        private void MnuFields_Click(object sender, EventArgs e)
        {
        }

        private void cbParty_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Dates are cut to midnight with .Date, so the procedure gets whole days for both ends of
        /// the range.
        /// </summary>
        private DataSet getReport()
        {
            DataSet ds = new DataSet();
            object[,] param = {
                            { "@iBranchCode",General.BRANCHID},
                            { "@dFrom",dtpDateFrom.Value.Date},
                            { "@dTo", dtpTo.Value.Date}                           };
            ds = DB.ExecuteQuery_SP("Welrilin_spGroupingSalesSummaryReportQtyBased", param);
            // Builds the column menu from the first result table, so it lists exactly the columns
            // the procedure returned.
            SetupContextMenu(ds.Tables[0]);
            return ds;
        }

        /// <summary>
        /// Menu items are added only while contextMenuStrip1 has no items; otherwise the grid gets
        /// an empty menu. Each call makes a new menu, so all column items start checked again. Any
        /// exception is swallowed.
        /// </summary>
        private void SetupContextMenu(DataTable dt)
        {
            try
            {
                MenuItem menuItem;
                ContextMenu cm = new ContextMenu();
                if (contextMenuStrip1.Items.Count == 0)
                {

                    menuItem = new MenuItem();
                    menuItem.Text = menuItem.Name = "Refresh";
                    menuItem.Click += ContextmenuRefresh_Click;
                    cm.MenuItems.Add(menuItem);

                    menuItem = new MenuItem();
                    // A heading item with no click handler that separates Refresh from the column
                    // list.
                    menuItem.Text = menuItem.Name = "__Columns___";
                    cm.MenuItems.Add(menuItem);

                    for (int i = 0; i < dt.Columns.Count; i++)
                    {
                        menuItem = new MenuItem();
                        // Name is set to the column name so Contextmenu_Click can find the
                        // matching grid column.
                        menuItem.Text = menuItem.Name = dt.Columns[i].ColumnName;
                        menuItem.Click += Contextmenu_Click;
                        menuItem.Checked = true;
                        cm.MenuItems.Add(menuItem);
                    }
                }
                this.dgvReport.ContextMenu = cm;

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
                // Flips the item's check and hides or shows the grid column of the same name. A
                // missing column is ignored by the inner catch. The report is then regrouped so
                // the change reaches the GROUP BY.
                MenuItem menuItem = (MenuItem)sender;
                menuItem.Checked = !menuItem.Checked;
                DataView dv;
                try
                {
                    dgvReport.Columns[menuItem.Name].Visible = menuItem.Checked;
                }
                catch (Exception ex)
                {

                }
                dv = dtMaster.DefaultView;
                ShowGroupwiseReport();

            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Example: with Party visible, Item hidden and AmountInRS a summary column, colNames is
        /// "Party" and colNamesNot is "Party,Convert(VARCHAR(20),NULL)'Item'". The inner query
        /// groups the view by Party, and the outer query groups again by Party. The outer select
        /// keeps Item as a NULL column.
        /// </summary>
        private void ShowGroupwiseReport() // Grouping
        {
            String colNames = "";
            String colNamesNot = "";
            // Columns are walked by display position, so the grouping follows the on-screen column
            // order rather than the bound order.
            dgvReport.SortDisplayOrderColumns();
            for (int coli = 0; coli < dgvReport.Columns.Count; coli++)
            {
                int currentRequiredIndex = 0;
                currentRequiredIndex = dgvReport.GetColumnIndexByDisplayIndex(coli);
                if (IsSummaryCols(dgvReport.Columns[currentRequiredIndex].Name) == false)
                {
                    if (dgvReport.Columns[currentRequiredIndex].Visible == true)
                    {
                        colNames += dgvReport.Columns[currentRequiredIndex].Name + ",";
                        colNamesNot += dgvReport.Columns[currentRequiredIndex].Name + ",";
                    }
                    if (dgvReport.Columns[currentRequiredIndex].Visible == false)
                    {
                        colNamesNot += "Convert(VARCHAR(20),NULL)'" + dgvReport.Columns[currentRequiredIndex].Name + "',";
                    }
                }
            }
            // Drops the trailing comma left by the loop.
            if (colNames != "") colNames = colNames.Substring(0, colNames.Length - 1);
            if (colNamesNot != "") colNamesNot = colNamesNot.Substring(0, colNamesNot.Length - 1);

            string commandText = "";
            string colNamesSummary = GetSummaryColsFormatted();
            commandText = "SELECT " + colNamesNot + colNamesSummary + " FROM (SELECT ";
            commandText = commandText + colNames + colNamesSummary + " FROM Welrilin_vewSalesSummaryReportQtyBased GROUP BY ";
            commandText = commandText + colNames + ") T GROUP BY " + colNames;
            DataSet ds;
            ds = DB.ExecuteQuery(commandText);
            DataTable dt = ds.Tables[0];

            // The blank row becomes the total row; it gets the formatted AmountInRS sum and bold
            // text below.
            dt.Rows.Add(dt.NewRow());
            if (dt.Rows.Count > 0)
            {
                ISFirsttime = true;
                SetDataTable(dt);
                dgvReport.Columns["AmountInRS"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                // N2 gives two decimals with group separators, e.g. 1234.5 becomes "1,234.50"
                // under the current culture.
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["AmountInRS"].Value = dgvReport.CalculateColumnSum("AmountInRS").ToString("N2");
                dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
                AddSummaryCols("AmountInRS");
            }
            SetupSearchBox();
        }

        /// <summary>
        /// Binds an empty table first so the grid clears before the query runs. The title uses
        /// dates captured before the fetch.
        /// </summary>
        private void ShowReport()
        {
            dgvReport.GridViewCode = "GR001";
            ShowSummaryRow = true;
            dgvReport.RequiredColumnIndex = 1;
            DataSet ds = new DataSet();
            DateTime from = dtpDateFrom.Value.Date;
            DateTime to = dtpTo.Value.Date;
            DataTable dt = new DataTable();

            lblReportTitle.Text = "";
            dgvReport.DataSource = dt;
            ds = getReport();
            dt = ds.Tables[0];

            lblReportTitle.Text = "Sales Summary From " + from.Date.ToShortDateString() + " to " + to.Date.ToShortDateString();
            dt.Rows.Add(dt.NewRow());
            if (dt.Rows.Count > 0)
            {
                ISFirsttime = true;
                SetDataTable(dt);
                dgvReport.Columns["AmountInRS"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["AmountInRS"].Value = dgvReport.CalculateColumnSum("AmountInRS").ToString("N2");
                dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
                AddSummaryCols("AmountInRS");
                AddNonGroupingCols("BookNo");
                AddNonGroupingCols("InvoiceNo");
                AddNonGroupingCols("TotalInRs");
                // TotalInRs is drawn in red bold using the grid's own font name and size.
                dgvReport.Columns["TotalInRs"].DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
                dgvReport.Columns["TotalInRs"].DefaultCellStyle.Font = new System.Drawing.Font(dgvReport.Font.Name, dgvReport.Font.Size, FontStyle.Bold);
            }
            // Applied after the data, the total row and the column styles are in place.
            dgvReport.LoadGridViewDesignSettings();

            SetupSearchBox();
        }
        /// <summary>
        /// Reruns the full report with the dates now in the pickers.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            ShowReport();
        }
    }
}
