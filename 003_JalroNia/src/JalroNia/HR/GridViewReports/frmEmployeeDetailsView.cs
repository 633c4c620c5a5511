/*
 * Shows employee details in the report grid and prints that grid page by page. On load or Refresh,
 * GenerateReport runs a stored procedure for the branch and EmpID and passes the first table to
 * FormatEmployeeDetails. When EmpID is 0 the whole result table is bound to the grid. For any
 * other value, the first result row is turned into a label/value table with an optional shrunk
 * photo. The Shown handler then strips headers and borders for that single-employee layout.
 * Printing walks dgvReport row by row, using PrintRowIndex as the cursor that carries across
 * PrintPage calls.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PPR;

namespace JalroNia.HR.GridViewReports
{
    public partial class frmEmployeeDetailsView : ZenbeVia.Windows.Forms.ReportForm
    {
        /// <summary>
        /// Selects the layout: 0 binds the full result table, and any other value (the default -1
        /// included) builds the single-employee table. It must be set before the form loads,
        /// because Load calls GenerateReport at once.
        /// </summary>
        public long EmpID = -1;

        /// <summary>
        /// Index of the next grid row to print; it is kept between PrintPage calls so that each new
        /// page resumes where the last one stopped.
        /// </summary>
        private int PrintRowIndex = 0;

        public frmEmployeeDetailsView()
        {
            EmpID = -1;
            PrintRowIndex = 0;
            InitializeComponent();
            // CloseFormIfOpened and CloseOpenedForm come from the base ReportForm; the form's Name
            // is only known after InitializeComponent has run, so this check has to come after it.
            if (CloseFormIfOpened)
                CloseOpenedForm(this.Name);

            this.MdiParent = ZenbeVia.General.objFrmMain;
            // The report, the grid control and the grid view all get the code returned by the same
            // VSb8aYHvXo(0x57986) call.
            ReportCode = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x57986);

            dgvReport.ControlCode = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x57986);
            dgvReport.GridViewCode = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x57986);

            // The base form's buttons are wired here rather than in the designer file; Preview is
            // hidden because this form offers no preview path.
            btnRefresh.Click += btnRefresh_Click;
            btnOptions.Click += btnOptions_Click;
            btnPrint.Click += btnPrint_Click;
            btnPreview.Visible = false;
        }


        /// <summary>
        /// Rebuilds the grid from the database using the current EmpID.
        /// </summary>
        public void btnRefresh_Click(object sender, EventArgs e)
        {
            GenerateReport();
        }

        /// <summary>
        /// Opens the options dialog modally and hands it the current EmpID. It does so only when
        /// ActivateIfOpened reports that no form with that name is already open.
        /// </summary>
        public void btnOptions_Click(object sender, EventArgs e)
        {

            frmEmployeeDetailsDialog frmIND = new frmEmployeeDetailsDialog();
            if (!ActivateIfOpened(frmIND.Name, ""))
            {
                frmIND.EmpID = EmpID;

                frmIND.ShowDialog();
            }
        }

        /// <summary>
        /// Prints through a fresh PrintDocument and PrintDialog, wired to printDocument1_PrintPage.
        /// Any exception, including one raised while printing, is caught and dropped with no
        /// message.
        /// </summary>
        public void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                System.Drawing.Printing.PrintDocument objPrintDocument = new System.Drawing.Printing.PrintDocument();
                System.Windows.Forms.PrintDialog objPD = new System.Windows.Forms.PrintDialog();
                objPrintDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
                objPD.Document = objPrintDocument;
                if (objPD.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // The cursor is reset only once the user confirms, so each print job starts at
                    // grid row 0 even after an earlier job.
                    PrintRowIndex = 0;
                    objPrintDocument.Print();
                }
            }
            catch (Exception)
            { }
        }


        /// <summary>
        /// Draws one page: three header lines, the report title, then grid rows from PrintRowIndex
        /// onward in column display order. When y passes the bottom margin it sets HasMorePages and
        /// returns. The print system then calls it again, and the next page starts with the same
        /// header block.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            float x = 0, y = 0, w = 0;
            // The start point comes from the designer's printDocument1 page bounds, not from the
            // document being printed, so a page or printer chosen in the dialog does not move it.
            x = this.printDocument1.DefaultPageSettings.Bounds.Left;
            y = this.printDocument1.DefaultPageSettings.Bounds.Top;


            Font font = new Font(this.dgvReport.Font.Name, 14, FontStyle.Bold); ;
            e.Graphics.DrawString(ZenbeVia.HeaderFooter.Header7, font, Brushes.Black, x, y);


            font = new Font(this.dgvReport.Font.Name, this.dgvReport.Font.Size, FontStyle.Bold);
            y += 20;
            e.Graphics.DrawString(ZenbeVia.HeaderFooter.Header8, font, Brushes.Black, x, y);

            y += 18;
            e.Graphics.DrawString(ZenbeVia.HeaderFooter.Header9, font, Brushes.Black, x, y);

            // ColumnHeadersHeight serves as the line height for the title gap and for every
            // printed row.
            y += dgvReport.ColumnHeadersHeight;
            font = new Font(this.dgvReport.Font.Name, this.dgvReport.Font.Size, FontStyle.Underline);
            e.Graphics.DrawString(lblReportTitle.Text, font, Brushes.Black, x, y);

            y += this.dgvReport.ColumnHeadersHeight;
            y += 1;
            float x1 = x;
            int i = -1;
            int d = -1;

            // SortDisplayOrderColumns on the grid runs before the column loop, which maps each
            // display position j to a column index through GetColumnIndexByDisplayIndex.
            dgvReport.SortDisplayOrderColumns();

            font = new Font(this.dgvReport.Font.Name, this.dgvReport.Font.Size, FontStyle.Regular);
            y += dgvReport.ColumnHeadersHeight;
            x = this.printDocument1.DefaultPageSettings.Bounds.Left;
            y += 1;

            while (PrintRowIndex < this.dgvReport.Rows.Count)
            {
                // The check runs before a row is drawn, so a row is started only if its top edge
                // is still inside the margin, and it may run past the bottom. The row is not
                // counted, so it prints first on the next page.
                if (y > e.MarginBounds.Bottom)
                {
                    e.HasMorePages = true;
                    return;
                }
                // x goes back to the page's left edge and the brush back to black for each row;
                // the font is not reset and keeps whatever the previous column or row left in it.
                x = this.printDocument1.DefaultPageSettings.Bounds.Left;
                Brush brush = new SolidBrush(Color.Black);

                for (int j = 0; j < this.dgvReport.Columns.Count; j++)
                {
                    i = this.dgvReport.GetColumnIndexByDisplayIndex(j);
                    d = i;
                    string str = "";
                    w = 0;
                    x1 = x;
                    // Hidden columns are skipped and take up no horizontal space on paper.
                    if (this.dgvReport.Columns[d].Visible)
                    {

                        Type type = this.dgvReport.Columns[d].GetType();

                        // A column whose type name equals the VSb8aYHvXo(0x5799C) string gets no
                        // text and falls through to the image branch below; every other column
                        // prints its FormattedValue.
                        if (type.Name != lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x5799C))
                        {
                            str = this.dgvReport.Rows[PrintRowIndex].Cells[d].FormattedValue.ToString();
                        }


                        // Only right-aligned columns change the font and brush, taking them from
                        // the row's style if it sets a font, else from the grid's default style.
                        // Because font is not reset, a later column in the same row reuses the
                        // font picked here.
                        switch (this.dgvReport.Columns[d].DefaultCellStyle.Alignment)
                        {
                            case DataGridViewContentAlignment.TopRight:
                            case DataGridViewContentAlignment.MiddleRight:
                            case DataGridViewContentAlignment.BottomRight:
                                if (this.dgvReport.Rows[PrintRowIndex].DefaultCellStyle.Font == null)
                                {
                                    FontStyle RowStyle = this.dgvReport.DefaultCellStyle.Font.Style;
                                    FontFamily RowFontFamily = this.dgvReport.DefaultCellStyle.Font.FontFamily;
                                    float RowFontSize = this.dgvReport.DefaultCellStyle.Font.Size;
                                    brush = new SolidBrush(this.dgvReport.DefaultCellStyle.ForeColor);
                                    font = new Font(RowFontFamily, RowFontSize, RowStyle);
                                }
                                else
                                {
                                    FontStyle RowStyle = this.dgvReport.Rows[PrintRowIndex].DefaultCellStyle.Font.Style;
                                    FontFamily RowFontFamily = this.dgvReport.Rows[PrintRowIndex].DefaultCellStyle.Font.FontFamily;
                                    float RowFontSize = this.dgvReport.Rows[PrintRowIndex].DefaultCellStyle.Font.Size;
                                    brush = new SolidBrush(this.dgvReport.Rows[PrintRowIndex].DefaultCellStyle.ForeColor);
                                    font = new Font(RowFontFamily, RowFontSize, RowStyle);
                                }



                                // Shifts x1 right so the text ends at the column's right edge and
                                // returns the slack in w. Example: width 120, text measuring 40,
                                // gives w = 80 and a 40-wide rectangle starting at x + 80.
                                FormatRightAlign(ref x1, font, this.dgvReport.Columns[d].Width, e, str, ref w);

                                break;
                        }



                        // The last grid row is printed in bold with the grid's font, overriding
                        // any font chosen above.
                        if (PrintRowIndex == dgvReport.Rows.Count - 1)
                        {
                            font = new Font(this.dgvReport.Font.Name, this.dgvReport.Font.Size, FontStyle.Bold);
                        }
                        if (type.Name != lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x5799C))
                        {
                            // w is non-zero only after right alignment with slack; otherwise the
                            // text fills the full column width from x. Both branches advance x by
                            // the column width.
                            if (w != 0)
                            {
                                e.Graphics.DrawString(str, font, brush, new RectangleF(x1, y, x + dgvReport.Columns[d].Width - x1, this.dgvReport.ColumnHeadersHeight));
                                x += dgvReport.Columns[d].Width;
                            }
                            else
                            {
                                e.Graphics.DrawString(str, font, brush, new RectangleF(x, y, dgvReport.Columns[d].Width, this.dgvReport.ColumnHeadersHeight));
                                x += dgvReport.Columns[d].Width;
                            }
                        }
                        else
                        {
                            // Images are drawn only on grid row 0, which is where
                            // FormatEmployeeDetails places the photo. On other rows this column
                            // adds no width, so later columns move left.
                            if (PrintRowIndex < 1)
                            {
                                if (dgvReport.Rows[PrintRowIndex].Cells[d].GetType() == typeof(DataGridViewImageCell))
                                {
                                    // Null values are skipped, and so is the empty string; a
                                    // failure casting the value to a byte array or decoding it
                                    // lands in the empty catch, and the cell is left blank.
                                    if (dgvReport.Rows[PrintRowIndex].Cells[d].Value != null && dgvReport.Rows[PrintRowIndex].Cells[d].Value != "")
                                    {
                                        try
                                        {
                                            Bitmap bmp = new Bitmap(30, 30);
                                            bmp = ConvertToBitmap((byte[])dgvReport.Rows[PrintRowIndex].Cells[d].Value);
                                            // The image is drawn as a fixed 150 by 150 box at the
                                            // current position, whatever the column width, and x
                                            // then moves by the column width only.
                                            e.Graphics.DrawImage(bmp, new Rectangle(Convert.ToInt32(x), Convert.ToInt32(y), 150, 150));

                                            x += dgvReport.Columns[d].Width;
                                        }
                                        catch
                                        {

                                        }
                                    }
                                }

                            }
                        }

                    }
                }
                // Each printed row moves y down by one ColumnHeadersHeight, whatever the height of
                // that grid row.
                x = this.printDocument1.DefaultPageSettings.Bounds.Left;
                y += dgvReport.ColumnHeadersHeight;
                PrintRowIndex++;
            }

        }

        /// <summary>
        /// Decodes an encoded image byte array through ImageConverter and copies it into a new
        /// Bitmap.
        /// </summary>
        private static Bitmap ConvertToBitmap(Byte[] imagesSource)
        {
            ImageConverter converter = new ImageConverter();

            Image images = (Image)converter.ConvertFrom(imagesSource);

            return new Bitmap(images);
        }

        /// <summary>
        /// When the first table has no rows the grid is left as it was, so a refresh that finds
        /// nothing keeps the previous data on screen. GetEmployeeReport has already set the title
        /// at this point.
        /// </summary>
        private void GenerateReport()
        {

            DataSet ds = new DataSet();
            ds = GetEmployeeReport();
            if (ds.Tables[0].Rows.Count > 0)
            {
                FormatEmployeeDetails(ds.Tables[0]);
            }

        }

        /// <summary>
        /// Encodes an Image back to a byte array with ImageConverter; the bytes stored in the grid
        /// come from this call.
        /// </summary>
        public static byte[] ImageToByte(Image img)
        {
            ImageConverter converter = new ImageConverter();
            return (byte[])converter.ConvertTo(img, typeof(byte[]));
        }




        /// <summary>
        /// With EmpID 0 the query table is bound directly and the column under the
        /// VSb8aYHvXo(0x579CE) key is hidden. Otherwise row 0 of the query becomes a table with two
        /// text columns and a third column holding the photo. Each text row holds a fixed label and
        /// one field from row 0.
        /// </summary>
        private void FormatEmployeeDetails(DataTable dt)
        {
            if (EmpID == 0)
            {
                dgvReport.DataSource = dt;
                dgvReport.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x579CE)].Visible = false;
            }
            else
            {
                DataTable dtt = new DataTable();
              dtt.Columns.Add(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x386));
               dtt.Columns.Add(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x36A));
                // Row is the index being written, and each block adds a row before writing to
                // dtt.Rows[Row], so writes land one row behind the newest. Trace: one row starts
                // the table; with a photo a second row is added and the photo goes into row 0 (Row
                // becomes 1). The first label then goes into row 1 while row 2 is added. The table
                // therefore always ends with one row left empty.
                int Row = 0;
                DataRow newRow = dtt.NewRow();
                dtt.Rows.Add(newRow);
                // The third column's type comes from Type.GetType on a looked-up name; the print
                // and Shown code expect this column to hold image bytes.
                DataColumn dc = new DataColumn(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x34E));
                dc.DataType = Type.GetType(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x579F0));
                dtt.Columns.Add(dc);
                // Only row 0 of the query result is read; any further rows are ignored in this
                // layout.
                byte[] bytes = dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x579CE)] as byte[];
                if (bytes != null && bytes.Length > 0)
                {
                    // The photo is shrunk to about 10000 bytes or less, then decoded and
                    // re-encoded through ImageToByte before it is stored.
                    bytes = ResizeImage(bytes);

                    MemoryStream ms = new MemoryStream(bytes);

                    newRow = dtt.NewRow();
                    dtt.Rows.Add(newRow);
                    dtt.Rows[Row][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x34E)] = ImageToByte(Image.FromStream(ms));
                    Row = Row + 1;

                }
                 // From here every block follows the same pattern: the first column gets a fixed
                 // label string, and the second gets a field of query row 0 as text. A DBNull
                 // value becomes an empty string, and a key missing from the result throws.
                 newRow = dtt.NewRow();
               dtt.Rows.Add(newRow);
                   dtt.Rows[Row][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x386)] = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x57A0E);
                  dtt.Rows[Row][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x36A)] = dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0xEAE)].ToString();
                Row = Row + 1;
                 newRow = dtt.NewRow();
                 dtt.Rows.Add(newRow);
                 dtt.Rows[Row][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x386)] = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x57A38);
                  dtt.Rows[Row][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x36A)] = dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x51D6C)].ToString();
                Row = Row + 1;
               newRow = dtt.NewRow();
                dtt.Rows.Add(newRow);
                dtt.Rows[Row][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x386)] = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x57A5A);
                dtt.Rows[Row][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x36A)] = dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x1FF84)].ToString();
                Row = Row + 1;

               newRow = dtt.NewRow();
                dtt.Rows.Add(newRow);
                dtt.Rows[Row][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x386)] = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x57A7C);
                dtt.Rows[Row][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x36A)] = dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x55636)].ToString();
                Row = Row + 1;
                 newRow = dtt.NewRow();
                dtt.Rows.Add(newRow);
                   dtt.Rows[Row][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x386)] = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x57A9C);
                dtt.Rows[Row][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x36A)] = dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x565F2)].ToString();
                Row = Row + 1;



                 newRow = dtt.NewRow();
                dtt.Rows.Add(newRow);
               dtt.Rows[Row][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x386)] = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x57AB2);
                  dtt.Rows[Row][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x36A)] = dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x53ACC)].ToString();
                Row = Row + 1;
                 newRow = dtt.NewRow();
                dtt.Rows.Add(newRow);
                dtt.Rows[Row][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x386)] = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x57ACE);
                 dtt.Rows[Row][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x36A)] = dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x53AE2)].ToString();
                Row = Row + 1;
                 newRow = dtt.NewRow();
                 dtt.Rows.Add(newRow);
                 dtt.Rows[Row][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x386)] = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x57AEA);
                  dtt.Rows[Row][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x36A)] = dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x57384)].ToString();
                Row = Row + 1;
                 newRow = dtt.NewRow();
                 dtt.Rows.Add(newRow);
                  dtt.Rows[Row][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x386)] = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x57AFE);
                   dtt.Rows[Row][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x36A)] = dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x566A2)].ToString();
                Row = Row + 1;
                 newRow = dtt.NewRow();
                dtt.Rows.Add(newRow);
                dtt.Rows[Row][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x386)] = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x57B0E);
                 dtt.Rows[Row][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x36A)] = dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0xA96A)].ToString();
                Row = Row + 1;
                 newRow = dtt.NewRow();
                dtt.Rows.Add(newRow);
                 dtt.Rows[Row][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x386)] = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x57B22);
                 dtt.Rows[Row][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x36A)] = dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x5FE)].ToString();
                Row = Row + 1;
                 newRow = dtt.NewRow();
                 dtt.Rows.Add(newRow);
                  dtt.Rows[Row][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x386)] = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x57B38);
                  dtt.Rows[Row][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x36A)] = dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0xA3F6)].ToString();
                Row = Row + 1;
                 newRow = dtt.NewRow();
                 dtt.Rows.Add(newRow);
                    dtt.Rows[Row][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x386)] = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x57B4C);
                   dtt.Rows[Row][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x36A)] = dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x5683C)].ToString();
                Row = Row + 1;

                 newRow = dtt.NewRow();
                dtt.Rows.Add(newRow);
                dtt.Rows[Row][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x386)] = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x57B6C);
                  dtt.Rows[Row][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x36A)] = dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x5650A)].ToString();
                Row = Row + 1;

                 newRow = dtt.NewRow();
                dtt.Rows.Add(newRow);
                dtt.Rows[Row][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x386)] = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x57B8C);
                  dtt.Rows[Row][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x36A)] = dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x57BAA)].ToString();
                Row = Row + 1;

                 newRow = dtt.NewRow();
                dtt.Rows.Add(newRow);
                dtt.Rows[Row][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x386)] = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x57BC6);
                  dtt.Rows[Row][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x36A)] = dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x573B4)].ToString();
                Row = Row + 1;


                newRow = dtt.NewRow();
               dtt.Rows.Add(newRow);
                dtt.Rows[Row][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x386)] = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x57BF6);
                 dtt.Rows[Row][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x36A)] = dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x57404)].ToString();
                Row = Row + 1;

                 newRow = dtt.NewRow();
               dtt.Rows.Add(newRow);
                 dtt.Rows[Row][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x386)] = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x57C16);
                    dtt.Rows[Row][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x36A)] = dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x573E0)].ToString();
                Row = Row + 1;

                 newRow = dtt.NewRow();
                 dtt.Rows.Add(newRow);
                    dtt.Rows[Row][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x386)] = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x57C3E);
                  dtt.Rows[Row][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x36A)] = dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x27F26)].ToString();
                Row = Row + 1;

                 newRow = dtt.NewRow();
                dtt.Rows.Add(newRow);
                dtt.Rows[Row][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x386)] = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x57C60);
                dtt.Rows[Row][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x36A)] = dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x54E7C)].ToString();
                Row = Row + 1;

                 newRow = dtt.NewRow();
                 dtt.Rows.Add(newRow);
                    dtt.Rows[Row][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x386)] = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x57C86);
                    dtt.Rows[Row][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x36A)] = dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x56378)].ToString();
                Row = Row + 1;

                 newRow = dtt.NewRow();
                dtt.Rows.Add(newRow);
                dtt.Rows[Row][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x386)] = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x57CA8);
                 dtt.Rows[Row][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x36A)] = dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x5031C)].ToString();
                Row = Row + 1;

                 newRow = dtt.NewRow();
                dtt.Rows.Add(newRow);
                dtt.Rows[Row][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x386)] = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x57CBC);
                 dtt.Rows[Row][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x36A)] = dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x53C54)].ToString();
                Row = Row + 1;

                newRow = dtt.NewRow();
             dtt.Rows.Add(newRow);
                dtt.Rows[Row][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x386)] = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x57CDC);

               dtt.Rows[Row][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x36A)] = dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x574BA)].ToString();
                Row = Row + 1;

                 newRow = dtt.NewRow();
                dtt.Rows.Add(newRow);
                   dtt.Rows[Row][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x386)] = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x57D06);
                  dtt.Rows[Row][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x36A)] = dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x57D22)].ToString();
                Row = Row + 1;

               newRow = dtt.NewRow();
              dtt.Rows.Add(newRow);
                   dtt.Rows[Row][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x386)] = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x57D36);
                  dtt.Rows[Row][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x36A)] = dt.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x57D4E)].ToString();
                Row = Row + 1;

                // Column widths can only be set after binding, because binding the DataTable is
                // what creates the grid columns.
                dgvReport.DataSource = dtt;

                dgvReport.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x386)].Width = 150;

                dgvReport.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x36A)].Width = 200;

                dgvReport.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x34E)].Width = 120;
            }
        }


        /// <summary>
        /// Re-encodes the image at shrinking scales until the encoded bytes are 10000 or fewer,
        /// using the source image's own format. The scale starts at 1, so the first pass is a
        /// full-size re-encode, then 0.95, 0.90 and so on. Example: 1000 by 800 goes to 950 by 760,
        /// then 900 by 720.
        /// </summary>
        public static byte[] ResizeImage(byte[] byteImageIn)
        {
            // Returned unchanged if the input is already 10000 bytes or smaller, or if decoding
            // fails on the first step.
            byte[] resizedImage = byteImageIn;
            try
            {
                double ImageSize = 1;
                MemoryStream ms = new MemoryStream(byteImageIn);
                System.Drawing.Image returnImage = System.Drawing.Image.FromStream(ms);
                // Each pass scales the original image, not the last result, so rounding does not
                // build up from pass to pass.
                while (resizedImage.Length > 10000)
                {
                    System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(returnImage, new System.Drawing.Size((int)(returnImage.Width * ImageSize), (int)(returnImage.Height * ImageSize)));
                    MemoryStream mss = new MemoryStream();
                    bmp.Save(mss, returnImage.RawFormat);
                    resizedImage = mss.ToArray();
                    mss.Dispose(); mss.Close();
                    // If the scale reaches zero or below, the Bitmap constructor throws; the catch
                    // then returns the last encoding that was produced.
                    ImageSize = ImageSize - 0.05f;


                }
                return resizedImage;
            }
            catch (Exception)
            {
                // Any failure returns the most recent successful encoding, or the original bytes
                // if none succeeded.
                return resizedImage;
            }
        }


        /// <summary>
        /// Runs the stored procedure named by VSb8aYHvXo(0x57D5E) with the current branch and
        /// EmpID. It sets the title label when rows come back and returns the DataSet untouched;
        /// Tables[0] must exist, or this and GenerateReport throw.
        /// </summary>
        private DataSet GetEmployeeReport()
        {
            DataSet ds = new DataSet();
            object[,] objData = new object[,] { 
                { "@BranchID", ZenbeVia.General.BRANCHID },
                { "@EmpID",EmpID}
                
            };

            ds = ZenbeVia.DB.ExecuteQuery_SP(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x57D5E), objData);
            if (ds.Tables[0].Rows.Count > 0)
            {
                string Title;
                // EmpID 0 uses a fixed title; any other value takes a field from the first result
                // row, and both get the same prefix.
                if (EmpID == 0)
                    Title = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0xFD04);
                else
                {
                    Title = ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0xEAE)].ToString();
                }
                lblReportTitle.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x5E4A6) + Title;
            }

            return ds;
        }

        /// <summary>
        /// Applies the single-employee look after the first display: no header rows or columns, no
        /// borders and no initial selection. These changes are skipped when EmpID is 0.
        /// </summary>
        private void frmEmployeeDetailsView_Shown(object sender, EventArgs e)
        {

            if (EmpID != 0)
            {
                dgvReport.ClearSelection();
                dgvReport.ColumnHeadersVisible = false;
                dgvReport.RowHeadersVisible = false;
                DataGridViewImageColumn imgCol = dgvReport.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(0x34E)] as DataGridViewImageColumn;
                // A null NullValue makes empty image cells in the text rows show nothing instead
                // of the column's default placeholder image.
                if (imgCol != null)
                    imgCol.DefaultCellStyle.NullValue = null;
                // Rows are sized to their content so the photo row grows to the image height while
                // the text rows stay compact.
                dgvReport.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;

                dgvReport.CellBorderStyle = DataGridViewCellBorderStyle.None;
            }
        }

        /// <summary>
        /// Builds the report as soon as the form loads, so EmpID has to be set by the caller before
        /// then.
        /// </summary>
        private void frmEmployeeDetailsView_Load(object sender, EventArgs e)
        {
            GenerateReport();
        }

        /// <summary>
        /// Measures str in Fnt and moves X right by the unused width of the column. The unused
        /// width is returned in wid, and the caller uses it as the flag for right alignment.
        /// </summary>
        private void FormatRightAlign(ref float X, Font Fnt, float width, System.Drawing.Printing.PrintPageEventArgs e, string str, ref float wid)
        {
            SizeF size; size= new SizeF();
            size = e.Graphics.MeasureString(str, Fnt);
            // If the text is wider than the column, wid goes negative and X moves left of the
            // column start.
            wid = width - size.Width;


            X = X + (width - size.Width);


        }
    }
}
