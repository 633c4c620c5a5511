/*
 * Fills the current row of the inventory grid from product master data once a barcode or code has
 * been entered. LoadProductDetailsByAutoBarcode fetches candidate products for the row's
 * description, barcode and warehouse. It narrows them with a cascade of DataView filters and falls
 * back to a unit-barcode lookup or a search popup. One match writes product, batch, unit, VAT,
 * rate and stock into the row, then adjusts the rate and moves the cursor or merges into an
 * earlier row. Several matches open a batch picker, and none clears the code cells and puts focus
 * back for re-entry.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraEditors;
using System.Data;
using DevExpress.XtraPrinting;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraReports.UI;
using DevExpress.XtraBars.Ribbon;
using Microsoft.Reporting.WinForms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Security.Policy;
using DevExpress.XtraGrid.Columns;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseOrderTransit : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// UseProductCode picks the first filter: false matches the catalogue id in clmCatNo, true
        /// matches the clmProductCode text as a product barcode. True also enables the early popup
        /// checks below. Every step reads and writes dgvInventory.CurrentRow, so a current row must
        /// exist.
        /// </summary>
        private void LoadProductDetailsByAutoBarcode(bool UseProductCode = false)
        {
            // BarcodeQty is the count of units a scanned barcode stands for. It is set by the
            // unit-barcode lookup or by unit details, and it multiplies prunit_rate further down.
            // Zero means the product MRP is used instead.
            double BarcodeQty = 0;
            DataView dvProducts = new DataView();
            double dblPurchaseRate = 0;
            string strUnit = dgvInventory.CurrentRow.Cells["clmUnit"].FormattedValue.ToString();
            string strBarcode = "";
            // When the barcode cell is blank, the product code cell serves as the barcode for the
            // query.
            strBarcode = dgvInventory.CurrentRow.Cells["clmBarCode"].FormattedValue.ToString();
            if (strBarcode == "")
                strBarcode = dgvInventory.CurrentRow.Cells["clmProductCode"].FormattedValue.ToString();

            // The warehouse id is 1 when warehouses are not maintained. Otherwise the "0" prefix
            // turns an empty selection into 0 instead of a conversion error, so "5" becomes "05"
            // and then 5.
            long ProductWarehouseID = 1;
            if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse) ProductWarehouseID = System.Convert.ToInt64("0" + cbWarehouse.SelectedValue);
            // The query result is kept as a DataView so RowFilter can be swapped repeatedly
            // without querying again.
            dvProducts = new IxdeNex.Masters.Products().GetProductsForSalesTransactionsByCode(dgvInventory.CurrentRow.Cells["clmProductDescription"].FormattedValue.ToString(), strBarcode, ProductWarehouseID, VOUCHERTYPE).DefaultView;
            // The summary setting is saved and turned off while the row is filled; it is restored
            // at the end of the single-match path.
            bool TempshowAutoSummary = dgvInventory.ShowAutoSummary;
            dgvInventory.ShowAutoSummary = false;

            if (UseProductCode == false)
            {
                dvProducts.RowFilter = "productban_id = " + ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["clmCatNo"].Value.ToString());
            }
            else
            {
                // Single quotes are doubled so the value stays one DataView string literal, e.g.
                // O'Neil becomes 'O''Neil'.
                dvProducts.RowFilter = "productban_barcode ='" + dgvInventory.CurrentRow.Cells["clmProductCode"].Value.ToString().Replace("'", "''") + "'";
            }
            // ToTable takes a snapshot of the filtered rows, so each later step tests the row
            // count of its own filter alone.
            DataTable dtProducts = dvProducts.ToTable();
            if (UseProductCode == true)
            {
                if (dtProducts.Rows.Count == 0)
                {
                    // With product-code input, no match, popup search enabled and text typed in
                    // txtData, the product-grid popup takes over and nothing in the row is
                    // changed.
                    if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch & txtData.Text.Trim() != "")
                    {
                        ShowProductSearchPopupWindow("gridProduct");

                        return;
                    }
                }
                else
                {
                    // Even when rows match, the all-grid popup opens if multi-warehouse billing is
                    // on and no warehouse was picked in an earlier popup (id 0), so the user can
                    // choose the stock source.
                    if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch
                     & ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling &
                    ZenbeVia.General.LastSelectedWarehouseIDOfItemPopupsSearch == 0
                    & txtData.Text.Trim() != "")
                    {
                        ShowProductSearchPopupWindow("gridAll");

                        return;
                    }
                }
            }

            // Each fallback runs only while the previous one found nothing, and the filter is
            // cleared first. The order is batch barcode, product barcode, batch description
            // against clmBatch, then IMEI against clmILno.
            if (dtProducts.Rows.Count == 0)
            {
                dvProducts.RowFilter = "";
                dvProducts.RowFilter = "prbatch_barcode = '" + dgvInventory.CurrentRow.Cells["clmProductCode"].Value.ToString().Replace("'", "''") + "'";
                dtProducts = dvProducts.ToTable();
            }
            if (dtProducts.Rows.Count == 0)
            {
                dvProducts.RowFilter = "";
                dvProducts.RowFilter = "productban_barcode ='" + dgvInventory.CurrentRow.Cells["clmProductCode"].Value.ToString().Replace("'", "''") + "'";
                dtProducts = dvProducts.ToTable();
            }
            if (dtProducts.Rows.Count == 0)
            {
                dvProducts.RowFilter = "";
                dvProducts.RowFilter = "prbatch_description = '" + dgvInventory.CurrentRow.Cells["clmBatch"].Value.ToString().Replace("'", "''") + "'";
                dtProducts = dvProducts.ToTable();
            }
            if (dtProducts.Rows.Count == 0)
            {
                dvProducts.RowFilter = "";
                dvProducts.RowFilter = "prdeviceimei_imei = '" + dgvInventory.CurrentRow.Cells["clmILno"].Value.ToString().Replace("'", "''") + "'";
                dtProducts = dvProducts.ToTable();
            }
            if (dtProducts.Rows.Count == 0)
            {
                // The last lookup is a fresh query on unit barcodes for the barcode cell and
                // warehouse. One row supplies the units per barcode, and several rows leave the
                // method without touching the row.
                dtProducts = new IxdeNex.Masters.Products().GetProducts_UnitsForBarCode(dgvInventory.CurrentRow.Cells["clmBarCode"].FormattedValue.ToString(), cbWarehouse.SelectedValue.ToString());
                if (dtProducts.Rows.Count == 1)
                    BarcodeQty = ZenbeVia.General.Val(dtProducts.Rows[0]["prunit_qty"].ToString());
                else if (dtProducts.Rows.Count > 1)
                {
                    return;
                }
            }
            if (dtProducts.Rows.Count == 0)
            {
                // If nothing matched at all and popup search is enabled with text typed, the
                // all-grid popup is shown instead.
                if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch & txtData.Text.Trim() != "")
                {
                    ShowProductSearchPopupWindow("gridAll");

                    return;
                }
            }

            if (dtProducts.Rows.Count > 1)
            {
                // Several matches open a batch grid keyed on the first row's product id, labelled
                // "description-barcode".
                LoadBatchGridToShowMultiProducts(System.Convert.ToInt64(dtProducts.Rows[0]["productban_id"].ToString()), dtProducts.Rows[0]["productban_description"].ToString() + "-" + dtProducts.Rows[0]["productban_barcode"].ToString());
            }
            else if (dtProducts.Rows.Count == 1)
            {
                // The duplicate check runs only when messages are on and auto-increment is off,
                // because auto-increment merges duplicates further down. A true result aborts
                // before the row is written.
                if (chkDuplicationMessage.Checked == true & chkAutoIncrement.Checked == false)
                    if (CheckDuplicateItem(dtProducts.Rows[0]["productban_id"].ToString(), dtProducts.Rows[0]["prbatch_id"].ToString()) == true) return;

                // All fields come from the first and only matching row; clmProductCode receives
                // the product description, not the typed code.
                dgvInventory.CurrentRow.Cells["clmCatNo"].Value = dtProducts.Rows[0]["productban_id"].ToString();
                dgvInventory.CurrentRow.Cells["clmProductCode"].Value = dtProducts.Rows[0]["productban_description"].ToString();
                dgvInventory.CurrentRow.Cells["clmBatch"].Value = dtProducts.Rows[0]["prbatch_id"].ToString();
                dgvInventory.CurrentRow.Cells["clmBarCode"].Value = dtProducts.Rows[0]["prbatch_barcode"].ToString();
                dgvInventory.CurrentRow.Cells["clmExpiry"].Value = dtProducts.Rows[0]["prbatch_expirydate"].ToString();
                dgvInventory.CurrentRow.Cells["clmILno"].Value = dtProducts.Rows[0]["prbatch_description"].ToString();
                dgvInventory.CurrentRow.Cells["clmProductDescription"].Value = dtProducts.Rows[0]["productban_description"].ToString();
                dgvInventory.CurrentRow.Cells["clmProductDescription"].Tag = "-1";
                dgvInventory.CurrentRow.Cells["clmUnit"].Value = dtProducts.Rows[0]["unit_name"].ToString();
                dgvInventory.CurrentRow.Cells["clmVAT"].Value = dtProducts.Rows[0]["vat_name"].ToString();
                // The VAT name goes in the cell value and the VAT id in its Tag.
                dgvInventory.CurrentRow.Cells["clmVAT"].Tag = dtProducts.Rows[0]["vat_id"].ToString();
                dgvInventory.CurrentRow.Cells["clmHSNCode"].Value = dtProducts.Rows[0]["productban_description"].ToString();
                dgvInventory.CurrentRow.Cells["clmLocation"].Value = dtProducts.Rows[0]["productban_description"].ToString();
                dgvInventory.CurrentRow.Cells["clmPack"].Value = dtProducts.Rows[0]["productban_description"].ToString();
                dgvInventory.CurrentRow.Cells["clmDescription"].Value = dtProducts.Rows[0]["productban_description"].ToString();
                // This is only the first rate. It can be replaced in turn by the unit multiple or
                // product MRP, the price category price, the customer's last rate, and finally the
                // VAT back-calculation, so the last step that applies wins.
                dgvInventory.CurrentRow.Cells["clmRate"].Value = ZenbeVia.General.Val(dtProducts.Rows[0]["prbatch_mrp"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());

                if (ZenbeVia.Settings.InventorySettings.SetDefaultQty == true)
                {
                    // A default quantity of 1 is set only when the cell is blank, so a quantity
                    // already typed is kept.
                    if (dgvInventory.CurrentRow.Cells["clmQuantity"].FormattedValue.ToString() == "")
                    {
                        dgvInventory.CurrentRow.Cells["clmQuantity"].Value = "1";
                    }
                }
                if (dblPurchaseRate > 0)
                    dgvInventory.CurrentRow.Cells["clmRate"].Value = dblPurchaseRate.ToString();

                // Stock is queried only when the stock column is visible.
                if (dgvInventory.Columns["clmStock"].Visible == true)
                {
                    dgvInventory.CurrentRow.Cells["clmStock"].Value = new IxdeNex.Masters.Products().GetProductWarehouseStockdetails(dgvInventory.CurrentRow.Cells["clmCatNo"].Value.ToString(), cbWarehouse.SelectedValue.ToString());
                }

                // When the unit has a positive base count and the row unit differs from
                // prunit_unit, the first unit-details row supplies the unit name and the units per
                // barcode.
                if (System.Convert.ToInt32(dtProducts.Rows[0]["unit_base_count"].ToString()) > 0 & dtProducts.Rows[0]["unit_name"].ToString() != dtProducts.Rows[0]["prunit_unit"].ToString())
                {
                    DataSet dsUnit = new DataSet();
                    dsUnit = new IxdeNex.Masters.UnitofMeasures().LoadUnitDetails(dtProducts.Rows[0]["productban_id"].ToString(), dtProducts.Rows[0]["prbatch_id"].ToString());
                    if (dsUnit.Tables[0].Rows.Count > 0)
                    {
                        dgvInventory.CurrentRow.Cells["clmUnit"].Value = dsUnit.Tables[0].Rows[0]["unit_name"].ToString();
                        BarcodeQty = Convert.ToDouble(dsUnit.Tables[0].Rows[0]["prunit_qty"].ToString());
                    }

                    dgvInventory.CurrentRow.Cells["clmVAT"].Value = dtProducts.Rows[0]["unit_name"].ToString();

                }

                // With BarcodeQty the rate is the unit rate times the count, e.g. prunit_rate 12.5
                // × 6 = 75. This value is left unformatted, unlike the MRP branch.
                if (BarcodeQty > 0)
                {
                    double Qty = ZenbeVia.General.Val(dtProducts.Rows[0]["prunit_rate"].ToString());
                    dgvInventory.CurrentRow.Cells["clmRate"].Value = Qty * BarcodeQty;
                }
                else

                    dgvInventory.CurrentRow.Cells["clmRate"].Value = ZenbeVia.General.Val(dtProducts.Rows[0]["productban_mrp"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());


                dgvInventory.CurrentRow.Cells["clmManufacturer"].Value = dtProducts.Rows[0]["manufac_name"].ToString();
                double dblrate = 0;
                // A non-zero price-category price for this product, category and batch replaces
                // the rate and also loads that category's discount into clmDiscountA.
                dblrate = System.Convert.ToDouble(new IxdeNex.Masters.Products().GetProductPriceCategorySalesPrice(System.Convert.ToInt64(dgvInventory.CurrentRow.Cells["clmCatNo"].Value), System.Convert.ToInt32(cbPriceCategory.SelectedValue), System.Convert.ToInt32(dgvInventory.CurrentRow.Cells["clmBatch"].Value)));
                if (dblrate != 0)
                {
                    dgvInventory.CurrentRow.Cells["clmRate"].Value = dblrate;
                    double dblDisValue = 0;
                    dblDisValue = new IxdeNex.Masters.Products().GetProductPriceCategorySalesDiscount(System.Convert.ToInt64(dgvInventory.CurrentRow.Cells["clmCatNo"].Value), System.Convert.ToInt32(cbPriceCategory.SelectedValue), System.Convert.ToInt32(dgvInventory.CurrentRow.Cells["clmBatch"].Value));
                    dgvInventory.CurrentRow.Cells["clmDiscountA"].Value = dblDisValue;
                }

                // When the setting is on, the party's last sales rate for the product and batch
                // overrides the rate, but only if it is positive.
                if (ZenbeVia.Settings.InventorySettings.LoadCustomerLastRate == true)
                {
                    double dblSRate = 0;
                    dblSRate = new IxdeNex.Masters.Products().GetPartyLastSalesRate(dgvInventory.CurrentRow.Cells["clmCatNo"].Value.ToString(), cbParty.SelectedValue.ToString(), dgvInventory.CurrentRow.Cells["clmBatch"].Value.ToString());
                    if (ZenbeVia.General.Val(dblSRate) > 0)
                    {
                        dgvInventory.CurrentRow.Cells["clmRate"].Value = dblSRate;
                    }
                }
                // clmRateWithoutVat receives the rate as chosen so far, before any VAT is removed.
                dgvInventory.CurrentRow.Cells["clmRateWithoutVat"].Value = dgvInventory.CurrentRow.Cells["clmRate"].Value;

                double Rate = 0;

                // The "0" prefix makes a blank VAT rate read as 0, which skips the
                // back-calculation.
                double Val = System.Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["clmVATRate"].Value.ToString());

                if (Val > 0)
                {
                    // The VAT is removed from the rate, e.g. 118 with VAT 18 gives 118 / 1.18 =
                    // 100.
                    Rate = System.Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["clmRateWithoutVat"].Value) / (1 + (Val / 100));
                    dgvInventory.CurrentRow.Cells["clmRate"].Value = (Rate).ToString(ZenbeVia.General.GetNumericFormat());
                }

                // The row header shows the 1-based row number.
                dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();

                // Without quantity-after-barcode the cursor jumps to the first writable column of
                // the next row. With it, an auto-increment merge may run first, and then the
                // cursor moves to the next column.
                if (chkQtyAfterBarcode.Checked == false)
                {
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                }
                else
                {
                    Int64 lngFirstFreeRow = 0;
                    lngFirstFreeRow = dgvInventory.FirstFreeRow;
                    // Auto-increment scans rows before the first free row, skipping the current
                    // one. It compares each row's clmCatNo with the matched prbatch_id value.
                    if (chkAutoIncrement.Checked == true)
                    {

                        string strBatchID = dtProducts.Rows[0]["productban_id"].ToString();
                        string strBatch = dtProducts.Rows[0]["prbatch_id"].ToString();
                        for (int i = 0; i < lngFirstFreeRow; i++)
                        {
                            if (i == dgvInventory.CurrentRow.Index)
                            {
                                continue;
                            }
                            if (dgvInventory.Rows[i].Cells["clmCatNo"].FormattedValue.ToString() == strBatch)
                            {
                                // When the productban_id value is empty, the earlier row's
                                // quantity goes up by one and the current row is cleared.
                                if (strBatchID == "")
                                {
                                    int intRowIndex = dgvInventory.CurrentRow.Index;
                                    dgvInventory.Rows[i].Cells["clmQuantity"].Value = (System.Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["clmQuantity"].Value) + 1).ToString();
                                    // The current cell moves to the merged row so
                                    // CalculateRowAmount runs while that row is current; the
                                    // cursor then returns to the cleared row.
                                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, i];
                                    CalculateRowAmount();
                                    dgvInventory.ClearRow(intRowIndex);
                                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, intRowIndex];
                                    txtData.Text = "";
                                    return;
                                }
                                else if (dgvInventory.Rows[i].Cells["clmProductCode"].FormattedValue.ToString().IndexOf(strBatchID) == -1)
                                {
                                    int intRowIndex = dgvInventory.CurrentRow.Index;
                                    dgvInventory.Rows[i].Cells["clmQuantity"].Value = (System.Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["clmQuantity"].Value) + 1).ToString();
                                    dgvInventory.Rows[i].Cells["clmProductCode"].Value = dgvInventory.Rows[i].Cells["clmProductCode"].Value + "," + strBatchID;
                                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, i];
                                    CalculateRowAmount();
                                    dgvInventory.ClearRow(intRowIndex);
                                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, intRowIndex];
                                    return;
                                }
                                else
                                {
                                    // Otherwise the id is already recorded in that row, so the
                                    // user is told which row and the current row is cleared.
                                    ZenbeVia.General.ShowMessageBox("Duplicate Entry , Details already present in Row " + (i + 1).ToString());
                                    dgvInventory.ClearRow(dgvInventory.CurrentRow.Index);
                                    txtData.Text = "";

                                    return;
                                }
                            }
                        }
                    }

                    // The cursor moves to the next visible column after the barcode column. If
                    // there is none (-1), it goes to the first writable column of the first free
                    // row.
                    int intNextVisibleColumn = dgvInventory.GetNextVisibleColumn("clmClientBarcode", dgvInventory.Columns["clmBarCode"].Index);
                    if (intNextVisibleColumn != -1)
                    {
                        dgvInventory.CurrentCell = dgvInventory[intNextVisibleColumn, dgvInventory.CurrentCell.RowIndex];
                    }
                    else
                    {
                        dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.FirstFreeRow];
                    }
                }
                // Save is enabled with the add right, but the check after it disables save, edit
                // and delete whenever MaintainInventoryTransactionsEntry is off, so that setting
                // overrides the right.
                if (ZenbeVia.UserRights.HasAddRight(this.FormCode)) btnSave.Enabled = true;
                if (ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry == false)
                {
                    btnSave.Enabled = false;
                    btnEdit.Enabled = false;
                    btnDelete.Enabled = false;
                }

                dgvInventory.ShowAutoSummary = TempshowAutoSummary;
            }
            else if (dtProducts.Rows.Count > 1)
            {
                return;
            }
            else if (dtProducts.Rows.Count == 0)
            {

                // With no match, both code cells are emptied and focus returns to the column used
                // for lookup, description or product code, so the user can type again.
                dgvInventory.CurrentRow.Cells["clmProductCode"].Value = "";
                dgvInventory.CurrentRow.Cells["clmClientBarcode"].Value = "";

                if (UseProductCode == false)
                {
                    dgvInventory.CurrentCell = dgvInventory["clmProductDescription", dgvInventory.CurrentCell.RowIndex];
                }
                else
                {
                    dgvInventory.CurrentCell = dgvInventory["clmProductCode", dgvInventory.CurrentCell.RowIndex];
                }
            }
        }
    }
}
