/*
 * Purchase-invoice grid entry: as the user types in the txtData editor over a cell of
 * dgvInventory, the text is copied into that cell and, depending on the column, either a product
 * list panel or a modal item popup is shown, or row amounts are recalculated. Popup selections
 * come back through the shared General.listItemSelected list and are written into consecutive grid
 * rows by SelectedItemsTogrid, which loads each product's details by AutoBarcode. Auto-summary is
 * paused while rows are filled and recalculated once at the end. On Shown, the form sets up its
 * options and employee filter.
 */
using System;
using System.Data;
using System.ComponentModel;
using ZenbeVia;
using System.Windows.Forms;
using ZenleTo;
using JalroNia.Inventory.Masters;
using System.Data.SqlClient;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmPurchaseInvoice : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Runs once the form is displayed: turns on the summary row, enables debit-account
        /// selection only for users with edit rights on FormCode, and applies the optional display
        /// settings.
        /// </summary>
        private void frmPurchaseInvoice_Shown(object sender, EventArgs e)
        {
            dgvInventory.ShowSummaryRow = true;
            if (UserRights.HasEditRight(FormCode)) chkSelectDebitAccount.Enabled = true;
            // When isInvokingTrans is set the grid already holds rows, so the summary and invoice
            // total are recomputed before the user edits anything.
            if (isInvokingTrans)
            {
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
            }

            ShowProductInfoPopus();
            ShowPurchaserOnly();
            ShowUpdateSalesPrice();
            ShowSelectedPartyDetailsOnlyPurhcaseInfo();
            ShowUseSupplierProductCode();

            // For this one database ID the lock checkbox is shown but read-only, and GR number
            // entry and GR loading are disabled.
            if (General.DBID_VALUE == "474948586")
            {
                chkIsLocked.Visible = true;
                chkIsLocked.Enabled = false;
                txtGRNo.Enabled = btnLoadGRn.Enabled = false;
            }

            // Restricts the employee combo to purchasers and reloads it, so the list matches the
            // option before the user picks from it.
            if (chkShowPurchaserOnlyInPurchaser.Checked)
            {
                cbEmployee.EmpType = EmployeeCombo.EmployeeType.Purchaser;
                cbEmployee.RefreshEmployees();
            }
        }

        /// <summary>
        /// Does nothing unless popup search is enabled and txtData holds non-blank text.
        /// SearchCriteria decides which of the first three constructor arguments gets the typed
        /// text ("Code" and "Barcode" fill the first, "Name" the second, "Category" the third). Any
        /// other value opens no dialog.
        /// </summary>
        private void ShowProductSearchPopupWindow(string SearchCriteria = "Code")
        {
            if (Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
            {
                int WarehouseID = -1;
                // Convert.ToInt32 gives 0 when SelectedValue is null; with multi-warehouse billing
                // the warehouse is forced to 0 whatever the combo shows.
                WarehouseID = Convert.ToInt32(cbWarehouse.SelectedValue);
                if (Settings.InventorySettings.EnableMultiWarehouseBilling) WarehouseID = 0;

                if (SearchCriteria == "Code" || SearchCriteria == "Barcode")
                {
                    frmItemPopupSelection xfrmItemPopupSelection = new frmItemPopupSelection(txtData.Text, "", "", VOUCHERTYPE, WarehouseID, chkInSearch.Checked);
                    xfrmItemPopupSelection.ShowDialog();
                }
                else if (SearchCriteria == "Name")
                {
                    frmItemPopupSelection xfrmItemPopupSelection = new frmItemPopupSelection("", txtData.Text, "", VOUCHERTYPE, WarehouseID, chkInSearch.Checked);
                    xfrmItemPopupSelection.ShowDialog();
                }
                else if (SearchCriteria == "Category")
                {
                    frmItemPopupSelection xfrmItemPopupSelection = new frmItemPopupSelection("", "", txtData.Text, VOUCHERTYPE, WarehouseID, chkInSearch.Checked);
                    xfrmItemPopupSelection.ShowDialog();
                }

                // The dialog is modal, so the shared selection list is read only after it closes;
                // rows are added only if it holds at least one item.
                if (ZenbeVia.General.listItemSelected.Count > 0)
                {
                    SelectedItemsTogrid();
                }
            }
        }

        /// <summary>
        /// Writes each selected item into the grid starting at the current row and moving down one
        /// row per item: with the cursor on row 3 and two items, rows 3 and 4 are filled. Any
        /// exception ends the loop silently, leaving later items unplaced, but the summary is still
        /// restored afterwards.
        /// </summary>
        private void SelectedItemsTogrid()
        {
            int i = 0;
            // Auto-summary is off during the loop so totals are computed once, after all rows are
            // filled, not after each item.
            dgvInventory.ShowAutoSummary = false;
            try
            {
                i = dgvInventory.CurrentRow.Index;
                for (int x = 0; x < ZenbeVia.General.listItemSelected.Count; x++)
                {
                    string Data = ZenbeVia.General.listItemSelected[x].AutoBarcode;

                    dgvInventory.Rows[i].Cells["Barcode"].Value = Data;
                    // Moves the current cell to this row because LoadProductDetailsByAutoBarcode
                    // is called with no row argument.
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, i];
                    try
                    {
                        // The warehouse ID goes on the Tag before details are loaded; a missing
                        // WarehouseName column only skips this step.
                        dgvInventory.Rows[i].Cells["WarehouseName"].Tag = ZenbeVia.General.listItemSelected[x].WarehouseID.ToString();
                    }
                    catch (Exception) { }


                    LoadProductDetailsByAutoBarcode(false);

                    try
                    {
                        // Name and Tag are written again after the load, so the row ends with the
                        // warehouse chosen in the popup whatever the load put there.
                        dgvInventory.Rows[i].Cells["WarehouseName"].Value = ZenbeVia.General.listItemSelected[x].WarehouseName;
                        dgvInventory.Rows[i].Cells["WarehouseName"].Tag = ZenbeVia.General.listItemSelected[x].WarehouseID.ToString();
                    }
                    catch (Exception) { }
                    i++;
                }
            }
            catch (Exception) { }
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
            // The editor text is kept only when the cursor has ended on the ProductPopup column.
            if (dgvInventory.CurrentCell.ColumnIndex != dgvInventory.Columns["ProductPopup"].Index)
            {
                txtData.Text = "";
            }
        }

        /// <summary>
        /// Copies the editor text into the current cell and reacts according to the column name;
        /// columns not listed are ignored here.
        /// </summary>
        private void txtData_TextChanged(object sender, EventArgs e)
        {
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case "Barcode":
                    {
                        // With the popup window enabled, searching is left to
                        // ShowProductSearchPopupWindow and no dropdown panel is shown.
                        if (Settings.InventorySettings.UsePopupWindowForItemSearch) break;
                        if (txtData.Text.Trim() != "")
                        {
                            dgvInventory.CurrentCell.Value = txtData.Text;
                            System.Data.DataTable dtInnventory = new System.Data.DataTable();
                            string strData = "";

                            // This exact text ends handling after the cell value is set, without
                            // searching.
                            if (txtData.Text.Trim() == "WF907075BGIL9BSBD") break;

                            // With in-search checked and more than two characters, "%" is
                            // prefixed: "abc" becomes "%abc"; "ab" is sent unchanged.
                            if (chkInSearch.Checked && txtData.Text.Length > 2)
                            {
                                strData = "%" + txtData.Text;
                            }
                            else
                            {
                                strData = txtData.Text;
                            }

                            // Advanced searching turns spaces into %: "red shirt" becomes
                            // "red%shirt".
                            if (Settings.InventorySettings.AdvancedProductSearching) strData = strData.Replace(' ', '%');

                            dtInnventory = new IxdeNex.Masters.Products().GetProductsForPurchaseTransactionsView(strData);
                            // ToTable with true keeps only distinct rows over these six columns,
                            // so duplicates that differ only in other columns collapse into one
                            // line.
                            dgvProduct.DataSource = dtInnventory.DefaultView.ToTable(true, "ProductCode", "ItemName", "MRP", "Barcode", "Category", "AutoBarcode");
                            // Places the panel directly under the edited cell, using the cell's
                            // display rectangle inside the grid.
                            pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                            pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;

                            pnlProductBatches.Visible = dgvProduct.Visible = true;
                            dgvProduct.Width = pnlProductBatches.Width;
                            dgvProductBatches.Visible = false;
                            lblproductName.Visible = false;
                            // Item name gets 70% and MRP 28% of the list width: for 500 pixels,
                            // 350 and 140.
                            dgvProduct.Columns["ItemName"].Width = Convert.ToInt32(dgvProduct.Width * 0.7);
                            dgvProduct.Columns["MRP"].Width = Convert.ToInt32(dgvProduct.Width * 0.28);

                            pnlProductBatches.BringToFront();
                            SetProductPanelSize();
                            dgvProduct.Columns["ProductCode"].Visible = false;

                            dgvProduct.LoadGridViewDesignSettings();
                        }
                        else
                        {
                            pnlProductBatches.Visible = false;
                        }

                        break;
                    }

                case "AutoBarcode":
                    {
                        if (Settings.InventorySettings.UsePopupWindowForItemSearch) break;
                        dgvInventory.CurrentCell.Value = txtData.Text;
                        // Unlike the Barcode case, the cell value is set even when the text is
                        // empty; an empty text or a lone ";" hides the list instead of searching.
                        if (txtData.Text != "" && txtData.Text != ";")
                        {
                            string strData = "";
                            strData = txtData.Text;
                            System.Data.DataTable dtInnventory = new System.Data.DataTable();

                            dtInnventory = new IxdeNex.Masters.Products().GetProductsForPurchaseTransactionsView(strData, true);
                            dgvProduct.DataSource = dtInnventory.DefaultView.ToTable(true, "ProductCode", "ItemName", "MRP", "Barcode", "Category", "AutoBarcode");
                            pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                            pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                            pnlProductBatches.Visible = dgvProduct.Visible = true;
                            dgvProduct.Width = pnlProductBatches.Width;
                            dgvProductBatches.Visible = false;
                            lblproductName.Visible = false;
                            SetProductPanelSize();
                            dgvProduct.Columns["ItemName"].Width = Convert.ToInt32(dgvProduct.Width * 0.7);
                            dgvProduct.Columns["MRP"].Width = Convert.ToInt32(dgvProduct.Width * 0.28);
                            dgvProduct.Columns["ProductCode"].Visible = false;

                            dgvProduct.LoadGridViewDesignSettings();
                        }
                        else
                        {
                            pnlProductBatches.Visible = dgvProduct.Visible = false;
                        }

                        break;
                    }
                case "Rate":
                    {
                        dgvInventory.CurrentCell.Value = txtData.Text;
                        CalculateRowAmount();
                        break;
                    }
                case "PurchaseRate":
                    {
                        dgvInventory.CurrentCell.Value = txtData.Text;
                        CalculateRowAmount();
                        break;
                    }
                case "PCFRate":
                    {
                        // Foreign-currency rate applies only when FORMTYPE is "PRIN". Rate =
                        // PCFRate × exchange rate and OtherCurrencyPCFAmount = PCFRate ×
                        // PurchaseRate: PCFRate 10, exchange 3.5, PurchaseRate 4 give Rate 35 and
                        // 40.
                        if (FORMTYPE == "PRIN")
                        {
                            dgvInventory.CurrentCell.Value = txtData.Text;
                            double xPCFRate = 0, xExchangeRate = 1, xPurchaseRate = 0;

                            xPCFRate = General.Val(dgvInventory.CurrentRow.Cells["PCFRate"].Value);
                            xPurchaseRate = General.Val(dgvInventory.CurrentRow.Cells["PurchaseRate"].Value);
                            // If the exchange-rate text does not parse, TryParse sets it to 0, so
                            // Rate becomes 0.
                            double.TryParse(txtExchangeRate.Text, out xExchangeRate);
                            dgvInventory.CurrentRow.Cells["Rate"].Value = (xPCFRate * xExchangeRate).ToString(Global.OverAllConvertedFormat);
                            dgvInventory.CurrentRow.Cells["OtherCurrencyPCFAmount"].Value = (xPCFRate * xPurchaseRate).ToString(Global.OverAllConvertedFormat);
                        }
                        break;
                    }
                case "DiscountPer":
                    {
                        dgvInventory.CurrentRow.Cells["DiscountPer"].Value = txtData.Text;
                        break;
                    }
                case "MRP":
                    {
                        dgvInventory.CurrentCell.Value = txtData.Text;
                        // Computes DiscountPer from MRP: ratio = Rate / PurchaseRate, then ((MRP /
                        // ratio) − 1) × 100. Rate 2, PurchaseRate 1, MRP 3 give ratio 2 and 50.
                        double xRate = 0, xPRate = 1, xMargine = 0;

                        xRate = General.Val(dgvInventory.CurrentRow.Cells["Rate"].Value);
                        xPRate = General.Val(dgvInventory.CurrentRow.Cells["PurchaseRate"].Value);
                        // A zero purchase rate is treated as 1 to avoid dividing by zero, so the
                        // ratio becomes Rate itself.
                        if (xPRate == 0) xPRate = 1;
                        xMargine = xRate / xPRate;
                        // A zero ratio (Rate 0) would divide by zero, so DiscountPer is set to 0
                        // instead.
                        if (xMargine != 0)
                        {
                            xMargine = ((General.Val(dgvInventory.CurrentRow.Cells["MRP"].Value) / xMargine) - 1) * 100;

                        }
                        else
                        {
                            xMargine = 0;
                        }
                        dgvInventory.CurrentRow.Cells["DiscountPer"].Value = xMargine.ToString(Global.OverAllConvertedFormat);
                        break;
                    }
            }
        }

        /// <summary>
        /// Starts the panel at 300 pixels and trims any part extending past the form's bottom: a
        /// bottom at 850 against 800 leaves 250. Both grids take the height minus 20 for the name
        /// label below.
        /// </summary>
        private void SetProductPanelSize()
        {
            pnlProductBatches.Height = 300;
            if (pnlProductBatches.Bottom > this.Bottom)
            {
                pnlProductBatches.Height -= (pnlProductBatches.Bottom - this.Bottom);
            }

            dgvProduct.Height = dgvProductBatches.Height = pnlProductBatches.Height - 20;
            lblproductName.Top = dgvProduct.Height + 3;
        }

        /// <summary>
        /// Limits keystrokes to numeric input through General.IsNumeric for the listed numeric and
        /// date columns; other columns accept any key.
        /// </summary>
        private void txtData_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                {
                    case "Pack":
                    case "Sch":
                    case "wsp":
                    case "mrp":
                    case "ExpiryDate":
                    case "qty":
                    case "Rate":
                    case "PurchaseRate":
                    case "PCFRate":
                    case "MRP":
                    case "DiscountPer":
                    case "DiscAmt":
                    case "Amount":
                        {

                            General.IsNumeric(sender, e);
                            break;
                        }
                }
            }
            catch (Exception)
            {
                // If the column lookup fails, for example with no current cell, focus goes back to
                // the first writable column of the first row.
                dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
            }
        }

        private void dgvInventory_SelectionChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Recalculates the current row's amount after any cell except ISCritical is validated;
        /// errors during the calculation are ignored.
        /// </summary>
        private void dgvInventory_CellValidated_1(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            try
            {
                if (dgvInventory.Columns[e.ColumnIndex].Name != "ISCritical")
                {
                    CalculateRowAmount();
                }
            }
            catch (Exception) { }
        }
    }
}
