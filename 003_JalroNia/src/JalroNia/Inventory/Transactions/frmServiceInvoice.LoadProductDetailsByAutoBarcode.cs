/*
 * Resolves what was typed or scanned into the current row of the dgvInventory grid into a product
 * and fills that row's cells for a service invoice. In grocery and medical mode the code first
 * decodes weighing-scale barcodes, taking a quantity or a price out of the code and writing the
 * rewritten barcode back to the cell. It then loads candidate products once and narrows them
 * through a chain of DataView filters, ending with a separate unit-barcode query, and stops at the
 * first step that yields rows. One row fills name, codes, units, rates, discounts and the
 * tax-adjusted amount, then moves focus on. Several rows open the batch grid, and none clears the
 * barcode cells.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using PPR;

using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using System.Data.SqlClient;



using DevExpress.XtraReports.UserDesigner;

using ValvoLio;



using IxdeNex.Masters;
using IxdeNex.Transactions;

using IxdeNex;

namespace JalroNia.Inventory.Transactions

{
    public partial class frmServiceInvoice : ZenbeVia.Windows.Forms.Form
    {

        private void LoadProductDetailsByAutoBarcode(Boolean UseProductCode = false)
        {
            // Conversion factor for the chosen unit. It stays 0 unless the unit-barcode query, a
            // unit's details or a barcode's Rate supplies one, and 0 means the plain Rate is used
            // as the amount.
            var Units = 0D;
            DataView dataView = new DataView();
            // Qty and Price are filled by the weighing decoders through ref. A value of 0 means
            // nothing was decoded, and only a positive value later overrides the Qty or ItemAmount
            // cell.
            double Qty = 0;
            double Price = 0;

            // Read once here. The decoders below may rewrite it, and every later lookup rereads
            // the cell so that it sees the rewritten code.
            string AutoBarcode = dgvInventory.CurrentRow.Cells["AutoBarCode"].FormattedValue.ToString();

            // Other business types skip decoding and look the text up as typed.
            if (ZenbeVia.Settings.MainSettings.BusinessType == "GROCERY" || ZenbeVia.Settings.MainSettings.BusinessType == "MEDICAL")
            {
                // The order of these branches decides which decoder runs. The first match wins.
                // 13-character codes starting with "1" carry a quantity under the "Type-EAN13"
                // setting and a price under the Prefix2DigitPrice setting.
                if (AutoBarcode.Length == 13 && ZenbeVia.Settings.InventorySettings.WeighingScaleBarcodeType == "Type-EAN13" && AutoBarcode.Substring(0, 1) == "1")
                {
                    GetQtyAndBarcodeWhegingBarcode(ref AutoBarcode, ref Qty, true);
                    dgvInventory.CurrentRow.Cells["AutoBarCode"].Value = AutoBarcode;
                }

                else if (AutoBarcode.Length == 13 && ZenbeVia.General.Val(ZenbeVia.Settings.InventorySettings.WeighingScaleBarcodeType) == (int)ZenbeVia.Settings.WeighingBarcodeTypes.Prefix2DigitPrice && AutoBarcode.Substring(0, 1) == "1")
                {
                    GetPriceAndBarcodeWhegingBarcode(ref AutoBarcode, ref Price, true);
                    Qty = 1;
                    dgvInventory.CurrentRow.Cells["AutoBarCode"].Value = AutoBarcode;
                }
                else if (AutoBarcode.Length == 14 && AutoBarcode.Substring(0, 3) == "210")
                {

                    // A 14-character code with the "210" prefix carries a quantity. This branch
                    // passes false where the two setting-driven branches above pass true.
                    GetQtyAndBarcodeWhegingBarcode(ref AutoBarcode, ref Qty, false);
                    dgvInventory.CurrentRow.Cells["AutoBarCode"].Value = AutoBarcode;
                }
                else if (AutoBarcode.Length == 14 && AutoBarcode.Substring(0, 2) == "MH")
                {

                    // Each price branch fixes Qty at 1, so the line counts as one item at the
                    // decoded price.
                    GetPriceAndBarcodeWhegingBarcode(ref AutoBarcode, ref Price, false);
                    Qty = 1;
                    dgvInventory.CurrentRow.Cells["AutoBarCode"].Value = AutoBarcode;
                }
                else if (AutoBarcode.Length == 13 && AutoBarcode.Substring(0, 2) == "MH")
                {

                    // 13-character "MH" codes go to the quantity decoder, whereas 14-character and
                    // longer "MH" codes go to the price decoder.
                    GetQtyAndBarcodeWhegingBarcode(ref AutoBarcode, ref Qty, false);
                    dgvInventory.CurrentRow.Cells["AutoBarCode"].Value = AutoBarcode;
                }
                else if (AutoBarcode.Length == 13 && AutoBarcode.Substring(0, 1) == "0")
                {
                    // Any other 13-character code starting with "0" is read as carrying a price.
                    GetPriceAndBarcodeWhegingBarcode(ref AutoBarcode, ref Price, false);
                    Qty = 1;
                    dgvInventory.CurrentRow.Cells["AutoBarCode"].Value = AutoBarcode;
                }
                else if (AutoBarcode.Length > 14 && AutoBarcode.Substring(0, 2) == "MH")
                {
                    // Lengths over 14 never meet the fixed-length branches above, so this branch
                    // catches every longer "MH" code.
                    GetPriceAndBarcodeWhegingBarcode(ref AutoBarcode, ref Price, false);
                    Qty = 1;
                    dgvInventory.CurrentRow.Cells["AutoBarCode"].Value = AutoBarcode;
                }


            }
            string Barcode = "";
            Barcode = dgvInventory.CurrentRow.Cells["ManualBarCode"].FormattedValue.ToString();

            // The manual barcode takes precedence for the query, and the auto barcode cell is the
            // fallback when it is blank.
            if (Barcode == "") Barcode = dgvInventory.CurrentRow.Cells["AutoBarCode"].FormattedValue.ToString();

            // Warehouse 1 is passed to the product query and to the stock lookup below. The
            // unit-barcode query instead uses the warehouse chosen in cbWarehouse.
            Int64 Wareho = 1;
            DataTable dtwd = new DataTable();
            // The product set is fetched once. All filters below run against this same DataView,
            // so a filter that finds nothing does not narrow the next one.
            dtwd = new Products().GetProductsForSalesTransactionsByCode(dgvInventory.CurrentRow.Cells["AutoBarCode"].FormattedValue.ToString(), Barcode, Wareho, VOUCHERTYPE, false);
            dataView = dtwd.DefaultView;
            // The auto summary is switched off while cells are filled and restored on every path
            // out of the lookup.
            Boolean AutoSummary = dgvInventory.ShowAutoSummary;
            dgvInventory.ShowAutoSummary = false;
            if (!UseProductCode)
            {
                // Val turns the cell text into a number, so "0123" is matched as "123". The
                // number is enclosed in quotes in the filter string.
                dataView.RowFilter = "ProductCode like '" + ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["AutoBarCode"].Value.ToString()) + "'";
            }
            else
            {
                // With UseProductCode the text is kept as typed in a Unicode literal. Single
                // quotes are doubled so that a code holding an apostrophe does not break the
                // filter expression.
                dataView.RowFilter = "ProductCode like N'" + dgvInventory.CurrentRow.Cells["AutoBarCode"].Value.ToString().Replace("'", "''") + "'";
            }

            // ToTable copies the filtered rows into a new table and leaves dataView on the full
            // result, so each step can replace dtwd freely.
            dtwd = dataView.ToTable();

            // Fallback to a name match. No wildcard is added, so the text must equal the whole
            // ProductName to match.
            if (dtwd.Rows.Count == 0)
            {
                dataView.RowFilter = "";
                dataView.RowFilter = "ProductName like N'" + dgvInventory.CurrentRow.Cells["AutoBarCode"].Value.ToString().Replace("'", "''") + "'";
                dtwd = dataView.ToTable();
            }
            // IsBarcodeAndQty and IsWeighingBarCode are set only when their filter finds rows, and
            // later filters run only while no rows are found, so at most one of them ends up true.
            bool IsBarcodeAndQty = false;
            if (dtwd.Rows.Count == 0)
            {
                dataView.RowFilter = "";
                // Matches on AutoBarcode or ManualBarcode set IsBarcodeAndQty. That flag later
                // takes the unit and amount from the row's Rate and SalesIncTaxRate columns.
                dataView.RowFilter = "AutoBarcode like '" + dgvInventory.CurrentRow.Cells["AutoBarCode"].Value.ToString().Replace("'", "''") + "'";
                dtwd = dataView.ToTable();
                if (dtwd.Rows.Count > 0) IsBarcodeAndQty = true;
            }
            if (dtwd.Rows.Count == 0)
            {
                dataView.RowFilter = "";
                dataView.RowFilter = "ManualBarcode like '" + dgvInventory.CurrentRow.Cells["AutoBarCode"].Value.ToString().Replace("'", "''") + "'";
                dtwd = dataView.ToTable();
                if (dtwd.Rows.Count > 0) IsBarcodeAndQty = true;
            }

            bool IsWeighingBarCode = false;
            if (dtwd.Rows.Count == 0)
            {
                dataView.RowFilter = "";
                // Matches on AlternateBarCode set IsWeighingBarCode. That flag later takes the
                // unit and amount from Rate and SalesRate instead.
                dataView.RowFilter = "AlternateBarCode like '" + dgvInventory.CurrentRow.Cells["AutoBarCode"].Value.ToString().Replace("'", "''") + "'";
                dtwd = dataView.ToTable();
                if (dtwd.Rows.Count > 0) IsWeighingBarCode = true;
            }
            if (dtwd.Rows.Count == 0)
            {
                dataView.RowFilter = "";
                dataView.RowFilter = "AutoBarcode like '" + dgvInventory.CurrentRow.Cells["AutoBarCode"].Value.ToString().Replace("'", "''") + "'";
                dtwd = dataView.ToTable();
                if (dtwd.Rows.Count > 0) IsWeighingBarCode = true;
            }
            if (dtwd.Rows.Count == 0)
            {
                dataView.RowFilter = "";
                dataView.RowFilter = "AutoBarcode like '" + dgvInventory.CurrentRow.Cells["AutoBarCode"].Value.ToString().Replace("'", "''") + "'";
                dtwd = dataView.ToTable();
            }



            #region Get product by unit barcode
            // The last resort is a separate query that looks the code up as a unit barcode in the
            // warehouse selected in cbWarehouse.
            if (dtwd.Rows.Count == 0)
            {
                dtwd = new Products().GetProducts_UnitsForBarCode(dgvInventory.CurrentRow.Cells["AutoBarCode"].FormattedValue.ToString(), cbWarehouse.SelectedValue.ToString());
                // A single hit supplies its Units factor and then flows into the single-row fill
                // below, which reads it with the same column names as the product query. Several
                // hits end the lookup with no product cells filled.
                if (dtwd.Rows.Count == 1) Units = ZenbeVia.General.Val(dtwd.Rows[0]["Units"].ToString());
                else if (dtwd.Rows.Count > 1)
                {
                    dgvInventory.ShowAutoSummary = AutoSummary;
                    return;
                }

            }
            #endregion


            // When several products share the code, the batch grid is opened for the first row's
            // ProductId with an "AutoBarCode - ProductName" caption, and this method returns
            // without filling the row.
            if (dtwd.Rows.Count > 1)
            {
                LoadBatchGridToShowMultiProducts(Convert.ToInt64(dtwd.Rows[0]["ProductId"].ToString()), dtwd.Rows[0]["AutoBarCode"].ToString() + " - " + dtwd.Rows[0]["ProductName"].ToString());
                dgvInventory.ShowAutoSummary = AutoSummary;
                return;
            }
            else if (dtwd.Rows.Count == 1)
            {

                // The row's own codes are swapped. The matched AutoBarCode moves into
                // ManualBarCode, and the ProductCode replaces what was typed in AutoBarCode.
                dgvInventory.CurrentRow.Cells["ManualBarCode"].Value = dtwd.Rows[0]["AutoBarCode"].ToString();
                dgvInventory.CurrentRow.Cells["ProductName"].Value = dtwd.Rows[0]["ProductName"].ToString();
                dgvInventory.CurrentRow.Cells["ProductId"].Value = dtwd.Rows[0]["ProductId"].ToString();
                dgvInventory.CurrentRow.Cells["AutoBarCode"].Value = dtwd.Rows[0]["ProductCode"].ToString();
                dgvInventory.CurrentRow.Cells["ProductCode"].Value = dtwd.Rows[0]["ProductCode"].ToString();
                dgvInventory.CurrentRow.Cells["Alternate_Unit"].Value = dtwd.Rows[0]["BatchUnitDimentionName"].ToString();
                dgvInventory.CurrentRow.Cells["Unit"].Value = dtwd.Rows[0]["ProductUnit"].ToString();
                dgvInventory.CurrentRow.Cells["BatchNo"].Value = dtwd.Rows[0]["BatchNumber"].ToString();
                // MRP seeds both RetailPrice and SalesRate.
                dgvInventory.CurrentRow.Cells["RetailPrice"].Value = dtwd.Rows[0]["MRP"].ToString();
                dgvInventory.CurrentRow.Cells["ReOrderPoint"].Value = dtwd.Rows[0]["ReOrderLevel"].ToString();
                dgvInventory.CurrentRow.Cells["SalesRate"].Value = dtwd.Rows[0]["MRP"].ToString();
                dgvInventory.CurrentRow.Cells["CompanyProductCode"].Value = dtwd.Rows[0]["CompanyProductCode"].ToString();


                // A blank Qty becomes 1 when the setting asks for it. A decoded weighing quantity
                // then overrides whatever value is there.
                if (ZenbeVia.Settings.InventorySettings.SetDefaultQty)
                {
                    if (dgvInventory.CurrentRow.Cells["Qty"].FormattedValue.ToString() == "")
                    {
                        dgvInventory.CurrentRow.Cells["Qty"].Value = "1";
                    }
                }

                if (Qty > 0)
                    dgvInventory.CurrentRow.Cells["Qty"].Value = Qty.ToString();

                // When the row carries a UnitId other than the base ProductUnit, that unit's name
                // and conversion factor replace the defaults. The Unit cell takes the UnitId even
                // if no details are found. Convert.ToInt32 throws if UnitId is not numeric.
                if (Convert.ToInt32(dtwd.Rows[0]["UnitId"].ToString()) > 0 && dtwd.Rows[0]["ProductUnit"].ToString() != dtwd.Rows[0]["UnitId"].ToString())
                {
                    DataSet dscon = new DataSet();
                    dscon = new UnitofMeasures().LoadUnitDetails(dtwd.Rows[0]["ProductCode"].ToString(), dtwd.Rows[0]["UnitId"].ToString());
                    if (dscon.Tables[0].Rows.Count > 0)

                    {
                        dgvInventory.CurrentRow.Cells["Alternate_Unit"].Value = dscon.Tables[0].Rows[0]["BatchUnitDimentionName"].ToString();
                        Units = Convert.ToDouble(dscon.Tables[0].Rows[0]["Units"].ToString());
                    }
                    dgvInventory.CurrentRow.Cells["Unit"].Value = dtwd.Rows[0]["UnitId"].ToString();

                }
                // For a barcode match, the Unit cell receives the row's Rate value and Units its
                // numeric value, and ItemAmount starts at SalesIncTaxRate.
                if (IsBarcodeAndQty)
                {
                    dgvInventory.CurrentRow.Cells["Alternate_Unit"].Value = dtwd.Rows[0]["AutoBarcode"].ToString();
                    dgvInventory.CurrentRow.Cells["Unit"].Value = dtwd.Rows[0]["Rate"].ToString();
                    Units = Convert.ToDouble(ZenbeVia.General.Val(dtwd.Rows[0]["Rate"].ToString()));
                    dgvInventory.CurrentRow.Cells["ItemAmount"].Value = ZenbeVia.General.Val(dtwd.Rows[0]["SalesIncTaxRate"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                }

                if (IsWeighingBarCode)
                {
                    dgvInventory.CurrentRow.Cells["Alternate_Unit"].Value = dtwd.Rows[0]["AlternateBarCode"].ToString();
                    dgvInventory.CurrentRow.Cells["Unit"].Value = dtwd.Rows[0]["Rate"].ToString();
                    Units = Convert.ToDouble(ZenbeVia.General.Val(dtwd.Rows[0]["Rate"].ToString()));
                    dgvInventory.CurrentRow.Cells["ItemAmount"].Value = ZenbeVia.General.Val(dtwd.Rows[0]["SalesRate"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                }

                // Amount fallback: a barcode match with a zero tax-inclusive rate, or a weighing
                // match with a zero SalesRate, and a positive Units gets ItemAmount set to Rate
                // times Units as an unformatted number.
                if (IsBarcodeAndQty)
                {
                    if (ZenbeVia.General.Val(dtwd.Rows[0]["SalesIncTaxRate"].ToString()) == 0)
                    {
                        if (Units > 0)
                        {
                            double dblQty = ZenbeVia.General.Val(dtwd.Rows[0]["Rate"].ToString());
                            dgvInventory.CurrentRow.Cells["ItemAmount"].Value = dblQty * Units;
                        }
                    }
                }
                else if (IsWeighingBarCode)
                {
                    if (ZenbeVia.General.Val(dtwd.Rows[0]["SalesRate"].ToString()) == 0)
                    {
                        if (Units > 0)
                        {
                            double dblQty = ZenbeVia.General.Val(dtwd.Rows[0]["Rate"].ToString());
                            dgvInventory.CurrentRow.Cells["ItemAmount"].Value = dblQty * Units;
                        }
                    }
                }
                else
                {
                    // For plain matches with a unit factor, for example Rate 10 and Units 12,
                    // ItemAmount is 120. With no factor, ItemAmount is the Rate, formatted.
                    if (Units > 0)
                    {
                        double dblQty = ZenbeVia.General.Val(dtwd.Rows[0]["Rate"].ToString());
                        dgvInventory.CurrentRow.Cells["ItemAmount"].Value = dblQty * Units;
                    }
                    else
                    {
                        dgvInventory.CurrentRow.Cells["ItemAmount"].Value = ZenbeVia.General.Val(dtwd.Rows[0]["Rate"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                    }
                }
                double QtyRate = 0;
                // Price-category lookup keyed by product code, selected category and unit. A
                // nonzero result replaces every amount chosen above and brings the category's
                // discount with it.
                QtyRate = new Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductCode"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["Unit"].Value));
                if (QtyRate != 0)
                {
                    dgvInventory.CurrentRow.Cells["ItemAmount"].Value = QtyRate;
                    double details = new Products().GetProductPriceCategorySalesDiscount(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductCode"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["Unit"].Value));
                    dgvInventory.CurrentRow.Cells["SalesDiscount"].Value = details;
                }
                // With schemes enabled, the category discount is raised to SchemeDiscount when
                // that is larger, which is read right after LoadSchemeDiscount is called with the
                // ProductId. For example, 5 against a scheme of 8 gives 8.
                if (QtyRate != 0)
                {
                    dgvInventory.CurrentRow.Cells["ItemAmount"].Value = QtyRate;
                    double details = new Products().GetProductPriceCategorySalesDiscount(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductCode"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["Unit"].Value));


                    if (ZenbeVia.Settings.InventorySettings.MaintainSchemes)
                    {
                        LoadSchemeDiscount(Convert.ToInt64(dtwd.Rows[0]["ProductId"].ToString()));
                        if (details < SchemeDiscount)
                        {
                            details = SchemeDiscount;
                        }
                    }
                    dgvInventory.CurrentRow.Cells["SalesDiscount"].Value = details;
                }
                else
                {
                    // Without a category price, the scheme alone decides SalesDiscount.
                    if (ZenbeVia.Settings.InventorySettings.MaintainSchemes)
                    {
                        LoadSchemeDiscount(Convert.ToInt64(dtwd.Rows[0]["ProductId"].ToString()));
                        dgvInventory.CurrentRow.Cells["SalesDiscount"].Value = SchemeDiscount;
                    }
                }
                // The Discount column receives the row's UnitName, which the tax step below reads
                // back as a percentage.
                dgvInventory.CurrentRow.Cells["Discount"].Value = dtwd.Rows[0]["UnitName"].ToString();

                // Stock is fetched only when the column is shown, so no query runs otherwise.
                if (dgvInventory.Columns["AvailableQty"].Visible)
                    dgvInventory.CurrentRow.Cells["AvailableQty"].Value = new Products().GetProductWarehouseStockdetails(dgvInventory.CurrentRow.Cells["ProductCode"].Value.ToString(), Wareho.ToString());

                // SalesPrice keeps the amount before any tax is taken out.
                dgvInventory.CurrentRow.Cells["SalesPrice"].Value = dgvInventory.CurrentRow.Cells["ItemAmount"].Value;
                double TaxAmount = 0;
                double TaxPer = 0;
                // Prefixing "0" makes a blank cell parse as 0 and leaves a number unchanged. For
                // example, "18" becomes "018", which is 18.
                TaxPer = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["Discount"].Value.ToString());
                // With rates shown before tax, the tax is divided back out of the tax-inclusive
                // price: 118 at 18 percent gives 118 / 1.18 = 100.
                if (TaxPer > 0 && chkShowRateBeforeTax.Checked)
                {
                    TaxAmount = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["SalesPrice"].Value.ToString()) / (1D + (TaxPer / 100D));
                    dgvInventory.CurrentRow.Cells["ItemAmount"].Value = TaxAmount.ToString(ZenbeVia.General.GetNumericFormat());
                }
                // A price decoded from a weighing barcode is applied last, so it overrides both
                // the category price and the tax adjustment.
                if (Price > 0)
                    dgvInventory.CurrentRow.Cells["ItemAmount"].Value = Price.ToString();
                // The row header shows a 1-based line number.
                dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();
                // Focus moves to the next visible column after ProductName. If there is none, it
                // moves to the first writable column of the next row.
                int cc = dgvInventory.GetNextVisibleColumn("", dgvInventory.Columns["ProductName"].Index);
                if (cc != -1)
                {
                    dgvInventory.CurrentCell = dgvInventory[cc, dgvInventory.CurrentCell.RowIndex];
                }
                else
                {
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                }

                if (chkShowProductInfoPopus.Checked)
                {
                    RefreshProductInfo(dtwd.Rows[0]["ProductId"].ToString());
                }
                // Rights are applied before the entry setting, so disabling entry always wins over
                // the add right for these buttons.
                if (ZenbeVia.UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
                if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
                {
                    btnSave.Enabled = false;
                    btnEdit.Enabled = false;
                    btnDelete.Enabled = false;
                }

                dgvInventory.ShowAutoSummary = AutoSummary;
            }

            else if (dtwd.Rows.Count > 1)
            {
                return;
            }
            else if (dtwd.Rows.Count == 0)
            {
                // With no match, both barcode cells are cleared. Focus goes to ProductName for a
                // barcode entry, or back to AutoBarCode when a product code was typed.
                dgvInventory.ShowAutoSummary = AutoSummary;
                dgvInventory.CurrentRow.Cells["AutoBarCode"].Value = "";
                dgvInventory.CurrentRow.Cells["ManualBarCode"].Value = "";
                if (!UseProductCode)
                {
                    dgvInventory.CurrentCell = dgvInventory["ProductName", dgvInventory.CurrentCell.RowIndex];
                }
                else
                {
                    dgvInventory.CurrentCell = dgvInventory["AutoBarCode", dgvInventory.CurrentCell.RowIndex];
                }


            }


        }

    }
}
