/*
 * Handles the item master form's save button, its quick-create buttons for lookups, loading a
 * selected batch into the editors, and building the multi-unit rate grid. Saving checks the
 * fields, opens a database transaction, and calls Edit or Save. Commit happens before
 * SaveOtherFeatures runs, so the follow-up dialogs and updates fall outside that transaction.
 * Clicking a batch row fills the editors from its cells through LoadBatchDetailsToCOntrols and
 * reloads the multi-unit and multi-rate data. The rate grid gets one row for each price category
 * and unit, counted through the shared Gridind field.
 */
using ZenbeVia;
using JalroNia.Inventory.Masters;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Management;
using System.Windows.Forms;

namespace JalroNia.Inventory.Masters
{
    using General = ZenbeVia.General;
    public partial class frmItems : ZenbeVia.Windows.Forms.Form
    {


        #region Events
        /// <summary>
        /// Edit and Save report success with a nonzero return. On failure the transaction is rolled
        /// back and Msg is shown if one of them set it.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Msg is cleared first so that a message left from an earlier attempt is not shown for
            // this one.
            Msg = "";
            try
            {
                // Errors while stopping the webcam are ignored so that they cannot block the save.
                if (IsWebCamStarted == true) { webcam.Stop(); }
            }
            catch (Exception)
            { }
            try { 
            if (ValidateControls())
            {                   
                // The transaction starts only after ValidateControls passes, so a failed
                // validation leaves nothing to roll back.
                DB.BeginTrans();
                if (isEdit == true)
                {
                    if (Edit() != 0)
                    {
                        DB.CommitTrans();

                        // This runs after CommitTrans. A failure inside it cannot undo the saved
                        // item, and it reaches the outer catch instead.
                        SaveOtherFeatures();

                            if (!chkShowProductDetailsAfterSave.Checked)
                                ClearControls();
                            if (isCloseForm)
                            { this.Dispose(); ; this.Close(); }
                        // This is logged after the optional Close, using the text of the selected
                        // item.
                        General.SaveUserActions("Updated Item Details-> " + cbItemName.GetItemText(cbItemName.SelectedItem), "إعادة", "0", "");
                                btnSave.Enabled = false;
                    }
                    else
                    {
                        DB.RollbackTrans();

                        if (Msg != "")
                        {
                            General.ShowMessageBox(Msg);
                        }
                        cbItemName.Focus();
                            General.SaveUserActions("Updating Item Details-> " + cbItemName.Text + ", codeChanges is NO", "إعادة", "0", "");
                        }
                }
                else
                {
                    if (Save() != 0)
                    {
                        DB.CommitTrans();                       
                        SaveOtherFeatures();
                        General.SaveUserActions("Create New Item -> " + cbItemName.Text, "", FormCode, "");
                            // Show the actual product code
                            txtAutoBarcode.Text = obj.AutoBarcode.ToString();


                            // When the checkbox is clear, the form is reset and the product list
                            // is refreshed so the new item appears in the name combo.
                            if (!chkShowProductDetailsAfterSave.Checked)
                            {
                                ClearControls();
                                cbItemName.Select();
                                cbItemName.RefreshProducts();
                                
                            }
                                btnSave.Enabled = false;
                        }
                    else
                    {
                        DB.RollbackTrans();
                        if (Msg != "")
                            General.ShowMessageBox(Msg);
                        else
                            General.ShowErrorMessage("Error while saving Item Details", MultiLang.GetLangText(1040), MultiLang.GetLangText(1029), MultiLang.GetLangText(1000));
                        General.SaveUserActions("Adding Item Details-> " + cbItemName.Text, "", FormCode, "");
                    }

                }
            }
        }
            catch (Exception ex)
            {
                // The rollback is wrapped because the exception may come after CommitTrans, or
                // before BeginTrans, where a rollback can itself throw. The original message is
                // still shown.
                try { DB.RollbackTrans(); } catch (Exception) { }
                General.ShowMessageBox(ex.Message);
            }
        }

