/*
 * Resolves the text typed into the current purchase-invoice grid row's barcode cell to one product
 * batch and fills that row with its codes, units, dates, tax and prices. A candidate product view
 * is fetched once for the warehouse in use and then narrowed by a chain of row filters: serial
 * number or product code first, then barcode, batch number, expiry text, description and code, and
 * finally a separate unit-barcode query. Each step runs only while every earlier one has matched
 * nothing. No match can open the search popup or clear the row, several matches go to a batch
 * picker grid, and exactly one match fills the row and layers its purchase price from scaled batch
 * prices, then the price category, then the party's listed price. Everything is read from and
 * written to dgvInventory.CurrentRow, so a current row must exist when the method is called.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using static ZenbeVia.Settings;
using ZenbeVia.Windows.Forms;
using IxdeNex.Transactions;
using IxdeNex.Masters;
using CydaVo.Masters;

namespace JalroNia.Inventory.Transactions {
    using General = ZenbeVia.General;
    public partial class frmPurchaseInvoice : ZenbeVia.Windows.Forms.Form {
        
        /// <summary>
        /// UseProductCode chooses the first lookup: false compares PBSrNo with the numeric value of
        /// the barcode cell, true matches Code against the item-code cell and may open the search
        /// popup at once. The method returns early, leaving the row as it is, when a popup opens, a
        /// duplicate is rejected or the unit-barcode lookup finds several rows.
        /// </summary>
        private void LoadProductDetailsByAutoBarcode(bool UseProductCode = false)
        {
            DataView dv = new DataView();
            string gwareh;
            long wirhouserep;
            bool found;
            DataTable dt;
            bool isBatchSearchfound;
            bool isExpFound;
            double qtyconverted;
            bool isSerialNumberSearchProductFound;

            //if use suppproductcodeis checked,then get itemcode from suppproductcode and load item code
            if (chkUseSupplierProductCode.Checked)
            {
                string itm = "";
                // The mapped value replaces the barcode cell only when it is longer than four
                // characters, so an empty or short result keeps the typed text for the lookups
                // below.
                itm = GetAutobarcodeUsingSupplierProductCode(dgvInventory.CurrentRow.Cells["colBarCode"].FormattedValue.ToString());
                if (itm.Length > 4)
                {
                    dgvInventory.CurrentRow.Cells["colBarCode"].Value = itm;
                }
            }

            gwareh = dgvInventory.CurrentRow.Cells["colItemCode"].FormattedValue.ToString();
            // The item-code cell is the second lookup key; on a fresh row it is still empty, and
            // the barcode text is then used for both keys.
            if (gwareh == "") gwareh = dgvInventory.CurrentRow.Cells["colBarCode"].FormattedValue.ToString();

            //ware house id
            wirhouserep = 1;
            // Warehouse 1 is used unless warehouses are maintained. Prefixing "0" turns a null or
            // empty SelectedValue into "0", giving 0, while a value of 5 becomes "05" and parses
            // to 5.
            if (InventorySettings.MaintainWarehouse)
                wirhouserep = Convert.ToInt64("0" + cbWarehouse.SelectedValue);

            //multiwarehouse
            if (InventorySettings.EnableMultiWarehouseBilling)
            {
                // In multi-warehouse billing a warehouse chosen for this row, kept in the
                // colWarehouse cell's Tag, overrides the header warehouse; a missing or zero Tag
                // keeps the header choice.
                if (Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells["colWarehouse"].Tag) > 0)
                {
                    wirhouserep = Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells["colWarehouse"].Tag);
                }
            }


            // One query fetches every candidate for the barcode, item code and warehouse; all
            // later filters narrow this same DataView, so the fallback searches need no further
            // query until the unit-barcode step.
            dv = new Products().GetProductsForPurchaseTransactionsByCode(dgvInventory.CurrentRow.Cells["colBarCode"].FormattedValue.ToString(), gwareh, wirhouserep.ToString()).DefaultView;


            // Auto summary is switched off while cells are written one by one and set back from
            // this saved value once a single match has filled the row.
            bool ShowSummary = dgvInventory.ShowAutoSummary;
            dgvInventory.ShowAutoSummary = false;
            found = true;
            if (!UseProductCode)
            {
                // No quotes here, so PBSrNo is compared as a number taken from the barcode text by
                // General.Val.
                dv.RowFilter = "PBSrNo = " + General.Val(dgvInventory.CurrentRow.Cells["colBarCode"].Value.ToString());
            }
            else
            {
                // Single quotes are doubled so a code containing an apostrophe still forms a valid
                // filter, e.g. AB'C becomes 'AB''C'.
                dv.RowFilter = "Code='" + dgvInventory.CurrentRow.Cells["colItemCode"].FormattedValue.ToString().Replace("'", "''") + "'";
            }
            dt = dv.ToTable();

            if (UseProductCode)
            {
                // In product-code mode an empty result opens the search popup straight away when
                // popup search is on and txtData holds text, skipping every fallback search.
                if (dt.Rows.Count == 0)
                {
                    //show popup window   
                    if (InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                    {
                        ShowProductSearchPopupWindow("colPrice");
                        return;
                    }
                }
                else
                {
                    // Even with matches, multi-warehouse popup mode sends the user to the popup
                    // while no warehouse has been picked in an earlier popup search, shown by
                    // LastSelectedWarehouseIDOfItemPopupsSearch being 0.
                    if (InventorySettings.UsePopupWindowForItemSearch && InventorySettings.EnableMultiWarehouseBilling && General.LastSelectedWarehouseIDOfItemPopupsSearch == 0 && txtData.Text.Trim() != "")
                    {
                        ShowProductSearchPopupWindow("colPrice");
                        return;
                    }
                }


            }

            // Fallback searches follow; each runs only while dt is still empty and clears the
            // previous filter before setting its own.
            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = "PBBarcode ='" + dgvInventory.CurrentRow.Cells["colBarCode"].Value.ToString().Replace("'", "''") + "'";
                dt = dv.ToTable();
            }

            isBatchSearchfound = false;
            if (dt.Rows.Count == 0)
            {
                //check for batch no
                dv.RowFilter = "";
                // An exact batch-number match sets isBatchSearchfound, which later switches the
                // row to the batch's second unit.
                dv.RowFilter = "PBBatchNo ='" + dgvInventory.CurrentRow.Cells["colBarCode"].Value.ToString().Replace("'", "''") + "'";
                dt = dv.ToTable();
                if (dt.Rows.Count > 0) isBatchSearchfound = true;
            }

            if (dt.Rows.Count == 0)
            {
                //check for batch no
                dv.RowFilter = "";
                // The leading % matches batch numbers ending with the typed text, e.g. typing 042
                // finds B-1042.
                dv.RowFilter = "PBBatchNo Like '%" + dgvInventory.CurrentRow.Cells["colBarCode"].Value.ToString().Replace("'", "''") + "'";
                dt = dv.ToTable();
                if (dt.Rows.Count > 0) isBatchSearchfound = true;
            }

            isExpFound = false;
            if (dt.Rows.Count == 0)
            {
                //ExpiryDt
                dv.RowFilter = "";
                // Expiry-text matches set isExpFound, which later switches the row to the third
                // unit; this form matches a trailing part, the next one the whole value.
                dv.RowFilter = "ExpiryDt Like '%" + dgvInventory.CurrentRow.Cells["colBarCode"].Value.ToString().Replace("'", "''") + "'";
                dt = dv.ToTable();
                if (dt.Rows.Count > 0) isExpFound = true;
            }
            if (dt.Rows.Count == 0)
            {
                //ExpiryDt
                dv.RowFilter = "";
                dv.RowFilter = "ExpiryDt Like '" + dgvInventory.CurrentRow.Cells["colBarCode"].Value.ToString().Replace("'", "''") + "'";
                dt = dv.ToTable();
                if (dt.Rows.Count > 0) isExpFound = true;
            }
            if (dt.Rows.Count == 0)
            {
                //description
                dv.RowFilter = "";
                // Description is tried the same way: first a trailing match, then a whole-value
                // match.
                dv.RowFilter = "Description Like '%" + dgvInventory.CurrentRow.Cells["colBarCode"].Value.ToString().Replace("'", "''") + "'";
                dt = dv.ToTable();
            }
            if (dt.Rows.Count == 0)
            {
                //description
                dv.RowFilter = "";
                dv.RowFilter = "Description Like '" + dgvInventory.CurrentRow.Cells["colBarCode"].Value.ToString().Replace("'", "''") + "'";
                dt = dv.ToTable();
            }
            if (dt.Rows.Count == 0)
            {
                //code
                dv.RowFilter = "";
                // Last view filter: the typed text taken as a product code.
                dv.RowFilter = "Code='" + dgvInventory.CurrentRow.Cells["colBarCode"].Value.ToString().Replace("'", "''") + "'";
                dt = dv.ToTable();
            }

            qtyconverted = 0;
            isSerialNumberSearchProductFound = false;
            // Still nothing, so the text is tried as a unit barcode in a separate query that takes
            // the header warehouse combo directly rather than the row warehouse resolved above.
            if (dt.Rows.Count == 0)
            {
                //check for unit index
                dt = new Products().GetProducts_UnitsForBarCode(dgvInventory.CurrentRow.Cells["colBarCode"].FormattedValue.ToString(), cbWarehouse.SelectedValue.ToString());
                // One unit-barcode hit supplies the conversion quantity PBQty that later scales
                // the batch prices; isSerialNumberSearchProductFound stops the PBUnit override
                // from replacing that quantity.
                if (dt.Rows.Count == 1)
                {
                    qtyconverted = General.Val(dt.Rows[0]["PBQty"].ToString());
                    isSerialNumberSearchProductFound = true;
                }
                else if (dt.Rows.Count > 1)
                {
                    // Several unit-barcode hits leave the row untouched.
                    return;
                }
                // found is cleared whenever this lookup ran, whatever it returned, which also
                // blocks the PBUnit override below.
                found = false;
            }

            // Nothing matched anywhere: open the search popup if enabled and txtData has text,
            // otherwise fall through to the branch that clears the row.
            if (dt.Rows.Count == 0)
            {
                //show popup window
                if (InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                {
                    ShowProductSearchPopupWindow("colPrice");
                    return;
                }
            }


            // Several matches: the batch grid is loaded from the first match's ProductBatchID with
            // a "Code - Description" caption so the user can choose; the current row is not filled
            // here.
            if (dt.Rows.Count > 1)
            {
                //move to grid
                LoadBatchGridToShowMultiProducts(Convert.ToInt64(dt.Rows[0]["ProductBatchID"].ToString()), dt.Rows[0]["Code"].ToString() + " - " + dt.Rows[0]["Description"].ToString());
            }
            else if (dt.Rows.Count == 1)
            {
                // With the duplication message option on, CheckDuplicateItem can reject the match
                // by serial number and unit, leaving the row unfilled.
                if (chkDuplicationMessage.Checked)
                    if (CheckDuplicateItem(dt.Rows[0]["PBSrNo"].ToString(), dt.Rows[0]["UnitID"].ToString()))
                        return;

                dgvInventory.CurrentRow.Cells["colItemCode"].Value = dt.Rows[0]["Code"].ToString();
                dgvInventory.CurrentRow.Cells["colDescription"].Value = dt.Rows[0]["Description"].ToString();
                dgvInventory.CurrentRow.Cells["ProductBatchID"].Value = dt.Rows[0]["ProductBatchID"].ToString();
                // The barcode cell is rewritten with the batch serial number, so whatever text
                // matched (batch number, description or code) is replaced by PBSrNo.
                dgvInventory.CurrentRow.Cells["colBarCode"].Value = dt.Rows[0]["PBSrNo"].ToString();
                dgvInventory.CurrentRow.Cells["colRowIndex"].Value = dt.Rows[0]["RowID"].ToString();
                dgvInventory.CurrentRow.Cells["PSrNo"].Value = dt.Rows[0]["PSrNo"].ToString();
                if (InventorySettings.SetDefaultQty) dgvInventory.CurrentRow.Cells["colQty"].Value = 1;
                dgvInventory.CurrentRow.Cells["colUnit"].Value = dt.Rows[0]["Unit"].ToString();
                dgvInventory.CurrentRow.Cells["colBatchUnit"].Value = dt.Rows[0]["UnitID"].ToString();
                dgvInventory.CurrentRow.Cells["Model"].Value = dt.Rows[0]["Model"].ToString();
                dgvInventory.CurrentRow.Cells["colHSNCode"].Value = dt.Rows[0]["HSNCode"].ToString();
                dgvInventory.CurrentRow.Cells["colSize"].Value = dt.Rows[0]["PBSize"].ToString();
                dgvInventory.CurrentRow.Cells["PBColor"].Value = dt.Rows[0]["PBColor"].ToString();
                // Manufacture and expiry dates pass through Convert.ToDateTime and are shown in
                // the current culture's short date form, so these columns must hold parseable
                // dates.
                dgvInventory.CurrentRow.Cells["colMfgdt"].Value = Convert.ToDateTime(dt.Rows[0]["PBMfgDt"].ToString()).ToShortDateString();
                dgvInventory.CurrentRow.Cells["colBLNO"].Value = "#NA";
                dgvInventory.CurrentRow.Cells["colExpiryDate"].Value = Convert.ToDateTime(dt.Rows[0]["ExpiryDt"].ToString()).ToShortDateString();
                dgvInventory.CurrentRow.Cells["colMRP"].Value = Convert.ToDouble(dt.Rows[0]["MRP"].ToString()).ToString(General.GetNumericFormat());
                dgvInventory.CurrentRow.Cells["colTotalMRP"].Value = Convert.ToDouble(dt.Rows[0]["PBMRP"].ToString()).ToString(General.GetNumericFormat());
                dgvInventory.CurrentRow.Cells["ProductServices"].Value = dt.Rows[0]["ProductServices"].ToString();
                dgvInventory.CurrentRow.Cells["colTax"].Value = dt.Rows[0]["PBTaxRate"].ToString();
                dgvInventory.CurrentRow.Cells["PBBarCode"].Value = dt.Rows[0]["PBBarCode"].ToString();
                dgvInventory.CurrentRow.Cells["PBGR"].Value = dt.Rows[0]["PBGR"].ToString();
                dgvInventory.CurrentRow.Cells["colUnitConversions"].Value = dt.Rows[0]["PBUnitConversion"].ToString();
                dgvInventory.CurrentRow.Cells["PBMake"].Value = dt.Rows[0]["PBMake"].ToString();

                // Batch-number match: the row takes the batch's second unit, and its conversion
                // factor scales the prices below.
                if (isBatchSearchfound)
                {
                    dgvInventory.CurrentRow.Cells["colUnit"].Value = dt.Rows[0]["Unit2"].ToString();
                    dgvInventory.CurrentRow.Cells["colBatchUnit"].Value = dt.Rows[0]["Unit2ID"].ToString();
                    qtyconverted = Convert.ToDouble(General.Val(dt.Rows[0]["Unit2Conversion"].ToString()));
                    dgvInventory.CurrentRow.Cells["colPurchasePrice"].Value = General.Val(dt.Rows[0]["PBPrice"].ToString());
                }

                // Expiry match: the third unit is used instead. Only one of the two flags can be
                // set, because the expiry searches run only when the batch searches found nothing.
                if (isExpFound)
                {
                    dgvInventory.CurrentRow.Cells["colUnit"].Value = dt.Rows[0]["Unit3"].ToString();
                    dgvInventory.CurrentRow.Cells["colBatchUnit"].Value = dt.Rows[0]["Unit3ID"].ToString();
                    qtyconverted = Convert.ToDouble(General.Val(dt.Rows[0]["Unit3Conversion"].ToString()));
                    dgvInventory.CurrentRow.Cells["colPurchasePrice"].Value = General.Val(dt.Rows[0]["PBPrice"].ToString());
                }
                // Second and third unit ids and conversions are stored on every match, not only on
                // batch or expiry matches.
                dgvInventory.CurrentRow.Cells["colUnit2ID"].Value = dt.Rows[0]["Unit2ID"].ToString();
                dgvInventory.CurrentRow.Cells["Unit2Conversion"].Value = dt.Rows[0]["Unit2Conversion"].ToString();
                dgvInventory.CurrentRow.Cells["colProductGroup1"].Value = dt.Rows[0]["ProductGroup1ID"].ToString();
                dgvInventory.CurrentRow.Cells["colCategory"].Value = dt.Rows[0]["PBCategory"].ToString();
                dgvInventory.CurrentRow.Cells["BillID"].Value = dt.Rows[0]["BillID"].ToString();
                dgvInventory.CurrentRow.Cells["colUnit3ID"].Value = dt.Rows[0]["Unit3ID"].ToString();
                dgvInventory.CurrentRow.Cells["Unit3Conversion"].Value = dt.Rows[0]["Unit3Conversion"].ToString();
                dgvInventory.CurrentRow.Cells["colProductGroup2"].Value = dt.Rows[0]["ProductGroup2ID"].ToString();
                dgvInventory.CurrentRow.Cells["colProductGroup3"].Value = dt.Rows[0]["ProductGroup3ID"].ToString();
                dgvInventory.CurrentRow.Cells["BillDate"].Value = dt.Rows[0]["BillDate"].ToString();

                if (chkUseSupplierProductCode.Checked)
                {
                    string isc = GetSupplierCodeUsingProductBatchID(dt.Rows[0]["PSrNo"].ToString());
                    dgvInventory.CurrentRow.Cells["colBatchSupplierCode"].Value = isc;
                }


                // When the batch's own unit PBUnit is set and differs from the matched unit, and
                // the row came from the product view, unit name and conversion come from
                // LoadUnitDetails. The batch unit cell takes PBUnit even if that query returns no
                // rows.
                if (Convert.ToInt32(dt.Rows[0]["PBUnit"].ToString()) > 0 && !isSerialNumberSearchProductFound && dt.Rows[0]["UnitID"].ToString() != dt.Rows[0]["PBUnit"].ToString() && found)
                {
                    DataSet ds = new DataSet();
                    ds = new UnitofMeasures().LoadUnitDetails(dt.Rows[0]["PSrNo"].ToString(), dt.Rows[0]["PBUnit"].ToString());
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        dgvInventory.CurrentRow.Cells["colUnit"].Value = ds.Tables[0].Rows[0]["Unit"].ToString();
                        qtyconverted = Convert.ToDouble(ds.Tables[0].Rows[0]["PBQty"].ToString());

                    }
                    dgvInventory.CurrentRow.Cells["colBatchUnit"].Value = dt.Rows[0]["PBUnit"].ToString();
                }

                if (dgvInventory.Columns["colStockDetails"].Visible)
                {
                    // Stock details are queried only while their column is visible, using the
                    // warehouse resolved at the start.
                    dgvInventory.CurrentRow.Cells["colStockDetails"].Value = new Products().GetProductWarehouseStockdetails(dgvInventory.CurrentRow.Cells["PSrNo"].Value.ToString(), wirhouserep.ToString());
                }

                //batch qty
                dgvInventory.CurrentRow.Cells["BatchQty"].Value = General.Val(dt.Rows[0]["BatchQty"].ToString()).ToString(General.GetNumericFormat());

                // A positive conversion scales all three prices, e.g. PBPrice 10 with conversion
                // 12 gives a purchase price of 120. Without one the raw values are used, with only
                // the selling price formatted.
                if (qtyconverted > 0)
                {
                    double d;
                    d = General.Val(dt.Rows[0]["PBPrice"].ToString());
                    dgvInventory.CurrentRow.Cells["colPurchasePrice"].Value = d * qtyconverted;
                    d = General.Val(dt.Rows[0]["PBSellingPrice"].ToString());
                    dgvInventory.CurrentRow.Cells["colSellingPrice"].Value = d * qtyconverted;
                    d = General.Val(dt.Rows[0]["TotalMRP"].ToString());
                    dgvInventory.CurrentRow.Cells["TotalMRP"].Value = d * qtyconverted;
                }
                else
                {
                    dgvInventory.CurrentRow.Cells["colPurchasePrice"].Value = General.Val(dt.Rows[0]["PBPrice"].ToString());
                    dgvInventory.CurrentRow.Cells["colSellingPrice"].Value = General.Val(dt.Rows[0]["PBSellingPrice"].ToString()).ToString(General.GetNumericFormat());
                    dgvInventory.CurrentRow.Cells["TotalMRP"].Value = dt.Rows[0]["TotalMRP"].ToString();
                }

                //get price from price catagory
                double ip;
                ip = 0;
                // The price-category price for product, category and unit replaces the purchase
                // price when non-zero; zero keeps the price set above.
                ip = new Products().GetProductPriceCategoryPurchasePrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["PSrNo"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["colBatchUnit"].Value));
                
                if (ip != 0)
                {
                    dgvInventory.CurrentRow.Cells["colPurchasePrice"].Value = ip;
                }
                // Listed prices apply only to real party ledgers: not the default suspense ledger
                // and not a cash or bank ledger.
                if (InventorySettings.LoadListedProductPrices
                    && Convert.ToInt64(cbParty.SelectedValue) != ZenbeVia.Settings.AccountsSettings.DefaultSuspenseLedgerID)
                {
                    if (
                        !new AccountLedgers().IsCashInHandLedger(Convert.ToInt64(cbParty.SelectedValue))
                        &&
                        !new AccountLedgers().IsBankLedger(Convert.ToInt64(cbParty.SelectedValue))
                        )
                    {
                        double lfdp = 0;
                        double purchasePrice = 0;
                        lfdp = new Products().GetListedProductPrice(dgvInventory.CurrentRow.Cells["PSrNo"].Value.ToString(), cbParty.SelectedValue.ToString(), dgvInventory.CurrentRow.Cells["colBatchUnit"].Value.ToString());
                        purchasePrice = Convert.ToDouble(dgvInventory.CurrentRow.Cells["colPurchasePrice"].Value);
                        // The listed price wins only when positive and different after
                        // General.Val, e.g. a listed 95 over a computed 100 sets 95 in numeric
                        // format.
                        if (lfdp > 0)
                        {
                            if (General.Val(lfdp) != General.Val(purchasePrice))
                            {
                                dgvInventory.CurrentRow.Cells["colPurchasePrice"].Value = lfdp.ToString(General.GetNumericFormat());
                            }
                        }
                    }
                }
                // FORMTYPE "PH" takes the barcode quantity from MQty and other types use 1, but an
                // empty FORMTYPE is reset to 0 a few lines below.
                if (FORMTYPE == "PH")
                    dgvInventory.CurrentRow.Cells["colBarcodeQty"].Value = Convert.ToDouble(dt.Rows[0]["MQty"]).ToString(ZenbeVia.General.GetNumericFormat());
                else
                    dgvInventory.CurrentRow.Cells["colBarcodeQty"].Value = "1";
                // Unit names NA, TESTING ITEM and BATCHNO, compared trimmed and upper-cased, mark
                // the row as not listed.
                if (dt.Rows[0]["Unit"].ToString().ToUpper().Trim() == "NA" || dt.Rows[0]["Unit"].ToString().ToUpper().Trim() == "TESTING ITEM" || dt.Rows[0]["Unit"].ToString().ToUpper().Trim() == "BATCHNO")
                {
                    dgvInventory.CurrentRow.Cells["colIsListed"].Value = "0";

                }
                if (FORMTYPE == "")
                {
                    dgvInventory.CurrentRow.Cells["colBarcodeQty"].Value = 0;
                }
                // The row header shows the one-based row number.
                dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();
                //do product info
                if (chkShowProductInfoPopus.Checked)
                {
                    RefreshProductInfo(dt.Rows[0]["ProductBatchID"].ToString());
                }
                // Focus moves to the column returned by GetNextVisibleColumn, searched from the
                // description column; -1 means none was found, and focus then goes to the first
                // writable column of the first free row.
                int ColumnIndex = dgvInventory.GetNextVisibleColumn("colQtyBalance", dgvInventory.Columns["colDescription"].Index);
                if (ColumnIndex != -1)
                {
                    dgvInventory.CurrentCell = dgvInventory[ColumnIndex, dgvInventory.CurrentCell.RowIndex];
                }
                else
                {
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.FirstFreeRow];
                }

                //at last
                if (UserRights.HasAddRight(UserRightsFormCode)) btnSave.Enabled = true;
                // This check runs after the rights check so the setting prevails: with
                // MaintainInventoryTransactionsEntry off, save, edit and delete end up disabled
                // even for users with add rights.
                if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
                {
                    btnSave.Enabled = false;
                    btnEdit.Enabled = false;
                    btnDelete.Enabled = false;
                }
                dgvInventory.ShowAutoSummary = ShowSummary;
            }
            else
            {
                if (dt.Rows.Count > 1)
                {
                    return;
                }
                else if (dt.Rows.Count == 0)
                {
                    // No match: both code cells are cleared. Barcode mode moves focus to the
                    // description so the item can be entered by name, and product-code mode moves
                    // it back to the barcode cell.
                    dgvInventory.CurrentRow.Cells["colBarCode"].Value = "";
                    dgvInventory.CurrentRow.Cells["colItemCode"].Value = "";
                    if (!UseProductCode)
                    {
                        dgvInventory.CurrentCell = dgvInventory["colDescription", dgvInventory.CurrentCell.RowIndex];
                    }
                    else
                    {
                        dgvInventory.CurrentCell = dgvInventory["colBarCode", dgvInventory.CurrentCell.RowIndex];
                    }
                }
            }
        }
    }
}
