/*
 * Shows an MDI report of employee document records for the current branch, copying
 * stored-procedure results row by row into an unbound grid of 33 named columns. Loading the form
 * or clicking Refresh runs generateReport, which fetches the DataSet and then rebuilds the grid's
 * columns and rows in formatRegisterReport. Grid row 0 is a caption row holding
 * COUNTRY/DOCUMENT/ISSUED labels in groups of three columns, starting at the DOJ column. The Paint
 * handler then paints "Document1" to "Document5" across the header cells of the first five groups.
 * The handler finds columns by the names formatRegisterReport gives them, so it draws nothing
 * until the grid has been formatted once.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;

namespace JalroNia.HR.GridViewReports
{
    /// <summary>
    /// Report form built on the inherited grid (dgvReport), Refresh button and title label; this
    /// class only supplies the data query, the column layout and the header overlay.
    /// </summary>
    public class frmEmployeeDocuments : ZenbeVia.Windows.Forms.ReportForm
    {
        /// <summary>
        /// Container for designer components. InitializeComponent here never assigns it, so it
        /// stays null and Dispose goes straight to the base class.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Builds the form, registers its handlers and sets the codes the base report form works
        /// with. Loading the data is left to the Load event.
        /// </summary>
        public frmEmployeeDocuments()
        {
            components = null;
            InitializeComponent();

            // This runs after InitializeComponent because that is where Name is set to
            // "frmEmployeeDocuments", the value passed to CloseOpenedForm.
            if (CloseFormIfOpened)
                CloseOpenedForm(Name);

            // Makes the form a child window of the application's main form.
            MdiParent = ZenbeVia.General.objFrmMain;
            btnRefresh.Click += new EventHandler(btnRefresh_Click);
            // Paint fires after the grid has drawn itself, so what dgvReport_Paint draws covers
            // the standard header captions.
            dgvReport.Paint += new PaintEventHandler(dgvReport_Paint);

            // ReportCode is the same string as the stored procedure that getReport calls.
            ReportCode = "Report_EmployeeDocumentExpiryDate";
            FormCode = "frmEmployeeDocuments";
            dgvReport.ControlCode = "grid_EmployeeDocumentExpiryDate";
            dgvReport.GridViewCode = "9";
        }

        /// <summary>
        /// Overlays five group captions on the column header, one per three-column block starting
        /// at DOJ (5 to 7), Issued1 (8 to 10), Country2 (11 to 13), Expiry2 (14 to 16) and
        /// Document3 (17 to 19). These blocks match the COUNTRY/DOCUMENT/ISSUED groups in caption
        /// row 0. Each block is handled by the same steps: locate the header cell, sum three
        /// widths, build a band, centre the text vertically, then fill and draw.
        /// </summary>
        void dgvReport_Paint(object sender, PaintEventArgs e)
        {
            // All five blocks share one try. A failure in any block, such as a null column before
            // the grid has been formatted, or a start column without two columns after it, skips
            // that block and every later one, and the empty catch hides the error.
            try
            {
                DataGridViewCell cell;
                Rectangle rectangle;
                int widths;
                Rectangle headerBounds;
                SizeF textSize;
                int vPosition;
                // Before formatRegisterReport has named the columns, the name lookup returns null
                // and the next line throws, so nothing is painted.
                cell = dgvReport.Columns["DOJ"].HeaderCell;
                // A row index of -1 addresses the header cell. When the column is scrolled out of
                // view, the rectangle is empty, so nothing is drawn for that caption.
                rectangle = dgvReport.GetCellDisplayRectangle(cell.ColumnIndex, -1, true);
                // The band spans the start column and the two after it. With the widths set in
                // formatRegisterReport, DOJ gives 80 + 70 + 70 = 220 pixels. If the user resizes
                // these columns, the band follows their current widths on the next paint.
                widths = dgvReport.Columns[cell.ColumnIndex].Width
                        + dgvReport.Columns[cell.ColumnIndex + 1].Width
                        + dgvReport.Columns[cell.ColumnIndex + 2].Width;


                // The left edge comes from the on-screen rectangle, which is clipped to the
                // visible area. The top is the header content offset plus 2, and the height starts
                // as the full header height.
                headerBounds = new Rectangle(rectangle.Left, cell.ContentBounds.Y + 2, widths,
                        dgvReport.ColumnHeadersHeight);
                // Takes 10 pixels off the height so the band stops short of the bottom of the
                // header.
                headerBounds.Height = headerBounds.Height - 10;
                // The text height is measured with the grid's Font, while the text itself is drawn
                // with the column-header font.
                textSize = e.Graphics.MeasureString("Document1", dgvReport.Font);
                // Centres the text vertically within the band. The integer height is halved with
                // integer division. Example: a 40-pixel header gives a band height of 30, so 30 /
                // 2 = 15. A text height of 14 gives 15 - 7 = 8, and adding 2 gives y = 10.
                vPosition = Convert.ToInt32(headerBounds.Height / 2
                        - textSize.Height / 2f) + 2;

                if (!rectangle.IsEmpty)
                {
                    // The fill hides the individual captions of all three columns so the single
                    // group caption reads across them. A new brush is created on every paint.
                    e.Graphics.FillRectangle(new SolidBrush(SystemColors.Control), headerBounds);
                    e.Graphics.DrawString("Document1", dgvReport.ColumnHeadersDefaultCellStyle.Font,
                            Brushes.Black, rectangle.Left + 2, vPosition);
                }
                // Second block, Issued1 to Days1 (columns 8 to 10), captioned "Document2".
                cell = dgvReport.Columns["Issued1"].HeaderCell;
                rectangle = dgvReport.GetCellDisplayRectangle(cell.ColumnIndex, -1, true);
                widths = dgvReport.Columns[cell.ColumnIndex].Width
                        + dgvReport.Columns[cell.ColumnIndex + 1].Width
                        + dgvReport.Columns[cell.ColumnIndex + 2].Width;
                headerBounds = new Rectangle(rectangle.Left, cell.ContentBounds.Y + 2, widths,
                        dgvReport.ColumnHeadersHeight);
                headerBounds.Height = headerBounds.Height - 10;
                textSize = e.Graphics.MeasureString("Document2", dgvReport.Font);
                vPosition = Convert.ToInt32(headerBounds.Height / 2
                        - textSize.Height / 2f) + 2;
                if (!rectangle.IsEmpty)
                {
                    e.Graphics.FillRectangle(new SolidBrush(SystemColors.Control), headerBounds);
                    e.Graphics.DrawString("Document2", dgvReport.ColumnHeadersDefaultCellStyle.Font,
                            Brushes.Black, rectangle.Left + 2, vPosition);
                }
                // Third block, Country2 to Issued2 (columns 11 to 13), captioned "Document3".
                cell = dgvReport.Columns["Country2"].HeaderCell;
                rectangle = dgvReport.GetCellDisplayRectangle(cell.ColumnIndex, -1, true);
                widths = dgvReport.Columns[cell.ColumnIndex].Width
                        + dgvReport.Columns[cell.ColumnIndex + 1].Width
                        + dgvReport.Columns[cell.ColumnIndex + 2].Width;
                headerBounds = new Rectangle(rectangle.Left, cell.ContentBounds.Y + 2, widths,
                        dgvReport.ColumnHeadersHeight);
                headerBounds.Height = headerBounds.Height - 10;
                textSize = e.Graphics.MeasureString("Document3", dgvReport.Font);
                vPosition = Convert.ToInt32(headerBounds.Height / 2
                        - textSize.Height / 2f) + 2;
                if (!rectangle.IsEmpty)
                {
                    e.Graphics.FillRectangle(new SolidBrush(SystemColors.Control), headerBounds);
                    e.Graphics.DrawString("Document3", dgvReport.ColumnHeadersDefaultCellStyle.Font,
                            Brushes.Black, rectangle.Left + 2, vPosition);
                }
                // Fourth block, Expiry2 to Country3 (columns 14 to 16), captioned "Document4".
                cell = dgvReport.Columns["Expiry2"].HeaderCell;
                rectangle = dgvReport.GetCellDisplayRectangle(cell.ColumnIndex, -1, true);
                widths = dgvReport.Columns[cell.ColumnIndex].Width
                        + dgvReport.Columns[cell.ColumnIndex + 1].Width
                        + dgvReport.Columns[cell.ColumnIndex + 2].Width;
                headerBounds = new Rectangle(rectangle.Left, cell.ContentBounds.Y + 2, widths,
                        dgvReport.ColumnHeadersHeight);
                headerBounds.Height = headerBounds.Height - 10;
                textSize = e.Graphics.MeasureString("Document4", dgvReport.Font);
                vPosition = Convert.ToInt32(headerBounds.Height / 2
                        - textSize.Height / 2f) + 2;
                if (!rectangle.IsEmpty)
                {
                    e.Graphics.FillRectangle(new SolidBrush(SystemColors.Control), headerBounds);
                    e.Graphics.DrawString("Document4", dgvReport.ColumnHeadersDefaultCellStyle.Font,
                            Brushes.Black, rectangle.Left + 2, vPosition);
                }
                // Fifth block, Document3 to Expiry3 (columns 17 to 19), captioned "Document5".
                cell = dgvReport.Columns["Document3"].HeaderCell;
                rectangle = dgvReport.GetCellDisplayRectangle(cell.ColumnIndex, -1, true);
                widths = dgvReport.Columns[cell.ColumnIndex].Width
                        + dgvReport.Columns[cell.ColumnIndex + 1].Width
                        + dgvReport.Columns[cell.ColumnIndex + 2].Width;
                headerBounds = new Rectangle(rectangle.Left, cell.ContentBounds.Y + 2, widths,
                        dgvReport.ColumnHeadersHeight);
                headerBounds.Height = headerBounds.Height - 10;
                textSize = e.Graphics.MeasureString("Document5", dgvReport.Font);
                vPosition = Convert.ToInt32(headerBounds.Height / 2
                        - textSize.Height / 2f) + 2;
                if (!rectangle.IsEmpty)
                {
                    e.Graphics.FillRectangle(new SolidBrush(SystemColors.Control), headerBounds);
                    e.Graphics.DrawString("Document5", dgvReport.ColumnHeadersDefaultCellStyle.Font,
                            Brushes.Black, rectangle.Left + 2, vPosition);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reruns the whole fetch and format sequence. The grid is rebuilt from scratch, not
        /// updated.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            generateReport();
        }
        /// <summary>
        /// Fetches first and then formats. Both the Load event and the Refresh button use this
        /// path.
        /// </summary>
        private void generateReport()
        {
            // The DataSet created here is replaced by getReport's result on the next line.
            DataSet ds = new DataSet();
            ds = getReport();
            formatRegisterReport(ds);
        }
        /// <summary>
        /// Runs the report stored procedure filtered by the current branch and returns its DataSet
        /// unchanged.
        /// </summary>
        private DataSet getReport()
        {
            DataSet ds = new DataSet();
            // Parameters are passed as rows of name/value pairs. This procedure takes a single
            // pair, for @BranchID.
            object[,] paramArray = { { "@BranchID", ZenbeVia.General.BRANCHID } };

            ds = ZenbeVia.DB.ExecuteQuery_SP("Report_EmployeeDocumentExpiryDate", paramArray);

            return ds;
        }
        /// <summary>
        /// Rebuilds the grid from the first table of the DataSet. If the DataSet has no tables, the
        /// grid keeps whatever it showed before.
        /// </summary>
        private void formatRegisterReport(DataSet ds)
        {
            if (ds.Tables.Count > 0)
            {
                // On the unbound grid, setting ColumnCount adds or removes columns until exactly
                // 33 exist. The names and widths below are then reapplied on every refresh.
                dgvReport.ColumnCount = 33;

                // Columns are named by position. These names are both the grid keys used in
                // dgvReport_Paint and the field names read from the result table.
                dgvReport.Columns[0].Name = "ColEmpName";
                dgvReport.Columns[1].Name = "Node";
                dgvReport.Columns[2].Name = "Department";
                dgvReport.Columns[3].Name = "ColEmpCode";
                dgvReport.Columns[4].Name = "EmpName";
                dgvReport.Columns[5].Name = "DOJ";

                // Columns 6 to 30 repeat the same five-field block (Country, Document, Issued,
                // Expiry, Days) five times, numbered 1 to 5. Columns 31 and 32 hold Country6 and
                // Document6.
                dgvReport.Columns[6].Name = "Country1";
                dgvReport.Columns[7].Name = "Document1";
                dgvReport.Columns[8].Name = "Issued1";
                dgvReport.Columns[9].Name = "Expiry1";
                dgvReport.Columns[10].Name = "Days1";

                dgvReport.Columns[11].Name = "Country2";
                dgvReport.Columns[12].Name = "Document2";
                dgvReport.Columns[13].Name = "Issued2";
                dgvReport.Columns[14].Name = "Expiry2";
                dgvReport.Columns[15].Name = "Days2";

                dgvReport.Columns[16].Name = "Country3";
                dgvReport.Columns[17].Name = "Document3";
                dgvReport.Columns[18].Name = "Issued3";
                dgvReport.Columns[19].Name = "Expiry3";
                dgvReport.Columns[20].Name = "Days3";

                dgvReport.Columns[21].Name = "Country4";
                dgvReport.Columns[22].Name = "Document4";
                dgvReport.Columns[23].Name = "Issued4";
                dgvReport.Columns[24].Name = "Expiry4";
                dgvReport.Columns[25].Name = "Days4";

                dgvReport.Columns[26].Name = "Country5";
                dgvReport.Columns[27].Name = "Document5";
                dgvReport.Columns[28].Name = "Issued5";
                dgvReport.Columns[29].Name = "Expiry5";
                dgvReport.Columns[30].Name = "Days5";

                dgvReport.Columns[31].Name = "Country6";
                dgvReport.Columns[32].Name = "Document6";

                // ColEmpName is filled from the data but hidden.
                dgvReport.Columns["ColEmpName"].Visible = false;
                dgvReport.Columns["Node"].Width = 50;
                dgvReport.Columns["Department"].Width = 100;
                dgvReport.Columns["ColEmpCode"].Width = 100;
                dgvReport.Columns["EmpName"].Width = 100;
                dgvReport.Columns["DOJ"].Width = 80;
                dgvReport.Columns["Country1"].Width = 70;
                dgvReport.Columns["Document1"].Width = 70;
                dgvReport.Columns["Issued1"].Width = 70;
                dgvReport.Columns["Expiry1"].Width = 70;
                dgvReport.Columns["Days1"].Width = 70;
                dgvReport.Columns["Country2"].Width = 70;
                dgvReport.Columns["Document2"].Width = 70;
                dgvReport.Columns["Issued2"].Width = 70;
                dgvReport.Columns["Expiry2"].Width = 70;
                dgvReport.Columns["Days2"].Width = 70;
                dgvReport.Columns["Country3"].Width = 70;
                dgvReport.Columns["Document3"].Width = 70;
                dgvReport.Columns["Issued3"].Width = 70;
                dgvReport.Columns["Expiry3"].Width = 70;
                dgvReport.Columns["Days3"].Width = 70;
                dgvReport.Columns["Country4"].Width = 70;
                dgvReport.Columns["Document4"].Width = 70;
                dgvReport.Columns["Issued4"].Width = 70;
                dgvReport.Columns["Expiry4"].Width = 70;
                dgvReport.Columns["Days4"].Width = 70;
                dgvReport.Columns["Country5"].Width = 70;
                dgvReport.Columns["Document5"].Width = 70;
                dgvReport.Columns["Issued5"].Width = 70;
                dgvReport.Columns["Expiry5"].Width = 70;
                dgvReport.Columns["Days5"].Width = 70;
                dgvReport.Columns["Country6"].Width = 70;

                // Document6 is also filled but hidden, so 31 columns are displayed.
                dgvReport.Columns["Document6"].Visible = false;
                // i tracks the grid row being written. Row 0 is the caption row, so data row j
                // goes to grid row j + 1.
                int i = 0;
                // Clearing first makes the row indexes start at 0 again on each refresh.
                dgvReport.Rows.Clear();
                dgvReport.Rows.Add();
                dgvReport.Rows[i].Cells["ColEmpName"].Value = "";
                dgvReport.Rows[i].Cells["Node"].Value = "";
                // The caption row labels columns in threes starting at DOJ: columns 5, 6 and 7
                // read COUNTRY, DOCUMENT, ISSUED, then the same labels repeat from columns 8, 11,
                // 14 and so on up to Country6 (column 31). These are the blocks that
                // dgvReport_Paint captions.
                dgvReport.Rows[i].Cells["DOJ"].Value = "COUNTRY";
                dgvReport.Rows[i].Cells["Country1"].Value = "DOCUMENT";
                dgvReport.Rows[i].Cells["Document1"].Value = "ISSUED";

                dgvReport.Rows[i].Cells["Issued1"].Value = "COUNTRY";
                dgvReport.Rows[i].Cells["Expiry1"].Value = "DOCUMENT";
                dgvReport.Rows[i].Cells["Days1"].Value = "ISSUED";

                dgvReport.Rows[i].Cells["Country2"].Value = "COUNTRY";
                dgvReport.Rows[i].Cells["Document2"].Value = "DOCUMENT";
                dgvReport.Rows[i].Cells["Issued2"].Value = "ISSUED";

                dgvReport.Rows[i].Cells["Expiry2"].Value = "COUNTRY";
                dgvReport.Rows[i].Cells["Days2"].Value = "DOCUMENT";
                dgvReport.Rows[i].Cells["Country3"].Value = "ISSUED";

                dgvReport.Rows[i].Cells["Document3"].Value = "COUNTRY";
                dgvReport.Rows[i].Cells["Issued3"].Value = "DOCUMENT";
                dgvReport.Rows[i].Cells["Expiry3"].Value = "ISSUED";

                dgvReport.Rows[i].Cells["Days3"].Value = "COUNTRY";
                dgvReport.Rows[i].Cells["Country4"].Value = "DOCUMENT";
                dgvReport.Rows[i].Cells["Document4"].Value = "ISSUED";

                dgvReport.Rows[i].Cells["Issued4"].Value = "COUNTRY";
                dgvReport.Rows[i].Cells["Expiry4"].Value = "DOCUMENT";
                dgvReport.Rows[i].Cells["Days4"].Value = "ISSUED";

                dgvReport.Rows[i].Cells["Country5"].Value = "COUNTRY";
                dgvReport.Rows[i].Cells["Document5"].Value = "DOCUMENT";
                dgvReport.Rows[i].Cells["Issued5"].Value = "ISSUED";

                dgvReport.Rows[i].Cells["Expiry5"].Value = "COUNTRY";
                dgvReport.Rows[i].Cells["Days5"].Value = "DOCUMENT";
                dgvReport.Rows[i].Cells["Country6"].Value = "ISSUED";


                // Moves past the caption row. An empty result table leaves the grid showing only
                // that row.
                i++;
                // Copies each result row into a new grid row by field name. Every field named
                // below must exist in the result table, or the DataRow indexer throws and nothing
                // catches it here.
                for (int j = 0; j < ds.Tables[0].Rows.Count; j++)
                {
                    dgvReport.Rows.Add();
                    // ToString turns DBNull into an empty string, so missing values show as blank
                    // cells.
                    dgvReport.Rows[i].Cells["ColEmpName"].Value = ds.Tables[0].Rows[j]["ColEmpName"].ToString();
                    dgvReport.Rows[i].Cells["Node"].Value = ds.Tables[0].Rows[j]["Node"].ToString();
                    dgvReport.Rows[i].Cells["Department"].Value = ds.Tables[0].Rows[j]["Department"].ToString();
                    dgvReport.Rows[i].Cells["ColEmpCode"].Value = ds.Tables[0].Rows[j]["ColEmpCode"].ToString();
                    dgvReport.Rows[i].Cells["EmpName"].Value = ds.Tables[0].Rows[j]["EmpName"].ToString();
                    dgvReport.Rows[i].Cells["DOJ"].Value = ds.Tables[0].Rows[j]["DOJ"].ToString();

                    dgvReport.Rows[i].Cells["Country1"].Value = ds.Tables[0].Rows[j]["Country1"].ToString();
                    dgvReport.Rows[i].Cells["Document1"].Value = ds.Tables[0].Rows[j]["Document1"].ToString();
                    dgvReport.Rows[i].Cells["Issued1"].Value = ds.Tables[0].Rows[j]["Issued1"].ToString();
                    dgvReport.Rows[i].Cells["Expiry1"].Value = ds.Tables[0].Rows[j]["Expiry1"].ToString();
                    dgvReport.Rows[i].Cells["Days1"].Value = ds.Tables[0].Rows[j]["Days1"].ToString();

                    dgvReport.Rows[i].Cells["Country2"].Value = ds.Tables[0].Rows[j]["Country2"].ToString();
                    dgvReport.Rows[i].Cells["Document2"].Value = ds.Tables[0].Rows[j]["Document2"].ToString();
                    dgvReport.Rows[i].Cells["Issued2"].Value = ds.Tables[0].Rows[j]["Issued2"].ToString();
                    dgvReport.Rows[i].Cells["Expiry2"].Value = ds.Tables[0].Rows[j]["Expiry2"].ToString();
                    dgvReport.Rows[i].Cells["Days2"].Value = ds.Tables[0].Rows[j]["Days2"].ToString();

                    dgvReport.Rows[i].Cells["Country3"].Value = ds.Tables[0].Rows[j]["Country3"].ToString();
                    dgvReport.Rows[i].Cells["Document3"].Value = ds.Tables[0].Rows[j]["Document3"].ToString();
                    dgvReport.Rows[i].Cells["Issued3"].Value = ds.Tables[0].Rows[j]["Issued3"].ToString();
                    dgvReport.Rows[i].Cells["Expiry3"].Value = ds.Tables[0].Rows[j]["Expiry3"].ToString();
                    dgvReport.Rows[i].Cells["Days3"].Value = ds.Tables[0].Rows[j]["Days3"].ToString();

                    dgvReport.Rows[i].Cells["Country4"].Value = ds.Tables[0].Rows[j]["Country4"].ToString();
                    dgvReport.Rows[i].Cells["Document4"].Value = ds.Tables[0].Rows[j]["Document4"].ToString();
                    dgvReport.Rows[i].Cells["Issued4"].Value = ds.Tables[0].Rows[j]["Issued4"].ToString();
                    dgvReport.Rows[i].Cells["Expiry4"].Value = ds.Tables[0].Rows[j]["Expiry4"].ToString();
                    dgvReport.Rows[i].Cells["Days4"].Value = ds.Tables[0].Rows[j]["Days4"].ToString();

                    dgvReport.Rows[i].Cells["Country5"].Value = ds.Tables[0].Rows[j]["Country5"].ToString();
                    dgvReport.Rows[i].Cells["Document5"].Value = ds.Tables[0].Rows[j]["Document5"].ToString();
                    dgvReport.Rows[i].Cells["Issued5"].Value = ds.Tables[0].Rows[j]["Issued5"].ToString();
                    dgvReport.Rows[i].Cells["Expiry5"].Value = ds.Tables[0].Rows[j]["Expiry5"].ToString();
                    dgvReport.Rows[i].Cells["Days5"].Value = ds.Tables[0].Rows[j]["Days5"].ToString();

                    dgvReport.Rows[i].Cells["Country6"].Value = ds.Tables[0].Rows[j]["Country6"].ToString();
                    dgvReport.Rows[i].Cells["Document6"].Value = ds.Tables[0].Rows[j]["Document6"].ToString();

                    i++;
                }
            }

        }
        /// <summary>
        /// Fires on first display because InitializeComponent hooks it. It sets the window and
        /// label titles and then loads the report.
        /// </summary>
        private void frmEmployeeDocuments_Load(object sender, EventArgs e)
        {
            this.Text = lblReportTitle.Text = "Employee Document Expiry Date";
            generateReport();
        }
        /// <summary>
        /// Standard disposal pattern. Components are released only on an explicit dispose, and the
        /// base form is always disposed.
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
        /// Designer layout: places the inherited title label, fixes the client size and the
        /// font-based scaling, sets Name (which the constructor relies on) and hooks the Load
        /// handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();

            // lblReportTitle
            this.lblReportTitle.Location = new System.Drawing.Point(7, 20);

            // frmEmployeeDocuments
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1051, 468);
            this.Name = "frmEmployeeDocuments";
            this.Text = "Employee Document Expiry Date";
            this.Load += new System.EventHandler(this.frmEmployeeDocuments_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