        /// <summary>
        /// Reads obj.ProductBatchID, obj.ProductID, obj.ProductCode and obj.BasicUnitID, so it must
        /// run after Edit or Save has set them. Each step is an independent follow-up that a
        /// checkbox, the database ID or the item type selects.
        /// </summary>
        private void SaveOtherFeatures()
        {
            if (chkMultiBarcode.Checked == true)
            {
                ShowProductMultiBarcodeForm(obj.ProductBatchID, cbItemName.Text);
            }            
            // The rate update from the multi-rate grid runs only when the database ID is this one
            // value.
            if (General.DBID_VALUE == "301117")
            {
                UpdateItemStdRateFromMultiRateGrid_Garrirel(obj.ProductBatchID);
            }
            if (chkFlavor.Checked == true)
            {
                showProductFlavor(obj.ProductID);
            }

            // The kit raw-materials dialog opens only when the item type text equals this exact
            // label.
            if (cbItemType.Text== "مواد خام")
            {
                showkitRawMaterials(obj.ProductID, obj.ProductCode, obj.BasicUnitID, false);
            }
        }

        /// <summary>
        /// The same pattern is used for the unit, tax category, warehouse and brand buttons. A
        /// modal dialog may store a new ID in a NewCreated field, the combo is refreshed, and that
        /// ID is selected and reset to 0 so a later dialog that creates nothing does not reselect
        /// it.
        /// </summary>
        private void btnItemGroup_Click(object sender, EventArgs e)
        {
            // The form passes itself so that the dialog can report the group it created back to
            // it.
            frmProductGroup ProductGroupFrm = new frmProductGroup(true, this);
            ProductGroupFrm.ShowDialog();
            cbItemGroup.RefreshProductGroups();
            if (NewCreatedProductGpID != 0)
            {
                cbItemGroup.SelectedValue = NewCreatedProductGpID;
                NewCreatedProductGpID = 0;
            }
            cbItemGroup.Select();
        }

        private void btnUnit_Click(object sender, EventArgs e)
        {
            frmUnitofMeasure UnitFrm = new frmUnitofMeasure(true, this);
            UnitFrm.ShowDialog();
            cbUnit.RefreshUnits();
            if (NewCreatedUnitID != 0)
            {
                cbUnit.SelectedValue = NewCreatedUnitID;
                // The unit combos are refreshed before cbUnit1 is set, so the new unit is in the
                // first multi-unit combo's list.
                RefreshAllUnitCombo();
                cbUnit1.SelectedValue = cbUnit.SelectedValue;
                NewCreatedUnitID = 0;
            }
            cbUnit.Select();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            TaxCategory TaxCat = new TaxCategory(true, this);
            TaxCat.ShowDialog();
            cbTaxCategory.RefreshTaxCategory();
            if (NewCreatedTaxCatID != 0)
            {
                cbTaxCategory.SelectedValue = NewCreatedTaxCatID;
                NewCreatedTaxCatID = 0;
            }
            cbTaxCategory.Select();
        }

        private void btnGodown_Click(object sender, EventArgs e)
        {
            frmWarehouse WarehouseFrm = new frmWarehouse(true, this);
            WarehouseFrm.ShowDialog();
            cbWarehouseCombo.RefreshWarehouse(true);
            if (NewCreatedWarehouseID != 0)
            {
                cbWarehouseCombo.SelectedValue = NewCreatedWarehouseID;
                NewCreatedWarehouseID = 0;
            }
            cbWarehouseCombo.Select();
        }

        private void btnManufacture_Click(object sender, EventArgs e)
        {
            frmBrands BrandFrm = new frmBrands();
            BrandFrm.ShowDialog();
            cbBrands.RefreshBrand();
            if (NewCreatedBrandID != 0)
            {
                cbBrands.SelectedValue = NewCreatedBrandID;
                NewCreatedBrandID = 0;
            }
            cbBrands.Select();
        }

