/*
 * Prints barcode labels for rows of the dgvInventory grid, using one of three label back ends.
 * Each routine copies a row's cells and the form's shared text boxes onto a single label object
 * that it reuses for every row. The scan runs from the first row up to a limit taken from
 * txtEndRow, or over every grid row. It stops at the first row with a blank BarCode and handles
 * only rows whose Print cell is blank. Each handled row is marked "X" in Print, so running again
 * skips it until the mark is cleared. PrintDevExpressBarcode3 shows a report per row,
 * PrintWinBarcode prints per row and then finishes once, and PrintBarcodeUnit2 queues labels and
 * prints them together at the end.
 */
using ZenbeVia;

using ZenbeVia.Windows;
using System;
using System.Drawing;
using System.Windows.Forms;


namespace JalroNia.General
{
    using General = ZenbeVia.General;

    public partial class frmBarcodePrint : ZenbeVia.Windows.Forms.Form
    {

        /// <summary>
        /// Sends each selected row to its own report: the report object is filled from the row and
        /// ShowReport is called once per row, so nothing has to be finalised after the loop.
        /// </summary>
        private void PrintDevExpressBarcode3()
        {

            try
            {
                bool LabelPrinted = false;



                // One report object is built from the default label format setting and the layout
                // chosen in cbbarcodeLabelDevexpress, then reused for every row; its properties
                // are overwritten for each row before it is shown.
                JalroNia.General.frmBarcodePrintDevExpress objBarcode = new JalroNia.General.frmBarcodePrintDevExpress(General.GetSettings(SettingIDEnum.BarcodeLabelDefaultFormat), cbbarcodeLabelDevexpress.Text);
                objBarcode.ShowPreview = chkShowPreview.Checked;
                objBarcode.PrinterName = this.cbPrinter.Text;
                bool printThisLabel = false;



                int RowFrom = 0;
                int RowTo = 0;

                // A positive value from this conversion caps how many rows are scanned; zero or
                // less means the whole grid is scanned.
                if (System.Convert.ToInt32(General.GetSettings(SettingIDEnum.BarcodeFormatMaxColumn) + this.txtEndRow.Text) > 0)
                {
                    RowTo = System.Convert.ToInt32(General.GetSettings(SettingIDEnum.BarcodeFormatMaxColumn) + this.txtEndRow.Text);
                }
                else
                    RowTo = this.dgvInventory.Rows.Count;

                // If the cap is larger than the grid's row count, reading past the last row
                // throws, and the catch below ends the run after the earlier rows have already
                // been handled.
                for (int i = RowFrom; i < RowTo; i++)
                {
                    // The first row with a blank barcode ends the whole scan, so filled rows below
                    // it are not printed.
                    if (this.dgvInventory.Rows[i].Cells["BarCode"].FormattedValue.ToString() == "")
                    {
                        break;
                    }

                    // A blank Print cell means the row has not been printed yet; a row already
                    // marked "X" is skipped.
                    if (this.dgvInventory.Rows[i].Cells["Print"].FormattedValue.ToString() == "" | printThisLabel)
                    {

                        int Qty = 0;


                        Qty = System.Convert.ToInt32(General.GetSettings(SettingIDEnum.BarcodeFormatDefaultQty) + this.dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString());
                        // Rows with a quantity of zero or less produce no label and stay unmarked,
                        // so a later run picks them up again.
                        if (Qty > 0)
                        {
                            objBarcode.AutoBarcode = General.GetSettings(SettingIDEnum.BarcodePrefix) + this.dgvInventory.Rows[i].Cells["BarCode"].FormattedValue.ToString();
                            objBarcode.ProductCode = this.dgvInventory.Rows[i].Cells["ProductCode"].FormattedValue.ToString();
                            objBarcode.ProductName = this.dgvInventory.Rows[i].Cells["ProductName"].FormattedValue.ToString();
                            objBarcode.ArabicName = this.dgvInventory.Rows[i].Cells["ArabicName"].FormattedValue.ToString();
                            objBarcode.Specification = this.dgvInventory.Rows[i].Cells["Size"].FormattedValue.ToString();

                            objBarcode.Cost = this.dgvInventory.Rows[i].Cells["Cost"].FormattedValue.ToString();
                            // The cost is parsed with General.Val and rounded to three decimals
                            // before formatting, e.g. a cost of 12.34567 becomes 12.346 before
                            // General.GetFormattedValue sees it.
                            objBarcode.CostCode = General.GetFormattedValue(Math.Round(General.Val(this.dgvInventory.Rows[i].Cells["Cost"].FormattedValue.ToString()), 3).ToString());
                            objBarcode.SalesPrice = this.dgvInventory.Rows[i].Cells["SalesPrice"].FormattedValue.ToString();

                            objBarcode.VATPerc =System.Convert.ToDouble( General.GetSettings(SettingIDEnum.VatPercentage) + this.dgvInventory.Rows[i].Cells["VATPerc"].FormattedValue.ToString());
                            double dblSalesPricewithVAT = 0;
                            dblSalesPricewithVAT = System.Convert.ToDouble (General.GetSettings(SettingIDEnum.BarcodeShowCurrency) + objBarcode.SalesPrice) * (1 + (objBarcode.VATPerc / 100));

                            // The VAT-inclusive price is rounded to three decimals and passed to
                            // the report as text.
                            objBarcode.SalesPriceWithVAT = Math.Round(dblSalesPricewithVAT, 3).ToString();

                            objBarcode.Unit1Remarks = this.dgvInventory.Rows[i].Cells["UnitRemarks"].FormattedValue.ToString();
                            objBarcode.Unit2Remarks = this.dgvInventory.Rows[i].Cells["Unit2Remarks"].FormattedValue.ToString();
                            objBarcode.Unit3Remarks = this.dgvInventory.Rows[i].Cells["Unit3Remarks"].FormattedValue.ToString();
                            objBarcode.Unit2 = this.dgvInventory.Rows[i].Cells["Unit2"].FormattedValue.ToString();
                            objBarcode.Unit2SalesPrice = this.dgvInventory.Rows[i].Cells["SalesPrice2"].FormattedValue.ToString();
                            objBarcode.Unit3 = this.dgvInventory.Rows[i].Cells["Unit3"].FormattedValue.ToString();
                            objBarcode.Unit3SalesPrice = this.dgvInventory.Rows[i].Cells["SalesPrice3"].FormattedValue.ToString();
                            objBarcode.ManualBarcode = this.dgvInventory.Rows[i].Cells["MBarcode"].FormattedValue.ToString();
                            // The quantity goes to the report twice: as text for display and as
                            // the number of labels to produce.
                            objBarcode.Qty = Qty.ToString();
                            objBarcode.Labelcount = Qty;
                            objBarcode.Unit = this.dgvInventory.Rows[i].Cells["Unit"].FormattedValue.ToString();
                            objBarcode.UnitRemarks = this.dgvInventory.Rows[i].Cells["UnitRemarks"].FormattedValue.ToString();
                            objBarcode.BatchNo = "";

                            // Expiry, packing date and the four notes come from the form, not the
                            // row, so every label in one run shares them.
                            objBarcode.ExpiryDate = txtExpDesc.Text;
                            objBarcode.PackingDate = txtPackDate.Text;

                            objBarcode.Note1 = this.txtNote1.Text;
                            objBarcode.Note2 = this.txtNote2.Text;
                            objBarcode.Note3 = this.txtNote3.Text;
                            objBarcode.Note4 = this.txtNote4.Text;
                            // The row is marked before ShowReport runs, so if the report call
                            // throws, this row is already flagged as printed.
                            this.dgvInventory.Rows[i].Cells["Print"].Value = "X";

                            LabelPrinted = true;
                            objBarcode.ShowReport();
                        }


                    }


                }




            }


            catch (Exception e)
            {
                // Any exception stops the loop and shows its full text; rows handled before the
                // failure keep their "X" marks.
                General.ShowMessageBox(e.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }


        }

        /// <summary>
        /// Prints each selected row immediately through a WinBarCode object and calls EndPrinting
        /// once after the loop, only if at least one row produced labels.
        /// </summary>
        private void PrintWinBarcode()
        {

            try
            {
                bool LabelPrinted = false;

                JalroNia.General.WinBarCode st = new JalroNia.General.WinBarCode();

                string PartyCode = "";
                bool printThisLabel = false;



                int RowFrom = 0;
                int RowTo = 0;
                if (System.Convert.ToInt32(General.GetSettings(SettingIDEnum.BarcodeFormatMaxColumn) + this.txtEndRow.Text) > 0)
                {
                    RowTo = System.Convert.ToInt32(General.GetSettings(SettingIDEnum.BarcodeFormatMaxColumn) + this.txtEndRow.Text);
                }
                else
                    RowTo = this.dgvInventory.Rows.Count;

                for (int i = RowFrom; i < RowTo; i++)
                {
                    if (this.dgvInventory.Rows[i].Cells["BarCode"].FormattedValue.ToString() == "")
                    {
                        break;
                    }

                    if (this.dgvInventory.Rows[i].Cells["Print"].FormattedValue.ToString() == "" | printThisLabel)
                    {

                        int Qty = 0;

                        Qty = System.Convert.ToInt32(General.GetSettings(SettingIDEnum.BarcodeFormatDefaultQty) + this.dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString());
                        // When the quantity works out to zero, the Unit2 cell is used as the label
                        // count instead.
                        if (Qty == 0)
                        {
                            // General.Val's result is converted with Convert.ToInt32, which rounds
                            // halves to even, e.g. 2.5 gives 2 and 3.5 gives 4.
                            Qty = System.Convert.ToInt32(General.Val(this.dgvInventory.Rows[i].Cells["Unit2"].FormattedValue.ToString()));
                        }

                        if (Qty > 0)
                        {
                            st.AutoBarCode = this.dgvInventory.Rows[i].Cells["BarCode"].FormattedValue.ToString();
                            st.ProductCode = this.dgvInventory.Rows[i].Cells["ProductCode"].FormattedValue.ToString();
                            st.ProductName = this.dgvInventory.Rows[i].Cells["ProductName"].FormattedValue.ToString();
                            st.PartyCode = this.dgvInventory.Rows[i].Cells["PartyCode"].FormattedValue.ToString();
                            st.ProductID = System.Convert.ToInt64(General.GetSettings(SettingIDEnum.BarcodePrefix) + this.dgvInventory.Rows[i].Cells["ProductID"].FormattedValue.ToString());
                            st.Size = this.dgvInventory.Rows[i].Cells["Size"].FormattedValue.ToString();
                            // PPrice and SPrice are both taken from the SalesPrice cell.
                            st.PPrice = System.Convert.ToDouble(General.GetSettings(SettingIDEnum.BarcodeShowCurrency) + this.dgvInventory.Rows[i].Cells["SalesPrice"].FormattedValue.ToString());
                            st.Cost = System.Convert.ToDouble(General.GetSettings(SettingIDEnum.BarcodeShowCurrency) + this.dgvInventory.Rows[i].Cells["Cost"].FormattedValue.ToString());
                            st.SPrice = System.Convert.ToDouble(General.GetSettings(SettingIDEnum.BarcodeShowCurrency) + this.dgvInventory.Rows[i].Cells["SalesPrice"].FormattedValue.ToString());
                            st.VatPerc = System.Convert.ToDouble(General.GetSettings(SettingIDEnum.VatPercentage) + this.dgvInventory.Rows[i].Cells["VATPerc"].FormattedValue.ToString());
                            // Here the VAT-inclusive price is read from the grid's
                            // SalesPriceWithVAT column rather than computed from the price and the
                            // VAT rate.
                            st.SPriceWithVAT = System.Convert.ToDouble(General.GetSettings(SettingIDEnum.BarcodeShowCurrency) + this.dgvInventory.Rows[i].Cells["SalesPriceWithVAT"].FormattedValue.ToString());
                            st.MRP = System.Convert.ToDouble(General.GetSettings(SettingIDEnum.BarcodeShowCurrency) + this.dgvInventory.Rows[i].Cells["MRP"].FormattedValue.ToString());
                            st.MSP = System.Convert.ToDouble(General.GetSettings(SettingIDEnum.BarcodeShowCurrency) + this.dgvInventory.Rows[i].Cells["MSP"].FormattedValue.ToString());
                            st.MBarcode = this.dgvInventory.Rows[i].Cells["MBarcode"].FormattedValue.ToString();
                            // The serial number is the 1-based row position, e.g. grid row 0
                            // prints as "1".
                            st.SINo = (i + 1).ToString();
                            st.Qty = Qty;
                            st.PartyCode = PartyCode;
                            st.Unit = this.dgvInventory.Rows[i].Cells["Unit"].FormattedValue.ToString();
                            st.Batch = "";
                            st.VocuherNo = "";
                            // The transaction date is today's date in the current culture's short
                            // date format.
                            st.TransDate = DateTime.Now.ToShortDateString();
                            st.ExpiryDescription = txtExpDesc.Text;
                            st.PackingDate = txtPackDate.Text;
                            // Labels are printed here, one call per row with the row's quantity,
                            // before the row is marked.
                            st.PrintLabel(Qty);
                            this.dgvInventory.Rows[i].Cells["Print"].Value = "X";

                            LabelPrinted = true;
                        }


                    }


                }



                // EndPrinting runs once after all rows, and is skipped when no row printed
                // anything.
                if (LabelPrinted)
                    st.EndPrinting();

            }


            catch (Exception e)
            {
                General.ShowMessageBox(e.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }


        }
        /// <summary>
        /// Prints labels for the second unit: each qualifying row's labels are queued with
        /// AddLabels, and a single PrintLabel call after the loop prints them all.
        /// </summary>
        private void PrintBarcodeUnit2()
        {

            try
            {
                bool LabelPrinted = false;


                JalroNia.General.BarCode st = new JalroNia.General.BarCode(2);

                string PartyCode = "";
                bool printThisLabel = false;



                int RowFrom = 0;
                int RowTo = 0;
                if (System.Convert.ToInt32(General.GetSettings(SettingIDEnum.BarcodeFormatMaxColumn) + this.txtEndRow.Text) > 0)
                {
                    RowTo = System.Convert.ToInt32(General.GetSettings(SettingIDEnum.BarcodeFormatMaxColumn) + this.txtEndRow.Text);
                }
                else
                    RowTo = this.dgvInventory.Rows.Count;
                for (int i = RowFrom; i < RowTo; i++)
                {
                    if (this.dgvInventory.Rows[i].Cells["BarCode"].FormattedValue.ToString() == "")
                    {
                        break;
                    }

                    if (this.dgvInventory.Rows[i].Cells["Print"].FormattedValue.ToString() == "" | printThisLabel)
                    {

                        int Qty = 0;
                        // Rows without a Unit2 value are skipped with continue, not break, so the
                        // scan goes on to later rows.
                        if (this.dgvInventory.Rows[i].Cells["Unit2"].FormattedValue.ToString() == "")
                        {
                            continue;
                        }
                        // The label count comes from the Unit2 cell, e.g. a Unit2 of "3" queues
                        // three labels for this row.
                        Qty = System.Convert.ToInt32(General.Val(this.dgvInventory.Rows[i].Cells["Unit2"].FormattedValue.ToString()));
                        if (Qty > 0)
                        {
                            st.AutoBarCode = General.GetSettings(SettingIDEnum.BarcodePrefix) +this.dgvInventory.Rows[i].Cells["BarCode"].FormattedValue.ToString();
                            st.Unit2Barcode = this.dgvInventory.Rows[i].Cells["MBarcode"].FormattedValue.ToString();//UNit2 Barcode
                            st.PackingQty2 = this.dgvInventory.Rows[i].Cells["UnitRemarks"].FormattedValue.ToString(); //Qty Remarks
                            st.ProductCode = this.dgvInventory.Rows[i].Cells["ProductCode"].FormattedValue.ToString();
                            st.ProductName = this.dgvInventory.Rows[i].Cells["ProductName"].FormattedValue.ToString();
                            st.PartyCode = this.dgvInventory.Rows[i].Cells["PartyCode"].FormattedValue.ToString();
                            st.ProductID = System.Convert.ToInt64( General.GetSettings(SettingIDEnum.BarcodePrefix) + this.dgvInventory.Rows[i].Cells["ProductID"].FormattedValue.ToString());
                            st.Size = this.dgvInventory.Rows[i].Cells["Size"].FormattedValue.ToString();
                            // Both prices come from SalesPrice2, the second unit's price, not from
                            // SalesPrice.
                            st.PPrice = System.Convert.ToDouble(General.GetSettings(SettingIDEnum.BarcodeShowCurrency) + this.dgvInventory.Rows[i].Cells["SalesPrice2"].FormattedValue.ToString());
                            st.Cost = System.Convert.ToDouble(General.GetSettings(SettingIDEnum.BarcodeShowCurrency) + this.dgvInventory.Rows[i].Cells["Cost"].FormattedValue.ToString());
                            st.SPrice = System.Convert.ToDouble(General.GetSettings(SettingIDEnum.BarcodeShowCurrency) + this.dgvInventory.Rows[i].Cells["SalesPrice2"].FormattedValue.ToString());
                            st.MRP = System.Convert.ToDouble(General.GetSettings(SettingIDEnum.BarcodeShowCurrency) + this.dgvInventory.Rows[i].Cells["MRP"].FormattedValue.ToString());
                            st.MSP = System.Convert.ToDouble(General.GetSettings(SettingIDEnum.BarcodeShowCurrency) + this.dgvInventory.Rows[i].Cells["MSP"].FormattedValue.ToString());
                            st.VatPerc = System.Convert.ToDouble(General.GetSettings(SettingIDEnum.VatPercentage) + this.dgvInventory.Rows[i].Cells["VATPerc"].FormattedValue.ToString());
                            double dblSalesPricewithVAT = 0;
                            // The VAT-inclusive price is computed from the unit-2 price, e.g.
                            // SPrice 10 with VatPerc 5 gives 10 × 1.05 = 10.5, rounded to three
                            // decimals on the next line.
                            dblSalesPricewithVAT = st.SPrice * (1 + (st.VatPerc / 100));
                            st.SPriceWithVAT = Math.Round(dblSalesPricewithVAT, 3);
                            st.MBarcode = this.dgvInventory.Rows[i].Cells["MBarcode"].FormattedValue.ToString();
                            st.Batch = this.dgvInventory.Rows[i].Cells["BatchNo"].FormattedValue.ToString();
                            st.ExpDate = this.dgvInventory.Rows[i].Cells["ExpDate"].FormattedValue.ToString();
                            st.ExpDays = this.dgvInventory.Rows[i].Cells["ExpDays"].FormattedValue.ToString();
                            st.MfdDate = this.dgvInventory.Rows[i].Cells["MfdDate"].FormattedValue.ToString();
                            st.SINo = (i + 1).ToString();
                            st.Qty = Qty;
                            st.PartyCode = PartyCode;

                            st.Unit = this.dgvInventory.Rows[i].Cells["Unit"].FormattedValue.ToString();
                            st.Batch = "";
                            st.VocuherNo = "";
                            st.TransDate = DateTime.Now.ToShortDateString();
                            st.ExpiryDescription = txtExpDesc.Text;
                            st.PackingDate = txtPackDate.Text;
                            // The flag is set as soon as one row is queued, which is what allows
                            // the single PrintLabel call after the loop.
                            LabelPrinted = true;
                            // AddLabels only queues this row's labels; nothing reaches the printer
                            // until PrintLabel runs after the loop.
                            st.AddLabels(Qty);
                            // Rows are marked as they are queued, before the single print call, so
                            // a failure in PrintLabel leaves every queued row already marked "X".
                            this.dgvInventory.Rows[i].Cells["Print"].Value = "X";

                        }


                    }


                }
                // All queued labels are printed together here, and only when at least one row was
                // queued.
                if (LabelPrinted)
                    st.PrintLabel();




            }
            catch (Exception e)
            {
                // An exception anywhere, including during the final print, is shown as full text,
                // and any labels still queued are not printed.
                General.ShowMessageBox(e.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);


            }
        }


    }
}
