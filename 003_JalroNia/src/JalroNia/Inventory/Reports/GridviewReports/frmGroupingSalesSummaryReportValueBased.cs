/*
 * A windows form for a value-based sales summary report over a date range. The constructor
 * defaults the range to the current month up to today, wires the grid's mouse events and loads the
 * report at once. ShowReport fills the grid from a stored procedure, adds a bold totals row and
 * builds a right-click menu with a Refresh item and one checkable item per column. Unchecking a
 * column, choosing Refresh or releasing the mouse on a header after pressing it calls
 * ShowGroupwiseReport. That method re-queries the view, grouping by the visible non-summary
 * columns in their on-screen order.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;
    public class frmGroupingSalesSummaryReportValueBased : ZenbeVia.Windows.Forms.GroupReportForm
    {
        #region Constructor
        /// <summary>
        /// Set when a press lands on the header row (row index -1), so the matching release can
        /// regroup.
        /// </summary>
        private bool ColumnHeaderClicked = false;
        /// <summary>
        /// Column index of the most recent header press; -1 until a header is pressed.
        /// </summary>
        private int ClickedColumnHeaderIndex = -1;
        public frmGroupingSalesSummaryReportValueBased()
        {
            InitializeComponent();
            // Steps back Day-1 days to reach the first of the month, e.g. on the 17th it subtracts
            // 16 days.
            dtpDateFrom.Value = DateTime.Today.Date.AddDays(-1 * (DateTime.Today.Date.Day - 1));
            dtpTo.Value = DateTime.Today.Date;
            dgvReport.MouseClick += new MouseEventHandler(DgvReport_MouseClick);
            dgvReport.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(DgvReport_ColumnHeaderMouseClick);
            dgvReport.CellMouseDown += new DataGridViewCellMouseEventHandler(DgvReport_CellMouseDown);
            dgvReport.MouseUp += new MouseEventHandler(DgvReport_MouseUp);
            dgvReport.CellMouseUp += new DataGridViewCellMouseEventHandler(DgvReport_CellMouseUp);
            this.Shown += new EventHandler(FrmGroupingSalesSummaryReportValueBased_Shown);
            ShowReport();
        }
        #endregion

        private void FrmGroupingSalesSummaryReportValueBased_Shown(object sender, EventArgs e)
        {
            // Maximizing here rather than in the constructor waits until the form is first
            // displayed.
            this.WindowState = FormWindowState.Maximized;
        }

        #region Events
        private void DgvReport_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only a release on the header row counts, and only after a header press; clearing the
            // flag first keeps one press from regrouping twice.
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
        private void DgvReport_MouseUp(object sender, MouseEventArgs e)
        {
            // A press that ends outside the header doesn't regroup: the flag is reset on any
            // release over the grid.
            ColumnHeaderClicked = false;
        }
        private void DgvReport_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
           
        }
        private void DgvReport_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // The point is taken relative to the grid, so the menu opens at the cursor; the
                // menu is the one assigned in SetupContextMenu.
                dgvReport.ContextMenu.Show(dgvReport, new System.Drawing.Point(e.X, e.Y));
            }
        }
        private void MnuFields_Click(object sender, EventArgs e)
        {

        }

        private void cbParty_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        private DataSet getReport()
        {
            DataSet ds = new DataSet();
            // The branch id from General is passed as @SUPPLIERID; only the date parts of the
            // pickers are sent.
            object[,] objValue = {{"@SUPPLIERID", General.BRANCHID},{"@FROMDATE",dtpDateFrom.Value.Date},{"@TODATE",dtpTo.Value.Date}};
            ds = DB.ExecuteQuery_SP("SP_GetSalesSummaryReportValueBased_2021", objValue);
            // Builds the column menu from this result, so its items match the procedure's column
            // names.
            SetupContextMenu(ds.Tables[0]);
            return ds;
        }
        private void SetupContextMenu(DataTable dt)
        {
            try
            {
                ContextMenu contextMenu1 = new ContextMenu();
                // Items are added only while contextMenuStrip1 is empty; otherwise the grid gets a
                // new menu with no items.
                if (contextMenuStrip1.Items.Count == 0)
                {
                    MenuItem contextMenuColumns = new MenuItem();
                    string ColumnName;
                    contextMenuColumns.Text = ColumnName = "Refresh";
                    contextMenuColumns.Name = ColumnName;
                    contextMenuColumns.Click += ContextmenuRefresh_Click;

                    contextMenu1.MenuItems.Add(contextMenuColumns);                    
                    contextMenuColumns = new MenuItem();
                    contextMenuColumns.Text = ColumnName = "-";
                    contextMenuColumns.Name = ColumnName;
                    contextMenu1.MenuItems.Add(contextMenuColumns);
                    // One checked item per result column, named after the column, so
                    // Contextmenu_Click can find the grid column by the item's Name.
                    for (int i = 0; i < dt.Columns.Count; i++)
                    {
                        MenuItem contextMenuItem = new MenuItem();
                        contextMenuItem.Text = ColumnName = dt.Columns[i].ColumnName;
                        contextMenuItem.Name = ColumnName;
                        contextMenuItem.Click += Contextmenu_Click;
                        contextMenuItem.Checked = true;
                        contextMenu1.MenuItems.Add(contextMenuItem);
                    }                    
                }
                dgvReport.ContextMenu = contextMenu1;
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
                MenuItem contextMenu = (MenuItem)sender;
                // The toggled state becomes the column's visibility, then the regroup drops hidden
                // columns from the grouping keys.
                contextMenu.Checked = !contextMenu.Checked;
                {
                    try
                    {
                        dgvReport.Columns[contextMenu.Name].Visible = contextMenu.Checked;
                    }
                    catch (Exception excc)
                    {
                    }
                }
                DataView dv = dtMaster.DefaultView;
                // Regrouping after the visibility change sends the new set of visible columns to
                // the query.
                ShowGroupwiseReport();
            }
            catch (Exception ex)
            {
            }
        }

        #endregion

        #region Methods
        private void ShowGroupwiseReport()
        {
            string GroupBY = "";
            string SelectCols = "";
            // The loop visits display positions 0 to Count-1 and maps each to a column index, so
            // the grouping keys follow the on-screen column order rather than the columns' index
            // order.
            dgvReport.SortDisplayOrderColumns();
            for (int b = 0; b < dgvReport.Columns.Count; b++)
            {
                int selectedIndex = 0;
                selectedIndex = dgvReport.GetColumnIndexByDisplayIndex(b);
                // Summary columns such as SUMAmount are left to GetSummaryColsFormatted and never
                // become grouping keys.
                if (IsSummaryCols(dgvReport.Columns[selectedIndex].Name) == false)
                {
                    if (dgvReport.Columns[selectedIndex].Visible == true)
                    {
                        GroupBY = GroupBY + "[" + dgvReport.Columns[selectedIndex].Name + "],";
                        // Each visible column is selected under its own name, which the next
                        // regroup reads from the grid, and also becomes a grouping key.
                        SelectCols = SelectCols + "[" + dgvReport.Columns[selectedIndex].Name + "] as [" + dgvReport.Columns[selectedIndex].Name + "],";
                    }
                    if (dgvReport.Columns[selectedIndex].Visible == false)
                    {
                        // Hidden columns still yield a NULL column under their name, so the result
                        // keeps the same column set whichever columns are hidden.
                        SelectCols = SelectCols + " NULL as [" + dgvReport.Columns[selectedIndex].Name + "] ,";
                    }
                }
            }
            // Drops the trailing comma, e.g. "[A],[B]," becomes "[A],[B]".
            if (GroupBY != "") GroupBY = GroupBY.Substring(0, GroupBY.Length - 1);
            if (SelectCols != "") SelectCols = SelectCols.Substring(0, SelectCols.Length - 1);
            string strSQLquery = "";
            string summarycols = GetSummaryColsFormatted();
            // The same key list is used for GROUP BY and ORDER BY, so rows come back sorted by the
            // visible columns left to right.
            strSQLquery = "Select " + SelectCols + summarycols + " From SV_PendingSalesOrderValueDetails GROUP BY " + GroupBY + " ORDER BY " + GroupBY;
            DataSet ds = DB.ExecuteQuery(strSQLquery);
            DataTable detailTable = ds.Tables[0];
            // Adds a blank row that becomes the totals row filled in below.
            detailTable.Rows.Add(detailTable.NewRow());
            if (detailTable.Rows.Count > 0)
            {
                ISFirsttime = true;
                SetDataTable(detailTable);
                dgvReport.Columns["SUMAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // Writes the column total into the last row with two decimals and thousands
                // separators, e.g. 1234.5 becomes "1,234.50".
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["SUMAmount"].Value = dgvReport.CalculateColumnSum("SUMAmount").ToString("#,##0.00");
                dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
                // SUMAmount is registered as a summary column again after SetDataTable, as
                // ShowReport also does after its own SetDataTable.
                AddSummaryCols("SUMAmount");
            }
            SetupSearchBox();
        }
        private void ShowReport()
        {
            // Grid code and required column index are set before any data is bound.
            dgvReport.GridViewCode = "SALSADF";
            ShowSummaryRow = true;
            dgvReport.RequiredColumnIndex = 1;
            DataSet rptDS = new DataSet();
            DateTime FromDate = dtpDateFrom.Value.Date;
            DateTime ToDate = dtpTo.Value.Date;
            DataTable detailTable = new DataTable();
            lblReportTitle.Text = "";
            // Binding an empty table first clears the grid before the stored procedure runs.
            dgvReport.DataSource = detailTable;

            #region Header
            // Runs the procedure and rebuilds the context menu from its columns.
            rptDS = getReport();
            detailTable = rptDS.Tables[0];
            // Dates use the current culture's short date format.
            lblReportTitle.Text = "Pending SalesOrder Value Report. From: " + FromDate.Date.ToShortDateString() + " To " + ToDate.Date.ToShortDateString();
            #endregion
            // As in ShowGroupwiseReport, the appended blank row becomes the bold totals row.
            detailTable.Rows.Add(detailTable.NewRow());
            if (detailTable.Rows.Count > 0)
            {
                ISFirsttime = true;
                SetDataTable(detailTable);
                dgvReport.Columns["SUMAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["SUMAmount"].Value = dgvReport.CalculateColumnSum("SUMAmount").ToString("#,##0.00");
                dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
                AddSummaryCols("SUMAmount");
                // Marks PARTYNAME, Sales No and Order No through the base form's
                // AddNonGroupingCols; ShowGroupwiseReport does not call it.
                AddNonGroupingCols("PARTYNAME,Sales No,Order No");
                // PARTYNAME is shown in red and bold at the grid's own font size.
                dgvReport.Columns["PARTYNAME"].DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
                dgvReport.Columns["PARTYNAME"].DefaultCellStyle.Font = new System.Drawing.Font(dgvReport.Font.Name, dgvReport.Font.Size, System.Drawing.FontStyle.Bold);
            }
           
            // Called after the columns exist so the grid's saved design settings apply to the
            // bound columns.
            dgvReport.LoadGridViewDesignSettings();
            SetupSearchBox();
        }       

       
        #endregion

        private void btnShow_Click(object sender, EventArgs e)
        {
            // Reloads from the stored procedure with the current picker dates, which resets any
            // grouping built by ShowGroupwiseReport.
            ShowReport();
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.Panel panel1;
        private ZenbeVia.Windows.Forms.Button btnShow;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTo;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpDateFrom;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only disposes the container when called from Dispose rather than from a finalizer;
            // the base class still runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new ZenbeVia.Windows.Forms.Panel();
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.dtpTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpDateFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.btnShow = new ZenbeVia.Windows.Forms.Button();
            this.pnlOptions.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtMaster)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.Location = new System.Drawing.Point(9, 7);
            // 
            // pnlOptions
            // 
            this.pnlOptions.Location = new System.Drawing.Point(1, 43);
            this.pnlOptions.Size = new System.Drawing.Size(864, 24);
            // 
            // panel1
            // 
            this.panel1.ControlCode = null;
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.dtpTo);
            this.panel1.Controls.Add(this.dtpDateFrom);
            this.panel1.Controls.Add(this.btnShow);
            this.panel1.Location = new System.Drawing.Point(526, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(427, 33);
            this.panel1.TabIndex = 17;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Location = new System.Drawing.Point(122, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(20, 15);
            this.label4.TabIndex = 23;
            this.label4.Text = "To";
            // 
            // dtpTo
            // 
            this.dtpTo.AutoFoucsToNextControl = true;
            this.dtpTo.ControlCode = null;
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTo.Location = new System.Drawing.Point(149, 7);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(103, 21);
            this.dtpTo.TabIndex = 22;
            // 
            // dtpDateFrom
            // 
            this.dtpDateFrom.AutoFoucsToNextControl = true;
            this.dtpDateFrom.ControlCode = null;
            this.dtpDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDateFrom.Location = new System.Drawing.Point(11, 7);
            this.dtpDateFrom.Name = "dtpDateFrom";
            this.dtpDateFrom.Size = new System.Drawing.Size(103, 21);
            this.dtpDateFrom.TabIndex = 21;
            // 
            // btnShow
            // 
            this.btnShow.ButtonValue = null;
            this.btnShow.ControlCode = null;
            this.btnShow.Location = new System.Drawing.Point(258, 5);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(86, 23);
            this.btnShow.TabIndex = 20;
            this.btnShow.Text = "Show";
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // frmGroupingSalesSummaryReportValueBased
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(996, 448);
            this.Controls.Add(this.panel1);
            this.Name = "frmGroupingSalesSummaryReportValueBased";
            this.Text = "Grouping Sales Summary Report";
            this.Controls.SetChildIndex(this.pnlOptions, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.pnlOptions.ResumeLayout(false);
            this.pnlOptions.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtMaster)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion
    }
}
