/*
 * Saves the invoice layout in the designer as a .rds text file under the ERPReportDesigner folder
 * next to the executable. The file has VB-style Sub blocks: one holds band positions and page
 * settings, and the others hold one record per visible designer field, sorted by vertical position
 * and grouped by each field's position code. Within every record the values are separated by a
 * space and an apostrophe. After writing, the design name may be appended to List.txt, and the
 * design combo is reloaded.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Drawing.Printing;
namespace ZenbeVia {
    public partial class InvoiceDesigner : System.Windows.Forms.Form {
       private void saveInvoiceDesign() {
            SaveFileDialog fSavefile = new SaveFileDialog();
            bool DesignExist = false;
            // Base folder for all designs; the dialog opens here, and the final path is rebuilt
            // from it.
            string fileName = Path.GetDirectoryName(Application.ExecutablePath) + @"\ERPReportDesigner";
            fSavefile.InitialDirectory = fileName;
            fSavefile.Filter = "ReportDesign files (*.rds)|*.rds"; ;
            if (fSavefile.ShowDialog() == DialogResult.OK) {
                // writing file
                string outputFileName = fSavefile.FileName;
                System.IO.FileInfo Fileinfo = new System.IO.FileInfo(outputFileName);
                fileName = fileName.Replace(cbVoucherType.Text + cbFormType.Text + @"\", "");

                // Whatever folder the user browsed to, only the chosen file name is kept. The file
                // goes into a subfolder named by joining the voucher and form type texts; for
                // example "Sales" and "A" with a chosen C:\x\inv.rds give
                // ...\ERPReportDesigner\SalesA\inv.rds.
                outputFileName = fileName + @"\" + cbVoucherType.Text + cbFormType.Text + @"\" + Fileinfo.Name;
                LoadDesignsToCombo();
                // Shows the saved design as its subfolder-relative name, in the same form used to
                // build the path.
                cbDesignName.Text = cbVoucherType.Text + cbFormType.Text + @"\" + Fileinfo.Name;

                // This overwrites an existing design of the same name. The voucher/form
                // subfolder is created first if it does not exist yet.
                Directory.CreateDirectory(Path.GetDirectoryName(outputFileName));
                // The writer replaces any existing content of the file; the file is only complete
                // after the Close call at the end.
                StreamWriter sw = new StreamWriter(outputFileName);
                sw.WriteLine("Option Explicit");
                // WriteLine of a newline emits an empty line plus the line terminator, giving a
                // blank separator line.
                sw.WriteLine(Environment.NewLine);
                sw.WriteLine("Const SORT_BY_TOP_ASC = 0");
                sw.WriteLine("Const SORT_BY_TOP_DESC = 1");
                sw.WriteLine("Const SORT_BY_LEFT_ASC = 2");
                sw.WriteLine("Const SORT_BY_LEFT_DESC = 3");

                sw.WriteLine(Environment.NewLine);
                sw.WriteLine("Private Sub Page_Header()");
                // Stores the Top of the five band buttons in order: invoice header, page header,
                // details, page footer and invoice footer.
                sw.WriteLine("  pghdr(1) = " + btnInvoiceHeader.Top + " '" + btnPageHeader.Top + " '" + btnDetails.Top + " '" + btnPageFooter.Top + " '" + btnInvoiceFooter.Top);
                // Page and printer settings are written as one line in a fixed order; boolean
                // checkboxes are written as True or False.
                sw.WriteLine("  ScrollBackward = " + txtScrollBackward.Text + " '" + txtEjectLines.Text + " '" + txtPageHeight.Text + " '" + txtLinesPerPage.Text + " '" + txtMinLinesPerPage.Text + " '" + txtLinesBetweenPages.Text + " '" + cbPrintingFormat.Text + " '" + cbPortOrForm.Text + " '" + txtWidth.Text + " '" + txtHeight.Text + " '" + cbPaperSize.Text + " '" + chkLandScape.Checked + " '" + txtInvoiceFormFile.Text + " '" + txtItemGaps.Text + " '" + cbPrinter.Text + " '" + txtCopies.Text + " '" + chkSortGroupWise.Checked + " '" + txtGroupHeight.Text + " '" + txtTemplateName.Text + " '" + chkShowPrinterSelection.Checked);
          
                // This table is only a staging area so the fields can be sorted by top before
                // being written.
                System.Data.DataTable dtbl = new System.Data.DataTable();
                dtbl.Columns.Add("fieldName");
                dtbl.Columns.Add("fieldValue");
                dtbl.Columns.Add("font");
                dtbl.Columns.Add("fontSize");
                dtbl.Columns.Add("left", typeof(int));
                dtbl.Columns.Add("top", typeof(int));
                dtbl.Columns.Add("isBold");
                dtbl.Columns.Add("isItalic");
                dtbl.Columns.Add("isUnderline");

                dtbl.Columns.Add("Align");
                dtbl.Columns.Add("Length", typeof(int));
                dtbl.Columns.Add("Position");
                dtbl.Columns.Add("Format");
                dtbl.Columns.Add("HideCode");

                DataRow dr;
                // loop through all the controls in designer pane
                foreach (Control ctrl in pnlDesigner.Controls) {
                    // Matches the exact runtime type name, so only DesignerTextBox instances
                    // count, and hidden ones are left out of the design.
                    if (ctrl.GetType().Name == "DesignerTextBox") {
                        if (ctrl.Visible) {
                            DesignerTextBox dtb = (InvoiceDesigner.DesignerTextBox)ctrl;
                            dr = dtbl.NewRow();

                            dr[0] = dtb.fieldName;
                            dr[1] = dtb.fieldValue;
                            dr[2] = dtb.font;
                            dr[3] = dtb.fontSize;
                            // Designer coordinates are divided by Xdiff and Ydiff before storing,
                            // so the file holds scaled positions rather than on-screen pixels.
                            dr[4] = dtb.left / Xdiff;
                            dr[5] = dtb.top / Ydiff;

                            dr[6] = dtb.bold;
                            dr[7] = dtb.italic;
                            dr[8] = dtb.underline;

                            dr[9] = dtb.align;
                            dr[10] = dtb.length;
                            dr[11] = dtb.position;

                            dr[12] = dtb.format;
                            dr[13] = dtb.HideCode;

                            dtbl.Rows.Add(dr);
                        }
                    }
                }
                // Because top is typed int, the sort is numeric, so 9 comes before 12. Iterating
                // dtbl.Rows ignores DefaultView, so ToTable is needed to produce a table whose
                // rows are actually in sorted order.
                dtbl.DefaultView.Sort = "top asc";
                dtbl = dtbl.DefaultView.ToTable();

                // Printing the code for Invoice Header
                foreach (DataRow rw in dtbl.Rows) {
                    // The lookup "position" resolves to the "Position" column because DataTable
                    // column lookup falls back to a case-insensitive match. Code D fills the
                    // Page_Header block.
                    if (rw["position"].ToString() == "D")
                        sw.WriteLine(rw["fieldName"] + " '" + rw["fieldValue"] + " '" + rw["font"] + " '" + rw["fontSize"] + " '" + rw["left"] + " '" + rw["top"] + " '" + rw["isBold"] + " '" + rw["isItalic"] + " '" + rw["isUnderline"] + " '" + rw["Align"] + " '" + rw["Length"] + " '" + rw["Position"] + " '" + rw["Format"] + " '" + rw["HideCode"]);
                }

                // The extra newline leaves a blank line between Sub blocks.
                sw.WriteLine("End Sub" + Environment.NewLine);
                sw.WriteLine("Private Sub Page_Header_Global()");

                // Printing the code for Page Header
                foreach (DataRow rw in dtbl.Rows) {
                    // Code H fields go to Page_Header_Global.
                    if (rw["position"].ToString() == "H")
                        sw.WriteLine(rw["fieldName"] + " '" + rw["fieldValue"] + " '" + rw["font"] + " '" + rw["fontSize"] + " '" + rw["left"] + " '" + rw["top"] + " '" + rw["isBold"] + " '" + rw["isItalic"] + " '" + rw["isUnderline"] + " '" + rw["Align"] + " '" + rw["Length"] + " '" + rw["Position"] + " '" + rw["Format"] + " '" + rw["HideCode"]);
                }

                sw.WriteLine("End Sub" + Environment.NewLine);

                sw.WriteLine("Private Sub Page_Footer()");
                // Printing the code for PageFooter
                foreach (DataRow rw in dtbl.Rows) {
                    // Code E fields go to Page_Footer.
                    if (rw["position"].ToString() == "E")
                        sw.WriteLine(rw["fieldName"] + " '" + rw["fieldValue"] + " '" + rw["font"] + " '" + rw["fontSize"] + " '" + rw["left"] + " '" + rw["top"] + " '" + rw["isBold"] + " '" + rw["isItalic"] + " '" + rw["isUnderline"] + " '" + rw["Align"] + " '" + rw["Length"] + " '" + rw["Position"] + " '" + rw["Format"] + " '" + rw["HideCode"]);
                }
                sw.WriteLine("End Sub" + Environment.NewLine);

                sw.WriteLine("Private Sub Details_Header()");
                foreach (DataRow rw in dtbl.Rows) {
                    // Code M fields go to Details_Header.
                    if (rw["position"].ToString() == "M")
                        sw.WriteLine(rw["fieldName"] + " '" + rw["fieldValue"] + " '" + rw["font"] + " '" + rw["fontSize"] + " '" + rw["left"] + " '" + rw["top"] + " '" + rw["isBold"] + " '" + rw["isItalic"] + " '" + rw["isUnderline"] + " '" + rw["Align"] + " '" + rw["Length"] + " '" + rw["Position"] + " '" + rw["Format"] + " '" + rw["HideCode"]);
                }
                sw.WriteLine("End Sub" + Environment.NewLine);

                // Printing code for Footer
                sw.WriteLine("Private Sub Invoice_Footer()");
                foreach (DataRow rw in dtbl.Rows) {
                    // Code F fields go to Invoice_Footer. Fields whose position is any other value
                    // are not written to any block.
                    if (rw["position"].ToString() == "F")
                        sw.WriteLine(rw["fieldName"] + " '" + rw["fieldValue"] + " '" + rw["font"] + " '" + rw["fontSize"] + " '" + rw["left"] + " '" + rw["top"] + " '" + rw["isBold"] + " '" + rw["isItalic"] + " '" + rw["isUnderline"] + " '" + rw["Align"] + " '" + rw["Length"] + " '" + rw["Position"] + " '" + rw["Format"] + " '" + rw["HideCode"]);
                }
                
                // The last block gets no trailing blank line. Closing here flushes the design file
                // before List.txt is touched.
                sw.WriteLine("End Sub");
                sw.Close();
                // Compares the saved name without its extension against the voucher type entries;
                // a match leaves List.txt unchanged.
                for (int i = 0; i < cbVoucherType.Items.Count; i++) {
                    if (cbVoucherType.Items[i].ToString() == Path.GetFileNameWithoutExtension(outputFileName).ToString()) {
                        DesignExist = true;
                        break;
                    }
                }
                //adding to list box of design forms
                if (DesignExist == false) {
                    // List.txt is rewritten from scratch, not appended. It receives every current
                    // design combo entry, followed by the new name.
                    fileName = Path.GetDirectoryName(Application.ExecutablePath) + @"\List.txt";
                    TextWriter tw = new StreamWriter(fileName);
                    int i = 0;

                    while (cbDesignName.Items.Count > i) {
                        tw.WriteLine(cbDesignName.Items[i].ToString());
                        i++;

                    }
                    // The new name is written without its folder prefix or extension, unlike the
                    // entries copied from the combo.
                    tw.WriteLine(Path.GetFileNameWithoutExtension(outputFileName).Trim());
                    tw.Close();
                }
                General.ShowMessageBox("Design Saved Successfully");
                // Reloads the combo after List.txt and the design file are written, so the new
                // design can appear in it.
                LoadDesignsToCombo();

            }


        }
    }
}
