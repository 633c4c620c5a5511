/*
 * Fills the opening-stock grid from an Excel workbook, lays out the form's panels on resize, opens
 * a document-properties dialog on Ctrl+D, and prints the voucher. The Excel import first reads
 * Sheet1's used range into a DataTable. It then copies the barcode, stock and purchase price of
 * each row into the grid, and LoadProductDetailsByAutoBarcode fills in the product. Printing goes
 * through PrintVoucher, which picks the standard or the general print path from a main setting and
 * records a user action.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;
using JalroNia.General;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmOpeningStock : ZenbeVia.Windows.Forms.Form
    {
        private void btnLoadExcel_Click(object sender, EventArgs e)
        {
            DataTable dtExcel = new DataTable();
            try
            {
                OpenFileDialog openFileDialog1 = new OpenFileDialog();
                openFileDialog1.InitialDirectory = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
                string filePath = "";
                openFileDialog1.Filter = "Excel files|*.xlsx;*.xls";
                if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    filePath = openFileDialog1.FileName;
                }

                Microsoft.Office.Interop.Excel.Application xlApp = new Microsoft.Office.Interop.Excel.Application();
                Microsoft.Office.Interop.Excel.Workbook xlWorkbook = xlApp.Workbooks.Open(filePath);
                Microsoft.Office.Interop.Excel.Worksheet xlWorksheet = (Microsoft.Office.Interop.Excel.Worksheet)xlWorkbook.Sheets["Sheet1"];
                Microsoft.Office.Interop.Excel.Range xlRange = xlWorksheet.UsedRange;

                // For a used range of more than one cell, Value2 is a 1-based object[,], which is
                // why the loops start at index 1; a single-cell range yields a scalar, the cast
                // below throws, and the catch shows the error.
                dynamic wt = xlRange.Value2;
                object[,] data = (object[,])wt;
                // w counts sheet rows and h counts columns; a header row plus three product rows
                // over four columns gives w=4 and h=4, so data rows run i=2..4.
                int w = data.GetLength(0), h = data.GetLength(1);

                for (int j = 1; j <= h; j++)
                {
                    // Row 1 of the sheet supplies the column names; a header cell that is empty or
                    // repeated makes Columns.Add throw, and the load then stops with an error
                    // message.
                    dtExcel.Columns.Add(new DataColumn((string)data[1, j]));
                }

                for (int i = 2; i <= w; i++)
                {
                    DataRow dr = dtExcel.NewRow();
                    for (int j = 1; j <= h; j++)
                    {
                        // Each value is stored under its header name, which is the name its
                        // DataColumn was given, so cell j lands in column j.
                        dr[(string)data[1, j]] = data[i, j];
                    }
                    dtExcel.Rows.Add(dr);
                }

                xlWorkbook.Close();
                xlApp.Quit();
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            // This block runs only after the workbook was read without error; with no rows in
            // dtExcel the loop is skipped and the completion message still shows.
            try
            {
                string stock = "0", pPrice = "0";
                // The summary is off during the bulk fill and is recalculated once at the end; the
                // catch below turns it back on without recalculating.
                dgvInventory.ShowAutoSummary = false;

                // serialNo is the grid row being filled; it advances only when a row ends up with
                // a product, so a skipped Excel row leaves its grid row free for the next one.
                int serialNo = 0;
                // With 10 Excel rows and 4 grid rows, 11 rows are added, giving 15 rows: one per
                // Excel row plus 5 spare.
                if (dtExcel.Rows.Count > dgvInventory.Rows.Count)
                    dgvInventory.Rows.Add(dtExcel.Rows.Count - dgvInventory.Rows.Count + 5);

                for (int i = 0; i < dtExcel.Rows.Count; i++)
                {
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, serialNo];
                    // Values are read by column position from ProductsExcelCols rather than by
                    // header name, so the order of the sheet's columns matters here.
                    dgvInventory.CurrentRow.Cells[dgvInventory_AutoBarcode.Index].Value = dtExcel.Rows[i][Convert.ToInt32(ProductsExcelCols.AutoBarcode_Col)].ToString();
                    stock = dtExcel.Rows[i][Convert.ToInt32(ProductsExcelCols.Stock_Col)].ToString();
                    pPrice = dtExcel.Rows[i][Convert.ToInt32(ProductsExcelCols.PPrice_Col)].ToString();
                    // A blank barcode skips the lookup and leaves serialNo unchanged, so the next
                    // Excel row overwrites this grid row.
                    if (dgvInventory.CurrentRow.Cells[dgvInventory_AutoBarcode.Index].Value.ToString() != "")
                    {
                        LoadProductDetailsByAutoBarcode(false, stock, pPrice);
                        // When this check finds no product code after the lookup, serialNo stays
                        // where it is and the same grid row is reused.
                        if (dgvInventory.CurrentRow.Cells[dgvProdCodeVch.Index].FormattedValue == (object)"")
                            continue;
                        serialNo++;
                    }
                }

                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                ZenbeVia.General.ShowMessageBox("Excel loading completed", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                dgvInventory.ShowAutoSummary = true;
            }


        }

        private void dgvInventory_Resize(object sender, EventArgs e)
        {

        }

        private void frmOpeningStock_Resize(object sender, EventArgs e)
        {
            // The three controls share the form width less 10; an 800-pixel form gives each a
            // width of 790.
            pnlMasters.Width = pnlAmountSummary.Width = dgvInventory.Width = this.Width - 10;
            pnlAmountSummary.Top = this.Height - pnlAmountSummary.Height - 40;
            // The grid fills the gap between the bottom of the masters panel and the top of the
            // summary panel, less 30, so it must run after the summary panel is moved.
            dgvInventory.Height = pnlAmountSummary.Top - pnlMasters.Bottom - 30;

        }

        private void frmOpeningStock_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                switch (e.KeyCode)
                {
                    case Keys.D:
                        if (e.Control == true)
                        {
                            try
                            {
                                // The dialog opens only when a voucher number is present;
                                // Convert.ToInt64 throws on non-numeric text, and the empty catch
                                // swallows the exception.
                                if (txtVrNumber.Text != "")
                                {
                                    JalroNia.General.frmDocumentProperties f = new JalroNia.General.frmDocumentProperties(VOUCHERTYPE, Convert.ToInt64(txtVrNumber.Text), VOUCHERPREFIX, FORMTYPE);
                                    f.ShowDialog();
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }
                        break;
                }
            }
            catch (Exception)
            {
            }
        }

        private void txtILRRefNo_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void txtILRRefNo_TextChanged(object sender, EventArgs e)
        {

        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        #region Print Code
        private void PrintVoucher(long InvTransMasterID)
        {
            try
            {
                // The standard path records its own user action, so returning here keeps the
                // action from being saved twice.
                if (ZenbeVia.Settings.MainSettings.InvoicePrintingStyle == "STD_PRINT")
                {
                    PrintVoucher_Std(InvTransMasterID);
                    return;
                }
                new Accounts.Transactions.PrintTrans(InvTransMasterID, VOUCHERTYPE, FORMTYPE, true, false, DateTime.Today.ToShortDateString(), true, 1, false, "", false, false, false, 0);
                // This log entry passes "Opening Stock" as its third argument, while the standard
                // path passes VOUCHERTYPE there.
                ZenbeVia.General.SaveUserActions("Voucher Printed : " + VOUCHERTYPE + " - " + FORMTYPE + " - " + txtVrPrefix.Text + txtVrNumber.Text, "Voucher_Print", "Opening Stock", txtVrPrefix.Text + txtVrNumber.Text);
            }
            catch (Exception)
            {
            }
        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Prints the voucher identified by the form's current InvTransMasterID.
            PrintVoucher(InvTransMasterID);
        }


        private void PrintVoucher_Std(long _InvTransMasterID)
        {
            new JalroNia.General.frmInvoicePrintDevExpress().PrintVoucher_Std(_InvTransMasterID, VOUCHERTYPE, FORMTYPE, "", txtVrPrefix.Text, txtVrNumber.Text, true);
            ZenbeVia.General.SaveUserActions("Voucher Printed : " + VOUCHERTYPE + " - " + FORMTYPE + " - " + txtVrPrefix.Text + txtVrNumber.Text, "Voucher_Print", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Releases the designer's components container before the base form disposes itself.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
