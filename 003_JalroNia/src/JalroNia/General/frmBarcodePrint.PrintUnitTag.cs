/*
 * Prints unit tags for the inventory rows in dgvInventory and creates missing product batches for
 * those rows. The two print routines read the same grid columns into a label object row by row.
 * One collects labels and prints them once at the end; the other prints each row straight away and
 * closes the job at the end. btnPrintTag_Click picks between them by whether a file exists on
 * disk. CreateBatch writes a new barcode and batch id back into rows with no ProductBatchID and
 * marks their PartyCode "NEW BATCH". Because both print routines only take rows whose PartyCode is
 * empty, rows marked this way are not printed by them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using ZenleTo;
using IxdeNex.Masters;

namespace JalroNia.General
{
    public partial class frmBarcodePrint : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Builds labels with BarCode(4) by calling AddLabels for each qualifying row, then calls
        /// PrintLabel once after the loop. Nothing prints unless at least one row qualified. Any
        /// exception goes to a message box, and labels already added are not printed.
        /// </summary>
        private void PrintBarcodeUnitTag()
        {
            try
            {
                bool hasPrint = false;
                BarCode barCode = new BarCode(4);
                string customerCode = "";
                bool qty_Read_PartyCode = false;              
                int row;
                int rStart = 0;
                int rEnd = 0;
                // The "0" prefix turns an empty box into "0", so the scan covers the whole grid;
                // "12" becomes "012", which gives 12. Text that is not a number throws, and the
                // catch below reports it.
                if (Convert.ToInt32("0" + txtEndRow.Text) > 0)
                {
                    rEnd = Convert.ToInt32("0" + txtEndRow.Text);
                }
                else
                    rEnd = dgvInventory.Rows.Count;
                // rStart stays 0, and rEnd is exclusive with zero-based rows, so an end row of 12
                // covers grid rows 0 to 11.
                for (row = rStart; row < rEnd; row++)
                {
                    // The first row with an empty barcode ends the scan, even if rows further down
                    // still fall inside the range.
                    if (dgvInventory.Rows[row].Cells["BarCode"].FormattedValue.ToString() == "")
                    {
                        break;
                    }

                    // qty_Read_PartyCode is always false here, so only rows whose PartyCode is
                    // empty get a tag; the non-short-circuit | evaluates both operands.
                    if ((dgvInventory.Rows[row].Cells["PartyCode"].FormattedValue.ToString() == "") | qty_Read_PartyCode)
                    {
                        int Qty = 0;
                        // A row with the all-zero expiry text is skipped before its quantity is
                        // read.
                        if (dgvInventory.Rows[row].Cells["ExpDate"].FormattedValue.ToString() == "00/00/0000") continue;
                        Qty = Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.Rows[row].Cells["Qty"].FormattedValue.ToString()));
                        // A zero or negative quantity, including an empty Qty cell that Val turns
                        // into 0, prints nothing for that row.
                        if (Qty <= 0)
                            continue;
                        barCode.AutoBarCode = dgvInventory.Rows[row].Cells["BarCode"].FormattedValue.ToString();
                        barCode.Unit2Barcode = dgvInventory.Rows[row].Cells["Unit"].FormattedValue.ToString();
                        barCode.PackingQty2 = dgvInventory.Rows[row].Cells["PackQty"].FormattedValue.ToString();

                        barCode.ProductCode = dgvInventory.Rows[row].Cells["ProductCode"].FormattedValue.ToString();
                        barCode.ProductName = dgvInventory.Rows[row].Cells["Product"].FormattedValue.ToString();
                        barCode.PartyCode = dgvInventory.Rows[row].Cells["PartyCode"].FormattedValue.ToString();
                        // As with the range box, the "0" prefix turns an empty cell into 0; "12.5"
                        // becomes "012.5", which gives 12.5.
                        barCode.ProductID = Convert.ToInt64("0" + dgvInventory.Rows[row].Cells["ProductID"].FormattedValue.ToString());
                        barCode.Size = dgvInventory.Rows[row].Cells["Size"].FormattedValue.ToString();
                        // PPrice takes the Cost column and Cost takes the Pur_Price column.
                        barCode.PPrice = Convert.ToDouble("0" + dgvInventory.Rows[row].Cells["Cost"].FormattedValue.ToString());
                        barCode.Cost = Convert.ToDouble("0" + dgvInventory.Rows[row].Cells["Pur_Price"].FormattedValue.ToString());
                        barCode.SPrice = Convert.ToDouble("0" + dgvInventory.Rows[row].Cells["Sales_Price"].FormattedValue.ToString());
                        barCode.MRP = Convert.ToDouble("0" + dgvInventory.Rows[row].Cells["MRP"].FormattedValue.ToString());
                        barCode.MSP = Convert.ToDouble("0" + dgvInventory.Rows[row].Cells["MSP"].FormattedValue.ToString());
                        barCode.SPriceWithVAT = Convert.ToDouble("0" + dgvInventory.Rows[row].Cells["SalesPriceWithVat"].FormattedValue.ToString());
                        barCode.VatPerc = Convert.ToDouble("0" + dgvInventory.Rows[row].Cells["VatPerc"].FormattedValue.ToString());
                        barCode.MBarcode = dgvInventory.Rows[row].Cells["MBarcode"].FormattedValue.ToString();
                        barCode.Batch = dgvInventory.Rows[row].Cells["BatchNo"].FormattedValue.ToString();
                        barCode.ExpDate = dgvInventory.Rows[row].Cells["ExpDate"].FormattedValue.ToString();
                        barCode.ExpDays = dgvInventory.Rows[row].Cells["ExpDays"].FormattedValue.ToString();
                        barCode.MfdDate = dgvInventory.Rows[row].Cells["MfdDate"].FormattedValue.ToString();
                        // SINo is the one-based grid position, so row 0 is labelled "1".
                        barCode.SINo = (row + 1).ToString();
                        barCode.Qty = Qty;
                        // This overwrites the PartyCode read from the grid above with the empty
                        // customerCode. In the same way, Batch is cleared two lines below, so
                        // these labels carry neither value.
                        barCode.PartyCode = customerCode;
                        barCode.Unit = dgvInventory.Rows[row].Cells["Unit"].FormattedValue.ToString();
                        barCode.Batch = "";
                        barCode.VocuherNo = "";                        
                        barCode.TransDate = DateTime.Now.ToShortDateString();
                        barCode.ExpiryDescription = txtExpDesc.Text;
                        barCode.PackingDate = txtPackDate.Text;
                        // Only collects the label here; the actual print happens in PrintLabel
                        // after the loop.
                        barCode.AddLabels(Qty);
                        dgvInventory.Rows[row].Cells["PartyCode"].Value = "";
                        hasPrint = true;
                    }
                }
                if(hasPrint)
                    barCode.PrintLabel();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Fills the same fields from the same grid rows as PrintBarcodeUnitTag, but through
        /// WinBarCode. Each row goes to PrintLabel(Qty) as soon as it is filled, and EndPrinting is
        /// called once at the end if any row was printed.
        /// </summary>
        private void PrintWinBarcodeUnitTag()
        {
            try
            {
                bool hasPrint = false;
                WinBarCode barCode = new WinBarCode(4);
                string customerCode = "";
                bool qty_Read_PartyCode = false;
                int row;
                int rStart = 0;
                int rEnd = 0;
                if (Convert.ToInt32("0" + txtEndRow.Text) > 0)
                {
                    rEnd = Convert.ToInt32("0" + txtEndRow.Text);
                }
                else
                    rEnd = dgvInventory.Rows.Count;
                for (row = rStart; row < rEnd; row++)
                {
                    if (dgvInventory.Rows[row].Cells["BarCode"].FormattedValue.ToString() == "")
                    {
                        break;
                    }

                    if ((dgvInventory.Rows[row].Cells["PartyCode"].FormattedValue.ToString() == "") | qty_Read_PartyCode)
                    {
                        int Qty = 0;
                        if (dgvInventory.Rows[row].Cells["ExpDate"].FormattedValue.ToString() == "00/00/0000") continue;
                        Qty = Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.Rows[row].Cells["Qty"].FormattedValue.ToString()));
                        
                        if (Qty <= 0)
                            continue;
                        barCode.AutoBarCode = dgvInventory.Rows[row].Cells["BarCode"].FormattedValue.ToString();
                        barCode.Unit2Barcode = dgvInventory.Rows[row].Cells["Unit"].FormattedValue.ToString();
                        barCode.PackingQty2 = dgvInventory.Rows[row].Cells["PackQty"].FormattedValue.ToString();

                        barCode.ProductCode = dgvInventory.Rows[row].Cells["ProductCode"].FormattedValue.ToString();
                        barCode.ProductName = dgvInventory.Rows[row].Cells["Product"].FormattedValue.ToString();
                        barCode.PartyCode = dgvInventory.Rows[row].Cells["PartyCode"].FormattedValue.ToString();
                        barCode.ProductID = Convert.ToInt64("0" + dgvInventory.Rows[row].Cells["ProductID"].FormattedValue.ToString());
                        barCode.Size = dgvInventory.Rows[row].Cells["Size"].FormattedValue.ToString();
                        barCode.PPrice = Convert.ToDouble("0" + dgvInventory.Rows[row].Cells["Cost"].FormattedValue.ToString());
                        barCode.Cost = Convert.ToDouble("0" + dgvInventory.Rows[row].Cells["Pur_Price"].FormattedValue.ToString());
                        barCode.SPrice = Convert.ToDouble("0" + dgvInventory.Rows[row].Cells["Sales_Price"].FormattedValue.ToString());
                        barCode.MRP = Convert.ToDouble("0" + dgvInventory.Rows[row].Cells["MRP"].FormattedValue.ToString());
                        barCode.MSP= Convert.ToDouble("0" + dgvInventory.Rows[row].Cells["MSP"].FormattedValue.ToString());
                        barCode.SPriceWithVAT= Convert.ToDouble("0" + dgvInventory.Rows[row].Cells["SalesPriceWithVat"].FormattedValue.ToString());
                        barCode.VatPerc= Convert.ToDouble("0" + dgvInventory.Rows[row].Cells["VatPerc"].FormattedValue.ToString());
                        barCode.MBarcode= dgvInventory.Rows[row].Cells["MBarcode"].FormattedValue.ToString();
                        barCode.Batch= dgvInventory.Rows[row].Cells["BatchNo"].FormattedValue.ToString();
                        barCode.ExpDate= dgvInventory.Rows[row].Cells["ExpDate"].FormattedValue.ToString();
                        barCode.ExpDays= dgvInventory.Rows[row].Cells["ExpDays"].FormattedValue.ToString();
                        barCode.MfdDate= dgvInventory.Rows[row].Cells["MfdDate"].FormattedValue.ToString();
                        barCode.SINo = (row + 1).ToString();
                        barCode.Qty = Qty;
                        barCode.PartyCode = customerCode;
                        barCode.Unit = dgvInventory.Rows[row].Cells["Unit"].FormattedValue.ToString();
                        barCode.Batch = "";
                        barCode.VocuherNo = "";
                        barCode.TransDate =DateTime.Now.ToShortDateString();
                        barCode.ExpiryDescription = txtExpDesc.Text;
                        barCode.PackingDate = txtPackDate.Text;
                        // Unlike AddLabels in the other routine, this prints for the row right
                        // away, so rows printed before an exception are not rolled back.
                        barCode.PrintLabel(Qty);
                        dgvInventory.Rows[row].Cells["PartyCode"].Value = "";
                        hasPrint = true;
                    }
                }
                // EndPrinting is reached only if PrintLabel ran at least once.
                if(hasPrint)
                    barCode.EndPrinting();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// For rows up to the first empty barcode, saves a batch whenever ProductBatchID is blank
        /// and writes the resulting barcode and batch id into the row. The loop stops at Count - 1,
        /// so the last grid row is never examined.
        /// </summary>
        private void CreateBatch()
        {
            try
            {
                for (int i = 0; i < dgvInventory.Rows.Count - 1; i++)
                {
                    if (dgvInventory.Rows[i].Cells["BarCode"].FormattedValue.ToString() == "")
                    {
                        break;
                    }
                    if (dgvInventory.Rows[i].Cells["ProductBatchID"].FormattedValue.ToString() == "")
                    {
                        Products iProduct = new Products();
                        // The batch object starts from the row's ProductID. The grid later
                        // receives whatever ProductBatchID and AutoBarcode the object holds after
                        // SaveBatch.
                        iProduct.ProductBatchID = Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductID"].Value);
                        iProduct.StdPurchasePrice = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Pur_Price"].FormattedValue);
                        iProduct.StdSalesPrice = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["MSP"].FormattedValue);
                        // Shelf, brand and warehouse are fixed at 1 for every new batch.
                        iProduct.ShelfID = 1;
                        iProduct.BrandID = 1;
                        // The dates are set relative to today: manufacture ten years back and
                        // expiry fifteen years ahead, so a batch saved today gets a fifteen-year
                        // shelf life.
                        iProduct.MfgDate = (DateTime.Today.AddYears(-10));
                        iProduct.ExpiryDate = (DateTime.Today.AddYears(15));
                        iProduct.OpeningDate = DateTime.Today;
                        iProduct.WarrantyPeriod = "";
                        iProduct.PartNumber = "";
                        iProduct.WarehouseID = 1;
                        iProduct.IsActive = true;
                        iProduct.Specification = dgvInventory.Rows[i].Cells["Size"].FormattedValue.ToString();

                        // Only a positive SaveBatch result updates the row; otherwise the row
                        // keeps its blank ProductBatchID.
                        if (iProduct.SaveBatch() > 0)
                        {
                            // Auto summary is switched off while the three cells change and
                            // switched back on afterwards.
                            dgvInventory.ShowAutoSummary = false;
                            dgvInventory.Rows[i].Cells["BarCode"].Value = iProduct.AutoBarcode.ToString();
                            dgvInventory.Rows[i].Cells["ProductBatchID"].Value = iProduct.ProductBatchID.ToString();
                            // This marker gives the row a non-empty PartyCode, so the tag print
                            // routines skip it.
                            dgvInventory.Rows[i].Cells["PartyCode"].Value = "NEW BATCH";
                            dgvInventory.ShowAutoSummary = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Turns auto summary back on, so an exception between the two switches does not
                // leave it off.
                dgvInventory.ShowAutoSummary = true;
                MessageBox.Show(ex.Message);

            }
        }

        private void btnDate_Click(object sender, EventArgs e)
        {
            // Writes today's date in the current culture's short date format.
            txtPackDate.Text = DateTime.Today.Date.ToShortDateString();
        }

        private void rbBTO_CheckedChanged(object sender, EventArgs e)
        {
            
        }

        private void btnPrintTag_Click(object sender, EventArgs e)
        {
            // When this file exists the WinBarCode path is used; otherwise the BarCode path is
            // used.
            if (new System.IO.FileInfo(@"c:\PolBarCode\CodeLen.txt").Exists)
            {
                PrintWinBarcodeUnitTag();
            }
            else             
            {
                PrintBarcodeUnitTag();
            }
        }

        private void frmBarcodePrint_Resize(object sender, EventArgs e)
        {
            // Keeps the grid 10 pixels narrower than the form and stretches it from its top edge
            // to 40 pixels above the form's bottom.
            dgvInventory.Width = this.Width - 10;
            dgvInventory.Height  = this.Height - dgvInventory.Top-40;
        }

        private void btnPrintAdvanceLabel_Click(object sender, EventArgs e)
        {
            // The three advanced label prints run one after another in this order.
            PrintDevExpressBarcode();
            PrintDevExpressBarcode2();
            PrintDevExpressBarcode3();
        }

        private void frmBarcodePrint_Shown(object sender, EventArgs e)
        {
            LoadPriterCombo();
        }

        /// <summary>
        /// Copies the installed printer names into a fixed array of 20 slots and binds it to
        /// cbPrinter. With more than 20 printers the indexing throws, and the empty catch leaves
        /// the combo unbound.
        /// </summary>
        private void LoadPriterCombo()
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            try
            {
                
                int i = 0;
                string[] prntD = new string[20];
                foreach (String prntName in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
                {
                    prntD[i] = prntName;                    
                    i++;
                }
                cbPrinter.DataSource = prntD;
                
              
            }
            catch (Exception)
            {                
                
            }
        }

        private void txtData_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Limits keystrokes to numeric input, through IsNumeric, only while the current
                // grid column is Qty or PackQty.
                string name = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                if ((name == "Qty") || (name == "PackQty"))
                    ZenbeVia.General.IsNumeric(sender, e);
            }
            catch (Exception)
            {
                // If reading the current cell fails, for example when there is none, focus moves
                // to row 0 in the first visible writable column.
                dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
            }
        }

    }
}
