/*
 * Turns a code typed or scanned into txtBarcode into a filled line of the dgvInventory sales grid.
 * LoadProductDetailsByAutoBarcode fetches candidate rows for the code from the product master and
 * narrows them through a chain of DataView filters over product ID, product code and the barcode
 * columns. If those find nothing it tries unit-of-measure barcodes, and then weighing-scale
 * barcodes that carry a quantity or a price. A single match fills the row at RowNumber with
 * product, batch, unit, price, scheme and tax values; several product matches open a chooser
 * panel; no match clears the box and plays a buzzer. The method shares form state with the rest of
 * frmPOS, such as RowNumber, HasUnSavedTransactions, SelectedProductBatchID and the scheme fields.
 * On success it either moves the grid cursor to the next row, or, when quantity entry follows the
 * barcode, computes the row amount and advances RowNumber itself.
 */
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using Microsoft.Reporting.WinForms;
using System.Management;
using System.Data.SqlClient;
using System;
using System.Data;
using System.Windows.Forms;
using System.Media;
using System.ServiceProcess;
using ZenbeVia.Windows.Forms;
namespace PelneTo
{
    public partial class frmPOS: ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Resolves txtBarcode.Text to a product and writes it into grid row RowNumber.
        /// UseProductCode picks the first filter: false matches the text as a numeric ProductID,
        /// true matches it as a ProductCode string. Any exception raised inside the main try block
        /// is caught at the end, which clears the box and plays the buzzer instead of surfacing an
        /// error.
        /// </summary>
        private void LoadProductDetailsByAutoBarcode(bool UseProductCode = false)
        {
            // The rights check runs before anything else, so a user without add rights gets the
            // message and no part of the grid or the barcode box is touched.
            if (!ZenbeVia.UserRights.HasAddRight(FormCode))
            {
                ZenbeVia.General.ShowMessageBox("User does not have right to Create this Transaction.Please Contact the Administrator to Modify the User Role ", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            // Hides the last-bill panel as soon as a new scan starts, before any lookup result is
            // known.
            pnlLastBillDetails.Visible = false;
            try
            {
                // LQty is a multiplier that scales the per-unit prices read from the product row;
                // it stays 0 unless a unit barcode, a case match or a unit conversion sets it.
                // SelectQty is the quantity used for the pole display total.
                double LQty = 0;
                double SelectQty = 1;
                DataView lDv = new DataView();
                // lQty and lPrice stay 0 unless a weighing-scale barcode is decoded further down.
                // They later decide whether the row is flagged as a weighed item.
                double lQty = 0;
                double lPrice = 0;
                string tmpBarcode = "";
                // tmpBarcode keeps the raw scan for weighing-scale decoding, and OrgBarcode keeps
                // it for the grid's OrgBarcode cell. Both are needed because txtBarcode.Text is
                // rewritten during decoding.
                tmpBarcode = txtBarcode.Text;
                string OrgBarcode = "";
                OrgBarcode = txtBarcode.Text;
                // With auto increment on, scanning an item already on the bill may only bump its
                // quantity. When AutoIncrementQty returns true the scan has been fully handled, so
                // the box is cleared and the method stops. Return items are excluded so they
                // always get their own row.
                if (chkAutoIncrement.Checked && !chkIsReturnItem.Checked)
                {
                    if (AutoIncrementQty(OrgBarcode))
                    {
                        txtBarcode.Text = "";
                        return;
                    }
                }
                // Keeps spare grid rows below the current one. Example: RowNumber 10 with 14 rows
                // gives 14 < 15, so one row is added and later writes to RowNumber+1 still find a
                // row.
                if (dgvInventory.Rows.Count < RowNumber + 5)
                {
                    dgvInventory.Rows.Add(1);
                }

                string tmpBarcode1 = "";
                tmpBarcode1 = txtBarcode.Text;
                // The warehouse defaults to 1. When warehouses are maintained, prefixing "0" lets
                // an empty selection parse as 0, which then falls back to 1. A selected value of 3
                // becomes "03", which parses as 3.
                Int64 lWarehouse = 1;
                if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                    lWarehouse = Convert.ToInt64("0" + cbWarehouse.SelectedValue);
                if (lWarehouse == 0)
                    lWarehouse = 1;

                // The code is passed twice, together with warehouse, voucher type and the return
                // flag. The returned rows are the candidates that the filters below narrow down.
                lDv = new IxdeNex.Masters.Products().GetProductsForSalesTransactionsByCode(txtBarcode.Text, tmpBarcode1, lWarehouse, VOUCHERTYPE, chkIsReturnItem.Checked).DefaultView;

                DataTable tmpTable = new DataTable();
                DataTable tmpTable1 = new DataTable();
                DataTable lDt = lDv.ToTable();


                // Switches the grid's auto summary off while cells are written one by one; the
                // saved setting is put back near the end of the single-match path.
                bool tmpQty = dgvInventory.ShowAutoSummary;
                dgvInventory.ShowAutoSummary = false;
                // The first filter is chosen by UseProductCode. Val turns the text into a number
                // for the ProductID comparison, while ProductCode is compared as a quoted string.
                if (!UseProductCode)
                {
                    lDv.RowFilter = "ProductID=" + ZenbeVia.General.Val(txtBarcode.Text) + "";
                }
                else
                {
                    lDv.RowFilter = "ProductCode='" + txtBarcode.Text + "'";
                }

                tmpTable1 = lDv.ToTable();
                bool ISbarcode = false;
                // Each following block runs only while the previous filters found nothing, so the
                // first filter that matches wins. The flags ISbarcode, IsCase and IsActualBarcode
                // record which kind of match it was, and they later choose which price columns
                // fill the row.
                if (tmpTable1.Rows.Count == 0)
                {
                    // The filter is cleared before a new one is set, so every step filters the
                    // full candidate set rather than the previous result.
                    lDv.RowFilter = "";
                    lDv.RowFilter = "Barcode='" + txtBarcode.Text + "'";
                    tmpTable1 = lDv.ToTable();
                    if (tmpTable1.Rows.Count > 0)
                        ISbarcode = true;
                }

                bool IsCase = false;
                if (tmpTable1.Rows.Count == 0)
                {
                    lDv.RowFilter = "";
                    lDv.RowFilter = "Barcode2='" + txtBarcode.Text + "'";
                    tmpTable1 = lDv.ToTable();
                    if (tmpTable1.Rows.Count > 0)
                        IsCase = true;
                }

                // IsActualBarcode marks matches on ProductCode or Barcode in this second pass;
                // below it selects the CasePurchasePrice-based pricing.
                bool IsActualBarcode = false;
                if (tmpTable1.Rows.Count == 0)
                {
                    lDv.RowFilter = "";
                    // Unlike the first filter, this one puts the raw text into the expression
                    // without Val.
                    lDv.RowFilter = "ProductID=" + txtBarcode.Text + "";
                    tmpTable1 = lDv.ToTable();
                    if (tmpTable1.Rows.Count > 0)
                        IsCase = true;
                }
                if (tmpTable1.Rows.Count == 0)
                {
                    lDv.RowFilter = "";
                    lDv.RowFilter = "ProductCode='" + txtBarcode.Text + "'";
                    tmpTable1 = lDv.ToTable();
                    if (tmpTable1.Rows.Count > 0)
                        IsActualBarcode = true;
                }
                if (tmpTable1.Rows.Count == 0)
                {
                    lDv.RowFilter = "";
                    lDv.RowFilter = "Barcode='" + txtBarcode.Text + "'";
                    tmpTable1 = lDv.ToTable();
                    if (tmpTable1.Rows.Count > 0)
                        IsActualBarcode = true;
                }
                // A Barcode2 match at this point sets no flag, so the row is priced like a plain
                // product.
                if (tmpTable1.Rows.Count == 0)
                {
                    lDv.RowFilter = "";
                    lDv.RowFilter = "Barcode2='" + txtBarcode.Text + "'";
                    tmpTable1 = lDv.ToTable();
                }
                // A Barcode3 match sets flags only when exactly one row is found. It compares the
                // row's BatchMaintenance value with PriceMaintenance and with
                // SalesPriceMaintenance. Each equal pair sets its own flag, so both IsCase and
                // IsActualBarcode can end up true.
                if (tmpTable1.Rows.Count == 0)
                {
                    lDv.RowFilter = "";
                    lDv.RowFilter = "Barcode3='" + txtBarcode.Text + "'";
                    tmpTable1 = lDv.ToTable();
                    if (tmpTable1.Rows.Count == 1)
                    {
                        if (Convert.ToInt32(tmpTable1.Rows[0]["BatchMaintenance"].ToString()) == Convert.ToInt32(tmpTable1.Rows[0]["PriceMaintenance"].ToString()))
                        {
                            IsCase = true;
                        }

                        if (Convert.ToInt32(tmpTable1.Rows[0]["BatchMaintenance"].ToString()) == Convert.ToInt32(tmpTable1.Rows[0]["SalesPriceMaintenance"].ToString()))
                        {
                            IsActualBarcode = true;
                        }
                    }
                }

                // IsReferencequantityMaintenance marks a match on a barcode defined for a unit of
                // measure. In that case LQty holds the quantity that the barcode stands for.
                bool IsBarcodeFromUnitMeasures = false;
                bool IsReferencequantityMaintenance = false;

                // As a last table lookup, the code is searched among unit-of-measure barcodes for
                // the chosen warehouse.
                if (tmpTable1.Rows.Count == 0)
                {
                    tmpTable1 = new IxdeNex.Masters.Products().GetProducts_UnitsForBarCode(txtBarcode.Text, lWarehouse.ToString());
                    // One unit match takes its Qty as the price multiplier, and lDv is pointed at
                    // this table so the empty-result check below sees it. For example, a unit
                    // barcode with Qty 6 makes LQty 6.
                    if (tmpTable1.Rows.Count == 1)
                    {
                        LQty = ZenbeVia.General.Val(tmpTable1.Rows[0]["Qty"].ToString());
                        IsReferencequantityMaintenance = true;
                        lDv = tmpTable1.DefaultView;
                    }
                    else if (tmpTable1.Rows.Count > 1)
                    {
                        // Several unit matches end the scan silently: the barcode box is not
                        // cleared and no sound plays.
                        return;
                    }



                }

                // Weighing-scale decoding runs only when nothing matched. For Textiles it also
                // needs the scan not to have matched as a barcode or a unit barcode. For
                // FoodProducts it runs whatever the flags are.
                if (tmpTable1.Rows.Count == 0)
                    if (((!ISbarcode) && (!IsReferencequantityMaintenance) && ZenbeVia.Settings.MainSettings.BusinessType == "Textiles") || (ZenbeVia.Settings.MainSettings.BusinessType == "FoodProducts"))
                    {
                        // WrongWeight is cleared before decoding and checked after the
                        // quantity-decoding calls. When it is true the scan is dropped and the box
                        // cleared.
                        WrongWeight = false;
                        // The configured WeighingScaleBarcodeType decides how a 13-character code
                        // is split. The "Starts24Ends0" and "Starts20Ends0" types give quantity or
                        // price respectively, while "Starts21Ends0" gives price with a quantity.
                        if (tmpBarcode.Length == 13 && ZenbeVia.Settings.InventorySettings.WeighingScaleBarcodeType == "Starts24Ends0")
                        {
                            // The product part of the code is returned through tmpBarcode and the
                            // weight through lQty. The box then gets the numeric form of the
                            // product part so the repeat lookup below can find it.
                            ZenbeVia.General.GetQtyAndBarcodeWhegingBarcode(ref tmpBarcode, ref lQty, true);
                            if (WrongWeight)
                            {
                                txtBarcode.Text = "";
                                return;
                            }
                            txtBarcode.Text = ZenbeVia.General.Val(tmpBarcode).ToString();
                            txtQty.Text = lQty.ToString();
                        }
                        else if (tmpBarcode.Length == 13 && ZenbeVia.Settings.InventorySettings.WeighingScaleBarcodeType == "Starts21Ends0")
                        {
                            // For price-carrying barcodes the embedded price lands in lPrice. The
                            // quantity defaults to 1 when the decoder gives none, so the row never
                            // gets a zero quantity from this path.
                            ZenbeVia.General.GetPriceAndBarcodeWhegingBarcode(ref tmpBarcode, ref lPrice, true, ref lQty);

                            if (lQty == 0)
                                lQty = 1;
                            txtBarcode.Text = ZenbeVia.General.Val(tmpBarcode).ToString();
                            txtQty.Text = lQty.ToString();
                        }
                        else if (tmpBarcode.Length == 13 && ZenbeVia.Settings.InventorySettings.WeighingScaleBarcodeType == "Starts0_5_6_10")
                        {
                            // For "Starts0_5_6_10" the first digit picks the layout: 0 to 5 means
                            // quantity decoding, 6 to 9 means price decoding. If the first
                            // character is not a digit the conversion fails, the value stays 0,
                            // and the code is treated as a quantity barcode.
                            int iTmpFirstDigit = 0;
                            try
                            {
                                iTmpFirstDigit = Convert.ToInt32(tmpBarcode.Substring(0, 1));
                            }
                            catch (Exception)
                            {
                            }
                            if (iTmpFirstDigit >= 0 && iTmpFirstDigit < 6)
                            {
                                ZenbeVia.General.GetQtyAndBarcodeWhegingBarcode(ref tmpBarcode, ref lQty, true);
                                if (WrongWeight)
                                {
                                    txtBarcode.Text = "";
                                    return;
                                }
                                txtBarcode.Text = ZenbeVia.General.Val(tmpBarcode).ToString();
                                txtQty.Text = lQty.ToString();
                            }
                            else if (iTmpFirstDigit >= 6 && iTmpFirstDigit < 10)
                            {
                                ZenbeVia.General.GetPriceAndBarcodeWhegingBarcode(ref tmpBarcode, ref lPrice, true, ref lQty);

                                if (lQty == 0)
                                    lQty = 1;
                                txtBarcode.Text = ZenbeVia.General.Val(tmpBarcode).ToString();
                                txtQty.Text = lQty.ToString();

                            }
                        }
                        else if (tmpBarcode.Length == 13 && ZenbeVia.Settings.InventorySettings.WeighingScaleBarcodeType == "Starts20Ends0")
                        {
                            ZenbeVia.General.GetPriceAndBarcodeWeighingBarcodeWithoutStartBit(ref tmpBarcode, ref lPrice, true, ref lQty);

                            if (lQty == 0)
                                lQty = 1;
                            txtBarcode.Text = ZenbeVia.General.Val(tmpBarcode).ToString();
                            txtQty.Text = lQty.ToString();
                        }
                        else if (tmpBarcode.Length == 13 && tmpBarcode.Substring(0, 2) == "24")
                        {
                            ZenbeVia.General.GetQtyAndBarcodeWhegingBarcode(ref tmpBarcode, ref lQty, false);
                            txtBarcode.Text = ZenbeVia.General.Val(tmpBarcode).ToString();
                            txtQty.Text = lQty.ToString();
                        }
                        else if (tmpBarcode.Length == 13 && tmpBarcode.Substring(0, 1) == "0")
                        {
                            ZenbeVia.General.GetPriceAndBarcodeWhegingBarcode(ref tmpBarcode, ref lPrice, false, ref lQty);

                            if (lQty == 0)
                                lQty = 1;
                            txtBarcode.Text = ZenbeVia.General.Val(tmpBarcode).ToString();
                            txtQty.Text = lQty.ToString();
                        }
                        // The 14-character checks are a separate if chain, but the length test
                        // keeps them from overlapping the 13-character rules. A "242" prefix is
                        // decoded as a quantity barcode and "21" as a price barcode.
                        if (tmpBarcode.Length == 14 && tmpBarcode.Substring(0, 3) == "242")
                        {

                            ZenbeVia.General.GetQtyAndBarcodeWhegingBarcode(ref tmpBarcode, ref lQty, false);
                            txtBarcode.Text = ZenbeVia.General.Val(tmpBarcode).ToString();
                            txtQty.Text = lQty.ToString();
                        }
                        else if (tmpBarcode.Length == 14 && tmpBarcode.Substring(0, 2) == "21")
                        {
                            ZenbeVia.General.GetPriceAndBarcodeWhegingBarcode(ref tmpBarcode, ref lPrice, false, ref lQty);
                            if (lQty == 0)
                                lQty = 1;
                            // For 14-character price codes and longer "01" codes, the decoded
                            // product code goes into the box as returned, without being run
                            // through Val.
                            txtBarcode.Text = tmpBarcode;
                            txtQty.Text = lQty.ToString();
                        }
                        else if (tmpBarcode.Length > 14 && tmpBarcode.Substring(0, 2) == "01")
                        {
                            ZenbeVia.General.GetPriceAndBarcodeWhegingBarcode(ref tmpBarcode, ref lPrice, false, ref lQty);
                            if (lQty == 0)
                                lQty = 1;
                            txtBarcode.Text = tmpBarcode;
                            txtQty.Text = lQty.ToString();
                        }

                        // Looks the product up again using whatever the decoding left in
                        // txtBarcode, while still passing the original scan as the second
                        // argument. The result replaces both lDv and tmpTable1.
                        lDv = new IxdeNex.Masters.Products().GetProductsForSalesTransactionsByCode(txtBarcode.Text, tmpBarcode1, lWarehouse, VOUCHERTYPE, chkIsReturnItem.Checked).DefaultView;
                        tmpTable1 = lDv.ToTable();
                        // When only weighing-scale items may be scanned, a single match not
                        // flagged IsWeighingScaleProduct is rejected. The quantity box is reset to
                        // 1, the warning sound plays, and the optional stop-scanning dialog is
                        // shown.
                        if (ZenbeVia.Settings.InventorySettings.AllowOnlyScanProductMarkedAsWeighingScaleItems && tmpTable1.Rows.Count == 1)
                        {
                            if (!Convert.ToBoolean(tmpTable1.Rows[0]["IsWeighingScaleProduct"].ToString()))
                            {
                                txtBarcode.Text = "";
                                txtQty.Text = "1";
                                try
                                {
                                    // Sounds are loaded from the working directory. Any failure to
                                    // load or play is swallowed, so a missing wave file never
                                    // stops the sale.
                                    SoundPlayer player = new SoundPlayer(System.Environment.CurrentDirectory + @"\Spk.wav");
                                    player.Play();
                                }
                                catch (Exception)
                                {
                                }
                                if (ZenbeVia.Settings.InventorySettings.StopScanningOnWrongBarcode)
                                    new frmStopScanning().ShowDialog();
                                return;
                            }

                        }
                    }

                // lDt is rebuilt from whichever view the lookups left in lDv, either the last
                // filtered view or the unit or re-queried table. An empty result means the code is
                // unknown.
                lDt = lDv.ToTable();
                if (lDt.Rows.Count == 0)
                {
                    txtBarcode.Text = "";
                    try
                    {
                        SoundPlayer player = new SoundPlayer(System.Environment.CurrentDirectory + @"\Buzz.wav");
                        player.Play();
                    }
                    catch (Exception)
                    {
                    }
                    // The stop-scanning dialog appears for one specific DBID_VALUE or when
                    // StopScanningOnWrongBarcode is set.
                    if (ZenbeVia.General.DBID_VALUE == "QuickBillWJ" || ZenbeVia.Settings.InventorySettings.StopScanningOnWrongBarcode)
                        new frmStopScanning().ShowDialog();
                    return;
                }

                // Several matches, for example several batches of one product, open the
                // non-barcode item panel for the user to pick from. ToTable(true, ...) keeps
                // distinct ProductID, ProductName and ProductCode rows, so each product is listed
                // once. The first row gets focus.
                if (tmpTable1.Rows.Count > 1)
                {
                    HideAllPanels();
                    pnlNonBarcodeItem.Visible = true;
                    ShowPanel(pnlNonBarcodeItem);
                    DataView dv1 = new DataView();
                    dv1 = tmpTable1.DefaultView;

                    dgvNonBarCodeItem.DataSource = dv1.ToTable(true, new string[] { "ProductID", "ProductName", "ProductCode" });
                    dgvNonBarCodeItem.Focus();
                    dgvNonBarCodeItem.CurrentCell = dgvNonBarCodeItem.Rows[0].Cells[0];
                    try
                    {
                        SoundPlayer player = new SoundPlayer(System.Environment.CurrentDirectory + @"\Buzz.wav");
                        player.Play();
                    }
                    catch (Exception)
                    {
                    }
                    return;
                }


                // From here on exactly one product row drives the grid line at RowNumber.
                if (tmpTable1.Rows.Count == 1)
                {
                    // A return on a sales voucher can require authorisation. IsAuthorised is reset
                    // to false before the dialog opens, so a value left from an earlier check
                    // cannot let this scan through; if it is still false afterwards the scan is
                    // cancelled.
                    if (chkIsReturnItem.Checked && VOUCHERTYPE == "_Sales")
                    {
                        if (ZenbeVia.Settings.InventorySettings.SetAuthorizationinSales)
                        {
                            IsAuthorised = false;
                            string StrMessage = "Product Code : " + txtBarcode.Text;
                            frmAuthorisations frm = new frmAuthorisations(this, StrMessage, "_sales");
                            frm.ShowDialog();
                            if (!IsAuthorised)
                            {
                                txtBarcode.Text = "";
                                txtBarcode.Focus();
                                return;
                            }
                        }
                    }
                    // The unsaved-transaction count goes up once per bill: only the first item
                    // after the flag was cleared increments it.
                    if (!HasUnSavedTransactions)
                    {
                        HasUnSavedTransactions = true;
                        UnsavedTransactionCount++;
                    }
                    // An expiry date on or before today plays the warning sound and asks for
                    // confirmation with No as the default button. Answering No leaves the row
                    // unfilled.
                    if (Convert.ToDateTime(tmpTable1.Rows[0]["ExpDate"].ToString()) <= System.DateTime.Today.Date)
                    {
                        try
                        {
                            SoundPlayer player = new SoundPlayer(System.Environment.CurrentDirectory + @"\Spk.wav");
                            player.Play();
                        }
                        catch (Exception)
                        {
                        }
                        if (ZenbeVia.General.ShowMessageBox("Expiry date : " + Convert.ToDateTime(tmpTable1.Rows[0]["ExpDate"].ToString()).ToShortDateString() + "\r\nDo you wish to proceed ?", "_Confirm Sales", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                        {
                            return;
                        }
                    }
                    lblExpDate.Text = "Exp.Date:" + Convert.ToDateTime(tmpTable1.Rows[0]["ExpDate"].ToString()).ToShortDateString();
                    // Copies the product's identity, barcodes and batch into the row, and shows
                    // the product name on lblProductName.
                    dgvInventory.Rows[RowNumber].Cells["ProductID"].Value = tmpTable1.Rows[0]["ProductID"].ToString();
                    dgvInventory.Rows[RowNumber].Cells["ProductCode"].Value = tmpTable1.Rows[0]["ProductCode"].ToString();
                    lblProductName.Text = tmpTable1.Rows[0]["ProductName"].ToString();
                    dgvInventory.Rows[RowNumber].Cells["ProductName"].Value = tmpTable1.Rows[0]["ProductName"].ToString();
                    dgvInventory.Rows[RowNumber].Cells["Barcode"].Value = tmpTable1.Rows[0]["Barcode"].ToString();
                    dgvInventory.Rows[RowNumber].Cells["Barcode2"].Value = tmpTable1.Rows[0]["Barcode2"].ToString();
                    dgvInventory.Rows[RowNumber].Cells["Barcode3"].Value = tmpTable1.Rows[0]["Barcode3"].ToString();
                    dgvInventory.Rows[RowNumber].Cells["BatchID"].Value = tmpTable1.Rows[0]["BatchID"].ToString();
                    dgvInventory.Rows[RowNumber].Cells["Barcode4"].Value = tmpTable1.Rows[0]["Barcode4"].ToString();
                    // SelectedProductBatchID is assigned before LoadUnitofSelectedProducts is
                    // called, and the unit ID is written into the row after that call.
                    SelectedProductBatchID = tmpTable1.Rows[0]["BatchID"].ToString();
                    LoadUnitofSelectedProducts();
                    dgvInventory.Rows[RowNumber].Cells["UnitofMeasureID"].Value = tmpTable1.Rows[0]["UnitConversionID"].ToString();

                    dgvInventory.Rows[RowNumber].Cells["BatchNumber"].Value = tmpTable1.Rows[0]["BatchNumber"].ToString();
                    dgvInventory.Rows[RowNumber].Cells["UnitofMeasureCode"].Value = tmpTable1.Rows[0]["UnitofMeasureCode"].ToString();
                    dgvInventory.Rows[RowNumber].Cells["UnitofMeasureName"].Value = tmpTable1.Rows[0]["UnitofMeasureName"].ToString();
                    // OrgBarcode keeps the code exactly as scanned, even when weighing-scale
                    // decoding rewrote txtBarcode.
                    dgvInventory.Rows[RowNumber].Cells["OrgBarcode"].Value = OrgBarcode;
                    dgvInventory.Rows[RowNumber].Cells["Accounttype"].Value = tmpTable1.Rows[0]["Accounttype"].ToString();
                    // A case match copies the row's Barcode and UnitofMeasureCode into the two Alt
                    // cells. It takes LQty from the PurchasePrice column and puts
                    // AlternatePurchasePrice into the PurchasePrice cell, formatted with the
                    // shared numeric format.
                    if (IsCase)
                    {
                        dgvInventory.Rows[RowNumber].Cells["AltPurchasePrice"].Value = tmpTable1.Rows[0]["Barcode"].ToString();
                        dgvInventory.Rows[RowNumber].Cells["AltSalesPrice"].Value = tmpTable1.Rows[0]["UnitofMeasureCode"].ToString();
                        LQty = Convert.ToDouble(ZenbeVia.General.Val(tmpTable1.Rows[0]["PurchasePrice"].ToString()));
                        dgvInventory.Rows[RowNumber].Cells["PurchasePrice"].Value = ZenbeVia.General.Val(tmpTable1.Rows[0]["AlternatePurchasePrice"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                    }

                    // An IsActualBarcode match does the same from Barcode2, UnitofMeasureName,
                    // CasePurchasePrice and AlternateCasePurchasePrice. Because this block runs
                    // after the case block, its values win when both flags are set.
                    if (IsActualBarcode)
                    {
                        dgvInventory.Rows[RowNumber].Cells["AltPurchasePrice"].Value = tmpTable1.Rows[0]["Barcode2"].ToString();
                        dgvInventory.Rows[RowNumber].Cells["AltSalesPrice"].Value = tmpTable1.Rows[0]["UnitofMeasureName"].ToString();
                        LQty = Convert.ToDouble(ZenbeVia.General.Val(tmpTable1.Rows[0]["CasePurchasePrice"].ToString()));
                        dgvInventory.Rows[RowNumber].Cells["PurchasePrice"].Value = ZenbeVia.General.Val(tmpTable1.Rows[0]["AlternateCasePurchasePrice"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());

                    }
                    // For a unit-of-measure barcode whose product has a positive SalesPrice,
                    // AlternateSalesPrice goes into the PurchasePrice cell.
                    if (IsReferencequantityMaintenance && ZenbeVia.General.Val(tmpTable1.Rows[0]["SalesPrice"].ToString()) > 0)
                    {
                        dgvInventory.Rows[RowNumber].Cells["PurchasePrice"].Value = ZenbeVia.General.Val(tmpTable1.Rows[0]["AlternateSalesPrice"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());

                    }
                    // Only when both base prices are zero and LQty is positive are the prices
                    // derived from the multiplier. With IsCase, ConversionRate 12 and LQty 2,
                    // PurchasePrice becomes 24, and AltPurchasePrice becomes AlternateSalesPrice ×
                    // 2.
                    if (IsCase)
                    {
                        if (ZenbeVia.General.Val(tmpTable1.Rows[0]["PurchasePrice"].ToString()) == 0 && ZenbeVia.General.ValDecimal(dgvInventory.Rows[RowNumber].Cells["AltPurchasePrice"].Value) == 0)
                        {
                            if (LQty > 0)
                            {

                                double lQty1 = ZenbeVia.General.Val(tmpTable1.Rows[0]["ConversionRate"].ToString());
                                double lQty2 = ZenbeVia.General.Val(tmpTable1.Rows[0]["AlternateSalesPrice"].ToString());
                                dgvInventory.Rows[RowNumber].Cells["PurchasePrice"].Value = lQty1 * LQty;

                                dgvInventory.Rows[RowNumber].Cells["AltPurchasePrice"].Value = lQty2 * LQty;

                            }
                        }
                    }
                    else if (IsActualBarcode)
                    {
                        if (ZenbeVia.General.ValDecimal(tmpTable1.Rows[0]["CasePurchasePrice"].ToString()) == 0 && ZenbeVia.General.ValDecimal(dgvInventory.Rows[RowNumber].Cells["AltSalesPrice"].Value) == 0)
                        {
                            if (LQty > 0)
                            {

                                double lQty1 = ZenbeVia.General.Val(tmpTable1.Rows[0]["ConversionRate"].ToString());
                                double lQty2 = ZenbeVia.General.Val(tmpTable1.Rows[0]["AlternateSalesPrice"].ToString());
                                dgvInventory.Rows[RowNumber].Cells["AltPurchasePrice"].Value = lQty1 * LQty;

                                dgvInventory.Rows[RowNumber].Cells["PurchasePrice"].Value = lQty2 * LQty;

                            }
                        }
                    }
                    else
                    {
                        // Plain matches take AlternateSalesPrice for a priced unit barcode.
                        // Failing that, they scale ConversionRate and AlternateSalesPrice by a
                        // positive LQty, and otherwise copy the product's PurchasePrice.
                        if (IsReferencequantityMaintenance && ZenbeVia.General.Val(tmpTable1.Rows[0]["SalesPrice"].ToString()) > 0)
                        {
                            dgvInventory.Rows[RowNumber].Cells["AltPurchasePrice"].Value = ZenbeVia.General.Val(tmpTable1.Rows[0]["AlternateSalesPrice"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                        }
                        else if (LQty > 0)
                        {

                            double lQty1 = ZenbeVia.General.Val(tmpTable1.Rows[0]["ConversionRate"].ToString());
                            double lQty2 = ZenbeVia.General.Val(tmpTable1.Rows[0]["AlternateSalesPrice"].ToString());
                            dgvInventory.Rows[RowNumber].Cells["PurchasePrice"].Value = lQty1 * LQty;
                            dgvInventory.Rows[RowNumber].Cells["AltPurchasePrice"].Value = lQty2 * LQty;
                        }
                        else
                        {

                            dgvInventory.Rows[RowNumber].Cells["PurchasePrice"].Value = ZenbeVia.General.Val(tmpTable1.Rows[0]["PurchasePrice"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                        }

                    }


                    // A positive multiplier scales the sale prices as well. Example: a unit
                    // barcode with Qty 6 and SalesPrice 2.50 gives a SalesPrice cell of 15, and
                    // AltNettRate becomes AlternateSalesPrice × 6.
                    if (LQty > 0)
                    {
                        double lQty1 = ZenbeVia.General.Val(tmpTable1.Rows[0]["SalesPrice"].ToString());
                        double lQty2 = ZenbeVia.General.Val(tmpTable1.Rows[0]["AlternateSalesPrice"].ToString());
                        dgvInventory.Rows[RowNumber].Cells["AltNettRate"].Value = lQty2 * LQty;
                        dgvInventory.Rows[RowNumber].Cells["SalesPrice"].Value = lQty1 * LQty;
                    }
                    // Plain product matches whose unit differs from the parent unit load the
                    // conversion details. The LQty set here comes after the sale-price scaling
                    // above, so it only affects the purchase-price cells. Example: PurchasePrice 5
                    // and ConversionRate 10 give 50.
                    if (Convert.ToInt32(tmpTable1.Rows[0]["ConversionRate"].ToString()) > 0 && !ISbarcode && !IsCase && !IsReferencequantityMaintenance && !IsActualBarcode && tmpTable1.Rows[0]["UnitConversionID"].ToString() != tmpTable1.Rows[0]["ParentUnitConversionID"].ToString())
                    {
                        DataSet ltmpDt = new DataSet();
                        ltmpDt = new IxdeNex.Masters.UnitofMeasures().LoadUnitDetails(tmpTable1.Rows[0]["UnitConversionID"].ToString(), tmpTable1.Rows[0]["ParentUnitConversionID"].ToString());
                        if (ltmpDt.Tables[0].Rows.Count > 0)
                        {
                            dgvInventory.Rows[RowNumber].Cells["AltSalesPrice"].Value = ltmpDt.Tables[0].Rows[0]["UnitofMeasureName"].ToString();
                            LQty = Convert.ToDouble(ltmpDt.Tables[0].Rows[0]["ConversionRate"].ToString());
                            dgvInventory.Rows[RowNumber].Cells["PurchasePrice"].Value = ZenbeVia.General.Val(tmpTable1.Rows[0]["PurchasePrice"].ToString()) * LQty;
                            // A positive PurchasePrice in the unit details overrides the scaled
                            // value. Otherwise AltPurchasePrice is derived as
                            // AlternatePurchasePrice × LQty when LQty is positive.
                            if (Convert.ToDouble(ltmpDt.Tables[0].Rows[0]["PurchasePrice"]) > 0)
                            {
                                dgvInventory.Rows[RowNumber].Cells["PurchasePrice"].Value = Convert.ToDouble(ltmpDt.Tables[0].Rows[0]["PurchasePrice"]).ToString(ZenbeVia.General.GetNumericFormat());
                            }
                            else
                            {
                                if (LQty > 0)
                                    dgvInventory.Rows[RowNumber].Cells["AltPurchasePrice"].Value = (ZenbeVia.General.Val(tmpTable1.Rows[0]["AlternatePurchasePrice"].ToString()) * LQty).ToString(ZenbeVia.General.GetNumericFormat());

                            }
                        }
                        // AltSalesPrice ends up with the parent unit's name even when the unit
                        // details were found.
                        dgvInventory.Rows[RowNumber].Cells["AltSalesPrice"].Value = tmpTable1.Rows[0]["ParentUnitofMeasureName"].ToString();
                    }
                    // Whatever the pricing branches put into AltPurchasePrice and AltSalesPrice is
                    // replaced below by the row's SalesPrice and unit name. AltPurchasePrice is
                    // later read by the special-price limit check.
                    dgvInventory.Rows[RowNumber].Cells["Description"].Tag = "select";
                    dgvInventory.Rows[RowNumber].Cells["Description"].Value = "Slashave";
                    dgvInventory.Rows[RowNumber].Cells["AltPurchasePrice"].Value = ZenbeVia.General.Val(tmpTable1.Rows[0]["SalesPrice"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                    dgvInventory.Rows[RowNumber].Cells["AltSalesPrice"].Value = tmpTable1.Rows[0]["UnitofMeasureName"].ToString();
                    // The default quantity of 1 is written only into an empty QtyIn cell, so an
                    // existing value in the row is kept.
                    if (ZenbeVia.Settings.InventorySettings.SetDefaultQty)
                    {
                        if (dgvInventory.Rows[RowNumber].Cells["QtyIn"].FormattedValue.ToString() == "")
                        {
                            dgvInventory.Rows[RowNumber].Cells["QtyIn"].Value = "1";
                            SelectQty = 1;
                        }
                    }
                    // A weight decoded from a quantity barcode is written to QtyOut.
                    if (lQty > 0)
                        dgvInventory.Rows[RowNumber].Cells["QtyOut"].Value = lQty.ToString();
                    // A quantity typed in txtQty, including one set by barcode decoding, fills
                    // QtyIn. Values above 999 need a Yes. On No, QtyIn and SelectQty stay as they
                    // were.
                    if (ZenbeVia.General.Val(txtQty.Text) > 0)
                    {
                        if (ZenbeVia.General.Val(txtQty.Text) > 999)
                        {
                            if (ZenbeVia.General.ShowMessageBox("Do you Confirm the Quantity ", "Confirm Qty", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                            {
                                dgvInventory.Rows[RowNumber].Cells["QtyIn"].Value = txtQty.Text;
                                SelectQty = ZenbeVia.General.Val(txtQty.Text);
                            }

                        }
                        else
                        {
                            dgvInventory.Rows[RowNumber].Cells["QtyIn"].Value = txtQty.Text;
                            SelectQty = ZenbeVia.General.Val(txtQty.Text);

                        }

                    }

                    // A return on a sales voucher stores the negated quantity in QtyOut, for
                    // example QtyIn 2 gives -2. The return checkbox is then cleared so it applies
                    // to this one scan only.
                    if (chkIsReturnItem.Checked && VOUCHERTYPE == "_Sales")
                    {
                        dgvInventory.Rows[RowNumber].Cells["QtyOut"].Value = ZenbeVia.General.Val(dgvInventory.Rows[RowNumber].Cells["QtyIn"].Value) * -1;
                        chkIsReturnItem.Checked = false;
                    }
                    // Only POS and counterfoil forms take TransactionDate from the product row;
                    // other forms leave the cell empty.
                    if (FORMTYPE == "_POS" || FORMTYPE == "_Counterfoil")
                    {
                        dgvInventory.Rows[RowNumber].Cells["TransactionDate"].Value = tmpTable1.Rows[0]["TransactionDate"].ToString();
                    }
                    else
                    {
                        dgvInventory.Rows[RowNumber].Cells["TransactionDate"].Value = "";
                    }
                    // CostPrice holds the sales price of the chosen price category for this
                    // product and batch; 0 means the category sets no price.
                    double CostPrice = 0;
                    CostPrice = new IxdeNex.Masters.Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.Rows[RowNumber].Cells["ProductID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.Rows[RowNumber].Cells["BatchID"].Value));
                    double SalesPrice = 0;

                    // SalesPrice captures the row's price before any category or scheme price
                    // replaces it. SubTotalofPieces and SubTotal are filled from this captured
                    // value.
                    SalesPrice = Convert.ToDouble(dgvInventory.Rows[RowNumber].Cells["SalesPrice"].Value);

                    double Discount = 0;

                    // Without a category price, the category discount is looked up instead, keyed
                    // by the row's BatchNumber, and written to DiscountPercentage.
                    if (CostPrice == 0)
                    {

                        Discount = new IxdeNex.Masters.Products().GetProductPriceCategorySalesDiscount(Convert.ToInt64(dgvInventory.Rows[RowNumber].Cells["BatchNumber"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.Rows[RowNumber].Cells["BatchID"].Value));
                        dgvInventory.Rows[RowNumber].Cells["DiscountPercentage"].Value = Discount;
                    }



                    dgvInventory.Rows[RowNumber].Cells["SubTotalofPieces"].Value = SalesPrice;


                    // A category price replaces the SalesPrice cell, and SubTotal gets the price
                    // captured before that. With schemes on, a positive scheme discount replaces
                    // the discount and sets CostValue to "0".
                    if (CostPrice != 0)
                    {


                        dgvInventory.Rows[RowNumber].Cells["SalesPrice"].Value = CostPrice;
                        SalesPrice = Convert.ToDouble(dgvInventory.Rows[RowNumber].Cells["SubTotalofPieces"].Value);
                        dgvInventory.Rows[RowNumber].Cells["SubTotal"].Value = SalesPrice;
                        if (ZenbeVia.Settings.InventorySettings.MaintainSchemes)
                        {
                            LoadSchemeDiscount(Convert.ToInt64(tmpTable1.Rows[0]["ProductID"].ToString()));
                            IsPrivilageCardDisc = true;
                            if (IsPrivilageCardDisc)
                            {
                                if (SchemeDiscount > 0)
                                {
                                    Discount = SchemeDiscount;
                                    dgvInventory.Rows[RowNumber].Cells["CostValue"].Value = "0";

                                    dgvInventory.Rows[RowNumber].Cells["SubTotal"].Value = SalesPrice;
                                }
                            }
                        }
                        dgvInventory.Rows[RowNumber].Cells["DiscountPercentage"].Value = Discount;

                    }

                    // With schemes maintained, SchemeDiscount is read after LoadSchemeDiscount
                    // runs. A positive discount marks the row "Sch" and suppresses the
                    // special-price fallback at the end.
                    if (ZenbeVia.Settings.InventorySettings.MaintainSchemes)
                    {
                        bool blnDiscountScheme = false;
                        LoadSchemeDiscount(Convert.ToInt64(tmpTable1.Rows[0]["ProductID"].ToString()));
                        IsPrivilageCardDisc = true;
                        if (IsPrivilageCardDisc)
                        {
                            if (SchemeDiscount > 0)
                            {
                                Discount = SchemeDiscount;
                                dgvInventory.Rows[RowNumber].Cells["Option"].Value = "Sch";
                                blnDiscountScheme = true;
                            }

                            dgvInventory.Rows[RowNumber].Cells["DiscountPercentage"].Value = Discount;
                        }


                        // With no scheme discount, the quantity-limited special price is checked.
                        // A matching record puts its from and to quantities in QtyOut and QtyIn
                        // and sets the scheme start date; otherwise the scheme cells are cleared.
                        if (SchemeDiscount == 0)
                        {

                            bool blnApplySpecialPrice = true;
                            double dSpecialPrice = 0;
                            DataTable ldt = new DataTable();

                            ldt = SelectQtyLimitSpecialSchemePrice(Convert.ToInt64(dgvInventory.Rows[RowNumber].Cells["ProductID"].Value), Convert.ToInt32(dgvInventory.Rows[RowNumber].Cells["UnitofMeasureID"].Value));
                            if (ldt.Rows.Count > 0)
                            {
                                dgvInventory.Rows[RowNumber].Cells["QtyOut"].Value = ldt.Rows[0]["fromQty"].ToString();
                                dgvInventory.Rows[RowNumber].Cells["QtyIn"].Value = ldt.Rows[0]["toQty"].ToString();
                                dgvInventory.Rows[RowNumber].Cells["SchemeStartDate"].Value = ldt.Rows[0]["ValidStartDate"].ToString();
                                dgvInventory.Rows[RowNumber].Cells["SchemePercentage"].Value = "0.000";
                            }
                            else
                            {
                                dgvInventory.Rows[RowNumber].Cells["SchemePercentage"].Value = "0";
                                dgvInventory.Rows[RowNumber].Cells["SchemeStartDate"].Value = "";
                                dgvInventory.Rows[RowNumber].Cells["SchemeEndDate"].Value = "";
                            }


                            // When the special-price limit for this product has already been
                            // reached on the bill, the special price is skipped. blnDiscountScheme
                            // is set so the later quantity-discount fallback is skipped as well.
                            if (dgvInventory.Rows[RowNumber].Cells["QtyIn"].Value.ToString() != "" && Convert.ToInt32("0" + dgvInventory.Rows[RowNumber].Cells["AltPurchasePrice"].Value) == 0 && Convert.ToInt32("0" + dgvInventory.Rows[RowNumber].Cells["PiecesIn"].Value) > 0)
                            {
                                if (CheckSpecialSpriceLimitReached(Convert.ToInt32("0" + dgvInventory.Rows[RowNumber].Cells["ProductID"].Value), dgvInventory.Rows[RowNumber].Index))
                                {

                                    blnApplySpecialPrice = false;
                                    blnDiscountScheme = true;
                                }
                            }
                            if (blnApplySpecialPrice && dgvInventory.Rows[RowNumber].Cells["QtyIn"].Value.ToString() != "")
                            {
                                // A positive special price for the batch and unit replaces
                                // SalesPrice, sets CostValue to "0", and puts the earlier captured
                                // price in SubTotal.
                                dSpecialPrice = LoadSpecialSchemePrice(Convert.ToInt64(dgvInventory.Rows[RowNumber].Cells["BatchID"].Value), Convert.ToInt32(dgvInventory.Rows[RowNumber].Cells["UnitofMeasureID"].Value));
                                if (dSpecialPrice > 0)
                                {
                                    dgvInventory.Rows[RowNumber].Cells["SalesPrice"].Value = dSpecialPrice;
                                    dgvInventory.Rows[RowNumber].Cells["CostValue"].Value = "0";
                                    dgvInventory.Rows[RowNumber].Cells["SubTotal"].Value = SalesPrice;
                                }
                            }

                            // For one specific DBID_VALUE, an applied special price also sets
                            // QtyOut to 1.
                            if (ZenbeVia.General.DBID_VALUE == "Golden")
                            {
                                if (dSpecialPrice > 0)
                                    dgvInventory.Rows[RowNumber].Cells["QtyOut"].Value = "1";

                            }

                            // If neither a special price nor a scheme applied, a row without an
                            // Option value runs the exact-quantity special-price check when QtyIn
                            // is positive. A row with an Option value looks up a quantity discount
                            // scheme by BatchNumber and unit instead.
                            if (dSpecialPrice == 0 && !blnDiscountScheme)
                            {
                                if (dgvInventory.Rows[RowNumber].Cells["Option"].Value.ToString() == "")
                                {
                                    if (Convert.ToInt32("0" + dgvInventory.Rows[RowNumber].Cells["QtyIn"].Value) > 0)
                                    {

                                        ApplySpecialSpriceExactQtyLimitReached(Convert.ToInt32("0" + dgvInventory.Rows[RowNumber].Cells["BatchID"].Value), dgvInventory.Rows[RowNumber].Index);
                                    }
                                }
                                else
                                {
                                    DataTable lDt1 = new DataTable();
                                    lDt1 = LoadQtyDiscountScheme(Convert.ToInt64(dgvInventory.Rows[RowNumber].Cells["BatchNumber"].Value), Convert.ToInt32(dgvInventory.Rows[RowNumber].Cells["UnitofMeasureID"].Value));

                                    if (lDt1.Rows.Count > 0)
                                    {
                                        dgvInventory.Rows[RowNumber].Cells["DiscountPercentage"].Value = lDt1.Rows[0]["DiscountPercentage"].ToString();
                                        dgvInventory.Rows[RowNumber].Cells["Option"].Value = lDt1.Rows[0]["Option"].ToString();
                                        dgvInventory.Rows[RowNumber].Cells["Description"].Value = "Qty Disc";

                                        // A quantity discount is spread over the row range Start
                                        // to End only when both values are positive; CostValue is
                                        // then set to "0".
                                        if (Convert.ToInt32("0" + lDt1.Rows[0]["Start"].ToString()) > 0 && Convert.ToInt32("0" + lDt1.Rows[0]["End"].ToString()) > 0)
                                        {
                                            ApplyQtyDiscount(Convert.ToInt32("0" + lDt1.Rows[0]["Start"].ToString()), Convert.ToInt32("0" + lDt1.Rows[0]["End"].ToString()), RowNumber);
                                            dgvInventory.Rows[RowNumber].Cells["CostValue"].Value = "0";

                                        }


                                    }
                                }
                            }
                        }

                    }
                    // Rows from weighing-scale barcodes, where lPrice or lQty is positive, are
                    // marked with Option "Show", and that replaces any "Sch" marker. Other rows
                    // get CostValue "0".
                    if (lPrice > 0 || lQty > 0)
                    {
                        dgvInventory.Rows[RowNumber].Cells["Option"].Value = "Show";
                    }
                    else
                    {
                        dgvInventory.Rows[RowNumber].Cells["CostValue"].Value = "0";
                    }
                    // A price embedded in the barcode becomes the row's SubTotalofPieces,
                    // formatted.
                    if (lPrice > 0)
                        dgvInventory.Rows[RowNumber].Cells["SubTotalofPieces"].Value = ZenbeVia.General.GetFormattedValue(lPrice);
                    // SchemeStartDate takes the value of SchemeEndDate.
                    dgvInventory.Rows[RowNumber].Cells["SchemeStartDate"].Value = dgvInventory.Rows[RowNumber].Cells["SchemeEndDate"].Value;

                    double pRate = 0;
                    double pTaxRate = 0;
                    // Tax-inclusive display. Example: PurchasePrice 100 at TaxRate 5 gives
                    // NettSalesPrice 105 when rates are shown after tax. When rates are shown
                    // before tax, SalesPrice 105 at 5 gives 100.
                    pTaxRate = ZenbeVia.General.Val(dgvInventory.Rows[RowNumber].Cells["TaxRate"].Value.ToString());
                    if (pTaxRate > 0 && (!chkShowRateBeforeTax.Checked))
                    {
                        double dTmp = 0;
                        dTmp = ZenbeVia.General.Val(dgvInventory.Rows[RowNumber].Cells["PurchasePrice"].Value.ToString()) * (1 + (pTaxRate / 100));
                        dgvInventory.Rows[RowNumber].Cells["NettSalesPrice"].Value = ZenbeVia.General.GetFormattedValue(dTmp);

                    }
                    if (pTaxRate > 0 && chkShowRateBeforeTax.Checked)
                    {
                        pRate = ZenbeVia.General.Val(dgvInventory.Rows[RowNumber].Cells["SalesPrice"].Value.ToString()) / (1 + (pTaxRate / 100));
                        dgvInventory.Rows[RowNumber].Cells["NettSalesPrice"].Value = ZenbeVia.General.GetFormattedValue(pRate);

                    }
                    // The customer pole display shows the product name and QtyIn × SelectQty,
                    // prefixed with "$" and in the shared numeric format.
                    ZenbeVia.General.ShowPoleDisplay(dgvInventory.Rows[RowNumber].Cells["ProductName"].Value.ToString(), "$" + (ZenbeVia.General.Val(dgvInventory.Rows[RowNumber].Cells["QtyIn"].Value.ToString()) * SelectQty).ToString(ZenbeVia.General.GetNumericFormat()));
                    // SlNo is the 1-based grid position of the row.
                    dgvInventory.Rows[RowNumber].Cells["SlNo"].Value = (dgvInventory.Rows[RowNumber].Index + 1).ToString();

                    LastSelectedRowNumber = RowNumber;
                    // Without quantity-after-barcode entry, the cursor moves to the first writable
                    // column of the next row and RowNumber stays put. With it, the row amount is
                    // computed, only this row stays selected, RowNumber advances and the box is
                    // cleared.
                    if (!chkQtyAfterBarcode.Checked)
                    {
                        dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                    }
                    else
                    {
                        String tmpQty1 = "";
                        String tmpRate1 = "";
                        if (chkAutoIncrement.Checked)
                        {
                            tmpQty1 = dgvInventory.Rows[RowNumber].Cells["QtyOut"].FormattedValue.ToString();
                            tmpRate1 = dgvInventory.Rows[RowNumber].Cells["PurchasePrice"].FormattedValue.ToString();
                        }
                        CalculateRowAmount(RowNumber);
                        if (RowNumber > 0)
                        {
                            dgvInventory.Rows[RowNumber - 1].Selected = false;
                        }
                        dgvInventory.Rows[RowNumber].Selected = true;
                        RowNumber = RowNumber + 1;
                        txtBarcode.Text = "";
                    }
                    dgvInventory.ShowAutoSummary = tmpQty;
                    // Scrolls so the new row stays visible. Example: RowNumber 25 with 20 rows
                    // displayed makes row 5 the first one shown.
                    int lAutoScroll = dgvInventory.DisplayedRowCount(false);
                    if (RowNumber > lAutoScroll)
                        dgvInventory.FirstDisplayedScrollingRowIndex = RowNumber - lAutoScroll;
                    // Outside edit mode the bill is saved temporarily, but only once the grand
                    // total is positive.
                    if (!isEdit)
                    {
                        if (ZenbeVia.General.Val(lblGrandTotal.Text) > 0)
                        {
                            ZenbeVia.General.SaveTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
                        }
                    }
                }
                else if (tmpTable1.Rows.Count == 0)
                {
                    dgvInventory.Rows[RowNumber].Cells["AltPurchasePrice"].Value = "";
                    dgvInventory.Rows[RowNumber].Cells["AltNettRate"].Value = "";
                    txtBarcode.Text = "";
                    try
                    {
                        SoundPlayer player = new SoundPlayer(System.Environment.CurrentDirectory + @"\Buzz.wav");
                        player.Play();
                        if (ZenbeVia.General.DBID_VALUE == "QuickBillWJ" || ZenbeVia.Settings.InventorySettings.StopScanningOnWrongBarcode)
                            new frmStopScanning().ShowDialog();
                    }
                    catch (Exception)
                    {
                    }

                }
            }
            catch (Exception)
            {
                // Any failure during lookup or filling clears the box and plays the buzzer. Cells
                // already written to the row are left as they are.
                txtBarcode.Text = "";
                try
                {
                    SoundPlayer player = new SoundPlayer(System.Environment.CurrentDirectory + @"\Buzz.wav");
                    player.Play();
                }
                catch (Exception)
                {
                }
            }

        }
    }
}
