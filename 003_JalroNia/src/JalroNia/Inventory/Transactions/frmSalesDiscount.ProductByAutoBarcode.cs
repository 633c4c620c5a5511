/*
 * Turns whatever was typed or scanned into the current grid row's ProductCode cell into a
 * filled-in sales line, as a partial method of the sales discount form. For supermarket and
 * pharmacy businesses it first splits weighing-scale style codes into a plain code plus a quantity
 * or price, writing the plain code back into the cell. The cell text is then tried against a chain
 * of lookups, each run only when the previous one found nothing, and the first match supplies the
 * line's name, unit, rate, discount, tax and stock. A single match fills the row and moves the
 * cursor on, several matches open a batch grid instead, and no match clears the row and returns
 * focus for another try.
 */
using IxdeNex.Masters;
using ZenbeVia;
using static ZenbeVia.Settings;
using System;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesDiscount : ZenbeVia.Windows.Forms.Form
    {
        private void LoadProductDetailsByAutoBarcode(bool UseProductCode = false)
        {
            double Rate = 0;
            DataView Dv = new DataView();
            double Qty = 0;
            double Price = 0;
            // The raw text is read once here; the branches below rewrite the cell, and every later
            // lookup reads the cell again, so they see the stripped code rather than this original
            // string.
            string iBarcode = dgvInventory.CurrentRow.Cells["ProductCode"].FormattedValue.ToString();
            // Only these two business types have scale codes split out; for other types the code
            // goes to the lookups unchanged and Qty and Price stay zero.
            if (ZenbeVia.General.Val(MainSettings.BusinessType) == (int)BusinessTypes.Supermarket || ZenbeVia.General.Val(MainSettings.BusinessType) == (int)BusinessTypes.PharmacyAndMedicalStore)
            {
                // Branch order decides which rule wins. A 13-character code starting with "2" is
                // claimed by the setting-driven branches first, so "2345678901234" with type "1"
                // reads a quantity here even though it would also fit the later "23" and catch-all
                // "2" branches.
                if (iBarcode.Length == 13 && InventorySettings.WeighingScaleBarcodeType == "1" && iBarcode.Substring(0, 1) == "2")
                {
                    // The helper replaces iBarcode through the ref parameter and puts the parsed
                    // amount into Qty; the true flag marks this settings-driven form of the call.
                    GetQtyAndBarcodeWhegingBarcode(ref iBarcode, ref Qty, true);
                    dgvInventory.CurrentRow.Cells["ProductCode"].Value = iBarcode;
                }
                else if (iBarcode.Length == 13 && InventorySettings.WeighingScaleBarcodeType == "2" && iBarcode.Substring(0, 1) == "2")
                {
                    GetPriceAndBarcodeWhegingBarcode(ref iBarcode, ref Price, true);
                    // A price-bearing code counts as one unit, and the parsed Price is applied to
                    // the Rate cell near the end, after all other pricing.
                    Qty = 1;
                    dgvInventory.CurrentRow.Cells["ProductCode"].Value = iBarcode;
                }
                else if (iBarcode.Length == 14 && iBarcode.Substring(0, 3) == "224")
                {
                    GetQtyAndBarcodeWhegingBarcode(ref iBarcode, ref Qty, false);
                    dgvInventory.CurrentRow.Cells["ProductCode"].Value = iBarcode;
                }
                else if (iBarcode.Length == 14 && iBarcode.Substring(0, 2) == "20")
                {
                    GetPriceAndBarcodeWhegingBarcode(ref iBarcode, ref Price, false);
                    Qty = 1;
                    dgvInventory.CurrentRow.Cells["ProductCode"].Value = iBarcode;
                }
                else if (iBarcode.Length == 13 && iBarcode.Substring(0, 2) == "23")
                {
                    GetQtyAndBarcodeWhegingBarcode(ref iBarcode, ref Qty, false);
                    dgvInventory.CurrentRow.Cells["ProductCode"].Value = iBarcode;
                }
                else if (iBarcode.Length == 13 && iBarcode.Substring(0, 1) == "2")
                {
                    GetPriceAndBarcodeWhegingBarcode(ref iBarcode, ref Price, false);
                    Qty = 1;
                    dgvInventory.CurrentRow.Cells["ProductCode"].Value = iBarcode;
                }
                else if (iBarcode.Length > 14 && iBarcode.Substring(0, 2) == "24")
                {
                    GetPriceAndBarcodeWhegingBarcode(ref iBarcode, ref Price, false);
                    Qty = 1;
                    dgvInventory.CurrentRow.Cells["ProductCode"].Value = iBarcode;
                }
            }
            string WarehouseCode = "";
            // The second argument to the product query comes from the ProductName cell, or from
            // the ProductCode cell when that is empty.
            WarehouseCode = dgvInventory.CurrentRow.Cells["ProductName"].FormattedValue.ToString();
            if (WarehouseCode == "") WarehouseCode = dgvInventory.CurrentRow.Cells["ProductCode"].FormattedValue.ToString();
            long WarehouseMasID = 1;
            // With warehouses off, the lookup and the stock query always use warehouse 1.
            if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                WarehouseMasID = Convert.ToInt64("0" + cbWarehouse.SelectedValue);

            // One query loads the candidate rows, and every lookup below that uses a RowFilter
            // reuses this same view instead of going back to the database.
            Dv = new Products().GetProductsForSalesTransactionsByCode(dgvInventory.CurrentRow.Cells["ProductCode"].FormattedValue.ToString(), WarehouseCode, WarehouseMasID, VOUCHERTYPE, false).DefaultView;
            // The auto summary is switched off while cells are filled one by one, and the saved
            // setting is put back when the lookup finishes.
            var blnAutoSummary = dgvInventory.ShowAutoSummary;
            dgvInventory.ShowAutoSummary = false;
            //By Name or Barcode
            if (!UseProductCode)
            {
                Dv.RowFilter = "Name ='" + dgvInventory.CurrentRow.Cells["ProductCode"].Value.ToString() + "'";
            }
            else
            {
                Dv.RowFilter = "Code ='" + dgvInventory.CurrentRow.Cells["ProductName"].Value.ToString() + "'";
            }
            DataTable ProdTable = Dv.ToTable();
            // From here each step runs only while no row has matched, so the first column that
            // matches decides how the row is priced: Barcode, then the two secondary barcodes, the
            // two item barcodes, ShortName and Unit, and finally a database query.
            if (ProdTable.Rows.Count == 0)
            {
                //BY BARCODE IN Product Master
                Dv.RowFilter = "";
                Dv.RowFilter = "Barcode ='" + dgvInventory.CurrentRow.Cells["ProductCode"].Value.ToString() + "'";
                ProdTable = Dv.ToTable();
            }
            bool IsSecondaryUnit = false;
            if (ProdTable.Rows.Count == 0)
            {
                Dv.RowFilter = "";
                Dv.RowFilter = "SecondaryBarcode ='" + dgvInventory.CurrentRow.Cells["ProductCode"].Value.ToString() + "'";
                ProdTable = Dv.ToTable();
                // This flag makes the row use the secondary unit, its conversion factor and the
                // MRPSecondary price further down.
                if (ProdTable.Rows.Count > 0) IsSecondaryUnit = true;
            }
            if (ProdTable.Rows.Count == 0)
            {
                Dv.RowFilter = "";
                Dv.RowFilter = "SecondaryBarcode2 ='" + dgvInventory.CurrentRow.Cells["ProductCode"].Value.ToString() + "'";
                ProdTable = Dv.ToTable();
                if (ProdTable.Rows.Count > 0) IsSecondaryUnit = true;
            }


            bool IsItemBarcode = false;
            if (ProdTable.Rows.Count == 0)
            {
                Dv.RowFilter = "";
                Dv.RowFilter = "itembarcode ='" + dgvInventory.CurrentRow.Cells["ProductCode"].Value.ToString() + "'";
                ProdTable = Dv.ToTable();
                // This flag makes the row use the item unit, itembarcodeFactor and the
                // MRPitemBarcode price further down.
                if (ProdTable.Rows.Count > 0) IsItemBarcode = true;
            }

            if (ProdTable.Rows.Count == 0)
            {
                Dv.RowFilter = "";
                Dv.RowFilter = "itembarcodesecondary ='" + dgvInventory.CurrentRow.Cells["ProductCode"].Value.ToString() + "'";
                ProdTable = Dv.ToTable();
                if (ProdTable.Rows.Count > 0) IsItemBarcode = true;
            }
            //shortname
            if (ProdTable.Rows.Count == 0)
            {
                Dv.RowFilter = "";
                Dv.RowFilter = "ShortName ='" + dgvInventory.CurrentRow.Cells["ProductCode"].Value.ToString() + "'";
                ProdTable = Dv.ToTable();
            }

            if (ProdTable.Rows.Count == 0)
            {
                Dv.RowFilter = "";
                Dv.RowFilter = "Unit='" + dgvInventory.CurrentRow.Cells["ProductCode"].Value.ToString() + "'";
                ProdTable = Dv.ToTable();
            }

            if (ProdTable.Rows.Count == 0)
            {
                // This last lookup goes to the database rather than the view and returns unit rows
                // for the code, with a ConversionFactor column.
                ProdTable = new Products().GetProducts_UnitsForBarCode(dgvInventory.CurrentRow.Cells["ProductCode"].FormattedValue.ToString(), cbWarehouse.SelectedValue.ToString());
                if (ProdTable.Rows.Count == 1)
                {
                    // The local Rate holds a conversion factor that multiplies the base price, not
                    // a price itself.
                    Rate = ZenbeVia.General.Val(ProdTable.Rows[0]["ConversionFactor"].ToString());
                }
                else if (ProdTable.Rows.Count > 1)
                {
                    // Several unit matches leave the row as it is and return, after restoring the
                    // auto summary that the early return would otherwise leave switched off.
                    dgvInventory.ShowAutoSummary = blnAutoSummary;
                    return;
                }
            }
            if (ProdTable.Rows.Count > 1)
            {
                // Several matching products are not written into the row; the batch grid gets the
                // first row's id and a "Name / Barcode" caption for the choice.
                LoadBatchGridToShowMultiProducts(Convert.ToInt64(ProdTable.Rows[0]["productmasid"].ToString()), ProdTable.Rows[0]["Name"] + " / " + ProdTable.Rows[0]["Barcode"]);
            }
            else if (ProdTable.Rows.Count == 1)
            {
                dgvInventory.CurrentRow.Cells["ProductName"].Value = ProdTable.Rows[0]["Name"].ToString();
                dgvInventory.CurrentRow.Cells["ItemBarCode"].Value = ProdTable.Rows[0]["Barcode"].ToString();
                dgvInventory.CurrentRow.Cells["productmasid"].Value = ProdTable.Rows[0]["productmasid"].ToString();
                dgvInventory.CurrentRow.Cells["ProductCode"].Value = ProdTable.Rows[0]["Code"].ToString();
                dgvInventory.CurrentRow.Cells["ProductSymbol"].Value = ProdTable.Rows[0]["ProductSymbol"].ToString();
                // SelectedUnit and Unit start from the matched row and may be replaced below by
                // the product's own unit, the secondary unit or the item unit.
                dgvInventory.CurrentRow.Cells["SelectedUnit"].Value = ProdTable.Rows[0]["UnitConversion"].ToString();
                dgvInventory.CurrentRow.Cells["Unit"].Value = ProdTable.Rows[0]["Unit"].ToString();
                dgvInventory.CurrentRow.Cells["PrimaryRate"].Value = ProdTable.Rows[0]["Rate"].ToString();
                dgvInventory.CurrentRow.Cells["MRP"].Value = ProdTable.Rows[0]["MRP"].ToString();
                // When the product has its own unit that differs from the row's Unit, that unit's
                // conversion is loaded, and the Unit cell takes ProductUnit even if no unit
                // details come back.
                if (Convert.ToInt32(ProdTable.Rows[0]["ProductUnit"].ToString()) > 0 && ProdTable.Rows[0]["Unit"].ToString() != ProdTable.Rows[0]["ProductUnit"].ToString())
                {
                    var dsUnit = new IxdeNex.Masters.UnitofMeasures().LoadUnitDetails(ProdTable.Rows[0]["ProductSymbol"].ToString(), ProdTable.Rows[0]["ProductUnit"].ToString());
                    if (dsUnit.Tables[0].Rows.Count > 0)
                    {
                        dgvInventory.CurrentRow.Cells["SelectedUnit"].Value = dsUnit.Tables[0].Rows[0]["UnitConversion"].ToString();
                        Rate = Convert.ToDouble(dsUnit.Tables[0].Rows[0]["ConversionFactor"].ToString());
                    }
                    dgvInventory.CurrentRow.Cells["Unit"].Value = ProdTable.Rows[0]["ProductUnit"].ToString();
                }
                if (IsSecondaryUnit)
                {
                    // SelectedUnit takes the barcode text here, and the Rate cell takes
                    // MRPSecondary formatted, which may be zero and is replaced below in that
                    // case.
                    dgvInventory.CurrentRow.Cells["SelectedUnit"].Value = ProdTable.Rows[0]["SecondaryBarcode"].ToString();
                    dgvInventory.CurrentRow.Cells["Unit"].Value = ProdTable.Rows[0]["SecondaryUnit"].ToString();
                    Rate = Convert.ToDouble(ZenbeVia.General.Val(ProdTable.Rows[0]["SecondaryConversionFactor"].ToString()));
                    dgvInventory.CurrentRow.Cells["Rate"].Value = Convert.ToString(ZenbeVia.General.Val(ProdTable.Rows[0]["MRPSecondary"].ToString()).ToString(ZenbeVia.General.GetNumericFormat()));
                }
                if (IsItemBarcode)
                {
                    dgvInventory.CurrentRow.Cells["SelectedUnit"].Value = ProdTable.Rows[0]["itembarcode"].ToString();
                    dgvInventory.CurrentRow.Cells["Unit"].Value = ProdTable.Rows[0]["ItemUnit"].ToString();
                    Rate = Convert.ToDouble(ZenbeVia.General.Val(ProdTable.Rows[0]["itembarcodeFactor"].ToString()));
                    dgvInventory.CurrentRow.Cells["Rate"].Value = Convert.ToString(ZenbeVia.General.Val(ProdTable.Rows[0]["MRPitemBarcode"].ToString()).ToString(ZenbeVia.General.GetNumericFormat()));
                }
                if (ZenbeVia.Settings.InventorySettings.SetDefaultQty)
                {
                    // The default quantity fills only an empty Quantity cell, so an amount already
                    // typed is kept.
                    if (dgvInventory.CurrentRow.Cells["Quantity"].FormattedValue.ToString() == "")
                    {
                        dgvInventory.CurrentRow.Cells["Quantity"].Value = txtDefaultQty.Text;
                    }
                }
                // A quantity read from a scale code replaces both the typed and the default
                // quantity.
                if (Qty > 0) dgvInventory.CurrentRow.Cells["Quantity"].Value = Qty.ToString();
                if (dgvInventory.Columns["Stock"].Visible)
                {
                    // Stock is queried only when its column is shown, which saves a database call
                    // per line.
                    dgvInventory.CurrentRow.Cells["Stock"].Value = new Products().GetProductWarehouseStockdetails(dgvInventory.CurrentRow.Cells["ProductSymbol"].Value.ToString(), WarehouseMasID.ToString());
                }
                // Price rule: an item or secondary match keeps its own MRP when that is nonzero;
                // otherwise a positive factor gives base rate times factor, for example Rate 10
                // and factor 12 give 120, and a plain match with no factor keeps the base rate.
                if (IsItemBarcode)
                {
                    if (ZenbeVia.General.Val(ProdTable.Rows[0]["MRPitemBarcode"].ToString()) == 0)
                    {
                        if (Rate > 0)
                        {
                            var multipliedRate = ZenbeVia.General.Val(ProdTable.Rows[0]["Rate"].ToString());
                            dgvInventory.CurrentRow.Cells["Rate"].Value = multipliedRate * Rate;
                        }
                    }
                }
                else if (IsSecondaryUnit)
                {
                    if (ZenbeVia.General.Val(ProdTable.Rows[0]["MRPSecondary"].ToString()) == 0)//if MRPSecondary=0
                    {
                        if (Rate > 0)
                        {
                            var multipliedRate = ZenbeVia.General.Val(ProdTable.Rows[0]["Rate"].ToString());
                            dgvInventory.CurrentRow.Cells["Rate"].Value = multipliedRate * Rate;
                        }
                    }
                }
                else
                {
                    if (Rate > 0)
                    {
                        var multipliedRate = ZenbeVia.General.Val(ProdTable.Rows[0]["Rate"].ToString());
                        dgvInventory.CurrentRow.Cells["Rate"].Value = multipliedRate * Rate;
                    }
                    else
                    {
                        dgvInventory.CurrentRow.Cells["Rate"].Value = ZenbeVia.General.Val(ProdTable.Rows[0]["Rate"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                    }
                }
                //PriceCategory
                Double CategorySalesPrice = 0;
                // A nonzero price for the selected price category overrides the rate worked out
                // above.
                CategorySalesPrice = new Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductSymbol"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["Unit"].Value));
                if (CategorySalesPrice != 0)
                {
                    dgvInventory.CurrentRow.Cells["Rate"].Value = CategorySalesPrice;
                    //SalesDiscount PriceCategory
                    double CategorySalesDiscunt = 0;
                    CategorySalesDiscunt = (new Products().GetProductPriceCategorySalesDiscount(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductSymbol"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["Unit"].Value)));
                    //'Scheme ---Maximum Discount
                    if (ZenbeVia.Settings.InventorySettings.MaintainSchemes)
                    {
                        LoadSchemeDiscount(Convert.ToInt64(ProdTable.Rows[0]["productmasid"].ToString()));
                        // The category discount is raised to the scheme discount when that is
                        // larger, for example 5 and 8 give 8.
                        if (CategorySalesDiscunt < SchemeDiscount)
                        {
                            CategorySalesDiscunt = SchemeDiscount;
                        }
                    }
                    dgvInventory.CurrentRow.Cells["StandardSalesDiscount"].Value = CategorySalesDiscunt;
                }
                //Scheme
                if (ZenbeVia.Settings.InventorySettings.MaintainSchemes)
                {
                    // This block runs after the category block and writes SchemeDiscount, read
                    // right after LoadSchemeDiscount for this product, into the same discount
                    // cell.
                    LoadSchemeDiscount(Convert.ToInt64(ProdTable.Rows[0]["productmasid"].ToString()));
                    dgvInventory.CurrentRow.Cells["StandardSalesDiscount"].Value = SchemeDiscount;
                    if (SchemeDiscount == 0)
                    {
                        // A special scheme price is tried only when there is no scheme discount,
                        // and a quantity scheme only when that price is zero too.
                        var Price1 = LoadSpecialSchemePrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductSymbol"].Value), Convert.ToInt32(dgvInventory.CurrentRow.Cells["Unit"].Value));
                        if (Price1 > 0) dgvInventory.CurrentRow.Cells["Rate"].Value = Price1.ToString(ZenbeVia.General.GetNumericFormat());
                        if (Price1 == 0)
                        {
                            DataTable dtQty = new DataTable();
                            dtQty = LoadQtyDiscountScheme(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductSymbol"].Value), Convert.ToInt32(dgvInventory.CurrentRow.Cells["Unit"].Value));
                            if (dtQty.Rows.Count > 0)
                            {
                                // Only the first quantity-scheme row is used; its free product is
                                // entered at a rate of zero.
                                dgvInventory.CurrentRow.Cells["FreeProduct"].Value = dtQty.Rows[0]["FreeProductCode"].ToString();
                                dgvInventory.CurrentRow.Cells["FreeProductQty"].Value = dtQty.Rows[0]["FreeProductQty"].ToString();
                                dgvInventory.CurrentRow.Cells["FreeProductRate"].Value = "0.00";
                                // Prefixing "0" turns empty columns into 0, so ApplyQtyDiscount
                                // runs only when both the quantity and the percentage are
                                // positive.
                                if (Convert.ToInt32("0" + dtQty.Rows[0]["DiscountOption1Qty"].ToString()) > 0 && Convert.ToInt32("0" + dtQty.Rows[0]["DiscountOption1Per"].ToString()) > 0)
                                {
                                    ApplyQtyDiscount(Convert.ToInt32("0" + dtQty.Rows[0]["DiscountOption1Qty"].ToString()), Convert.ToInt32("0" + dtQty.Rows[0]["DiscountOption1Per"].ToString()), dgvInventory.CurrentRow.Index);
                                }
                            }
                        }
                    }
                }
                else
                {
                    dgvInventory.CurrentRow.Cells["StandardSalesDiscount"].Value = "0";
                }
                dgvInventory.CurrentRow.Cells["VATRate"].Value = ProdTable.Rows[0]["VATRate"].ToString();
                if (FORMTYPE == "PURCHASE")
                {
                    // On a purchase form the cost price replaces every sales rate set above; other
                    // forms zero the CostPrice cell.
                    dgvInventory.CurrentRow.Cells["Rate"].Value = Convert.ToDouble(ProdTable.Rows[0]["CostPrice"]).ToString(ZenbeVia.General.GetNumericFormat());
                }
                else
                {
                    dgvInventory.CurrentRow.Cells["CostPrice"].Value = "0.00";
                }
                if (chkShowProductInfoPopus.Checked)
                {
                    RefreshProductInfo(ProdTable.Rows[0]["productmasid"].ToString());
                }
                // A price read from a scale code is applied last, so it wins over the category,
                // scheme and cost prices.
                if (Price > 0) dgvInventory.CurrentRow.Cells["Rate"].Value = Price.ToString();//Weighing Scale Barcode
                // SecondaryRate copies the final Rate and is the base for the before-tax figure.
                dgvInventory.CurrentRow.Cells["SecondaryRate"].Value = dgvInventory.CurrentRow.Cells["Rate"].Value;

                double dblRate_Before_Vat = 0; double dblVatRate2_Before_Vat = 0;
                dblVatRate2_Before_Vat = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["VATRate"].Value.ToString());
                if (dblVatRate2_Before_Vat > 0 && chkShowRateBeforeTax.Checked)
                {
                    // The before-tax rate divides out the VAT, for example 118 at 18 percent gives
                    // 118 / 1.18 = 100.
                    dblRate_Before_Vat = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["SecondaryRate"].Value.ToString()) / ((1 + (dblVatRate2_Before_Vat / 100)));
                    dgvInventory.CurrentRow.Cells["NoTaxRate"].Value = dblRate_Before_Vat.ToString(ZenbeVia.General.GetNumericFormat());
                }

                // Row headers count from 1, so grid row index 0 shows "1".
                dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();
                // A result of -1 means no next column, so the cursor goes to the first writable
                // column of the next row.
                var idx = dgvInventory.GetNextVisibleColumn("BarCode", dgvInventory.Columns["ItemBarCode"].Index);
                if (idx != -1)
                {
                    dgvInventory.CurrentCell = dgvInventory[idx, dgvInventory.CurrentCell.RowIndex];
                }
                else
                {
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1]; ;
                }
                // The add right can enable Save, but the check below runs after it and disables
                // Save, Edit and Delete whenever inventory transaction entry is off.
                if (ZenbeVia.UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
                if (!MainSettings.MaintainInventoryTransactionsEntry)
                {
                    btnSave.Enabled = false;
                    btnEdit.Enabled = false;
                    btnDelete.Enabled = false;
                }
                dgvInventory.ShowAutoSummary = blnAutoSummary;
            }
            // With no match the code and name are cleared and the cursor returns to the cell that
            // was searched on, so the user can type again.
            if (ProdTable.Rows.Count == 0)
            {
                dgvInventory.CurrentRow.Cells["ProductCode"].Value = "";
                dgvInventory.CurrentRow.Cells["ProductName"].Value = "";
                if (!UseProductCode)
                {
                    dgvInventory.CurrentCell = dgvInventory["ProductName", dgvInventory.CurrentCell.RowIndex];
                }
                else
                {
                    dgvInventory.CurrentCell = dgvInventory["ProductCode", dgvInventory.CurrentCell.RowIndex];
                }
            }
            // This final restore also covers the no-match and multi-product paths, which do not
            // pass the restore inside the single-match branch.
            dgvInventory.ShowAutoSummary = blnAutoSummary;
        }
    }
}
