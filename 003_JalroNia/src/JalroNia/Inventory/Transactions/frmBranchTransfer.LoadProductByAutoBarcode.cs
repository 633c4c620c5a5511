/*
 * Resolves the code typed into the current row of dgvInventory to one product, fills that row from
 * it and moves the cursor on. Candidates for the warehouse and voucher type are fetched once. A
 * single DataView is then narrowed by successive RowFilter stages, and a unit-barcode query is the
 * last fallback when none of them match. Several matches open a batch grid, and no match may open
 * a search popup. A single match is checked for duplicates and copied into the row. Its quantity,
 * stock, price and cursor position are then adjusted, and with auto increment on it may be merged
 * into an earlier row.
 */
using PPR;
using ZenleTo;
using ZenbeVia;
using static ZenbeVia.Settings;
using ZenbeVia.Windows.Forms;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmBranchTransfer : Form
    {
        #region "[ Auto Code ]"
        /// <summary>
        /// The current row of dgvInventory must exist, since every step reads its cells.
        /// UseProductCode true matches on the ProductCode cell text instead of the stored ProductID
        /// and enables the popup checks below.
        /// </summary>
        void LoadProductDetailsByAutoBarcode(bool UseProductCode = false)
        {
            DataView dvProducts = new DataView();

            // Description falls back to Description2 when its formatted text is empty; both go to
            // the product query with the code.
            string Desc = "";
            Desc = dgvInventory.CurrentRow.Cells["Description"].FormattedValue.ToString();
            if (Desc == "") Desc = dgvInventory.CurrentRow.Cells["Description2"].FormattedValue.ToString();
            // WarehouseID stays 1 unless warehouses are maintained, in which case the selected
            // warehouse is used.
            long WarehouseID = 1;
            if (InventorySettings.MaintainWarehouse) WarehouseID = Convert.ToInt64("" + cbWarehouse.SelectedValue);
            // This is the only query for the filter stages: every RowFilter below narrows this
            // same in-memory view rather than asking again.
            dvProducts = new IxdeNex.Masters.Products().GetProductsForSalesTransactionsByCode(dgvInventory.CurrentRow.Cells["ProductCode"].FormattedValue.ToString(), Desc, WarehouseID, VOUCHERTYPE, false).DefaultView;

            // Dont Touch below line 
            bool bShowAutoSummary = dgvInventory.ShowAutoSummary;
            // The summary is switched off while cells are rewritten; the saved value is put back
            // at the end of the single-match path.
            dgvInventory.ShowAutoSummary = false;

            if (!UseProductCode)
            {
                // The stored ProductID is passed through General.Val so the filter compares a
                // number, not a quoted string.
                dvProducts.RowFilter = "PRODUCTID=" + General.Val(dgvInventory.CurrentRow.Cells["ProductID"].Value.ToString());
            }
            else
            {
                // Quotes are doubled so a code with an apostrophe stays inside the filter literal,
                // e.g. O'Neil becomes 'O''Neil'; the column name is bracketed because it contains
                // a dot.
                dvProducts.RowFilter = "[PRODUCT_MASTER.PRODUCTCODE]='" + dgvInventory.CurrentRow.Cells["ProductCode"].Value.ToString().Replace("'", "''") + "'";
            }

            // ToTable copies the rows passing the filter; the row count of dtProductTable decides
            // every fallback stage that follows.
            System.Data.DataTable dtProductTable = dvProducts.ToTable();

            if (UseProductCode)
            {
                if (dtProductTable.Rows.Count == 0)
                {
                    // In code mode with no match, a popup search of type "P" is shown and the row
                    // is left unfilled, but only when popup search is on and txtData has text.
                    if (InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                    {
                        ShowProductSearchPopupWindow("P");
                        return;
                    }
                }
                else
                {
                    // A match under multi-warehouse billing, with no warehouse chosen in an
                    // earlier popup search, opens the "W" popup instead and stops here.
                    if (InventorySettings.UsePopupWindowForItemSearch && InventorySettings.EnableMultiWarehouseBilling && General.LastSelectedWarehouseIDOfItemPopupsSearch == 0 && txtData.Text.Trim() != "")
                    {
                        ShowProductSearchPopupWindow("W");
                        return;
                    }
                }
            }

            // Each stage runs only while nothing has matched yet, and each replaces the filter
            // outright. This one is a prefix match on UNO: typing "12" matches "123" and "1299".
            if (dtProductTable.Rows.Count == 0)
            {
                dvProducts.RowFilter = "";
                dvProducts.RowFilter = "[PRODUCT_MASTER].[UNO] LIKE '" + dgvInventory.CurrentRow.Cells["ProductCode"].FormattedValue.ToString().Replace("'", "''") + "%'";
                dtProductTable = dvProducts.ToTable();
            }

            // At most one of the two alternative-code flags can end up true, because the second
            // group of stages runs only when the first found nothing.
            bool IsAlternativeItemCode = false;
            if (dtProductTable.Rows.Count == 0)
            {
                dvProducts.RowFilter = "";
                // Exact alternative-code match first, then a prefix match; either one marks the
                // result as an alternative code.
                dvProducts.RowFilter = "Alternative_ItemCode='" + dgvInventory.CurrentRow.Cells["ProductCode"].Value.ToString().Replace("'", "''") + "'";
                dtProductTable = dvProducts.ToTable();
                if (dtProductTable.Rows.Count > 0) IsAlternativeItemCode = true;
            }
            if (dtProductTable.Rows.Count == 0)
            {
                dvProducts.RowFilter = "";
                dvProducts.RowFilter = "Alternative_ItemCode LIKE '" + dgvInventory.CurrentRow.Cells["ProductCode"].Value.ToString().Replace("'", "''") + "%'";
                dtProductTable = dvProducts.ToTable();
                if (dtProductTable.Rows.Count > 0) IsAlternativeItemCode = true;
            }

            bool IsAlternativeItemCode2 = false;
            if (dtProductTable.Rows.Count == 0)
            {
                dvProducts.RowFilter = "";
                // Same exact-then-prefix order for the second alternative code.
                dvProducts.RowFilter = "Alternative_ItemCode2='" + dgvInventory.CurrentRow.Cells["ProductCode"].Value.ToString().Replace("'", "''") + "'";
                dtProductTable = dvProducts.ToTable();
                if (dtProductTable.Rows.Count > 0) IsAlternativeItemCode2 = true;
            }

            if (dtProductTable.Rows.Count == 0)
            {
                dvProducts.RowFilter = "";
                dvProducts.RowFilter = "Alternative_ItemCode2 LIKE '" + dgvInventory.CurrentRow.Cells["ProductCode"].Value.ToString().Replace("'", "''") + "%'";
                dtProductTable = dvProducts.ToTable();
                if (dtProductTable.Rows.Count > 0) IsAlternativeItemCode2 = true;
            }

            if (dtProductTable.Rows.Count == 0)
            {
                dvProducts.RowFilter = "";
                // Exact matches are then tried on BarCode, BarCode2 and finally Description2, each
                // compared with the typed code.
                dvProducts.RowFilter = "BarCode='" + dgvInventory.CurrentRow.Cells["ProductCode"].Value.ToString().Replace("'", "''") + "'";
                dtProductTable = dvProducts.ToTable();
            }

            if (dtProductTable.Rows.Count == 0)
            {
                dvProducts.RowFilter = "";
                dvProducts.RowFilter = "BarCode2='" + dgvInventory.CurrentRow.Cells["ProductCode"].Value.ToString().Replace("'", "''") + "'";
                dtProductTable = dvProducts.ToTable();
            }

            if (dtProductTable.Rows.Count == 0)
            {
                dvProducts.RowFilter = "";
                dvProducts.RowFilter = "Description2='" + dgvInventory.CurrentRow.Cells["ProductCode"].Value.ToString().Replace("'", "''") + "'";
                dtProductTable = dvProducts.ToTable();
            }

            // Multiplier applied to the row quantity further down; 0 leaves the quantity
            // unchanged.
            double BarCodeMapedQty = 0;

            if (dtProductTable.Rows.Count == 0)
            {
                // Last fallback: a separate unit-barcode query using the formatted code and the
                // warehouse combo's value, read here whether or not warehouses are maintained.
                dtProductTable = new IxdeNex.Masters.Products().GetProducts_UnitsForBarCode(dgvInventory.CurrentRow.Cells["ProductCode"].FormattedValue.ToString(), cbWarehouse.SelectedValue.ToString());

                // One unit barcode gives BARVALUE as the quantity multiplier; more than one ends
                // the method with the row untouched.
                if (dtProductTable.Rows.Count == 1)
                {
                    BarCodeMapedQty = General.Val(dtProductTable.Rows[0]["BARVALUE"].ToString());
                }
                else if (dtProductTable.Rows.Count > 1)
                {
                    return;
                }
            }

            // Several filter matches are shown in the batch grid, labelled from the first row as
            // "code - description".
            if (dtProductTable.Rows.Count > 1)
            {
                LoadBatchGridToShowMultiProducts(Convert.ToInt64(dtProductTable.Rows[0]["PRODUCTID"].ToString()), dtProductTable.Rows[0]["ProductCode"].ToString() + " - " + dtProductTable.Rows[0]["Description"].ToString());
                return;
            }

            if (dtProductTable.Rows.Count == 0)
            {
                // Nothing found anywhere: popup search "0" if enabled and txtData has text;
                // otherwise the method simply ends.
                if (InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                {
                    ShowProductSearchPopupWindow("0");
                    return;
                }
            }
            else if (dtProductTable.Rows.Count == 1)
            {
                // The duplicate check runs only with auto increment off, since auto increment
                // merges repeats itself below; a true result stops before any cell is written.
                if (chkDuplicationMessage.Checked && !chkAutoIncrement.Checked)
                    if (CheckDuplicateItem(dtProductTable.Rows[0]["PRODUCTID"].ToString(), dtProductTable.Rows[0]["DESCRIPTION"].ToString())) return;

                // Both ProductDescription and Description2 take the product's Description2 column.
                dgvInventory.CurrentRow.Cells["ProductID"].Value = dtProductTable.Rows[0]["PRODUCTID"].ToString();
                dgvInventory.CurrentRow.Cells["ProductCode"].Value = dtProductTable.Rows[0]["ProductCode"].ToString();
                dgvInventory.CurrentRow.Cells["Description"].Value = dtProductTable.Rows[0]["Description"].ToString();
                dgvInventory.CurrentRow.Cells["ProductDescription"].Value = dtProductTable.Rows[0]["Description2"].ToString();
                dgvInventory.CurrentRow.Cells["GSTCODE"].Value = dtProductTable.Rows[0]["GSTCODE"].ToString();
                dgvInventory.CurrentRow.Cells["GODOWNID"].Value = dtProductTable.Rows[0]["GODOWNID"].ToString();
                dgvInventory.CurrentRow.Cells["UnitCode"].Value = dtProductTable.Rows[0]["UnitCode"].ToString();
                dgvInventory.CurrentRow.Cells["CategoryID"].Value = dtProductTable.Rows[0]["CATEGORYID"].ToString();
                dgvInventory.CurrentRow.Cells["BatchSerialCode"].Value = dtProductTable.Rows[0]["BatchSerialCode"].ToString();
                dgvInventory.CurrentRow.Cells["Description2"].Value = dtProductTable.Rows[0]["Description2"].ToString();
                dgvInventory.CurrentRow.Cells["BarCode"].Value = dtProductTable.Rows[0]["BarCode"].ToString();
                dgvInventory.CurrentRow.Cells["PrimaryUnitCode"].Value = dtProductTable.Rows[0]["PrimaryUnitCode"].ToString();
                dgvInventory.CurrentRow.Cells["MRP"].Value = dtProductTable.Rows[0]["MRP"].ToString();
                // For an alternative-code match the code cell shows the product's BarCode, and the
                // quantity multiplier and unit come from the alternative-code columns.
                if (IsAlternativeItemCode)
                {
                    dgvInventory.CurrentRow.Cells["ProductCode"].Value = dtProductTable.Rows[0]["BarCode"].ToString();
                    dgvInventory.CurrentRow.Cells["ProductID"].Value = dtProductTable.Rows[0]["PRODUCTID"].ToString();
                    BarCodeMapedQty = General.Val(dtProductTable.Rows[0]["Alternative_ItemCode_Qty"].ToString());
                    dgvInventory.CurrentRow.Cells["UnitCode"].Value = General.Val(dtProductTable.Rows[0]["Alternative_ItemCode_Unitcode"].ToString());
                }
                // For a second-alternative match the code cell keeps that alternative code, with
                // its own quantity and unit columns.
                if (IsAlternativeItemCode2)
                {
                    dgvInventory.CurrentRow.Cells["ProductCode"].Value = dtProductTable.Rows[0]["Alternative_ItemCode2"].ToString();
                    dgvInventory.CurrentRow.Cells["ProductID"].Value = dtProductTable.Rows[0]["PRODUCTID"].ToString();
                    BarCodeMapedQty = General.Val(dtProductTable.Rows[0]["Alternative_ItemCode2_Qty"].ToString());
                    dgvInventory.CurrentRow.Cells["UnitCode"].Value = General.Val(dtProductTable.Rows[0]["Alternative_ItemCode2_Unitcode"].ToString());
                }

                // The default quantity of 1 only fills an empty Quantity cell, so a quantity
                // already typed is kept.
                if (InventorySettings.SetDefaultQty)
                {
                    if (dgvInventory.CurrentRow.Cells["Quantity"].FormattedValue.ToString() == "")
                    {
                        dgvInventory.CurrentRow.Cells["Quantity"].Value = 1.ToString();
                    }
                }

                try
                {
                    // Stock is read only when AvailableQty is visible: StockContainer gets the
                    // stock for the branch in cbBranch, IntransitQty the stock for
                    // General.BRANCHID. Any exception leaves both cells as they were.
                    if (dgvInventory.CurrentRow.Cells["AvailableQty"].Visible)
                    {
                        string StockStone = new IxdeNex.Masters.Products().GetBranchProductStock(dgvInventory.CurrentRow.Cells["ProductID"].Value.ToString(), dgvInventory.CurrentRow.Cells["ProductCode"].Value.ToString(), cbBranch.SelectedValue.ToString());
                        dgvInventory.CurrentRow.Cells["StockContainer"].Value = StockStone;

                        string StockStoneMainBranch = new IxdeNex.Masters.Products().GetBranchProductStock(dgvInventory.CurrentRow.Cells["ProductID"].Value.ToString(), dgvInventory.CurrentRow.Cells["ProductCode"].Value.ToString(), General.BRANCHID.ToString());
                        dgvInventory.CurrentRow.Cells["IntransitQty"].Value = StockStoneMainBranch;
                    }
                }
                catch (Exception)
                {
                }

                // StockLocationCode is stored as a number formatted with the application's numeric
                // format.
                dgvInventory.CurrentRow.Cells["StockLocationCode"].Value = General.Val(dtProductTable.Rows[0]["StockLocationCode"].ToString()).ToString(General.GetNumericFormat());

                dgvInventory.CurrentRow.Cells["OtherCessAmount"].Value = 0;

                // With BTOUsingMSP set and a positive MSP, MSP replaces the MRP copied above.
                if (InventorySettings.BTOUsingMSP && General.Val(dtProductTable.Rows[0]["MSP"].ToString()) > 0)
                {
                    dgvInventory.CurrentRow.Cells["MRP"].Value = General.Val(dtProductTable.Rows[0]["MSP"].ToString()).ToString(General.GetNumericFormat());
                }

                // Example: a default quantity of 1 with BARVALUE 12 gives 12; a typed 2 with an
                // alternative quantity of 6 also gives 12.
                if (BarCodeMapedQty > 0)
                {
                    double DefaultQty = General.Val(dgvInventory.CurrentRow.Cells["Quantity"].Value);
                    dgvInventory.CurrentRow.Cells["Quantity"].Value = (DefaultQty * BarCodeMapedQty);
                }

                // Sets Row Header and Moves the cursor to Either Next Row First Cell Or Next FreePosition depending upon settings
                dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();

                // FirstFreeRow bounds the auto-increment scan to rows that are already filled.
                long iFreeRow = 0;
                iFreeRow = dgvInventory.FirstFreeRow;

                // Auto increment looks for an earlier row whose ProductID text equals this
                // product's BarCode2 value, skipping the current row.
                if (chkAutoIncrement.Checked)
                {
                    string BarCodeFirstPart = dtProductTable.Rows[0]["BarCode"].ToString();
                    string BarCodeSecondPart = dtProductTable.Rows[0]["BarCode2"].ToString();
                    for (int i = 0; i < iFreeRow; i++)
                    {
                        if (i == dgvInventory.CurrentRow.Index)
                        {
                        }
                        else if (dgvInventory.Rows[i].Cells["ProductID"].FormattedValue.ToString() == BarCodeSecondPart)
                        {
                            // With an empty BarCode, the earlier row's quantity goes up by 1 and
                            // its amount is recalculated while it is current. The scanned row is
                            // then cleared and the cursor returned to it.
                            if (BarCodeFirstPart == "")
                            {
                                int OldIndex = dgvInventory.CurrentRow.Index;
                                dgvInventory.Rows[i].Cells["Quantity"].Value = (Convert.ToDouble("" + dgvInventory.Rows[i].Cells["Quantity"].Value) + 1).ToString();
                                dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, i];
                                CalculateRowAmount();
                                dgvInventory.ClearRow(OldIndex);
                                dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, OldIndex];
                                txtData.Text = "";
                                return;
                            }
                            else if (dgvInventory.Rows[i].Cells["ProductCode"].FormattedValue.ToString().IndexOf(BarCodeFirstPart) == -1)
                            {
                                int OldIndex = dgvInventory.CurrentRow.Index;
                                dgvInventory.Rows[i].Cells["Quantity"].Value = (Convert.ToDouble("" + dgvInventory.Rows[i].Cells["Quantity"].Value) + 1).ToString();
                                dgvInventory.Rows[i].Cells["ProductCode"].Value = dgvInventory.Rows[i].Cells["ProductCode"].Value + "," + BarCodeFirstPart;
                                dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, i];
                                CalculateRowAmount();
                                dgvInventory.ClearRow(OldIndex);
                                dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, OldIndex];
                                return;
                            }
                            else
                            {
                                // BarCode already listed in that row: the 1-based row number is
                                // reported and the scanned row is cleared.
                                General.ShowMessageBox("Barcode already Exists In Row No : " + (i + 1).ToString(), "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                                dgvInventory.ClearRow(dgvInventory.CurrentRow.Index);
                                txtData.Text = "";
                                return;
                            }
                        }
                    }
                }

                // The cursor moves to the next visible column after ProductCode; when there is
                // none (-1), it goes to the first writable column of the next row.
                int NextColumn = dgvInventory.GetNextVisibleColumn("ProductCode", dgvInventory.Columns["ProductCode"].Index);
                if (NextColumn != -1)
                {
                    dgvInventory.CurrentCell = dgvInventory[NextColumn, dgvInventory.CurrentCell.RowIndex];
                }
                else
                {
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                }
                // End Of Sets Row Header and Moves the cursor to Either Next Row First Cell Or Next FreePosition depending upon settings

                if (UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;

                // This runs after the rights check, so a PUO voucher keeps Save disabled even for
                // users with add rights.
                if (VOUCHERTYPE == "PUO") btnSave.Enabled = false;

                dgvInventory.ShowAutoSummary = bShowAutoSummary;
            }
        }
        #endregion
    }
}
