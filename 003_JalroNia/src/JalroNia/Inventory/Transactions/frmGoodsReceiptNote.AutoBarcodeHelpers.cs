/*
 * Resolves a code typed or scanned into the current row of the goods receipt grid to a product,
 * and fills that row's cells. It also has helpers that detect repeated barcodes and map supplier
 * codes to products. LoadProductDetailsByAutoBarcode44 fetches candidates for the warehouse in
 * cbWarehouse and narrows them with a chain of DataView filters. If nothing matches it falls back
 * to a unit-barcode lookup, then opens the batch grid for several matches, fills the row for one,
 * or clears the row for none. CheckDuplicateItem scans the rows above the current one, and both
 * supplier helpers query against the party selected in cbParty.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
using ZenbeVia;
using IxdeNex.Masters;
using IxdeNex;
using ZenleTo;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using Microsoft.SqlServer.Management.Smo;
using JalroNia.Properties;
using DevExpress.XtraEditors;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmGoodsReceiptNote : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// UseProductCode picks the first filter: false matches ProductAutoBarcode against the
        /// numeric form of the AutoBarCode cell, true matches ProductCode against the item code
        /// cell. The method assumes the grid has a current row and cbWarehouse has a selection.
        /// </summary>
        private void LoadProductDetailsByAutoBarcode44(bool UseProductCode = false)
        {
            DataView dv = new DataView();
            string ProductCode = "";
            ProductCode = dgvInventory.CurrentRow.Cells["ProductCodeItemCode"].FormattedValue.ToString();
            // An empty item code is replaced by the barcode text, so the query below always
            // receives a code.
            if (ProductCode == "") ProductCode = dgvInventory.CurrentRow.Cells["AutoBarCode"].FormattedValue.ToString();
            // The query receives both the barcode and the code, and its result is narrowed locally
            // by the row filters that follow.
            dv = new Products().GetProductsForPurchaseTransactionsByCode(dgvInventory.CurrentRow.Cells["AutoBarCode"].FormattedValue.ToString(), ProductCode, cbWarehouse.SelectedValue.ToString()).DefaultView;
            bool bShowAutoSummary = dgvInventory.ShowAutoSummary;
            // Summary recalculation is switched off while cells are written; the saved value is
            // put back on the single-match path.
            dgvInventory.ShowAutoSummary = false;

            if (!UseProductCode)
            {
                dv.RowFilter = "ProductAutoBarcode = " + General.Val(dgvInventory.CurrentRow.Cells["AutoBarCode"].Value.ToString()).ToString();

            }
            else
            {
                dv.RowFilter = "ProductCode = " + dgvInventory.CurrentRow.Cells["ProductCodeItemCode"].FormattedValue.ToString() + " ";
            }



            // ToTable copies the rows that pass the filter; its row count decides whether the next
            // fallback filter runs.
            DataTable dt = dv.ToTable();

            // Each fallback runs only if every earlier filter found no rows, in the order batch
            // ID, size, colour, description, so the first non-empty match wins. The filter is
            // cleared before each new one is set.
            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = "ProductBatchID = " + General.Val(dgvInventory.CurrentRow.Cells["AutoBarCode"].Value.ToString()).ToString() + " ";
                dt = dv.ToTable();
            }

            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = "ProductSize = " + dgvInventory.CurrentRow.Cells["AutoBarCode"].Value.ToString() + " ";
                dt = dv.ToTable();
            }
            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = "ProductColor = " + dgvInventory.CurrentRow.Cells["AutoBarCode"].Value.ToString() + " ";
                dt = dv.ToTable();
            }
            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = "ProductDescription = " + dgvInventory.CurrentRow.Cells["AutoBarCode"].Value.ToString() + " ";
                dt = dv.ToTable();
            }

            // Stays 0 unless the unit-barcode lookup or the unit details below supply a factor; 0
            // means the cost price is used unscaled.
            double dConvFact = 0;

            if (dt.Rows.Count == 0)
            {
                // Last fallback searches unit barcodes. One row gives its ConversionFactor; more
                // than one row leaves the method with the grid row unchanged.
                dt = new Products().GetProducts_UnitsForBarCode(dgvInventory.CurrentRow.Cells["AutoBarCode"].FormattedValue.ToString(), cbWarehouse.SelectedValue.ToString());
                if (dt.Rows.Count == 1)
                    dConvFact = General.Val(dt.Rows[0]["ConversionFactor"].ToString());
                else if (dt.Rows.Count > 1)
                {
                    return;
                }
            }



            if (dt.Rows.Count > 1)
            {
                // Several matches are handed to the batch grid using the first row's product ID,
                // name and code, so the user can choose.
                LoadBatchGridToShowMultiProducts(Convert.ToInt64(dt.Rows[0]["ProductID"].ToString()), dt.Rows[0]["ProductName"].ToString() + " (" + dt.Rows[0]["ProductCode"].ToString());
            }
            else if (dt.Rows.Count == 1)
            {

                dgvInventory.CurrentRow.Cells["ProductCodeItemCode"].Value = dt.Rows[0]["ProductCode"].ToString();
                dgvInventory.CurrentRow.Cells["ProductCodeName"].Value = dt.Rows[0]["ProductName"].ToString();
                dgvInventory.CurrentRow.Cells["ProductID"].Value = dt.Rows[0]["ProductID"].ToString();
                dgvInventory.CurrentRow.Cells["AutoBarCode"].Value = dt.Rows[0]["ProductAutoBarcode"].ToString();
                dgvInventory.CurrentRow.Cells["ProductSize"].Value = dt.Rows[0]["ProductSize"].ToString();
                dgvInventory.CurrentRow.Cells["ProductBatchID"].Value = dt.Rows[0]["ProductBatchID"].ToString();

                // A default quantity of 1 is written only when the inventory setting asks for it.
                if (ZenbeVia.Settings.InventorySettings.SetDefaultQty)
                    dgvInventory.CurrentRow.Cells["UnitQuantity"].Value = 1;

                dgvInventory.CurrentRow.Cells["PackingCode"].Value = dt.Rows[0]["UnitCode"].ToString();
                dgvInventory.CurrentRow.Cells["PackingSizeGroupID"].Value = dt.Rows[0]["PackingSizeGroupID"].ToString();
                dgvInventory.CurrentRow.Cells["ProductColor"].Value = dt.Rows[0]["ProductColor"].ToString();
                dgvInventory.CurrentRow.Cells["UnitCaseQuantity"].Value = dt.Rows[0]["BulkUnitQuantity"].ToString();
                dgvInventory.CurrentRow.Cells["RetailCost"].Value = dt.Rows[0]["RetailPrice"].ToString();
                dgvInventory.CurrentRow.Cells["ProductDescription"].Value = dt.Rows[0]["ProductDescription"].ToString();
                dgvInventory.CurrentRow.Cells["WholeSaleCost"].Value = dt.Rows[0]["WholeSalePrice"].ToString();
                dgvInventory.CurrentRow.Cells["Difference"].Value = "";
                dgvInventory.CurrentRow.Cells["SpecialCost"].Value = dt.Rows[0]["SpecialPrice"].ToString();
                // Both purchase prices are shown with three decimals, e.g. 12.5 becomes "12.500".
                dgvInventory.CurrentRow.Cells["UnitCost"].Value = Convert.ToDouble(dt.Rows[0]["PurchasePrice1"].ToString()).ToString("N3");
                dgvInventory.CurrentRow.Cells["ReceivedUnitCost"].Value = Convert.ToDouble(dt.Rows[0]["PurchasePrice2"].ToString()).ToString("N3");
                dgvInventory.CurrentRow.Cells["MRP"].Value = dt.Rows[0]["MRP"].ToString();
                dgvInventory.CurrentRow.Cells["SupplierCode"].Value = dt.Rows[0]["SupplierProductCode"].ToString();
                dgvInventory.CurrentRow.Cells["ReferenceNumber"].Value = dt.Rows[0]["ReferenceNumber"].ToString();
                dgvInventory.CurrentRow.Cells["RetailPrice"].Value = dt.Rows[0]["SellingPrice"].ToString();

                // The stock lookup runs only when the SavedStock column is visible, and it uses
                // the batch ID written just above.
                if (dgvInventory.Columns["SavedStock"].Visible)
                {
                    dgvInventory.CurrentRow.Cells["SavedStock"].Value = new Products().GetProductWarehouseStockdetails(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value.ToString(), cbWarehouse.SelectedValue.ToString());
                }


                // When the product has a positive UnitID that differs from its packing size group,
                // the row switches to that unit. The unit code and conversion factor come from
                // LoadUnitDetails when it returns a row. PackingSizeGroupID is set to UnitID even
                // when no unit details are found.
                if (Convert.ToInt32(dt.Rows[0]["UnitID"].ToString()) > 0 && dt.Rows[0]["PackingSizeGroupID"].ToString() != dt.Rows[0]["UnitID"].ToString())
                {
                    DataSet UD = new DataSet();
                    UD = new UnitofMeasures().LoadUnitDetails(dt.Rows[0]["ProductBatchID"].ToString(), dt.Rows[0]["UnitID"].ToString());
                    if (UD.Tables[0].Rows.Count > 0)
                    {
                        dgvInventory.CurrentRow.Cells["PackingCode"].Value = UD.Tables[0].Rows[0]["UnitCode"].ToString();
                        dConvFact = Convert.ToDouble(UD.Tables[0].Rows[0]["ConversionFactor"].ToString());
                    }
                    
                    dgvInventory.CurrentRow.Cells["PackingSizeGroupID"].Value = dt.Rows[0]["UnitID"].ToString();
                }

                // Example: CostPrice 2.5 with a factor of 12 gives a LocalCost of 30. Without a
                // factor the cost is written as formatted text instead.
                if (dConvFact > 0)
                {
                    double dCostPrice = General.Val(dt.Rows[0]["CostPrice"].ToString());
                    dgvInventory.CurrentRow.Cells["LocalCost"].Value = dCostPrice * dConvFact;
                }
                else dgvInventory.CurrentRow.Cells["LocalCost"].Value = General.Val(dt.Rows[0]["CostPrice"].ToString()).ToString(General.GetNumericFormat());

                double dLocalCost = 0;

                // The purchase price for the selected price category and the current packing unit,
                // which the unit switch above may have changed, replaces LocalCost whenever it is
                // non-zero.
                dLocalCost = new Products().GetProductPriceCategoryPurchasePrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["PackingSizeGroupID"].Value));
                
                if (dLocalCost != 0)
                {
                    dgvInventory.CurrentRow.Cells["LocalCost"].Value = dLocalCost;
                }


                dgvInventory.CurrentRow.Cells["HighUnitPrice"].Value = General.Val(dt.Rows[0]["RetailPrice"].ToString()).ToString("N3");
                dgvInventory.CurrentRow.Cells["LowestUnitPrice"].Value = General.Val(dt.Rows[0]["WholeSalePrice"].ToString()).ToString("N3");
                dgvInventory.CurrentRow.Cells["PurchaseTax"].Value = dt.Rows[0]["PurchaseTaxID"].ToString();
                dgvInventory.CurrentRow.Cells["PurchaseTaxRate"].Value = dt.Rows[0]["PurchaseTaxRate"].ToString();

                dgvInventory.CurrentRow.Cells["Mrp"].Value = dt.Rows[0]["MRP"].ToString();

                // Service items and items that do not track inventory always get a quantity of 1,
                // whatever the default-quantity setting says.
                if (dt.Rows[0]["InventoryGroupCode"].ToString().ToUpper().Trim() == "SER" || dt.Rows[0]["InventoryGroupDescription"].ToString().ToUpper().Trim() == "SERVICES" || dt.Rows[0]["TrackInventory"].ToString().ToUpper().Trim() == "0")
                {
                    dgvInventory.CurrentRow.Cells["UnitQuantity"].Value = "1";
                }

                // Row headers show 1-based row numbers.
                dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();

                // Focus moves to the next visible editable column after ProductCodeName. If there
                // is none, it moves to the first writable column of the first free row.
                int iColumnIndex = dgvInventory.GetNextVisibleColumn("Edit", dgvInventory.Columns["ProductCodeName"].Index);
                if (iColumnIndex != -1)
                {
                    dgvInventory.CurrentCell = dgvInventory[iColumnIndex, dgvInventory.CurrentCell.RowIndex];
                }
                else
                {

                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.FirstFreeRow];
                }

                // Save is enabled only for users with add rights, and the transaction-entry
                // setting below can disable it again, so the setting takes precedence.
                if (UserRights.HasAddRight(this.FormCode))
                    btnSave.Enabled = true;
                if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
                {
                    btnSave.Enabled = false;
                    btnEdit.Enabled = false;
                    btnDelete.Enabled = false;
                }

                dgvInventory.ShowAutoSummary = bShowAutoSummary;
                return;
            }
            else if (dt.Rows.Count == 0)
            {
                // With no match the barcode and code are cleared. Focus goes to ProductCodeName
                // after a barcode search, or back to AutoBarCode after a code search.
                dgvInventory.CurrentRow.Cells["AutoBarCode"].Value = "";
                dgvInventory.CurrentRow.Cells["ProductCodeItemCode"].Value = "";
                if (!UseProductCode)

                    dgvInventory.CurrentCell = dgvInventory["ProductCodeName", dgvInventory.CurrentCell.RowIndex];
                else
                    dgvInventory.CurrentCell = dgvInventory["AutoBarCode", dgvInventory.CurrentCell.RowIndex];

            }
        }
        /// <summary>
        /// Returns true only when an earlier row has the same AutoBarCode and the user answers Yes.
        /// In that case the input box is hidden and focus jumps to that row's quantity. Answering
        /// No, finding no match, or any exception gives false.
        /// </summary>
        private bool CheckDuplicateItem(string AutoBarcode, string unitiD)
        {

            bool bResult = false;
            long lRowCount = 0;
            lRowCount = dgvInventory.FirstFreeRow;

            try
            {
                // The scan stops at the current row or at FirstFreeRow, whichever comes first, and
                // only the first matching row is considered.
                for (int i = 0; i < lRowCount; i++)
                {
                    if (i == dgvInventory.CurrentRow.Index)
                        break;
                    if (dgvInventory.Rows[i].Cells["AutoBarCode"].Value.ToString() == AutoBarcode)
                    {

                        if (General.ShowMessageBox("Duplicate in Row No. " + (i + 1).ToString() + " \n Do you want to continue to enter? ", "QAM-BriteRel", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                        {

                            bResult = true;
                            txtData.Text = "";
                            txtData.Visible = false;
                            var cell = dgvInventory.Rows[i].Cells[dgvInventory.Columns["UnitQuantity"].Index];
                            dgvInventory.CurrentCell = cell;
                            // Calls the cell-enter handler directly with a null sender, so the
                            // same set-up runs as when the user enters the quantity cell.
                            dgvInventory_CellEnter_1(null, new DataGridViewCellEventArgs(dgvInventory.Columns["UnitQuantity"].Index, i));
                        }

                        break;

                    }
                }
            }
            catch (Exception)
            {
            }

            return bResult;
        }
        /// <summary>
        /// Returns the first column of the first result row for the supplier code and the selected
        /// party. It returns an empty string when there is no row or the query throws.
        /// </summary>
        private string GetAutobarcodeUsingSupplierProductCode(string SupplierProductCode)
        {
            DataSet ds = new DataSet();
            string __AutoBarcode = "";
            try
            {
                ds = new Products().SelectSupplierProductAutobarcodeUsingCode(SupplierProductCode, cbParty.SelectedValue.ToString());
                __AutoBarcode = ds.Tables[0].Rows[0][0].ToString();

            }
            catch (Exception)
            {

            }
            return __AutoBarcode;
        }
        /// <summary>
        /// Reverse of the lookup above: batch ID to supplier product code for the selected party,
        /// with an empty string on no row or on failure.
        /// </summary>
        private string GetSupplierCodeUsingProductBatchID(string __ProductBatchID)
        {
            DataSet ds = new DataSet();
            string __SupplierCode = "";
            try
            {
                ds = new Products().SelectSupplierProductCodeUsingProductBatchID(__ProductBatchID, cbParty.SelectedValue.ToString());
                __SupplierCode = ds.Tables[0].Rows[0][0].ToString();
            }
            catch (Exception)
            {

            }
            return __SupplierCode;
        }
    }
}
