/*
 * Prints barcode labels for the rows of the purchase invoice grid dgvInventory and starts a new
 * invoice. btnBarcode_Click runs CreateBatch, then for each of three units chooses between two
 * print routes by whether a configured file exists. The two unit-3 routines shown decide which
 * rows to print from the ProductName and CHK cells. They copy each chosen row's cells onto a label
 * object and write PrintedTxt into CHK, which changes which rows the next press selects.
 * PrintBarcode(int) fills a text template with one row's values and hands it to an external
 * program, and btnNew_Click clears the form and fetches the next voucher number.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ZenbeVia;
using ValvoLio;
using JalroNia.General;
using ZenleTo;
using static ZenbeVia.General;

////Using Dll Files
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraCharts;
using DevExpress.Utils;
using DevExpress.Data;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;

using System.Windows.Forms.DataVisualization.Charting;
namespace JalroNia.Inventory.Transactions {
  public partial class frmPurchaseInvoice : ZenbeVia.Windows.Forms.Form {

	#region PurchasePrinting
	/// <summary>
	/// Prints labels for unit 3 through JalroNia.General.BarCode. Rows without a CHK mark are
	/// printed. If every filled row is already marked, only the current row is offered for reprint.
	/// </summary>
	private void PrintBarcodeUnit3() {
            // Records whether any row produced labels; after the loop it decides between
            // PrintLabel and EndPrinting.
            bool isPrint = false;
            JalroNia.General.BarCode bc = new JalroNia.General.BarCode(3);
            // The party code is fetched once and stamped onto every label in this run.
            string partyname = GetPartyCode();
            bool isFullProcess = true;
            int totalPro = 0;
            // Unless the narrowing below applies, the print loop starts at row 0 and covers every
            // row up to the first blank product name.
            int totalItems = dgvInventory.Rows.Count;
            // The scan stops one short of Rows.Count, so the last grid row is never checked. With
            // zero or one rows the body never runs, the flag stays true and the current-row branch
            // is taken.
            for (int latControl = 0; latControl < dgvInventory.Rows.Count - 1; latControl++)
            {
                #region Check Product Combobox Empty or Not
                if (dgvInventory.Rows[latControl].Cells["ProductName"].FormattedValue.ToString() == "")
                {
                    isFullProcess = false;
                    break;
                }

                #endregion

                #region Check Barcode Printed or Not
                if (dgvInventory.Rows[latControl].Cells["CHK"].FormattedValue.ToString() == "")
                {
                    isFullProcess = false;
                    break;
                }

                #endregion
            }
            if (isFullProcess)
            {
                // The range shrinks to one row: if the current row index is 4, the loop below runs
                // for row 4 only.
                totalPro = dgvInventory.CurrentRow.Index;
                totalItems = totalPro + 1;
                // Answering No returns before any label is queued or any CHK mark changes. Yes
                // goes on with the one-row range set just above.
                if (ZenbeVia.General.ShowMessageBox("Print All Items?", this.Text,
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Asterisk,
                        MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.DefaultDesktopOnly,
                        false) == DialogResult.No) {
                    return;
                }
            }
            for (int latControl = totalPro; latControl < totalItems; latControl++) {

                #region Check Product Combobox Empty or Not
                // This is break, not continue: rows after the first blank product name are not
                // printed even if they hold data.
                if (dgvInventory.Rows[latControl].Cells["ProductName"].FormattedValue.ToString() == "") {
                    break;
                }

                #endregion

                #region Check Barcode Printed or Not
                // isFullProcess lets the current row through even though it already carries a CHK
                // mark.
                if (dgvInventory.Rows[latControl].Cells["CHK"].FormattedValue.ToString() == "" || isFullProcess) {

                    #region Start Count To Print Barcodes
                    int code = 0;

                    // Only a literal "0" is skipped here. Any other quantity that does not parse
                    // to a positive number is dropped by the code > 0 test below. Neither case
                    // marks CHK.
                    if (dgvInventory.Rows[latControl].Cells["Qty"].FormattedValue.ToString() == "0") { continue; }
                    // Convert.ToInt32 rounds a fractional quantity to the nearest integer, with
                    // halves going to the even one: 2.5 becomes 2 and 3.5 becomes 4.
                    code = Convert.ToInt32(Val(dgvInventory.Rows[latControl].Cells["Qty"].FormattedValue.ToString()));

                    bc.InvQty = Convert.ToInt32(Val(dgvInventory.Rows[latControl].Cells["Unit2Qty"].FormattedValue.ToString()));
                    if (code > 0)
                    {
                        #region Print Barcode By Zbar Printer
                        // The "A" prefix is joined to the product code, so code 1045 yields A1045.
                        bc.AutoBarCode = "A" + dgvInventory.Rows[latControl].Cells["ProductCode"].FormattedValue.ToString();
                        bc.Unit2Barcode = dgvInventory.Rows[latControl].Cells["Unit2"].FormattedValue.ToString();
                        bc.PackingQty2 = dgvInventory.Rows[latControl].Cells["Unit2Qty"].FormattedValue.ToString();
                        bc.ProductCode = dgvInventory.Rows[latControl].Cells["ProductCode"].FormattedValue.ToString();
                        bc.ProductName = dgvInventory.Rows[latControl].Cells["ProductName"].FormattedValue.ToString();
                        // Prefixing "0" makes an empty cell parse as 0 and keeps other values the
                        // same: "12.5" becomes "012.5", which is 12.5. A leading minus sign no
                        // longer parses, and Convert throws.
                        bc.ProductID = Convert.ToInt64("0" + dgvInventory.Rows[latControl].Cells["ProductID"].FormattedValue.ToString());
                        bc.ProductDescription = dgvInventory.Rows[latControl].Cells["ProductDescription"].FormattedValue.ToString();
                        bc.Size = dgvInventory.Rows[latControl].Cells["Size"].FormattedValue.ToString();
                        // Several properties come from columns with other names. PPrice reads
                        // BarCode, Cost is Cost plus MRP, SPrice reads MSP, MRP reads SPrice1 and
                        // MSP reads MSPrice.
                        bc.PPrice = Convert.ToDouble("0" + dgvInventory.Rows[latControl].Cells["BarCode"].FormattedValue.ToString());
                        bc.Cost = Convert.ToDouble("0" + dgvInventory.Rows[latControl].Cells["Cost"].FormattedValue.ToString()) + Convert.ToDouble("0" + dgvInventory.Rows[latControl].Cells["MRP"].FormattedValue.ToString());
                        bc.SPrice = Convert.ToDouble("0" + dgvInventory.Rows[latControl].Cells["MSP"].FormattedValue.ToString());
                        bc.MRP = Convert.ToDouble("0" + dgvInventory.Rows[latControl].Cells["SPrice1"].FormattedValue.ToString());
                        bc.MSP = Convert.ToDouble("0" + dgvInventory.Rows[latControl].Cells["MSPrice"].FormattedValue.ToString());

                        bc.VatPerc = Convert.ToDouble("0" + dgvInventory.Rows[latControl].Cells["VatPerc"].FormattedValue.ToString());
                        // The VAT-inclusive price is rounded to at most two decimals through a
                        // formatted string and parsed back. For example, SPrice 99.99 at 12.5
                        // percent gives 112.48875, which becomes 112.49.
                        bc.SPriceWithVAT = Convert.ToDouble((bc.SPrice + bc.SPrice * bc.VatPerc / 100d).ToString("0.##"));
                        // The serial number is the 1-based grid position, so row index 0 prints as
                        // "1".
                        bc.SINo = (latControl + 1).ToString();
                        bc.Qty = code;
                        bc.PartyCode = partyname;
                        bc.Unit = dgvInventory.Rows[latControl].Cells["Unit"].FormattedValue.ToString();
                        bc.Batch = dgvInventory.Rows[latControl].Cells["Batch"].FormattedValue.ToString();
                        bc.ExpDate = dgvInventory.Rows[latControl].Cells["ExpDate"].FormattedValue.ToString();
                        bc.ExpDays = dgvInventory.Rows[latControl].Cells["ExpDays"].FormattedValue.ToString();
                        bc.MfdDate = dgvInventory.Rows[latControl].Cells["MfdDate"].FormattedValue.ToString();
                        bc.VocuherNo = txtVrNumber.Text;
                        bc.TransDate = dtpTransDate.Value.ToShortDateString();
                        // AddLabels only queues labels. Nothing goes to the printer until the
                        // single PrintLabel call after the loop.
                        bc.AddLabels(code);
                        // The mark excludes this row on the next press, unless every checked row
                        // is marked and the current-row reprint path applies.
                        dgvInventory.Rows[latControl].Cells["CHK"].Value = PrintedTxt;
                        isPrint = true;
                        #endregion
                    }
                    #endregion
                }

                #endregion
            }
            // All queued rows go out in one PrintLabel call. When nothing was queued, EndPrinting
            // is called instead.
            if (isPrint)
            {
                bc.PrintLabel();
            }
            else
            {
                bc.EndPrinting();
            }
        }

        #region Zbar Printer Module One
        /// <summary>
        /// Uses the same row selection and the same cell-to-property mapping as PrintBarcodeUnit3,
        /// but on a WinBarCode. It prints each row immediately with PrintLabel(code) instead of
        /// queuing, and calls EndPrinting only once at least one row has printed.
        /// </summary>
        private void PrintWinBarcode3()
        {
            bool isPrint = false;
            JalroNia.General.WinBarCode bc = new JalroNia.General.WinBarCode(3);
            string partyname = GetPartyCode();
            bool isFullProcess = true;
            int totalPro = 0;
            int totalItems = dgvInventory.Rows.Count;
            for (int latControl = 0; latControl < dgvInventory.Rows.Count - 1; latControl++)
            {
                #region Check Product Combobox Empty or Not
                if (dgvInventory.Rows[latControl].Cells["ProductName"].FormattedValue.ToString() == "")
                {
                    isFullProcess = false;
                    break;
                }
                #endregion

                #region Check Barcode Printed or Not
                if (dgvInventory.Rows[latControl].Cells["CHK"].FormattedValue.ToString() == "")
                {
                    isFullProcess = false;
                    break;
                }
                #endregion
            }
            if (isFullProcess)
            {
                totalPro = dgvInventory.CurrentRow.Index;
                totalItems = totalPro + 1;
                if (ZenbeVia.General.ShowMessageBox("Print All Items?", this.Text,
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Asterisk,
                        MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.DefaultDesktopOnly,
                        false) == DialogResult.No)
                {
                    return;
                }
            }
            for (int latControl = totalPro; latControl < totalItems; latControl++)
            {

                #region Check Product Combobox Empty or Not
                if (dgvInventory.Rows[latControl].Cells["ProductName"].FormattedValue.ToString() == "")
                {
                    break;
                }

                #endregion

                #region Check Barcode Printed or Not
                if (dgvInventory.Rows[latControl].Cells["CHK"].FormattedValue.ToString() == "" || isFullProcess)
                {

                    #region Start Count To Print Barcodes
                    int code = 0;

                    if (dgvInventory.Rows[latControl].Cells["Qty"].FormattedValue.ToString() == "0") { continue; }
                    code = Convert.ToInt32(Val(dgvInventory.Rows[latControl].Cells["Qty"].FormattedValue.ToString()));

                    bc.InvQty = Convert.ToInt32(Val(dgvInventory.Rows[latControl].Cells["Unit2Qty"].FormattedValue.ToString()));
                    if (code > 0)
                    {
                        #region Print Barcode By Zbar Printer
                        bc.AutoBarCode = "A" + dgvInventory.Rows[latControl].Cells["ProductCode"].FormattedValue.ToString();
                        bc.Unit2Barcode = dgvInventory.Rows[latControl].Cells["Unit2"].FormattedValue.ToString();
                        bc.PackingQty2 = dgvInventory.Rows[latControl].Cells["Unit2Qty"].FormattedValue.ToString();
                        bc.ProductCode = dgvInventory.Rows[latControl].Cells["ProductCode"].FormattedValue.ToString();
                        bc.ProductName = dgvInventory.Rows[latControl].Cells["ProductName"].FormattedValue.ToString();
                        bc.ProductID = Convert.ToInt64("0" + dgvInventory.Rows[latControl].Cells["ProductID"].FormattedValue.ToString());
                        bc.ProductDescription = dgvInventory.Rows[latControl].Cells["ProductDescription"].FormattedValue.ToString();
                        bc.Size = dgvInventory.Rows[latControl].Cells["Size"].FormattedValue.ToString();
                        bc.PPrice = Convert.ToDouble("0" + dgvInventory.Rows[latControl].Cells["BarCode"].FormattedValue.ToString());
                        bc.Cost = Convert.ToDouble("0" + dgvInventory.Rows[latControl].Cells["Cost"].FormattedValue.ToString()) + Convert.ToDouble("0" + dgvInventory.Rows[latControl].Cells["MRP"].FormattedValue.ToString());
                        bc.SPrice = Convert.ToDouble("0" + dgvInventory.Rows[latControl].Cells["MSP"].FormattedValue.ToString());
                        bc.MRP = Convert.ToDouble("0" + dgvInventory.Rows[latControl].Cells["SPrice1"].FormattedValue.ToString());
                        bc.MSP = Convert.ToDouble("0" + dgvInventory.Rows[latControl].Cells["MSPrice"].FormattedValue.ToString());
                        bc.VatPerc = Convert.ToDouble("0" + dgvInventory.Rows[latControl].Cells["VatPerc"].FormattedValue.ToString());
                        bc.SPriceWithVAT = Convert.ToDouble((bc.SPrice + bc.SPrice * bc.VatPerc / 100d).ToString("0.##"));
                        bc.SINo = (latControl + 1).ToString();
                        bc.Qty = code;
                        bc.PartyCode = partyname;
                        bc.Unit = dgvInventory.Rows[latControl].Cells["Unit"].FormattedValue.ToString();
                        bc.Batch = dgvInventory.Rows[latControl].Cells["Batch"].FormattedValue.ToString();
                        bc.ExpDate = dgvInventory.Rows[latControl].Cells["ExpDate"].FormattedValue.ToString();
                        bc.ExpDays = dgvInventory.Rows[latControl].Cells["ExpDays"].FormattedValue.ToString();
                        bc.MfdDate = dgvInventory.Rows[latControl].Cells["MfdDate"].FormattedValue.ToString();
                        bc.VocuherNo = txtVrNumber.Text;
                        bc.TransDate = dtpTransDate.Value.ToShortDateString();
                        // The labels for this row are printed here, before the loop moves on, and
                        // CHK is marked only after this call returns.
                        bc.PrintLabel(code);
                        dgvInventory.Rows[latControl].Cells["CHK"].Value = PrintedTxt;
                        isPrint = true;
                        #endregion
                    }
                    #endregion
                }

                #endregion
            }
            // When no row qualified, bc receives no closing call at all.
            if (isPrint)
            {
                bc.EndPrinting();
            }
        }
        #endregion
        #region Zbar Printer Module One
        /// <summary>
        /// Runs CreateBatch first, then handles units 1, 2 and 3 in that order. For each unit, an
        /// existing file at that unit's configured BarcodePrinter path picks the WinBarCode
        /// routine, and otherwise the other routine runs.
        /// </summary>
        private void btnBarcode_Click(object sender, EventArgs e) {
            // Any exception ends the remaining steps without a message. Units not yet reached are
            // not printed, and rows already marked in CHK keep their mark.
            try
            {
                CreateBatch();
                if (new FileInfo(ZenbeVia.General.BarcodePrinter).Exists)
                {
                    PrintWinBarcode();
                }
                else
                {
                    PrintBarcode();
                }
                if (new FileInfo(ZenbeVia.General.BarcodePrinter2).Exists)
                {
                    PrintWinBarcode2();
                }
                else
                {
                    PrintBarcodeUnit2();
                }
                if (new FileInfo(ZenbeVia.General.BarcodePrinter3).Exists)
                {
                    PrintWinBarcode3();
                }
                else
                {
                    PrintBarcodeUnit3();
                }
            }
            catch (Exception EX)
            { 
             //Nothing
            }
          
        }
	      /// <summary>
	      /// Builds a label file for a single grid row by copying the template line by line and
	      /// replacing placeholders. It then starts the program at BarcodePrintEmb to print it.
	      /// </summary>
	      private void PrintBarcode(int Row) {
		  // StreamWriter(path) replaces any earlier label file, so each call leaves only this
		  // row's output.
		  System.IO.StreamWriter   outfile = new System.IO.StreamWriter(ZenbeVia.General.BarcodeLabel);
		  System.IO.StreamReader   infile  = new System.IO.StreamReader(Application.StartupPath + ZenbeVia.General.BarcodePrintFile);
		  
		  string                   s       = "";

		  int                      it2Packing = 2;
		  int                      count      = 1;
		  string                   partyname  = GetPartyCode(cbParty.SelectedIndex);
		  
		  while(!infile.EndOfStream) {
		    s = infile.ReadLine();

		    s = s.Replace("#INO#" , dgvInventory.Rows[Row].Cells["ProductCode"].Value.ToString());
		    s = s.Replace("#INAME#", dgvInventory.Rows[Row].Cells["ProductName"].Value.ToString());

        // #IVAT# and #ICODE# receive GetPurchasePriceCode of the Cost and BarCode cells, not the
        // raw values.
        s = s.Replace("#IVAT#", ZenbeVia.General.GetPurchasePriceCode(dgvInventory.Rows[Row].Cells["Cost"].Value.ToString()));
        s = s.Replace("#ICODE#", ZenbeVia.General.GetPurchasePriceCode(dgvInventory.Rows[Row].Cells["BarCode"].Value.ToString()));
        s = s.Replace("#PCODE#", partyname);
		    // These placeholders are always replaced with empty text, so this route prints no
		    // batch, dates, units or size.
		    s = s.Replace("#BATCHCODE#", "");
		    s = s.Replace("#EXPDATE#", "");
		    s = s.Replace("#MFDDATE#", "");
		    s = s.Replace("#UNIT#", "");
		    s = s.Replace("#UNITPACK#", "");
		    s = s.Replace("#UNITPACK2#", "");
		    s = s.Replace("#SIZE#", "");
        // Count is recomputed on every template line from the same cell, so each line gets the
        // same value.
        count = Convert.ToInt32(dgvInventory.Rows[Row].Cells["Qty"].FormattedValue.ToString());
		    if(count > 0) {
		      // The quantity is divided by it2Packing and rounded up: Qty 5 gives 2 + 1 = 3, and
		      // Qty 4 gives 2. A zero or negative quantity becomes 1.
		      count = (count/it2Packing) + ((count % it2Packing) > 0 ? 1 : 0);
		    } else {
		      count = 1;
		    }
        s = s.Replace("#NOOFITEM#", count.ToString());
		    outfile.WriteLine(s);
		    s = "";
		  }
		  // Both files are closed before the external program starts, so the label file is fully
		  // written when it runs.
		  outfile.Close();
		  infile.Close();

		  // The program runs without a window, and this method does not wait for it to finish.
		  System.Diagnostics.ProcessStartInfo pro = new System.Diagnostics.ProcessStartInfo(Application.StartupPath + ZenbeVia.General.BarcodePrintEmb);
		  pro.UseShellExecute                     = false;
		  pro.CreateNoWindow                      = true;
		  System.Diagnostics.Process.Start(pro);
		}

		/// <summary>
		/// A nonzero grand total triggers a prompt before the form is cleared. A total of exactly
		/// zero clears at once and leaves isInvokingTrans unchanged.
		/// </summary>
		private void btnNew_Click(object sender, EventArgs e) {
		  if(Val(lblGrandTotal.Text) != 0.00) {
		    if(ZenbeVia.General.ShowMessageBox("Do you want to save " + this.Text + "?", this.Text,
		                          MessageBoxButtons.YesNo,
		                          MessageBoxIcon.Asterisk,
		                          MessageBoxDefaultButton.Button1,
		                          MessageBoxOptions.DefaultDesktopOnly,
		                          false) == DialogResult.Yes) {
		      // Yes clears the controls and resets isInvokingTrans. No leaves the entered rows in
		      // place.
		      ClearControls(true);
		      isInvokingTrans = false;
		    }
		  } else {
		    ClearControls(true);
		  }
		  // Runs on every path, including No, so the voucher number advances even when the form is
		  // not cleared.
		  GetNextVrNo();
    }
    #endregion
    #endregion

  }
}
