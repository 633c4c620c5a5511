/*
 * Drives keyboard entry for the delivery grid, where the txtData text box is laid over the current
 * editable cell of dgvInventory and its typing is routed by column name. Depending on the column,
 * typed text goes into the cell, recalculates the row's Per value from its Rate, or starts a
 * product lookup. A lookup either opens a modal item-selection form, whose picks in
 * General.listItemSelected are copied into grid rows from the current row down, or fills the
 * inline dgvProduct list inside pnlProductBatches. When the form is first shown it sets up the
 * summary row, the salesman lock, the rate-before-tax checkbox and the popup panels.
 * RefreshProductInfo loads purchase and sales history for one product into a panel placed under
 * the grid.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenleTo;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System.Linq;
using ValvoLio;
using DevExpress.XtraPrinting;
using ZenbeVia.Grid;
using Briterel.Security;
using DevExpress.XtraReports.UI;
using Briterel;
using IxdeNex.Masters;
using IxdeNex.Transactions;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;


namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmGoodsDelivery : ZenbeVia.Windows.Forms.Form
    {
        #region state functions
        /// <summary>
        /// Calls SP_GetProductInfo1 with the branch, product and party, then binds result table 0
        /// to the purchase grid and table 1 to the sales grid. It also shrinks dgvInventory to make
        /// room and docks pnlProductInfo under it. Any exception, such as a result with fewer than
        /// two tables, is discarded, and the panel stays as it was.
        /// </summary>
        public void RefreshProductInfo(string ProductID)
        {

            try
            {
                DataSet dsItemLedger = new DataSet();
                Int32 PartyID = 0;
                // The selected party is sent only when the checkbox is ticked; otherwise PartyID
                // stays 0.
                if (chkShowSelectedPartyDetailsOnly.Checked == true)
                {
                    PartyID = Convert.ToInt32(General.Val(cbParty.SelectedValue));
                }
                object[,] prmG = {  
                                {"@BranchID", General.BRANCHID},
                                {"@ProductID", ProductID},
                                {"@PartyID", PartyID}, 
                                {"@ViewID",0}
                                };

                dsItemLedger = DB.ExecuteQuery_SP("SP_GetProductInfo1", prmG);

                dgvPurchaseDetails.DataSource = dsItemLedger.Tables[0];
                dgvSalesDetails.DataSource = dsItemLedger.Tables[1];
                dgvPurchaseDetails.LoadGridViewDesignSettings();
                dgvSalesDetails.LoadGridViewDesignSettings();
                pnlProductInfo.Width = 1000;
                pnlProductInfo.Height = 205;
                // The grid height must be set before the panel's Top, because Top is read from
                // dgvInventory.Bottom on the next lines.
                dgvInventory.Height = pnlAmountSummary.Top - pnlMasters.Bottom - 130;
                pnlProductInfo.Visible = true;
                pnlProductInfo.Top = dgvInventory.Bottom;

            }
            catch (Exception ex)
            {

            }
        }
        #endregion

        #region General functions

        /// <summary>
        /// On first display, a transaction that is being reopened (isInvokingTrans) gets its
        /// summary and totals recomputed. For a new bill, the salesman can be preset and locked
        /// instead.
        /// </summary>
        private void frmPurchaseInvoice_Shown(object sender, EventArgs e)
        {

            dgvInventory.ShowSummaryRow = true;
            if (isInvokingTrans == true)
            {
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
            }
            else
            {
                // The salesman is preset and locked only when the database id matches this value
                // and a logged-in employee id is greater than zero.
                if (General.DBID_VALUE.Trim() == "IXSATIA")
                {
                    if (General.EMPLOYEEID > 0)
                    {
                        cbSalesMan.SelectedValue = General.EMPLOYEEID.ToString();
                        cbSalesMan.Enabled = false;
                    }
                }
            }


            // When the setting is on, the checkbox is simply ticked; otherwise the last saved
            // choice is read from a text file.
            if (Settings.InventorySettings.ShowRateBeforeTax == true)
            {
                chkShowRateBeforeTax.Checked = true;
            }
            else
            {
                ShowRateBeforeTax();
            }
            SetNewBillStartingFocus();
            ShowSearchPopupWindowAutomatically();
            ShowProductInfoPopus();
            // The three tax-on-discount controls are shown or hidden together, following the
            // bill-discount tax setting.
            lblTaxOnDiscount.Visible = btnBilldiscountDownTaxRate.Visible = txtTaxOnDisc.Visible = Settings.MainSettings.EnableTaxOnBillDiscount;

        }

        /// <summary>
        /// Reads only the first line of ShowRateWithTax.txt in the settings folder and converts it
        /// with Convert.ToBoolean, which accepts "True" or "False" in any letter case. An empty
        /// file gives a null line, which converts to false. A missing file or other text throws,
        /// and the catch leaves the checkbox as it was.
        /// </summary>
        private void ShowRateBeforeTax()
        {
            try
            {
                String line = "";
                System.IO.StreamReader file = new System.IO.StreamReader(General.SettingsFolder + "\\ShowRateWithTax.txt");

                line = file.ReadLine();

                file.Close();
                chkShowRateBeforeTax.Checked = Convert.ToBoolean(line);
            }
            catch (Exception ex)
            {
            }
        }
        #endregion
        /// <summary>
        /// Does nothing unless popup searching is enabled and txtData holds non-blank text.
        /// SearchCriteria decides which of the popup's first three arguments receives the text:
        /// "Code" or "ProductID" fills the first, "Product" the second, "Barcode" the third.
        /// ShowDialog blocks until the popup closes, and only then is General.listItemSelected
        /// read.
        /// </summary>
        private void ShowProductSearchPopupWindow(string SearchCriteria = "Code")
        {
            if (Settings.InventorySettings.UsePopupWindowForItemSearch == true && txtData.Text.Trim() != "")
            {
                Int32 WarehouseID = -1;
                // With multi-warehouse billing, 0 replaces the selected warehouse before it is
                // passed to the popup.
                WarehouseID = Convert.ToInt32(cbWarehouse.SelectedValue);
                if (Settings.InventorySettings.EnableMultiWarehouseBilling)
                    WarehouseID = 0;
                // Any other criteria value opens no popup, but the selection list is still checked
                // below.
                if (SearchCriteria == "Code" || SearchCriteria == "ProductID")
                {
                    new Masters.frmItemPopupSelection(txtData.Text, "", "", VOUCHERTYPE, WarehouseID, chkInSearch.Checked).ShowDialog();
                }
                else if (SearchCriteria == "Product")
                {
                    new Masters.frmItemPopupSelection("", txtData.Text, "", VOUCHERTYPE, WarehouseID, chkInSearch.Checked).ShowDialog();
                }
                else if (SearchCriteria == "Barcode")
                {
                    new Masters.frmItemPopupSelection("", "", txtData.Text, VOUCHERTYPE, WarehouseID, chkInSearch.Checked).ShowDialog();
                }

                if (General.listItemSelected.Count > 0)
                {
                    SelectedItemsTogrid();
                }
            }

        }

        /// <summary>
        /// Fills rows from the current row down, one row per picked item. For each item it writes
        /// the AutoBarcode into ProductID, makes that row current, tags the warehouse id and calls
        /// LoadProductDetailsByAutoBarcode(false), then writes the warehouse name and id into the
        /// WarehouseID cell. Auto-summary is switched off during the loop and recalculated once at
        /// the end.
        /// </summary>
        private void SelectedItemsTogrid()
        {
            Int32 currentRowIndex = 0;
            dgvInventory.ShowAutoSummary = false;
            try
            {
                currentRowIndex = dgvInventory.CurrentRow.Index;
                for (int i = 0; i < General.listItemSelected.Count; i++)
                {
                    string productAutoBarcode = General.listItemSelected[i].AutoBarcode;
                    dgvInventory.Rows[currentRowIndex].Cells["ProductID"].Value = productAutoBarcode;
                    // The current cell is moved onto the row being filled before its details are
                    // loaded.
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, currentRowIndex];

                    try
                    {
                        // The warehouse id is tagged on the ProductID cell before the details
                        // load. The WarehouseID cell itself is set only afterwards.
                        dgvInventory.Rows[currentRowIndex].Cells["ProductID"].Tag = General.listItemSelected[i].WarehouseID.ToString();
                    }
                    catch (Exception ex)
                    {

                    }
                    LoadProductDetailsByAutoBarcode(false);

                    try
                    {
                        dgvInventory.Rows[currentRowIndex].Cells["WarehouseID"].Value = General.listItemSelected[i].WarehouseName;
                        dgvInventory.Rows[currentRowIndex].Cells["WarehouseID"].Tag = General.listItemSelected[i].WarehouseID.ToString();
                    }
                    catch (Exception ex)
                    {

                    }
                    currentRowIndex++;
                }
            }
            catch (Exception ex)
            {

            }

            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
            // Clearing txtData raises txtData_TextChanged, which acts on whatever column is
            // current at that moment, so the text is kept while the Remark column is current.
            if (dgvInventory.CurrentCell.ColumnIndex != dgvInventory.Columns["Remark"].Index)
            {
                txtData.Text = "";
            }
        }


        /// <summary>
        /// Routes each change of txtData by the name of the grid's current column. Columns not
        /// listed here ignore the text.
        /// </summary>
        private void txtData_TextChanged(object sender, EventArgs e)
        {
            string columnName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
            switch (columnName)
            {
                case "Remark":
                case "BatchNo":
                    {
                        dgvInventory.CurrentCell.Value = txtData.Text;
                        CalculateRowAmount(-1);
                        break;
                    }
                case "Qty":
                    {
                        // Text typed while in Qty is written into the Qty cell of the row.
                        dgvInventory.CurrentRow.Cells["Qty"].Value = txtData.Text;
                        break;
                    }

                // Writes the rate into the cell, then turns Per into a percentage over the
                // per-primary-unit rate, which is the rate divided by UnitConversion (0 counts as
                // 1). Example: rate 120 and conversion 12 give a primary rate of 10; a Per of 15
                // becomes ((15 / 10) - 1) * 100 = 50. A zero primary rate sets Per to 0.
                case "Rate":
                    {
                        dgvInventory.CurrentCell.Value = txtData.Text;
                        double rate = 0f;
                        Double UnitConversion = 0f, primaryRate = 0f, per = 0;
                        rate = General.Val(dgvInventory.CurrentRow.Cells["Rate"].Value);
                        UnitConversion = General.Val(dgvInventory.CurrentRow.Cells["UnitConversion"].Value);
                        per = General.Val(dgvInventory.CurrentRow.Cells["Per"].Value);
                        if (UnitConversion == 0) UnitConversion = 1;
                        primaryRate = rate / UnitConversion;

                        if (primaryRate != 0)
                        {
                            per = ((per / primaryRate) - 1) * 100;
                        }
                        else { per = 0; }

                        dgvInventory.CurrentRow.Cells["Per"].Value = per.ToString(General.GetNumericFormat());
                        break;
                    }
                case "ProductID":
                    {
                        // The popup opens by itself only when it is enabled, the auto checkbox is
                        // ticked, more than two characters are typed and the row has no product
                        // name yet. After that the handler returns.
                        if (Settings.InventorySettings.UsePopupWindowForItemSearch && chkShowSearchPopupWindowAutomatically.Checked && txtData.Text.Length > 2 && dgvInventory.CurrentRow.Cells["ProductName"].FormattedValue.ToString() == "")
                        {
                            ShowProductSearchPopupWindow("Code");
                            return;
                        }
                        // In popup mode the typed text is not written to the cell and no inline
                        // list is shown.
                        if (Settings.InventorySettings.UsePopupWindowForItemSearch == true) return;
                        if (txtData.Text.Trim() != "")
                        {
                            dgvInventory.CurrentCell.Value = txtData.Text;
                            string SearchData = "";
                            // With the in-search box ticked and more than two characters, a
                            // leading '%' is added to the search text, as in SQL LIKE patterns.
                            if (chkInSearch.Checked == true && txtData.Text.Length > 2)
                                SearchData = "%" + txtData.Text;
                            else
                                SearchData = txtData.Text;
                            if (Settings.InventorySettings.AdvancedProductSearching)
                            {
                                // With advanced searching, every '.' in the search text is
                                // replaced by the shown pattern before the query.
                                SearchData = SearchData.Replace(".", "(|%\\.|%)*");
                            }
                            DataTable dtItems = new DataTable();
                            dtItems = new IxdeNex.Masters.Products().GetProductsForSalesTransactionsView(SearchData, false, "", false);
                            string StockFilter = "";
                            if (!Settings.InventorySettings.ShowNonStockItemsinSales)
                            {
                                StockFilter = "";
                                DataView dvItems = new DataView();
                                dvItems = dtItems.DefaultView;
                                dvItems.RowFilter = StockFilter;
                                dtItems = dvItems.ToTable();
                            }
                            // ToTable(true, …) keeps distinct rows over these six columns, so
                            // duplicates over them appear once. Each named column must be in the
                            // result, or the call throws.
                            dgvProduct.DataSource = dtItems.DefaultView.ToTable(true, new string[] { "ProductID", "ProductName", "code", "BillingRate", "PackDetails", "AutoBarcode" });
                            // The list panel opens just under the current cell: its Top is the
                            // grid's Top plus the bottom edge of the cell.
                            pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                            pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;

                            pnlProductBatches.Visible = dgvProduct.Visible = true;
                            dgvProduct.Width = pnlProductBatches.Width;

                            dgvProductBatches.Visible = false;
                            lblproductName.Visible = false;
                            dgvProduct.Columns["ProductName"].Width = Convert.ToInt32(dgvProduct.Width * 0.6);
                            dgvProduct.Columns["PackDetails"].Width = Convert.ToInt32(dgvProduct.Width * 0.2);
                            SetProductPanelSize();
                            dgvProduct.Columns["AutoBarcode"].Visible = false;
                            dgvProduct.LoadGridViewDesignSettings();
                        }
                        else
                        {
                            // Blank text in ProductID hides the inline list.
                            pnlProductBatches.Visible = false;
                        }

                        break;
                    }
                // The typed text is always copied into the Barcode cell. An empty value or "Auto"
                // runs no search, and here the '%' prefix needs only more than one character.
                case "Barcode":
                    {
                        if (Settings.InventorySettings.UsePopupWindowForItemSearch == true) return;
                        dgvInventory.CurrentCell.Value = txtData.Text;
                        string SearchData = "";
                        if (txtData.Text != "" && txtData.Text != "Auto")
                        {
                            if (chkInSearch.Checked == true && txtData.Text.Length > 1)
                                SearchData = "%" + txtData.Text;
                            else
                                SearchData = txtData.Text;

                            DataTable dtItems = new DataTable();
                            dtItems = new IxdeNex.Masters.Products().GetProductsForSalesTransactionsView(SearchData, true, "", false);
                            string StockFilter = "";
                            if (!Settings.InventorySettings.ShowNonStockItemsinSales)
                            {
                                StockFilter = "";
                                DataView dvItems = new DataView();
                                dvItems = dtItems.DefaultView;
                                dvItems.RowFilter = StockFilter;
                                dtItems = dvItems.ToTable();
                            }
                            dgvProduct.DataSource = dtItems.DefaultView.ToTable(true, new string[] { "BarCode", "ProductId", "ProductName", "BillingRate", "PackDetails", "AutoBarcode" });
                            pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                            pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;

                            pnlProductBatches.Visible = dgvProduct.Visible = true;
                            dgvProduct.Width = pnlProductBatches.Width;

                            dgvProductBatches.Visible = false;
                            lblproductName.Visible = false;
                            SetProductPanelSize();
                            dgvProduct.Columns["ProductName"].Width = Convert.ToInt32(dgvProduct.Width * 0.6);
                            dgvProduct.Columns["PackDetails"].Width = Convert.ToInt32(dgvProduct.Width * 0.2);
                            dgvProduct.Columns["AutoBarcode"].Visible = false;
                            dgvProduct.LoadGridViewDesignSettings();
                        }
                        break;
                    }
            }

        }

        /// <summary>
        /// Sets the list panel to 300 high and trims it so its bottom does not pass the form's
        /// Bottom. Example: if the panel's Bottom is 900 and the form's is 800, the height becomes
        /// 200. Both inner grids take the height minus 20, and the product-name label sits 3 below
        /// dgvProduct.
        /// </summary>
        private void SetProductPanelSize()
        {
            pnlProductBatches.Height = 300;
            if (pnlProductBatches.Bottom > this.Bottom)
            {
                pnlProductBatches.Height -= pnlProductBatches.Bottom - this.Bottom;
            }
            dgvProduct.Height = dgvProductBatches.Height = pnlProductBatches.Height - 20;
            lblproductName.Top = dgvProduct.Height + 3;
        }
        /// <summary>
        /// For the listed columns, each key press is passed to General.IsNumeric together with the
        /// event args; other columns accept any key.
        /// </summary>
        private void txtData_KeyPress(object sender, KeyPressEventArgs e)
        {
            string columnName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
            switch (columnName)
            {
                case "Code":
                case "AltQty":
                case "SecondaryQty":
                case "Qty":
                case "Rate":
                case "Per":
                case "Gross":
                case "Till Date":
                    {
                        General.IsNumeric(sender, e);
                        break;
                    }
            }
        }

        private void dgvInventory_SelectionChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each validated cell triggers a recalculation of the row amount.
        /// </summary>
        private void dgvInventory_CellValidated_1(object sender, DataGridViewCellEventArgs e)
        {
            CalculateRowAmount(-1);
        }

        /// <summary>
        /// Read-only columns hide the overlay. Otherwise the product list is hidden, and for the
        /// listed text-entry columns txtData is placed over the cell and loaded with its value.
        /// </summary>
        private void dgvInventory_CellEnter_1(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvInventory.Columns[e.ColumnIndex].ReadOnly == true)
            {
                txtData.Visible = false;
                return;
            }
            pnlProductBatches.Visible = false;
            string columnName = dgvInventory.Columns[e.ColumnIndex].Name;
            switch (columnName)
            {
                case "ProductID":
                case "ProductName":
                case "Barcode":
                case "Code":
                case "Mrp":
                case "Till Date":
                case "Remark":
                case "BatchNo":
                    {
                        if (dgvInventory.Columns[e.ColumnIndex].Name == "ProductID")
                        {
                            // If manual product selection is not allowed, the ProductID cell
                            // becomes read-only and focus goes back to the grid, with no overlay.
                            if (Settings.InventorySettings.AllowMannualProductSelectionInSales == false)
                            {
                                dgvInventory.CurrentCell.ReadOnly = true;
                                txtData.Visible = false;
                                dgvInventory.Focus();
                                return;
                            }
                            else
                                dgvInventory.CurrentCell.ReadOnly = false;
                        }

                        if (dgvInventory.Columns[e.ColumnIndex].Name == "Qty" || dgvInventory.Columns[e.ColumnIndex].Name == "Rate" ||
                            dgvInventory.Columns[e.ColumnIndex].Name == "AltQty")
                        {
                            if (pnlProductInfo.Visible == true)
                            {
                                pnlProductInfo.Visible = false;
                                dgvInventory.Height = dgvInventory.Height + 100;
                            }
                        }
                        DataGridViewCell Cell = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                        // The overlay's position and minimum size come from the clipped cell
                        // rectangle (true), and its width and height from the full rectangle
                        // (false). Each is 1 smaller than the cell and offset by the grid's own
                        // Left and Top.
                        txtData.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                        txtData.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                        txtData.MinimumSize = new Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1,
                                                        dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                        txtData.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                        txtData.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;

                        txtData.Visible = true;
                        // A null cell value shows as empty text.
                        if (Cell.Value != null)
                        {
                            txtData.Text = Cell.Value.ToString();
                        }
                        else { txtData.Text = ""; }
                        txtData.BringToFront();
                        // All text is selected before focusing, so the first key typed replaces
                        // the old value.
                        txtData.SelectAll();
                        txtData.Focus();
                        break;
                    }
                case "Amount":
                    {
                        // If the user has the blocked-discount right for this form code, the whole
                        // Amount column becomes read-only; the overlay is hidden either way.
                        if (UserRights.HasBlockedDiscountRight(FormCode))
                        {
                            dgvInventory.Columns[e.ColumnIndex].ReadOnly = true;
                        }
                        txtData.Visible = false;
                        break;
                    }
                // Any other editable column is edited directly in the grid, so focus goes back to
                // it.
                default:
                    {
                        txtData.Visible = false;
                        dgvInventory.Focus();
                        break;
                    }
            }
        }

        private void productCombo_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void dgvProductBatches_CellContentClick_1(object sender, DataGridViewCellEventArgs e)
        {

        }
    }
}
