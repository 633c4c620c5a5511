/*
 * Fills the current row of the dgvInventory grid with product details for barcode printing, based
 * on the code typed into that row's ProductCode cell. It loads candidate products for that code
 * and department once. It then narrows them in memory through a fixed chain of filters: product id
 * or product code, then the exact barcode, then the barcode with suffixes, then the UPC barcode
 * with suffixes. If nothing matches, it either opens the search popup or falls back to a per-unit
 * barcode lookup. A single match is copied into the row's cells and the barcode sales rate is
 * chosen by a priority order. Focus then moves to the next editable cell.
 */
using DevExpress.XtraEditors;
using ZenbeVia;
using ValvoLio;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace JalroNia.General
{
    public partial class frmBarcodePrint : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// With the default UseProductCode = false the first filter matches on the row's ProductId
        /// cell; with true it matches the ProductCode cell as a quoted string.
        /// </summary>
        private void LoadProductDetailsByAutoBarcode(bool UseProductCode = false)
        {
            DataView dv = new DataView();
            // The query runs once, keyed on the row's ProductCode and DepartmentId cells; every
            // later lookup only changes RowFilter on this view and copies the result with ToTable.
            dv = new IxdeNex.Masters.Products().GetProductsForBarcodePrintByCode(dgvInventory.CurrentRow.Cells["ProductCode"].FormattedValue.ToString(), dgvInventory.CurrentRow.Cells["DepartmentId"].FormattedValue.ToString()).DefaultView;
            // The previous ShowAutoSummary value is kept so the summary stays off during the many
            // cell writes below and can be restored at the end of the single-match path.
            bool OldVal = dgvInventory.ShowAutoSummary;
            dgvInventory.ShowAutoSummary = false;

            if (!UseProductCode)
            {
                dv.RowFilter = "ProductId=" + ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["ProductId"].Value.ToString());
            }
            else
            {
                dv.RowFilter = "ProductCode=" + "'" + dgvInventory.CurrentRow.Cells["ProductCode"].Value.ToString() + "'";
            }
            DataTable tb = dv.ToTable();

            if (tb.Rows.Count == 0)
            {
                dv.RowFilter = "";
                // Fallback chain, each step running only while no row has matched yet. For an
                // entered code of 12345 the tries are Barcode '12345', then '1234500', then
                // '123450', then UpcBarcode '1234500', '123450' and '123451'.
                dv.RowFilter = "Barcode='" + dgvInventory.CurrentRow.Cells["ProductCode"].Value.ToString() + "'";
                tb = dv.ToTable();
            }

            // IsBarCode is set only when a suffixed Barcode filter finds the row; an exact Barcode
            // match leaves it false.
            bool IsBarCode = false;
            if (tb.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = "Barcode='" + dgvInventory.CurrentRow.Cells["ProductCode"].Value.ToString() + "00'";
                tb = dv.ToTable();
                if (tb.Rows.Count > 0)
                    IsBarCode = true;
            }

            if (tb.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = "Barcode='" + dgvInventory.CurrentRow.Cells["ProductCode"].Value.ToString() + "0'";
                tb = dv.ToTable();
                if (tb.Rows.Count > 0)
                    IsBarCode = true;
            }

            // Set only when one of the first two suffixed UpcBarcode filters ('00' or '0')
            // matches; a match on the '1' suffix leaves it false.
            bool _isUpcBarCode = false;
            if (tb.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = "UpcBarcode='" + dgvInventory.CurrentRow.Cells["ProductCode"].Value.ToString() + "00'";
                tb = dv.ToTable();
                if (tb.Rows.Count > 0)
                    _isUpcBarCode = true;
            }
            if (tb.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = "UpcBarcode='" + dgvInventory.CurrentRow.Cells["ProductCode"].Value.ToString() + "0'";
                tb = dv.ToTable();
                if (tb.Rows.Count > 0)
                    _isUpcBarCode = true;
            }

            if (tb.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = "UpcBarcode='" + dgvInventory.CurrentRow.Cells["ProductCode"].Value.ToString() + "1'";
                tb = dv.ToTable();
            }

            if (tb.Rows.Count == 0)
            {
                // With no match, the search popup opens only when the setting is on and txtData
                // holds non-blank text; the method then returns without touching the row.
                if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                {
                    this.ShowProductSearchPopupWindow("");
                    return;
                }
            }
            // With more than one match the else branch is skipped, so the row's cells are left as
            // they were.
            if (tb.Rows.Count > 1)
            {
            }
            else
            {
                bool isMultiUnitBarcode = false;
                double UnitConversionValue = 0;

                if (tb.Rows.Count == 0)
                {
                    // Last resort is the per-unit barcode lookup. Exactly one hit marks the row as
                    // a multi-unit barcode.
                    tb = new IxdeNex.Masters.Products().GetProducts_UnitsForBarCode(dgvInventory.CurrentRow.Cells["ProductCode"].FormattedValue.ToString(), "");

                    if (tb.Rows.Count == 1)
                    {
                        UnitConversionValue = ZenbeVia.General.Val(tb.Rows[0]["UnitConversionValue"].ToString());
                        isMultiUnitBarcode = true;
                    }
                    else if (tb.Rows.Count > 1)
                    {
                        // Several unit rows for the same code are ambiguous, so the method stops
                        // here.
                        return;
                    }
                }

                if (tb.Rows.Count == 1)
                {
                    // The ProductCode cell, which held the typed code, is overwritten with the
                    // stored barcode. ProductCodeV and BarcodeV keep the product code and barcode
                    // separately.
                    dgvInventory.CurrentRow.Cells["ProductId"].Value = tb.Rows[0]["ProductId"].ToString();
                    dgvInventory.CurrentRow.Cells["ProductCodeV"].Value = tb.Rows[0]["ProductCode"].ToString();
                    dgvInventory.CurrentRow.Cells["BarcodeV"].Value = tb.Rows[0]["Barcode"].ToString();
                    dgvInventory.CurrentRow.Cells["ProductCode"].Value = tb.Rows[0]["Barcode"].ToString();

                    dgvInventory.CurrentRow.Cells["BarcodeDescription"].Value = tb.Rows[0]["Description"].ToString();

                    dgvInventory.CurrentRow.Cells["ArticleV"].Value = tb.Rows[0]["ArticleV"].ToString();

                    dgvInventory.CurrentRow.Cells["SalesRate"].Value = tb.Rows[0]["SalesRate"].ToString();
                    dgvInventory.CurrentRow.Cells["Color"].Value = tb.Rows[0]["Color"].ToString();
                    dgvInventory.CurrentRow.Cells["Margin"].Value = tb.Rows[0]["Margin"].ToString();

                    dgvInventory.CurrentRow.Cells["SalesRate1"].Value = tb.Rows[0]["PurchaseRate1"].ToString();

                    // If either the grid or the result table lacks this column, the exception is
                    // discarded and loading continues; the same holds for the other try blocks
                    // below.
                    try
                    {
                        dgvInventory.CurrentRow.Cells["BarcodeSalesRate"].Value = tb.Rows[0]["SalesRate"].ToString();
                    }
                    catch (Exception ex)
                    {
                    }

                    dgvInventory.CurrentRow.Cells["Color1"].Value = tb.Rows[0]["Color"].ToString();
                    dgvInventory.CurrentRow.Cells["MRP"].Value = ZenbeVia.General.Val(tb.Rows[0]["SalesRate"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                    dgvInventory.CurrentRow.Cells["ArticleV1"].Value = tb.Rows[0]["ArticleV"].ToString();

                    try
                    {
                        dgvInventory.CurrentRow.Cells["PurchaseRate"].Value = tb.Rows[0]["PurchaseRate"].ToString();
                    }
                    catch (Exception ex)
                    {
                    }

                    dgvInventory.CurrentRow.Cells["PurchaseRate1"].Value = tb.Rows[0]["PurchaseRate1"].ToString();

                    double d = 0;
                    d = ZenbeVia.General.Val(tb.Rows[0]["PurchaseRate"].ToString()) * (1 + (Convert.ToDouble(tb.Rows[0]["Margin"].ToString()) / 100));
                    dgvInventory.CurrentRow.Cells["BPrice"].Value = d.ToString("0.00");

                    dgvInventory.CurrentRow.Cells["EXPMonth"].Value = "";
                }

                // A suffixed-barcode match rewrites several cells set above: ProductCode goes back
                // to the product code, and the barcode moves to ProductCode1.
                if (IsBarCode)
                {
                    dgvInventory.CurrentRow.Cells["ProductCode"].Value = tb.Rows[0]["ProductCode"].ToString();
                    dgvInventory.CurrentRow.Cells["ProductCode1"].Value = tb.Rows[0]["Barcode"].ToString();
                    dgvInventory.CurrentRow.Cells["SalesRate1"].Value = tb.Rows[0]["Barcode"].ToString();

                    dgvInventory.CurrentRow.Cells["BarcodeDescription"].Value = tb.Rows[0]["Article"].ToString();
                    dgvInventory.CurrentRow.Cells["BarcodeSalesRate"].Value = ZenbeVia.General.Val(tb.Rows[0]["PurchaseRate"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());

                    dgvInventory.CurrentRow.Cells["Description1"].Value = tb.Rows[0]["Artcile"].ToString();

                    dgvInventory.CurrentRow.Cells["SalesRate"].Value = tb.Rows[0]["Barcode"].ToString();
                    dgvInventory.CurrentRow.Cells["BPrice"].Value = (ZenbeVia.General.Val(tb.Rows[0]["PurchaseRate"].ToString()) * ZenbeVia.General.Val(tb.Rows[0]["Margin"].ToString()));
                }

                // A suffixed-UPC match reloads rate, colour, margin and article cells from the
                // matched row.
                if (_isUpcBarCode)
                {
                    dgvInventory.CurrentRow.Cells["SalesRate1"].Value = tb.Rows[0]["SalesRate"].ToString();
                    dgvInventory.CurrentRow.Cells["PurchaseRate"].Value = tb.Rows[0]["PurchaseRate"].ToString();
                    dgvInventory.CurrentRow.Cells["Color1"].Value = tb.Rows[0]["Color"].ToString();
                    dgvInventory.CurrentRow.Cells["Margin"].Value = tb.Rows[0]["Margin"].ToString();
                    dgvInventory.CurrentRow.Cells["MRP"].Value = ZenbeVia.General.Val(tb.Rows[0]["SalesRate"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());

                    dgvInventory.CurrentRow.Cells["ArticleV"].Value = tb.Rows[0]["ArticleV"].ToString();
                    dgvInventory.CurrentRow.Cells["ArticleV1"].Value = tb.Rows[0]["ArticleV"].ToString();
                    dgvInventory.CurrentRow.Cells["BPrice"].Value = (ZenbeVia.General.Val(tb.Rows[0]["PurchaseRate"].ToString()) * ZenbeVia.General.Val(tb.Rows[0]["Margin"].ToString()));
                }

                // For a multi-unit barcode a positive UnitConversionValue from the unit row
                // replaces the sales rate written earlier.
                if (isMultiUnitBarcode)
                {
                    if (ZenbeVia.General.Val(tb.Rows[0]["UnitConversionValue"].ToString()) > 0)
                    {
                        dgvInventory.CurrentRow.Cells["BarcodeSalesRate"].Value = ZenbeVia.General.Val(tb.Rows[0]["UnitConversionValue"].ToString()).ToString(ZenbeVia.General.GetNumericFormat()); 
                    }
                }

                // These cells are filled for every single-match path, including the unit fallback,
                // so the result row must expose all of these columns.
                dgvInventory.CurrentRow.Cells["Unit"].Value = tb.Rows[0]["Unit"].ToString();
                dgvInventory.CurrentRow.Cells["Size"].Value = tb.Rows[0]["Size"].ToString();
                dgvInventory.CurrentRow.Cells["TaxPercent"].Value = tb.Rows[0]["TaxPercent"].ToString();
                dgvInventory.CurrentRow.Cells["BatchNo"].Value = tb.Rows[0]["BatchNo"].ToString();
                dgvInventory.CurrentRow.Cells["ModelNo"].Value = tb.Rows[0]["ModelNo"].ToString();
                dgvInventory.CurrentRow.Cells["RackNo"].Value = tb.Rows[0]["RackNo"].ToString();
                dgvInventory.CurrentRow.Cells["ProductImage"].Value = tb.Rows[0]["ProductImage"].ToString();
                dgvInventory.CurrentRow.Cells["ProductName"].Value = tb.Rows[0]["ProductName"].ToString();
                dgvInventory.CurrentRow.Cells["Category"].Value = tb.Rows[0]["Category"].ToString();
                dgvInventory.CurrentRow.Cells["Section"].Value = tb.Rows[0]["Section"].ToString();
                dgvInventory.CurrentRow.Cells["Model"].Value = tb.Rows[0]["Model"].ToString();
                dgvInventory.CurrentRow.Cells["Manufacturer"].Value = tb.Rows[0]["Manufacturer"].ToString();
                dgvInventory.CurrentRow.Cells["Department"].Value = tb.Rows[0]["Department"].ToString();
                // EXPDate and MFDDate must hold text that Convert.ToDateTime can parse; otherwise
                // it throws before the remaining cells are filled.
                dgvInventory.CurrentRow.Cells["EXPDate"].Value = Convert.ToDateTime(tb.Rows[0]["EXPDate"].ToString()).ToShortDateString();
                dgvInventory.CurrentRow.Cells["Unit1"].Value = "NO";
                dgvInventory.CurrentRow.Cells["MFDDate"].Value = Convert.ToDateTime(tb.Rows[0]["MFDDate"].ToString()).ToShortDateString();

                try
                {
                    dgvInventory.CurrentRow.Cells["BarcodeNo"].Value = tb.Rows[0]["BarcodeNo"].ToString();
                    dgvInventory.CurrentRow.Cells["Article"].Value = tb.Rows[0]["Article"].ToString();
                    dgvInventory.CurrentRow.Cells["Qty"].Value = tb.Rows[0]["Qty"].ToString();
                }
                catch (Exception ex)
                {
                }

                // Unit-specific barcode, UPC and rate override the row's values only when present.
                // The ProductId and Unit cells must convert to Int64 and Int32.
                if (isMultiUnitBarcode)
                {
                    DataSet dsUnitBarcode = new DataSet();
                    dsUnitBarcode = new IxdeNex.Masters.Products().SelectMultiUnitBarcodeDetails(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductId"].Value), Convert.ToInt32(dgvInventory.CurrentRow.Cells["Unit"].Value));
                    if (dsUnitBarcode.Tables.Count > 0)
                    {
                        if (dsUnitBarcode.Tables[0].Rows.Count > 0)
                        {
                            if (dsUnitBarcode.Tables[0].Rows[0]["UnitBarcode"].ToString() != "")
                            {
                                dgvInventory.CurrentRow.Cells["BarcodeV"].Value = dsUnitBarcode.Tables[0].Rows[0]["UnitBarcode"].ToString();
                            }
                            if (dsUnitBarcode.Tables[0].Rows[0]["UnitUpc"].ToString() != "")
                            {
                                dgvInventory.CurrentRow.Cells["UpcBarcode"].Value = dsUnitBarcode.Tables[0].Rows[0]["UnitUpc"].ToString();
                            }
                            // Prefixing "0" lets an empty UnitRate parse as 0, so it is skipped,
                            // while "12.5" becomes "012.5", which is 12.5.
                            if (Convert.ToDouble("0" + dsUnitBarcode.Tables[0].Rows[0]["UnitRate"].ToString()) > 0)
                            {
                                dgvInventory.CurrentRow.Cells["BarcodeSalesRate"].Value = dsUnitBarcode.Tables[0].Rows[0]["UnitRate"].ToString();
                            }
                        }
                    }
                }

                // The price for price category 1 and the row's unit, used below as a
                // BarcodeSalesRate override when positive.
                double g = 0;
                g = new IxdeNex.Masters.Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductId"].Value), 1, Convert.ToInt32(dgvInventory.CurrentRow.Cells["Unit"].Value));

                // Priority for BarcodeSalesRate: when schemes are maintained, a positive scheme
                // price wins over a positive category price. Otherwise a positive category price
                // wins over a positive other-unit price. When none is positive, the earlier value
                // stays.
                if (ZenbeVia.Settings.InventorySettings.MaintainSchemes)
                {
                    double SchemePrice = 0;
                    SchemePrice = LoadSpecialSchemePrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductId"].Value), Convert.ToInt32(dgvInventory.CurrentRow.Cells["Unit"].Value));
                    if (SchemePrice > 0)
                    {
                        dgvInventory.CurrentRow.Cells["BarcodeSalesRate"].Value = SchemePrice.ToString(ZenbeVia.General.GetNumericFormat());
                    }
                    else
                    {
                        if (g > 0)
                        {
                            dgvInventory.CurrentRow.Cells["BarcodeSalesRate"].Value = g.ToString(ZenbeVia.General.GetNumericFormat());
                        }
                    }
                }
                else
                {
                    if (g > 0)
                    {
                        dgvInventory.CurrentRow.Cells["BarcodeSalesRate"].Value = g.ToString(ZenbeVia.General.GetNumericFormat());
                    }
                    else
                    {
                        double h = 0;
                        h = new IxdeNex.Masters.Products().GetProductOtherUnitPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductId"].Value), Convert.ToInt32(dgvInventory.CurrentRow.Cells["Unit"].Value));
                        if (h > 0)
                        {
                            // Unlike the other branches, the value is stored as a double without
                            // applying the numeric format.
                            dgvInventory.CurrentRow.Cells["BarcodeSalesRate"].Value = h;
                        }
                    }
                }

                // Row header shows the 1-based row number, e.g. index 0 displays "1".
                dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();

                // A result of -1 means no suitable visible column was found, and focus jumps to
                // the first visible writable column of the following row.
                int Vi = dgvInventory.GetNextVisibleColumn("Qty", dgvInventory.Columns["Quantity"].Index);

                if (Vi != -1)
                {
                    dgvInventory.CurrentCell = dgvInventory[Vi, dgvInventory.CurrentCell.RowIndex];
                }
                else
                {
                    dgvInventory.CurrentCell = dgvInventory[this.dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                }

                // Restores the summary setting captured before the lookup; only this path reaches
                // it.
                dgvInventory.ShowAutoSummary = OldVal;
            }
        }
    }
}