        /// <summary>
        /// The setting is compared in upper case, so any casing of YES or BLOCK matches. With YES
        /// the user is asked; with BLOCK focus goes back to the sales price without asking. For
        /// example, a purchase price of 10 and a sales price of 8 triggers either path. Any other
        /// setting value does nothing.
        /// </summary>
        private void txtSalesPrice_Validated(object sender, EventArgs e)
        {
            
            if (Settings.MainSettings.ShowRateWarnings.ToUpper() == "YES")
            {
                if (General.Val(txtPurPrice.Text) > General.Val(txtSalesPrice.Text))
                {
                    if (General.ShowMessageBox("سعر البيع أقل من سعر الشراء 5" +
                        "هل تريد المواصلة ؟", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    {
                        // Answering No moves focus back to the sales price. Answering Yes keeps
                        // the lower price.
                        txtSalesPrice.Focus();
                        txtMrp.SelectionLength = 0;
                    }
                }
            }
            else if (Settings.MainSettings.ShowRateWarnings.ToUpper() == "BLOCK")
            {
                if (General.Val(txtPurPrice.Text) > General.Val(txtSalesPrice.Text))
                {
                    txtSalesPrice.Focus();
                    txtMrp.SelectionLength = 0;
                }
            }
        }
        

        /// <summary>
        /// This is also called with null arguments from dgvBatches_SelectionChanged, so it must not
        /// use sender or e.
        /// </summary>
        private void dgvBatches_CellClick(object sender, DataGridViewCellEventArgs e)
        {
           

            if (dgvBatches.Rows.Count > 0)
            {
                LoadBatchDetailsToCOntrols();
                // The hold status is loaded only for this one database ID.
                if (General.DBID_VALUE == "271217")
                {
                    GetHoldSatusofSelectedItem();
                }
            }
        }

        /// <summary>
        /// Reads every value from SelectedRows[0], so a row must be selected. Setting
        /// obj.ProductBatchID first is what later saves, the image path and the hold lookup rely
        /// on.
        /// </summary>
        private void LoadBatchDetailsToCOntrols()
        {
            obj.ProductBatchID = Convert.ToInt64("" + dgvBatches.SelectedRows[0].Cells["ProductBatchID"].Value);
            cbWarehouseCombo.SelectedValue = Convert.ToInt64("" + dgvBatches.SelectedRows[0].Cells["WarehouseID"].Value);
            txtSalesPrice.Text = General.Val(dgvBatches.SelectedRows[0].Cells["SalesPrice"].Value).ToString();
            txtMrp.Text = General.Val(dgvBatches.SelectedRows[0].Cells["MRP"].Value).ToString();
            txtPurPrice.Text = General.Val(dgvBatches.SelectedRows[0].Cells["PurPrice"].Value).ToString();
            txtMinSalesPrice.Text = General.Val(dgvBatches.SelectedRows[0].Cells["MinSaleRate"].Value).ToString();
            txtDisplayCost.Text = General.Val(dgvBatches.SelectedRows[0].Cells["ActCost"].Value).ToString();

            // A zero actual cost falls back to showing the purchase price. For example, ActCost 0
            // and PurPrice 12.5 displays 12.5.
            if (General.Val(dgvBatches.SelectedRows[0].Cells["ActCost"].Value) == 0)
            {
                txtDisplayCost.Text = txtPurPrice.Text;
            }

            cbBrands.SelectedValue = Convert.ToInt64("" + dgvBatches.SelectedRows[0].Cells["BrandID"].Value);
            txtManualBarcode.Text = (dgvBatches.SelectedRows[0].Cells["BarCode"].Value).ToString();
            txtAutoBarcode.Text = (dgvBatches.SelectedRows[0].Cells["AutoBarcode"].Value).ToString();
            txtBatch.Text = (dgvBatches.SelectedRows[0].Cells["Batch"].Value).ToString();
            txtOpStock.Text = (dgvBatches.SelectedRows[0].Cells["OpeningStock"].Value).ToString();
            txtPrice2.Text = (dgvBatches.SelectedRows[0].Cells["Sales_Price2"].Value).ToString();
            txtPrice3.Text = (dgvBatches.SelectedRows[0].Cells["Sales_Price3"].Value).ToString();
            txtSpecification.Text = (dgvBatches.SelectedRows[0].Cells["Specification"].Value).ToString();
            // Convert.ToBoolean and Convert.ToDateTime throw on unexpected cell values. Nothing
            // here catches them, so the error reaches the caller.
            chkIsActive.Checked = Convert.ToBoolean(dgvBatches.SelectedRows[0].Cells["IsActive"].Value);
            cbDefSalesUnit.SelectedValue = Convert.ToInt64("" + dgvBatches.SelectedRows[0].Cells["SO_UnitID"].Value);
            cbDefPurchaseUnit.SelectedValue = Convert.ToInt64("" + dgvBatches.SelectedRows[0].Cells["PO_UnitID"].Value);
            cbDefReportUnit.SelectedValue = Convert.ToInt64("" + dgvBatches.SelectedRows[0].Cells["XO_UnitID"].Value);
            dtpExpDate.Value = Convert.ToDateTime(dgvBatches.SelectedRows[0].Cells["BatchExpDate"].Value);
            dtpMnfDate.Value = Convert.ToDateTime(dgvBatches.SelectedRows[0].Cells["BatchManufactureDate"].Value);
            btnBarcode.Visible = true;
            btnFlavor.Visible = true;
            btnCreateNew.Enabled = true;
            if (Settings.InventorySettings.AllowMultiunits)
            {
                InitializeMutiUnitCombo();
                LoadMultiUnits();
            }
            // The default units are assigned again after the multi-unit loading above, so the
            // values from the batch row are the ones left selected.
            cbDefSalesUnit.SelectedValue = Convert.ToInt64("" + dgvBatches.SelectedRows[0].Cells["SO_UnitID"].Value);
            cbDefPurchaseUnit.SelectedValue = Convert.ToInt64("" + dgvBatches.SelectedRows[0].Cells["PO_UnitID"].Value);
            cbDefReportUnit.SelectedValue = Convert.ToInt64("" + dgvBatches.SelectedRows[0].Cells["XO_UnitID"].Value);

            if (UserRights.HasEditRight("Inventory_ItemCreation"))
                btnEdit.Enabled = true;
            // Once a batch is loaded, Save is disabled and Edit is enabled only for users with the
            // edit right, which steers changes to the edit path.
            btnSave.Enabled = false;
            if (Settings.InventorySettings.AllowMultiRate == true)
                LoadMultiRates();
            if (Settings.InventorySettings.UseProductImages)
            {
                try
                {
                    string PhotoPath = Settings.InventorySettings.ProductImagePath;
                    // The image name is built from the branch and batch IDs. For example, branch 2
                    // and batch 15 gives "<path>\2_15.JPG".
                    pbProduct.ImageLocation = (PhotoPath + "\\" + General.BRANCHID + "_" + obj.ProductBatchID + ".JPG");
                    pbProduct.SizeMode = PictureBoxSizeMode.StretchImage;
                }
                catch (Exception)
                {
                }
            }
           
            try
            {
                // FindStringExact returns -1 when no entry matches, which clears the location. A
                // null cell makes ToString throw, and the catch leaves the location unchanged.
                cbLocation.SelectedIndex = cbLocation.FindStringExact(dgvBatches.SelectedRows[0].Cells["Location"].Value.ToString() != "" ? dgvBatches.SelectedRows[0].Cells["Location"].Value.ToString() : "");
            }
            catch (Exception)
            { }

            // Markup is calculated last, so it uses the prices just loaded.
            CalculateMarkup();
        }
        private void dgvBatches_SelectionChanged(object sender, EventArgs e)
        {
            // Selection changes are acted on only while isLoadPrdBatch is true and a row is
            // selected.
            if (isLoadPrdBatch)
                if (dgvBatches.SelectedRows.Count > 0)
                    dgvBatches_CellClick(null, null);
        }
        #endregion

        #region Multi Units
        /// <summary>
        /// Choosing a base unit copies it into cbUnit1 and its labels and clears the text of
        /// cbUnit2 to cbUnit8, so earlier conversion units are not kept for the new base. It also
        /// sets isUnitChanged.
        /// </summary>
        private void cbUnit_SelectedValueChanged(object sender, EventArgs e)
        {

            if (cbUnit.SelectedValue != null)
            {
                cbUnit1.SelectedValue = cbUnit.SelectedValue;
                lblUnit1.Text = cbUnit1.Text;
                lblUnit2.Text = cbUnit1.Text;
                lblUnit3.Text = cbUnit1.Text;
                lblUnit4.Text = cbUnit1.Text;
                lblUnit5.Text = cbUnit1.Text;
                lblUnit6.Text = cbUnit1.Text;
                cbUnit2.Text = ""; ;
                cbUnit3.Text = ""; ;
                cbUnit4.Text = ""; ;
                cbUnit5.Text = ""; ;
                cbUnit6.Text = "";
                cbUnit7.Text = "";
                cbUnit8.Text = "";
                isUnitChanged = true;
            }
        }

        /// <summary>
        /// Returns false when UnitID is already selected in any slot other than Pos. Pos 1 to 10
        /// stands for cbUnit1 to cbUnit10, and 0 stands for the base cbUnit. The "0000" prefix
        /// turns an empty selection into "0000", which is 0. A value of 12 becomes "000012", which
        /// is 12.
        /// </summary>
        private bool ValidateSelectedUnit(int UnitID, int Pos)
        {
            if (Convert.ToInt64("0000" + cbUnit1.SelectedValue) == UnitID && Pos != 1)
                return false;
            else if (Convert.ToInt64("0000" + cbUnit2.SelectedValue) == UnitID && Pos != 2)
                return false;
            else if (Convert.ToInt64("0000" + cbUnit3.SelectedValue) == UnitID && Pos != 3)
                return false;
            else if (Convert.ToInt64("0000" + cbUnit4.SelectedValue) == UnitID && Pos != 4)
                return false;
            else if (Convert.ToInt64("0000" + cbUnit5.SelectedValue) == UnitID && Pos != 5)
                return false;
            else if (Convert.ToInt64("0000" + cbUnit6.SelectedValue) == UnitID && Pos != 6)
                return false;
            else if (Convert.ToInt64("0000" + cbUnit7.SelectedValue) == UnitID && Pos != 7)
                return false;
            else if (Convert.ToInt64("0000" + cbUnit8.SelectedValue) == UnitID && Pos != 8)
                return false;
            else if (Convert.ToInt64("0000" + cbUnit9.SelectedValue) == UnitID && Pos != 9)
                return false;
            else if (Convert.ToInt64("0000" + cbUnit10.SelectedValue) == UnitID && Pos != 10)
                return false;
            else if (Convert.ToInt64("0000" + cbUnit.SelectedValue) == UnitID && Pos != 0)
                return false;
            else
                return true;
        }


        /// <summary>
        /// Matching is by the displayed unit text in the rate grid, not by unit ID.
        /// </summary>
        private bool CheckUnitNameExists(string UnitName)
        {
            for (int i = 0; i < dgvMRates.Rows.Count; i++)
            {
                if (dgvMRates.Rows[i].Cells["Unit"].FormattedValue.ToString() == UnitName)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Appends one row for each price category. Rows are addressed by Gridind, not by the index
        /// Rows.Add returns, so Gridind must equal the grid's row count on entry. For example, with
        /// two categories and Gridind 0, rows 0 and 1 get SlNo 1 and 2, and Gridind ends at 2. A
        /// failure partway leaves the rows already added.
        /// </summary>
        private void LoadMultiRates(string UnitName, int UnitID)
        {
            try
            {
                for (int i = 0; i < dtPriceCat.Rows.Count; i++)
                {
                    dgvMRates.Rows.Add();
                    dgvMRates.Rows[Gridind].Cells["SlNo"].Value = Gridind + 1;
                    dgvMRates.Rows[Gridind].Cells["PriceCategory"].Value = dtPriceCat.Rows[i]["PriceCategoryName"].ToString();
                    dgvMRates.Rows[Gridind].Cells["Unit"].Value = UnitName;
                    dgvMRates.Rows[Gridind].Cells["UnitID"].Value = UnitID;
                    dgvMRates.Rows[Gridind].Cells["PriceCategoryID"].Value = dtPriceCat.Rows[i]["PriceCategoryID"].ToString();
                    Gridind++;
                }
            }
            catch (Exception) { }
        }


        /// <summary>
        /// Because isUnitChanged is set just before it is tested, the body runs on every call.
        /// Duplicates are avoided only by the unit-name check.
        /// </summary>
        private void LoadMaultiRateToGrid()
        {
            isUnitChanged = true;
            if (isUnitChanged)
            {
                if (cbUnit.SelectedValue != null)
                {
                    // Only the base unit and cbUnit2 to cbUnit6 are added here. A unit whose name
                    // is already in the grid is skipped, so repeated calls do not add duplicate
                    // rows.
                    if (!CheckUnitNameExists(cbUnit.Text))
                        LoadMultiRates(cbUnit.Text, Convert.ToInt32(cbUnit.SelectedValue));
                }
                if (cbUnit2.Text != "")
                {
                    if (!CheckUnitNameExists(cbUnit2.Text))
                        LoadMultiRates(cbUnit2.Text, Convert.ToInt32(cbUnit2.SelectedValue));
                }
                if (cbUnit3.Text != "")
                {
                    if (!CheckUnitNameExists(cbUnit3.Text))
                        LoadMultiRates(cbUnit3.Text, Convert.ToInt32(cbUnit3.SelectedValue));
                }
                if (cbUnit4.Text != "")
                {
                    if (!CheckUnitNameExists(cbUnit4.Text))
                        LoadMultiRates(cbUnit4.Text, Convert.ToInt32(cbUnit4.SelectedValue));
                }
                if (cbUnit5.Text != "")
                {
                    if (!CheckUnitNameExists(cbUnit5.Text))
                        LoadMultiRates(cbUnit5.Text, Convert.ToInt32(cbUnit5.SelectedValue));
                }
                if (cbUnit6.Text != "")
                {
                    if (!CheckUnitNameExists(cbUnit6.Text))
                        LoadMultiRates(cbUnit6.Text, Convert.ToInt32(cbUnit6.SelectedValue));
                }
                isUnitChanged = false;

            }
        }

        /// <summary>
        /// Each tab switch first makes sure the rate grid has rows, then loads the summary for the
        /// selected tab when an item is chosen.
        /// </summary>
        private void tabItems_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadMaultiRateToGrid();
            // A second attempt is made when the first left the grid empty.
            if (dgvMRates.Rows.Count == 0)
                LoadMaultiRateToGrid();
            if (cbItemName.SelectedIndex != -1)
            {
                if (tabItems.SelectedTab.Name == "tabTotalSales")
                {
                    ItemTransactionSummary("SA");
                }
                else if (tabItems.SelectedTab.Name == "tabTotalPurchase")
                {
                    ItemTransactionSummary("STOCK");
                }
                else if (tabItems.SelectedTab.Name == "tabStock")
                {
                    ItemStockSummary(-1);
                }
            }
        }




        #endregion

        #region Hold Status

        /// <summary>
        /// Calls the stored procedure with the selected batch and the branch, and reads Qty from
        /// the first returned row. The checkbox is shown only when a row comes back. A Qty above 0
        /// checks it and colours it lime. With no rows, the checkbox is left as it was. Errors,
        /// including a missing result table, are ignored.
        /// </summary>
        private void GetHoldSatusofSelectedItem()
        {
            try
            {
               
                    if (dgvBatches.Rows.Count > 0 && dgvBatches.SelectedRows.Count == 0)
                    {
                        // The first batch row is selected only when no row is selected, so the
                        // status shown is for the row the user clicked.
                        dgvBatches.Rows[0].Selected = true;
                    }
                    DataSet DS = new DataSet();
                    object[,] Params ={
                        { "@ProductBatchID",dgvBatches.SelectedRows[0].Cells["ProductBatchID"].Value},
                        { "@BranchID", General.BRANCHID}
                      };

                    DS = DB.ExecuteQuery_SP("Proc_GetProductHoldStatus", Params);
                
                if (DS.Tables[0].Rows.Count > 0)
                {
                    chkHold.Visible = true;
                    // Convert.ToInt32 throws on a DBNull Qty, and the catch below then leaves the
                    // checkbox unchanged.
                    int HoldQty = Convert.ToInt32(DS.Tables[0].Rows[0]["Qty"]);
                    if (HoldQty > 0)
                    {
                        chkHold.Checked = true;
                        chkHold.BackColor = System.Drawing.Color.Lime;
                    }
                    else
                    {
                        chkHold.Checked = false;
                        chkHold.BackColor = System.Drawing.Color.Transparent;
                    }
                }
            }
            catch (Exception)
            { }
            }
        #endregion
       }
}
