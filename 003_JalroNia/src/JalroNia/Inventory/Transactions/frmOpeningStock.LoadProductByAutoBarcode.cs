/*
 * Fills the current row of the opening-stock grid from a product lookup, and reloads a saved
 * voucher into the form. LoadProductDetailsByAutoBarcode fetches candidate products for the text
 * in the Product and ItemCode cells. It narrows them with a chain of row filters, falls back to a
 * unit-barcode lookup, and may hand off to the item search popup; otherwise it writes the first
 * match into the row and moves the cursor on. LoadInvTransMaster clears the grid and controls,
 * loads a voucher by prefix and number, fills the header controls, sets the buttons by user rights
 * and then loads the details. Both methods read and write the form's shared controls, such as
 * dgvInventory, cbWarehouse, txtData and btnSave.
 */
using System;
using System.Data;
using System.Windows.Forms;
using IxdeNex.Masters;
using ZenbeVia;
using static ZenbeVia.Settings;
using ZenleTo;
using ZenbeVia.Windows.Forms;
using IxdeNex.Transaction;
using System.Windows.Forms.DataVisualization.Charting;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmOpeningStock : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// OSQty and OSPPRice use "0" to mean "not given"; any other value is written to the row
        /// after the product fields are filled.
        /// </summary>
        private void LoadProductDetailsByAutoBarcode(bool UseProductCode = false, string OSQty = "0", string OSPPRice = "0")
        {
            DataView dvProducts = new DataView();
            string strWarehouse = "";
            // The ItemCode cell's text goes to the lookup as its second argument; when that cell
            // is empty, the Product text is used in its place.
            strWarehouse = dgvInventory.CurrentRow.Cells["ItemCode"].FormattedValue.ToString();
            if (strWarehouse == "") strWarehouse = dgvInventory.CurrentRow.Cells["Product"].FormattedValue.ToString();
            dvProducts = new Products().GetProductsForPurchaseTransactionsByCode(dgvInventory.CurrentRow.Cells["Product"].FormattedValue.ToString(), strWarehouse, "OPSTOCK").DefaultView;
            // The summary is switched off while cells are written. It is switched off and restored
            // only on the path that fills the row.
            bool showAutoSummary = dgvInventory.ShowAutoSummary;


            if (!UseProductCode)
            {
                // Single quotes are doubled so the typed text stays one string literal inside the
                // DataView filter expression; for example O'Neil becomes O''Neil.
                dvProducts.RowFilter = "ProductName='" + dgvInventory.CurrentRow.Cells["Product"].Value.ToString().Replace("'", "''") + "'";
            }
            else
            {
                dvProducts.RowFilter = "ProductCode='" + dgvInventory.CurrentRow.Cells["ItemCode"].Value.ToString().Replace("'", "''") + "'";
            }



            DataTable dt = dvProducts.ToTable();
            // In code mode, if there is no match, the popup is enabled and txtData is not blank,
            // the popup opens and the method ends. If there is a match, the popup still opens when
            // multi-warehouse billing is on and no warehouse has been chosen in the popup yet (ID
            // 0).
            if (UseProductCode)
            {
                if (dt.Rows.Count == 0)
                {
                    if (InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                    {
                        ShowProductSearchPopupWindow("ItemCode");
                        return;
                    }

                }
                else
                {
                    if (InventorySettings.UsePopupWindowForItemSearch
                        && InventorySettings.EnableMultiWarehouseBilling
                        && General.LastSelectedWarehouseIDOfItemPopupsSearch == 0 && txtData.Text.Trim() != "")
                    {
                        ShowProductSearchPopupWindow("ItemCode");
                        return;
                    }
                }
            }

            // Each fallback filter runs only while the previous one found nothing, and the old
            // filter is cleared first. CLanguage and PLanguage are compared with the Product text
            // prefixed by "0x".
            if (dt.Rows.Count == 0)
            {
                dvProducts.RowFilter = "";

                dvProducts.RowFilter = "CLanguage='0x" + dgvInventory.CurrentRow.Cells["Product"].Value.ToString().Replace("'", "''") + "'";
                dt = dvProducts.ToTable();
            }

            if (dt.Rows.Count == 0)
            {
                dvProducts.RowFilter = "";
                dvProducts.RowFilter = "PLanguage='0x" + dgvInventory.CurrentRow.Cells["Product"].Value.ToString().Replace("'", "''") + "'";
                dt = dvProducts.ToTable();
            }

            if (dt.Rows.Count == 0)
            {
                dvProducts.RowFilter = "";
                dvProducts.RowFilter = "SearchKey='" + dgvInventory.CurrentRow.Cells["Product"].Value.ToString().Replace("'", "''") + "'";
                dt = dvProducts.ToTable();
            }
            if (dt.Rows.Count == 0)
            {
                dvProducts.RowFilter = "";
                // The last filter tries the Product cell text as a ProductCode, which matches a
                // code typed into the Product column.
                dvProducts.RowFilter = "ProductCode='" + dgvInventory.CurrentRow.Cells["Product"].Value.ToString().Replace("'", "''") + "'";
                dt = dvProducts.ToTable();
            }

            // Stays 0 unless a unit barcode or the unit details supply a conversion factor; a
            // value above 0 later scales the purchase price.
            double BarCodeConvFact = 0;


            if (dt.Rows.Count == 0)
            {
                // The unit-barcode lookup replaces dt and is scoped to the selected warehouse.
                // Exactly one row supplies the conversion factor; more than one row returns
                // without filling the row.
                dt = new Products().GetProducts_UnitsForBarCode(dgvInventory.CurrentRow.Cells["Product"].FormattedValue.ToString(), cbWarehouse.SelectedValue.ToString());
                if (dt.Rows.Count == 1) BarCodeConvFact = General.Val(dt.Rows[0]["ConversionFactor"].ToString());
                else if (dt.Rows.Count > 1)
                {
                    return;
                }
            }


            // If nothing matched at all and the popup is enabled with txtData not blank, the popup
            // takes over the search.
            if (dt.Rows.Count == 0)
            {
                if (InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                {
                    ShowProductSearchPopupWindow("ItemCode");
                    return;
                }
            }

            // With no row found, nothing is written, and the summary flag is never switched off,
            // so it needs no restore.
            if (dt.Rows.Count < 1)
            {
            }
            else
            {
                dgvInventory.ShowAutoSummary = false;
                dgvInventory.CurrentRow.Cells["ItemCode"].Value = dt.Rows[0]["PLanguage"].ToString();
                dgvInventory.CurrentRow.Cells["UnitName"].Value = dt.Rows[0]["UnitName"].ToString();
                dgvInventory.CurrentRow.Cells["BarCode"].Value = dt.Rows[0]["BarCode"].ToString();
                dgvInventory.CurrentRow.Cells["Product"].Value = dt.Rows[0]["ProductName"].ToString();
                dgvInventory.CurrentRow.Cells["ConversionFactor"].Value = dt.Rows[0]["ConversionFactor"].ToString();
                dgvInventory.CurrentRow.Cells["AddStock"].Value = dt.Rows[0]["AddStock"].ToString();
                dgvInventory.CurrentRow.Cells["DeductStock"].Value = dt.Rows[0]["DeductStock"].ToString();
                dgvInventory.CurrentRow.Cells["StockQty"].Value = dt.Rows[0]["StockQty"].ToString();
                dgvInventory.CurrentRow.Cells["OpeningQty"].Value = dt.Rows[0]["OpeningQty"].ToString();
                dgvInventory.CurrentRow.Cells["SalesPrice"].Value = dt.Rows[0]["SalesPrice"].ToString();
                dgvInventory.CurrentRow.Cells["MRP"].Value = dt.Rows[0]["MRP"].ToString();
                dgvInventory.CurrentRow.Cells["CostPrice"].Value = dt.Rows[0]["CostPrice"].ToString();
                dgvInventory.CurrentRow.Cells["PricePerUnit"].Value = General.Val(dt.Rows[0]["PurchasePrice"].ToString()).ToString("N2");
                dgvInventory.CurrentRow.Cells["converteacheruom"].Value = General.Val(dt.Rows[0]["converteacheruom"].ToString()).ToString("N2");
                dgvInventory.CurrentRow.Cells["unitid"].Value = dt.Rows[0]["UnitID"].ToString();

                // Qty is overwritten only when a quantity other than "0" was passed in.
                if (OSQty != "0")
                {
                    dgvInventory.CurrentRow.Cells["Qty"].Value = OSQty.ToString();
                }
                if (OSPPRice != "0")
                {
                    dgvInventory.CurrentRow.Cells["PricePerUnit"].Value = OSPPRice.ToString();
                }


                // Row headers are numbered from 1, so the row at index 4 shows "5".
                dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();

                // When StockHas is positive and differs from DeductStock, the unit details for
                // that conversion factor are loaded. Their first row replaces AddStock and the
                // conversion factor, and DeductStock becomes StockHas even if no unit row is
                // found. Convert.ToInt32 throws if StockHas is not an integer.
                if (Convert.ToInt32(dt.Rows[0]["StockHas"].ToString()) > 0 && dt.Rows[0]["DeductStock"].ToString() != dt.Rows[0]["StockHas"].ToString())
                {
                    DataSet dsUnit = new DataSet();
                    dsUnit = new UnitofMeasures().LoadUnitDetails(dt.Rows[0]["ConversionFactor"].ToString(), dt.Rows[0]["StockHas"].ToString());

                    if (dsUnit.Tables[0].Rows.Count > 0)
                    {
                        dgvInventory.CurrentRow.Cells["AddStock"].Value = dsUnit.Tables[0].Rows[0]["AddStock"].ToString();
                        BarCodeConvFact = Convert.ToDouble(dsUnit.Tables[0].Rows[0]["ConversionFactor"].ToString());
                    }
                    dgvInventory.CurrentRow.Cells["DeductStock"].Value = dt.Rows[0]["StockHas"].ToString();
                }

                // With a factor, the per-unit purchase price is multiplied and stored as a raw
                // double: 12.5 × 6 stores 75. Otherwise the price is stored as text in the general
                // numeric format.
                if (BarCodeConvFact > 0)
                {
                    double price = General.Val(dt.Rows[0]["PurchasePrice"].ToString());
                    dgvInventory.CurrentRow.Cells["PricePerUnit"].Value = price * BarCodeConvFact;
                }
                else dgvInventory.CurrentRow.Cells["PricePerUnit"].Value = General.Val(dt.Rows[0]["PurchasePrice"].ToString()).ToString(General.GetNumericFormat());



                // The cursor moves to the next visible column right of UnitName. If there is none
                // (-1), it moves to the first writable column of the next row.
                int colIndex = dgvInventory.GetNextVisibleColumn("Right", dgvInventory.Columns["UnitName"].Index);
                if (colIndex != -1)
                {
                    dgvInventory.CurrentCell = dgvInventory[colIndex, dgvInventory.CurrentCell.RowIndex];
                }
                else
                {
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];


                }

                // Save is enabled only for users with the add right, and the summary flag goes
                // back to the value captured before the writes.
                if (UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
                dgvInventory.ShowAutoSummary = showAutoSummary;



            }
        }

        /// <summary>
        /// Returns true only when a voucher master row with a positive ID is found. The grid and
        /// controls are cleared first, so a failed load leaves an empty form.
        /// </summary>
        private bool LoadInvTransMaster()
        {
            dgvInventory.ClearGridView();
            ClearControls(true);
            DataSet ds = new DataSet();
            InventoryTransactionMaster objInvTransMaster = new InventoryTransactionMaster();
            objInvTransMaster.VoucherNumber = txtVrNumber.Text;
            objInvTransMaster.VoucherPrefix = txtVrPrefix.Text;
            objInvTransMaster.VoucherType = VOUCHERTYPE;
            objInvTransMaster.VoucherForm = FORMTYPE;

            // The user action is logged before the query runs, so it is recorded even when no
            // voucher is found.
            General.SaveUserActions("Load by voucher prefix and number.--" + VOUCHERTYPE + "-" + FORMTYPE + "-" + txtVrPrefix.Text + txtVrNumber.Text, "Browse", "Load by number", txtVrPrefix.Text + txtVrNumber.Text);

            ds = objInvTransMaster.LoadInvTransactionMasterByVouchNo(false);

            // Any exception while reading the row (ID parse, date conversion, combo assignment)
            // returns false. Fields set before the exception keep their new values.
            try
            {
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    InvTransMasterID = long.Parse(ds.Tables[0].Rows[0]["InventoryTransactionMasterId"].ToString());
                    cbEmployee.SelectedValue = ds.Tables[0].Rows[0]["EmployeeId"].ToString();
                    cbWarehouse.SelectedValue = ds.Tables[0].Rows[0]["WarehouseId"].ToString();
                    txtRemarks.Text = ds.Tables[0].Rows[0]["Narration"].ToString();
                    dtpTransDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["TransactionDate"].ToString());
                    dtpOpDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["OpDate"].ToString());
                    txtBillDiscount.Text = ds.Tables[0].Rows[0]["BillDiscount"].ToString();
                    txtAdditionalAmount.Text = General.Val(ds.Tables[0].Rows[0]["AdditionalAmount"]).ToString(General.GetNumericFormat());

                    // A loaded voucher opens read-only: Save is off, and Edit, Delete and Print
                    // follow the user's rights before the controls are disabled and the details
                    // are loaded.
                    if (InvTransMasterID > 0)
                    {
                        btnSave.Enabled = false;
                        if (UserRights.HasEditRight(FormCode)) btnEdit.Enabled = true;
                        if (UserRights.HasDeleteRight(FormCode)) btnDelete.Enabled = true;
                        if (UserRights.HasPrintRight(FormCode)) btnPrint.Enabled = true;
                        DisableControls();
                        loadInvTransactionDetails("");

                        return true;
                    }
                }
                else
                {
                }
                // Reached when no master row came back or its ID was not positive.
                return false;
            }
            catch (Exception)
            {
                return false;
            }

        }
    }
}
