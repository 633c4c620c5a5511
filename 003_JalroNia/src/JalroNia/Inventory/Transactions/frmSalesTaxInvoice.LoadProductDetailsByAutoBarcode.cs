/*
 * Resolves the code typed or scanned into the current BarCode cell of the invoice grid to a single
 * product, fills that grid row with product, tax, price, scheme and stock values, and then moves
 * the cursor. In supermarket or grocery mode, weighing-scale barcodes are first split by helper
 * methods into a plain barcode plus a quantity or a discount value. The product list for that
 * barcode, batch and warehouse is then narrowed by a chain of DataView row filters, with a
 * unit-barcode lookup as the last resort. One match fills the row, several open a batch picker,
 * and none clears the cell and plays an error sound. The method reads and writes shared form
 * state: the dgvInventory current row and cell, the warehouse, price category and party combos,
 * several check boxes, and the SchemeDiscount field that LoadSchemeDiscount sets.
 */
namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesTaxInvoice : ZenbeVia.Windows.Forms.Form
    {
        #region LoadProductDetailsByAutoBarcode
        /// <summary>
        /// When UseProductCode is true, the first filter matches on the row's ProductCode cell
        /// instead of its numeric BarCode2 cell; all later fallbacks match on the BarCode text
        /// either way. The method ends early for duplicates, expired items the user declines to
        /// bill, items on hold, ambiguous unit barcodes and auto-increment merges.
        /// </summary>
        public void LoadProductDetailsByAutoBarcode(bool UseProductCode = false)
        {
            // A row after the first whose barcode reads DEFAULT in any letter case, while the
            // cursor is on the BarCode column, is not looked up. The text is cleared and the
            // cursor goes back to BillingQty on the row above. The Index > 0 test keeps RowIndex -
            // 1 from being negative.
            if (dgvInventory.CurrentRow.Index > 0 && dgvInventory.CurrentRow.Cells["BarCode"].FormattedValue.ToString().ToUpper() == "DEFAULT" && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "BarCode")
            {
                dgvInventory.CurrentCell.Value = "";
                dgvInventory.CurrentCell = dgvInventory[dgvInventory.Columns["BillingQty"].Index, dgvInventory.CurrentCell.RowIndex - 1];
                return;
            }
            // tmpStock is reused as a multiplier for BillAmt and NetAmt. It is set from the
            // unit-barcode Qty, from AlternativePrice1 or from the unit details, and it is later
            // overwritten with the price-category sales price.
            double tmpStock = 0.0;
            System.Data.DataView dv = new System.Data.DataView();
            // SchemeQty receives the quantity decoded from a weighing barcode, or 1 for the
            // price-type barcodes, and it overrides BillingQty when it is positive. Disc receives
            // the value from the price helper and is written to the Discount cell when it is
            // positive.
            double SchemeQty = 0.0;
            double Disc = 0;
            string tmpBarCode = dgvInventory.CurrentRow.Cells["BarCode"].FormattedValue.ToString();
            #region Discarding Weighing Scale Cheksum
            // The non-short-circuit | evaluates both comparisons, which has no side effects here.
            // The else-if chain under this if runs in order, and the first match wins. For
            // example, a 13-character "24..." code goes to the quantity helper with true under
            // Type2, because the "2" prefix test comes first. Under Type1 it skips the "9" rule
            // and the 14-character rules and then reaches the "24" rule, which calls the quantity
            // helper with false.
            if ((ZenbeVia.Settings.MainSettings.BusinessType == "Supermarket" | ZenbeVia.Settings.MainSettings.BusinessType == "Grocery"))
                if ((tmpBarCode.Length == 13 && ZenbeVia.Settings.InventorySettings.WeighingScaleBarcodeType == "Type2") && (tmpBarCode.Substring(0, 1) == "2"))
                {
                    // The helper rewrites tmpBarCode in place to the product part and puts the
                    // decoded quantity into SchemeQty. Writing the result back to the cell matters
                    // because every lookup below reads the BarCode cell, not tmpBarCode.
                    GetQtyAndBarcodeWhegingBarcode(ref tmpBarCode, ref SchemeQty, true);
                    dgvInventory.CurrentRow.Cells["BarCode"].Value = tmpBarCode;
                }
                else if ((tmpBarCode.Length == 13 && ZenbeVia.Settings.InventorySettings.WeighingScaleBarcodeType == "Type1") && (tmpBarCode.Substring(0, 1) == "9"))
                {
                    // The price helper fills Disc rather than a quantity, so SchemeQty is forced
                    // to 1 and exactly one unit is billed for this scan.
                    GetPriceAndBarcodeWhegingBarcode(ref tmpBarCode, ref Disc, true);
                    SchemeQty = 1;
                    dgvInventory.CurrentRow.Cells["BarCode"].Value = tmpBarCode;
                }
                else if ((tmpBarCode.Length == 14) && (tmpBarCode.Substring(0, 3) == "241"))
                {
                    // A 14-character "241" code is tested before the 14-character "29" rule, so
                    // each of these prefixes selects its own helper.
                    GetQtyAndBarcodeWhegingBarcode(ref tmpBarCode, ref SchemeQty, false);
                    dgvInventory.CurrentRow.Cells["BarCode"].Value = tmpBarCode;
                }
                else if ((tmpBarCode.Length == 14) && (tmpBarCode.Substring(0, 2) == "29"))
                {
                    GetPriceAndBarcodeWhegingBarcode(ref tmpBarCode, ref Disc, false);
                    SchemeQty = 1;
                    dgvInventory.CurrentRow.Cells["BarCode"].Value = tmpBarCode;
                }
                else if ((tmpBarCode.Length == 13) && (tmpBarCode.Substring(0, 2) == "24"))
                {
                    // The "24" prefix must be tested before the broader 13-character "2" rule
                    // below, or every "24" code would be decoded as a price.
                    GetQtyAndBarcodeWhegingBarcode(ref tmpBarCode, ref SchemeQty, false);
                    dgvInventory.CurrentRow.Cells["BarCode"].Value = tmpBarCode;
                }
                else if ((tmpBarCode.Length == 13) && (tmpBarCode.Substring(0, 1) == "2"))
                {
                    GetPriceAndBarcodeWhegingBarcode(ref tmpBarCode, ref Disc, false);
                    SchemeQty = 1;
                    dgvInventory.CurrentRow.Cells["BarCode"].Value = tmpBarCode;
                }
                else if ((tmpBarCode.Length > 14) && (tmpBarCode.Substring(0, 2) == "21"))
                {
                    // This is the only rule for codes longer than 14 characters. Its length test
                    // uses > rather than ==, so any longer "21..." code is passed to the price
                    // helper.
                    GetPriceAndBarcodeWhegingBarcode(ref tmpBarCode, ref Disc, false);
                    SchemeQty = 1;
                    dgvInventory.CurrentRow.Cells["BarCode"].Value = tmpBarCode;
                }
            #endregion
            #region Barcode Scanning Logic
            // An empty Batch cell is replaced by the barcode text, so the lookup always receives a
            // non-empty batch argument when a barcode is present.
            string tmpBatch = "";
            tmpBatch = dgvInventory.CurrentRow.Cells["Batch"].FormattedValue.ToString();
            if ((tmpBatch == ""))
                tmpBatch = dgvInventory.CurrentRow.Cells["BarCode"].FormattedValue.ToString();
            // Warehouse 1 is used when warehouses are not maintained. Prefixing "0" lets a null or
            // empty SelectedValue convert to 0 instead of throwing. For example, a value of 5
            // becomes "05", which converts to 5.
            long Warehouse = 1;
            if ((ZenbeVia.Settings.InventorySettings.MaintainWarehouse))
                Warehouse = System.Convert.ToInt64("0" + cbWarehouse.SelectedValue);
            // Every filter below runs on this one DefaultView, so the candidate set is fixed by
            // this call. Only the RowFilter changes from step to step.
            dv = new IxdeNex.Masters.Products().GetProductsForSalesTransactionsByCode(dgvInventory.CurrentRow.Cells["BarCode"].FormattedValue.ToString(), tmpBatch, Warehouse, VOUCHERTYPE, false).DefaultView;
            // The grid's auto-summary is turned off while the cells are filled. It is restored
            // only at the end of the single-match path, so every other exit leaves it as set here.
            bool bkpAutoSummary = dgvInventory.ShowAutoSummary;
            dgvInventory.ShowAutoSummary = false;
            if ((!UseProductCode))
            {
                // Val turns BarCode2 into a number, so this filter compares numerically and needs
                // no quotes.
                dv.RowFilter = "BarCode2=" + ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["BarCode2"].Value.ToString());
            }
            else
            {
                dv.RowFilter = "ProductCode='" + dgvInventory.CurrentRow.Cells["ProductCode"].Value.ToString() + "'";
            }
            System.Data.DataTable tmpTable = dv.ToTable();
            // The fallback filters are tried in a fixed order: BarCode, AlternativePrice,
            // AlternativePrice1, AlternativeDiscount, AlternativeDiscount1, ProductCode,
            // ProductCode2, FactoryCode. Each runs only while the previous one gave zero rows, so
            // the first column that matches decides the product. Each <>'' guard stops an empty
            // column from matching an empty scan.
            if ((tmpTable.Rows.Count == 0))
            {
                // Clearing the filter first makes each fallback apply to the full candidate list
                // rather than to the previous result.
                dv.RowFilter = "";
                dv.RowFilter = "BarCode <>'' And  BarCode = '" + dgvInventory.CurrentRow.Cells["BarCode"].Value.ToString() + "'";
                tmpTable = dv.ToTable();
            }
            // IsAlternatePrice records that the scan matched an alternative price code. It later
            // makes the row take its BillingMRP and BarCode2 values from the AlternativePrice
            // columns.
            bool IsAlternatePrice = false;
            if ((tmpTable.Rows.Count == 0))
            {
                dv.RowFilter = "";
                dv.RowFilter = "AlternativePrice<>'' And  AlternativePrice = '" + dgvInventory.CurrentRow.Cells["BarCode"].Value.ToString() + "'";
                tmpTable = dv.ToTable();
                if ((tmpTable.Rows.Count > 0))
                    IsAlternatePrice = true;
            }
            if ((tmpTable.Rows.Count == 0))
            {
                dv.RowFilter = "";
                dv.RowFilter = "AlternativePrice1<>'' And  AlternativePrice1 = '" + dgvInventory.CurrentRow.Cells["BarCode"].Value.ToString() + "'";
                tmpTable = dv.ToTable();
                if ((tmpTable.Rows.Count > 0))
                    IsAlternatePrice = true;
            }
            // IsAlternateDisc records the same kind of match for the alternative discount codes.
            // The scheme discount is then filled from AlternativeDiscount.
            bool IsAlternateDisc = false;
            if ((tmpTable.Rows.Count == 0))
            {
                dv.RowFilter = "";
                dv.RowFilter = "AlternativeDiscount<>'' And  AlternativeDiscount = '" + dgvInventory.CurrentRow.Cells["BarCode"].Value.ToString() + "'";
                tmpTable = dv.ToTable();
                if ((tmpTable.Rows.Count > 0))
                    IsAlternateDisc = true;
            }
            if ((tmpTable.Rows.Count == 0))
            {
                dv.RowFilter = "";
                dv.RowFilter = "AlternativeDiscount1<>'' And  AlternativeDiscount1 = '" + dgvInventory.CurrentRow.Cells["BarCode"].Value.ToString() + "'";
                tmpTable = dv.ToTable();
                if ((tmpTable.Rows.Count > 0))
                    IsAlternateDisc = true;
            }
            if ((tmpTable.Rows.Count == 0))
            {
                dv.RowFilter = "";
                dv.RowFilter = "ProductCode<>'' And  ProductCode = '" + dgvInventory.CurrentRow.Cells["BarCode"].Value.ToString() + "'";
                tmpTable = dv.ToTable();
            }
            if ((tmpTable.Rows.Count == 0))
            {
                dv.RowFilter = "";
                dv.RowFilter = "ProductCode2<>'' And  ProductCode2 = '" + dgvInventory.CurrentRow.Cells["BarCode"].Value.ToString() + "'";
                tmpTable = dv.ToTable();
            }
            if ((tmpTable.Rows.Count == 0))
            {
                dv.RowFilter = "";
                dv.RowFilter = "FactoryCode<>'' And  FactoryCode = '" + dgvInventory.CurrentRow.Cells["BarCode"].Value.ToString() + "'";
                tmpTable = dv.ToTable();
            }
            // MultiUnit marks that the match came from a unit barcode. It is used later to skip
            // the unit-conversion lookup, because the Qty has already been taken from the unit
            // row.
            bool MultiUnit = false;
            if ((tmpTable.Rows.Count == 0))
            {
                // This is the last resort: the unit barcode table. Exactly one row makes its Qty
                // the multiplier, and dv is replaced so the count test below sees that row. More
                // than one row returns without any message. With zero rows, dv keeps its last
                // empty filter, and the error branch runs.
                tmpTable = new IxdeNex.Masters.Products().GetProducts_UnitsForBarCode(dgvInventory.CurrentRow.Cells["BarCode"].FormattedValue.ToString(), cbWarehouse.SelectedValue.ToString());
                if ((tmpTable.Rows.Count == 1))
                {
                    tmpStock = ZenbeVia.General.Val(tmpTable.Rows[0]["Qty"].ToString());
                    MultiUnit = true;
                    dv = tmpTable.DefaultView;
                }
                else if ((tmpTable.Rows.Count > 1))
                {
                    return;
                }
            }
            // The branches test different views. The first checks dv, which may be the filtered
            // product view or the unit table. The others check tmpTable. With no match, the cell
            // and txtData are cleared and Error.WAV from the Sound folder under the current
            // directory is played; a failure to play is swallowed.
            if ((dv.ToTable().Rows.Count == 0))
            {
                dgvInventory.CurrentCell.Value = "";
                txtData.Text = "";
                try
                {
                    System.Media.SoundPlayer mySoundPlayer = new System.Media.SoundPlayer(System.Environment.CurrentDirectory.ToString() + "\\Sound\\Error.WAV");
                    mySoundPlayer.Play();
                }
                catch (System.Exception ex)
                {
                }
            }
            else if ((tmpTable.Rows.Count > 1))
            {
                // With several matches, the batch grid is opened for the first row's ProductID,
                // with a caption of "barcode - description", and Different.WAV is played.
                LoadBatchGridToShowMultiProducts(System.Convert.ToInt64(tmpTable.Rows[0]["ProductID"].ToString()), tmpTable.Rows[0]["BarCode"].ToString() + " - " + tmpTable.Rows[0]["ProductDescription"].ToString());
                new System.Media.SoundPlayer(System.Environment.CurrentDirectory.ToString() + "\\Sound\\Different.WAV").Play();
            }
            else if ((tmpTable.Rows.Count == 1))
            {
                #region Check Duplication
                // The duplicate check runs only when duplicate messages are on and auto-increment
                // is off. With auto-increment on, repeated scans are merged further down instead.
                // When CheckDuplicateItem returns true, the row is not filled.
                if ((chkDuplicationMessage.Checked & !chkAutoIncrement.Checked))
                    if ((CheckDuplicateItem(tmpTable.Rows[0]["ProductCode"].ToString(), tmpTable.Rows[0]["Batch"].ToString())))
                    {
                        return;
                    }
                #endregion
                #region Check Expire Date
                // A date on or before today counts as expired. The error sound plays, then a
                // Yes/No prompt appears with No as the default button, and answering No leaves the
                // row unfilled.
                if ((System.Convert.ToDateTime(tmpTable.Rows[0]["ExpireDate"].ToString()) <= System.DateTime.Today.Date))
                {
                    try
                    {
                        System.Media.SoundPlayer mySoundPlayer = new System.Media.SoundPlayer(System.Environment.CurrentDirectory.ToString() + "\\Sound\\Error.WAV");
                        mySoundPlayer.Play();
                    }
                    catch (System.Exception ex)
                    {
                    }
                    if ((ZenbeVia.General.ShowMessageBox("Product Expired with Expiry date " + System.Convert.ToDateTime(tmpTable.Rows[0]["ExpireDate"].ToString()).ToShortDateString() + ". Do you Want To Bill This Item." + "?", "Message", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No))
                    {
                        return;
                    }
                }
                #endregion
                #region Check Hold Items
                // With BlockHoldItems set, a positive result from CheckHoldItems stops the fill
                // after a message. The inner row-count test always passes here, because this
                // branch needs exactly one row.
                if ((ZenbeVia.Settings.InventorySettings.BlockHoldItems))
                {
                    if ((tmpTable.Rows.Count > 0))
                    {
                        int IsHoldItem = CheckHoldItems(System.Convert.ToInt64(tmpTable.Rows[0]["ProductID"].ToString()));
                        if ((IsHoldItem > 0))
                        {
                            ZenbeVia.General.ShowMessageBox("Item On Hold. Active Hold BOM(s) are found!", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                            return;
                        }
                    }
                }
                #endregion
                // These copies overwrite the typed code with the master values. The BarCode cell
                // therefore ends up holding the product's stored barcode, not the scanned alias.
                dgvInventory.CurrentRow.Cells["ProductCode"].Value = tmpTable.Rows[0]["ProductCode"].ToString();
                dgvInventory.CurrentRow.Cells["BarCode"].Value = tmpTable.Rows[0]["Barcode"].ToString();
                dgvInventory.CurrentRow.Cells["ProductCode2"].Value = tmpTable.Rows[0]["ProductCode2"].ToString();
                dgvInventory.CurrentRow.Cells["ProductDescription"].Value = tmpTable.Rows[0]["ProductDescription"].ToString();
                dgvInventory.CurrentRow.Cells["Batch"].Value = tmpTable.Rows[0]["Batch"].ToString();
                dgvInventory.CurrentRow.Cells["PackDescription"].Value = tmpTable.Rows[0]["PackDescription"].ToString();
                dgvInventory.CurrentRow.Cells["ProductID"].Value = tmpTable.Rows[0]["ProductID"].ToString();
                dgvInventory.CurrentRow.Cells["CGST"].Value = tmpTable.Rows[0]["CGST"].ToString();
                dgvInventory.CurrentRow.Cells["SGST"].Value = tmpTable.Rows[0]["SGST"].ToString();
                dgvInventory.CurrentRow.Cells["IGST"].Value = tmpTable.Rows[0]["IGST"].ToString();
                dgvInventory.CurrentRow.Cells["Cess"].Value = tmpTable.Rows[0]["Cess"].ToString();
                dgvInventory.CurrentRow.Cells["HSNCode"].Value = tmpTable.Rows[0]["HSNCode"].ToString();
                // For an alternative price match, BillingMRP and the BarCode cell take the matched
                // AlternativePrice value. The numeric AlternativePrice1 value becomes the
                // multiplier and is also shown, formatted, in BarCode2.
                if ((IsAlternatePrice))
                {
                    dgvInventory.CurrentRow.Cells["BillingMRP"].Value = tmpTable.Rows[0]["AlternativePrice"].ToString();
                    dgvInventory.CurrentRow.Cells["BarCode"].Value = tmpTable.Rows[0]["AlternativePrice"].ToString();
                    tmpStock = System.Convert.ToDouble(ZenbeVia.General.Val(tmpTable.Rows[0]["AlternativePrice1"].ToString()));
                    dgvInventory.CurrentRow.Cells["BarCode2"].Value = ZenbeVia.General.Val(tmpTable.Rows[0]["AlternativePrice1"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                }
                // For an alternative discount match, SchemeDiscount and BarCode take
                // AlternativeDiscount, and BarCode2 shows AlternativeDiscount1. The multiplier is
                // still read from AlternativePrice1, as written.
                if ((IsAlternateDisc))
                {
                    dgvInventory.CurrentRow.Cells["SchemeDiscount"].Value = tmpTable.Rows[0]["AlternativeDiscount"].ToString();
                    dgvInventory.CurrentRow.Cells["BarCode"].Value = tmpTable.Rows[0]["AlternativeDiscount"].ToString();
                    tmpStock = System.Convert.ToDouble(ZenbeVia.General.Val(tmpTable.Rows[0]["AlternativePrice1"].ToString()));
                    dgvInventory.CurrentRow.Cells["BarCode2"].Value = ZenbeVia.General.Val(tmpTable.Rows[0]["AlternativeDiscount1"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                }
                // The tag marks this row as selected by barcode, as distinct from other ways of
                // picking a product.
                dgvInventory.CurrentRow.Cells["Batch"].Tag = "BY BARCODE";// Assign Product Selection Reference
                dgvInventory.CurrentRow.Cells["MFGDate"].Value = tmpTable.Rows[0]["MFGDate"].ToString();
                dgvInventory.CurrentRow.Cells["MRP"].Value = tmpTable.Rows[0]["MRP"].ToString();
                dgvInventory.CurrentRow.Cells["BasicRate"].Value = tmpTable.Rows[0]["PP"].ToString();
                dgvInventory.CurrentRow.Cells["BillingMRP2"].Value = tmpTable.Rows[0]["BillingMRP2"].ToString();
                // UOM defaults to 1 and changes only in the unit-conversion branch below.
                dgvInventory.CurrentRow.Cells["UOM"].Value = "1";
                // Conversion applies only when UnitID is positive, the match did not come from a
                // unit barcode, and UnitID differs from ProductUnit. The non-short-circuit &
                // evaluates all three parts. The first row of unit details sets the Unit cell and
                // replaces the multiplier with its Qty.
                if ((System.Convert.ToInt32(tmpTable.Rows[0]["UnitID"].ToString()) > 0) & !MultiUnit & tmpTable.Rows[0]["UnitID"].ToString() != tmpTable.Rows[0]["ProductUnit"].ToString())
                {
                    System.Data.DataSet tmpDataSet = new System.Data.DataSet();
                    tmpDataSet = new IxdeNex.Masters.UnitofMeasures().LoadUnitDetails(tmpTable.Rows[0]["Unit"].ToString(), tmpTable.Rows[0]["ProductCode"].ToString());
                    if ((tmpDataSet.Tables[0].Rows.Count > 0))
                    {
                        dgvInventory.CurrentRow.Cells["Unit"].Value = tmpDataSet.Tables[0].Rows[0]["Unit"].ToString();
                        tmpStock = System.Convert.ToDouble(tmpDataSet.Tables[0].Rows[0]["Qty"].ToString());
                    }
                    dgvInventory.CurrentRow.Cells["UOM"].Value = tmpTable.Rows[0]["Qty"].ToString();
                }
                dgvInventory.CurrentRow.Cells["PURCHASERATE"].Value = ZenbeVia.General.Val(tmpTable.Rows[0]["PRATE"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                // Stock at or below zero turns ProductCode and Batch red. Otherwise the BarCode
                // text takes the colour of the ProductCode cell.
                if ((ZenbeVia.General.Val(tmpTable.Rows[0]["StockQty"].ToString()) <= 0))
                {
                    dgvInventory.CurrentRow.Cells["ProductCode"].Style.ForeColor = System.Drawing.Color.Red;
                    dgvInventory.CurrentRow.Cells["Batch"].Style.ForeColor = System.Drawing.Color.Red;
                }
                else
                {
                    dgvInventory.CurrentRow.Cells["BarCode"].Style.ForeColor = dgvInventory.CurrentRow.Cells["ProductCode"].Style.ForeColor;
                    dgvInventory.CurrentRow.Cells["BarCode"].Style.ForeColor = dgvInventory.CurrentRow.Cells["ProductCode"].Style.ForeColor;
                }
                // SetDefaultQty fills 1 only into an empty quantity, so a quantity the user has
                // already typed is kept.
                if ((ZenbeVia.Settings.InventorySettings.SetDefaultQty))
                {
                    if ((dgvInventory.CurrentRow.Cells["BillingQty"].FormattedValue.ToString() == ""))
                    {
                        dgvInventory.CurrentRow.Cells["BillingQty"].Value = "1";
                    }
                }
                // A weighing-scale quantity, or the forced 1 for price barcodes, runs after the
                // default above, so it always wins.
                if ((SchemeQty > 0))
                    dgvInventory.CurrentRow.Cells["BillingQty"].Value = SchemeQty.ToString();
                // Location is filled only when its column is visible. The quantity-scheme branch
                // further down may overwrite it with a scheme description.
                if ((dgvInventory.Columns["Location"].Visible))
                {
                    dgvInventory.CurrentRow.Cells["Location"].Value = new IxdeNex.Masters.Products().GetProductWarehouseStockdetails(dgvInventory.CurrentRow.Cells["ProductCode"].Value.ToString(), cbWarehouse.SelectedValue.ToString());
                }
                // Amounts are the unit value times the multiplier. The alternative discount case
                // applies only when AlternativePrice1 is zero, and then uses BillingMRP and
                // SchemeDiscount from the product row.
                if ((IsAlternateDisc))
                {
                    if ((ZenbeVia.General.Val(tmpTable.Rows[0]["AlternativePrice1"].ToString()) == 0))
                    {
                        if ((tmpStock > 0))
                        {
                            var alternativePrice = ZenbeVia.General.Val(tmpTable.Rows[0]["BillingMRP"].ToString());
                            var schemeDiscount = ZenbeVia.General.Val(tmpTable.Rows[0]["SchemeDiscount"].ToString());
                            dgvInventory.CurrentRow.Cells["BillAmt"].Value = alternativePrice * tmpStock;
                            dgvInventory.CurrentRow.Cells["NetAmt"].Value = schemeDiscount * tmpStock;
                        }
                    }
                }
                else if ((IsAlternatePrice))
                {
                    if ((ZenbeVia.General.Val(tmpTable.Rows[0]["AlternativeDiscount1"].ToString()) == 0))
                    {
                        if ((tmpStock > 0))
                        {
                            var alternativePrice = ZenbeVia.General.Val(tmpTable.Rows[0]["AlternativePrice1"].ToString());
                            var schemeDiscount = ZenbeVia.General.Val(tmpTable.Rows[0]["AlternativeDiscount"].ToString());
                            dgvInventory.CurrentRow.Cells["BillAmt"].Value = alternativePrice * tmpStock;
                            dgvInventory.CurrentRow.Cells["NetAmt"].Value = schemeDiscount * tmpStock;
                        }
                    }
                }
                else
                {
                    // For a plain match with a multiplier, such as a unit barcode with Qty 6,
                    // AlternativePrice1 10 and AlternativeDiscount 9, BillAmt becomes 60 and
                    // NetAmt becomes 54. Without a multiplier, BillAmt is just the formatted
                    // BillingMRP.
                    if (tmpStock > 0)
                    {
                        var alternatePrice = ZenbeVia.General.Val(tmpTable.Rows[0]["AlternativePrice1"].ToString());
                        var schemeDiscount = ZenbeVia.General.Val(tmpTable.Rows[0]["AlternativeDiscount"].ToString());
                        dgvInventory.CurrentRow.Cells["BillAmt"].Value = alternatePrice * tmpStock;
                        dgvInventory.CurrentRow.Cells["NetAmt"].Value = schemeDiscount * tmpStock;
                    }
                    else
                    {
                        dgvInventory.CurrentRow.Cells["BillAmt"].Value = ZenbeVia.General.Val(tmpTable.Rows[0]["BillingMRP"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                    }
                }
                dgvInventory.CurrentRow.Cells["Stock"].Value = tmpTable.Rows[0]["StockQty"].ToString();
                // tmpStock now holds the price-category sales price for this product, the selected
                // category and the integer billing quantity. A zero result leaves BillAmt as
                // computed above.
                tmpStock = 0.0;
                tmpStock = new IxdeNex.Masters.Products().GetProductPriceCategorySalesPrice(System.Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductId"].Value), System.Convert.ToInt32(cbPriceCategory.SelectedValue), System.Convert.ToInt32(dgvInventory.CurrentRow.Cells["BillingQty"].Value));
                // A non-zero category price replaces BillAmt. With schemes maintained, DISCOUNT2
                // gets the larger of the category discount and the scheme discount; for example,
                // category 5 and scheme 8 give 8.
                if ((tmpStock != 0))
                {
                    dgvInventory.CurrentRow.Cells["BillAmt"].Value = tmpStock;
                    double PriceCategoryDiscount = 0;
                    PriceCategoryDiscount = new IxdeNex.Masters.Products().GetProductPriceCategorySalesDiscount(System.Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductId"].Value), System.Convert.ToInt32(cbPriceCategory.SelectedValue), System.Convert.ToInt32(dgvInventory.CurrentRow.Cells["BillingQty"].Value));
                    if ((ZenbeVia.Settings.InventorySettings.MaintainSchemes))
                    {
                        LoadSchemeDiscount(System.Convert.ToInt64(tmpTable.Rows[0]["ProductID"].ToString()));
                        if ((PriceCategoryDiscount < SchemeDiscount))
                        {
                            PriceCategoryDiscount = SchemeDiscount;
                        }
                    }
                    dgvInventory.CurrentRow.Cells["DISCOUNT2"].Value = PriceCategoryDiscount;
                }
                // LoadSchemeDiscount sets the form's SchemeDiscount field, which is read right
                // after the call. Only when it is zero is a special rate tried, and only when that
                // rate is also zero is a quantity-discount scheme tried.
                if ((ZenbeVia.Settings.InventorySettings.MaintainSchemes))
                {
                    LoadSchemeDiscount(System.Convert.ToInt64(tmpTable.Rows[0]["ProductID"].ToString()));
                    dgvInventory.CurrentRow.Cells["SCHEMEDISCOUNT"].Value = SchemeDiscount;
                    //Load Product Special Rate
                    if ((SchemeDiscount == 0))
                    {
                        //Load Product Special Rate
                        double specialRate = 0;
                        specialRate = LoadSpecialSchemePrice(System.Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductId"].Value), System.Convert.ToInt32(dgvInventory.CurrentRow.Cells["BillingQty"].Value));
                        if ((specialRate > 0))
                            dgvInventory.CurrentRow.Cells["OfferPrice"].Value = specialRate.ToString(ZenbeVia.General.GetNumericFormat());
                        if ((specialRate == 0))
                        {
                            //Load Product Quantity Discount Scheme
                            System.Data.DataTable _Table = new System.Data.DataTable();
                            _Table = LoadQtyDiscountScheme(System.Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductId"].Value), System.Convert.ToInt32(dgvInventory.CurrentRow.Cells["BillingQty"].Value));
                            // The first scheme row supplies OfferPrice, a Location description and
                            // DISCOUNT. The "0" prefix lets empty UOMQty or FreeQty read as 0, and
                            // a free-quantity rule is applied to this row only when both values
                            // are positive.
                            if ((_Table.Rows.Count > 0))
                            {
                                dgvInventory.CurrentRow.Cells["OfferPrice"].Value = _Table.Rows[0]["SchemeDiscount"].ToString();
                                dgvInventory.CurrentRow.Cells["Location"].Value = _Table.Rows[0]["Description"].ToString();
                                dgvInventory.CurrentRow.Cells["DISCOUNT"].Value = dgvInventory.CurrentRow.Cells["OfferPrice"].Value;
                                if ((System.Convert.ToInt32("0" + _Table.Rows[0]["UOMQty"].ToString()) > 0 && System.Convert.ToInt32("0" + _Table.Rows[0]["FreeQty"].ToString()) > 0))
                                {
                                    ApplyQtyDiscount(System.Convert.ToInt32("0" + _Table.Rows[0]["UOMQty"].ToString()), System.Convert.ToInt32("0" + _Table.Rows[0]["FreeQty"].ToString()), dgvInventory.CurrentRow.Index);
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Without schemes, the scheme discount is stored as the text "0.000", not as a
                    // number.
                    dgvInventory.CurrentRow.Cells["SCHEMEDISCOUNT"].Value = "0.000";
                }
                // The last sales rate to the party is used only for parties that are neither a
                // cash-in-hand nor a bank ledger. Only a positive rate replaces BillingMRP.
                if ((ZenbeVia.Settings.InventorySettings.LoadCustomerLastRate))
                {
                    if (!new CydaVo.Masters.AccountLedgers().IsCashInHandLedger(System.Convert.ToInt64(cbParty.SelectedValue)) && !new CydaVo.Masters.AccountLedgers().IsBankLedger(System.Convert.ToInt64(cbParty.SelectedValue)))
                    {
                        double prate = 0;
                        prate = new IxdeNex.Masters.Products().GetPartyLastSalesRate(dgvInventory.CurrentRow.Cells["ProductCode"].Value.ToString(), cbParty.SelectedValue.ToString(), dgvInventory.CurrentRow.Cells["BillingQty"].Value.ToString());
                        if ((prate > 0))
                        {
                            dgvInventory.CurrentRow.Cells["BillingMRP"].Value = prate;
                        }
                    }
                }
                // BillingRate copies BillAmt after all the price overrides above, so it reflects
                // the last one applied.
                dgvInventory.CurrentRow.Cells["BillingRate"].Value = dgvInventory.CurrentRow.Cells["BillAmt"].Value;
                double tmpTAX = 0.0;
                double tmpRATE = 0.0;

                // CGST alone is used as the tax rate here. When it is positive and the
                // rate-before-tax option is checked, NetRate = BillingRate / (1 + CGST / 100). For
                // example, 105 at 5 gives 100. The "0" prefix turns "2.5" into "02.5", which still
                // parses as 2.5.
                tmpTAX = System.Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["CGST"].Value.ToString());
                if ((tmpTAX > 0 & chkShowRateBeforeTax.Checked))
                {
                    tmpRATE = System.Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["BillingRate"].Value.ToString()) / (1 + tmpTAX / 100.0);
                    dgvInventory.CurrentRow.Cells["NetRate"].Value = tmpRATE.ToString(ZenbeVia.General.GetNumericFormat());
                }
                ZenbeVia.General.ShowPoleDisplay(dgvInventory.CurrentRow.Cells["ProductCode"].Value.ToString(), "Rs." + dgvInventory.CurrentRow.Cells["BillingMRP"].Value.ToString());
                if ((Disc > 0))
                    dgvInventory.CurrentRow.Cells["Discount"].Value = Disc.ToString();
                // The row header shows a 1-based row number.
                dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();
                if ((chkShowProductInfoPopus.Checked))
                {
                    RefreshProductInfo(tmpTable.Rows[0]["ProductCode"].ToString());
                }
                // In normal mode, a row that already has a quantity sends the cursor to the first
                // writable column of the next row. Otherwise the cursor stays on this row's
                // BillingQty so a quantity can be entered.
                if ((!chkQtyAfterBarcode.Checked & !chkAutoIncrement.Checked))
                {
                    if ((ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["BillingQty"].Value) > 0))
                    {
                        dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                    }
                    else
                    {
                        dgvInventory.CurrentCell = dgvInventory[dgvInventory.Columns["BillingQty"].Index, dgvInventory.CurrentCell.RowIndex];
                    }
                }
                else
                {
                    #region "Auto Increment/Auto Qty Increment"
                    #region 'GoTo Last Free Row
                    // FirstFreeRow bounds the scan, so only rows before the first free row are
                    // checked for an existing line of the same product.
                    long _rowCount = 0;
                    _rowCount = dgvInventory.FirstFreeRow;
                    #endregion
                    int _lastDataColIndex;
                    // Auto-increment merges a repeated product and batch into its earlier row
                    // instead of adding a new line. The current row is skipped so the scan cannot
                    // match itself.
                    if ((chkAutoIncrement.Checked && dgvInventory.CurrentRow.Cells["ProductCode"].FormattedValue == ""))
                    {
                        string _unit = tmpTable.Rows[0]["Unit"].ToString();
                        string _productCode = tmpTable.Rows[0]["ProductCode"].ToString();
                        string _batch = dgvInventory.Rows[dgvInventory.CurrentRow.Index].Cells["Batch"].FormattedValue.ToString();
                        int _i = 0;
                        for (_i = 0; _i <= _rowCount - 1; _i++)
                        {
                            if ((_i == dgvInventory.CurrentRow.Index))
                                continue;
                            if ((dgvInventory.Rows[_i].Cells["ProductCode"].FormattedValue.ToString() == _productCode && _batch == dgvInventory.Rows[_i].Cells["Batch"].FormattedValue.ToString()))
                            {
                                // With no unit, the earlier row's quantity goes up by 1; for
                                // example, "3" becomes "03" + 1 = 4. The cursor moves there so
                                // that CalculateRowAmount(-1) recalculates that row, then the
                                // scanned row is cleared and the cursor returns to it.
                                if ((_unit == ""))
                                {
                                    int _oldRow = dgvInventory.CurrentRow.Index;
                                    dgvInventory.Rows[_i].Cells["BillingQty"].Value = (System.Convert.ToDouble("0" + dgvInventory.Rows[_i].Cells["BillingQty"].Value) + 1).ToString();
                                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, _i];
                                    CalculateRowAmount(-1);
                                    dgvInventory.ClearRow(_oldRow);
                                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, _oldRow];
                                    txtData.Text = "";
                                    return;
                                }
                                else if ((dgvInventory.Rows[_i].Cells["Unit"].FormattedValue.ToString().IndexOf(_unit) == -1))
                                {
                                    int _oldRow = dgvInventory.CurrentRow.Index;
                                    dgvInventory.Rows[_i].Cells["BillingQty"].Value = (System.Convert.ToDouble("0" + dgvInventory.Rows[_i].Cells["BillingQty"].Value) + 1).ToString();
                                    dgvInventory.Rows[_i].Cells["StockQty"].Value = dgvInventory.Rows[_i].Cells["Unit"].Value + "/" + _unit;
                                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, _i];
                                    CalculateRowAmount(-1);
                                    dgvInventory.ClearRow(_oldRow);
                                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, _oldRow];
                                    return;
                                }
                                else
                                {
                                    // The same unit already present is reported with its 1-based
                                    // row number, and the scanned row is cleared rather than
                                    // merged.
                                    ZenbeVia.General.ShowMessageBox("Similar items Exists in Row No=" + (_i + 1), "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                                    dgvInventory.ClearRow(dgvInventory.CurrentRow.Index);
                                    txtData.Text = "";
                                    return;
                                }
                            }
                        }
                    }
                    // The cursor goes to the next visible column after BillingMRP. A positive
                    // DISCOUNT under auto-increment forces -1, so the cursor moves away from the
                    // price columns.
                    _lastDataColIndex = dgvInventory.GetNextVisibleColumn("Next", dgvInventory.Columns["BillingMRP"].Index);
                    if ((ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["DISCOUNT"].Value) > 0 & chkAutoIncrement.Checked))
                    {
                        _lastDataColIndex = -1;
                    }
                    if ((_lastDataColIndex != -1))
                    {
                        dgvInventory.CurrentCell = dgvInventory[_lastDataColIndex, dgvInventory.CurrentCell.RowIndex];
                    }
                    else
                    {
                        // With positive OtherCharges, the cursor jumps to the first free row for
                        // the next scan. Otherwise it moves to BatchNo on this row.
                        if ((ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["OtherCharges"].Value) > 0))
                        {
                            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.FirstFreeRow];
                        }
                        else
                        {
                            dgvInventory.CurrentCell = dgvInventory[dgvInventory.Columns["BatchNo"].Index, dgvInventory.CurrentCell.RowIndex];
                        }
                    }
                    #endregion
                }
                // The order matters: the add right enables Save, and then a disabled
                // inventory-entry setting turns Save, Edit and Delete off regardless.
                if ((ZenbeVia.UserRights.HasAddRight(this.FormCode)))
                    btnSave.Enabled = true;
                if ((!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry))
                {
                    btnSave.Enabled = false;
                    btnEdit.Enabled = false;
                    btnDelete.Enabled = false;
                }
                dgvInventory.ShowAutoSummary = bkpAutoSummary;
            }
            else
            {
                // This is the remaining case, reached when none of the tests above matched. More
                // than one row returns without any message. No rows clears BarCode and ProductCode
                // and moves the cursor to BillingMRP in barcode mode, or back to BarCode in
                // product-code mode.
                if ((tmpTable.Rows.Count > 1))
                {
                    return;
                }
                if ((tmpTable.Rows.Count == 0))
                {
                    dgvInventory.CurrentRow.Cells["BarCode"].Value = "";
                    dgvInventory.CurrentRow.Cells["ProductCode"].Value = "";
                    if ((!UseProductCode))
                    {
                        dgvInventory.CurrentCell = dgvInventory["BillingMRP", dgvInventory.CurrentCell.RowIndex];
                    }
                    else
                    {
                        dgvInventory.CurrentCell = dgvInventory["BarCode", dgvInventory.CurrentCell.RowIndex];
                    }
                    // If the first attempt to play the error sound throws, playing is tried once
                    // more outside any handler, so a second failure propagates to the caller.
                    try
                    {
                        System.Media.SoundPlayer mySoundPlayer = new System.Media.SoundPlayer(System.Environment.CurrentDirectory.ToString() + "\\Sound\\Error.WAV");
                        mySoundPlayer.Play();
                    }
                    catch (System.Exception ex)
                    {
                        new System.Media.SoundPlayer(System.Environment.CurrentDirectory.ToString() + "\\Sound\\Error.WAV").Play();
                    }
                }
            }
            #endregion
        }
        #endregion
    }
}
