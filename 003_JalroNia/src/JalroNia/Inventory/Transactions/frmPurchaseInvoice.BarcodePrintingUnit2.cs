/*
 * Prints barcode labels for rows of the purchase invoice's inventory grid, using each row's
 * second-unit barcode and packing quantity fields. Both methods choose rows the same way.
 * PrintBarcodeUnit2 queues labels on a JalroNia.General.BarCode built with 2 and prints them
 * together at the end. PrintWinBarcode2 sends each row to a JalroNia.General.WinBarCode built with
 * 2 as it goes and then ends printing. Each method first scans the grid to decide between printing
 * only the current row, after a Yes/No prompt, and printing every marked row up to a stop row. For
 * each printed row it copies product, price, tax, batch and date cells, plus the voucher number
 * and transaction date, onto the label object, then writes a fixed value into one of the row's
 * cells.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Management;
using ZenbeVia.Windows.Forms;
using lCDAsW5mfE1qB1o2W5;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseInvoice : ZenbeVia.Windows.Forms.Form
    {
        //===============  New Barcode Print ========

        private void PrintBarcodeUnit2()
        {
            // PrintFlag records whether at least one row produced labels; after the loop it
            // decides between PrintLabel and EndPrinting.
            bool PrintFlag = false;
            JalroNia.General.BarCode BarCode = new JalroNia.General.BarCode(2);
            string PartyCode = GetPartyCode();
            bool PrintConfirm = true;

            // By default the print loop covers the whole grid, rows 0 to Rows.Count - 1; these
            // bounds shrink to a single row when PrintConfirm stays true.
            int FirstRow = 0;
            int LastRow = dgvInventory.Rows.Count;
            // The scan stops before the last grid row. If any scanned row has either checked cell
            // equal to its target value, PrintConfirm becomes false and the method prints marked
            // rows instead of only the current one. If no row matches, for example in a grid with
            // only one row where this loop runs zero times, PrintConfirm stays true.
            for (int i = 0; i < dgvInventory.Rows.Count - 1; i++)
            {
                if (dgvInventory.Rows[i].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1456673748 ^ -1456673166)].FormattedValue.ToString() == nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1388102321 ^ 1387951587))
                {
                    PrintConfirm = false;
                    break;
                }
                else if (dgvInventory.Rows[i].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1388102321 ^ 1387951587)].FormattedValue.ToString() == nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1388102330 ^ 1387951919))
                {
                    PrintConfirm = false;
                    break;
                }
            }
            // In single-row mode only the current row is printed, and only after the user answers
            // Yes. Answering No returns before any label is added or any cell is changed.
            if (PrintConfirm)
            {
                FirstRow = Convert.ToInt32(dgvInventory.CurrentRow.Index);
                // LastRow is exclusive, so with current row index 3 the loop below runs for i = 3
                // only.
                LastRow = FirstRow + 1;
                if (ZenbeVia.General.ShowMessageBox(nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(679400795 ^ 1691153376 ^ 1287075725), nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(586915885 ^ 587116883), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                {
                    return;
                }
            }
            for (int i = FirstRow; i < LastRow; i++)
            {
                // A row whose checked cell equals this value ends the whole loop, so rows after it
                // are never printed even if they are marked.
                if (dgvInventory.Rows[i].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-865793145 << 6 ^ 423814046)].FormattedValue.ToString() == nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-932488219 ^ -932488485))
                {
                    break;
                }
                // The non-short-circuit | evaluates both sides. In single-row mode PrintConfirm is
                // true, so the current row is taken whatever its marker cell holds.
                if (dgvInventory.Rows[i].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-932488315 ^ 932320040)].FormattedValue.ToString() == nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-932488219 ^ -932488485) | PrintConfirm)
                {
                    int PrintQty = 0;
                    // Rows whose checked cell equals this value are skipped entirely, and PrintQty
                    // stays at zero.
                    if (dgvInventory.Rows[i].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1981570283 ^ -1981440421)].FormattedValue.ToString() != nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(742741042)) ^ -742740100))
                    {
                        // Val parses the cell text and the result is converted to int; a zero or
                        // negative count means no labels for this row. InvQty is set before that
                        // test, so it is overwritten even for rows that print nothing.
                        PrintQty = Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-177821912 ^ -679749520 ^ 572211734)].FormattedValue.ToString()));
                        BarCode.InvQty = Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1836645930 ^ 1836645396)].FormattedValue.ToString()));
                        if (PrintQty > 0)
                        {
                            BarCode.AutoBarCode = nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1836645930 ^ 1836906052) + dgvInventory.Rows[i].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(524290102 ^ 524301924)].FormattedValue.ToString();
                            BarCode.Unit2Barcode = dgvInventory.Rows[i].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1820245473 << 3 ^ 1676923734)].FormattedValue.ToString();
                            BarCode.PackingQty2 = dgvInventory.Rows[i].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1229278081)) ^ -1229261965)].FormattedValue.ToString();
                            BarCode.ProductCode = dgvInventory.Rows[i].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(365154630 ^ 365162242)].FormattedValue.ToString();
                            BarCode.ProductName = dgvInventory.Rows[i].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1727282121 - -699093363) ^ -1868591262)].FormattedValue.ToString();
                            BarCode.ProductID = Convert.ToInt64(nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-541114197 >> 3 ^ -67638105) + dgvInventory.Rows[i].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1820245473 << 3 ^ 1677061440)].FormattedValue.ToString());
                            BarCode.ProductDescription = dgvInventory.Rows[i].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-134687515 ^ -134704425)].FormattedValue.ToString();
                            BarCode.Size = dgvInventory.Rows[i].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1543335319 ^ 1543328589)].FormattedValue.ToString();
                            BarCode.PPrice = Convert.ToDouble(nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1419589268 + -1010669945 ^ 408918441) + dgvInventory.Rows[i].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-670620116 - 474158460 ^ -1144778718)].FormattedValue.ToString());
                            // Cost is the sum of two grid cells, each converted separately.
                            BarCode.Cost = Convert.ToDouble(nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1702122673 ^ -1702121475) + dgvInventory.Rows[i].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1819144763 ^ -1819130275)].FormattedValue.ToString()) + Convert.ToDouble(nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1820245473 << 3 ^ 1677061050) + dgvInventory.Rows[i].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-694858977 ^ -694892533)].FormattedValue.ToString());
                            BarCode.SPrice = Convert.ToDouble(nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1538497352)) ^ -1538498550) + dgvInventory.Rows[i].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1579115469 ^ -1579100341)].FormattedValue.ToString());
                            BarCode.MRP = Convert.ToDouble(nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-654843837 - -13757856) ^ -641087151) + dgvInventory.Rows[i].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-751883856 ^ -751869228)].FormattedValue.ToString());
                            BarCode.MSP = Convert.ToDouble(nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(706847848 ^ 706846938) + dgvInventory.Rows[i].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1771582746 ^ -1771598844)].FormattedValue.ToString());
                            BarCode.VatPerc = Convert.ToDouble(nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-479540206 ^ 1938327752 ^ -1864220568) + dgvInventory.Rows[i].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-539000883 ^ 181166269 ^ -720166714)].FormattedValue.ToString());
                            // The VAT-inclusive price is SPrice * (1 + VatPerc / 100), formatted
                            // with a fixed format string and parsed back, so it keeps only the
                            // precision that format allows. For example, SPrice 200 with VatPerc 5
                            // gives 210.
                            BarCode.SPriceWithVAT = Convert.ToDouble((BarCode.SPrice + BarCode.SPrice * BarCode.VatPerc / 100).ToString(nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1608570269)) ^ -1608556213)));
                            // SINo is the 1-based grid position, so row index 0 prints as 1.
                            BarCode.SINo = (i + 1).ToString();
                            BarCode.Qty = PrintQty;
                            BarCode.PartyCode = PartyCode;
                            BarCode.Unit = dgvInventory.Rows[i].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(430246505 ^ 430257469)].FormattedValue.ToString();
                            BarCode.Batch = dgvInventory.Rows[i].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1709479544 ^ -1709515652)].FormattedValue.ToString();
                            BarCode.ExpDate = dgvInventory.Rows[i].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1011759575 ^ -513265045 ^ 584813618)].FormattedValue.ToString();
                            BarCode.ExpDays = dgvInventory.Rows[i].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1780077430 ^ -1780198392)].FormattedValue.ToString();
                            BarCode.MfdDate = dgvInventory.Rows[i].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-827944206 ^ -828052494)].FormattedValue.ToString();
                            BarCode.VocuherNo = txtVrNumber.Text;
                            BarCode.TransDate = dtpTransDate.Value.ToShortDateString();
                            // AddLabels queues PrintQty labels built from the values set above.
                            // The same BarCode object is reused for every row, so each row must
                            // set all its fields before this call.
                            BarCode.AddLabels(PrintQty);

                            // Writes a fixed value into a cell of the printed row once its labels
                            // are queued.
                            dgvInventory.Rows[i].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(163805408 ^ 163958706)].Value = nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-2076295498 - -108198359) ^ -1968099529);

                            PrintFlag = true;
                        }
                    }
                }
            }
            // Labels are printed together after the loop only if at least one row qualified;
            // otherwise EndPrinting is called instead.
            if (PrintFlag)
            {
                BarCode.PrintLabel();
            }
            else
            {
                BarCode.EndPrinting();
            }

        }

        /// <summary>
        /// Uses the same row selection and field mapping as PrintBarcodeUnit2, but with a
        /// WinBarCode. Each qualifying row is printed by PrintLabel(PrintQty) inside the loop
        /// rather than queued, and EndPrinting is called only if at least one row printed. The cell
        /// keys and target values here are passed separately from those in PrintBarcodeUnit2.
        /// </summary>
        private void PrintWinBarcode2()
        {
            bool PrintFlag = false;
            JalroNia.General.WinBarCode BarCode = new JalroNia.General.WinBarCode(2);
            string PartyCode = GetPartyCode();
            bool PrintConfirm = true;

            int FirstRow = 0;
            int LastRow = dgvInventory.Rows.Count;
            // As above, the scan skips the last grid row, and a match on either check switches to
            // multi-row mode.
            for (int i = 0; i < dgvInventory.Rows.Count - 1; i++)
            {
                if (dgvInventory.Rows[i].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1695641379 ^ 1695640957)].FormattedValue.ToString() == nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(171353059 ^ 171353101))
                {
                    PrintConfirm = false;
                    break;
                }
                else if (dgvInventory.Rows[i].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(171353070 ^ 170923196)].FormattedValue.ToString() == nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(171353059 ^ 171353001))
                {
                    PrintConfirm = false;
                    break;
                }
            }
            if (PrintConfirm)
            {
                // Single-row mode prints only the current row and asks first; answering No returns
                // with nothing printed and no cell changed.
                FirstRow = Convert.ToInt32(dgvInventory.CurrentRow.Index);
                LastRow = FirstRow + 1;
                if (ZenbeVia.General.ShowMessageBox(nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1721252522 >> 3 ^ -215357028), nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(171353070 ^ 171160208), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                {
                    return;
                }
            }
            for (int i = FirstRow; i < LastRow; i++)
            {
                // A matching value here ends the loop, so later rows are not printed.
                if (dgvInventory.Rows[i].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(742741042)) ^ -742741616)].FormattedValue.ToString() == nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2075077004 ^ -2075077014))
                {
                    break;
                }
                if (dgvInventory.Rows[i].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-751883856 ^ -752247070)].FormattedValue.ToString() == nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2075077004 ^ -2075077014) | PrintConfirm)
                {
                    int PrintQty = 0;
                    // Rows with this value in the checked cell get no labels.
                    if (dgvInventory.Rows[i].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-943309802 - 897154354) ^ -1840610390)].FormattedValue.ToString() != nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-892907769 ^ -892908619))
                    {
                        // Zero or negative quantities skip the row, but InvQty is still assigned
                        // from the row first.
                        PrintQty = Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-751883856 ^ -752282370)].FormattedValue.ToString()));
                        BarCode.InvQty = Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-705808684 ^ -705809174)].FormattedValue.ToString()));
                        if (PrintQty > 0)
                        {
                            BarCode.AutoBarCode = nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1335724446 ^ -1335460340) + dgvInventory.Rows[i].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1050892980 ^ 504293443 ^ 548244645)].FormattedValue.ToString();
                            BarCode.Unit2Barcode = dgvInventory.Rows[i].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1836645930 ^ 1837023860)].FormattedValue.ToString();
                            BarCode.PackingQty2 = dgvInventory.Rows[i].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1281613130 >> 3 ^ -160185510)].FormattedValue.ToString();
                            BarCode.ProductCode = dgvInventory.Rows[i].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~2075076331 ^ -2075072688)].FormattedValue.ToString();
                            BarCode.ProductName = dgvInventory.Rows[i].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1201657108 >> 5 ^ 37551350)].FormattedValue.ToString();
                            BarCode.ProductID = Convert.ToInt64(nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1718329583 - 1186420164 ^ 531910553) + dgvInventory.Rows[i].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1723587819 - -407984809 ^ -1315602442)].FormattedValue.ToString());
                            BarCode.ProductDescription = dgvInventory.Rows[i].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1335724446 ^ -1335742384)].FormattedValue.ToString();
                            BarCode.Size = dgvInventory.Rows[i].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-256082568 ^ -256097374)].FormattedValue.ToString();
                            BarCode.PPrice = Convert.ToDouble(nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-943309802 - 897154354) ^ -1840465322) + dgvInventory.Rows[i].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1641914110 ^ -1641913968)].FormattedValue.ToString());
                            // Cost again adds two separately converted cells.
                            BarCode.Cost = Convert.ToDouble(nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1070534258 ^ 1070533312) + dgvInventory.Rows[i].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1780077430 ^ -1780062446)].FormattedValue.ToString()) + Convert.ToDouble(nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1752423660 ^ -1752422490) + dgvInventory.Rows[i].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-835557004 ^ 835458463)].FormattedValue.ToString());
                            BarCode.SPrice = Convert.ToDouble(nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-392686511 ^ -1149571430 ^ 1407385209) + dgvInventory.Rows[i].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1538497352)) ^ -1538510912)].FormattedValue.ToString());
                            BarCode.MRP = Convert.ToDouble(nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1579115469 ^ -1579116415) + dgvInventory.Rows[i].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-488717344 ^ 488732539)].FormattedValue.ToString());
                            BarCode.MSP = Convert.ToDouble(nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1780077430 ^ -1780078536) + dgvInventory.Rows[i].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1983204805 ^ -1983187751)].FormattedValue.ToString());
                            BarCode.VatPerc = Convert.ToDouble(nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1211179915 ^ -1211180857) + dgvInventory.Rows[i].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1732983121 ^ -1732970215)].FormattedValue.ToString());
                            // Gives the rounded VAT-inclusive price; for example, SPrice 80 with
                            // VatPerc 12.5 gives 90 before formatting.
                            BarCode.SPriceWithVAT = Convert.ToDouble((BarCode.SPrice + BarCode.SPrice * BarCode.VatPerc / 100).ToString(nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1615457486 ^ -1615439846)));
                            BarCode.SINo = (i + 1).ToString();
                            BarCode.Qty = PrintQty;
                            BarCode.PartyCode = PartyCode;
                            BarCode.Unit = dgvInventory.Rows[i].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1025599959 + -712121620) ^ 313488279)].FormattedValue.ToString();
                            BarCode.Batch = dgvInventory.Rows[i].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-694858977 ^ -694878485)].FormattedValue.ToString();
                            BarCode.ExpDate = dgvInventory.Rows[i].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-534132858 ^ -534003722)].FormattedValue.ToString();
                            BarCode.ExpDays = dgvInventory.Rows[i].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-504994677 ^ -505144311)].FormattedValue.ToString();
                            BarCode.MfdDate = dgvInventory.Rows[i].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(278517871 ^ 1078604920 ^ 1355912471)].FormattedValue.ToString();
                            BarCode.VocuherNo = txtVrNumber.Text;
                            BarCode.TransDate = dtpTransDate.Value.ToShortDateString();
                            // Unlike AddLabels in the other method, PrintLabel here receives the
                            // count and is called once per qualifying row.
                            BarCode.PrintLabel(PrintQty);

                            // Marks the row after its labels are sent.
                            dgvInventory.Rows[i].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1912518923 ^ -1912082009)].Value = nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1988907930 >> 4 ^ -124310148);

                            PrintFlag = true;
                        }
                    }
                }
            }
            // When no row printed, EndPrinting is not called at all.
            if (PrintFlag)
            {
                BarCode.EndPrinting();
            }
        }

    }
}
