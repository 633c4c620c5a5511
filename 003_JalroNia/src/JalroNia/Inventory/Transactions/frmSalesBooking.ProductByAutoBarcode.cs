/*
 * Fills the current row of the sales booking inventory grid from a product lookup, and drives the
 * pop-up panels around that grid. A code typed into the row, or a batch picked from the batch
 * grid, goes through LoadProductDetailsByAutoBarcode. That method narrows the product list in
 * stages and then writes unit, rate, discount, stock and gross value into the row's cells. When
 * more than one product matches, it hands off to the batch grid. Party selection fills the party
 * fields and the price category that the later rate lookup reads.
 */
using System;
using System.Data;

using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
using ZenbeVia;
using IxdeNex.Masters;
using IxdeNex.Transactions;
using IxdeNex.Reports;
using JalroNia.Inventory.Masters;
using ValvoLio;
using System.Net.NetworkInformation;
using System.Management;
using System.Xml.XPath;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesBooking : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Copies the chosen batch's code and name into the current inventory row with a quantity
        /// of 1, and runs the full lookup on that row. It then returns focus to the inventory grid
        /// and hides the batch panel.
        /// </summary>
        private void ProductBatchDetailsToGrid()
        {
            long n = 0;
            try
            {
                dgvInventory.CurrentRow.Cells["Quantity"].Value = "1";
                dgvInventory.CurrentRow.Cells["ProductCode"].Value = dgvProductBatches.CurrentRow.Cells["ProductCode"].FormattedValue.ToString();
                dgvInventory.CurrentRow.Cells["ProductName"].Value = dgvProductBatches.CurrentRow.Cells["ProductName"].FormattedValue.ToString();
                LoadProductDetailsByAutoBarcode();
                dgvInventory.Focus();
                pnlProductBatches.Visible = false;
            }
            catch (Exception ex)
            {
            }
        }

        private void dgvProductBatches_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dgvProductBatches_KeyDown(object sender, KeyEventArgs e)
        {
            // Return fills the row first, so the flavour check below reads the ProductID that the
            // lookup has just written.
            if (e.KeyCode == Keys.Return)
            {
                ProductBatchDetailsToGrid();
                long ProductID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductID"].FormattedValue);
                object[,] parms = { { "P_ProductID", ProductID }, { "P_BranchID", General.BRANCHID } };
                int FlavourCount = Convert.ToInt32(DB.ExecuteScalar_SP("USP_GetProductFlavorCount", parms));
                // The flavour dialog opens only when the stored procedure counts at least one
                // flavour for this product in the current branch. It is modal and gets the
                // inventory grid by ref.
                if (FlavourCount > 0)
                {

                    string ProductName = dgvInventory.CurrentRow.Cells["NItemName"].FormattedValue.ToString();
                    Masters.frmSelectFlavor Frm = new Masters.frmSelectFlavor(ref dgvInventory, Convert.ToInt64(dgvInventory.CurrentRow.Cells["NProdID"].FormattedValue), ProductName);
                    Frm.ShowDialog();

                }

            }
            if (e.KeyCode == Keys.Escape)
            {
                pnlProductBatches.Visible = false;
                txtData.Focus();
            }
            else if (e.KeyCode == Keys.Back)
            {
                // Backspace removes the last character of the search text but never empties it: a
                // one-character text stays as it is. The caret is moved to the end so further
                // typing appends.
                if (txtData.Text.Length > 1)
                {
                    txtData.Text = txtData.Text.Substring(0, txtData.Text.Length - 1);
                    txtData.Focus();
                    txtData.SelectionStart = txtData.Text.Length;
                }
            }
        }

        private void txtVrNumber_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtBarcode_TextChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Loads purchase and sales movement history for one product into two grids, then shows the
        /// info panel directly under the inventory grid.
        /// </summary>
        public void RefreshProductInfo(string ProductID)
        {
            try
            {
                DataSet Ds = new DataSet();
                int ShowDetailsForSelectedPartyOnly = 0;
                if (chkShowSelectedPartyDetailsOnly.Checked)
                {
                    // Prefixing "0" lets a null selection parse as 0, which means all parties. A
                    // selected value of 7 becomes "07", which parses as 7.
                    ShowDetailsForSelectedPartyOnly = Convert.ToInt32("0" + cbParty.SelectedValue);
                }
                object[,] parms = { { "P_BranchID", General.BRANCHID }, { "P_ProductID", ProductID }, { "P_ShowSelectedPartyData", ShowDetailsForSelectedPartyOnly }, { "P_MaxRowCount", 0 } };

                // Table 0 of the result feeds the purchase grid and table 1 feeds the sales grid,
                // so the procedure must return them in that order.
                Ds = DB.ExecuteQuery_SP("USP_GetStockMovementDetailsForSalesCommission", parms);
                dgvPurchaseDetails.DataSource = Ds.Tables[0];
                dgvSalesDetails.DataSource = Ds.Tables[1];
                dgvPurchaseDetails.LoadGridViewDesignSettings();
                dgvSalesDetails.LoadGridViewDesignSettings();
                pnlProductInfo.Width = 1000;
                pnlProductInfo.Height = 205;
                // The inventory grid is shrunk before the panel's Top is read from its Bottom. The
                // panel then sits in the freed space between the grid and the amount summary.
                dgvInventory.Height = pnlAmountSummary.Top - pnlMasters.Bottom - 130;
                pnlProductInfo.Visible = true;
                pnlProductInfo.Top = dgvInventory.Bottom;
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Resolves the current row's typed value to a product in up to three stages. It filters
        /// the code lookup by NSl, or by NItemCode when UseProductCode is true. It then falls back
        /// to matching NItemName against the NSl cell. Last, it runs a unit-by-barcode lookup. One
        /// match fills the row, several open the batch grid, and none clears the row.
        /// </summary>
        private void LoadProductDetailsByAutoBarcode(bool UseProductCode = false)
        {

            double RetailConversion = 0;
            DataView DataView = new DataView();
            string ProductBarcodeOrProductCode = "";

            // The NSl cell is preferred as the search key. The NItemCode cell is used only when
            // NSl is blank.
            ProductBarcodeOrProductCode = dgvInventory.CurrentRow.Cells["NSl"].FormattedValue.ToString();
            if (ProductBarcodeOrProductCode == "")
                ProductBarcodeOrProductCode = dgvInventory.CurrentRow.Cells["NItemCode"].FormattedValue.ToString();

            // Without warehouse maintenance the lookup always uses warehouse 1. With it, a null
            // combo value gives "0" and so warehouse 0.
            long WarehouseID = 1;

            if (Settings.InventorySettings.MaintainWarehouse)
                WarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue);
            DataView = new Products().GetProductsForSalesTransactionsByCode(dgvInventory.CurrentRow.Cells["NItemCode"].FormattedValue.ToString(), ProductBarcodeOrProductCode, WarehouseID, VOUCHERTYPE, false).DefaultView;

            bool IsAutoTotal = dgvInventory.ShowAutoSummary;
            // Auto summary is switched off while the row's cells are written one by one. It is put
            // back to its earlier state on every path out of the lookup.
            dgvInventory.ShowAutoSummary = false;
            if (!UseProductCode)
            {
                DataView.RowFilter = "NSl = " + General.Val(dgvInventory.CurrentRow.Cells["NItemCode"].Value.ToString());
            }
            else
            {
                // Single quotes are doubled so the name is a valid RowFilter string literal:
                // O'Neil becomes 'O''Neil'.
                DataView.RowFilter = "NItemCode = '" + dgvInventory.CurrentRow.Cells["NItemName"].Value.ToString().Replace("'", "''") + "'";
            }
            DataTable DataTable = DataView.ToTable();
            if (DataTable.Rows.Count == 0)
            {
                DataView.RowFilter = "";
                DataView.RowFilter = "NItemName = '" + dgvInventory.CurrentRow.Cells["NSl"].Value.ToString().Replace("'", "''") + "'";
                DataTable = DataView.ToTable();
            }
            if (DataTable.Rows.Count == 0)
            {
                // In the barcode-unit fallback, a single row supplies the retail conversion and
                // becomes the row used to fill the grid below. More than one row ends the lookup
                // with the row left unchanged.
                DataTable = new Products().GetProducts_UnitsForBarCode(dgvInventory.CurrentRow.Cells["NItemCode"].FormattedValue.ToString(), cbWarehouse.SelectedValue.ToString());
                if (DataTable.Rows.Count == 1)
                    RetailConversion = General.Val(DataTable.Rows[0]["NConv"].ToString());
                else if (DataTable.Rows.Count > 1)
                {
                    dgvInventory.ShowAutoSummary = IsAutoTotal;
                    return;
                }
            }
            if (DataTable.Rows.Count > 1)
            {
                // With several matches only the first row's product ID and its "name-barcode"
                // label go to the batch grid. The user then picks one there, which comes back
                // through ProductBatchDetailsToGrid.
                LoadBatchGridToShowMultiProducts(Convert.ToInt64(DataTable.Rows[0]["NProdID"].ToString()), DataTable.Rows[0]["NItemName"].ToString() + "-" + DataTable.Rows[0]["NBarcode"].ToString());
                dgvInventory.ShowAutoSummary = IsAutoTotal;
            }
            else if (DataTable.Rows.Count == 1)
            {
                // These cells are read by column position, so the result's column order matters.
                // Column 0 is written to both ProductID and NItemCode.
                dgvInventory.CurrentRow.Cells["ProductID"].Value = DataTable.Rows[0][0].ToString();
                dgvInventory.CurrentRow.Cells["ProductCode"].Value = DataTable.Rows[0][1].ToString();
                dgvInventory.CurrentRow.Cells["ProductName"].Value = DataTable.Rows[0][2].ToString();
                dgvInventory.CurrentRow.Cells["SuppRef"].Value = DataTable.Rows[0][3].ToString();
                dgvInventory.CurrentRow.Cells["NItemCode"].Value = DataTable.Rows[0][0].ToString();
                dgvInventory.CurrentRow.Cells["NSl"].Value = DataTable.Rows[0][4].ToString();
                dgvInventory.CurrentRow.Cells["Unit"].Value = DataTable.Rows[0][5].ToString();
                dgvInventory.CurrentRow.Cells["Description"].Value = DataTable.Rows[0][9].ToString();
                dgvInventory.CurrentRow.Cells["UnitLevel"].Value = DataTable.Rows[0][6].ToString();
                dgvInventory.CurrentRow.Cells["ConversionRate"].Value = General.Val(DataTable.Rows[0]["NConv"].ToString()).ToString(General.GetNumericFormat());


                if (Settings.InventorySettings.SetDefaultQty)
                {
                    // The default quantity of 1 is applied only to a blank cell, so a quantity
                    // already typed is kept.
                    if (dgvInventory.CurrentRow.Cells["Quantity"].FormattedValue.ToString() == "")
                    {
                        dgvInventory.CurrentRow.Cells["Quantity"].Value = "1";

                    }
                }
                // When the product has a base unit level and the matched unit is not the base
                // unit, the row is switched to the base unit. Its conversion and retail rates come
                // from the unit details, if any are found.
                if (Convert.ToInt32(DataTable.Rows[0]["BaseUnitLevel"].ToString()) > 0 && DataTable.Rows[0]["BaseUnitID"].ToString() != DataTable.Rows[0]["NUnitID"].ToString())
                {
                    DataSet dsUnitDetails = new DataSet();
                    dsUnitDetails = new UnitofMeasures().LoadUnitDetails(DataTable.Rows[0]["ProductID"].ToString(), DataTable.Rows[0]["BaseUnitLevel"].ToString());
                    if (dsUnitDetails.Tables[0].Rows.Count > 0)
                    {
                        dgvInventory.CurrentRow.Cells["ConversionRate"].Value = dsUnitDetails.Tables[0].Rows[0]["BaseConRate"].ToString();
                        RetailConversion = Convert.ToDouble(dsUnitDetails.Tables[0].Rows[0]["RetailConRate"].ToString());

                    }
                    dgvInventory.CurrentRow.Cells["Unit"].Value = DataTable.Rows[0]["BaseUnitID"].ToString();
                }
                // A retail conversion scales the MRP, for example an MRP of 10 with a conversion
                // of 12 gives 120. That value is stored as a raw double. Without a conversion the
                // MRP is stored formatted.
                if (RetailConversion > 0)
                {
                    double Rate = General.Val(DataTable.Rows[0]["MRP"].ToString());
                    dgvInventory.CurrentRow.Cells["MRP"].Value = Rate * RetailConversion;
                }
                else
                    dgvInventory.CurrentRow.Cells["MRP"].Value = General.Val(DataTable.Rows[0]["MRP"].ToString()).ToString(General.GetNumericFormat());

                double PriceCategoryBasedPrice = 0;
                PriceCategoryBasedPrice = new Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["Unit"].Value));
                // A price category price of 0 means none is set. SalesRate and Discount then keep
                // whatever the row already held.
                if (PriceCategoryBasedPrice != 0)
                {
                    dgvInventory.CurrentRow.Cells["SalesRate"].Value = PriceCategoryBasedPrice;

                    double PriceCategoryBasedDiscount = 0;
                    PriceCategoryBasedDiscount = new Products().GetProductPriceCategorySalesDiscount(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["Unit"].Value));

                    dgvInventory.CurrentRow.Cells["Discount"].Value = PriceCategoryBasedDiscount;
                }
                dgvInventory.CurrentRow.Cells["DiscountRate"].Value = DataTable.Rows[0]["DiscRate"].ToString();

                // Stock is queried only while its column is visible, which avoids a call per row
                // when it is hidden.
                if (dgvInventory.Columns["Stock"].Visible)
                {
                    dgvInventory.CurrentRow.Cells["Stock"].Value =
                        new Products().GetProductWarehouseStockdetails(dgvInventory.CurrentRow.Cells["ProductID"].Value.ToString(), cbWarehouse.SelectedValue.ToString());
                }
                dgvInventory.CurrentRow.Cells["ManualRate"].Value = dgvInventory.CurrentRow.Cells["MRP"].Value;
                double VAT = 0, GrossValue = 0;
                VAT = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["VATApplicable"].Value.ToString());
                if (VAT > 0)
                {
                    // The gross value takes VAT out of the sales rate: a rate of 118 with 18% VAT
                    // gives 118 / 1.18 = 100. With no VAT the GrossValue cell is not touched.
                    GrossValue = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["SalesRate"].Value) / (1 + (VAT / 100));
                    dgvInventory.CurrentRow.Cells["GrossValue"].Value = GrossValue.ToString(General.GetNumericFormat());
                }
                dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();
                // The cursor moves to the next visible column after Quantity. If there is none, it
                // moves to the first writable column of the following row.
                int ColumnIndex = dgvInventory.GetNextVisibleColumn("Quantity", dgvInventory.Columns["Quantity"].Index);
                if (ColumnIndex != -1)
                {
                    dgvInventory.CurrentCell = dgvInventory[ColumnIndex, dgvInventory.CurrentCell.RowIndex];
                }
                else
                {
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                }
                if (chkShowProductInfoPopus.Checked)
                {
                    RefreshProductInfo(DataTable.Rows[0]["ProductID"].ToString());
                }
                if (UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;

                // This setting turns off save, edit and delete even when the add right has just
                // turned save on.
                if (!Settings.MainSettings.MaintainInventoryTransactionsEntry)
                {
                    btnSave.Enabled = false;
                    btnEdit.Enabled = false;
                    btnDelete.Enabled = false;
                }
                dgvInventory.ShowAutoSummary = IsAutoTotal;
            }
            else
            {
                dgvInventory.ShowAutoSummary = IsAutoTotal;

                if (DataTable.Rows.Count > 1)
                {
                    return;
                }
                // When no product matched, the code cells are cleared and the cursor goes back to
                // the column the user searches from: NSl normally, NItemCode in product-code mode.
                if (DataTable.Rows.Count == 0)
                {
                    dgvInventory.CurrentRow.Cells["NItemName"].Value = "";
                    dgvInventory.CurrentRow.Cells["NItemCode"].Value = "";
                    if (UseProductCode == false)
                    {
                        dgvInventory.CurrentCell = dgvInventory["NSl", dgvInventory.CurrentCell.RowIndex];

                    }
                    else
                    {
                        dgvInventory.CurrentCell = dgvInventory["NItemCode", dgvInventory.CurrentCell.RowIndex];

                    }
                }
            }


        }

        
        /// <summary>
        /// Fills the party name, address, mobile number and price category from the party master
        /// row whose nAccid equals the selected value. Setting RowFilter on the table's DefaultView
        /// also changes what anything else bound to that view sees.
        /// </summary>
        private void cbParty_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                DataView DataView = new DataView();
                DataTable DataTable = new DataTable();
                DataView = dsPartyMaster.Tables[0].DefaultView;
                DataView.RowFilter = "nAccid = " + cbParty.SelectedValue.ToString();
                DataTable = DataView.ToTable();
                if (DataTable.Rows.Count > 0)
                {
                    txtPartyName.Text = DataTable.Rows[0]["sPostingName"].ToString();
                    txtAddress.Text = DataTable.Rows[0]["nom_sAdd1"].ToString();
                    Address2 = DataTable.Rows[0]["nom_sAdd2"].ToString();
                    Address3 = DataTable.Rows[0]["nom_sAdd3"].ToString();
                    txtMobileNo.Text = DataTable.Rows[0]["nom_sAdd7"].ToString();
                    if (cbPriceCategory.Visible)
                    {
                        // The party's price category replaces the current one only when the combo
                        // is visible and the ID is above 0. A blank ID parses as 0 through the "0"
                        // prefix.
                        if (Convert.ToInt32("0" + DataTable.Rows[0]["PriceCategoryID"].ToString()) > 0)
                            cbPriceCategory.SelectedValue = DataTable.Rows[0]["PriceCategoryID"].ToString();
                    }
                }
                else
                {
                    txtPartyName.Text = "";
                    txtAddress.Text = "";
                    txtMobileNo.Text = "";
                    Address2 = Address3 = "";
                    // When no party matches, the fields are cleared and the price category goes
                    // back to the first entry.
                    cbPriceCategory.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Returns the nAccCode of the selected party, using the same filter as the party selection
        /// handler. If there is no selection or no matching row, the exception is caught and an
        /// empty string is returned.
        /// </summary>
        private string GetPartyCode()
        {
            try
            {
                DataView DataView = new DataView();
                DataTable DataTable = new DataTable();
                DataView = dsPartyMaster.Tables[0].DefaultView;
                DataView.RowFilter = "nAccid = " + cbParty.SelectedValue.ToString();
                DataTable = DataView.ToTable();
                return DataTable.Rows[0]["nAccCode"].ToString();
            }
            catch (Exception ex)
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
        /// The batch panel is hidden as soon as focus leaves the batch grid. An abandoned batch
        /// pick therefore never stays on screen.
        /// </summary>
        private void dgvProductBatches_Leave(object sender, EventArgs e)
        {
            pnlProductBatches.Visible = false;
        }

        private void CreateProductBatch()
        {

        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // The user action is logged after the confirmation prompt whatever the answer,
            // together with the voucher prefix and number.
            if (General.ShowCloseFormMessage() == System.Windows.Forms.DialogResult.Yes) this.Close();
            General.SaveUserActions("Deleted Voucher" + " " + VOUCHERTYPE + "|" + FORMTYPE, "Sales Booking", "ESC Button", txtVrPrefix.Text + txtVrNumber.Text);

        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
        }
    }
}
