/*
 * Handles the product side of a service-return voucher form: picking a stock batch, turning a
 * typed or scanned code into a filled inventory row, and showing party details. A batch chosen in
 * dgvProductBatches, by double-click or Return, is copied into the current dgvInventory row.
 * LoadProductDetailsByAutoBarcode then looks the code up and fills the product, unit, rate,
 * discount, stock and cost cells before moving the cursor on. The warehouse in cbWarehouse and the
 * price category in cbPriceCategory feed those lookups, and dsPartyMaster supplies the party name,
 * address, code and price category. Most handlers catch and drop exceptions, so a failed step
 * keeps whatever was already written.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using PPR;
using ZenleTo;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmServiceReturn : ZenbeVia.Windows.Forms.Form
    {
        private void cbProduct_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }
        /// <summary>
        /// Applies the grid's current row, not the row index carried in e, so a double-click
        /// anywhere in the grid uses whichever batch is selected.
        /// </summary>
        private void dgvProductBatches_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ProductBatchDetailsToGrid();
        }
        /// <summary>
        /// Loads the batches of ProductID held in the selected warehouse and returns true only when
        /// at least one batch row came back; a thrown query, a missing table or an empty table all
        /// return false.
        /// </summary>
        private bool LoadProductBatchGrid(long ProductID)
        {
            try
            {
                DataSet ds = new DataSet ();
                // Prefixing "0" keeps the string non-empty, so a null SelectedValue converts to 0.
                ds = new IxdeNex.Masters.Products().GetProductBatches(ProductID, Convert.ToInt64("0" + cbWarehouse.SelectedValue));
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // The table is bound first so that its columns exist before they are
                        // hidden; ProductID and BatchNo stay in the data, so BatchNo can still be
                        // read from the current row.
                        dgvProductBatches.DataSource = ds.Tables[0];
                        dgvProductBatches.Width = pnlProductBatches.Width;
                        dgvProductBatches.Left = 0;
                        dgvProductBatches.Columns["ProductID"].Visible = false;
                        dgvProductBatches.Columns["BatchNo"].Visible = false;
                        return true;
                    }
                }
            }
            catch (Exception )
            {
                ;
            }
            return false;
        }
        /// <summary>
        /// Copies the chosen batch's number and manufacture date into the current inventory row as
        /// formatted text, then reruns the code lookup for that batch. BatchNo must be written
        /// first, because LoadProductDetailsByAutoBarcode reads it when Ccolbatch is empty.
        /// </summary>
        private void ProductBatchDetailsToGrid()
        {
            try
            {
                // This value is replaced by the product's own DynamicProperties when the lookup
                // below finds exactly one product.
                dgvInventory.CurrentRow.Cells["DynamicProperties"].Value = "DynamicProperties";
                dgvInventory.CurrentRow.Cells["BatchNo"].Value = dgvProductBatches.CurrentRow.Cells["BatchNo"].FormattedValue.ToString(); ;
                dgvInventory.CurrentRow.Cells["MfgDate"].Value = dgvProductBatches.CurrentRow.Cells["ManufactureDate"].FormattedValue.ToString();
                // If the lookup throws, focus and panel hiding are skipped, so the batch panel
                // stays open.
                LoadProductDetailsByAutoBarcode();
                dgvInventory.Focus();
                pnlProductBatches.Visible = false;
            }
            catch (Exception )
            {
                ;
            }
        }
        private void dgvProductBatches_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }
        /// <summary>
        /// Return applies the batch, and Escape hides the panel and goes back to txtData. Backspace
        /// trims txtData without leaving the grid, but only while it holds two or more characters:
        /// "AB" becomes "A", while "A" is left alone.
        /// </summary>
        private void dgvProductBatches_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                ProductBatchDetailsToGrid();

            if (e.KeyCode == Keys.Escape)
            {
                pnlProductBatches.Visible = false;
                txtData.Focus();
            }
            else
                if (e.KeyCode == Keys.Back)
                {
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
        /// Resolves the code in ccolbarcode, or in productcode when UseProductCode is set, to a
        /// product and fills the current row. Candidates are fetched for the code, batch, warehouse
        /// and VOUCHERTYPE, then narrowed by row filters, each tried only if the one before gave no
        /// rows: numeric barcode or product code, barcode as text, sortproductcode, productalias,
        /// and finally a units-for-barcode query. One match fills the row, several open the
        /// multi-product batch grid, and none clears the code cells.
        /// </summary>
        private void LoadProductDetailsByAutoBarcode(bool UseProductCode = false)
        {
            double UnitConvReciprocal = 0;
            DataView dv = new DataView();
            string BatchNo = "";
            // The Ccolbatch cell wins; the BatchNo cell written by ProductBatchDetailsToGrid is
            // the fallback.
            BatchNo = dgvInventory.CurrentRow.Cells["Ccolbatch"].FormattedValue.ToString();
            if (BatchNo == "")
                BatchNo = dgvInventory.CurrentRow.Cells["BatchNo"].FormattedValue.ToString();
            // Without warehouse maintenance, warehouse 1 is used whatever cbWarehouse shows.
            long WarehouseID=1;
            if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse == true)
                WarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue);
            dv = new IxdeNex.Masters.Products().GetProductsForSalesTransactionsByCode(dgvInventory.CurrentRow.Cells["ccolbarcode"].FormattedValue.ToString(), BatchNo, WarehouseID, VOUCHERTYPE, false).DefaultView;
            // Auto summary is turned off while the row's cells are changed one by one and put back
            // on every path out of the lookup.
            bool ShowAutoSummaryTemp = dgvInventory.ShowAutoSummary;
            dgvInventory.ShowAutoSummary = false;
            if (!UseProductCode)
            {
                // Compared as a number, so the value goes into the filter unquoted; the quoted
                // text comparison follows if this finds nothing.
                dv.RowFilter = "productbarcode = " + General.Val(dgvInventory.CurrentRow.Cells["ccolbarcode"].Value.ToString()) + "";
            }
            else
            {
                dv.RowFilter = "productcode = '" + dgvInventory.CurrentRow.Cells["productcode"].Value.ToString() + "' ";
            }
            DataTable dt = dv.ToTable();
            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = "productbarcode = '" + dgvInventory.CurrentRow.Cells["ccolbarcode"].Value.ToString() + "' ";
                dt = dv.ToTable();
            }
            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = "";
                // This fallback reads the productcode cell even when the lookup started from the
                // barcode.
                dv.RowFilter = "sortproductcode = '" + dgvInventory.CurrentRow.Cells["productcode"].Value.ToString() + "' ";
                dt = dv.ToTable();
            }
            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = "productalias = '" + dgvInventory.CurrentRow.Cells["ccolbarcode"].Value.ToString() + "' ";
                dt = dv.ToTable();
            }
            if (dt.Rows.Count == 0)
            {
                // Unlike the earlier lookups, the warehouse goes in as SelectedValue text without
                // the "0" prefix. One row supplies UnitConvReciprocal; more than one ends the
                // method with the summary setting restored and no grid shown.
                dt = new IxdeNex.Masters.Products().GetProducts_UnitsForBarCode(dgvInventory.CurrentRow.Cells["ccolbarcode"].FormattedValue.ToString(), cbWarehouse.SelectedValue.ToString());
                if (dt.Rows.Count == 1)
                    UnitConvReciprocal = General.Val(dt.Rows[0]["UnitConvReciprocal"].ToString());
                else
                    if (dt.Rows.Count > 1)
                {
                    dgvInventory.ShowAutoSummary = ShowAutoSummaryTemp;
                    return;
                }
            }
            if (dt.Rows.Count > 1)
            {
                // The first row's product ID and a "code : description" caption are passed on to
                // build the list of choices.
                LoadBatchGridToShowMultiProducts(Convert.ToInt64(dt.Rows[0]["productid"].ToString()), dt.Rows[0]["productcode"].ToString() + " : " + dt.Rows[0]["productdescription"].ToString());
                dgvInventory.ShowAutoSummary = ShowAutoSummaryTemp;
            }
            else
                if (dt.Rows.Count == 1)
            {
                // This method has no try block of its own, so an exception from here on goes to
                // the caller with the cells already set kept.
                dgvInventory.CurrentRow.Cells["unitid"].Value = dt.Rows[0]["unitid"].ToString();
                dgvInventory.CurrentRow.Cells["baseunitid"].Value = dt.Rows[0]["baseunitid"].ToString();
                dgvInventory.CurrentRow.Cells["productid"].Value = dt.Rows[0]["productid"].ToString();
                dgvInventory.CurrentRow.Cells["ccolproductcode"].Value = dt.Rows[0]["productcode"].ToString();
                dgvInventory.CurrentRow.Cells["ccolproduct"].Value = dt.Rows[0]["productdescription"].ToString();
                dgvInventory.CurrentRow.Cells["ccolunit"].Value = dt.Rows[0]["UnitName"].ToString();
                dgvInventory.CurrentRow.Cells["ccolbarcode"].Value = dt.Rows[0]["ProductBarCode"].ToString();
                dgvInventory.CurrentRow.Cells["Ccolbarcode"].Value = dt.Rows[0]["ProductBarCode"].ToString();

                // When a purchase factor is set in a unit other than the row's unit, the unit
                // details supply ConvType and Factor; Factor becomes the multiplier for the rate
                // below.
                if (Convert.ToInt32(dt.Rows[0]["PurchaseFactor"].ToString()) > 0)
                {
                    if (dt.Rows[0]["PurchaseFactorUnit"].ToString() != dt.Rows[0]["UnitId"].ToString())
                    {
                        DataSet ds = new DataSet();
                        ds = new IxdeNex.Masters.UnitofMeasures().LoadUnitDetails(dt.Rows[0]["PurchaseFactorUnit"].ToString(), dt.Rows[0]["UnitFactor"].ToString());
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            dgvInventory.CurrentRow.Cells["UnitConvType"].Value = ds.Tables[0].Rows[0]["ConvType"].ToString();
                            UnitConvReciprocal = Convert.ToDouble(ds.Tables[0].Rows[0]["Factor"].ToString());
                        }
                        dgvInventory.CurrentRow.Cells["UnitConvReciprocal"].Value = dt.Rows[0]["PurchaseFactor"].ToString();
                    }
                }
                if (ZenbeVia.Settings.InventorySettings.SetDefaultQty == true)
                {
                    if (dgvInventory.CurrentRow.Cells["Ccolqty"].FormattedValue.ToString() == "")
                    {
                        dgvInventory.CurrentRow.Cells["Ccolqty"].Value = "1";
                    }
                }
                if (dgvInventory.Columns["Ccolstock"].Visible)
                {
                    dgvInventory.CurrentRow.Cells["Ccolstock"].Value = new IxdeNex.Masters.Products().GetProductWarehouseStockdetails(dgvInventory.CurrentRow.Cells["productid"].Value.ToString(), cbWarehouse.SelectedValue.ToString());
                }
                // With a factor, the rate is DefaultRate times the factor as a raw number: 10 × 12
                // gives 120. Without one, DefaultRate is written in the standard numeric format.
                if (UnitConvReciprocal > 0)
                {
                    double DefaultRate = General.Val(dt.Rows[0]["DefaultRate"].ToString());
                    dgvInventory.CurrentRow.Cells["Ccolrate"].Value = (DefaultRate * UnitConvReciprocal);
                }
                else
                    dgvInventory.CurrentRow.Cells["Ccolrate"].Value = General.Val(dt.Rows[0]["DefaultRate"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
               
               double Salesprice = 0;
                // A non-zero price-category price overrides the rate and also brings its discount;
                // zero keeps the default rate and leaves the discount cell as it was.
                Salesprice = new IxdeNex.Masters.Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["productid"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["uniqueid"].Value));
                if (Salesprice != 0)
                {
                    dgvInventory.CurrentRow.Cells["Ccolrate"].Value = Salesprice;
                    double Salesdiscount = 0;
                    Salesdiscount = new IxdeNex.Masters.Products().GetProductPriceCategorySalesDiscount(Convert.ToInt64(dgvInventory.CurrentRow.Cells["productid"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["uniqueid"].Value));
                    dgvInventory.CurrentRow.Cells["Ccoldisc"].Value = Salesdiscount;
                }
                
                dgvInventory.CurrentRow.Cells["DynamicProperties"].Value = dt.Rows[0]["DynamicProperties"].ToString();
                dgvInventory.CurrentRow.Cells["uom"].Value = dt.Rows[0]["UOM"].ToString();
                // UnitConvReciprocal is written only in the purchase-factor branch above;
                // otherwise the cell keeps its earlier value.
                dgvInventory.CurrentRow.Cells["Ccolconversion"].Value = dgvInventory.CurrentRow.Cells["UnitConvReciprocal"].Value;

                
                double BatchrateWithoutTax=0;
                double ColTaxpercentage =0;
                // The "0" prefix turns an empty cell into 0. The rate is treated as tax-inclusive:
                // a rate of 118 at 18% gives a cost of 118 / 1.18 = 100. At 0% the cost cell is
                // left untouched.
                ColTaxpercentage = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["ColTaxpercentage"].Value + "");
                if (ColTaxpercentage>0)
                {
                    BatchrateWithoutTax = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["Ccolrate"].Value + "") / (1 + (ColTaxpercentage / 100));
                    dgvInventory.CurrentRow.Cells["ccolcost"].Value = BatchrateWithoutTax.ToString(ZenbeVia.General.GetNumericFormat());
                }
                // Row headers show 1-based row numbers.
                dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();

                // The cursor moves to the next visible column after cost; when the method returns
                // -1, it moves to the first writable column of the next row.
                int NextColumn = dgvInventory.GetNextVisibleColumn("ccolcost", dgvInventory.Columns["Ccolcost"].Index);
                if (NextColumn != -1)
                {
                    dgvInventory.CurrentCell = dgvInventory[NextColumn, dgvInventory.CurrentCell.RowIndex];
                }
                else
                {
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                }
                // Save is enabled only with add rights, and the main setting below can still
                // switch save, edit and delete off.
                if (ZenbeVia.UserRights.HasAddRight(FormCode))
                    btnSave.Enabled = true;
                if (ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry == false)
                {
                    btnSave.Enabled = false;
                    btnEdit.Enabled = false;
                    btnDelete.Enabled = false;
                }
                dgvInventory.ShowAutoSummary = ShowAutoSummaryTemp;
            }
            else
            {
                dgvInventory.ShowAutoSummary = ShowAutoSummaryTemp;
                if (dt.Rows.Count > 1)
                {
                    return;
                }
                // No match: both code cells are emptied and the cursor goes back to the cell the
                // code was typed in.
                if (dt.Rows.Count == 0)
                {
                    dgvInventory.CurrentRow.Cells["ccolbarcode"].Value = "";
                    dgvInventory.CurrentRow.Cells["ccolproductcode"].Value = "";
                    if (!UseProductCode)
                    {
                        dgvInventory.CurrentCell = dgvInventory["Ccolbarcode", dgvInventory.CurrentCell.RowIndex];
                    }
                    else
                    {
                        dgvInventory.CurrentCell = dgvInventory["ccolproductcode", dgvInventory.CurrentCell.RowIndex];
                    }
                }
            }
        }
        /// <summary>
        /// Finds the selected party in dsPartyMaster by accledgerid and fills its name and address.
        /// The price category follows the party only while that combo is visible, and no match
        /// resets it to the first entry. The filter stays on the table's shared DefaultView after
        /// this runs.
        /// </summary>
        private void cbParty_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
            
            DataView dv = new DataView ();
            DataTable dt = new DataTable();
            dv = dsPartyMaster.Tables[0].DefaultView;
            dv.RowFilter = "accledgerid= " + cbParty.SelectedValue.ToString();
            dt=dv.ToTable ();
            if (dt.Rows.Count > 0)
            {
                txtPartyName.Text = dt.Rows[0]["partyname"].ToString();
                txtAddress.Text = dt.Rows[0]["address"].ToString();
                if (cbPriceCategory.Visible)
                    cbPriceCategory.SelectedValue = dt.Rows[0]["PriceCategoryid"].ToString();
            }
            else
            {
                txtPartyName.Text = "";
                txtAddress.Text = "";
                cbPriceCategory.SelectedIndex = 0;
            }
            }
            catch (Exception )
            {
                ;
            }
        }
        /// <summary>
        /// Returns the selected party's partycode. When no row matches, Rows[0] throws and the
        /// catch turns that into "".
        /// </summary>
        private string GetPartyCode()
        {
            try
            {
                DataView dv = new DataView();
                DataTable dt = new DataTable();
                dv = dsPartyMaster.Tables[0].DefaultView;
                dv.RowFilter = "accledgerid= " + cbParty.SelectedValue.ToString();
                dt = dv.ToTable();
                return dt.Rows[0]["partycode"].ToString();
            }
            catch (Exception )
            {
                ;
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
        /// Leaving the batch grid by any route hides its panel.
        /// </summary>
        private void dgvProductBatches_Leave(object sender, EventArgs e)
        {
            pnlProductBatches.Visible = false;
        }
        private void CreateProductBatch()
        {
        }

        /// <summary>
        /// The form is disposed only after a Yes answer, but the Close action is logged either way.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.General.ShowCloseFormMessage() == DialogResult.Yes)
                this.Dispose();
            ZenbeVia.General.SaveUserActions(VOUCHERTYPE+" "+FORMTYPE, "Close", FormCode,"");
        }

        /// <summary>
        /// Restores the temporarily saved transaction into the grid, then recomputes totals from
        /// the restored rows.
        /// </summary>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            ZenbeVia.General.LoadSavedTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
            CalculateTotal();
            txtData.Visible = false;
        }

        /// <summary>
        /// Prints the voucher identified by InvTransMasterID; any error is dropped.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                PrintVoucher(InvTransMasterID);
            }
            catch (Exception ) { }
        }
    }
}
