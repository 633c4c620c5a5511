/*
 * Lists unsold products by calling a stored procedure with a stock date range and a sales date
 * range, and shows the result in a grid. On Load the title is built from the branch name and the
 * four dates, and then generateReport runs. generateReport clears the grid, fetches the data
 * through getSummaryReport, fills seven columns in formatReport and adds a bold total row in
 * calculateSummary. Refresh runs the same path again with the current field values. The date
 * fields, BranchID and BranchName must be set before the form loads, because Load reads them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;


namespace JalroNia.Inventory.Reports.GridviewReports
{
    public class frmUnsoldProducts : ReportForm
    {

        #region --------------  Global Variables  --------------

        /// <summary>
        /// Stock date range, sent to the query as FromDate and ToDate and shown in the title after
        /// "Updated:".
        /// </summary>
        public DateTime FromDate;
        public DateTime ToDate;
        /// <summary>
        /// Sales date range, sent as FromDateSales and ToDateSales and also copied into the options
        /// dialog's pickers.
        /// </summary>
        public DateTime FromDateSales;
        public DateTime ToDateSales;

        public string BranchName = "";
        /// <summary>
        /// A value of -1 leaves the branch suffix off the title. The query takes its branch from
        /// General.BRANCHID, not from this field.
        /// </summary>
        public long BranchID = -1;

        #endregion

        //==================   Form Events    =========================

        #region --------------  Form Events  --------------

        public frmUnsoldProducts()
        {
            InitializeComponent();
            if (CloseFormIfOpened) CloseOpenedForm(this.Name);
            base.MdiParent = ZenbeVia.General.objFrmMain;

            // The button and grid handlers are attached here, while Load and Shown are attached in
            // InitializeComponent.
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            this.btnOptions.Click += new System.EventHandler(this.btnOptions_Click);
            this.dgvReport.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvReport_CellDoubleClick);
            this.dgvReport.KeyDown += new KeyEventHandler(this.dgvReport_KeyDown);
        }

        private void dgvReport_KeyDown(object sender, KeyEventArgs e)
        {
           
        }

       
        private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void btnOptions_Click(object sender, EventArgs e)
        {
            // The dialog is given the current ranges, and the sales dates go straight into its
            // pickers. This form reads nothing back from the dialog after ShowDialog returns.
            frmUnsoldProductsDialog frm = new frmUnsoldProductsDialog();
            frm.FromDate = FromDate;
            frm.ToDate = ToDate;
            frm.dtpFromSales.Value = FromDateSales;
            frm.dtpToSales.Value = ToDateSales;
            frm.Type = "UnsoldProducts";
            frm.ShowDialog();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            generateReport();
        }

        private void generateReport()
        {
            // The data source is cleared first because a DataGridView will not clear its Rows
            // while it is bound to a data source.
            dgvReport.DataSource = null;
            dgvReport.Rows.Clear();
            DataSet ds = new DataSet();
            ds = getSummaryReport();
            // Only the first table is read; when it has no rows the grid is left empty, with its
            // data source cleared.
            if (ds.Tables[0].Rows.Count > 0)
            {
                dgvReport.Rows.Clear();
                formatReport(ds);

                calculateSummary();
            }
        }

        private DataSet getSummaryReport()
        {
            DataSet dsResult = new DataSet();
            // Each date is passed with .Date, which drops the time of day so the ranges compare as
            // whole days. The names must match the procedure's parameters.
            object[,] objParams = new object[,]{
                {"BranchID", ZenbeVia.General.BRANCHID},
                {"FromDate", FromDate.Date},
                {"ToDate", ToDate.Date},
                {"FromDateSales", FromDateSales.Date},
                {"ToDateSales", ToDateSales.Date}
            };
            dsResult = DB.ExecuteQuery_SP("Rpt_UnSoldProducts", objParams);
            return dsResult;
        }

        private void formatReport(DataSet ds)
        {
            try
            {
                int Row = 0;
                
                // Setting ColumnCount creates the seven columns. Their Names then serve as the
                // keys for both the grid cells and the DataRow columns below, so they must match
                // the result set's column names exactly.
                dgvReport.ColumnCount = 7;
                dgvReport.Columns[0].Name = "#";
                dgvReport.Columns[0].Width = 60;
                dgvReport.Columns[1].Name = "Product";
                dgvReport.Columns[1].Width = 180;
                dgvReport.Columns[2].Name = "Unit";
                dgvReport.Columns[2].Width = 60;
                dgvReport.Columns[3].Name = "Qty";
                dgvReport.Columns[3].Width = 80;
                dgvReport.Columns[4].Name = "Last Sales";
                dgvReport.Columns[4].Width = 80;
                dgvReport.Columns[5].Name = "Supplier";
                dgvReport.Columns[5].Width = 180;
                dgvReport.Columns[6].Name = "Category";
                dgvReport.Columns[6].Width = 70;


                if (ds.Tables.Count > 0)
                {
                    // The grid is empty at this point, so Row and i advance together. Each source
                    // row fills the grid row with the same index, and every value is stored as a
                    // string.
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        dgvReport.Rows.Add();
                        dgvReport.Rows[Row].Cells["#"].Value = ds.Tables[0].Rows[i]["#"].ToString();
                        dgvReport.Rows[Row].Cells["Product"].Value = ds.Tables[0].Rows[i]["Product"].ToString();
                        dgvReport.Rows[Row].Cells["Unit"].Value = ds.Tables[0].Rows[i]["Unit"].ToString();
                        dgvReport.Rows[Row].Cells["Qty"].Value = ds.Tables[0].Rows[i]["Qty"].ToString();
                        dgvReport.Rows[Row].Cells["Last Sales"].Value = ds.Tables[0].Rows[i]["Last Sales"].ToString();
                        dgvReport.Rows[Row].Cells["Supplier"].Value = ds.Tables[0].Rows[i]["Supplier"].ToString();
                        dgvReport.Rows[Row].Cells["Category"].Value = ds.Tables[0].Rows[i]["Category"].ToString();
                        Row++;
                    }
                }
            }
            catch (Exception)
            {
            }
            // The alignment is set outside the try block, so it applies even when filling the rows
            // stops early.
            dgvReport.Columns["Category"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        private void calculateSummary()
        {
            // This only runs when formatReport added at least one row. The blank row is added
            // before the sum is taken, so its Qty cell is still empty when the column is summed.
            // For example, product rows with Qty 3 and 5 give a total of 8, formatted with the
            // application's numeric format.
            if (dgvReport.Rows.Count > 0)
            {
                dgvReport.Rows.Add(1);
                int Row = 0;
                Row = dgvReport.Rows.Count - 1;

                // The label sits in the Unit column, one cell to the left of the summed Qty
                // value.
                dgvReport.Rows[Row].Cells["Unit"].Value = "Total";
                
                // The total row sums the Qty column; Unit on this row holds the label
                // "Total".
                dgvReport.Rows[Row].Cells["Qty"].Value = dgvReport.CalculateColumnSum("Qty").ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.SetRowBold(Row);
            }
        }

        private void frmUnsoldProducts_Load(object sender, EventArgs e)
        {
            Text = lblReportTitle.Text = "Unsold Product List";
            // The branch suffix is added only when a branch was set.
            if (BranchID > -1)
            {
                lblReportTitle.Text = lblReportTitle.Text + " at " + BranchName;
                Text = Text + lblReportTitle.Text;
            }
            // The dates are printed in d/M/yyyy form, so the 5th of March shows as 5/3/2024.
            lblReportTitle.Text += "\r\nUpdated: " + FromDate.ToString("d/M/yyyy") + " to " + ToDate.ToString("d/M/yyyy") +
                                                        "Sales: " + FromDateSales.ToString("d/M/yyyy") + " to " + ToDateSales.ToString("d/M/yyyy");

            // The report is first built on Load, using whatever date values the caller assigned.
            generateReport();
        }

        private void frmUnsoldProducts_Shown(object sender, EventArgs e)
        {
            // The last row is bolded again once the form is visible. When the report had data,
            // this last row is the total row added by calculateSummary.
            if (dgvReport.Rows.Count > 0)
            {
                dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
            }
        }
        #endregion

        #region --------------  Auto Generated  --------------

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Standard designer disposal. It releases the components container, if there is one,
        /// before the base form is disposed.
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
        /// Designer layout code. It also attaches the Load and Shown handlers that start the
        /// report.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.Location = new System.Drawing.Point(7, 20);
            // 
            // frmUnsoldProducts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(869, 406);
            this.Name = "frmUnsoldProducts";
            this.Text = "Report";
            this.Load += new System.EventHandler(this.frmUnsoldProducts_Load);
            this.Shown += new System.EventHandler(this.frmUnsoldProducts_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }


        #endregion
       
       
    }
}
