/*
 * Fills the current inventory grid row of a delivery or return voucher from a scanned barcode,
 * product code or supplier code. The row's code cells are matched against the product list for the
 * chosen warehouse through a chain of filters, falling back to unit barcodes that carry a
 * conversion quantity. No match can open the search popup, several matches open the batch grid,
 * and one match fills the row. Filling the row sets the rate from sales rate or cost, price
 * category, or party last rate. It then either moves focus or merges the scan into an existing row
 * with the same product code. The method reads and writes the grid's CurrentRow throughout, so a
 * row must be current when it is called.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Linq;
using System.Media;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraReports.UI;
using ZenbeVia;
using ZenbeVia.Windows;
using static ZenbeVia.Settings;
using ValvoLio;
using Image = System.Drawing.Image;
using IxdeNex;
using PPR;
using static ZenbeVia.General;
using static ZenbeVia.Settings.InventorySettings;
using Control = System.Windows.Forms.Control;
using DataTable = System.Data.DataTable;
using MessageBox = System.Windows.Forms.MessageBox;
using Products = IxdeNex.Masters.Products;
using UnitofMeasures = IxdeNex.Masters.UnitofMeasures;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmDeliveryReturn : ZenbeVia.Windows.Forms.Form
    {
        private void LoadProductDetailsByAutoBarcode(bool UseProductCode = false)
        {

            // When supplier codes are in use, the typed value is first swapped for the store
            // barcode; the swap happens only when the returned code is longer than four
            // characters, so a short or empty result leaves the typed value in place.
            if (chkUseSupplierProductCode.Checked)
            {
                string StoreCode = "";
                StoreCode = GetAutobarcodeUsingSupplierProductCode(dgvInventory.CurrentRow.Cells[clmProductCode.Index].FormattedValue.ToString());
                if (StoreCode.Length > 4)
                {
                    dgvInventory.CurrentRow.Cells[clmProductCode.Index].Value = StoreCode;
                }
            }

            // OriginalQty stays 0 unless a unit conversion quantity is found; the rate steps below
            // multiply by it only when it is positive.
            var OriginalQty = 0.00;
            var dv = new DataView();
            var Code = dgvInventory.CurrentRow.Cells[clmProductCode.Index].FormattedValue.ToString();
            string Search = "";
            // The Code cell is the preferred search term, with the product code cell as the
            // fallback when Code is empty.
            Search = dgvInventory.CurrentRow.Cells[clmCode.Index].FormattedValue.ToString();

            if (Search == "") Search = dgvInventory.CurrentRow.Cells[clmProductCode.Index].FormattedValue.ToString();
            // Without warehouse tracking the lookup uses warehouse 1; with it, prefixing "0" turns
            // a null or empty selection into 0 instead of a conversion error.
            long warehouseid = 1;
            if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                warehouseid = Convert.ToInt64("0" + cbWarehouse.SelectedValue);
            dv = new Products().GetProductsForSalesTransactionsByCode(dgvInventory.CurrentRow.Cells[clmProductCode.Index].FormattedValue.ToString(), Search, warehouseid, VOUCHERTYPE, false).DefaultView;
            // The auto summary is turned off while cells are written and restored once the
            // single-match path completes.
            var ShowAuto = dgvInventory.ShowAutoSummary;
            dgvInventory.ShowAutoSummary = false;
            // By default the product code cell is treated as a numeric ProductID; with
            // UseProductCode the Code cell is matched as text.
            if (!UseProductCode)
            {
                dv.RowFilter = "ProductID=" + Val(dgvInventory.CurrentRow.Cells[clmProductCode.Index].Value.ToString());

            }
            else
            {
                dv.RowFilter = "Code='" + dgvInventory.CurrentRow.Cells[clmCode.Index].Value.ToString() + "'";
            }

            // ToTable copies the filtered rows, so later filter changes on dv do not alter dt
            // until it is reassigned.
            DataTable dt = dv.ToTable();

            if (UseProductCode)
            {
                // In code mode, an unmatched entry opens the search popup when popup search is on
                // and the data box holds text.
                if (dt.Rows.Count == 0)
                {
                    if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim()!="")
                    {
                        ShowProductSearchPopupWindow("0");
                        return;
                    }
                }
                else
                {
                    // A matched code still goes to the popup when multi-warehouse billing is on
                    // and no warehouse was chosen in the last popup search (ID 0).
                    if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling &&   ZenbeVia.General.LastSelectedWarehouseIDOfItemPopupsSearch==0 && txtData.Text.Trim() != "")
                    {
                        ShowProductSearchPopupWindow("0");
                        return;
                    }
                }

            }

            // If the first filter finds nothing, the filters below are tried in order on the same
            // view, each only while dt is still empty.
            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = "ProductID=" + dgvInventory.CurrentRow.Cells[clmProductCode.Index].Value.ToString() + "'";
                dt = dv.ToTable();
            }
            if (dt.Rows.Count == 0)
            {
                // Tries the product code cell as a quoted text Code value, e.g. Code='ABC1'.
                dv.RowFilter = "";
                dv.RowFilter = "Code='" + dgvInventory.CurrentRow.Cells[clmProductCode.Index].Value.ToString() + "'";
                dt = dv.ToTable();
            }
            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = "Code=" + dgvInventory.CurrentRow.Cells[clmProductCode.Index].Value.ToString() + "'";
                dt = dv.ToTable();
            }
            if (dt.Rows.Count == 0)
            {

                dv.RowFilter = "";
                dv.RowFilter = "PNAME ilike '%" + dgvInventory.CurrentRow.Cells[clmProductCode.Index].Value.ToString() + "'";
                dt = dv.ToTable();
            }

            // ConversionAvailable marks a hit from the unit barcode table, whose UnitQty replaces
            // the default unit lookup further down.
            var ConversionAvailable = false;
            if (dt.Rows.Count == 0)
            {
                // Unit barcodes are queried directly; exactly one row gives a quantity, e.g. a
                // carton barcode with UnitQty 10 sets OriginalQty to 10.
                dt = new Products().GetProducts_UnitsForBarCode(dgvInventory.CurrentRow.Cells[clmProductCode.Index].FormattedValue.ToString(), cbWarehouse.SelectedValue.ToString());

                if (dt.Rows.Count == 1)
                {
                    OriginalQty = Val(dt.Rows[0]["UnitQty"].ToString());
                    ConversionAvailable = true;
                }

                else if (dt.Rows.Count > 1)
                {
                    // Several unit barcode matches end the method with the row left as typed.
                    return;
                }
            }
            if (dt.Rows.Count == 0)
            {
                // Still nothing found: the popup search is offered when enabled and the data box
                // is not blank.
                if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                {
                    ShowProductSearchPopupWindow("0");
                    return;
                }
            }

            // Multiple products are shown in the batch grid using the first row's product group
            // and a "Code-Name" label.
            if (dt.Rows.Count > 1)
            {

                LoadBatchGridToShowMultiProducts(Convert.ToInt64(dt.Rows[0]["productgroupid"].ToString()), dt.Rows[0]["Code"].ToString() + "-" + dt.Rows[0]["Name"].ToString());
            }
            else if (dt.Rows.Count == 1)
            {
                // The duplicate check is skipped when auto increment is on, since that mode merges
                // repeats into an existing row below.
                if (chkDuplicationMessage.Checked && chkAutoIncrement.Checked == false)
                    if (CheckDuplicateItem(dt.Rows[0]["PCode"].ToString(), dt.Rows[0]["UNITID"].ToString())) return;
                dgvInventory.CurrentRow.Cells[clmCode.Index].Value = dt.Rows[0]["Code"].ToString();
                dgvInventory.CurrentRow.Cells[clmPName.Index].Value = dt.Rows[0]["Name"].ToString();
                dgvInventory.CurrentRow.Cells["productgroupid"].Value = dt.Rows[0]["productgroupid"].ToString();
                dgvInventory.CurrentRow.Cells[clmProductCode.Index].Value = dt.Rows[0]["PCode"].ToString();
                dgvInventory.CurrentRow.Cells[clmHSNCode.Index].Value = dt.Rows[0]["HSNCode"].ToString();
                dgvInventory.CurrentRow.Cells[clmProductID.Index].Value = dt.Rows[0]["ProductID"].ToString();
                dgvInventory.CurrentRow.Cells[clmUnit.Index].Value = dt.Rows[0]["UnitName"].ToString();
                dgvInventory.CurrentRow.Cells[clmUnitID.Index].Value = dt.Rows[0]["UNITID"].ToString();

                // The quantity cell's Tag is reset to "0" for the newly loaded product.
                dgvInventory.CurrentRow.Cells[clmQty.Index].Tag = "0";
                dgvInventory.CurrentRow.Cells[clmCategory.Index].Value = dt.Rows[0]["Category"].ToString();
                dgvInventory.CurrentRow.Cells[clmHidden1.Index].Value = dt.Rows[0]["actualcost"].ToString();
                dgvInventory.CurrentRow.Cells["Manufacturer"].Value = dt.Rows[0]["Manufacturer"].ToString();

                dgvInventory.CurrentRow.Cells[clmBarcode.Index].Value = dt.Rows[0]["barcode"].ToString();
                dgvInventory.CurrentRow.Cells[clmMfgDate.Index].Value = dt.Rows[0]["MfgDate"].ToString();
                dgvInventory.CurrentRow.Cells["dblmrp"].Value = dt.Rows[0]["dblmrp"].ToString();

                // When the product has a default unit level different from its base unit and no
                // barcode conversion applied, the row switches to that unit and takes its UnitQty
                // as OriginalQty.
                if (Convert.ToInt32(dt.Rows[0]["UnitLevel"].ToString()) > 0 && !ConversionAvailable)
                {
                    if (dt.Rows[0]["UNITID"].ToString() != dt.Rows[0]["UnitLevel"].ToString())
                    {
                        DataSet ds = new DataSet();
                        ds = new UnitofMeasures().LoadUnitDetails(dt.Rows[0]["ProductID"].ToString(), dt.Rows[0]["UnitLevel"].ToString());
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            dgvInventory.CurrentRow.Cells[clmUnit.Index].Value = ds.Tables[0].Rows[0]["UnitName"].ToString();
                            OriginalQty = Convert.ToDouble(ds.Tables[0].Rows[0]["UnitQty"].ToString());
                        }
                        // The unit ID is set to the unit level even when LoadUnitDetails returns
                        // no rows, in which case the unit name and OriginalQty keep their earlier
                        // values.
                        dgvInventory.CurrentRow.Cells[clmUnitID.Index].Value = dt.Rows[0]["UnitLevel"].ToString();
                    }
                }

                // Stock is formatted with the application's numeric format after Val parses the
                // raw text.
                dgvInventory.CurrentRow.Cells["current_stock"].Value = Val(dt.Rows[0]["current_stock"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                if (ZenbeVia.Settings.InventorySettings.SetDefaultQty)
                {
                    // A default quantity of 1 is only written into an empty quantity cell, so a
                    // quantity already entered is kept.
                    if (dgvInventory.CurrentRow.Cells[clmQty.Index].FormattedValue.ToString() == "")
                    {
                        dgvInventory.CurrentRow.Cells[clmQty.Index].Value = "1";
                    }
                }
                if (dgvInventory.Columns[clmWarehouseDetails.Index].Visible)
                {
                    dgvInventory.CurrentRow.Cells[clmWarehouseDetails.Index].Value = new Products().GetProductWarehouseStockdetails(dgvInventory.CurrentRow.Cells[clmProductID.Index].Value.ToString(), cbWarehouse.SelectedValue.ToString());
                }

                // DC vouchers price from salesrate and STO vouchers from actualcost; other voucher
                // types leave the rate cell as it was.
                if (VOUCHERTYPE == "DC")
                {
                    if (OriginalQty > 0) // Above we got queanity, from barcode using conversion units .. like if you are using box conversion units and 1 cartoon = 10 it will be store here and later checked and apply if forselling  
                    {
                        var DefaultRate = Val(dt.Rows[0]["salesrate"].ToString());
                        // For example, salesrate 12.5 with OriginalQty 10 gives a rate of 125;
                        // this product is stored unformatted, unlike the else branch.
                        dgvInventory.CurrentRow.Cells[clmRate.Index].Value = DefaultRate * OriginalQty;
                    }
                    else
                        dgvInventory.CurrentRow.Cells[clmRate.Index].Value = Val(dt.Rows[0]["salesrate"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                }
                else if (VOUCHERTYPE == "STO")
                {
                    if (OriginalQty > 0)  // Above we got queanity, from barcode using conversion units .. like if you are using box conversion units and 1 cartoon = 10 it will be store here and later checked and apply if forselling  
                    {
                        var DefaultRate = Val(dt.Rows[0]["actualcost"].ToString());
                        dgvInventory.CurrentRow.Cells[clmRate.Index].Value = DefaultRate * OriginalQty;
                    }
                    else
                        dgvInventory.CurrentRow.Cells[clmRate.Index].Value = Val(dt.Rows[0]["actualcost"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                }
                // The scaseqty value is stored here and read back below as the percentage used to
                // adjust the rate.
                dgvInventory.CurrentRow.Cells[clmSCaseQty.Index].Value = dt.Rows[0]["scaseqty"].ToString();

                #region "Getting the price category specific rate"

                // Only DC vouchers query a price category price; a zero result keeps the rate
                // chosen above.
                double default_price = 0.00;
                if (VOUCHERTYPE == "DC")
                {
                    default_price = new Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells[clmProductID.Index].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells[clmUnitID.Index].Value));

                }
                // A non-zero category price overrides the rate and also brings its category
                // discount into the discount cell.
                if (default_price != 0.00)
                {
                    dgvInventory.CurrentRow.Cells[clmRate.Index].Value = default_price;
                    var DefaultDiscountPercent = 0.00;
                    DefaultDiscountPercent = new Products().GetProductPriceCategorySalesDiscount(Convert.ToInt64(dgvInventory.CurrentRow.Cells[clmProductID.Index].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells[clmUnitID.Index].Value));
                    dgvInventory.CurrentRow.Cells[clmDiscount.Index].Value = DefaultDiscountPercent;
                }
                
                #endregion

                // The party's last sales rate overrides every earlier rate when the setting is on,
                // the voucher is DC and the last rate is positive.
                if (ZenbeVia.Settings.InventorySettings.LoadCustomerLastRate && VOUCHERTYPE == "DC")
                {
                    var Lastrate = 0.00;
                    Lastrate = new Products().GetPartyLastSalesRate(dgvInventory.CurrentRow.Cells[clmProductID.Index].Value.ToString(), cbParty.SelectedValue.ToString(), dgvInventory.CurrentRow.Cells[clmUnitID.Index].Value.ToString());
                    if (ZenbeVia.General.Val(Lastrate) > 0)
                    {
                        dgvInventory.CurrentRow.Cells[clmRate.Index].Value = Lastrate;
                    }
                }

                // New changes for custom sales price calculation
                dgvInventory.CurrentRow.Cells[clmRateF.Index].Value = dgvInventory.CurrentRow.Cells[clmRate.Index].Value;

                double GrossAmount = 0.00;
                double mDiscountPercent = 0.00;
                // Prefixing "0" makes an empty cell parse as 0, which skips the adjustment.
                mDiscountPercent = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells[clmSCaseQty.Index].Value.ToString());
                if (VOUCHERTYPE == "DC")
                {
                    if(mDiscountPercent > 0.00)
                    {
                        // Rate becomes gross amount divided by one plus the percentage, e.g. gross
                        // 118 with 18 gives 118 / 1.18 = 100.
                        GrossAmount = (Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells[clmGrossAmount.Index].Value.ToString()) / (1+mDiscountPercent / 100));
                        dgvInventory.CurrentRow.Cells[clmRate.Index].Value = GrossAmount.ToString(ZenbeVia.General.GetNumericFormat()); ;

                    }
                    
                }

                // Row header shows a one-based row number, e.g. grid index 4 displays "5".
                dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();
                if (!chkQtyAfterBarcode.Checked)
                {
                    // Without quantity-after-barcode, focus jumps to the first writable column of
                    // the next row, ready for the next scan.
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                }
                else
                {
                    var NextFreerowindex = 0L;
                    // FirstFreeRow bounds the merge search so only filled rows are compared.
                    NextFreerowindex = dgvInventory.FirstFreeRow;

                    #region "Code for merging the product in the existing row"
                    // With auto increment, a scan whose product code already appears in another
                    // row adds 1 to that row's quantity instead of occupying a new row.
                    if (chkAutoIncrement.Checked)
                    {
                        var MergeBarcode = dt.Rows[0]["BarCode"].ToString();
                        var MergeProductCode = dt.Rows[0]["PCode"].ToString();
                        for (var r = 0; r < NextFreerowindex; r++)
                        {
                            // The current row holds the product just loaded, so it would always
                            // match itself and is skipped.
                            if (r == dgvInventory.CurrentRow.Index)
                            {
                                continue;
                            }
                            if (dgvInventory.Rows[r].Cells[clmProductCode.Index].FormattedValue.ToString() == MergeProductCode)
                            {
                                // Products without a barcode merge on product code alone.
                                if (MergeBarcode == "")
                                {
                                    var CurrRow = dgvInventory.CurrentRow.Index;
                                    // Prefixing "0" lets an empty quantity count as 0, e.g. "3"
                                    // becomes "03", parsed as 3, stored as "4".
                                    dgvInventory.Rows[r].Cells[clmQty.Index].Value = (Convert.ToDouble("0" + dgvInventory.Rows[r].Cells[clmQty.Index].Value) + 1).ToString();
                                    // The merged row is made current before CalculateRowAmount
                                    // runs, then the scanned row is cleared and focus returns to
                                    // it for the next entry.
                                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, r];
                                    CalculateRowAmount();
                                    dgvInventory.ClearRow(CurrRow);
                                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, CurrRow];
                                    txtData.Text = "";
                                    return;
                                }
                                else
                                {
                                    // IndexOf is a substring search over the comma-separated
                                    // barcode list; a barcode not yet listed is merged and
                                    // appended as ", code".
                                    if (dgvInventory.Rows[r].Cells[clmBarcode.Index].FormattedValue.ToString().IndexOf(MergeBarcode) == -1)
                                    {
                                        var CurrRow = dgvInventory.CurrentRow.Index;
                                        dgvInventory.Rows[r].Cells[clmQty.Index].Value = (Convert.ToDouble("0" + dgvInventory.Rows[r].Cells[clmQty.Index].Value) + 1).ToString();

                                        dgvInventory.Rows[r].Cells[clmBarcode.Index].Value = dgvInventory.Rows[r].Cells[clmBarcode.Index].Value + ", " + MergeBarcode;


                                        dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, r];
                                        CalculateRowAmount();
                                        dgvInventory.ClearRow(CurrRow);
                                        dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, CurrRow];
                                        return;
                                    }
                                    else
                                    {
                                        // A barcode already listed in the matching row is reported
                                        // with its one-based row number and the scanned row is
                                        // cleared.
                                        ZenbeVia.General.ShowMessageBox("Barcode mismatch in Row " + (r + 1).ToString());
                                        dgvInventory.ClearRow(dgvInventory.CurrentRow.Index);
                                        txtData.Text = "";
                                        return;
                                    }
                                }
                            }
                        }
                    }
                    #endregion

                    // Focus moves to the next visible column to the right of the stock box column;
                    // -1 means none exists, so focus goes to the first free row instead.
                    var NextCol = dgvInventory.GetNextVisibleColumn("R", dgvInventory.Columns[clmStockBox.Index].Index);
                    if (NextCol != -1)
                    {
                        dgvInventory.CurrentCell = dgvInventory[NextCol, dgvInventory.CurrentCell.RowIndex];
                    }
                    else
                    {
                        dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.FirstFreeRow];
                    }
                }
                // Save is enabled when the user has add rights, but the following setting check
                // runs afterwards and disables save, edit and delete, so it takes precedence.
                if (ZenbeVia.UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
                if (ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry == false)
                {
                    btnSave.Enabled = false;
                    btnEdit.Enabled = false;
                    btnDelete.Enabled = false;
                }
                // Restores the auto summary state captured before filtering.
                dgvInventory.ShowAutoSummary = ShowAuto;
            }
            else
            {
                // Reaching here means no single product was loaded; multiple rows return without
                // changing the grid.
                if (dt.Rows.Count > 1)
                {
                    return;
                }
                if (dt.Rows.Count == 0)
                {
                    // No match clears both code cells and moves focus back to the column that fits
                    // the search mode: product name in ProductID mode, product code in code mode.
                    dgvInventory.CurrentRow.Cells[clmProductCode.Index].Value = "";
                    dgvInventory.CurrentRow.Cells[clmCode.Index].Value = "";
                    if (!UseProductCode)
                    {
                        dgvInventory.CurrentCell = dgvInventory[clmPName.Name, dgvInventory.CurrentCell.RowIndex];
                    }
                    else
                    {
                        dgvInventory.CurrentCell = dgvInventory[clmProductCode.Name, dgvInventory.CurrentCell.RowIndex];
                    }
                }
            }
        }
    }
}
