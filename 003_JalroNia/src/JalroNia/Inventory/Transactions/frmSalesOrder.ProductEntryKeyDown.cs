/*
 * Handles keys pressed in txtData, the text box used to edit cells of the sales order grid
 * dgvInventory. Arrow keys move between grid cells, but Right and Left do so only when the caret
 * is at the edge of the text. Shortcut keys work only in certain columns: F, Shift+F2, Ctrl+Q and
 * Space. Space switches the row to the next unit of the product and prices it again. Enter saves
 * or checks the typed value according to the current column name, and can block the move to the
 * next cell with stock or rate warnings.
 */
using System;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesOrder : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Each branch is chosen by e.KeyCode, and most shortcuts also check the name of the
        /// current dgvInventory column. Setting e.Handled or e.SuppressKeyPress keeps the key from
        /// the text box's own handling. Branches that return early leave both flags unset, so the
        /// key acts normally in the text box.
        /// </summary>
        private void txtData_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Right moves to the next column only when the caret is after the last character.
                // For example, with text "abc" the caret must be at 3, so inside the text the
                // arrow still moves the caret.
                if (e.KeyCode == Keys.Right)
                {
                    if (txtData.SelectionStart == txtData.Text.Length)
                    {
                        dgvInventory.FocusToNextColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Left)
                {
                    // Left is the mirror of Right: the grid moves only when the caret is at
                    // position 0.
                    if (txtData.SelectionStart == 0)
                    {
                        dgvInventory.FocusToPreviousColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    // While the batch panel is hidden, Down moves to the cell below. While it is
                    // shown, focus goes to dgvProduct so the arrow keys can walk the product list.
                    // e.Handled is not set in either case.
                    if (!pnlProductBatches.Visible)
                        dgvInventory.FocusToLowerColumn();
                    else
                        dgvProduct.Focus();
                }
                else if (e.KeyCode == Keys.Up)
                {
                    // Up moves to the cell above whatever the caret position, and the key is not
                    // marked handled.
                    dgvInventory.FocusToUpperColumn();
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    // Escape only hides the batch panel. The typed text and the current cell are
                    // left as they are.
                    pnlProductBatches.Visible = false;
                }
                else if (e.KeyCode == Keys.F)
                {
                    // The Shift and Control state is not checked here, so F with any modifier
                    // reaches this branch. It acts only in the "Product Search" column; in any
                    // other column the return lets F be typed as a letter.
                    var ColumnName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;

                    if (ColumnName != dgvInventory.Columns["Product Search"].Name)
                        return;

                    // Writes a fixed unit name and Unit ID "1" into the row, clears the editor and
                    // moves on. CalculateRowAmount is then called with -1, the same argument used
                    // after a unit change.
                    dgvInventory.CurrentRow.Cells["Unit Name"].Value = "ls";
                    dgvInventory.CurrentRow.Cells["Unit ID"].Value = "1";
                    txtData.Text = "";
                    dgvInventory.FocusToNextColumn();
                    CalculateRowAmount(-1);
                }
                else if (e.KeyCode == Keys.F2 && e.Shift)
                {
                    // Shift+F2 opens frmItemListSearch only from the "Product Name" or "Product
                    // Search" column. It passes txtData and the column name. ShowDialog blocks
                    // until the search window closes, and focus then goes back to txtData.
                    try
                    {
                        if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name ==
                            dgvInventory.Columns["Product Name"].Name ||
                            dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name ==
                            dgvInventory.Columns["Product Search"].Name)
                        {
                            var frm = new Masters.frmItemListSearch(txtData,
                                dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name);
                            frm.ShowDialog();
                            txtData.Focus();
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                }
                else if (e.KeyCode == Keys.Q && e.Control)
                {
                    // Ctrl+Q opens the quantity factor dialog only from the "Product Name" column.
                    var dtc = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;

                    if (dtc != dgvInventory.Columns["Product Name"].Name)
                        return;

                    // The row index is read before the modal dialog opens. The recalculation below
                    // therefore starts from the row that was current when Ctrl+Q was pressed.
                    var rI = dgvInventory.CurrentRow.Index;

                    // The dialog receives the row's "Product Unit Quantity" as formatted text,
                    // along with the editor box and the whole grid.
                    var frmQt = new frmQtyFactors(
                        dgvInventory.CurrentRow.Cells["Product Unit Quantity"].FormattedValue.ToString(), txtData,
                        dgvInventory);
                    frmQt.ShowDialog();

                    // If the current row is the grid's FirstFreeRow, only CalculateRowAmount(-1)
                    // runs. Otherwise every row from rI up to FirstFreeRow - 1 is recalculated:
                    // with rI = 2 and FirstFreeRow = 5, rows 2, 3 and 4 are recalculated.
                    if (rI == dgvInventory.FirstFreeRow)
                    {
                        CalculateRowAmount(-1);
                    }
                    else
                    {
                        for (var i = rI; i < dgvInventory.FirstFreeRow; i++)
                            CalculateRowAmount(i);
                    }
                }
                else if (e.KeyCode == Keys.Space)
                {
                    // Space acts only in the "Unit Name" column. In any other column it is typed
                    // into the text box as usual.
                    var CN = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                    if (CN != "Unit Name")
                        return;

                    // The unit combo is loaded with the row's batch and current unit so that
                    // NextUnitID can be read relative to that unit.
                    cbProductUnits.ProductBatchID =
                        Convert.ToInt64(dgvInventory.CurrentRow.Cells["productbatchid"].Value.ToString());
                    cbProductUnits.UnitID = Convert.ToInt32(dgvInventory.CurrentRow.Cells["Unit ID"].Value.ToString());
                    var NextUnit = cbProductUnits.NextUnitID;

                    // Nothing changes when the next unit equals the current "Unit ID", so a
                    // product with a single unit keeps that unit.
                    if (Convert.ToInt32(dgvInventory.CurrentRow.Cells["Unit ID"].Value.ToString()) !=
                        NextUnit)
                    {
                        // Selecting the new unit in cbProductUnits comes first, so that UnitName
                        // and the standard sales price, purchase price and MRP read below belong
                        // to the new unit.
                        cbProductUnits.UnitID = NextUnit;

                        dgvInventory.CurrentRow.Cells["Unit ID"].Value = NextUnit;
                        dgvInventory.CurrentRow.Cells["Unit Name"].Value = cbProductUnits.UnitName;
                        dgvInventory.CurrentRow.Cells["Rate"].Value = cbProductUnits.GetProductStandardUnitSalesPrice;
                        dgvInventory.CurrentRow.Cells["Purchase Rate"].Value =
                            cbProductUnits.GetProductStandardUnitPurchasePrice;
                        dgvInventory.CurrentRow.Cells["MRP"].Value = cbProductUnits.GetProductStandardUnitMSP;

                        // dblDiscount stays 0 unless a price-category price is found. The discount
                        // cells written further down are then cleared for that unit.
                        double dblPrice = 0;
                        double dblDiscount = 0;

                        // Looks up a sales price for the product, the selected price category and
                        // the new unit. A nonzero result replaces the standard Rate and brings its
                        // own category discount.
                        dblPrice =
                            new IxdeNex.Masters.Products().GetProductPriceCategorySalesPrice(
                                Convert.ToInt64(dgvInventory.CurrentRow.Cells["Product ID"].Value),
                                Convert.ToInt32(cbPriceCategory.SelectedValue),
                                Convert.ToInt32(dgvInventory.CurrentRow.Cells["Unit ID"].Value));

                        if (dblPrice != 0)
                        {
                            dgvInventory.CurrentRow.Cells["Rate"].Value = dblPrice;
                            dblDiscount = new IxdeNex.Masters.Products()
                                .GetProductPriceCategorySalesDiscount(
                                    Convert.ToInt64(dgvInventory.CurrentRow.Cells["Product ID"].Value),
                                    Convert.ToInt32(cbPriceCategory.SelectedValue),
                                    Convert.ToInt32(dgvInventory.CurrentRow.Cells["Unit ID"].Value));
                            dgvInventory.CurrentRow.Cells["Discount(%)"].Value = dblDiscount;
                        }
                        else
                        {
                            // With no category price, a per-unit price for the product is tried.
                            // Only a positive value replaces Rate and POS Rate; otherwise the
                            // standard sales price written above stays.
                            var dblOtherUnitPrice = new IxdeNex.Masters.Products()
                                .GetProductOtherUnitPrice(
                                    Convert.ToInt64(dgvInventory.CurrentRow.Cells["Product ID"].Value),
                                    Convert.ToInt32(dgvInventory.CurrentRow.Cells["Unit ID"].Value));
                            if (dblOtherUnitPrice > 0)
                            {
                                dgvInventory.CurrentRow.Cells["Rate"].Value = dblOtherUnitPrice;
                                dgvInventory.CurrentRow.Cells["POS Rate"].Value = dblOtherUnitPrice;
                            }
                        }

                        // "Discount(%)" and "Price Level Discount" are written for every unit, so
                        // no value from an earlier unit remains.
                        dgvInventory.CurrentRow.Cells["Discount(%)"].Value = dblDiscount;
                        dgvInventory.CurrentRow.Cells["Price Level Discount"].Value = dblDiscount;

                        var PriceSetFromOtherRates = false;
                        double dblTax = 0;
                        double dblActualRate = 0;

                        // The " 0" prefix makes an empty Tax cell parse as 0 instead of throwing.
                        // A tax of "12" becomes " 012", which parses as 12.
                        dblTax = Convert.ToDouble(" 0" + dgvInventory.CurrentRow.Cells["Tax"].Value.ToString());
                        // The customer's last sales rate is used only when the setting is on and
                        // the selected party is not the default customer ledger.
                        if (ZenbeVia.Settings.InventorySettings.LoadCustomerLastRate &&
                            Convert.ToInt64(cbParty.SelectedValue) !=
                            ZenbeVia.Settings.AccountsSettings.DefaultCustomerLedgerID)
                        {
                            var LRate = new IxdeNex.Masters.Products().GetPartyLastSalesRate(
                                dgvInventory.CurrentRow.Cells["Product ID"].Value.ToString(),
                                cbParty.SelectedValue.ToString(), dgvInventory.CurrentRow.Cells["Unit ID"].Value
                                    .ToString());
                            // A positive last rate goes into "CounterSale Rate" when that column
                            // is visible, and into "POS Rate" otherwise. Rate becomes that rate
                            // with tax added, rounded: a last rate of 100 with 5% tax gives 105.
                            if (ZenbeVia.General.Val(LRate) > 0)
                            {
                                if (dgvInventory.Columns["CounterSale Rate"].Visible)
                                    dgvInventory.CurrentRow.Cells["CounterSale Rate"].Value = LRate;
                                else
                                    dgvInventory.CurrentRow.Cells["POS Rate"].Value = LRate;
                                dgvInventory.CurrentRow.Cells["Rate"].Value =
                                    ZenbeVia.General.Round(LRate * (1 + dblTax / 100));
                                // The flag stops the pre-tax conversion below, since this Rate was
                                // already derived from the tax-free last rate.
                                PriceSetFromOtherRates = true;
                            }
                        }

                        // When rates are shown before tax, the tax-inclusive Rate is divided by (1
                        // + tax/100). For example, 118 with 18% tax becomes 100, formatted by
                        // GetFormattedValue.
                        if (dblTax > 0 && chkShowRateBeforeTax.Checked && !PriceSetFromOtherRates)
                        {
                            dblActualRate = Convert.ToDouble(" 0" + dgvInventory.CurrentRow.Cells["Rate"].Value.ToString()) /
                                            (1 + dblTax / 100);
                            dgvInventory.CurrentRow.Cells["Rate"].Value =
                                ZenbeVia.General.GetFormattedValue(dblActualRate);
                        }

                        // Row totals are recalculated only when the unit actually changed, since
                        // this call sits inside the unit-change branch.
                        CalculateRowAmount(-1);
                    }
                }
                else if (e.KeyCode == Keys.Enter)
                {
                    // Enter is handled according to the name of the current dgvInventory column.
                    // Any column not listed moves to the next cell without saving the text.
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                    {
                        // The typed barcode is saved to the cell first. Non-empty text loads the
                        // product through LoadProductDetailsByAutoBarcode(true); empty text just
                        // moves on.
                        case "Product Search":
                            dgvInventory.CurrentCell.Value = txtData.Text;
                            if (txtData.Text != "")
                                LoadProductDetailsByAutoBarcode(true);
                            else
                                dgvInventory.FocusToNextColumn();
                            e.Handled = true;
                            break;
                        // This works like "Product Search", but calls
                        // LoadProductDetailsByAutoBarcode with false.
                        case "Product Batch Code":
                            dgvInventory.CurrentCell.Value = txtData.Text;
                            if (txtData.Text != "")
                                LoadProductDetailsByAutoBarcode(false);
                            else
                                dgvInventory.FocusToNextColumn();
                            e.Handled = true;
                            break;
                        case "Product Name":

                            // With the popup search setting on and non-empty text, only the popup
                            // window opens. The inline product list below is not used.
                            if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch &&
                                txtData.Text.Trim() != "")
                            {
                                ShowProductSearchPopupWindow("Item Name");
                                break;
                            }

                            // Without the popup, Enter picks from dgvProduct only while that list
                            // is visible. It uses the list's current row, or row 0 when no row is
                            // current.
                            if (dgvProduct.Visible)
                            {
                                if (dgvProduct.Rows.Count > 0)
                                {
                                    long proId = 0;
                                    string textValue;
                                    int index = 0;
                                    if (dgvProduct.CurrentRow == null)
                                        index = 0;
                                    else
                                        index = dgvProduct.CurrentRow.Index;
                                    textValue = dgvProduct.Rows[index].Cells["Product Name"].Value.ToString();
                                    txtData.Text = textValue;
                                    dgvInventory.CurrentRow.Cells["productItemCode"].Value =
                                        dgvProduct.Rows[index].Cells["productcode"].Value;
                                    dgvInventory.CurrentRow.Cells["Total Quantity"].Value =
                                        dgvProduct.Rows[index].Cells["Total Quantity"].Value;
                                    proId = Convert.ToInt64(dgvProduct.Rows[index].Cells["productid"].Value);
                                    // Batches are loaded for the chosen product id before the
                                    // grid's "Product ID" is set.
                                    LoadProductBatchGrid(proId);
                                    // "Product ID" receives the numeric proId.
                                    dgvInventory.CurrentRow.Cells["Product ID"].Value = proId;
                                    // When the product has batches, the batch panel replaces the
                                    // product list and takes focus so a batch can be chosen. With
                                    // no batches, the product list stays visible.
                                    if (dgvProductBatches.Rows.Count > 0)
                                    {
                                        pnlProductBatches.Visible = true;
                                        dgvProductBatches.Visible = true;
                                        dgvProductBatches.Focus();
                                        dgvProduct.Visible = false;
                                    }

                                    // SuppressKeyPress keeps the Enter from also reaching the text
                                    // box as a KeyPress after a product is picked.
                                    e.SuppressKeyPress = true;
                                }

                                // e.Handled is set whenever the product list is visible, even when
                                // it has no rows.
                                e.Handled = true;
                            }

                            break;
                        // The stock check runs only when "Block non-stock items" is checked and
                        // ShowNegativeStockWarning is "1" or "3". The two branches differ only in
                        // the message text.
                        case "Current Quantity":

                            if (ZenbeVia.Settings.InventorySettings.ShowNegativeStockWarning == "1" &&
                                chkBlockNonStockItems.Checked)
                            {
                                // The required base quantity is (typed qty - the "Actual Qty"
                                // cell's Tag) times the unit's quantity factor. For example,
                                // typing 10 with Tag 4 and factor 12 gives 72. With 50 available
                                // in base units, the message reports 22, and the return leaves the
                                // cell unsaved with the editor in place.
                                double dblCQ = ZenbeVia.General.Val(txtData.Text);
                                double dblEQ = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Actual Qty"].Tag);
                                dblCQ = dblCQ - dblEQ;
                                var dblUC = new IxdeNex.Masters.Products().GetProductUnitQty(
                                    Convert.ToInt32(dgvInventory.CurrentRow.Cells["Unit ID"].Value.ToString()),
                                    Convert.ToInt32(dgvInventory.CurrentRow.Cells["Product Unit ID"].Value.ToString()));

                                dblCQ = dblCQ * dblUC;
                                if (dblCQ > ZenbeVia.General.Val(
                                        dgvInventory.CurrentRow.Cells["availableQuantityInBase"].FormattedValue))
                                {
                                    ZenbeVia.General.ShowMessageBox(
                                        "Lack of sufficient quantity for item " + dgvInventory.CurrentRow
                                            .Cells["Product Name"]
                                            .FormattedValue
                                            .ToString() +
                                        "\r\nTotal required qty for this item is " +
                                        (dblCQ - ZenbeVia.General.Val(
                                            dgvInventory.CurrentRow.Cells["availableQuantityInBase"]
                                                .FormattedValue)).ToString(ZenbeVia.General
                                            .GetNumericFormat()),
                                        "Insufficient Quantity", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                        MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                                    return;
                                }
                            }
                            else if (ZenbeVia.Settings.InventorySettings.ShowNegativeStockWarning == "3" &&
                                     chkBlockNonStockItems.Checked)
                            {
                                // This is the same calculation as the "1" branch, for warning mode
                                // "3".
                                double dblCQ = ZenbeVia.General.Val(txtData.Text);
                                double dblEQ = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Actual Qty"].Tag);
                                dblCQ = dblCQ - dblEQ;
                                var dblUC = new IxdeNex.Masters.Products().GetProductUnitQty(
                                    Convert.ToInt32(dgvInventory.CurrentRow.Cells["Unit ID"].Value.ToString()),
                                    Convert.ToInt32(dgvInventory.CurrentRow.Cells["Product Unit ID"].Value.ToString()));

                                dblCQ = dblCQ * dblUC;

                                if (dblCQ > ZenbeVia.General.Val(
                                        dgvInventory.CurrentRow.Cells["availableQuantityInBase"].FormattedValue))
                                {
                                    ZenbeVia.General.ShowMessageBox(
                                        "You do not have sufficient stock of this item " +
                                        dgvInventory.CurrentRow.Cells["Product Name"].FormattedValue.ToString() +
                                        ",You can not create negative stock\r\nTotal required qty for this item is " +
                                        (dblCQ - ZenbeVia.General.Val(
                                            dgvInventory.CurrentRow.Cells["availableQuantityInBase"]
                                                .FormattedValue)).ToString(
                                            ZenbeVia.General.GetNumericFormat()),
                                        "Insufficient Quantity", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                        MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                                    return;
                                }
                            }

                            // Once the stock check passes, or is skipped, the typed quantity is
                            // stored in currency format and the cursor moves to the next column.
                            dgvInventory.CurrentCell.Value = ZenbeVia.General.Val(txtData.Text)
                                .ToString(ZenbeVia.General.GetCurrencyFormat());
                            dgvInventory.FocusToNextColumn();
                            e.Handled = true;
                            break;
                        case "Rate":

                            // ShowRateWarnings is compared against four different texts, so at
                            // most one of the checks below applies. Each one compares the typed
                            // rate with a row value.
                            if (ZenbeVia.Settings.MainSettings.ShowRateWarnings.ToUpper() == "SALES PRICE (BELOW)")
                            {
                                // Applies only when the row has a positive Sales Price and the
                                // typed rate is lower. The Yes/No prompt defaults to No. Answering
                                // No keeps the editor open and selected; Yes continues to the move
                                // below.
                                if (ZenbeVia.General.Val(
                                        dgvInventory.CurrentRow.Cells["Sales Price"].Value) > 0)
                                {
                                    var dblUC = new IxdeNex.Masters.Products().GetProductUnitQty(
                                        Convert.ToInt32(
                                            dgvInventory.CurrentRow.Cells["Unit ID"].Value.ToString()),
                                        Convert.ToInt32(dgvInventory.CurrentRow.Cells["Product Unit ID"].Value
                                            .ToString()));
                                    if (ZenbeVia.General.Val(txtData.Text) <
                                        ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Sales Price"].Value))
                                        if (ZenbeVia.General.ShowMessageBox(
                                                "WARNING: The sales rate is below the sales price. Continue?",
                                                Application.ProductName,
                                                MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation,
                                                MessageBoxDefaultButton.Button2,
                                                MessageBoxOptions.DefaultDesktopOnly) == DialogResult.No)
                                        {
                                            txtData.Select();
                                            txtData.Visible = true;
                                            return;
                                        }
                                }
                            }

                            if (ZenbeVia.Settings.MainSettings.ShowRateWarnings.ToUpper() == "POS PRICE (BELOW)")
                            {
                                // The POS check applies only when POS Rate is positive and the
                                // row's Rate cell is still 0.
                                if (ZenbeVia.General.Val(
                                        dgvInventory.CurrentRow.Cells["POS Rate"].Value) > 0 &&
                                    ZenbeVia.General.Val(
                                        dgvInventory.CurrentRow.Cells["Rate"].Value) == 0)
                                {
                                    var dblUC = new IxdeNex.Masters.Products().GetProductUnitQty(
                                        Convert.ToInt32(dgvInventory.CurrentRow.Cells["Unit ID"].Value.ToString()),
                                        Convert.ToInt32(dgvInventory.CurrentRow.Cells["Product Unit ID"].Value
                                            .ToString()));
                                    if (ZenbeVia.General.Val(txtData.Text) <
                                        ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["POS Rate"].Value))
                                        if (ZenbeVia.General.ShowMessageBox(
                                                "WARNING: The Rate is below the POS rate. Continue?",
                                                Application.ProductName,
                                                MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation,
                                                MessageBoxDefaultButton.Button2,
                                                MessageBoxOptions.DefaultDesktopOnly) == DialogResult.No)
                                        {
                                            txtData.Select();
                                            txtData.Visible = true;
                                            return;
                                        }
                                }
                            }

                            // The cost check applies only when Purchase Rate is positive. A lower
                            // typed rate shows a message and returns, so this Enter does not move
                            // to the next column.
                            if (ZenbeVia.Settings.MainSettings.ShowRateWarnings.ToUpper() == "COST (BELOW)")
                            {
                                if (ZenbeVia.General.Val(
                                        dgvInventory.CurrentRow.Cells["Purchase Rate"].Value) > 0)
                                {
                                    var productUnitQty = new IxdeNex.Masters.Products()
                                        .GetProductUnitQty(
                                            Convert.ToInt32(
                                                dgvInventory.CurrentRow.Cells["Unit ID"].Value.ToString()),
                                            Convert.ToInt32(
                                                dgvInventory.CurrentRow.Cells["Product Unit ID"].Value
                                                    .ToString()));
                                    var purchaseRate = ZenbeVia.General.Val(
                                        dgvInventory.CurrentRow.Cells["Purchase Rate"].Value);
                                    var augmentedCost = ZenbeVia.General.Val(
                                        dgvInventory.CurrentRow.Cells["Augmented Cost Value"].FormattedValue);
                                    var mrp = ZenbeVia.General.Val(
                                        dgvInventory.CurrentRow.Cells["MRP"].Value);

                                    if (ZenbeVia.General.Val(txtData.Text) < purchaseRate)
                                    {
                                        ZenbeVia.General.ShowMessageBox(
                                            "WARNING: The Rate is below the cost price. Continue?",
                                            Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                                            MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                                        txtData.Select();
                                        txtData.Visible = true;
                                        return;
                                    }
                                }
                            }

                            // The MRP check applies only when MRP is positive and Purchase Rate is
                            // 0. A typed rate below MRP shows a message and keeps the editor in
                            // place.
                            if (ZenbeVia.Settings.MainSettings.ShowRateWarnings.ToUpper() == "BELOW COST AND MRP" &&
                                ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["MRP"].Value) > 0 &&
                                ZenbeVia.General.Val(
                                    dgvInventory.CurrentRow.Cells["Purchase Rate"].Value) == 0)
                            {
                                if (ZenbeVia.General.Val(txtData.Text) <
                                    ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["MRP"].Value))
                                {
                                    ZenbeVia.General.ShowMessageBox(
                                        "WARNING: The Rate is below the MRP. Continue?",
                                        Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                                        MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly);
                                    txtData.Select();
                                    txtData.Visible = true;
                                    return;
                                }
                            }

                            // Once no warning has stopped it, Enter moves to the next column and
                            // the key is consumed.
                            dgvInventory.FocusToNextColumn();
                            e.SuppressKeyPress = true;
                            e.Handled = true;
                            break;
                        default:
                            // Columns without their own case look for the next visible column,
                            // passing "Row Amount" and the current index. A result of -1 moves to
                            // the first writable column of the next row; any other result moves to
                            // that column in the same row.
                            var NextColumnIndex = dgvInventory.GetNextVisibleColumn("Row Amount",
                                dgvInventory.CurrentCell.ColumnIndex);
                            if (NextColumnIndex != -1)
                                dgvInventory.CurrentCell =
                                    dgvInventory[NextColumnIndex, dgvInventory.CurrentCell.RowIndex];
                            else
                                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex,
                                    dgvInventory.CurrentCell.RowIndex + 1];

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
