/*
 * Resolves the text typed in the current row's ItemCode cell of the goods receipt grid into one
 * product record and fills that row with its details. One product list is fetched for the code,
 * unit and warehouse, then narrowed by a chain of DataView filters tried in turn (unique code,
 * item code, tax column, product name, print name), with a unit-level barcode lookup as the last
 * resort. With no match the method may open a search popup or clear the row, and with several
 * matches it opens a batch grid. With exactly one match it fills the row, adjusts unit quantity
 * and prices, moves the cursor and sets the save, edit and delete buttons. The grid's auto-summary
 * is off while the row is written and is restored at the end of the single-match path.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using ZenbeVia;

using ValvoLio;
using DevExpress.XtraPivotGrid;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using IxdeNex.Masters;
using System.Linq;
using System.Security.Cryptography;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrintingLinks;



namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmGoodsReceiptNote : ZenbeVia.Windows.Forms.Form
    {

        #region Form Events
        #endregion

        #region Autobarcode Events
        /// <summary>
        /// UseProductCode chooses the first filter: false reads the cell as a numeric unique
        /// product code, true reads it as an item code string and also turns on the popup-search
        /// branches.
        /// </summary>
        private void LoadProductDetailsByAutoBarcode(bool UseProductCode = false)
        {
            DataView dv = new DataView(); ; string strUnit;
            Int64 WarehouseId;

            // When supplier product codes are in use, the cell text is swapped for the matching
            // auto barcode before the lookup. Only a result longer than four characters replaces
            // it, so otherwise the typed text stays.
            if (chkUseSupplierProductCode.Checked)
            {
                string autoBarcode = ""; autoBarcode = GetAutobarcodeUsingSupplierProductCode(dgvInventory.CurrentRow.Cells["ItemCode"].FormattedValue.ToString());
                if (autoBarcode.Length > 4) dgvInventory.CurrentRow.Cells["ItemCode"].Value = autoBarcode;

            }
            
            
            // The Unit cell text is sent to the query, and when that is blank the item code text
            // is sent in its place.
            strUnit = "";strUnit = dgvInventory.CurrentRow.Cells["Unit"].FormattedValue.ToString();
            if (strUnit == "")
                strUnit = dgvInventory.CurrentRow.Cells["ItemCode"].FormattedValue.ToString();


            // The warehouse starts at 1. With warehouse upkeep on it comes from the combo box, and
            // with multi-warehouse billing a positive Tag on the row's WarehouseId cell overrides
            // both. Example: combo 3 and Tag 5 give 5, while Tag 0 gives 3.
            WarehouseId = 1;
            if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                WarehouseId = System.Convert.ToInt64("" + cbWarehouse.SelectedValue);
            if (ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling)
            {
                if (System.Convert.ToInt64("" + dgvInventory.CurrentRow.Cells["WarehouseId"].Tag) > 0)
                {
                    WarehouseId = System.Convert.ToInt64("" + dgvInventory.CurrentRow.Cells["WarehouseId"].Tag);
                }
            }


            // All later filters run on this one result view, so each fallback filters the same
            // rows again and the database is not queried again.
            dv = new Products().GetProductsForPurchaseTransactionsByCode(dgvInventory.CurrentRow.Cells["ItemCode"].FormattedValue.ToString(), strUnit, WarehouseId.ToString()).DefaultView;

            // The current auto-summary setting is saved so it can be put back once the
            // single-match branch finishes.
            bool oldDisableGetMaxValueBeforeEditing = dgvInventory.ShowAutoSummary;
            dgvInventory.ShowAutoSummary = false;
            bool boolTotalItemsPopulate = true;

            // General.Val turns the cell text into a number, so the unique code is compared as a
            // number. The item-code filter doubles single quotes so a code such as O'Neil stays a
            // valid quoted filter literal.
            if (!UseProductCode) dv.RowFilter = "[Unique Product Code]=" + General.Val(dgvInventory.CurrentRow.Cells["ItemCode"].Value.ToString()); 
            else dv.RowFilter = "[Item Code]='" + dgvInventory.CurrentRow.Cells["ItemCode"].FormattedValue.ToString().Replace("'", "''") + "'";
            DataTable dt = dv.ToTable();

            // In product-code mode, a miss with text in txtData opens the item popup. A hit with
            // multi-warehouse billing and no warehouse picked in an earlier popup opens the
            // warehouse popup instead. Both return before the row is touched.
            if (UseProductCode)
            {
                if (dt.Rows.Count == 0)
                {
                    if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                    {
                        ShowProductSearchPopupWindow("Item");
                        return;
                    }
                }
                else
                {
                    if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling && ZenbeVia.General.LastSelectedWarehouseIDOfItemPopupsSearch == 0 && txtData.Text.Trim() != "")
                    {
                        ShowProductSearchPopupWindow("Warehouse");
                        return;
                    }
                }
            }

            // Each fallback runs only while nothing has matched. It clears RowFilter first and
            // then compares the raw cell Value as a quoted string.
            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = "[Item Code]='" + dgvInventory.CurrentRow.Cells["ItemCode"].Value.ToString().Replace("'", "''") + "'";
                dt = dv.ToTable();
            }

            // blnSel marks a match found through the tax column or the quoted unique code. It
            // later swaps in the Alt unit, its unit quantity and the cost.
            bool blnSel = false;
            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = "[TAX %]='" + dgvInventory.CurrentRow.Cells["ItemCode"].Value.ToString().Replace("'", "''") + "'";
                dt = dv.ToTable();
                if (dt.Rows.Count > 0) blnSel = true;
            }

            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = "[Unique Product Code]='" + dgvInventory.CurrentRow.Cells["ItemCode"].Value.ToString().Replace("'", "''") + "'";
                dt = dv.ToTable();
                if (dt.Rows.Count > 0) blnSel = true;
            }

            // blnUp marks a match by product name or print name, and it later swaps in the Name
            // unit fields.
            bool blnUp = false;
            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = "[Product Name]='" + dgvInventory.CurrentRow.Cells["ItemCode"].Value.ToString().Replace("'", "''") + "'";
                dt = dv.ToTable();
                if (dt.Rows.Count > 0) blnUp = true;
            }

            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = "[Print Name]='" + dgvInventory.CurrentRow.Cells["ItemCode"].Value.ToString().Replace("'", "''") + "'";
                dt = dv.ToTable();
                if (dt.Rows.Count > 0) blnUp = true;
            }
            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = "[Product Name]='" + dgvInventory.CurrentRow.Cells["ItemCode"].Value.ToString().Replace("'", "''") + "'";
                dt = dv.ToTable();
            }

            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = "[Print Name]='" + dgvInventory.CurrentRow.Cells["ItemCode"].Value.ToString().Replace("'", "''") + "'";
                dt = dv.ToTable();
            }

            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = "[Item Code]='" + dgvInventory.CurrentRow.Cells["ItemCode"].Value.ToString().Replace("'", "''") + "'";
                dt = dv.ToTable();
            }

            // unitqty stays 0 unless a unit barcode, an Alt or Name unit, or the base-unit step
            // gives a multiplier for cost and rate.
            double unitqty = 0;
            if (dt.Rows.Count == 0)
            {

                // This barcode lookup uses the combo box warehouse. One row gives its UnitQty, and
                // several rows end the method with nothing written. boolTotalItemsPopulate becomes
                // false, so the base-unit conversion below is skipped and the barcode's own unit
                // quantity is kept.
                dt = new Products().GetProducts_UnitsForBarCode(dgvInventory.CurrentRow.Cells["ItemCode"].FormattedValue.ToString(), cbWarehouse.SelectedValue.ToString());

                if (dt.Rows.Count == 1)
                    unitqty = ZenbeVia.General.Val(dt.Rows[0]["UnitQty"].ToString());
                else if (dt.Rows.Count > 1)
                {
                    return;
                }
                boolTotalItemsPopulate = false;
            }



            // If nothing is still found, popup search is enabled and txtData holds text, the popup
            // opens in "ItemOrNext" mode and the method stops.
            if (dt.Rows.Count == 0)
            {
                if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                {
                    ShowProductSearchPopupWindow("ItemOrNext");
                    return;
                }
            }
            // Several matches go to the batch grid with the first row's ProductId and a
            // "name-print name" label. The current row is left unchanged.
            if (dt.Rows.Count > 1)
            {
                LoadBatchGridToShowMultiProducts(System.Convert.ToInt64(dt.Rows[0]["ProductId"].ToString()), dt.Rows[0]["Pdt Name"].ToString() + "-" + dt.Rows[0]["Print Name"].ToString());
            }
            else if (dt.Rows.Count == 1)
            {
                // When the duplicate check is ticked and reports a clash for this product and
                // unit, nothing is written to the row.
                if (chkDuplicationMessage.Checked) if (CheckDuplicateItem(dt.Rows[0]["ProductId"].ToString(), dt.Rows[0]["Unit"].ToString())) return;
                // The ItemCode cell is overwritten with ProductId, so later reads of that cell see
                // the id and not the typed text.
                dgvInventory.CurrentRow.Cells["UniqueProductCode"].Value = dt.Rows[0]["Unique Product Code"].ToString();
                dgvInventory.CurrentRow.Cells["TaxCategoryId"].Value = dt.Rows[0]["TaxCatId"].ToString();
                dgvInventory.CurrentRow.Cells["Warranty"].Value = dt.Rows[0]["Warranty"].ToString();
                dgvInventory.CurrentRow.Cells["ItemCode"].Value = dt.Rows[0]["ProductId"].ToString();
                dgvInventory.CurrentRow.Cells["Pdt Name"].Value = dt.Rows[0]["Pdt Name"].ToString();
                dgvInventory.CurrentRow.Cells["ProductId"].Value = dt.Rows[0]["ProductId"].ToString();
                if (ZenbeVia.Settings.InventorySettings.SetDefaultQty)
                    dgvInventory.CurrentRow.Cells["Quantity"].Value = 1;
                // UnitQty and Unit get interim values here. The Qty column, the Alt or Name
                // overrides and the base-unit step can each replace them, and the last one to run
                // wins.
                dgvInventory.CurrentRow.Cells["UnitQty"].Value = dt.Rows[0]["UQ"].ToString();
                dgvInventory.CurrentRow.Cells["Unit"].Value = dt.Rows[0]["Unit"].ToString();
                dgvInventory.CurrentRow.Cells["Sold Price"].Value = dt.Rows[0]["Sold Price"].ToString();
                dgvInventory.CurrentRow.Cells["Base Unit"].Value = dt.Rows[0]["Base Unit"].ToString();
                dgvInventory.CurrentRow.Cells["Batch"].Value = dt.Rows[0]["Batch"].ToString();
                dgvInventory.CurrentRow.Cells["BatchNo"].Value = dt.Rows[0]["BatchNo"].ToString();
                // Convert.ToDateTime needs a parseable date here, because an empty column value
                // throws. ToShortDateString formats the date by the current culture.
                dgvInventory.CurrentRow.Cells["ManufacturingDate"].Value = System.Convert.ToDateTime(dt.Rows[0]["ManufacturingDate"].ToString()).ToShortDateString();
                dgvInventory.CurrentRow.Cells["ManufacturingDate"].Value = "01/";
                dgvInventory.CurrentRow.Cells["ExpiryDate"].Value = System.Convert.ToDateTime(dt.Rows[0]["ExpiryDate"].ToString()).ToShortDateString();
                // Stock and Qty are formatted with the application's numeric format, so these
                // cells hold text rather than numbers.
                dgvInventory.CurrentRow.Cells["Stock"].Value = System.Convert.ToDouble(dt.Rows[0]["StockQty"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                dgvInventory.CurrentRow.Cells["UnitQty"].Value = System.Convert.ToDouble(dt.Rows[0]["Qty"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                dgvInventory.CurrentRow.Cells["Unit"].Value = dt.Rows[0]["Unit"].ToString();
                dgvInventory.CurrentRow.Cells["FreeQty"].Value = dt.Rows[0]["FreeQty"].ToString();
                dgvInventory.CurrentRow.Cells["HSNCode"].Value = dt.Rows[0]["HSNCode"].ToString();
                dgvInventory.CurrentRow.Cells["TAX %"].Value = dt.Rows[0]["TAX %"].ToString();
                dgvInventory.CurrentRow.Cells["SerialNumber"].Value = dt.Rows[0]["Serial No"].ToString();
                dgvInventory.CurrentRow.Cells["CessAmount"].Value = dt.Rows[0]["CessAmount"].ToString();

                // The Alt and Name overrides both set CostPrice directly, but the unitqty step
                // further down sets it again.
                if (blnSel)
                {
                    dgvInventory.CurrentRow.Cells["UnitQty"].Value = dt.Rows[0]["Alt UQ"].ToString();
                    dgvInventory.CurrentRow.Cells["Unit"].Value = dt.Rows[0]["Alt Unit"].ToString();
                    unitqty = System.Convert.ToDouble(ZenbeVia.General.Val(dt.Rows[0]["Alt Qty"].ToString()));
                    dgvInventory.CurrentRow.Cells["CostPrice"].Value = ZenbeVia.General.Val(dt.Rows[0]["CostPrice"].ToString());
                }
                if (blnUp)
                {
                    dgvInventory.CurrentRow.Cells["UnitQty"].Value = dt.Rows[0]["Name UQ"].ToString();
                    dgvInventory.CurrentRow.Cells["Unit"].Value = dt.Rows[0]["Name Unit"].ToString();
                    unitqty = System.Convert.ToDouble(ZenbeVia.General.Val(dt.Rows[0]["Name Qty"].ToString()));
                    dgvInventory.CurrentRow.Cells["CostPrice"].Value = ZenbeVia.General.Val(dt.Rows[0]["CostPrice"].ToString());
                }

                //IF Base unit selected then unit qty=1
                if (System.Convert.ToInt32(dt.Rows[0]["Base Unit"].ToString()) > 0 && dt.Rows[0]["Unit"].ToString() != dt.Rows[0]["Base Unit"].ToString()
                    && boolTotalItemsPopulate)
                {
                    // This step runs when the product has a base unit that differs from the
                    // matched unit and the row did not come from the unit barcode lookup. The base
                    // unit's details supply UQvalue and a Qty multiplier. The Unit cell switches
                    // to the base unit even when no detail row comes back.
                    DataSet oDS = new DataSet();
                    oDS = new UnitofMeasures().LoadUnitDetails(dt.Rows[0]["ProductId"].ToString(), dt.Rows[0]["Base Unit"].ToString());
                    if (oDS.Tables[0].Rows.Count > 0)
                    {
                        dgvInventory.CurrentRow.Cells["UnitQty"].Value = oDS.Tables[0].Rows[0]["UQvalue"].ToString();
                        unitqty = System.Convert.ToDouble(oDS.Tables[0].Rows[0]["Qty"].ToString());
                    }
                    dgvInventory.CurrentRow.Cells["Unit"].Value = dt.Rows[0]["Base Unit"].ToString();
                }


                // The warehouse stock breakdown is fetched only when its column is shown. It uses
                // the same WarehouseId as the main query.
                if (dgvInventory.Columns["StockDetails"].Visible)
                {
                    dgvInventory.CurrentRow.Cells["StockDetails"].Value =
                            new Products().GetProductWarehouseStockdetails(dgvInventory.CurrentRow.Cells["ProductId"].Value.ToString(), WarehouseId.ToString());
                }

                // Cost and rate are scaled by the unit multiplier: a cost of 12.5 with unitqty 6
                // gives 75, and a rate of 15 gives 90. With unitqty 0 the plain values are kept,
                // and only Rate is formatted as text.
                if (unitqty > 0)
                {
                    double tx = ZenbeVia.General.Val(dt.Rows[0]["CostPrice"].ToString());
                    dgvInventory.CurrentRow.Cells["CostPrice"].Value = tx * unitqty;

                    double tx1 = ZenbeVia.General.Val(dt.Rows[0]["Rate"].ToString());
                    dgvInventory.CurrentRow.Cells["Rate"].Value = tx1 * unitqty;
                }
                else
                {
                    dgvInventory.CurrentRow.Cells["CostPrice"].Value = ZenbeVia.General.Val(dt.Rows[0]["CostPrice"].ToString());
                    dgvInventory.CurrentRow.Cells["Rate"].Value = ZenbeVia.General.Val(dt.Rows[0]["Rate"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                }

                // A nonzero purchase price for the selected price category and unit replaces any
                // cost set above, and zero leaves that cost in place. The Unit cell must hold a
                // numeric unit id for Convert.ToInt32.
                double PriceFromPriceCates = 0;
                PriceFromPriceCates = new Products().GetProductPriceCategoryPurchasePrice(System.Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductId"].Value), System.Convert.ToInt32(cbPriceCategory.SelectedValue), System.Convert.ToInt32(dgvInventory.CurrentRow.Cells["Unit"].Value));
                if (PriceFromPriceCates != 0)
                {
                    dgvInventory.CurrentRow.Cells["CostPrice"].Value = PriceFromPriceCates;
                }

                dgvInventory.CurrentRow.Cells["Exchange Rate"].Value = ZenbeVia.General.Val(dt.Rows[0]["Exchange Rate"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                dgvInventory.CurrentRow.Cells["Sales Currency"].Value = dt.Rows[0]["Sales Currency"].ToString();
                dgvInventory.CurrentRow.Cells["Description"].Value = dt.Rows[0]["Remarks"].ToString();

                // When the UQ text, trimmed and upper-cased, is WARRANTY, SPARE ITEM or SERVICE,
                // the row's UQ cell gets the "NoTracking" marker.
                if (dt.Rows[0]["UQ"].ToString().ToUpper().Trim() == "WARRANTY"
                    || dt.Rows[0]["UQ"].ToString().ToUpper().Trim() == "SPARE ITEM"
                    || dt.Rows[0]["UQ"].ToString().ToUpper().Trim() == "SERVICE")
                {
                    dgvInventory.CurrentRow.Cells["UQ"].Value = "NoTracking";
                }


                // The row header shows a one-based number, so row index 4 shows "5".
                dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();
                // Focus moves to the next visible column after ItemCode. A result of -1 means
                // there is none, so focus jumps to the first writable column of the first free
                // row.
                int RowIndex = dgvInventory.GetNextVisibleColumn("ProductId", dgvInventory.Columns["ItemCode"].Index);
                if (RowIndex != -1)
                {
                    dgvInventory.CurrentCell = dgvInventory[RowIndex, dgvInventory.CurrentCell.RowIndex];
                }
                else
                {
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.FirstFreeRow];
                }
                // Save is enabled for users with add rights, but the inventory-entry setting can
                // then turn off save, edit and delete, so that check has to come second.
                if (ZenbeVia.UserRights.HasAddRight(FormCode))
                    btnSave.Enabled = true;
                if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
                {
                    btnSave.Enabled = false;
                    btnEdit.Enabled = false;
                    btnDelete.Enabled = false;
                }
                dgvInventory.ShowAutoSummary = oldDisableGetMaxValueBeforeEditing;
            }
            else
            {
                if (dt.Rows.Count > 1)
                {

                    return;
                }
                else if (dt.Rows.Count == 0)
                {
                    // With no match, ItemCode and UniqueProductCode are cleared. The cursor goes
                    // to Quantity in unique-code mode, or back to ItemCode in product-code mode
                    // for another try.
                    dgvInventory.CurrentRow.Cells["ItemCode"].Value = "";
                    dgvInventory.CurrentRow.Cells["UniqueProductCode"].Value = "";
                    if (!UseProductCode) dgvInventory.CurrentCell = dgvInventory["Quantity", dgvInventory.CurrentCell.RowIndex];
                    else dgvInventory.CurrentCell = dgvInventory["ItemCode", dgvInventory.CurrentCell.RowIndex];
                }


            }




        }

        #endregion
    }
}
