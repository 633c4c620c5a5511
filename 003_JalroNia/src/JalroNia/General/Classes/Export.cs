/*
 * Writes the contents of a DataGridView to an Excel workbook through Office COM interop, after the
 * user picks a target file in a save dialog. A heading goes into the first row, the column headers
 * into row 3 with grey bold cells, and each grid row below them, with every value converted to a
 * string. The method returns true once the copy is saved and Excel has quit, and false when the
 * dialog is cancelled or any step throws.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace JalroNia.General.Classes
{
    public static class Export
    {
        public static bool ExportToExcel(DataGridView dgv, string Htext)
        {
            try
            {
                //Setting up the Save As Dialog Box
                SaveFileDialog fdlg = new SaveFileDialog();
                fdlg.Filter = "Excel Worksheets|*.xls";
                if (fdlg.ShowDialog() == DialogResult.OK)
                {
                    // OverwritePrompt is a dialog setting that is true by default, not the user's
                    // answer, so any existing file at the chosen path is deleted before the
                    // export.
                    if (fdlg.OverwritePrompt)
                        System.IO.File.Delete(fdlg.FileName);
                    else
                        return false;
                }
                else
                {
                    return false;
                }
                //Creating the Excel Application
                Microsoft.Office.Interop.Excel.Application excelApp = null;
                Microsoft.Office.Interop.Excel.Workbook excelWorkBook = null;
                object misValue = System.Reflection.Missing.Value;
                Microsoft.Office.Interop.Excel.Worksheet excelSheet = null;
                Microsoft.Office.Interop.Excel.Range excelCell = null;
                excelApp = new Microsoft.Office.Interop.Excel.Application();
                excelWorkBook = excelApp.Workbooks.Add(misValue);
                excelSheet = (Microsoft.Office.Interop.Excel.Worksheet)excelWorkBook.ActiveSheet;
                // The heading text goes into A1 of the active sheet; the merge below spans columns
                // 1 to 10 of row 1.
                excelApp.Cells[1, 1] = Htext;

                //Merging cells for the Heading
                excelSheet.Range[excelSheet.Cells[1, 1], (Microsoft.Office.Interop.Excel.Range)excelSheet.Cells[1, 10]].Merge();

                excelSheet.Range["A1", "L1"].Font.Size = 12; 
                excelSheet.Range["A1", "L1"].Interior.ColorIndex = 19;
                for (int j = 0; j < dgv.Columns.Count; j++)
                {
                    // Offsets are counted from A1, so an offset of 2 rows puts the headers in row
                    // 3. The width is the grid column's pixel width divided by 5 with integer
                    // division, e.g. 120 pixels gives 24.
                    excelSheet.get_Range("A1", misValue).get_Offset(2, j).set_Value(misValue, dgv.Columns[j].HeaderText);
                    excelSheet.get_Range("A1", misValue).get_Offset(0, j).ColumnWidth = dgv.Columns[j].Width/5;
                    excelCell = (Microsoft.Office.Interop.Excel.Range)excelSheet.Cells[3, j + 1];
                    excelCell.Interior.ColorIndex = 15;
                    excelCell.Font.Bold = true;
                }
                excelCell.Style.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;

                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    for (int j = 0; j < dgv.Columns.Count; j++)
                    {
                        // Data row i lands at offset i + 3, which is sheet row i + 4. Row 0 goes
                        // to row 4, right under the headers, and row 2 stays blank below the
                        // heading.
                        excelSheet.get_Range("A1", misValue).get_Offset(i + 3, j).set_Value(misValue, Convert.ToString(dgv.Rows[i].Cells[j].Value));
                    }
                }
                // SaveCopyAs writes the workbook to the chosen path. Marking it Saved stops Quit
                // from asking whether to save changes.
                excelWorkBook.SaveCopyAs(fdlg.FileName);
                excelApp.ActiveWorkbook.Saved = true;             
                excelApp.Quit();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static bool ExportToPDF(DataGridView dgv)
        {
            return true;
        }
    }
}
