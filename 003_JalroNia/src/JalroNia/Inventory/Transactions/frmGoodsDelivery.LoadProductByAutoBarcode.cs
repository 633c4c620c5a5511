/*
 * Fills the current row of the goods-delivery grid with a product's details from what the user
 * typed or scanned. It loads candidate products once for the code, unit and warehouse. It then
 * narrows them with a chain of DataView filters and stops at the first that matches: product id or
 * code, then the name cell read as code, name and barcode, then a database lookup of unit
 * barcodes. One match fills the row's cells and works out its price from unit conversion, price
 * category, the customer's last rate and tax, then moves the cursor or merges the scan into an
 * existing row. Several matches go to a batch grid, and no match can open a search popup. The
 * grid's auto-summary stays off throughout and is restored in a finally block.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using static ZenbeVia.Settings;
using System.Security.Cryptography;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Security.Cryptography.X509Certificates;
using ValvoLio;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using CydaVo;
using IxdeNex.Masters;
using DevExpress.XtraGrid.Columns;
using CydaVo.Masters;
using DevExpress.XtraEditors.Controls;


namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
	public partial class frmGoodsDelivery : ZenbeVia.Windows.Forms.Form
	{
	    /// <summary>
	    /// UseProductCode false filters candidates by the hidden product id cell. True filters by
	    /// the typed code and enables the popup-search exits below.
	    /// </summary>
	    private void LoadProductDetailsByAutoBarcode(bool UseProductCode = false)
	        {
	            // Multiplier for prices and conversion rate when the match came through a unit
	            // barcode or unit details. It stays 0, meaning no scaling, unless one of those
	            // lookups sets it.
	            double pOverriddenRate = 0;
	            DataView dvProduct = new DataView();
	            double tProductDiscount = 0;
	            string tProduct = dgvInventory.CurrentRow.Cells["dgvtxtPCode"].FormattedValue.ToString();
	            string unitname = "";
	            // The unit cell's formatted value is preferred, and the unit name cell is read
	            // only when it is empty.
	            unitname = dgvInventory.CurrentRow.Cells["dgvtxtUnit"].FormattedValue.ToString();
	            if(unitname=="")
	                unitname = dgvInventory.CurrentRow.Cells["dgvtxtUnitName"].FormattedValue.ToString();
	            // Warehouse 1 is used when warehouses are not maintained. The "0" prefix makes an
	            // empty selection convert to 0 instead of throwing, e.g. "0"+"" gives 0 and
	            // "0"+"7" gives 7.
	            long productWarehouseId = 1;
	            if(InventorySettings.MaintainWarehouse)
	                productWarehouseId = Convert.ToInt64("0" + cbWarehouse.SelectedValue);
	            if (InventorySettings.EnableMultiWarehouseBilling)
	            {
	                // Under multi-warehouse billing, a positive number kept in the serial-number
	                // cell's Tag replaces the warehouse chosen above.
	                if(Convert.ToInt64("0"+dgvInventory.CurrentRow.Cells["dgvtxtItemSerialNo"].Tag) > 0)
	                {
	                    productWarehouseId = Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells["dgvtxtItemSerialNo"].Tag);//USED FOR SERIAL NO BASED TRANSACTIONS
	                }
                }
	            // All candidates are fetched once; every filter below runs on this view in memory
	            // without another query.
	            dvProduct = new Products().GetProductsForSalesTransactionsByCode(dgvInventory.CurrentRow.Cells["dgvtxtPCode"].FormattedValue.ToString(), unitname, productWarehouseId, VOUCHERTYPE, false).DefaultView;
	            // Saved so the finally block can put back whatever setting the grid had before.
	            bool tAutoSummary = dgvInventory.ShowAutoSummary;
	            // Turned off while the row is filled, and restored when the method leaves.
	            dgvInventory.ShowAutoSummary = false;
	            try
	            {
	            if (UseProductCode == false)
	            {
	                // Numeric comparison, so the id is passed through General.Val and needs no
	                // quotes.
	                dvProduct.RowFilter = "ProductID = " + General.Val(dgvInventory.CurrentRow.Cells["dgvtxtProductId"].Value.ToString());
	            }
	            else
	            {
	                // Single quotes are doubled so a code containing an apostrophe stays a valid
	                // string literal in the RowFilter expression.
	                dvProduct.RowFilter = "ProductCode = '" + dgvInventory.CurrentRow.Cells["dgvtxtPCode"].Value.ToString().Replace("'", "''") + "'";
	            }
	            // ToTable copies the filtered rows, so dt is a snapshot and each later refilter
	            // needs its own ToTable call.
	            System.Data.DataTable dt = dvProduct.ToTable();
                if (UseProductCode)
                {
                    // In code mode, no match with popup search on and text in txtData opens the
                    // code search popup and abandons the fill.
                    if(dt.Rows.Count==0 && InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim()!="")
                    {
                        ShowProductSearchPopupWindow("dgvtxtPCode");
                        return;
                    }
                    else
                    {
                        // Even with a match, when multi-warehouse billing is on and no warehouse
                        // has been picked in the popup yet (last selected id 0), the name popup is
                        // shown so the user can pick one.
                        if (InventorySettings.UsePopupWindowForItemSearch
                            && InventorySettings.EnableMultiWarehouseBilling && General.LastSelectedWarehouseIDOfItemPopupsSearch==0
                            && txtData.Text.Trim() != "")
                        {
                            ShowProductSearchPopupWindow("dgvtxtPName");
                            return;
                        }
                    }
                }
	            bool renamedGridItem = false;
	            // Treats the name cell text as a product code. A hit here sets renamedGridItem,
	            // which later skips the unit conversion block.
	            if (dt.Rows.Count == 0)
	            {
	                dvProduct.RowFilter = "";
	                dvProduct.RowFilter = "ProductCode = '" + dgvInventory.CurrentRow.Cells["dgvtxtPName"].Value.ToString().Replace("'", "''") + "'";
	                dt = dvProduct.ToTable();
	                if (dt.Rows.Count > 0)//renamed
	                    renamedGridItem = true;
	            }
	            // Same code filter as above. It runs only when that filter found nothing, so dt
	            // stays empty and the chain goes on to name and barcode.
	            if (dt.Rows.Count == 0)
	            {
	                dvProduct.RowFilter = "";
	                dvProduct.RowFilter = "ProductCode = '" + dgvInventory.CurrentRow.Cells["dgvtxtPName"].Value.ToString().Replace("'", "''") + "'";
	                dt = dvProduct.ToTable();
	            }
	            if (dt.Rows.Count == 0)
	            {
	                dvProduct.RowFilter = "";
	                // Exact product name match, still read from the name cell.
	                dvProduct.RowFilter = "ProductName='" + dgvInventory.CurrentRow.Cells["dgvtxtPName"].Value.ToString().Replace("'", "''") + "'";
	                dt = dvProduct.ToTable();
	            }
	            if (dt.Rows.Count == 0)
	            {
	                dvProduct.RowFilter = "";
	                // Exact barcode match against the name cell text.
	                dvProduct.RowFilter = "BarCode='" + dgvInventory.CurrentRow.Cells["dgvtxtPName"].Value.ToString().Replace("'", "''") + "'";
	                dt = dvProduct.ToTable();
	            }
                bool isUnitBarcode = false;
	            if (dt.Rows.Count == 0)
	            {
                    // Last resort: unit barcodes are queried from the database using the code cell
                    // and the selected warehouse. One row supplies its ConversionRate as
                    // pOverriddenRate and marks the match as a unit barcode. More than one row
                    // returns and leaves the row untouched.
                    dt = new Products().GetProducts_UnitsForBarCode(dgvInventory.CurrentRow.Cells["dgvtxtPCode"].FormattedValue.ToString(),cbWarehouse.SelectedValue.ToString());
                    if (dt.Rows.Count == 1)
                    {
                        pOverriddenRate = General.Val(dt.Rows[0]["ConversionRate"].ToString());
                        isUnitBarcode = true;
	                }
	                else if (dt.Rows.Count > 1)
	                {
	                    return;
	                }
                }
                // Still nothing: the popup search is offered when enabled and text was typed.
                // Otherwise control reaches the final else, which clears quantity and price.
                if (dt.Rows.Count == 0)
                {
                    if (InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                    {
                        ShowProductSearchPopupWindow("dgvtxtPCode");
                        return;
                    }
                }
                // Several matches open the batch grid, seeded with the first row's id and a
                // "code|name" caption.
                if (dt.Rows.Count > 1)
	                LoadBatchGridToShowMultiProducts(Convert.ToInt64(dt.Rows[0]["Productid"].ToString()), dt.Rows[0]["ProductCode"].ToString() + "|" + dt.Rows[0]["ProductName"].ToString());
	            else if (dt.Rows.Count == 1)
	            {
	                // The duplicate check runs only when messages are on and auto-increment is
	                // off, because auto-increment merges repeats further down. A true result from
	                // CheckDuplicateItem abandons the fill.
	                if (chkDuplicationMessage.Checked && !chkAutoIncrement.Checked)
	                    if (CheckDuplicateItem(dt.Rows[0]["ProductCode"].ToString(), dt.Rows[0]["ProductId"].ToString())) return;
	                dgvInventory.CurrentRow.Cells["dgvtxtPCode"].Value = dt.Rows[0]["ProductCode"].ToString();
	                dgvInventory.CurrentRow.Cells["dgvtxtModel"].Value = dt.Rows[0]["ModelNostatic"].ToString();
	                dgvInventory.CurrentRow.Cells["dgvtxtPName"].Value = dt.Rows[0]["ProductNameStatic"].ToString();
	                dgvInventory.CurrentRow.Cells["dgvtxtProductId"].Value = dt.Rows[0]["ProductId"].ToString();
	                dgvInventory.CurrentRow.Cells["dgvtxtUnit"].Value = dt.Rows[0]["Unitid"].ToString();
	                dgvInventory.CurrentRow.Cells["dgvtxtUnitName"].Value = dt.Rows[0]["UnitName"].ToString();
	                dgvInventory.CurrentRow.Cells["dgvtxtDescription"].Value = dt.Rows[0]["Description"].ToString();
	                dgvInventory.CurrentRow.Cells["dgvtxtProductType"].Value = dt.Rows[0]["ProductType"].ToString();
	                dgvInventory.CurrentRow.Cells["dgvtxtUnit"].Tag = "";
	                dgvInventory.CurrentRow.Cells["dgvtxtProductCategory"].Value = dt.Rows[0]["CategoryName"].ToString();
	                dgvInventory.CurrentRow.Cells["dgvtxtProductGroup"].Value = dt.Rows[0]["Groupname"].ToString();
	                dgvInventory.CurrentRow.Cells["dgvtxtSubGroup"].Value = dt.Rows[0]["SubGroupName"].ToString();
	                dgvInventory.CurrentRow.Cells["dgvtxtBrand"].Value = dt.Rows[0]["Brandname"].ToString();
	                dgvInventory.CurrentRow.Cells["dgvtxtPackingSize"].Value = dt.Rows[0]["PackingSize"].ToString();
	                dgvInventory.CurrentRow.Cells["dgvtxtMRP"].Value = dt.Rows[0]["MRP"].ToString();
	                dgvInventory.CurrentRow.Cells["dgvtxtSize"].Value = dt.Rows[0]["Size"].ToString();
	                // The price is written several times below and the last write wins. The order
	                // is base sales price, unit-rate scaling, unit NewRate, price category, then
	                // tax conversion.
	                dgvInventory.CurrentRow.Cells["dgvtxtPrice"].Value = General.Val(dt.Rows[0]["SalesPrice"].ToString()).ToString(General.GetNumericFormat());
	                dgvInventory.CurrentRow.Cells["dgvtxtWholeSalesPrice"].Value = dt.Rows[0]["WholesalesPrice"].ToString();
	                // The default quantity of 1 is set only when the cell is empty, so a quantity
	                // already typed survives.
	                if (ZenbeVia.Settings.InventorySettings.SetDefaultQty)
	                {
	                    if (dgvInventory.CurrentRow.Cells["dgvtxtQty"].FormattedValue.ToString() == "")
	                    {
	                        dgvInventory.CurrentRow.Cells["dgvtxtQty"].Value = "1";
	                    }
	                }
	                if (tProductDiscount > 0)
	                    dgvInventory.CurrentRow.Cells["dgvtxtLineDiscountPercentage"].Value = tProductDiscount.ToString();
	                // The stock query runs only when its column is shown.
	                if (dgvInventory.Columns["LblAvailableStock"].Visible)
	                {
	                    dgvInventory.CurrentRow.Cells["LblAvailableStock"].Value = new Products().GetProductWarehouseStockdetails(
	                        dgvInventory.CurrentRow.Cells["dgvtxtProductId"].Value.ToString(), cbWarehouse.SelectedValue.ToString());
	                }
	                dgvInventory.CurrentRow.Cells["dgvtxtBarcode"].Value = dt.Rows[0]["BarCode"].ToString();
	                dgvInventory.CurrentRow.Cells["dgvtxtConversionRate"].Value = General.Val(dt.Rows[0]["ConversionRate"].ToString());
	                // Example: SalesPrice 10 with rate 12 gives price 120, and the wholesale price
	                // is scaled the same way. These values are stored unformatted.
	                if (pOverriddenRate > 0)
	                {
	                    dgvInventory.CurrentRow.Cells["dgvtxtPrice"].Value = (General.Val(dt.Rows[0]["SalesPrice"].ToString()) * pOverriddenRate);
	                    dgvInventory.CurrentRow.Cells["dgvtxtWholeSalesPrice"].Value = (General.Val(dt.Rows[0]["WholesalesPrice"].ToString()) * pOverriddenRate);
	                }
	                else
	                    dgvInventory.CurrentRow.Cells["dgvtxtPrice"].Value = General.Val(dt.Rows[0]["SalesPrice"].ToString()).ToString(General.GetNumericFormat());
	                // For a unit barcode whose row carries a positive OverriddenRateonUnit, the
	                // price goes back to the unscaled SalesPrice.
	                if (isUnitBarcode && General.Val(dt.Rows[0]["OverriddenRateonUnit"].ToString()) > 0)
	                {
	                    dgvInventory.CurrentRow.Cells["dgvtxtPrice"].Value = General.Val(dt.Rows[0]["SalesPrice"].ToString()).ToString(General.GetNumericFormat());
	                }

	                // Runs only for a product matched on its own data (not a unit barcode, not the
	                // renamed path) with a positive conversion rate. It also needs the matched
	                // barcode to differ from UnitBarcode; then unit details are loaded for that
	                // code and barcode.
	                if (General.Val(dt.Rows[0]["ConversionRate"].ToString()) > 0 && !isUnitBarcode && !renamedGridItem)
	                {
	                    if (dt.Rows[0]["BarCode"].ToString() != dt.Rows[0]["UnitBarcode"].ToString())//unit barcode will not change conversion rate
	                    {
	                        DataSet dsUnit = new DataSet();
	                        dsUnit = new UnitofMeasures().LoadUnitDetails(dt.Rows[0]["ProductCode"].ToString(), dt.Rows[0]["BarCode"].ToString());
	                        // The first unit row gives the unit name and replaces pOverriddenRate
	                        // with its own conversion rate.
	                        if (dsUnit.Tables[0].Rows.Count > 0)
	                        {
	                            dgvInventory.CurrentRow.Cells["dgvtxtUnitName"].Value = dsUnit.Tables[0].Rows[0]["UnitName"].ToString();
	                            pOverriddenRate = Convert.ToDouble(dsUnit.Tables[0].Rows[0]["ConversionRate"].ToString());
	                        }
	                        // A positive NewRate becomes the price directly. Otherwise SalesPrice
	                        // is scaled by the unit rate, e.g. 10 × 6 gives 60.
	                        if (dsUnit.Tables[0].Rows.Count > 0 && Convert.ToDouble(dsUnit.Tables[0].Rows[0]["NewRate"]) > 0)
	                        {
	                            dgvInventory.CurrentRow.Cells["dgvtxtPrice"].Value = Convert.ToDouble(dsUnit.Tables[0].Rows[0]["NewRate"]).ToString(General.GetNumericFormat());
	                        }
	                        else
	                        {
	                            if (pOverriddenRate > 0)
	                                dgvInventory.CurrentRow.Cells["dgvtxtPrice"].Value = (General.Val(dt.Rows[0]["SalesPrice"].ToString()) * pOverriddenRate).ToString(General.GetNumericFormat());
	                        }
	                        dgvInventory.CurrentRow.Cells["dgvtxtBarcode"].Value = dt.Rows[0]["BarCode"].ToString();
	                        if (pOverriddenRate > 0)
	                        {
	                            // Conversion rate and wholesale price are multiplied by the unit
	                            // rate, e.g. row rate 1 and unit rate 6 give 6.
	                            dgvInventory.CurrentRow.Cells["dgvtxtConversionRate"].Value = (General.Val(dt.Rows[0]["ConversionRate"].ToString()) * pOverriddenRate);
	                            dgvInventory.CurrentRow.Cells["dgvtxtWholeSalesPrice"].Value = (General.Val(dt.Rows[0]["WholesalesPrice"].ToString()) * pOverriddenRate);
	                        }
	                    }
	                }
	                dgvInventory.CurrentRow.Cells["dgvtxtHSNCode"].Value = dt.Rows[0]["HSNCode"].ToString();
	                // The VAT percentage from an older quote is applied only for the matching
	                // database id and only when positive. It is written with six decimals.
	                if (General.DBID_VALUE == "CUSTOMER_DB_ID")
	                {
	                    if (OldQuoteVatPercentage > 0)
	                    {
                            dgvInventory.CurrentRow.Cells["dgvtxtVatPercentage"].Value = OldQuoteVatPercentage.ToString("###0.000000");
	                    }
	                }
	                //########Product Price Category Staret#######
	                double pProductPriceCategoryPrice = 0;
	                // The price category is looked up by product, selected category and unit id. A
	                // nonzero price replaces the row price, and the same category supplies the
	                // line discount percentage.
	                pProductPriceCategoryPrice = new Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["dgvtxtProductId"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue),Convert.ToInt32(dgvInventory.CurrentRow.Cells["dgvtxtUnit"].Value));
                    if (pProductPriceCategoryPrice != 0)
	                {
	                    dgvInventory.CurrentRow.Cells["dgvtxtPrice"].Value = pProductPriceCategoryPrice;
	                    double pProductPriceCategoryDisc = 0;
	                    pProductPriceCategoryDisc = new Products().GetProductPriceCategorySalesDiscount(Convert.ToInt64(dgvInventory.CurrentRow.Cells["dgvtxtProductId"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue),Convert.ToInt32(dgvInventory.CurrentRow.Cells["dgvtxtUnit"].Value));
	                    dgvInventory.CurrentRow.Cells["dgvtxtLineDiscountPercentage"].Value = pProductPriceCategoryDisc;
	                }
	                //########Product Price Category ENd########

	                bool pLastRateUsed = false;
	                dgvInventory.CurrentRow.Cells["dgvtxtLastPurchaseRate"].Value = dgvInventory.CurrentRow.Cells["dgvtxtWithTaxRate"].Value;
	                double pRate = 0;
	                // The VAT percent is read from the cell, and the "0" prefix turns an empty
	                // cell into 0, e.g. "5" becomes "05", which is 5.
	                pRate = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["dgvtxtVatPercentage"].Value.ToString());
	                if (ZenbeVia.Settings.InventorySettings.LoadCustomerLastRate)
	                {
	                    // The customer's last rate is used only for parties that are neither
	                    // cash-in-hand nor bank ledgers. A positive rate goes to the tax-rate
	                    // column if it is visible, otherwise to the discount column. pLastRateUsed
	                    // then steers the tax step.
	                    if (!new AccountLedgers().IsCashInHandLedger(Convert.ToInt64(cbParty.SelectedValue)) && !new AccountLedgers().IsBankLedger(Convert.ToInt64(cbParty.SelectedValue)))
	                    {
	                        double tRateSettings = 0;
	                        tRateSettings = new Products().GetPartyLastSalesRate(dgvInventory.CurrentRow.Cells["dgvtxtProductId"].Value.ToString(),
	                            cbParty.SelectedValue.ToString(), dgvInventory.CurrentRow.Cells["dgvtxtUnit"].Value.ToString());
	                        if (ZenbeVia.General.Val(tRateSettings) > 0)
	                        {
	                            if (dgvInventory.Columns["dgvtxtTaxRate"].Visible)
	                            {
	                                dgvInventory.CurrentRow.Cells["dgvtxtTaxRate"].Value = tRateSettings;
	                            }
	                            else
	                            {
	                                dgvInventory.CurrentRow.Cells["dgvtxtLineDiscountPercentage"].Value = tRateSettings;
	                            }
	                            dgvInventory.CurrentRow.Cells["dgvtxtBarcode"].Value = ZenbeVia.General.Round(tRateSettings * (1 + (pRate / 100)));
	                            pLastRateUsed = true;
	                        }
	                    }
	                }
	                double tVAT = 0;
	                // When rates are shown after tax, with-tax rate = price × (1 + VAT/100), e.g.
	                // 100 at 5% gives 105. When shown before tax with a last rate, the price is
	                // the tax-rate cell times that factor.
	                if (pRate > 0 && !chkShowRateBeforeTax.Checked)
	                {
	                    double tRateWVAT = 0;
	                    tRateWVAT = General.Val(dgvInventory.CurrentRow.Cells["dgvtxtPrice"].Value.ToString()) * (1 + (pRate / 100));
	                    dgvInventory.CurrentRow.Cells["dgvtxtWithTaxRate"].Value = General.GetFormattedValue(tRateWVAT);
	                }
	                else if (pRate > 0 && chkShowRateBeforeTax.Checked && pLastRateUsed)
	                {
	                    double tRateWVAT = 0;
	                    tRateWVAT = General.Val(dgvInventory.CurrentRow.Cells["dgvtxtTaxRate"].Value.ToString()) * (1 + (pRate / 100));
	                    dgvInventory.CurrentRow.Cells["dgvtxtPrice"].Value = General.GetFormattedValue(tRateWVAT);
	                }
	                // When shown before tax without a last rate, price = with-tax rate ÷ (1 +
	                // VAT/100), e.g. 105 at 5% gives 100.
	                if (pRate > 0 && chkShowRateBeforeTax.Checked && !pLastRateUsed)
	                {
	                    tVAT = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["dgvtxtWithTaxRate"].Value.ToString()) / (1 + (pRate / 100));
	                    dgvInventory.CurrentRow.Cells["dgvtxtPrice"].Value = General.GetFormattedValue(tVAT);
	                }
	                // The row header shows the 1-based row number.
	                dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();
	                // Without quantity-after-barcode, the cursor jumps to the first writable
	                // column of the next row, ready for the next scan.
	                if (!chkQtyAfterBarcode.Checked)
	                {
	                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
	                }
	                else
	                {
	                    long nRows = 0;
	                    // FirstFreeRow bounds the scan to filled rows.
	                    nRows = dgvInventory.FirstFreeRow;
	                    if (chkAutoIncrement.Checked)
	                    {
	                        string pSerialNo = dt.Rows[0]["Serialno"].ToString();
	                        string pProduct = dt.Rows[0]["productCode"].ToString();
	                        // Auto-increment looks through the other filled rows for the same
	                        // product code. The first one found takes this scan and the current
	                        // row is cleared.
	                        for (int cRow = 0; cRow < nRows; cRow++)
	                        {
	                            if (cRow == dgvInventory.CurrentRow.Index) continue;
	                            if (dgvInventory.Rows[cRow].Cells["dgvtxtPCode"].FormattedValue.ToString() == pProduct)
	                            {
	                                // Without a serial number, the existing row's quantity goes up
	                                // by 1 and the scanned text is cleared.
	                                if (pSerialNo == "")
	                                {
	                                    int rindex = dgvInventory.CurrentRow.Index;
	                                    dgvInventory.Rows[cRow].Cells["dgvtxtQty"].Value = (Convert.ToDouble("0" + dgvInventory.Rows[cRow].Cells["dgvtxtQty"].Value) + 1).ToString();
	                                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, cRow];
	                                    // CalculateRowAmount works on the current cell's row, so
	                                    // the cursor moves to the merged row before the call and
	                                    // comes back to the cleared row afterwards.
	                                    CalculateRowAmount();
	                                    dgvInventory.ClearRow(rindex);
	                                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, rindex];
	                                    txtData.Text = "";
	                                    return;
	                                }
	                                else
	                                {
	                                    // With a serial number, the check is a substring search
	                                    // over that row's comma-joined serial list. An absent
	                                    // serial is appended and the quantity goes up by 1.
	                                    if (dgvInventory.Rows[cRow].Cells["dgvtxtItemSerialNo"].FormattedValue.ToString().IndexOf(pSerialNo) == -1)
	                                    {
	                                        int rindex = dgvInventory.CurrentRow.Index;
	                                        dgvInventory.Rows[cRow].Cells["dgvtxtQty"].Value = (Convert.ToDouble("0" + dgvInventory.Rows[cRow].Cells["dgvtxtQty"].Value) + 1).ToString();
	                                        dgvInventory.Rows[cRow].Cells["dgvtxtItemSerialNo"].Value = dgvInventory.Rows[cRow].Cells["dgvtxtItemSerialNo"].Value + "," + pSerialNo;
	                                        dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, cRow];
	                                        CalculateRowAmount();
	                                        dgvInventory.ClearRow(rindex);
	                                        dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, rindex];
	                                        return;
	                                    }
	                                    else
	                                    {
	                                        // A serial already listed shows the 1-based row that
	                                        // holds it, and the new row is cleared instead of
	                                        // merged.
	                                        General.ShowMessageBox("Alredy In Row : " + (cRow + 1));
	                                        dgvInventory.ClearRow(dgvInventory.CurrentRow.Index);
	                                        txtData.Text = "";
	                                        return;
	                                    }
	                                }
	                            }
	                        }
	                    }
	                    if (chkShowProductInfoPopus.Checked)
	                    {
	                        RefreshProductInfo(dt.Rows[0]["ProductId"].ToString());
	                    }
	                    // Finds the next visible column using the serial-number column name and
	                    // the code column's index. A result of -1 sends the cursor to the first
	                    // free row instead.
	                    int i = dgvInventory.GetNextVisibleColumn("dgvtxtItemSerialNo", dgvInventory.Columns["dgvtxtPCode"].Index);
	                    if (i != -1)
	                    {
	                        dgvInventory.CurrentCell = dgvInventory[i, dgvInventory.CurrentCell.RowIndex];
	                    }
	                    else
	                    {
	                        dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.FirstFreeRow];
	                    }
	                }
	                // Save is enabled only with add rights. Save, edit and delete are all disabled
	                // when inventory transaction entry is not maintained.
	                if (ZenbeVia.UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
	                if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
	                {
	                    btnSave.Enabled = false;
	                    btnEdit.Enabled = false;
	                    btnDelete.Enabled = false;
	                }
	                // Restored here on the normal fill path as well; the finally block restores it
	                // on every other exit.
	                dgvInventory.ShowAutoSummary = tAutoSummary;
	            }
	            else
	            {
	                if(dt.Rows.Count>1)
	                {
	                    return;
	                }
                    // No match: quantity and price are cleared and the cursor goes back to the
                    // cell matching the lookup mode, the code cell for id lookup and the name cell
                    // for code lookup.
                    if (dt.Rows.Count==0)
	                {
	                    dgvInventory.CurrentRow.Cells["dgvtxtQty"].Value = "";
	                    dgvInventory.CurrentRow.Cells["dgvtxtPrice"].Value = "";
	                    if (!UseProductCode)
	                    {
	                        dgvInventory.CurrentCell = dgvInventory["dgvtxtPCode", dgvInventory.CurrentCell.RowIndex];
	                    }
	                    else
	                    {
	                        dgvInventory.CurrentCell = dgvInventory["dgvtxtPName", dgvInventory.CurrentCell.RowIndex];
	                    }
	                }
	            }
	            }
	            finally
	            {
	                // Runs on every early return and on exceptions, so the grid never keeps
	                // auto-summary off.
	                dgvInventory.ShowAutoSummary = tAutoSummary;
	            }
	        }
	    }
	}
