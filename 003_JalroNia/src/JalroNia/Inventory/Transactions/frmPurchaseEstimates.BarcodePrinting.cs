/*
 * Prints barcode labels for purchase-estimate grid rows and handles several edit events on that
 * grid. btnBarcode_Click picks rows from dgvInventory, loads each row's fields into one shared
 * BarCode object, and then prints the collected labels or ends printing. PrintBarcode fills one
 * row's values into a template file and starts an external program. The txtData handlers copy the
 * editor text into the grid's current cell, recompute amounts or margin, show a product lookup
 * panel and filter keys. All of them depend on dgvInventory's current cell and row, so a current
 * cell must exist before they run.
 */
namespace JalroNia.Inventory.Transactions
{
    using System;
    using System.Data;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;
    using System.IO;
    using ZenbeVia;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using PPR;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using Microsoft.Win32;
    using DevExpress.LookAndFeel;
    using IxdeNex.Transactions;
    using JalroNia.General;

    public partial class frmPurchaseEstimates : ZenbeVia.Windows.Forms.Form
    {
        private void btnBarcode_Click(object sender, EventArgs e)
        {
            // Declared outside the try so the catch can still call EndPrinting on an instance that
            // was created before the failure; it stays null if CreateBatch throws.
            BarCode bc = null;
            try
            {
                CreateBatch();
                bool Success = false;
                bc = new BarCode();
                string PartyCode = GetPartyCode();

                // The flag starts true and is cleared if any row except the last has either of two
                // flagged cell values. If it stays true, only the current row is printed, after a
                // Yes/No prompt, and its own marker cell is ignored. If it is cleared, every row
                // is scanned, and only rows whose marker cell matches are printed.
                bool blnPrintAll = true;
                int intStartIndex = 0;
                // Unlike the scan loop above, this end bound includes the grid's last row.
                int intEndIndex = dgvInventory.Rows.Count;
                for (int i = 0; i < dgvInventory.Rows.Count - 1; i++)
                {
                    if (dgvInventory.Rows[i].Cells[Constants.vc38].FormattedValue.ToString() == Constants.vc39)
                    {
                        blnPrintAll = false;
                        break;
                    }
                    if (dgvInventory.Rows[i].Cells[Constants.vc40].FormattedValue.ToString() == Constants.vc41)
                    {
                        blnPrintAll = false;
                        break;
                    }
                }

                if (blnPrintAll)
                {
                    intStartIndex = dgvInventory.CurrentRow.Index;
                    intEndIndex = dgvInventory.CurrentRow.Index + 1;

                    if (ZenbeVia.General.ShowMessageBox(Constants.vc42, Constants.vc43, MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                    {
                        return;
                    }
                }

                for (int i = intStartIndex; i < intEndIndex; i++)
                {
                    // Stops the whole loop, so rows after the first row with this cell value are
                    // never printed.
                    if (dgvInventory.Rows[i].Cells[Constants.vc44].FormattedValue.ToString() == Constants.vc45)
                        break;
                    if (dgvInventory.Rows[i].Cells[Constants.vc48].FormattedValue.ToString() == Constants.vc49 | blnPrintAll)
                    {
                        int intQty = 0;
                        if (dgvInventory.Rows[i].Cells[Constants.vc50].FormattedValue.ToString() == Constants.vc51)
                        {
                            continue;
                        }
                        // The label count comes from one quantity cell and falls back to a second
                        // one when the first is zero. For example, "0" and "12" give 12 labels. A
                        // result of 0 or less skips the row.
                        intQty = Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[Constants.vc52].FormattedValue.ToString()));
                        if (intQty == 0)
                        {
                            intQty = Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[Constants.vc53].FormattedValue.ToString()));
                        }
                        if (intQty > 0)
                        {
                            bc.AutoBarCode = dgvInventory.Rows[i].Cells[Constants.vc54].FormattedValue.ToString();
                            bc.ProductCode = dgvInventory.Rows[i].Cells[Constants.vc55].FormattedValue.ToString();
                            bc.ProductName = dgvInventory.Rows[i].Cells[Constants.vc56].FormattedValue.ToString();
                            bc.Size = dgvInventory.Rows[i].Cells[Constants.vc57].FormattedValue.ToString();
                            bc.PPrice = Convert.ToDouble(Constants.vc58 + dgvInventory.Rows[i].Cells[Constants.vc59].FormattedValue.ToString());
                            bc.Cost = Convert.ToDouble(Constants.vc60 + dgvInventory.Rows[i].Cells[Constants.vc61].FormattedValue.ToString());
                            bc.SPrice = Convert.ToDouble(Constants.vc62 + dgvInventory.Rows[i].Cells[Constants.vc63].FormattedValue.ToString());
                            bc.MRP = Convert.ToDouble(Constants.vc64 + dgvInventory.Rows[i].Cells[Constants.vc65].FormattedValue.ToString());
                            // One-based position in the grid, so row index 4 gives "5".
                            bc.SINo = (i + 1).ToString();
                            bc.Qty = intQty;
                            bc.PartyCode = PartyCode;
                            bc.Unit = dgvInventory.Rows[i].Cells[Constants.vc66].FormattedValue.ToString();
                            bc.Batch = dgvInventory.Rows[i].Cells[Constants.vc95].FormattedValue.ToString();
                            bc.ExpDate = dgvInventory.Rows[i].Cells[Constants.vc96].FormattedValue.ToString();
                            bc.ExpDays = dgvInventory.Rows[i].Cells[Constants.vc97].FormattedValue.ToString();
                            bc.MfdDate = dgvInventory.Rows[i].Cells[Constants.vc98].FormattedValue.ToString();
                            bc.VocuherNo = txtVrNumber.Text;
                            bc.TransDate = dtpTransDate.Value.ToShortDateString();

                            // The same BarCode instance is refilled for every row, so its labels
                            // must be added here before the next row overwrites the fields.
                            bc.AddLabels(intQty);
                            // Marks the row once its labels have been queued.
                            dgvInventory.Rows[i].Cells[Constants.vc100].Value = Constants.vc101;
                            Success = true;
                        }
                    }
                }

