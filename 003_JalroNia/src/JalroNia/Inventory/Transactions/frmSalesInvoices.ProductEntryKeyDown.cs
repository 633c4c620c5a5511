/*
 * Turns keys pressed in the floating editor txtData, which sits over the dgvInventory grid of a
 * sales invoice, into grid navigation, helper dialogs and per-column commit logic. Arrow keys move
 * between cells. F, Q, M, S and Shift+F2 mark stock or open dialogs, Space cycles a row's unit or
 * the price category, and Enter checks and stores the typed text for the current column. Most
 * branches read the current column's name, write into cells of dgvInventory.CurrentRow and then
 * call CalculateRowAmount so the row's amounts follow the change. An exception anywhere in the
 * handler is caught and ignored, so the key press stops at the step that threw.
 */
using JalroNia.Inventory.Masters;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using IxdeNex.Reports;
using ValvoLio;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesInvoices : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Dispatches on e.KeyCode, and one branch runs per key press. Branches that read
        /// dgvInventory.CurrentCell or CurrentRow expect a cell to be selected; if none is, the
        /// access throws and the outer catch ends the handler. A branch that returns without
        /// setting e.Handled lets the text box process the key as usual.
        /// </summary>
        private void txtData_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Right)
                {


                    // The caret must be at the end of the text before the cell changes, so Right
                    // still moves the caret inside longer text. Setting e.Handled keeps the text
                    // box from also acting on the key.
                    if (txtData.SelectionStart == txtData.Text.Length)
                    {
                        dgvInventory.FocusToNextColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Left)
                {
                    // Mirrors the Right arrow branch: Left leaves the cell only when the caret is
                    // at position 0.
                    if (txtData.SelectionStart == 0)
                    {
                        dgvInventory.FocusToPreviousColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    // While the batch panel is shown, Down moves focus into the dgvProduct list
                    // instead of moving to the row below.
                    if (!pnlProductBatches.Visible)
                    {
                        dgvInventory.FocusToLowerColumn();
                    }
                    else
                    {
                        dgvProduct.Focus();
                    }
                }
                else if (e.KeyCode == Keys.Up)
                {
                    // Up always moves to the cell above, whether or not the batch panel is
                    // visible.
                    dgvInventory.FocusToUpperColumn();
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    // Escape only hides the batch panel. The typed text and the product list are
                    // left as they are.
                    pnlProductBatches.Visible = false;
                }
                else if (e.KeyCode == Keys.F)
                {
                    // F acts only in the ProductName column. In any other column the method
                    // returns and the key is treated as ordinary typing.
                    string strColName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                    if (strColName != "ProductName")
                    {
                        return;
                    }

                    // F also needs the AvailableStock column to be visible; otherwise nothing is
                    // marked.
                    if (!dgvInventory.Columns["AvailableStock"].Visible) return;
                    if (dgvInventory.Columns["AvailableStock"].Visible)
                    {
                        // Writing "." into both stock cells marks the row. When Enter is pressed
                        // in the Quantity column, the negative stock check runs only if
                        // AvailableStockInBaseUnits shows exactly ".".
                        dgvInventory.CurrentRow.Cells["AvailableStock"].Value = ".";
                        dgvInventory.CurrentRow.Cells["AvailableStockInBaseUnits"].Value = ".";
                        txtData.Text = ".";
                        dgvInventory.FocusToNextColumn();
                        // Throughout this handler, -1 is the argument used after changing the
                        // current row, while the Q and M branches pass explicit row indexes.
                        CalculateRowAmount(-1);
                    }
                }
                else if (e.KeyCode == Keys.F2 && e.Shift)
                {


                    // This inner catch keeps a failure of the search dialog from reaching the
                    // outer handler.
                    try
                    {
                        // Shift+F2 opens the item search only from the ProductName or ProductCode
                        // column. The dialog receives txtData together with the current column's
                        // name.
                        if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "ProductName" || dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "ProductCode")
                        {
                            new frmItemListSearch(txtData, dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                                .ShowDialog();
                            // After the modal dialog closes, focus goes back to txtData so typing
                            // can continue in the same cell.
                            txtData.Focus();
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                }
                else if (e.KeyCode == Keys.Q)
                {
                    // Q opens the quantity factor dialog only from the ProductName column.
                    string strColName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                    if (strColName != "ProductName")
                    {
                        return;
                    }
                    // The row index is taken before the dialog opens, because the dialog receives
                    // the grid itself and FirstFreeRow is read again after it closes.
                    int RowIndex = dgvInventory.CurrentRow.Index;
                    // The row's UnitName formatted text is passed to the dialog along with txtData
                    // and the grid.
                    frmQtyFactors objfrmQtyFactors = new frmQtyFactors(dgvInventory.CurrentRow.Cells["UnitName"].FormattedValue.ToString(), txtData, dgvInventory);
                    objfrmQtyFactors.ShowDialog();
                    // Recalculates every row from RowIndex up to, but not including, FirstFreeRow.
                    // For example, RowIndex 3 and FirstFreeRow 6 recalculates rows 3, 4 and 5.
                    // When the current row is the first free row, only the -1 call runs.
                    if (RowIndex != dgvInventory.FirstFreeRow)
                    { for (int i = RowIndex; i < dgvInventory.FirstFreeRow; i++) CalculateRowAmount(i); }
                    else
                    {
                        CalculateRowAmount(-1);
                    }
                }
                else if (e.KeyCode == Keys.M)
                {
                    // M follows the same pattern as Q, and works only from the ProductName column.
                    string strColName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                    if (strColName != "ProductName")
                    {
                        return;
                    }
                    // Captured before the dialog for the same reason as in the Q branch: the rows
                    // from here to FirstFreeRow are recalculated after it closes.
                    int RowIndex = dgvInventory.CurrentRow.Index;
                    // The dialog is seeded with the row's MannualyAdjustedBaseQty formatted value,
                    // txtData and the grid.
                    frmMannQtyFactor objfrmMannQtyFactor = new frmMannQtyFactor(dgvInventory.CurrentRow.Cells["MannualyAdjustedBaseQty"].FormattedValue.ToString(), txtData, dgvInventory);
                    objfrmMannQtyFactor.ShowDialog();
                    // Same recalculation range as the Q branch: rows RowIndex through FirstFreeRow
                    // minus one, or the -1 call when the current row is the first free row.
                    if (RowIndex != dgvInventory.FirstFreeRow)
                    { for (int i = RowIndex; i < dgvInventory.FirstFreeRow; i++) CalculateRowAmount(i); }
                    else
                    {
                        CalculateRowAmount(-1);
                    }
                }
                else if (e.KeyCode == Keys.S)
                {
                    // S opens the substitute dialog only from the QuantityInBaseUnits column. No
                    // row recalculation follows in this handler.
                    string strColName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                    if (strColName != "QuantityInBaseUnits") return;

                    int RowIndex = dgvInventory.CurrentRow.Index;
                    // ProductID is converted from its formatted text, so an empty cell throws here
                    // and the outer catch stops the branch. The dialog also gets the selected
                    // warehouse id, the grid and this form.
                    frmSubstituteItem objfrmSubstituteItem = new frmSubstituteItem(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductID"].FormattedValue.ToString()), Convert.ToInt32(cbWarehouse.SelectedValue), dgvInventory, this);
                    objfrmSubstituteItem.ShowDialog();
                }
                else if (e.KeyCode == Keys.Space)
                {
                    // Space cycles values in the UnitCombo and BatchCombo columns. Any other
                    // column does nothing.
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                    {
                        case "UnitCombo":
                            // ProductBatchID and UnitID must be set on cbProductUnits before
                            // NextUnitID is read, because the next unit is resolved from them.
                            cbProductUnits.ProductBatchID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["BriterelInventoryBatchID"].Value.ToString());
                            cbProductUnits.UnitID = Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitCombo"].Value.ToString());
                            int UnitID = cbProductUnits.NextUnitID;

                            // The next unit is compared with the UnitID cell. If they are equal,
                            // as when a product has only one unit, the row is left unchanged.
                            if (Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()) != UnitID)
                            {
                                // cbProductUnits is switched to the new unit first, so the
                                // standard prices read below belong to that unit.
                                cbProductUnits.UnitID = UnitID;

                                dgvInventory.CurrentRow.Cells["UnitCombo"].Value = UnitID;
                                dgvInventory.CurrentRow.Cells["UnitID"].Value = UnitID;
                                // OriginalRate and OriginalRateExclTax both receive the unit's
                                // standard sales price. Only RateExclTax gets a tax split further
                                // down.
                                dgvInventory.CurrentRow.Cells["OriginalRate"].Value = cbProductUnits.GetProductStandardUnitSalesPrice;
                                dgvInventory.CurrentRow.Cells["OriginalRateExclTax"].Value = dgvInventory.CurrentRow.Cells["OriginalRate"].Value;
                                // The standard purchase price may be replaced below by a non-zero
                                // price category purchase price.
                                dgvInventory.CurrentRow.Cells["PurchasePrice"].Value = cbProductUnits.GetProductStandardUnitPurchasePrice;

                                dgvInventory.CurrentRow.Cells["MSP"].Value = cbProductUnits.GetProductStandardUnitMSP;

                                IxdeNex.Masters.Products objUnits = new IxdeNex.Masters.Products();

                                // Stores the number of base units in one of the new unit as text
                                // in QuantityInBaseUnits.
                                double UnitQty = objUnits.GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["ProductID"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitCombo"].Value.ToString()));
                                dgvInventory.CurrentRow.Cells["QuantityInBaseUnits"].Value = UnitQty.ToString();
                                // Under one database identifier, DefaultPrice follows the price
                                // chosen for the unit. The same condition repeats in each pricing
                                // branch below, so DefaultPrice ends up with whichever price is
                                // applied last.
                                if (ZenbeVia.General.DBID_VALUE == "riss") dgvInventory.CurrentRow.Cells["DefaultPrice"].Value = cbProductUnits.GetProductStandardUnitSalesPrice;

                                double productPriceCategorySalesPrice = 0;
                                double productPriceCategoryPurchasePrice = 0;
                                // Both lookups use the product, the selected price category and
                                // the newly chosen unit from the UnitCombo cell.
                                productPriceCategorySalesPrice = new IxdeNex.Masters.Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitCombo"].Value));
                                productPriceCategoryPurchasePrice = new IxdeNex.Masters.Products().GetProductPriceCategoryPurchasePrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitCombo"].Value));
                                // Rate precedence: the category sales price if it is non-zero,
                                // otherwise the other unit price if it is positive. If neither
                                // applies, Rate keeps its earlier value, because this block never
                                // copies the standard price into Rate.
                                if (productPriceCategorySalesPrice != 0)
                                {
                                    dgvInventory.CurrentRow.Cells["Rate"].Value = productPriceCategorySalesPrice;
                                    dgvInventory.CurrentRow.Cells["RateExclTax"].Value = productPriceCategorySalesPrice;
                                    if (ZenbeVia.General.DBID_VALUE == "riss") dgvInventory.CurrentRow.Cells["DefaultPrice"].Value = productPriceCategorySalesPrice;
                                }
                                else
                                {
                                    // Fallback when the category has no price for this unit. A
                                    // result of zero or less leaves Rate unchanged.
                                    double otherUnitPrice = 0;
                                    otherUnitPrice = new IxdeNex.Masters.Products().GetProductOtherUnitPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductID"].Value), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitCombo"].Value));
                                    if (otherUnitPrice > 0)
                                    {
                                        dgvInventory.CurrentRow.Cells["Rate"].Value = otherUnitPrice;
                                        dgvInventory.CurrentRow.Cells["RateExclTax"].Value = otherUnitPrice;
                                        if (ZenbeVia.General.DBID_VALUE == "riss") dgvInventory.CurrentRow.Cells["DefaultPrice"].Value = otherUnitPrice;
                                    }


                                }

                                // The category purchase price replaces the standard purchase price
                                // only when it is non-zero.
                                if (productPriceCategoryPurchasePrice != 0)
                                {
                                    dgvInventory.CurrentRow.Cells["PurchasePrice"].Value = productPriceCategoryPurchasePrice;
                                }
                                // Set when the customer's last rate is applied, so the
                                // rate-before-tax step below does not overwrite RateExclTax.
                                bool RateLoadedFromRateMaintenance = false;

                                double taxPercent = 0, RateBeforeTax = 0;

                                // Prefixing "0" lets an empty TaxPercent cell parse as 0, while
                                // "12" becomes "012", which is 12.
                                taxPercent = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["TaxPercent"].Value.ToString());

                                // The last sales rate is looked up only when the setting is on and
                                // the selected party is not the default customer ledger.
                                if (ZenbeVia.Settings.InventorySettings.LoadCustomerLastRate && Convert.ToInt64(cbParty.SelectedValue) != ZenbeVia.Settings.AccountsSettings.DefaultCustomerLedgerID)
                                {
                                    double rate = 0;
                                    // The lookup uses the product name, the party and the UnitID
                                    // cell, which already holds the new unit at this point.
                                    rate = new IxdeNex.Masters.Products().GetPartyLastSalesRate(dgvInventory.CurrentRow.Cells["ProductName"].Value.ToString(), cbParty.SelectedValue.ToString(), dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString());

                                    if (ZenbeVia.General.Val(rate) > 0)
                                    {
                                        // The last rate goes into OriginalRate when that column is
                                        // visible, and into Rate otherwise.
                                        if (dgvInventory.Columns["OriginalRate"].Visible)
                                        {
                                            dgvInventory.CurrentRow.Cells["OriginalRate"].Value = rate;
                                        }
                                        else
                                        {
                                            dgvInventory.CurrentRow.Cells["Rate"].Value = rate;
                                        }

                                        // ItemGridRate is the rate with tax added. A rate of 100
                                        // at 5 percent gives 100 × 1.05 = 105 before
                                        // General.Round.
                                        dgvInventory.CurrentRow.Cells["ItemGridRate"].Value = ZenbeVia.General.Round(rate * (1 + (taxPercent / 100)));
                                        RateLoadedFromRateMaintenance = true;
                                    }
                                }
                                // Runs only for taxed items, when rates are shown before tax and
                                // no customer rate was applied.
                                if (taxPercent > 0)
                                {
                                    if (chkShowRateBeforeTax.Checked && !RateLoadedFromRateMaintenance)
                                    {
                                        // Removes the tax from Rate. A Rate of 118 at 18 percent
                                        // gives 118 / 1.18 = 100, which is then stored formatted
                                        // in RateExclTax.
                                        RateBeforeTax = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["Rate"].Value.ToString()) / (1 + (taxPercent / 100));
                                        dgvInventory.CurrentRow.Cells["RateExclTax"].Value = ZenbeVia.General.GetFormattedValue(RateBeforeTax);
                                    }
                                }
                                // For a transfer to a branch costed at purchase price, Rate is
                                // replaced by PurchasePrice. This step comes last, so it overrides
                                // every rate chosen above.
                                if (FORMTYPE == "StockTransferToBranch" && ZenbeVia.Settings.InventorySettings.UseCostForStockTransferToBranch)
                                {
                                    dgvInventory.CurrentRow.Cells["Rate"].Value = dgvInventory.CurrentRow.Cells["PurchasePrice"].Value;
                                }
                                // Runs only when the unit actually changed.
                                this.CalculateRowAmount(-1);
                            }
                            break;
                        case "BatchCombo":
                            // Under one database identifier, Space does nothing in this column.
                            if (ZenbeVia.General.DBID_VALUE != "MilkyMist")
                            {
                                // The batch and the current unit are set before the standard
                                // prices are read below.
                                cbProductUnits.ProductBatchID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["BriterelInventoryBatchID"].Value.ToString());
                                cbProductUnits.UnitID = Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString());
                                // Moves the price category to the next index and wraps from the
                                // last to the first. With 3 items, index 2 goes to 0 and index 0
                                // goes to 1. An unselected index of -1 goes to 0.
                                int PriceCategory = 0;
                                PriceCategory = cbPriceCategory.SelectedIndex;
                                if (PriceCategory == cbPriceCategory.Items.Count - 1) PriceCategory = 0;
                                else PriceCategory++;
                                cbPriceCategory.SelectedIndex = PriceCategory;
                                // Standard prices are refreshed for the batch and unit set just
                                // above.
                                dgvInventory.CurrentRow.Cells["OriginalRate"].Value = cbProductUnits.GetProductStandardUnitSalesPrice;
                                dgvInventory.CurrentRow.Cells["PurchasePrice"].Value = cbProductUnits.GetProductStandardUnitPurchasePrice;
                                double productPriceCategorySalesPrice = 0;
                                // Uses the newly selected category. A zero result keeps the
                                // current Rate.
                                productPriceCategorySalesPrice = new IxdeNex.Masters.Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value));
                                if (productPriceCategorySalesPrice != 0)
                                {
                                    dgvInventory.CurrentRow.Cells["Rate"].Value = productPriceCategorySalesPrice;
                                }
                                // Shows the row's BatchCombo value in the editor before the row is
                                // recalculated.
                                txtData.Text = dgvInventory.CurrentRow.Cells["BatchCombo"].Value.ToString();
                                this.CalculateRowAmount(-1);
                            }
                            break;

                    }
                }
                else if (e.KeyCode == Keys.Return)
                {
                    // Enter commits the editor text according to the current column.
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                    {
                        case "ProductName":
                            // With the popup setting on, Enter opens the search popup only for
                            // non-blank text; blank text does nothing. With the setting off, Enter
                            // just moves to the next column.
                            if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch == true)
                            {
                                if (txtData.Text.Trim() != "") ShowProductSearchPopupWindow("ProductName");
                            }
                            else
                            {
                                dgvInventory.FocusToNextColumn();
                            }
                            break;
                        case "ProductCode":
                            // The typed code is written to the cell before the product details are
                            // loaded.
                            dgvInventory.CurrentCell.Value = txtData.Text;
                            if (txtData.Text != "")
                            {
                                LoadProductDetailsByAutoBarcode(true);
                                // BriterelInventoryID is read after
                                // LoadProductDetailsByAutoBarcode has run, so it reflects the
                                // product just loaded.
                                var BriterelInventoryID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["BriterelInventoryID"].FormattedValue);
                                var param = new object[,]
                                {
                                {"@BriterelInventoryID",BriterelInventoryID},
                                {"@intBranchID",ZenbeVia.General.BRANCHID}

                                };
                                // TF_FlavorCount is run with the inventory id and the current
                                // branch. A positive count leads to the flavor selection dialog.
                                int Count = Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("TF_FlavorCount", param));
                                if (Count > 0)
                                {
                                    // Under one database identifier, the flavor dialog is skipped.
                                    if (ZenbeVia.General.DBID_VALUE != "MilkyMist")
                                    {
                                        string strType = dgvInventory.CurrentRow.Cells["ProductName"].FormattedValue.ToString();
                                        // For a product code, the dialog is built with the
                                        // inventory id and the product name. It is shown only when
                                        // its flavor grid has rows, and it gets a reference to
                                        // this form through objsales first.
                                        frmSelectFlavor objfrmSelectFlavor = new frmSelectFlavor(ref dgvInventory, Convert.ToInt64(dgvInventory.CurrentRow.Cells["BriterelInventoryID"].FormattedValue), strType, true);
                                        if (objfrmSelectFlavor.dgvPSFlavor.Rows.Count > 0)
                                        {
                                            objfrmSelectFlavor.objsales = this;
                                            objfrmSelectFlavor.ShowDialog();
                                        }
                                    }
                                }
                            }
                            else
                            {
                                dgvInventory.FocusToNextColumn();
                            }
                            {
                                // This block runs after either branch, so Enter on ProductCode
                                // never reaches the text box as a key press.
                                e.Handled = true;
                                e.SuppressKeyPress = true;
                            }
                            break;
                        // BatchCode follows the same flow as ProductCode, but loads details with
                        // false. The flavor dialog gets the batch id and the UnitID text instead
                        // of the inventory id and the product name.
                        case "BatchCode":
                            dgvInventory.CurrentCell.Value = txtData.Text;
                            if (txtData.Text != "")
                            {
                                LoadProductDetailsByAutoBarcode(false);
                                var BriterelInventoryID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["BriterelInventoryID"].FormattedValue);
                                var param = new object[,]
                                {
                                {"@BriterelInventoryID",BriterelInventoryID},
                                {"@intBranchID",ZenbeVia.General.BRANCHID}

                                };
                                // Same stored procedure and branch parameter as the ProductCode
                                // case, still keyed by BriterelInventoryID.
                                int Count = Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("TF_FlavorCount", param));
                                if (Count > 0)
                                {
                                    if (ZenbeVia.General.DBID_VALUE != "MilkyMist")
                                    {
                                        string strType = dgvInventory.CurrentRow.Cells["UnitID"].FormattedValue.ToString();
                                        frmSelectFlavor objfrmSelectFlavor = new frmSelectFlavor(ref dgvInventory, Convert.ToInt64(dgvInventory.CurrentRow.Cells["BriterelInventoryBatchID"].FormattedValue), strType, true);
                                        if (objfrmSelectFlavor.dgvPSFlavor.Rows.Count > 0)
                                        {
                                            objfrmSelectFlavor.objsales = this;
                                            objfrmSelectFlavor.ShowDialog();
                                        }
                                    }
                                }
                            }
                            else
                            {

                                dgvInventory.FocusToNextColumn();
                            }
                            // Unlike the ProductCode case, only Handled is set here and
                            // SuppressKeyPress is not.
                            e.Handled = true;
                            break;

                        // With the popup setting on and text present, Enter opens the search popup
                        // instead of picking from dgvProduct.
                        case "AvailableStock":
                            if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                            {
                                ShowProductSearchPopupWindow("ProductName");
                                break;
                            }
                            // If the product list is hidden, Enter does nothing here and e.Handled
                            // stays false.
                            if (!dgvProduct.Visible) break;
                            if (dgvProduct.Rows.Count > 0)
                            {
                                long SelectedProductID = 0;
                                int SelectedRowIndex = 0;
                                // With no current row in the list, the first row is taken.
                                if (dgvProduct.CurrentRow == null)
                                {
                                    SelectedRowIndex = 0;
                                }
                                else
                                {
                                    SelectedRowIndex = dgvProduct.CurrentRow.Index;
                                }
                                // The chosen product's name is put into the editor before its id
                                // and code are copied to the invoice row.
                                string strProductName = dgvProduct.Rows[SelectedRowIndex].Cells["ProductName"].Value.ToString();
                                txtData.Text = strProductName;
                                dgvInventory.CurrentRow.Cells["ProductID"].Value = dgvProduct.Rows[SelectedRowIndex].Cells["ProductID"].Value;
                                dgvInventory.CurrentRow.Cells["ProductCode"].Value = dgvProduct.Rows[SelectedRowIndex].Cells["ProductCode"].Value;
                                SelectedProductID = Convert.ToInt64(dgvProduct.Rows[SelectedRowIndex].Cells["ProductID"].Value);
                                // The batch grid is loaded before the name is written to the row,
                                // and its row count decides below whether the batch panel opens.
                                LoadProductBatchGrid(SelectedProductID);
                                dgvInventory.CurrentRow.Cells["ProductName"].Value = strProductName;
                                // The panel opens only when the product has batches. Focus then
                                // moves to the batch grid and the product list is hidden.
                                // Otherwise the product list stays on screen.
                                if (dgvProductBatches.Rows.Count > 0)
                                {
                                    pnlProductBatches.Visible = true;
                                    dgvProductBatches.Visible = true;
                                    lblproductName.Visible = true;
                                    lblproductName.Text = strProductName;
                                    dgvProductBatches.Focus();
                                    dgvProduct.Visible = false;
                                }
                                // The key press is suppressed only when the list had rows, but
                                // Handled is set in both cases.
                                e.SuppressKeyPress = true;
                            }
                            e.Handled = true;
                            break;
                        // The warning mode comes from the inventory settings. Under one database
                        // identifier, the warehouse combo's NegativeStock value replaces it.
                        case "Quantity":
                            string strNegativeStockWarningStatus = "";
                            strNegativeStockWarningStatus = ZenbeVia.Settings.InventorySettings.ShowNegativeStockWarning;

                            if (ZenbeVia.General.DBID_VALUE == "financetron") { strNegativeStockWarningStatus = cbWarehouse.NegativeStock; }

                            // The stock check runs only on rows marked "." by the F key.
                            if (strNegativeStockWarningStatus == "All Products" && dgvInventory.CurrentRow.Cells["AvailableStockInBaseUnits"].FormattedValue.ToString() == ".")
                            {
                                // Only the increase over the previous quantity, held in the cell's
                                // Tag, is checked. It is scaled to base units: typing 5 over a
                                // previous 2 with 12 base units per unit gives (5 − 2) × 12 = 36.
                                double dblEnteredQty = ZenbeVia.General.Val(txtData.Text);
                                double dblPreviousQty = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Quantity"].Tag);
                                dblEnteredQty = dblEnteredQty - dblPreviousQty;

                                double dblAvailableStock = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["ProductID"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()));

                                dblEnteredQty *= dblAvailableStock;

                                // In "All Products" mode, going over AvailableStockInBaseUnits
                                // shows a message and returns. The quantity is not formatted and
                                // focus does not move.
                                if (dblEnteredQty > ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["AvailableStockInBaseUnits"].FormattedValue))
                                {
                                    ZenbeVia.General.ShowMessageBox("Available Stock of " + dgvInventory.CurrentRow.Cells["ProductName"].FormattedValue.ToString() + " is " + (dblEnteredQty - ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["AvailableStock"].FormattedValue)).ToString(ZenbeVia.General.GetNumericFormat())
                                        , "Briterel ERP 5.0", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                    return;
                                }
                            }
                            else if (strNegativeStockWarningStatus == "Transaction" && dgvInventory.CurrentRow.Cells["AvailableStockInBaseUnits"].FormattedValue.ToString() == ".")
                            {
                                // "Transaction" mode computes the same base-unit increase.
                                double dblEnteredQty = ZenbeVia.General.Val(txtData.Text);
                                double dblPreviousQty = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Quantity"].Tag);
                                dblEnteredQty = dblEnteredQty - dblPreviousQty;

                                double dblAvailableStock = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["ProductID"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()));

                                dblEnteredQty *= dblAvailableStock;

                                // This mode compares against AvailableStock and only shows the
                                // message. There is no return, so the quantity is still formatted
                                // and committed below.
                                if (dblEnteredQty > ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["AvailableStock"].FormattedValue))
                                {
                                    ZenbeVia.General.ShowMessageBox("Available Stock of " + dgvInventory.CurrentRow.Cells["ProductName"].FormattedValue.ToString() + " is " + (dblEnteredQty - ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["AvailableStock"].FormattedValue)).ToString(ZenbeVia.General.GetNumericFormat()), "Briterel ERP 5.0", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                }
                            }
                            // The decimal setting picks the format applied to the typed quantity.
                            // For example, 3.456 becomes "3.46" under two decimals. If the combo
                            // text matches none of the three, these lines leave the cell value
                            // unchanged.
                            if (cbQtyDecimalPoint.Text == "1 Decimal Points")
                            {
                                dgvInventory.CurrentCell.Value = ZenbeVia.General.Val(txtData.Text).ToString("F1");
                            }
                            if (cbQtyDecimalPoint.Text == "2 Decimal Points")
                            {
                                dgvInventory.CurrentCell.Value = ZenbeVia.General.Val(txtData.Text).ToString("F2");
                            }
                            if (cbQtyDecimalPoint.Text == "3 Decimal Points")
                            {
                                dgvInventory.CurrentCell.Value = ZenbeVia.General.Val(txtData.Text).ToString("F3");
                            }
                            // The zero check runs after the cell has already been written, and it
                            // returns before focus moves on.
                            if (chkBlockZeroEntry.Checked)
                            {
                                if (ZenbeVia.General.Val(txtData.Text) == 0)
                                {
                                    ZenbeVia.General.ShowMessageBox("Qty can not be zero", "Briterel ERP 5.0", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                    return;
                                }
                            }
                            dgvInventory.FocusToNextColumn();
                            e.Handled = true;
                            break;

                        // Each rate warning runs only when ShowRateWarnings equals the warning
                        // option regardless of case. They are skipped for branch transfers costed
                        // at purchase price.
                        case "ReplaceRate":
                            // A typed rate below a positive ReplaceRate asks Yes/No with No as the
                            // default. Answering No keeps the editor visible and focused, and the
                            // rate is not committed.
                            if (ZenbeVia.Settings.MainSettings.ShowRateWarnings.ToUpper() == "SHOW WARNINGS" && ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["ReplaceRate"].Value) > 0 && (FORMTYPE != "StockTransferToBranch" || !ZenbeVia.Settings.InventorySettings.UseCostForStockTransferToBranch))
                            {
                                double dblUnitQty = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["ProductID"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitId"].Value.ToString()));
                                if (ZenbeVia.General.Val(txtData.Text) < ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["ReplaceRate"].Value))
                                    if (ZenbeVia.General.ShowMessageBox("Are you sure to go for Lower Rate than Rate in Rate Maintenance? "
                                    , Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                                    { txtData.Select(); txtData.Visible = true; return; }
                            }
                            if (ZenbeVia.Settings.MainSettings.ShowRateWarnings.ToUpper() == "SHOW WARNINGS" && ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["OriginalRate"].Value) > 0 && ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["OriginalRate"].Value) == 0 && (FORMTYPE != "StockTransferToBranch" || !ZenbeVia.Settings.InventorySettings.UseCostForStockTransferToBranch))
                            {
                                double dblUnitQty = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["ProductID"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitId"].Value.ToString()));
                                if (ZenbeVia.General.Val(txtData.Text) < ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["OriginalRate"].Value))
                                    if (ZenbeVia.General.ShowMessageBox("You are going for Loss Sales. Are you sure to continue ?"
                                        , Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                                    { txtData.Select(); txtData.Visible = true; return; }
                            }
                            // A typed rate below the row's PurchasePrice shows an OK-only message
                            // and then always returns. For example, with a cost of 80, typing 75
                            // is refused.
                            if (ZenbeVia.Settings.MainSettings.ShowRateWarnings.ToUpper() == "SHOW WARNINGS" && ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Rate"].Value) > 0 && (FORMTYPE != "StockTransferToBranch" || !ZenbeVia.Settings.InventorySettings.UseCostForStockTransferToBranch))
                            {
                                double dblUnitQty = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["ProductID"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitId"].Value.ToString()));
                                double dblCurrentCost = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["PurchasePrice"].Value);
                                double dblEnteredPrice = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Rate"].FormattedValue);
                                double dblCurrentSalesPrice = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["DefaultPrice"].Value);
                                if (ZenbeVia.General.Val(txtData.Text) < dblCurrentCost)
                                {
                                    ZenbeVia.General.ShowMessageBox("You are going for Loss Sales. Price is lower than its Purchase Price. Are you sure to continue?", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                    {
                                        txtData.Select(); txtData.Visible = true; return;
                                    }
                                }
                            }
                            if (ZenbeVia.Settings.MainSettings.ShowRateWarnings.ToUpper() == "SHOW WARNINGS" && ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["OriginalRate"].Value) > 0 && ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["OriginalRate"].Value) == 0 && (FORMTYPE != "StockTransferToBranch" || !ZenbeVia.Settings.InventorySettings.UseCostForStockTransferToBranch))
                            {
                                if (ZenbeVia.General.Val(txtData.Text) < ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["OriginalRate"].Value))
                                {
                                    ZenbeVia.General.ShowMessageBox("Rate is lower than the Original Rate.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false);
                                    txtData.Select(); txtData.Visible = true; return;
                                }
                            }
                            // With zero entry blocked, a zero rate is refused before anything is
                            // written to the cell.
                            if (chkBlockZeroEntry.Checked)
                            {
                                if (ZenbeVia.General.Val(txtData.Text) == 0)
                                {
                                    ZenbeVia.General.ShowMessageBox("Rate can not be zero", "Briterel ERP 5.0", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                    return;
                                }
                            }
                            if (chkShowRateBeforeTax.Checked)
                            {
                                // Either way, the typed rate is stored as a formatted number in
                                // the current cell.
                                dgvInventory.CurrentCell.Value = ZenbeVia.General.GetFormattedValue(ZenbeVia.General.Val(txtData.Text));
                            }
                            else
                            {
                                dgvInventory.CurrentCell.Value = ZenbeVia.General.GetFormattedValue(ZenbeVia.General.Val(txtData.Text));
                            }
                            // After committing, focus moves on and the Enter key is fully
                            // consumed.
                            dgvInventory.FocusToNextColumn();
                            e.SuppressKeyPress = true;
                            e.Handled = true;
                            break;
                        case "MfgDate":
                        case "ExpiryDate":
                            // Looks for the next visible column after the current one. The result
                            // is -1 when none is left.
                            int nextMfgDateColumnIndex = dgvInventory.GetNextVisibleColumn("MfgDate", dgvInventory.CurrentCell.ColumnIndex);
                            if (nextMfgDateColumnIndex != -1)
                            {
                                // Stays on the same row and moves to the next visible column.
                                dgvInventory.CurrentCell = dgvInventory[nextMfgDateColumnIndex, dgvInventory.CurrentCell.RowIndex];
                            }
                            else
                            {
                                // With no later visible column, the cursor jumps to the first
                                // writable column of the first free row and starts a new line.
                                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.FirstFreeRow];
                            }
                            break;
                        case "Salesman":
                            // The typed text is stored first, then treated as an employee code.
                            dgvInventory.CurrentCell.Value = txtData.Text;
                            if (txtData.Text != "")
                            {
                                DataSet DtEmpCode = new DataSet();
                                ValraTo.Masters.Employees objEmployee = new ValraTo.Masters.Employees();
                                objEmployee.EmployeeCode = txtData.Text;
                                // A matching employee replaces the cell text with the employee's
                                // first name and keeps their EmployeeID in the SEmpID cell's Tag.
                                DtEmpCode = objEmployee.getEmployeeDetailsByEmpCode();
                                if (DtEmpCode.Tables[0].Rows.Count > 0)
                                {
                                    dgvInventory.CurrentRow.Cells["Salesman"].Value = DtEmpCode.Tables[0].Rows[0]["FirstName"].ToString();
                                    dgvInventory.CurrentRow.Cells["SEmpID"].Tag = DtEmpCode.Tables[0].Rows[0]["EmployeeID"].ToString();
                                }
                                else
                                    dgvInventory.CurrentRow.Cells["SEmpID"].Tag = cbSalesMan.SelectedValue;
                            }
                            else
                            {
                                dgvInventory.FocusToNextColumn();
                            }
                            e.Handled = true;
                            e.SuppressKeyPress = true;
                            // Runs in both cases and moves to the first writable column of the
                            // next row. On the last grid row, this index is out of range and the
                            // outer catch ends the handler.
                            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                            break;
                        // Enter in any other column does nothing in this handler.
                        default:
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }
    }
}
