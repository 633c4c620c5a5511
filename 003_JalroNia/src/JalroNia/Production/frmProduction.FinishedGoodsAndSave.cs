/*
 * Drives the production form's finished-goods and raw-material grids, from picking a product and
 * batch through costing to saving. Pressing Enter in a product lookup grid loads that product's
 * batches. With one batch the current row is filled at once; with more, a batch list is shown to
 * pick from. Cell edits and row deletions recompute the row total (quantity times rate) and then
 * the finished unit cost, which is the raw-material total plus the damage total, divided by the
 * first finished-good quantity. Saving validates, opens a database transaction, creates batches
 * for new entries, writes the production and then commits or rolls back. Most steps run inside
 * empty catch blocks, so a failure stops that step without any message.
 */
using System;
using System.IO;
using ZenbeVia;
using ZenleTo;
using ZenbeVia.Windows.Forms;
using IxdeNex;
using DevExpress.XtraReports.UI;
using System.Data;
using ValvoLio;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PPR;
using System.Data.Common;

namespace JalroNia.Production
{
    using General = ZenbeVia.General;
    public partial class frmProduction : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Acts only on Enter, and only when the lookup grid has rows. The selected product's
        /// batches are loaded into dgvProductBatches and the row count decides the next step: one
        /// batch is copied straight into the finished-goods row, more than one swaps the product
        /// list for the batch list so the user can pick with Enter, and zero batches does nothing.
        /// </summary>
        private void dgvProduct_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (dgvProduct.Rows.Count > 0)
                {
                    long ProductID = 0;
                    ProductID = System.Convert.ToInt64(dgvProduct.CurrentRow.Cells["ProductID"].Value);
                    LoadProductBatchGrid(ProductID);
                    if (dgvProductBatches.Rows.Count == 1)
                    {
                        ProductBatchDetailsToGrid();
                    }
                    else
                        if (dgvProductBatches.Rows.Count > 1)
                    {
                        pnlProductBatches.Visible = true;
                        dgvProductBatches.Visible = true;
                        dgvProductBatches.Focus();
                        dgvProduct.Visible = false;
                    }
                }
            }
        }

        private void dgvProductBatches_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                ProductBatchDetailsToGrid();
        }

        /// <summary>
        /// Copies the chosen batch's BatchNo and MRP into the current finished-goods row, after
        /// blanking its Autobarcode, and then calls LoadProductDetailsByAutoBarcode(false). The
        /// batch panel is hidden only after these steps succeed.
        /// </summary>
        private void ProductBatchDetailsToGrid()
        {
            try
            {
                dgvFGood.CurrentRow.Cells["Autobarcode"].Value = "";
                int RB = 0;
                // When the batch grid has no current row, the exception is swallowed and RB stays
                // 0, so the first batch is used. This also covers the single-batch path from
                // dgvProduct_KeyDown, where row 0 is the only batch.
                try
                {
                    RB = dgvProductBatches.CurrentRow.Index;
                }
                catch (Exception ex)
                {
                }
                dgvFGood.CurrentRow.Cells["BatchNo"].Value = dgvProductBatches.Rows[RB].Cells["BatchNo"].FormattedValue.ToString();
                dgvFGood.CurrentRow.Cells["MRP"].Value = dgvProductBatches.Rows[RB].Cells["MRP"].FormattedValue.ToString();
                LoadProductDetailsByAutoBarcode(false);
                dgvFGood.Focus();
                pnlProductBatches.Visible = false;
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Raw-material counterpart of ProductBatchDetailsToGrid. BatchID takes the value of the
        /// batch grid's ProductID column, and the shared pnlProducts panel is hidden afterwards.
        /// </summary>
        private void ProductBatchToRawMaterialGrid()
        {
            try
            {
                int RB = 0;
                try
                {
                    RB = dgvRmPrdBatch.CurrentRow.Index;
                }
                catch (Exception ex)
                {
                }
                dgvRawMat.CurrentRow.Cells["Autobarcode"].Value = "";
                dgvRawMat.CurrentRow.Cells["BatchNo"].Value = dgvRmPrdBatch.Rows[RB].Cells["BatchNo"].FormattedValue.ToString();
                dgvRawMat.CurrentRow.Cells["BatchID"].Value = dgvRmPrdBatch.Rows[RB].Cells["ProductID"].FormattedValue.ToString();
                LoadRawMaterialByAutoBarcode(false);
                dgvRawMat.Focus();
                pnlProducts.Visible = false;
            }
            catch (Exception ex)
            {
            }
        }

        private void dgvFGood_Scroll(object sender, ScrollEventArgs e)
        {
            txtData.Visible = false;
        }

        private void dgvFGood_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            CalculateRowAmount();
        }

        /// <summary>
        /// Recomputes the current finished-goods row total and then the finished unit cost. Rows
        /// with no barcode are skipped. Example: FgQty 4 and FgPURate 12.5 give FgTotal 50,
        /// formatted with the application's numeric format.
        /// </summary>
        void CalculateRowAmount()
        {
            try
            {
                if (dgvFGood.CurrentRow.Cells["FgBarCode"].Value == null || dgvFGood.CurrentRow.Cells["FgItemName"].Value == (object)"") return;
                double qty = ZenbeVia.General.Val(dgvFGood.CurrentRow.Cells["FgQty"].FormattedValue.ToString());
                double Cost = ZenbeVia.General.Val(dgvFGood.CurrentRow.Cells["FgPURate"].FormattedValue.ToString());
                double Amount = qty * Cost;
                dgvFGood.CurrentRow.Cells["FgTotal"].Value = Amount.ToString(ZenbeVia.General.GetNumericFormat());
                // The auto summary is switched on only long enough to recalculate the footer
                // totals, then switched off again.
                dgvFGood.ShowAutoSummary = true;
                dgvFGood.CalculateAutoSummary();
                dgvFGood.ShowAutoSummary = false;
                CalculateFinishedGoodsCOst();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Raw-material amount is quantity times the rate.
        /// </summary>
        void CalculateMaterialRowAmount()
        {
            // Same steps as CalculateRowAmount, using the Rm columns of dgvRawMat. It also
            // refreshes the finished unit cost, because raw-material totals feed into it.
            try
            {
                if (dgvRawMat.CurrentRow.Cells["RmBarCode"].Value == null || dgvRawMat.CurrentRow.Cells["RmItemName"].Value == (object)"") return;
                double qty = ZenbeVia.General.Val(dgvRawMat.CurrentRow.Cells["RmQty"].FormattedValue.ToString());
                double Cost = ZenbeVia.General.Val(dgvRawMat.CurrentRow.Cells["RmPURate"].FormattedValue.ToString());
                double Amount = qty * Cost;
                dgvRawMat.CurrentRow.Cells["RmTotal"].Value = Amount.ToString(ZenbeVia.General.GetNumericFormat());
                dgvRawMat.ShowAutoSummary = true;
                dgvRawMat.CalculateAutoSummary();
                dgvRawMat.ShowAutoSummary = false;
                CalculateFinishedGoodsCOst();
            }
            catch (Exception ex)
            {
            }
        }

        private void CalculateFinishedGoodsCOst()
        {
            double QueryResult = 0, finishedUnitCost = 0;
            if (Convert.ToDouble(dgvFGood.Rows[0].Cells["FgQty"].FormattedValue.ToString()) > 0)
            {
                QueryResult = (dgvRawMat.CalculateColumnSum("RmTotal") + dgvDamage.CalculateColumnSum("DMGTotal")) / Convert.ToDouble(dgvFGood.Rows[0].Cells["FgQty"].FormattedValue.ToString());
                lblFinishedUnitCost.Text = "Finished Unit Cost : " + QueryResult.ToString(ZenbeVia.General.GetNumericFormat());
            }
            else
            {
                QueryResult = dgvRawMat.CalculateColumnSum("RmTotal") + dgvDamage.CalculateColumnSum("DMGTotal");
                lblFinishedUnitCost.Text = "Finished Unit Cost : " + QueryResult.ToString(ZenbeVia.General.GetNumericFormat());
            }
            finishedUnitCost = QueryResult;
            // The computed cost is written back as the purchase rate only when exactly one
            // finished-good row is filled and the cost is positive. With several finished goods,
            // rates are left to the user.
            if (dgvFGood.FirstFreeRow == 1 && QueryResult > 0)
            {
                dgvFGood.Rows[0].Cells["FgPURate"].Value = QueryResult.ToString();
            }
        }

        private void dgvProductBatches_Leave(object sender, EventArgs e)
        {
            pnlProductBatches.Visible = false;
        }

        /// <summary>
        /// Runs only while the ProductName column is being edited, and mirrors the typed text into
        /// the cell. Non-blank text searches manufacturable products and shows distinct rows of six
        /// columns in a panel placed just below the current cell. The product list is shown and the
        /// batch list hidden in that panel. Blank text hides the panel.
        /// </summary>
        private void txtRmData_TextChanged(object sender, EventArgs e)
        {
            string strColumnName = dgvRawMat.Columns[dgvRawMat.CurrentCell.ColumnIndex].Name;
            if (strColumnName == "ProductName")
            {
                dgvRawMat.CurrentCell.Value = txtRmData.Text;
                if (txtRmData.Text.Trim() != "")
                {
                    DataTable dtbl = new DataTable();
                    dtbl = new IxdeNex.Masters.Products().GetProductsForManufacture(true, false, txtRmData.Text);
                    dgvRmProduct.DataSource = dtbl.DefaultView.ToTable(true, new string[] { "Productname", "Barcode", "ProductID", "MRP", "RackNo", "CurrentStock" });
                    // The panel's top is the cell's bottom plus the editor box height, so the list
                    // sits under the text box rather than over it.
                    pnlProducts.Top = txtRmData.Height + dgvRawMat.GetCellDisplayRectangle(dgvRawMat.CurrentCell.ColumnIndex, dgvRawMat.CurrentCell.RowIndex, true).Bottom;
                    pnlProducts.Left = dgvRawMat.GetCellDisplayRectangle(dgvRawMat.CurrentCell.ColumnIndex, dgvRawMat.CurrentCell.RowIndex, true).Left;
                    pnlProducts.Visible = dgvRmProduct.Visible = true;
                    pnlProducts.BringToFront();
                    dgvRmProduct.Width = pnlProducts.Width;
                    dgvRmPrdBatch.Visible = false;
                    dgvRmProduct.Columns["Productname"].Width = Convert.ToInt32(dgvRmProduct.Width * .5);
                    dgvRmProduct.Columns["RackNo"].Width = Convert.ToInt32(dgvRmProduct.Width * .3);
                    dgvRmProduct.Columns["MRP"].Visible = false;
                }
                else
                {
                    pnlProducts.Visible = false;
                }
            }
        }

        private void dgvRmPrdBatch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                ProductBatchToRawMaterialGrid();
        }

        /// <summary>
        /// Raw-material version of dgvProduct_KeyDown. Product and batch grids share pnlProducts,
        /// so with several batches the panel stays visible and only the inner grids are swapped.
        /// </summary>
        private void dgvRmProduct_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (dgvRmProduct.Rows.Count > 0)
                {
                    long ProductID = 0;
                    ProductID = System.Convert.ToInt64(dgvRmProduct.CurrentRow.Cells["ProductID"].Value);
                    LoadProdBratchRmGrid(ProductID);
                    if (dgvRmPrdBatch.Rows.Count == 1)
                    {
                        ProductBatchToRawMaterialGrid();
                    }
                    else
                        if (dgvRmPrdBatch.Rows.Count > 1)
                    {
                        pnlProducts.Visible = true;
                        dgvRmPrdBatch.Visible = true;
                        dgvRmPrdBatch.Focus();
                        dgvRmProduct.Visible = false;
                    }
                }
            }
        }

        private void dgvRawMat_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            CalculateMaterialRowAmount();
        }

        /// <summary>
        /// Deleting through the Del column moves the current cell to the same row index, so
        /// CalculateRowAmount then recomputes the row that moved up into that place.
        /// </summary>
        private void dgvFGood_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvFGood.Columns[e.ColumnIndex].Name == "Del")
            {
                DeleteRow(e.RowIndex, ref dgvFGood);
                CalculateRowAmount();
            }
        }

        /// <summary>
        /// Removes the row and appends one blank row, so the grid keeps its row count. Header
        /// numbers are then renumbered from the deleted position down to the first row whose Del
        /// cell is empty. Example: deleting index 2 of five filled rows relabels the rows now at
        /// indexes 2 to 3 as 3 and 4. The cursor goes to the first writable column of the same
        /// index, and footer totals are refreshed.
        /// </summary>
        private void DeleteRow(int Row, ref ZenbeVia.Windows.Forms.DataGridView dgv)
        {
            try
            {
                dgv.Rows.RemoveAt(Row);
                dgv.Rows.Add(1);
                for (int i = Row; i < dgv.Rows.Count; i++)
                {
                    if (dgv.Rows[i].Cells["Del"].FormattedValue.ToString() == "")
                        break;

                    dgv.Rows[i].HeaderCell.Value = (i + 1).ToString();
                }
                dgv.CurrentCell = dgv[dgv.FirstVisibleWritableColumnIndex, Row];
                dgv.CalculateAutoSummary();
            }
            catch (Exception ex)
            {
            }
        }

        private void dgvRawMat_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvRawMat.Columns[e.ColumnIndex].Name == "Del")
            {
                DeleteRow(e.RowIndex, ref dgvRawMat);
                CalculateMaterialRowAmount();
            }
        }

        /// <summary>
        /// Simulates a Down key press on txtVrNumber_KeyUp, passing the button as the sender.
        /// </summary>
        private void upDownBtn_DownClick(object myObject, string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Down));
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Simulates an Up key press on txtVrNumber_KeyUp, passing the button as the sender.
        /// </summary>
        private void upDownBtn_UpClick(object myObject, string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Up));
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Turns on the raw-material stock check when the settings file exists under the
        /// application's Settings folder. It only ever sets the flag to true, never clears it.
        /// </summary>
        private void BlockNegativeStockOnProduction()
        {
            try
            {
                FileInfo fi = new FileInfo(Application.StartupPath + "\\Settings\\BlockNgtStckRM.SET");
                if (fi.Exists)
                {
                    blockNegativeStockRawmaterial = true;
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Returns false and shows a message on the first failing rule. A transaction date rejected
        /// by ValiddateTransactionDate (result 0) fails first. After that, when stock blocking is
        /// on, each filled raw-material row is checked against its current stock.
        /// </summary>
        private bool Validate()
        {
            if (ZenbeVia.General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0)
            {
                ZenbeVia.General.ShowMessageBox("Transaction Date Not Set is in Closed Financial Year..!", "",
                   MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1,
                   MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            if (blockNegativeStockRawmaterial)
            {
                for (int i = 0; i < dgvRawMat.FirstFreeRow; i++)
                {
                    // Only the added quantity is checked: the old quantity kept in the Qty cell's
                    // Tag is subtracted, and the difference is converted to base units. Example:
                    // Qty 10, Tag 4 and unit factor 12 give 72; with a CurrentStock of 60, the row
                    // is rejected.
                    double qtyInPcs = ZenbeVia.General.Val(dgvRawMat.Rows[i].Cells["Qty"].FormattedValue);
                    double oldQty = ZenbeVia.General.Val(dgvRawMat.Rows[i].Cells["Qty"].Tag);
                    qtyInPcs -= oldQty;
                    double UnitQty = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvRawMat.Rows[i].Cells["UnitSym"].Value.ToString()), Convert.ToInt32(dgvRawMat.Rows[i].Cells["BaseUnit"].Value.ToString()));
                    qtyInPcs = qtyInPcs * UnitQty;
                    double Stock = ZenbeVia.General.Val(dgvRawMat.Rows[i].Cells["CurrentStock"].FormattedValue);
                    if (qtyInPcs > Stock)
                    {
                        ZenbeVia.General.ShowMessageBox("RawMaterial Qty Exceeding Actual Stock in Row No : " + (i + 1) + ",Try to adjust Qty..! ", "",
                   MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1,
                   MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Validation happens before the transaction opens, so a rejected save touches nothing. A
        /// new production creates batches and then saves, and it is the only path that logs a user
        /// action. An edit only saves. Either path commits and resets the form when Save returns a
        /// positive value, and rolls back otherwise. The result of CreateBatch is not checked.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (Validate())
            {
                DB.BeginTrans("");
                if (!isEdit)
                {
                    CreateBatch();
                    long Result = Save();
                    if (Result > 0)
                    {
                        DB.CommitTrans();
                        ClearControls();
                        GetNextVrNo();
                        General.SaveUserActions("New Production,Vr No : " + txtVrPrefix.Text + txtVrNumber.Text, "Production-New", FormCode, "");
                        isEdit = false;
                    }
                    else
                    {
                        DB.RollbackTrans();
                    }
                }
                else
                {
                    long Result = Save();
                    if (Result > 0)
                    {
                        DB.CommitTrans();
                        ClearControls();
                        GetNextVrNo();
                        isEdit = false;
                    }
                    else
                    {
                        DB.RollbackTrans();
                    }
                }
            }
        }

        /// <summary>
        /// Walks the finished-goods rows, excluding the grid's last row, and stops at the first row
        /// with no PSalesProductID. Each product's standard purchase price is set to its unit cost
        /// for that batch and base unit, in the selected warehouse or in warehouse 1 when
        /// warehouses are off. Per-row results are ignored.
        /// </summary>
        private void UpdatePurchasePrice()
        {
            try
            {
                for (int i = 0; i < dgvFGood.Rows.Count - 1; i++)
                {
                    if (dgvFGood.Rows[i].Cells["PSalesProductID"].FormattedValue.ToString() == "")
                        break;

                    IxdeNex.Masters.Products BusinessObject = new IxdeNex.Masters.Products();
                    BusinessObject.ProductID = System.Convert.ToInt64(dgvFGood.Rows[i].Cells["PSalesProductID"].Value);
                    BusinessObject.StdPurchasePrice = ZenbeVia.General.Val(dgvFGood.Rows[i].Cells["PSalesUnitCost"].FormattedValue);
                    BusinessObject.ProductBatchID = System.Convert.ToInt64(dgvFGood.Rows[i].Cells["PSalesBatchId"].Value);
                    BusinessObject.UnitID = System.Convert.ToInt32(dgvFGood.Rows[i].Cells["BaseUnit"].Value);
                    if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                    {
                        BusinessObject.WarehouseID = Convert.ToInt64("" + cbWarehouse.SelectedValue);
                    }
                    else
                        BusinessObject.WarehouseID = 1;
                    long Result = BusinessObject.UpdatePurchasePriceFromProdution();
                    if (Result > 0)
                    {
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Saves a new batch only for rows whose PSalesUpdatedCostWithBatch cell reads "private",
        /// and stops at the first row with an empty Barcode. Shelf 1, the default brand and today's
        /// opening date are fixed.
        /// </summary>
        private void CreateBatch()
        {
            try
            {
                for (int i = 0; i < dgvFGood.Rows.Count - 1; i++)
                {
                    if (dgvFGood.Rows[i].Cells["Barcode"].FormattedValue.ToString() == "")
                        break;
                    if (dgvFGood.Rows[i].Cells["PSalesUpdatedCostWithBatch"].FormattedValue.ToString() == "private")
                    {
                        IxdeNex.Masters.Products BusinessObject = new IxdeNex.Masters.Products();
                        BusinessObject.ProductID = System.Convert.ToInt64(dgvFGood.Rows[i].Cells["PSalesProductID"].Value);
                        BusinessObject.StdPurchasePrice = ZenbeVia.General.Val(dgvFGood.Rows[i].Cells["PSalesUnitCost"].FormattedValue);
                        BusinessObject.StdSalesPrice = ZenbeVia.General.Val(dgvFGood.Rows[i].Cells["PSalesPrice"].FormattedValue);
                        BusinessObject.MRP = ZenbeVia.General.Val(dgvFGood.Rows[i].Cells["MRP"].FormattedValue);
                        BusinessObject.ShelfID = 1;
                        BusinessObject.BrandID = ZenbeVia.Settings.InventorySettings.defaultBrand;
                        BusinessObject.MfgDate = Convert.ToDateTime(dgvFGood.Rows[i].Cells["MFGDate"].Value);
                        BusinessObject.ExpiryDate = Convert.ToDateTime(dgvFGood.Rows[i].Cells["ExpDate"].Value);
                        BusinessObject.BatchNo = dgvFGood.Rows[i].Cells["BatchNo"].Value.ToString();
                        BusinessObject.OpeningDate = System.DateTime.Today;
                        BusinessObject.WarrantyPeriod = "";
                        BusinessObject.PartNumber = "";
                        BusinessObject.SupplierLedgerID = 0;
                        if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                        {
                            BusinessObject.WarehouseID = Convert.ToInt64("" + cbWarehouse.SelectedValue);
                        }
                        else
                            BusinessObject.WarehouseID = 1;
                        BusinessObject.IsActive = true;
                        BusinessObject.Specification = "";
                        if (BusinessObject.SaveBatch() > 0)
                        {
                            // On success the row takes the new batch's barcode and ID, and the
                            // flag becomes "false", so a repeated call does not create the batch
                            // twice.
                            dgvFGood.Rows[i].Cells["Barcode"].Value = BusinessObject.AutoBarcode.ToString();
                            dgvFGood.Rows[i].Cells["PSalesBatchId"].Value = BusinessObject.ProductBatchID.ToString();
                            dgvFGood.Rows[i].Cells["PSalesUpdatedCostWithBatch"].Value = "false";
                            dgvFGood.ShowAutoSummary = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Returns 1 only when both the master and its details are saved, and -1 otherwise. The
        /// optional price update runs first, within the caller's open transaction, so a later
        /// rollback also covers it.
        /// </summary>
        private long Save()
        {
            long Result = -1;
            if (chkUpdateCost.Checked)
            {
                UpdatePurchasePrice();
            }
            long TransID = SaveInvTranMaster();
            if (TransID > 0)
            {
                if (SaveInvTransDetails(TransID) > 0)
                {
                    return 1;
                }
            }
            else
            {
            }
            return Result;
        }
    }
}