                // PrintLabel runs only when at least one row queued labels. Otherwise the print
                // job is closed without printing.
                if (Success)
                {
                    bc.PrintLabel();
                }
                else
                {
                    bc.EndPrinting();
                }
            }
            catch (Exception ex)
            {
                if (bc != null)
                {
                    bc.EndPrinting();
                }
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Reads the template line by line from the startup folder and writes each line, with its
        /// tokens replaced, to an output file. It then launches an external program from the
        /// startup folder. A null cell Value throws a NullReferenceException at its ToString call.
        /// </summary>
        private void PrintBarcode(int Row)
        {
            StreamWriter SW = new StreamWriter(Constants.vc248);
            StreamReader SR = new StreamReader(Application.StartupPath + Constants.vc249);
            String sTemp = "";
            // Two labels per printed unit. The count written for "#P2722" is derived from this
            // value.
            int iPrintPer = 2, n = 1;
            string PartyCode = GetPartyCode(cbParty.SelectedIndex);
            while (SR.EndOfStream == false)
            {
                sTemp = SR.ReadLine();
                sTemp = sTemp.Replace("#P3", dgvInventory.Rows[Row].Cells[Constants.vc252].Value.ToString());
                sTemp = sTemp.Replace(Constants.vc258, dgvInventory.Rows[Row].Cells[Constants.vc259].Value.ToString());

                sTemp = sTemp.Replace("#P6", dgvInventory.Rows[Row].Cells[Constants.vc253].Value.ToString());
                sTemp = sTemp.Replace("#P7", dgvInventory.Rows[Row].Cells[Constants.vc254].Value.ToString());
                // Both price cells pass through GetPurchasePriceCode before substitution instead
                // of being written as raw values.
                sTemp = sTemp.Replace("#P8", ZenbeVia.General.GetPurchasePriceCode(dgvInventory.Rows[Row].Cells[Constants.vc255].Value.ToString()));
                sTemp = sTemp.Replace("#P9", ZenbeVia.General.GetPurchasePriceCode(dgvInventory.Rows[Row].Cells[Constants.vc256].Value.ToString()));
                // Replace runs in order, so the longer "#P10" through "#P26" and "#P2722" tokens
                // are substituted before "#P1" and "#P2", which would otherwise match their
                // prefixes.
                sTemp = sTemp.Replace("#P10", PartyCode);
                // The tokens "#P19" to "#P26" are always blanked out.
                sTemp = sTemp.Replace("#P19", "");
                sTemp = sTemp.Replace("#P20", "");
                sTemp = sTemp.Replace("#P21", "");
                sTemp = sTemp.Replace("#P22", "");
                sTemp = sTemp.Replace("#P23", "");
                sTemp = sTemp.Replace("#P24", "");
                sTemp = sTemp.Replace("#P25", "");
                sTemp = sTemp.Replace("#P26", "");

                // Rounds the quantity up to whole pairs. For example, 5 gives 5/2 = 2 plus 1 for
                // the remainder, so 3. 4 gives 2, and 0 or a negative value gives 1. Non-integer
                // text makes Convert.ToInt32 throw.
                n = Convert.ToInt32(dgvInventory.Rows[Row].Cells[Constants.vc257].FormattedValue.ToString());
                if (n > 0)
                {
                    n = n / iPrintPer + ((n % iPrintPer > 0) ? 1 : 0);
                }
                else
                {
                    n = 1;
                }
                sTemp = sTemp.Replace("#P2722", n.ToString());
                sTemp = sTemp.Replace("#P1", dgvInventory.Rows[Row].Cells[Constants.vc250].Value.ToString());
                sTemp = sTemp.Replace("#P2", dgvInventory.Rows[Row].Cells[Constants.vc251].Value.ToString());
                SW.WriteLine(sTemp);
                sTemp = "";
            }
            // Closing the writer flushes the output file before the external program is started to
            // read it.
            SW.Close();
            SR.Close();
            // Runs the program directly with no console window and does not wait for it to exit.
            ProcessStartInfo pInfo = new ProcessStartInfo(Application.StartupPath + Constants.vc264);
            pInfo.UseShellExecute = false;
            pInfo.CreateNoWindow = true;
            Process.Start(pInfo);
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // Confirmation is asked only when the grand total is non-zero. Declining keeps the
            // data and its voucher number.
            if (ZenbeVia.General.Val(lblGrandTotal.Text) != 0)
            {
                if (ZenbeVia.General.ShowMessageBox(Constants.vc265, Constants.vc266, MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                {
                    ClearControls(true);
                    GetNextVrNo();
                }
            }
            else
            {
                ClearControls(true);
                GetNextVrNo();
            }
        }

        private void frmPurchaseInvoice_Shown(object sender, EventArgs e)
        {
            // The summary row is turned on every time the form is shown. Totals are recomputed
            // only when isInvokingTrans is true, so rows already in the grid show correct sums.
            dgvInventory.ShowSummaryRow = true;
            if (isInvokingTrans == true)
            {
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
            }
        }

        /// <summary>
        /// Runs on every keystroke and mirrors txtData into the grid, with the behavior chosen by
        /// the current column's name.
        /// </summary>
        private void txtData_TextChanged(object sender, EventArgs e)
        {
            string ColName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;

            if (ColName == Constants.vc310 || ColName == Constants.vc311)
            {
                dgvInventory.CurrentCell.Value = txtData.Text;
                CalculateRowAmount();
            }
            else if (ColName == Constants.vc312)
            {
                // For this column the text goes to a different cell in the same row, and the
                // current cell itself is left unchanged.
                dgvInventory.CurrentRow.Cells[Constants.vc313].Value = txtData.Text;
            }
            else if (ColName == Constants.vc314)
            {
                dgvInventory.CurrentCell.Value = txtData.Text;
                double dblCost, dblUCost, dblMrg, dblPrice;
                // Margin percent is the price over the unit cost, minus 1, times 100, where unit
                // cost is cost divided by quantity. For example, cost 200, quantity 4 and price 60
                // give a unit cost of 50 and a margin of 20. A zero quantity is treated as 1, and
                // a zero unit cost gives a margin of 0 to avoid dividing by zero.
                dblCost = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[Constants.vc315].Value);
                double dblQty = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[Constants.vc316].Value);
                dblPrice = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[Constants.vc317].Value);
                if (dblQty == 0) dblQty = 1;
                dblUCost = dblCost / dblQty;
                if (dblUCost != 0)
                {
                    dblMrg = (dblPrice / dblUCost - 1) * 100;
                }
                else
                {
                    dblMrg = 0;
                }
                dgvInventory.CurrentRow.Cells[Constants.vc318].Value = dblMrg.ToString(Constants.vc319);
            }
            else if (ColName == Constants.vc320)
            {
                // When the trimmed text is not the constant, it searches products by that text and
                // shows the matches in a panel. If the text matches the constant, the panel is
                // hidden and the cell is not updated.
                if (txtData.Text.Trim() != Constants.vc321)
                {
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    DataTable dt = new DataTable();
                    IxdeNex.Masters.Products objProduct = new IxdeNex.Masters.Products();
                    dt = objProduct.GetProductsForPurchaseTransactions(txtData.Text, false);
                    // The distinct view keeps one row per unique combination of the three columns.
                    dgvProduct.DataSource = (dt.DefaultView.ToTable(true, Constants.vc322, Constants.vc323, Constants.vc324));
                    // Places the panel just below the current cell: its top is the grid's top plus
                    // the cell's bottom, and its left is the cell's left.
                    pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                    pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                    pnlProductBatches.Visible = dgvProduct.Visible = true;
                    dgvProduct.Width = pnlProductBatches.Width;
                    dgvProductBatches.Visible = false;
                    lblproductName.Visible = false;
                    // The two visible columns take 70% and 28% of the width, and the third column
                    // is hidden.
                    dgvProduct.Columns[Constants.vc325].Width = Convert.ToInt32(dgvProduct.Width * 0.70);
                    dgvProduct.Columns[Constants.vc326].Width = Convert.ToInt32(dgvProduct.Width * 0.28);
                    dgvProduct.Columns[Constants.vc327].Visible = false;
                }
                else
                {
                    pnlProductBatches.Visible = false;
                }
            }
        }

        private void txtData_KeyPress(object sender, KeyPressEventArgs e)
        {
            string ColName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
            // Only the twelve listed columns restrict keys through IsNumeric, and every other
            // column accepts any key.
            switch (ColName)
            {
                case Constants.vc418:
                case Constants.vc419:
                case Constants.vc420:
                case Constants.vc421:
                case Constants.vc422:
                case Constants.vc423:
                case Constants.vc424:
                case Constants.vc425:
                case Constants.vc426:
                case Constants.vc427:
                case Constants.vc428:
                case Constants.vc429:
                    ZenbeVia.General.IsNumeric(sender, e);
                    break;
            }
        }

        private void dgvInventory_SelectionChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Recomputes the current row's amount after any cell is validated, whatever its column.
        /// </summary>
        private void dgvInventory_CellValidated_1(object sender, DataGridViewCellEventArgs e)
        {
            CalculateRowAmount();
        }
    }
}
