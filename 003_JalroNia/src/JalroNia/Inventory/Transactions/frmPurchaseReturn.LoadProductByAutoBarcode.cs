/*
 * Fills the current row of the purchase-return inventory grid from a scanned or typed code, and
 * fills in party details when a supplier is chosen. LoadProductDetailsByAutoBarcode fetches
 * candidate products for the row's warehouse, then narrows them with a chain of row filters until
 * something matches. One match fills the row, several open the batch grid, and none either clears
 * the row or opens the search popup. cbParty_SelectedIndexChanged and GetPartyCode both read the
 * party master through the same DefaultView, and each sets its own filter before reading.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;

using ZenbeVia.Windows.Forms;
using IxdeNex.Transactions;
using IxdeNex.Reports;
using IxdeNex.Masters;
using ZenleTo;

using ZenbeVia;


namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmPurchaseReturn : ZenbeVia.Windows.Forms.Form
    {
        #region Load Detail Functions
        /// <summary>
        /// With UseProductCode false, the row's clmProductCode cell is matched as a product ID;
        /// with true, the clmProductName cell text is matched as part of a product code. The method
        /// reads and writes only dgvInventory.CurrentRow, so a current row must exist.
        /// </summary>
        private void LoadProductDetailsByAutoBarcode(bool UseProductCode = false)
        {
            DataView dvProducts = new DataView();
            // Warehouse 1 is used when warehouses are not maintained; otherwise the warehouse
            // combo's value is used. Under multi-warehouse billing, a positive warehouse ID held
            // in the row's clmWarehouseID tag replaces it.
            long WarehouseID = 1;

            if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse == true)
                WarehouseID = Convert.ToInt64(cbWarehouse.SelectedValue);

            if (ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling &&
               Convert.ToInt64(dgvInventory.CurrentRow.Cells["clmWarehouseID"].Tag) > 0)
            {
                WarehouseID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["clmWarehouseID"].Tag);
            }

            // With supplier product codes on, the code typed in the row is first mapped to an auto
            // barcode. The result is written only when it is longer than four characters, so a
            // result such as "AB12" leaves the cell unchanged.
            if (chkUseSupplierProductCode.Checked == true)
            {
                String str = "";

                str = GetAutobarcodeUsingSupplierProductCode(dgvInventory.CurrentRow.Cells["clmProductCode"].FormattedValue.ToString());

                if (str.Length > 4)
                {
                    dgvInventory.CurrentRow.Cells["colAutoBarcode"].Value = str;
                }
            }

            // The barcode cell stands in for the auto barcode when the auto barcode cell is empty,
            // so the data call below can still search by a code.
            String autobarcode = "";
            autobarcode = dgvInventory.CurrentRow.Cells["colAutoBarcode"].FormattedValue.ToString();
            if (autobarcode == "") autobarcode = dgvInventory.CurrentRow.Cells["clmBarCode"].FormattedValue.ToString();

            dvProducts = new Products().GetProductsForPurchaseTransactionsByCode(dgvInventory.CurrentRow.Cells["colAutoBarcode"].FormattedValue.ToString(), autobarcode, WarehouseID.ToString().ToString()).DefaultView;
            // The grid's auto summary is switched off while cells are written, so totals are not
            // recomputed per cell. It is restored on every exit.
            bool doShowAutoSummary = dgvInventory.ShowAutoSummary;

            dgvInventory.ShowAutoSummary = false;

            // Every later filter is set on this same view, so each assignment of RowFilter
            // replaces the previous one rather than adding to it.
            if (UseProductCode == false)
            {
                dvProducts.RowFilter = "product_id=" + General.Val(dgvInventory.CurrentRow.Cells["clmProductCode"].Value.ToString());
            }
            else
            {
                dvProducts.RowFilter = "product_code Like '%" + dgvInventory.CurrentRow.Cells["clmProductName"].Value.ToString() + "%'";
            }

            DataTable dtProducts = dvProducts.ToTable();

            // When searching by code, the popup opens instead of filling the row if nothing
            // matches. It also opens when matches exist but multi-warehouse billing is on and no
            // warehouse was picked in an earlier popup search. Both cases need popup search
            // enabled and text in txtData.
            if (UseProductCode == true)
            {
                if (dtProducts.Rows.Count == 0)
                {
                    if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch == true && txtData.Text.Trim() != "")
                    {
                        dgvInventory.ShowAutoSummary = doShowAutoSummary;
                        ShowProductSearchPopupWindow(txtData.Text.Trim());
                        return;
                    }
                }
                else if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch == true && ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling == true &&
                    ZenbeVia.General.LastSelectedWarehouseIDOfItemPopupsSearch == 0 && txtData.Text.Trim() != "")
                {
                    dgvInventory.ShowAutoSummary = doShowAutoSummary;
                    ShowProductSearchPopupWindow(txtData.Text.Trim());
                    return;
                }
            }

            // When the previous filter found nothing, the fallbacks run in this order: exact auto
            // barcode, then product code equal to the barcode cell, then a barcode containing the
            // barcode cell text.
            if (dtProducts.Rows.Count == 0)
            {
                dvProducts.RowFilter = "";
                dvProducts.RowFilter = "autobarcode='" + dgvInventory.CurrentRow.Cells["colAutoBarcode"].Value.ToString() + "' ";
                dtProducts = dvProducts.ToTable();
            }
            if (dtProducts.Rows.Count == 0)
            {
                dvProducts.RowFilter = "";
                dvProducts.RowFilter = "Product_Code = '" + dgvInventory.CurrentRow.Cells["clmBarCode"].Value.ToString() + "'";
                dtProducts = dvProducts.ToTable();
            }
            if (dtProducts.Rows.Count == 0)
            {
                dvProducts.RowFilter = "";
                dvProducts.RowFilter = "barcode like '%" + dgvInventory.CurrentRow.Cells["clmBarCode"].Value.ToString() + "%'";
                dtProducts = dvProducts.ToTable();
            }
            double UOMConversion = 0;

            // As a last step the barcode is looked up among product units. One hit supplies the
            // unit conversion used for the price, while several hits leave the row untouched and
            // return.
            if (dtProducts.Rows.Count == 0)
            {
                dtProducts = new IxdeNex.Masters.Products().GetProducts_UnitsForBarCode(dgvInventory.CurrentRow.Cells["clmBarCode"].FormattedValue.ToString(), WarehouseID.ToString());

                if (dtProducts.Rows.Count == 1)
                    UOMConversion = General.Val(dtProducts.Rows[0]["Conversion"].ToString());
                else if (dtProducts.Rows.Count > 1)
                {
                    dgvInventory.ShowAutoSummary = doShowAutoSummary;
                    return;
                }
            }

            if (dtProducts.Rows.Count == 0)
            {
                if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch == true && txtData.Text.Trim() != "")
                {
                    dgvInventory.ShowAutoSummary = doShowAutoSummary;
                    ShowProductSearchPopupWindow(txtData.Text.Trim());
                    return;
                }
            }

            // Several matches go to the batch grid, labelled from the first row as "name - code";
            // the summary setting is put back at the end of the method.
            if (dtProducts.Rows.Count > 1)
            {
                LoadBatchGridToShowMultiProducts(
                    Convert.ToInt64(dtProducts.Rows[0]["Product_ID"].ToString()),
                    dtProducts.Rows[0]["Product_Name"].ToString() + " - " + dtProducts.Rows[0]["Product_Code"].ToString());
            }
            else if (dtProducts.Rows.Count == 1)
            {
                // clmProductCode receives the product ID, which is what the product_id filter
                // reads on the next lookup of this row.
                dgvInventory.CurrentRow.Cells["clmProductCode"].Value = dtProducts.Rows[0]["Product_ID"].ToString();
                dgvInventory.CurrentRow.Cells["clmProductName"].Value = dtProducts.Rows[0]["Product_Name"].ToString();
                dgvInventory.CurrentRow.Cells["clmBatchNo"].Value = dtProducts.Rows[0]["Batch_No"].ToString();
                dgvInventory.CurrentRow.Cells["clmLCost"].Value = dtProducts.Rows[0]["LandingCost"].ToString();
                dgvInventory.CurrentRow.Cells["clmTax"].Value = dtProducts.Rows[0]["tax"].ToString();
                dgvInventory.CurrentRow.Cells["clmGross"].Value = dtProducts.Rows[0]["gross"].ToString();
                dgvInventory.CurrentRow.Cells["clmMRP"].Value = dtProducts.Rows[0]["Sales_Price"].ToString();
                dgvInventory.CurrentRow.Cells["clmExpiryDate"].Value = dtProducts.Rows[0]["Expiry_Date"].ToString();
                dgvInventory.CurrentRow.Cells["clmBarCode"].Value = dtProducts.Rows[0]["Product_Code"].ToString();
                dgvInventory.CurrentRow.Cells["clmSchemeDiscount1"].Value = dtProducts.Rows[0]["scheme_Discount1"].ToString();
                dgvInventory.CurrentRow.Cells["clmSchemeDiscount2"].Value = dtProducts.Rows[0]["scheme_discount2"].ToString();
                dgvInventory.CurrentRow.Cells["clmSchemeDiscount3"].Value = dtProducts.Rows[0]["scheme_discount3"].ToString();
                dgvInventory.CurrentRow.Cells["clmProductBatchID"].Value = dtProducts.Rows[0]["Product_Batch_Id"].ToString();
                dgvInventory.CurrentRow.Cells["clmProductUnitOfMeasureID"].Value = dtProducts.Rows[0]["ProductUnitofMeasureID"].ToString();
                dgvInventory.CurrentRow.Cells["clmTransactionUnit"].Value = dtProducts.Rows[0]["FromUnit"].ToString();
                dgvInventory.CurrentRow.Cells["clmHSNCode"].Value = dtProducts.Rows[0]["hsn_code"].ToString();
                dgvInventory.CurrentRow.Cells["clmTaxType"].Value = dtProducts.Rows[0]["tax_calculation_type"].ToString();

                if (chkUseSupplierProductCode.Checked == true)
                {
                    String str = GetSupplierCodeUsingProductBatchID(dtProducts.Rows[0]["Product_Batch_Id"].ToString());
                    dgvInventory.CurrentRow.Cells["clmManualBarcode"].Value = str;
                }

                // When the product has a base unit that differs from the matched unit, the row is
                // switched to the base unit. Its name and conversion then come from the unit
                // details, replacing any conversion from the barcode unit lookup. If no unit
                // details are found, the unit ID still changes while the name and conversion stay.
                if (Convert.ToInt32(dtProducts.Rows[0]["baseProductUnitOfMeasureId"].ToString()) > 0 &&
                    dtProducts.Rows[0]["baseProductUnitOfMeasureId"].ToString() != dtProducts.Rows[0]["ProductUnitofMeasureID"].ToString())
                {
                    DataSet ds1 = new DataSet();
                    ds1 = new UnitofMeasures().LoadUnitDetails(dtProducts.Rows[0]["baseProductUnitOfMeasureId"].ToString(), dtProducts.Rows[0]["product_id"].ToString());

                    if (ds1.Tables[0].Rows.Count > 0)
                    {
                        dgvInventory.CurrentRow.Cells["clmTransactionUnit"].Value = ds1.Tables[0].Rows[0]["actual_unit_name"].ToString();
                        UOMConversion = Convert.ToDouble(ds1.Tables[0].Rows[0]["conversion"].ToString());
                    }
                    dgvInventory.CurrentRow.Cells["clmProductUnitOfMeasureID"].Value = dtProducts.Rows[0]["baseProductUnitOfMeasureId"].ToString();
                }

                // The price is MRP times the unit conversion when a conversion is known, e.g. MRP
                // 12.5 with conversion 6 gives 75. Otherwise MRP is shown in the general numeric
                // format.
                if (UOMConversion > 0)
                {
                    double conv = General.Val(dtProducts.Rows[0]["MRP"].ToString());
                    dgvInventory.CurrentRow.Cells["clmPrice"].Value = conv * UOMConversion;
                }
                else dgvInventory.CurrentRow.Cells["clmPrice"].Value = General.Val(dtProducts.Rows[0]["MRP"].ToString()).ToString(General.GetNumericFormat());

                // A nonzero purchase price for the chosen price category, product and batch
                // overrides the MRP-based price set above.
                double LastPurchasePrice = 0;
                LastPurchasePrice = new Products().GetProductPriceCategoryPurchasePrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["clmProductCode"].Value),
                    Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["clmProductBatchID"].Value));

                if (LastPurchasePrice != 0)
                {
                    dgvInventory.CurrentRow.Cells["clmPrice"].Value = LastPurchasePrice;
                }
                // Balance quantity is shown with no decimals, so 12.6 displays as "13".
                dgvInventory.CurrentRow.Cells["clmAvailableQty"].Value = General.Val(dtProducts.Rows[0]["Balance_Qty"].ToString()).ToString("N0");

                // Stock on hand is shown only when FORMTYPE is "1"; other form types show "N.A".
                if (FORMTYPE == "1")
                {
                    dgvInventory.CurrentRow.Cells["clmStock"].Value = Convert.ToDouble(dtProducts.Rows[0]["stockonhand"]).ToString("N2");
                }
                else
                {
                    dgvInventory.CurrentRow.Cells["clmStock"].Value = "N.A";
                }

                // The row header shows the 1-based row number, so row index 4 shows "5".
                dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();

                // Focus moves to the visible column the grid returns relative to the quantity
                // column. A result of -1 means there is none, and focus then goes to the first
                // writable column of the next row.
                int nextIndex = dgvInventory.GetNextVisibleColumn("20", dgvInventory.Columns["clmQty"].Index);

                if (nextIndex != -1)
                {
                    dgvInventory.CurrentCell = dgvInventory[nextIndex, dgvInventory.CurrentCell.RowIndex];
                }
                else
                {
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                }

                if (UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
                if (UserRights.HasAddRight(FormCode)) btnPrint.Enabled = true;

                // This check runs after the add-right checks so that, with transaction entry
                // switched off, Save stays disabled even for users who have add rights.
                if (ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry == false)
                {
                    btnSave.Enabled = false;
                    btnEdit.Enabled = false;
                    btnDelete.Enabled = false;
                }

                dgvInventory.ShowAutoSummary = doShowAutoSummary;
            }
            else if (dtProducts.Rows.Count > 1)
            {
                return;
            }
            else if (dtProducts.Rows.Count == 0)
            {
                // With no match, the code and name cells are cleared and focus goes back to the
                // cell the user searches with next.
                dgvInventory.CurrentRow.Cells["clmBarCode"].Value = "";
                dgvInventory.CurrentRow.Cells["clmProductName"].Value = "";

                if (UseProductCode == false)
                {
                    dgvInventory.CurrentCell = dgvInventory["clmProductName", dgvInventory.CurrentCell.RowIndex];
                }
                else
                {
                    dgvInventory.CurrentCell = dgvInventory["clmProductCode", dgvInventory.CurrentCell.RowIndex];
                }
            }
            dgvInventory.ShowAutoSummary = doShowAutoSummary;
        }
        #endregion

        /// <summary>
        /// Runs on each supplier change and does nothing while the combo list is refreshing. Any
        /// exception, such as a null selected value, is caught and ends the handler, leaving
        /// whatever fields were already set.
        /// </summary>
        private void cbParty_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cbParty.RefreshingList) return;
                // Customer type starts as unregistered under KSA e-invoicing, so a party missing
                // from the master still gets a type.
                if (ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice)
                {
                    lblCustomerType.Text = CUSTOMER_TYPE = "UNREGISTERED";
                }
                else
                {
                    lblCustomerType.Text = CUSTOMER_TYPE = "";
                }

                #region Parties
                DataView dtV = new DataView();
                DataTable dt = new DataTable();
                dtV = dsPartyMaster.Tables[0].DefaultView;
                dtV.RowFilter = "Ledger_ID=" + cbParty.SelectedValue.ToString();
                dt = dtV.ToTable();
                if (dt.Rows.Count > 0)
                {
                    txtPartyName.Text = dt.Rows[0]["party_ledger_name"].ToString();
                    txtAddress.Text = dt.Rows[0]["address"].ToString();
                    Address2 = dt.Rows[0]["address2"].ToString();
                    Address3 = dt.Rows[0]["address3"].ToString();
                    txtMobileNo.Text = dt.Rows[0]["MOBILE_NO"].ToString();

                    // The price category is taken from the party only when its combo is shown.
                    if (cbPriceCategory.Visible) 
                        cbPriceCategory.SelectedValue = dt.Rows[0]["PRICE_CATEGORY_ID"].ToString();

                    String gstin = dt.Rows[0]["PARTY_GSTIN"].ToString();

                    // Under KSA e-invoicing, a party with any GSTIN text is registered and one
                    // without it is unregistered; otherwise the label is blank.
                    lblCustomerType.Text = CUSTOMER_TYPE = "";
                    if (ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice)
                    {
                        if (gstin.Length > 0)
                        {
                            lblCustomerType.Text = CUSTOMER_TYPE = "REGISTERED";
                        }
                        else
                        {
                            lblCustomerType.Text = CUSTOMER_TYPE = "UNREGISTERED";
                        }
                    }
                    else
                    {
                        lblCustomerType.Text = "";
                    }

                    // With taxes maintained and country ID 1, a nonempty GSTIN must be exactly 15
                    // characters, start with "27" and end with "ZX". A GSTIN that fails shows a
                    // message and returns, which skips the project reload below.
                    if (ZenbeVia.Settings.MainSettings.MaintainTaxes)
                    {
                        if (gstin.Length > 0)
                        {
                            if (ZenbeVia.Settings.MainSettings.CountryID == 1)
                            {
                                if (gstin.Length != 15 || (!gstin.StartsWith("27") || !gstin.EndsWith("ZX")))
                                {
                                    General.ShowMessageBox("Invalid GSTIN of the Vendor. GSTIN should be present & should have 15 characters. It should start with 27. It should end with ZX.", "",
                                            MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                    return;
                                }
                            }
                        }
                    }
                }
                else
                {
                    txtPartyName.Text = "";
                    txtAddress.Text = "";
                    Address2 = Address3 = txtMobileNo.Text = "";
                }

                // Projects are reloaded for the selected ledger only when the project combo is
                // visible; a ledger ID of 0 clears the project text without loading.
                if (cbProject.Visible)
                {
                    cbProject.Text = "";
                    int ledger_id = 0;
                    ledger_id = Convert.ToInt32(cbParty.SelectedValue.ToString());
                    if (ledger_id > 0) cbProject.LoadProjectsByLedgerID(ledger_id);
                }

                #endregion
            }
            catch (Exception er)
            {
            }
        }

        /// <summary>
        /// Returns the first matching row's party_account_no, filtering the party master on
        /// PartyLedgerID. Any exception, including no matching row, yields an empty string.
        /// </summary>
        private String GetPartyCode()
        {
            try
            {
                DataView dtV = new DataView();
                DataTable dt = new DataTable();
                dtV = dsPartyMaster.Tables[0].DefaultView;
                dtV.RowFilter = "PartyLedgerID=" + cbParty.SelectedValue.ToString();
                dt = dtV.ToTable();
                return dt.Rows[0]["party_account_no"].ToString();
            }
            catch (Exception er)
            {
            }
            return "";
        }

        private void txtCode_TextChanged(object sender, EventArgs e)
        {
        }

        private void btnGet_Click(object sender, EventArgs e)
        {            
            
        } 
        
        /// <summary>
        /// The batch panel is hidden as soon as its grid loses focus.
        /// </summary>
        private void dgvProductBatches_Leave(object sender, EventArgs e)
        {
            pnlProductBatches.Visible = false;            
        }
        #region Utility Functions

        
        private void CreateProductBatch()
        {           
        }
       
       
        #endregion

    }
}
