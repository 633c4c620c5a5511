/*
 * Manages product entry on the sales order bill grid. A floating text box, txtData, is placed over
 * the grid cell being edited, and what the user types is written back into that cell. Depending on
 * the column, typing recalculates the row amount, derives a margin from a retail rate, or searches
 * for products. Search runs either through a modal selection popup, whose picks are read from
 * General.listItemSelected and copied into consecutive rows, or through an inline product panel
 * shown under the cell. The cell-enter handler decides whether txtData is shown at all, so the
 * text and key handlers depend on the grid's CurrentCell already being set.
 */
using IxdeNex.Masters;
using ZenbeVia;
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using JalroNia.Inventory.Masters;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesOrder : ZenbeVia.Windows.Forms.Form
    {
        #region Methods

        private void btnNew_Click(object sender, EventArgs e)
        {
            // The user is asked to confirm only when the grand total label reads as non-zero; a
            // bill whose total reads as zero is cleared straight away.
            if (General.Val(lblGrandTotal.Text) != 0)
            {
                if (General.ShowMessageBox("Are you sure clear and start a new bill ? ", "Bill not saved", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                {
                    ClearControls(true);
                }
            }
            else
            {
                ClearControls(true);
            }
        }

        /// <summary>
        /// Runs once the form is first displayed. It applies display options from settings and, for
        /// invoked transactions, recomputes totals for rows already in the grid.
        /// </summary>
        private void frmPurchaseInvoice_Shown(object sender, EventArgs e)
        {
            dgvInventory.ShowSummaryRow = true;
            // Loads the saved state of the product info popup checkbox before the settings checks
            // below, so the special case further down can still turn it off.
            ShowProductInfoPopus();

            AskConfirmationForRemoveitem();

            // When the inventory setting forces rates before tax, the checkbox is ticked and
            // locked so the user cannot turn the option off.
            if (Settings.InventorySettings.ShowRateBeforeTax == true)
            {
                chkShowRateBeforeTax.Checked = true;
                chkShowRateBeforeTax.Enabled = false;
            }
            else
            {
                ShowRateBeforeTax();
            }

            // For an invoked transaction the summary row and totals are recalculated on show, so
            // the labels match the rows present when the form appears.
            if (isInvokingTrans == true)
            {
                dgvInventory.CalculateAutoSummary();

                CalculateTotal();
            }

            if (isInvokingTrans == false)
            {
                // Hides the settings button and turns off product info popups only for this one
                // database id and user type pair, and only when no transaction is being invoked.
                if (General.DBID_VALUE == "12378392" && General.USERTYPECODE == "9001")
                {
                    btnSettings.Visible = false;
                    chkShowProductInfoPopus.Checked = false;
                }
            }

            // Focus moves to the grid only for a new bill; an edited bill keeps its default focus.
            if (isEdit == false) dgvInventory.Focus();

            ShowSearchPopupWindowAutomatically();
            // The vision details button appears only when both the business type and the product
            // version match.
            if (Settings.MainSettings.BusinessType == "FORPHARMACY")
            {
                if (General.PRODUCTVERSION == "PPS")
                {
                    btnVisionDetails.Visible = true;
                }
            }
            // All three tax-on-bill-discount controls share one visibility, driven by a single
            // setting.
            lblTaxOnDiscount.Visible = btnBilldiscountDownTaxRate.Visible = txtTaxOnDisc.Visible = Settings.MainSettings.EnableTaxOnBillDiscount;
        }


        /// <summary>
        /// Does nothing unless popup search is enabled in settings and txtData holds non-blank
        /// text. SearchCriteria picks which of the three leading dialog arguments receives the
        /// text: "Code" or "Autobarcode" fill the first, "ProductName" the second, "Barcode" the
        /// third. Any other value opens no dialog but still checks the shared selection list.
        /// </summary>
        private void ShowProductSearchPopupWindow(string SearchCriteria = "Code")
        {
            if (Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
            {
                int WAREHOUSEID = -1;
                if (SearchCriteria == "Code" || SearchCriteria == "Autobarcode")
                {
                    new frmItemPopupSelection(txtData.Text, "", "", VOUCHERTYPE, WAREHOUSEID, chkInSearch.Checked).ShowDialog();

                }
                else if (SearchCriteria == "ProductName")
                {
                    new frmItemPopupSelection("", txtData.Text, "", VOUCHERTYPE, WAREHOUSEID, chkInSearch.Checked).ShowDialog();

                }
                else if (SearchCriteria == "Barcode")
                {
                    new frmItemPopupSelection("", "", txtData.Text, VOUCHERTYPE, WAREHOUSEID, chkInSearch.Checked).ShowDialog();
                }

                // The chosen items are read from the shared General.listItemSelected once the
                // modal dialog returns, and are copied into the grid only when at least one
                // exists.
                if (General.listItemSelected.Count > 0)
                {
                    SelectedItemsTogrid();
                }
            }
        }

        private void SelectedItemsTogrid()
        {
            int i = 0;
            // Auto summary is switched off while the rows are filled and then recalculated once at
            // the end, rather than after every item.
            dgvInventory.ShowAutoSummary = false;
            try
            {
                // Selected items go into consecutive rows starting at the current row. If a row
                // index runs past the grid, the outer catch ends the loop, the remaining items
                // are dropped and the user is told.
                i = dgvInventory.CurrentRow.Index;

                for (int j = 0; j < General.listItemSelected.Count; j++)
                {
                    string CODE = General.listItemSelected[j].AutoBarcode;
                    dgvInventory.Rows[i].Cells["Autobarcode"].Value = CODE;

                    // Moving the current cell to row i before LoadProductDetailsByAutoBarcode
                    // keeps the grid's current row in step with the row being filled.
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, i];
                    try
                    {
                        // The warehouse id tag is set before the product details load and set
                        // again afterwards together with the name. A failure in either assignment
                        // is ignored, and the item stays in the bill.
                        dgvInventory.Rows[i].Cells["WarehouseID"].Tag = General.listItemSelected[j].WarehouseID.ToString();
                    }
                    catch (Exception ex)
                    {
                    }

                    LoadProductDetailsByAutoBarcode(false);

                    try
                    {
                        dgvInventory.Rows[i].Cells["WarehouseID"].Value = General.listItemSelected[j].WarehouseName;
                        dgvInventory.Rows[i].Cells["WarehouseID"].Tag = General.listItemSelected[j].WarehouseID.ToString();
                    }
                    catch (Exception ex)
                    {
                    }

                    i++;
                }
            }
            catch (Exception ex)
            {
                General.ShowMessageBox("Some selected items could not be added to the bill. " + ex.Message, "Items not added", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }


            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();



            // txtData is left as it is when the current cell has ended up in the Qty column;
            // otherwise it is cleared.
            if (dgvInventory.CurrentCell.ColumnIndex != dgvInventory.Columns["Qty"].Index)
            {
                txtData.Text = "";
            }
        }

        /// <summary>
        /// Mirrors txtData into the grid on every keystroke. The column of the current cell decides
        /// whether the row is recalculated, a margin is derived, or a product search runs.
        /// </summary>
        private void txtData_TextChanged(object sender, EventArgs e)
        {
            string ColumnName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;

            switch (ColumnName)
            {
                case "Qty":
                case "Rate":
                case "FreeQty":
                    // The raw text goes into the cell, and the row amount is recalculated on each
                    // change.
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    CalculateRowAmount();
                    break;

                case "MarginPercentage":
                    // A typed margin is only stored in the cell; nothing is recalculated from it
                    // here.
                    dgvInventory.CurrentRow.Cells["MarginPercentage"].Value = txtData.Text;
                    break;

                case "RetailRate":
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    double amount = General.Val(dgvInventory.CurrentRow.Cells["Amount"].Value);
                    double qty = General.Val(dgvInventory.CurrentRow.Cells["Qty"].Value);
                    double retailRate = General.Val(dgvInventory.CurrentRow.Cells["RetailRate"].Value);
                    // Margin is the retail rate over the unit cost (amount divided by qty).
                    // Example: amount 200 and qty 2 give a unit rate of 100, and a retail rate of
                    // 125 gives (125/100 - 1) * 100 = 25.00. A qty of 0 is treated as 1, and a
                    // unit rate of 0 yields a margin of 0.
                    if (qty == 0) qty = 1;
                    double unitRate = amount / qty;
                    double margin;
                    if (unitRate != 0)
                    {
                        margin = (retailRate / unitRate - 1) * 100;
                    }
                    else
                    {
                        margin = 0;
                    }
                    dgvInventory.CurrentRow.Cells["MarginPercentage"].Value = margin.ToString("0.00");
                    break;

                case "ProductNameEnglish":

                    if (Settings.InventorySettings.UsePopupWindowForItemSearch)
                    {
                        // In popup mode the popup opens only when auto-popup is ticked, more than
                        // two characters are typed, and the row has no ProductID yet. Retyping the
                        // name of a row that is already filled therefore does not reopen the
                        // search.
                        if ((chkShowSearchPopupWindowAutomatically.Checked == true) & (txtData.Text.Length > 2))
                        {
                            if (dgvInventory.CurrentRow.Cells["ProductID"].FormattedValue.ToString() == "")
                            {
                                ShowProductSearchPopupWindow("ProductName");
                            }
                        }
                    }


                    else
                    {
                        string STRWHERECONDITION = "";

                        // Blank text or a lone "%" hides the product panel instead of searching.
                        if (txtData.Text.Trim() != "" && txtData.Text.Trim() != "%")
                        {
                            dgvInventory.CurrentCell.Value = txtData.Text;

                            STRWHERECONDITION = "";
                            // With in-search ticked and more than two characters, the term gets a
                            // leading "%". For example, "par" becomes "%par", while "pa" is sent
                            // unchanged.
                            if (chkInSearch.Checked == true && txtData.Text.Length > 2)
                            {
                                STRWHERECONDITION = "%" + txtData.Text;
                            }
                            else
                            {
                                STRWHERECONDITION = txtData.Text;
                            }



                            //Check if Advanced Product Searching is enabled in InventorySettings
                            if (Settings.InventorySettings.AdvancedProductSearching == true)
                            {
                                // With advanced searching on, " like " is replaced by "%", so
                                // "blue like pen" becomes "blue%pen".
                                STRWHERECONDITION = STRWHERECONDITION.Replace(" like ", "%");
                            }

                            DataTable dt = new DataTable();
                            dt = new Products().GetProductsForSalesTransactionsView(STRWHERECONDITION, false, "", false);
                            // ToTable with distinct set to true keeps only these six columns and
                            // drops rows that are identical across them.
                            dgvProduct.DataSource = dt.DefaultView.ToTable(true, "ID", "ProductName", "CODE", "PartNumber", "Barcode", "PackingName");
                            // Places the panel directly below the current cell, using the bottom
                            // and left edges of the cell's visible rectangle.
                            pnlProductBatches.Top = dgvInventory.Top  +
                                                    dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                            pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                            pnlProductBatches.Visible = dgvProduct.Visible = true;
                            dgvProduct.Width = pnlProductBatches.Width;

                            dgvProductBatches.Visible = false;
                            lblproductName.Visible = false;
                            // Column widths are fractions of the grid width. For example, a 600 px
                            // grid gives ProductName 300 px and CODE 168 px.
                            dgvProduct.Columns["ProductName"].Width = Convert.ToInt32(dgvProduct.Width * .5);
                            dgvProduct.Columns["CODE"].Width = Convert.ToInt32(dgvProduct.Width * .28);
                            dgvProduct.LoadGridViewDesignSettings();
                            // The panel is sized after it has been positioned, because
                            // SetProductPanelSize compares the panel's Bottom with the form's
                            // Bottom.
                            SetProductPanelSize();
                            // ID stays in the data source for later lookups but is hidden from the
                            // user.
                            dgvProduct.Columns["ID"].Visible = false;
                            dgvProduct.LoadGridViewDesignSettings();
                        }
                        else
                        {
                            pnlProductBatches.Visible = false;
                        }
                    }
                    break;


                // In popup mode ItemCode typing is ignored here: nothing is written to the cell
                // and no search runs. Unlike product name search, this path applies no " like "
                // replacement and passes true as the second search argument.
                case "ItemCode":
                    if (Settings.InventorySettings.UsePopupWindowForItemSearch)
                    {
                        return;
                    }



                    if (txtData.Text.Trim() != "" && txtData.Text.Trim() != "%")
                    {
                        dgvInventory.CurrentCell.Value = txtData.Text;

                        string STRWHERECONDITION = "";

                        if (chkInSearch.Checked == true && txtData.Text.Length > 2)
                        {
                            STRWHERECONDITION = "%" + txtData.Text;
                        }
                        else
                        {
                            STRWHERECONDITION = txtData.Text;
                        }


                        DataTable dt = new DataTable();
                        dt = new Products().GetProductsForSalesTransactionsView(STRWHERECONDITION, true, "", false);
                        dgvProduct.DataSource = dt.DefaultView.ToTable(true, "ID", "ProductName", "CODE", "PartNumber", "Barcode", "PackingName");
                        pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                        pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                        pnlProductBatches.Visible = dgvProduct.Visible = true;
                        dgvProduct.Width = pnlProductBatches.Width;

                        dgvProductBatches.Visible = false;
                        lblproductName.Visible = false;
                        dgvProduct.Columns["ProductName"].Width = Convert.ToInt32(dgvProduct.Width * .5);
                        dgvProduct.Columns["CODE"].Width = Convert.ToInt32(dgvProduct.Width * .28);
                        dgvProduct.LoadGridViewDesignSettings();
                        SetProductPanelSize();
                        dgvProduct.Columns["ID"].Visible = false;
                        dgvProduct.LoadGridViewDesignSettings();
                    }
                    else
                    {
                        pnlProductBatches.Visible = false;
                    }
                    break;
            }
        }

        /// <summary>
        /// Gives the panel a 300 px height, shortened so it does not extend past the form's bottom.
        /// Example: if the panel bottom is 800 and the form bottom is 700, the height becomes 200,
        /// both grids 180, and the label top 183.
        /// </summary>
        private void SetProductPanelSize()
        {
            pnlProductBatches.Height = 300;
            if (pnlProductBatches.Bottom > this.Bottom)
            {
                pnlProductBatches.Height -= (pnlProductBatches.Bottom - this.Bottom);
            }

            // Both grids share one height, leaving 20 px at the bottom of the panel for the
            // product name label.
            dgvProduct.Height = dgvProductBatches.Height = pnlProductBatches.Height - 20;
            lblproductName.Top = dgvProduct.Height + 3;
        }

        private void txtData_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key presses in numeric columns are passed to General.IsNumeric; in all other columns
            // every key is accepted.
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case "Qty":
                case "Rate":
                case "FreeQty":
                case "Amount":
                case "RetailRate":
                case "MarginPercentage":
                case "DiscountPercentage":
                case "DiscountAmount":
                case "TaxPercentage":
                case "ExtraDiscountPercentage":
                case "ExtraDiscountAmount":
                case "TaxAmount":
                case "NetAmount":
                    General.IsNumeric(sender, e);
                    break;
                default: break;
            }
        }

        /// <summary>
        /// Reads the first line of a file on a path rooted at the current drive and uses it as the
        /// checkbox state. Convert.ToBoolean accepts "true" or "false" in any case and returns
        /// false for a null line from an empty file. A missing file or other text leaves the
        /// checkbox unchanged.
        /// </summary>
        private void ShowProductInfoPopus()
        {
            try
            {
                string str = "";
                StreamReader sr = new StreamReader(@"\Licensee\Custom73.txt");
                str = sr.ReadLine();
                sr.Close();
                chkShowProductInfoPopus.Checked = Convert.ToBoolean(str);
            }
            catch (Exception ex)
            {
            }
        }

        private void dgvInventory_SelectionChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Recalculates the current row after each validated cell edit.
        /// </summary>
        private void dgvInventory_CellValidated_1(object sender, DataGridViewCellEventArgs e)
        {
            CalculateRowAmount();
        }

        private void dgvInventory_CellEnter_1(object sender, DataGridViewCellEventArgs e)
        {
            // While blnDetailsNotCleared is set, entering a cell changes nothing, so the overlay
            // and panels stay as they are.
            if (blnDetailsNotCleared) return;

            // The batch or product panel is hidden whenever a new cell is entered.
            pnlProductBatches.Visible = false;

            switch (dgvInventory.Columns[e.ColumnIndex].Name)
            {
                case "ItemCode":
                case "Autobarcode":
                case "MarginPercentage":
                case "RetailRate":
                case "Rate":
                case "FreeQty":
                case "Qty":
                case "ProductNameEnglish":
                    DataGridViewCell cell = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    // Overlays txtData on the entered cell. Left and Top are offset by the grid's
                    // own position, the minimum size comes from the visible (cut-off) rectangle,
                    // and the width and height come from the full cell rectangle, each reduced by
                    // 1 px.
                    txtData.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                    txtData.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                    txtData.MinimumSize = new System.Drawing.Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1); txtData.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                    txtData.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                    txtData.Visible = true;
                    // txtData starts with the cell's current value, and SelectAll lets the first
                    // keystroke replace it.
                    if (cell.Value != null)
                    {
                        txtData.Text = cell.Value.ToString();
                    }
                    else
                    {
                        txtData.Text = "";
                    }

                    // For columns that identify a product, the info panel is hidden and the grid
                    // grows 100 px to fill the space it leaves.
                    if (dgvInventory.Columns[e.ColumnIndex].Name == "Autobarcode" || dgvInventory.Columns[e.ColumnIndex].Name == "ItemCode" || dgvInventory.Columns[e.ColumnIndex].Name == "ProductNameEnglish")
                    {
                        if (pnlProductInfo.Visible)
                        {
                            pnlProductInfo.Visible = false;
                            dgvInventory.Height = dgvInventory.Height + 100;
                        }
                    }

                    txtData.BringToFront();
                    txtData.SelectAll();
                    txtData.Focus();
                    break;

                case "DiscountPercentage":
                case "DiscountAmount":
                    // For a user whose discount right is blocked, the whole discount column is
                    // made read-only, so the restriction covers every row and not only the one
                    // entered.
                    if (UserRights.HasBlockedDiscountRight(this.FormCode))
                    {
                        dgvInventory.Columns[e.ColumnIndex].ReadOnly = true;
                    }
                    txtData.Visible = false;
                    break;


                default:
                    // Columns not listed above are edited directly in the grid, so the overlay is
                    // hidden and focus returns to the grid.
                    txtData.Visible = false;
                    dgvInventory.Focus();
                    break;
            }
        }

        private void productCombo_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void dgvProductBatches_CellContentClick_1(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Fills the batch grid for the product and shows it under the current cell in place of the
        /// product list, with focus moved to the batches. When no batch rows come back, only the
        /// label text changes and the panel is left as it was.
        /// </summary>
        private void LoadBatchGridToShowMultiProducts(long ProductID, string ProductName)
        {
            LoadProductBatchGrid(ProductID);
            lblproductName.Text = ProductName;
            if (dgvProductBatches.Rows.Count > 0)
            {
                pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;

                lblproductName.Visible = true;
                pnlProductBatches.Visible = true;
                dgvProductBatches.Visible = true;
                dgvProductBatches.Focus();
                dgvProduct.Visible = false;
            }
        }
        #endregion
    }
}
