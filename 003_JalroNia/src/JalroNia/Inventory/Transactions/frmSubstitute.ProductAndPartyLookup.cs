/*
 * Resolves what the user types into the current row of the inventory grid as a product, fills that
 * row from the matching data row, and looks up the selected party's name, address and ledger code
 * in a party data set already loaded on the form. LoadProductDetailsByAutoBarcode does the central
 * work: it fetches candidate rows, narrows them through a series of row filters, and then fills
 * the row, opens the batch grid when several rows match, or falls back to the item search popup.
 * The popup leaves its choices in the shared ZenbeVia.General.listItemSelected list.
 * SelectedItemsTogrid walks that list and calls the loader once for each item, on consecutive
 * rows. The grid's auto summary is switched off while these cells are written and set back
 * afterwards.
 */
using System;
using System.Data;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraBars;
using IxdeNex;
using IxdeNex.Masters;
using IxdeNex.Transactions;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSubstitute : ZenbeVia.Windows.Forms.Form
    {

        #region Controls 

        #region Batch Related Controls 
        /// <summary>
        /// Pressing Return in the batch list passes the highlighted batch to
        /// ProductBatchDetailsToGrid, and other keys are left to the grid.
        /// </summary>
        private void dgvProductBatches_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) ProductBatchDetailsToGrid();
        }
        #endregion 

        private void txtVrNumber_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtBarcode_TextChanged(object sender, EventArgs e)
        {

        }


        #endregion 

        #region Product Related Methods 


        /// <summary>
        /// Looks in the rows above the current one for a row with the same AutoBarcode and unit,
        /// and asks the user about the first one it finds. A Yes answer hides the entry box, moves
        /// the caret to that earlier row's Qty cell and returns true, so the caller drops the new
        /// entry. A No answer or no match returns false. For example, a match at index 1 is
        /// reported as Line No: 2.
        /// </summary>
        bool CheckDuplicateItem(string AutoBarcode, string unitiD)
        {
            bool ReturnValue = false;

            long indx;
            // FirstFreeRow is the upper bound, but the loop also stops at the current row, so rows
            // below the current row are never compared.
            indx = dgvInventory.FirstFreeRow;
            try
            {
                for (int i = 0; i < indx; i++)
                {
                    if (i == dgvInventory.CurrentRow.Index) break;
                    // The values are compared as strings, so "5" and "05" do not match. A null
                    // cell throws here, and the catch then returns false.
                    if (dgvInventory.Rows[i].Cells[HC.AutoBarcode].Value.ToString() == AutoBarcode && dgvInventory.Rows[i].Cells[HC.UnitID].Value.ToString() == unitiD)
                    {
                        if (ZenbeVia.General.ShowMessageBox("As Given Item Already Entered in Line No: " + (i + 1).ToString() + " \n\n Do You Want to Remove this First Entry ", "Product Duplication Check", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                        {
                            ReturnValue = true;
                            txtData.Text = "";
                            txtData.Visible = false;
                            //Go to duplicateItem Row
                            DataGridViewCell Cell = dgvInventory.Rows[i].Cells[dgvInventory.Columns[HC.Qty].Index];
                            dgvInventory.CurrentCell = Cell;
                            // Calling the CellEnter handler directly, with a null sender, runs the
                            // same setup the grid performs when the user enters the Qty cell.
                            dgvInventory_CellEnter_1(null, new DataGridViewCellEventArgs(dgvInventory.Columns[HC.Qty].Index, i));

                        }
                        // Only the first match is examined, whatever the user answers.
                        break;
                    }
                }
            }
            catch (Exception)
            {
            }
            return ReturnValue;
        }
        /// <summary>
        /// Opens the item selection popup only when the popup setting is on and txtData holds
        /// non-blank text. SearchCriteria chooses which of the first three constructor arguments
        /// gets that text: code for "Code" or "ItemCode", barcode, or name. Any other value opens
        /// no popup but still checks the selection list.
        /// </summary>
        private void ShowProductSearchPopupWindow(string SearchCriteria = "Code")
        {
            if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
            {
                int WID = -1;
                // If SelectedValue is null, Convert.ToInt32 returns 0, so the -1 above is always
                // replaced.
                WID = Convert.ToInt32(cbWarehouse.SelectedValue);

                if (SearchCriteria == "Code" || SearchCriteria == "ItemCode")
                {
                    new Masters.frmItemPopupSelection(txtData.Text, "", "", VOUCHERTYPE, WID, true).ShowDialog();
                }
                else if(SearchCriteria=="Barcode") { new Masters.frmItemPopupSelection("", txtData.Text, "", VOUCHERTYPE, WID, true).ShowDialog(); }
                else if (SearchCriteria == "ItemName") { new Masters.frmItemPopupSelection("", "", txtData.Text, VOUCHERTYPE, WID, true).ShowDialog(); }
                // Reads whatever the popup left in the shared selection list, and copies it into
                // the grid only when the list is non-empty.
                if (ZenbeVia.General.listItemSelected.Count > 0)
                {
                    SelectedItemsTogrid();
                }
            }
        }

        /// <summary>
        /// Writes each selected item's AutoBarcode into consecutive rows starting at the current
        /// row, loads its details, and then sets the warehouse. For example, three items chosen
        /// while on row 4 fill rows 4, 5 and 6.
        /// </summary>
        private void SelectedItemsTogrid()
        {

            int CI = 0;
            dgvInventory.ShowAutoSummary = false;
            try
            {
                // CI is counted from the starting row and does not follow any caret moves the
                // loader makes.
                CI = dgvInventory.CurrentRow.Index;
                for (int i = 0; i < ZenbeVia.General.listItemSelected.Count; i++)
                {
                    string AutoBarcode = ZenbeVia.General.listItemSelected[i].AutoBarcode;
                    dgvInventory.Rows[CI].Cells[HC.AutoBarcode].Value = AutoBarcode;
                    // The caret has to be placed on row CI first because the loader reads and
                    // writes only through CurrentRow.
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, CI];
                    LoadProductDetailsByAutoBarcode();
                    try
                    {
                        dgvInventory.Rows[CI].Cells[HC.WarehouseName].Value = ZenbeVia.General.listItemSelected[i].WarehouseName;
                        // The warehouse name is the visible value, and the warehouse ID is kept as
                        // a string in the cell's Tag.
                        dgvInventory.Rows[CI].Cells[HC.WarehouseName].Tag = ZenbeVia.General.listItemSelected[i].WarehouseID.ToString();
                    }
                    catch (Exception)
                    {
                    }
                    CI++;
                }
            }
            catch (Exception)
            {
            }
            // The summary is recalculated once after all rows are written, rather than once per
            // item.
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary(); 
            // The typed text is kept only when the caret ends on the Qty column.
            if (dgvInventory.CurrentCell.ColumnIndex != dgvInventory.Columns[HC.Qty].Index)
            {
                txtData.Text = "";
            }
        }

        /// <summary>
        /// Fetches candidate rows for the current row's AutoBarcode text and tries filters in
        /// order: ItemCode (or ProductCode when UseProductCode is set), then Unit, then ProductCode
        /// equal to the typed text, then a barcode units query. No rows can open the popup, several
        /// rows open the batch grid, and exactly one row fills the row's cells.
        /// </summary>
        void LoadProductDetailsByAutoBarcode(bool UseProductCode = false)
        {
            double UC = 0;
            DataView dv = new DataView();
            string UnitCode = "";
            // The ProductCode cell text is passed as the second lookup argument, falling back to
            // the AutoBarcode text when that cell is empty.
            UnitCode = dgvInventory.CurrentRow.Cells[HC.ProductCode].FormattedValue.ToString();
            if (UnitCode == "") UnitCode = dgvInventory.CurrentRow.Cells[HC.AutoBarcode].FormattedValue.ToString();

            // Uses warehouse 1 when warehouses are not maintained. Otherwise the "0" prefix turns
            // a null or empty selection into 0, and "12" becomes "012", which parses as 12.
            long WarehouseID = 1;
            if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                WarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue);
            dv = new Products().GetProductsForSalesTransactionsByCode(dgvInventory.CurrentRow.Cells[HC.AutoBarcode].FormattedValue.ToString(), UnitCode, WarehouseID, VOUCHERTYPE, false).DefaultView;
            // The earlier summary state is saved so each exit below can restore it.
            bool ShowAutoSummaryState = dgvInventory.ShowAutoSummary;
            dgvInventory.ShowAutoSummary = false;

            if (!UseProductCode)
            {
                // ItemCode is compared with the numeric result of Val on the typed text, not with
                // the raw string.
                dv.RowFilter = "ItemCode=" + ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[HC.AutoBarcode].Value.ToString());
            }
            else
            {
                dv.RowFilter = "ProductCode='" + dgvInventory.CurrentRow.Cells[HC.ProductCode].Value.ToString() + "'";
            }

            DataTable dt = dv.ToTable();
            // In product code mode, a failed ProductCode match goes straight to the popup when it
            // is enabled, skipping the other fallbacks.
            if (UseProductCode && dt.Rows.Count == 0)
            {
                if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                {
                    dgvInventory.ShowAutoSummary = ShowAutoSummaryState;
                    ShowProductSearchPopupWindow("Code"); return;
                }
            }
            // Each fallback filters the same view from the first query again, this time matching
            // the typed text against Unit.
            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = "Unit='" + dgvInventory.CurrentRow.Cells[HC.AutoBarcode].Value.ToString() + "'";
                dt = dv.ToTable();
            }
            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = "ProductCode='" + dgvInventory.CurrentRow.Cells[HC.AutoBarcode].Value.ToString() + "'";
                dt = dv.ToTable();
            }
            if (dt.Rows.Count == 0)
            {
                // The last fallback queries units by barcode and warehouse. A single row supplies
                // the UnitConversion used later to scale the rate, and several rows leave the grid
                // row untouched.
                dt = new Products().GetProducts_UnitsForBarCode(dgvInventory.CurrentRow.Cells[HC.AutoBarcode].FormattedValue.ToString(), cbWarehouse.SelectedValue.ToString());
                if (dt.Rows.Count == 1) 
                    UC = ZenbeVia.General.Val(dt.Rows[0]["UnitConversion"].ToString());
                else if (dt.Rows.Count > 1)
                {
                    dgvInventory.ShowAutoSummary = ShowAutoSummaryState;
                    return;
                }
            }
            if (dt.Rows.Count == 0)
            { 
                if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                {
                    dgvInventory.ShowAutoSummary = ShowAutoSummaryState;
                    ShowProductSearchPopupWindow("Code"); return;
                } 
            }

            // For several matches, the batch grid opens with the first row's ItemLocationMasterID
            // and a caption built from its ItemCode and Barcode.
            if (dt.Rows.Count > 1)
            {
                LoadBatchGridToShowMultiProducts(
                    Convert.ToInt64(dt.Rows[0]["ItemLocationMasterID"].ToString()),
                    dt.Rows[0]["ItemCode"].ToString() + " GRNDate " + dt.Rows[0]["Barcode"].ToString());
                dgvInventory.ShowAutoSummary = ShowAutoSummaryState;
            }
            else
                if (dt.Rows.Count == 1)
            {
                // When the duplication check box is ticked, a confirmed duplicate cancels the
                // fill.
                if (chkDuplicationMessage.Checked)
                    if (CheckDuplicateItem(dt.Rows[0][DbT.AutoBarcode].ToString(), dt.Rows[0][DbT.UnitID].ToString()))
                    {
                        dgvInventory.ShowAutoSummary = ShowAutoSummaryState;
                        return;
                    }
                dgvInventory.CurrentRow.Cells[HC.ProductCode].Value = dt.Rows[0]["ItemCode"].ToString();
                dgvInventory.CurrentRow.Cells[HC.BarCode].Value = dt.Rows[0][DbT.BarCode].ToString();
                dgvInventory.CurrentRow.Cells[HC.ItemLocationMasterID].Value = dt.Rows[0]["ItemLocationMasterID"].ToString();
                dgvInventory.CurrentRow.Cells[HC.AutoBarcode].Value = dt.Rows[0][DbT.AutoBarcode].ToString();
                dgvInventory.CurrentRow.Cells[HC.ItemCode].Value = dt.Rows[0][DbT.ItemCode].ToString();
                dgvInventory.CurrentRow.Cells[HC.Unit].Value = dt.Rows[0]["Unit"].ToString();
                dgvInventory.CurrentRow.Cells[HC.UnitID].Value = dt.Rows[0][DbT.UnitID].ToString();
                dgvInventory.CurrentRow.Cells[HC.ProductName].Value = dt.Rows[0]["ItemName"].ToString();
                dgvInventory.CurrentRow.Cells[HC.StockQty].Value = dt.Rows[0]["Qty"].ToString();
                dgvInventory.CurrentRow.Cells[HC.MRP].Value = dt.Rows[0]["MRP"].ToString();
                // The default quantity of 1 goes only into an empty Qty cell, so a quantity the
                // user already typed is kept.
                if (ZenbeVia.Settings.InventorySettings.SetDefaultQty)
                {
                    if (dgvInventory.CurrentRow.Cells[HC.Qty].FormattedValue.ToString() == "")
                    {
                        dgvInventory.CurrentRow.Cells[HC.Qty].Value = "1";
                    }
                }
                // When the two UnitID readings of the row differ and the "UnitID" column is
                // positive, the unit name and conversion are loaded for that unit and the UnitID
                // cell is switched to it.
                if (Convert.ToInt32(dt.Rows[0]["UnitID"].ToString()) > 0 && dt.Rows[0][DbT.UnitID].ToString() != dt.Rows[0]["UnitID"].ToString())
                {
                    DataSet Units = new DataSet();
                    Units = new UnitofMeasures().LoadUnitDetails(dt.Rows[0][DbT.ItemCode].ToString(), dt.Rows[0]["UnitID"].ToString());
                    if (Units.Tables[0].Rows.Count > 0)
                    {
                        dgvInventory.CurrentRow.Cells[HC.Unit].Value = Units.Tables[0].Rows[0]["Unit"].ToString();
                        UC = Convert.ToDouble(Units.Tables[0].Rows[0]["UnitConversion"].ToString());
                    }

                    dgvInventory.CurrentRow.Cells[HC.UnitID].Value = dt.Rows[0]["UnitID"].ToString();
                }
                // A positive conversion scales the rate, for example 10 × 12 = 120, and stores it
                // unformatted. Otherwise the plain rate is stored with the numeric format.
                if (UC > 0)
                {
                    double CurRate = ZenbeVia.General.Val(dt.Rows[0]["RetailRate"].ToString());
                        dgvInventory.CurrentRow.Cells[HC.RetailRate].Value = (CurRate * UC );
                }
                else dgvInventory.CurrentRow.Cells[HC.RetailRate].Value = ZenbeVia.General.Val((dt.Rows[0]["RetailRate"].ToString())).ToString(ZenbeVia.General.GetNumericFormat());
                dgvInventory.CurrentRow.Cells[HC.ReorderLevel].Value = dt.Rows[0]["ReorderLevel"].ToString();
                double RA = 0;
                // A non-zero price category price replaces the retail rate and also brings in that
                // category's discount.
                RA = new Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells[HC.ItemCode].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells[HC.UnitID].Value));
                if (RA != 0)
                {
                    dgvInventory.CurrentRow.Cells[HC.RetailRate].Value = RA;
                    double RD = 0;
                    RD = new Products().GetProductPriceCategorySalesDiscount(Convert.ToInt64(dgvInventory.CurrentRow.Cells[HC.ItemCode].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells[HC.UnitID].Value));
                    dgvInventory.CurrentRow.Cells[HC.DiscountPer].Value = RD;
                }
                // This runs after the price category step, so a positive last rate for the party
                // wins over the category price.
                if (ZenbeVia.Settings.InventorySettings.LoadCustomerLastRate)
                {
                    double RR = 0;
                    RR = new Products().GetPartyLastSalesRate(dgvInventory.CurrentRow.Cells[HC.ItemCode].Value.ToString(), cbParty.SelectedValue.ToString(), dgvInventory.CurrentRow.Cells[HC.UnitID].Value.ToString());
                    if (ZenbeVia.General.Val(RR) > 0)
                    {
                        dgvInventory.CurrentRow.Cells[HC.RetailRate].Value = RR;
                    }
                }

                // MultiFactor keeps the rate as it stands before the adjustment below.
                dgvInventory.CurrentRow.Cells[HC.MultiFactor].Value = dgvInventory.CurrentRow.Cells[HC.RetailRate].Value;
                double DR = 0, DA = 0;
                // A positive ReorderLevel value is treated as a percentage and removed from the
                // rate. For example, 118 with 18 gives 118 / 1.18 = 100, which is stored
                // formatted.
                DA = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells[HC.ReorderLevel].Value.ToString());
                if (DA > 0)
                {
                    DR = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells[HC.MultiFactor].Value.ToString()) / (1 + (DA / 100));
                    dgvInventory.CurrentRow.Cells[HC.RetailRate].Value = DR.ToString(ZenbeVia.General.GetNumericFormat());
                }
                // The row header shows a one-based line number.
                dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();
                int CC = dgvInventory.GetNextVisibleColumn(HC.ProductCode, dgvInventory.Columns[HC.BarCode].Index);
                // When no next visible column is found (-1), the caret drops to the first writable
                // column of the next row.
                if (CC != -1)
                {
                    dgvInventory.CurrentCell = dgvInventory[CC, dgvInventory.CurrentCell.RowIndex];
                }
                else { dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1]; }
                // Save is enabled for users with the add right. The setting check comes second, so
                // it can still disable Save, Edit and Delete.
                if (ZenbeVia.UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
                if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
                {
                    btnSave.Enabled = false; btnEdit.Enabled = false; btnDelete.Enabled = false;
                }
                dgvInventory.ShowAutoSummary = ShowAutoSummaryState;
            }
            else
            {
                // With no match, the codes are cleared and the caret returns to the BarCode
                // column, or to AutoBarcode in product code mode, so the user can type again.
                if (dt.Rows.Count > 1)
                {
                    return;
                }
                else if (dt.Rows.Count == 0)
                {
                    dgvInventory.CurrentRow.Cells[HC.AutoBarcode].Value = "";
                    dgvInventory.CurrentRow.Cells[HC.ProductCode].Value = "";
                    dgvInventory.ShowAutoSummary = ShowAutoSummaryState;
                    if (!UseProductCode)
                    {
                        dgvInventory.CurrentCell = dgvInventory[HC.BarCode, dgvInventory.CurrentCell.RowIndex];
                    }
                    else
                    {
                        dgvInventory.CurrentCell = dgvInventory[HC.AutoBarcode, dgvInventory.CurrentCell.RowIndex];
                    }
                }
            }
        } 
        #endregion 


        #region Accounts Related Methods
        /// <summary>
        /// Filters the party table's default view by LedgerMasterID and fills the name and address,
        /// or blanks them when nothing matches. The filter stays set on that shared view after this
        /// returns. Any exception, such as a null selection, leaves both boxes unchanged.
        /// </summary>
        private void cbParty_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                DataView dv = new DataView();
                DataTable dt = new DataTable();
                dv = dsPartyMaster.Tables[0].DefaultView;
                dv.RowFilter = "LedgerMasterID=" + cbParty.SelectedValue.ToString();
                dt = dv.ToTable();
                if (dt.Rows.Count > 0)
                {
                    txtPartyName.Text = dt.Rows[0]["PartyName"].ToString();
                    txtAddress.Text = dt.Rows[0]["Address"].ToString();
                }
                else
                {
                    txtPartyName.Text = "";
                    txtAddress.Text = "";
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Uses the same lookup as the party change handler. When no row matches, Rows[0] throws
        /// and the catch returns an empty code.
        /// </summary>
        private string GetPartyCode()
        {
            string LedgerCode = "";
            try
            {
                DataView dv = new DataView();
                DataTable dt = new DataTable();
                dv = dsPartyMaster.Tables[0].DefaultView;
                dv.RowFilter = "LedgerMasterID=" + cbParty.SelectedValue.ToString();
                dt = dv.ToTable();
                LedgerCode = dt.Rows[0]["LedgerCode"].ToString();
            }
            catch (Exception) { LedgerCode = ""; }
            return LedgerCode;
        }
        #endregion 


        #region Auto Press 
        private void txtCode_TextChanged(object sender, EventArgs e)
        {

        }
        #endregion 

        private void btnGet_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Leaving the batch list hides its panel.
        /// </summary>
        private void dgvProductBatches_Leave(object sender, EventArgs e)
        {
            pnlProductBatches.Visible = false;
        }

        private void CreateProductBatch()
        {
        } 
    } 
} 
