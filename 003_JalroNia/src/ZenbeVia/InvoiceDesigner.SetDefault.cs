/*
 * Saves the current invoice layout as a default design text file beside the executable, named from
 * the voucher, form and customer type boxes plus an optional suffix. After checking that a voucher
 * type and design name are set and the user confirms, it writes a fixed run of header lines, one
 * line of section band positions, one line of page setup values, and then rows describing each
 * visible designer text box. Those rows are first gathered into a DataTable whose column order
 * fixes the field order, and WriteDesignerRows emits them in five groups filtered by their
 * position value.
 */
using System;
using System.ComponentModel;
using System.Data; using System.Collections;
using System.Windows.Forms;

namespace ZenbeVia
{
    public partial class InvoiceDesigner
    {
        /// <summary>
        /// DefType is appended to the file name, so different suffixes keep separate default files
        /// for the same voucher, form and customer combination.
        /// </summary>
        private void SaveSetDefault(string DefType = "")
        {
            // Each check shows a message, moves focus to the box that needs a value and returns
            // before any file is opened.
            if (cbVoucherType.Text == "") { General.ShowMessageBox("Can't Save The Report Design Without Setting Voucher Type.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false); cbVoucherType.Select(); return; }
            if (cbDesignName.Text == "") { General.ShowMessageBox("Can't Save The Report Design Without Setting Report Design Name.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false); cbDesignName.Select(); return; }

            // Only a Yes answer writes the file; any other answer leaves an existing file
            // unchanged.
            if (System.Windows.Forms.DialogResult.Yes == General.ShowMessageBox("Are You Want To Save Design As Default For " + cbVoucherType.Text + " Voucher Type.", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false))
            {
                // Example: voucher "Sales", form "A", customer "Retail" and DefType "2" give
                // SalesARetail2.txt; an existing file of that name is overwritten.
                string fName = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\" + cbVoucherType.Text + cbFormType.Text + cbCustomerType.Text + DefType + ".txt";
                System.IO.StreamWriter sw = new System.IO.StreamWriter(fName);

                // Twenty leading lines put the band position line on the 21st line of the file and
                // the page setup line on the 22nd.
                for (int line = 0; line < 20; line++)
                {
                    sw.WriteLine("");
                }

                // Section band positions
                sw.WriteLine(string.Concat(new object[] { "", btnInvoiceHeader.Top / (Ydiff / 12d), "", btnPageHeader.Top / (Ydiff / 12d), "", btnDetails.Top / (Ydiff / 12d), "", btnPageFooter.Top / (Ydiff / 12d), "", btnInvoiceFooter.Top / (Ydiff / 12d) }));

                // Page setup
                sw.WriteLine("" + txtScrollBackward.Text + "" + txtEjectLines.Text + "" + txtPageHeight.Text + "" + txtLinesPerPage.Text + "" + txtMinLinesPerPage.Text + "" + txtLinesBetweenPages.Text + "" + cbPrintingFormat.Text + "" + cbPortOrForm.Text + "" + txtWidth.Text + "" + txtHeight.Text + "" + cbPaperSize.Text + "" + chkLandScape.Checked.ToString() + "" + txtInvoiceFormFile.Text + "" + txtItemGaps.Text + "" + cbPrinter.Text + "" + txtCopies.Text + "" + chkSortGroupWise.Checked.ToString() + "" + txtGroupHeight.Text + "" + txtTemplateName.Text + "" + chkShowPrinterSelection.Checked.ToString() + "");
                sw.WriteLine("");

                // Designer controls
                DataTable dtDesign = new DataTable();
                // WriteDesignerRows joins ItemArray in column order, so the order of these Add
                // calls is the field order of every written row.
                dtDesign.Columns.Add("fieldName");
                dtDesign.Columns.Add("fieldValue");
                dtDesign.Columns.Add("font");
                dtDesign.Columns.Add("fontSize");
                dtDesign.Columns.Add("left", typeof(double));
                dtDesign.Columns.Add("top", typeof(double));
                dtDesign.Columns.Add("bold");
                dtDesign.Columns.Add("italic");
                dtDesign.Columns.Add("underline");
                dtDesign.Columns.Add("align");
                dtDesign.Columns.Add("length");
                dtDesign.Columns.Add("position");
                dtDesign.Columns.Add("format");
                dtDesign.Columns.Add("HideCode");

                DataRow dr;
                double x, y;
                foreach (Control ctl in pnlDesigner.Controls)
                {
                    // Matching on the type name picks out DesignerTextBox controls, and hidden
                    // ones are skipped.
                    if (ctl.GetType().Name == nameof(DesignerTextBox) && ctl.Visible)
                    {
                        DesignerTextBox tb = (DesignerTextBox)ctl;
                        dr = dtDesign.NewRow();
                        dr[0] = tb.fieldName;
                        dr[1] = tb.fieldValue;
                        dr[2] = tb.font;
                        dr[3] = tb.fontSize;
                        // Position is scaled by Xdiff and Ydiff: for example, left 150 with Xdiff
                        // 15 stores 10, and top 120 with Ydiff 40 stores 3. Band tops use Ydiff /
                        // 12 instead, so a band top of 240 with Ydiff 40 is written as 72.
                        x = tb.left / Xdiff;
                        y = Convert.ToDouble(tb.top) / Convert.ToDouble(Ydiff);
                        dr[4] = x;
                        dr[5] = y;
                        dr[6] = tb.bold;
                        dr[7] = tb.italic;
                        dr[8] = tb.underline;
                        dr[9] = tb.align;
                        dr[10] = tb.length;
                        dr[11] = tb.position;
                        dr[12] = tb.format;
                        dr[13] = tb.HideCode;
                        dtDesign.Rows.Add(dr);
                    }
                }
                dtDesign.DefaultView.Sort = "";
                dtDesign = dtDesign.DefaultView.ToTable();

                // Each call writes only the rows whose position field equals the argument, and
                // separator lines follow each group.
                WriteDesignerRows(sw, dtDesign, "");
                sw.WriteLine("");
                sw.WriteLine("");
                WriteDesignerRows(sw, dtDesign, "");
                sw.WriteLine("");
                sw.WriteLine("");
                WriteDesignerRows(sw, dtDesign, "");
                sw.WriteLine("");
                sw.WriteLine("");
                WriteDesignerRows(sw, dtDesign, "");
                sw.WriteLine("");
                sw.WriteLine("");
                WriteDesignerRows(sw, dtDesign, "");
                sw.WriteLine("");
                // Close flushes the buffered text to disk and releases the file.
                sw.Close();
            }
        }

        /// <summary>
        /// Matching rows are written in table order, one per line, with each field turned into text
        /// by string.Join.
        /// </summary>
        private static void WriteDesignerRows(System.IO.StreamWriter sw, DataTable dtDesign, string position)
        {
            foreach (DataRow dr in dtDesign.Rows)
            {
                if (dr["position"].ToString() == position)
                {
                    sw.WriteLine(string.Join("", dr.ItemArray));
                }
            }
        }
    }
}
