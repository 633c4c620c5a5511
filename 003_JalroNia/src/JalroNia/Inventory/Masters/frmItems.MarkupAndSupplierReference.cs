/*
 * Handles the item form's price update, markup calculation, supplier reference grid, unit ratios,
 * supplier-wise code generation and two checkbox preferences kept on disk. The price update writes
 * each unit's sales price, then the branch price row, and only if that row reports success does it
 * replace the multi-price rows from dgvMRates and reset the form. Supplier references run from
 * LoadSupplierReferenceCodeDetails into dgvSuppliers, are edited through BtnAdd_Click and
 * DeleteRow, and are saved by SaveProductSupplierReference as delete-then-insert for the batch.
 * The markup and display-cost checkbox states are each written to a one-line text file in the
 * working directory and read back by ShowCalculateMarkupValue and ShowDisplayCostOption.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using CydaVo.Masters;
using IxdeNex;
using IxdeNex.Masters;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using JalroNia.Accounts.Masters;
using JalroNia.Inventory.Masters;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using System.Windows.Forms;
using System.Threading;

namespace JalroNia.Inventory.Masters
{
    using Resources = JalroNia.Properties.Resources;
    using General = ZenbeVia.General;
    public partial class frmItems : ZenbeVia.Windows.Forms.Form
    {
        // Update Product Price Only
        private void btnUpdatePrice_Click(object sender, EventArgs e)
        {
            // With no auto barcode the handler returns before any database call.
            if (txtAutoBarcode.Text == "") return;

            try
            {
                Products pObj = new Products();

                // Sales Unit Price
                pObj.UpdateProductUnitSPrice(obj.ProductBatchID, Convert.ToInt32(cbUnit.SelectedValue), Convert.ToDouble("0" + txtSalesPrice.Text), "");
                // The first unit's price is always written; units 2 to 10 only when their combo's
                // value is above zero, each with its own remarks. The "0" prefix turns empty text
                // into "0", so a blank price saves as 0, while "12.5" becomes "012.5", which is
                // still 12.5.
                if (Convert.ToInt32(cbUnit2.SelectedValue) > 0) pObj.UpdateProductUnitSPrice(obj.ProductBatchID, Convert.ToInt32(cbUnit2.SelectedValue), Convert.ToDouble("0" + txtPrice2.Text), txtUnitRemarks2.Text);
                if (Convert.ToInt32(cbUnit3.SelectedValue) > 0) pObj.UpdateProductUnitSPrice(obj.ProductBatchID, Convert.ToInt32(cbUnit3.SelectedValue), Convert.ToDouble("0" + txtPrice3.Text), txtUnitRemarks3.Text);
                if (Convert.ToInt32(cbUnit4.SelectedValue) > 0) pObj.UpdateProductUnitSPrice(obj.ProductBatchID, Convert.ToInt32(cbUnit4.SelectedValue), Convert.ToDouble("0" + txtPrice4.Text), txtUnitRemarks4.Text);
                if (Convert.ToInt32(cbUnit5.SelectedValue) > 0) pObj.UpdateProductUnitSPrice(obj.ProductBatchID, Convert.ToInt32(cbUnit5.SelectedValue), Convert.ToDouble("0" + txtPrice5.Text), txtUnitRemarks5.Text);
                if (Convert.ToInt32(cbUnit6.SelectedValue) > 0) pObj.UpdateProductUnitSPrice(obj.ProductBatchID, Convert.ToInt32(cbUnit6.SelectedValue), Convert.ToDouble("0" + txtPrice6.Text), txtUnitRemarks6.Text);
                if (Convert.ToInt32(cbUnit7.SelectedValue) > 0) pObj.UpdateProductUnitSPrice(obj.ProductBatchID, Convert.ToInt32(cbUnit7.SelectedValue), Convert.ToDouble("0" + txtPrice7.Text), txtUnitRemarks7.Text);
                if (Convert.ToInt32(cbUnit8.SelectedValue) > 0) pObj.UpdateProductUnitSPrice(obj.ProductBatchID, Convert.ToInt32(cbUnit8.SelectedValue), Convert.ToDouble("0" + txtPrice8.Text), txtUnitRemarks8.Text);
                if (Convert.ToInt32(cbUnit9.SelectedValue) > 0) pObj.UpdateProductUnitSPrice(obj.ProductBatchID, Convert.ToInt32(cbUnit9.SelectedValue), Convert.ToDouble("0" + txtPrice9.Text), txtUnitRemarks9.Text);
                if (Convert.ToInt32(cbUnit10.SelectedValue) > 0) pObj.UpdateProductUnitSPrice(obj.ProductBatchID, Convert.ToInt32(cbUnit10.SelectedValue), Convert.ToDouble("0" + txtPrice10.Text), txtUnitRemarks10.Text);

                // Passes sales price, minimum sales price and prices 2 and 3, with zeros for the
                // two other slots. Only a positive result lets the steps below run.
                int Res = pObj.UpdateBranchWiseProductPrice(obj.ProductBatchID,
                    General.Val(txtSalesPrice.Text), General.Val(txtMinSalesPrice.Text),
                    General.Val(txtPrice2.Text), 0, General.Val(txtPrice3.Text), 0);

                // When Res is zero or less, the unit prices above stay written, but the log entry,
                // the multi-price rows and the form reset are skipped.
                if (Res > 0)
                {
                    // Save User History
                    if (txtAutoBarcode.Text != "") General.SaveUserActions("Updated Product : " + txtAutoBarcode.Text + "Sales Price 1: " + txtSalesPrice.Text + " : Sales Price 2: " + txtPrice2.Text + ": Sales Price 3: " + txtPrice3.Text, "", "", "");

                    // Multi Price
                    ProductPrices obj = new ProductPrices();
                    // This local obj hides the form's field obj, so the product being edited is
                    // reached through this.obj.
                    obj.ProductBatchID = this.obj.ProductBatchID;
                    // Every stored multi-price for the batch is removed before the grid is saved,
                    // so after this loop the grid rows are the whole set.
                    obj.DeleteMultiPrices();

                    for (int i = 0; i < dgvMRates.Rows.Count; i++)
                    {
                        // One object is reused for every row, so the ID is set back to 0 before
                        // each Save.
                        obj.ProductMultiPriceID = 0;
                        // A blank category cell becomes "0" and converts to 0.
                        obj.PriceCategoryID = Convert.ToInt32("0" + dgvMRates.Rows[i].Cells["mPriceCategoryID"].Value);
                        obj.ProductBatchID = this.obj.ProductBatchID;
                        obj.UnitID = Convert.ToInt32(dgvMRates.Rows[i].Cells["mUnit"].Value);
                        obj.PurchasePrice = General.Val(dgvMRates.Rows[i].Cells["mPurPrice"].Value);
                        obj.SalesPrice = General.Val(dgvMRates.Rows[i].Cells["mSalesPrice"].Value);
                        obj.DiscountPerc = General.Val(dgvMRates.Rows[i].Cells["mDiscountPerc"].Value);

                        // Rows whose purchase price, sales price and discount add up to zero, such
                        // as fully blank rows, are not saved.
                        if (obj.PurchasePrice + obj.SalesPrice + obj.DiscountPerc > 0)
                        {
                            obj.Save();
                        }
                    }

                    // After a successful update the form is cleared and both the update and edit
                    // actions are switched off.
                    ClearControls();
                    btnUpdatePrice.Visible = false;
                    btnUpdatePrice.Enabled = false;
                    btnEdit.Enabled = false;
                }
            }
            catch (Exception ErrException)
            {
            }
        }

        private void BtnKitRawmaterials_Click(object sender, EventArgs e)
        {
            // Opens the kit bill of materials in edit mode for the current product and its basic
            // unit.
            showkitRawMaterials(obj.ProductID,obj.ProductCode,obj.BasicUnitID , true);
        }

        private void showkitRawMaterials(long ProductID, string ProductCode,long UnitID,bool IsEdit)
        {
            // ShowDialog is modal, so this returns only once the bill of materials window closes.
            new frmKitBillofMaterials(ProductID, ProductCode,UnitID, IsEdit).ShowDialog();
        }

        private void TxtMarkupPerc_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                double PurPrice = 0, MarkupPerc = 0, SPrice = 0;

                PurPrice = General.Val(txtPurPrice.Text);
                MarkupPerc = General.Val(txtMarkupPerc.Text);
                // Sales price is purchase price plus the markup share, e.g. purchase 80 with
                // markup 25 gives 80 + 20 = 100.
                SPrice = PurPrice + ((PurPrice * MarkupPerc) / 100);

                // With no purchase price the sales box is left untouched.
                if (PurPrice > 0)
                {
                    txtSalesPrice.Text = SPrice.ToString(General.GetNumericFormat());
                }
            }
            catch (Exception ErrException)
            {
            }
        }

        /// <summary>
        /// Works the markup back from purchase and sales price: 80 and 100 give (100 − 80) / 80 ×
        /// 100 = 25. Since both directions run on KeyUp, setting the other box's Text from code
        /// raises no key event and the two handlers do not call each other.
        /// </summary>
        private void CalculateMarkup()
        {
            try
            {
                double PurPrice = 0, MarkupPerc = 0, SPrice = 0;

                PurPrice = General.Val(txtPurPrice.Text);
                SPrice = General.Val(txtSalesPrice.Text);

                // A zero purchase price is skipped, so there is no division by zero.
                if (PurPrice > 0)
                {
                    MarkupPerc = ((SPrice - PurPrice) / PurPrice) * 100;
                    // Rounded to 5 decimals so repeating results such as 1/3 show a short value.
                    MarkupPerc = Math.Round(MarkupPerc, 5);
                    txtMarkupPerc.Text = MarkupPerc.ToString();
                }
            }
            catch (Exception ErrException)
            {
            }
        }

        private void TxtSalesPrice_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            CalculateMarkup();
        }

        private void ChkCalculateMarkup_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter sw;
                // The file is overwritten on each change with "True" or "False" and read back by
                // ShowCalculateMarkupValue.
                sw = new StreamWriter("BriterelProductMarkup.py");
                sw.WriteLine(chkCalculateMarkup.Checked.ToString());
                sw.Close();
            }
            catch (Exception ErrException)
            {
            }
        }

        private void ShowCalculateMarkupValue()
        {
            try
            {
                string TExt = "";

                StreamReader sr;
                // A missing file throws; the catch leaves the checkbox and markup controls as they
                // were.
                sr = new StreamReader("BriterelProductMarkup.py");
                TExt = sr.ReadLine();
                sr.Close();

                chkCalculateMarkup.Checked = Convert.ToBoolean(TExt);

                // A checked state shows the markup label and box; an unchecked state does not hide
                // them here.
                if (chkCalculateMarkup.Checked)
                {
                    lblMarkupPerc.Visible = txtMarkupPerc.Visible = true;
                }
            }
            catch (Exception ErrException)
            {
            }
        }

        private void CbItemGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The group's markup is loaded when focus leaves the group combo, not when the selection
        /// changes. Only the markup box is set; the sales price is not recalculated.
        /// </summary>
        private void CbItemGroup_Leave(object sender, EventArgs e)
        {
            try
            {
                long GroupID = -1;

                DataSet ds = new DataSet();

                GroupID = Convert.ToInt64(cbItemGroup.SelectedValue);
                object[,] Params =
                    {{ "@GroupID", GroupID }, { "@BranchID", General.BRANCHID }};

                ds = DB.ExecuteQuery_SP("sp_GetProductGroupMarkUp", Params);

                // Takes the first row only; if the procedure returns no row, the exception is
                // caught and the old markup stays.
                txtMarkupPerc.Text = ds.Tables[0].Rows[0]["MarkupPercentage"].ToString();
            }
            catch (Exception ErrException)
            {
            }
        }

        private void BtnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                dgvSuppliers.Rows.Add();
                // The serial is the new row count, so added rows number 1, 2, 3 in order.
                dgvSuppliers.Rows[dgvSuppliers.Rows.Count - 1].Cells["dgvSupplierSlno"].Value = dgvSuppliers.Rows.Count.ToString();
                // The ledger ID kept in the hidden column is what SaveProductSupplierReference
                // later sends as @LedgerID.
                dgvSuppliers.Rows[dgvSuppliers.Rows.Count - 1].Cells["dgvSupplierLedgerID"].Value = cbProductSupplier.SelectedValue.ToString();
                dgvSuppliers.Rows[dgvSuppliers.Rows.Count - 1].Cells["dgvSupplierSRC"].Value = txtSupplierCode.Text;
                dgvSuppliers.Rows[dgvSuppliers.Rows.Count - 1].Cells["LedgerName"].Value = cbProductSupplier.Text;
                dgvSuppliers.Rows[dgvSuppliers.Rows.Count - 1].Cells["dgvSupReference"].Value = txtSupplierProductReferenceCode.Text;

                dgvSuppliers.Rows[dgvSuppliers.Rows.Count - 1].Cells["dgvSupDelete"].Value = Resources.Delete;

                // The inputs are cleared and focus returns to the supplier code so the next
                // supplier can be typed at once.
                txtSupplierCode.Text = "";
                txtSupplierProductReferenceCode.Text = "";
                txtSupplierCode.Focus();

                cbProductSupplier.SelectedIndex = -1;
            }
            catch (Exception ErrException)
            {
            }
        }

        private void LoadSupplierReferenceCodeDetails()
        {
            try
            {
                object[,] Params = { { "@BranchID", General.BRANCHID }, { "@ProductBatchID", obj.ProductBatchID } };

                DataSet ds = DB.ExecuteQuery_SP("sp_GetProductSuppliersReference", Params);

                // Rows are added after any already in the grid, numbered from 1 by their position
                // in the result.
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    dgvSuppliers.Rows.Add();
                    dgvSuppliers.Rows[dgvSuppliers.Rows.Count - 1].Cells["dgvSupplierSlno"].Value = (i + 1).ToString();
                    dgvSuppliers.Rows[dgvSuppliers.Rows.Count - 1].Cells["dgvSupplierLedgerID"].Value = ds.Tables[0].Rows[i]["LedgerID"].ToString();
                    dgvSuppliers.Rows[dgvSuppliers.Rows.Count - 1].Cells["dgvSupplierSRC"].Value = ds.Tables[0].Rows[i]["SupplierReferenceCode"].ToString();
                    dgvSuppliers.Rows[dgvSuppliers.Rows.Count - 1].Cells["LedgerName"].Value = ds.Tables[0].Rows[i]["LedgerName"].ToString();
                    dgvSuppliers.Rows[dgvSuppliers.Rows.Count - 1].Cells["dgvSupReference"].Value = ds.Tables[0].Rows[i]["SupplierReferenceName"].ToString();
                    dgvSuppliers.Rows[dgvSuppliers.Rows.Count - 1].Cells["dgvSupDelete"].Value = Resources.Delete;
                }
            }
            catch (Exception ErrException)
            {
            }
        }

        /// <summary>
        /// Inserts one supplier reference row for the batch in the current branch.
        /// </summary>
        private void SaveSupplierProducts(long __ProductBatchID, string __LedgerID, string RefCode)
        {
            try
            {
                object[,] Params =
                    {
                        {"@ProductBatchID", __ProductBatchID}, {"@BranchID", General.BRANCHID},
                        {"@LedgerID", __LedgerID}, {"@SupplierReferenceCode", RefCode}
                    };

                DB.ExecuteNonQuery_SP("sp_SaveProductSuppliers", Params);
            }
            catch (Exception ErrException)
            {
            }
        }

        /// <summary>
        /// Removes every supplier reference of the batch in the current branch.
        /// </summary>
        private void DeleteSupplierProductsReference(long __ProductBatchID)
        {
            try
            {
                object[,] Params =
                    {{"@BranchID", General.BRANCHID}, {"@ProductBatchID", __ProductBatchID}};

                DB.ExecuteNonQuery_SP("sp_DeleteProductSuppliers", Params);
            }
            catch (Exception ErrException)
            {
            }
        }

        private void DeleteRow(int Row)
        {
            try
            {
                // After removal the rows below move up one place, so only they are renumbered from
                // Row onward: deleting row index 1 of 4 turns serials 3 and 4 into 2 and 3.
                dgvSuppliers.Rows.RemoveAt(Row);

                for (int i = Row; i < dgvSuppliers.Rows.Count; i++)
                {
                    dgvSuppliers.Rows[i].Cells["dgvSupplierSlno"].Value = (i + 1).ToString();
                }
            }
            catch (Exception ErrException)
            {
            }
        }

        private void SaveProductSupplierReference()
        {
            try
            {
                // The stored references are deleted first, then each grid row is inserted again,
                // so the saved set matches the grid.
                DeleteSupplierProductsReference(obj.ProductBatchID);

                for (int i = 0; i < dgvSuppliers.Rows.Count; i++)
                {
                    SaveSupplierProducts(obj.ProductBatchID, dgvSuppliers.Rows[i].Cells["dgvSupplierLedgerID"].Value.ToString(), dgvSuppliers.Rows[i].Cells["dgvSupReference"].Value.ToString());
                }

                // An empty grid still saves one row with ledger "0" and an empty code.
                if (dgvSuppliers.Rows.Count == 0)
                {
                    SaveSupplierProducts(obj.ProductBatchID, "0", "");
                }  
            }
            catch (Exception ErrException)
            {
            }
        }

        private void TxtSupplierCode_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Enter or Tab looks up the typed supplier code. If a ledger is found, that supplier
            // is selected, focus moves to the reference box and the key is suppressed. Otherwise
            // focus goes to the supplier combo for a manual pick.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                    AccountLedgers aobj = new AccountLedgers();
                    long LedgerID = aobj.GetLedgerIdByLedgerCode(txtSupplierCode.Text);

                    if (LedgerID > 0)
                    {
                        cbProductSupplier.SelectedValue = LedgerID;
                        txtSupplierProductReferenceCode.Focus();
                        e.SuppressKeyPress = true;
                    }
                    else
                    {                            
                            cbProductSupplier.Focus();                                                  
                    }
            }
        }

        private void DgvSuppliers_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only clicks in the delete image column remove a row; a negative column index is
            // ignored.
            if (e.ColumnIndex > -1)
            {
                if (dgvSuppliers.Columns[e.ColumnIndex].Name == "dgvSupDelete")
                {
                    DeleteRow(e.RowIndex);
                }
            }
        }
        private void TabItems_Selected(object sender, System.Windows.Forms.TabControlEventArgs e)
        {
        }

        /// <summary>
        /// Does nothing unless online translation of product names is enabled. It sets the
        /// IsInternetAvailabe flag read by TxtSecondName_Leave and colours the second-name label
        /// green when a connection is found, black otherwise. TxtSecondName_Leave runs it on a
        /// separate thread.
        /// </summary>
        private void CheckInternetConnections()
        {
            if (Settings.InventorySettings.EnableGoogleTranslationOfProductName == true)
            {
                try
                {
                    IsInternetAvailabe = General.CheckForInternetConnection2();

                    if (IsInternetAvailabe)
                    {
                        lblSecondName.ForeColor = Color.Green;
                    }
                    else
                    {
                        lblSecondName.ForeColor = Color.Black;
                    }
                }
                catch (Exception ErrException)
                {
                }
            }
        }
        private void TxtSecondName_Leave(object sender, EventArgs e)
        {
            // Translation is tried only when the item name is filled, the second name is still
            // empty and the flag says a connection is available, so a typed second name is never
            // overwritten.
            if (cbItemName.Text.Trim() != "" && IsInternetAvailabe && txtSecondName.Text.Trim() == "")
            {
                if (Settings.InventorySettings.EnableGoogleTranslationOfProductName == true)
                {
                    OnlineTranslator onlineTranslator = new OnlineTranslator();

                    try
                    {
                        Cursor = Cursors.WaitCursor;
                        // Translates the item name from English ("en") to Arabic ("ar").
                        txtSecondName.Text = onlineTranslator.Translate(cbItemName.Text.Trim(), "en", "ar");
                        // On a translator error the flag is cleared and a recheck starts on a new
                        // thread so the form stays responsive; until that recheck sets the flag
                        // again, later leaves skip translation.
                        if (onlineTranslator.Error != null)
                        {
                            IsInternetAvailabe = false;
                            new Thread(CheckInternetConnections).Start();
                        }
                    }
                    catch (Exception ErrException)
                    {
                    }
                    finally
                    {
                        // The cursor is restored in finally so it resets even if translation
                        // throws.
                        Cursor = Cursors.Default;
                    }
                    txtSecondName.RestoreOldKeyboard();
                }
            }
        }
        private void gpUnits_Enter(object sender, EventArgs e)
        {

        }

        private void txtBarCode8_TextChanged(object sender, EventArgs e)
        {

        }

        private void numericTextBox5_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtPrice2_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtPrice3_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtPrice4_TextChanged(object sender, EventArgs e)
        {

        }

        private void label47_Click(object sender, EventArgs e)
        {

        }

        private void txtInvUnit6_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtInvUnit7_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // The unit box gets the reciprocal of the inverse count, rounded to 6 places: 4
                // gives 0.25 and 3 gives 0.333333. Text with a decimal point such as "2.5" fails
                // Convert.ToInt32, and the catch leaves the unit box unchanged.
                if (Convert.ToInt32("0" + txtInvUnit7.Text) > 0)
                {
                    txtUnit7.Text =
                        Math.Round(Convert.ToDecimal(1 / Convert.ToDouble("0" + txtInvUnit7.Text)), 6).
                            ToString();
                }
            }
            catch (Exception ErrException)
            {
            }
        }


        private void txtInvUnit8_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Same reciprocal as unit 7, for unit 8.
                if (Convert.ToInt32("0" + txtInvUnit8.Text) > 0)
                {
                    txtUnit8.Text =
                        Math.Round(Convert.ToDecimal(1 / Convert.ToDouble("0" + txtInvUnit8.Text)), 6).
                            ToString();
                }
            }
            catch (Exception ErrException)
            {
            }
        }

        private void txtInvUnit9_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Same reciprocal as unit 7, for unit 9.
                if (Convert.ToInt32("0" + txtInvUnit9.Text) > 0)
                {
                    txtUnit9.Text =
                        Math.Round(Convert.ToDecimal(1 / Convert.ToDouble("0" + txtInvUnit9.Text)), 6).
                            ToString();
                }
            }
            catch (Exception ErrException)
            {
            }
        }

        private void txtInvUnit10_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Same reciprocal as unit 7, for unit 10.
                if (Convert.ToInt32("0" + txtInvUnit10.Text) > 0)
                {
                    txtUnit10.Text =
                        Math.Round(Convert.ToDecimal(1 / Convert.ToDouble("0" + txtInvUnit10.Text)), 6).
                            ToString();
                }
            }
            catch (Exception ErrException)
            {
            }
        }


        private void cbDefaultSupplier_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                object[,] Params = { { "@BranchID", General.BRANCHID }, { "@LedgerID", cbDefaultSupplier.SelectedValue.ToString() } };
                // Gets the highest product code stored for the chosen supplier in this branch.
                string Result = DB.ExecuteScalar_SP("sp_GetMaxProductCodefromLedgerID", Params).ToString();

                if (Convert.ToInt64(Result) > 0)
                {
                    // A result below 9999 is used as a prefix with "0001" appended (12 gives
                    // "120001"). From 9999 up it is taken as a full code and increased by one
                    // (120001 gives 120002, 9999 gives 10000).
                    if (Convert.ToInt64(Result) < 9999)
                    {
                        txtCode.Text = Result.ToString() + "0001";
                    }
                    else
                    {
                        txtCode.Text = (Convert.ToInt64(Result) + 1).ToString();
                    }
                }
                else
                {
                    // A result of zero or less means the supplier has no codes yet, so the
                    // product's own generator supplies one.
                    txtCode.Text = obj.generateproductcode();
                }
            }
            catch (Exception)
            {
                // A missing selection or a non-numeric result also falls back to the product's
                // generator.
                txtCode.Text = obj.generateproductcode();
            }
        }
        private void cbDefaultSupplier_Enter(object sender, EventArgs e)
        {
            // Only with supplier-wise item codes enabled, the default supplier combo is shown and
            // filled the first time it gets focus, then left without a selection.
            if (Convert.ToBoolean(Settings.InventorySettings.EnableSupplierWiseItemCode) == true)
            {
                if (cbDefaultSupplier.Items.Count == 0)
                {
                    lblDefaultSupplier.Visible = cbDefaultSupplier.Visible = true;
                    cbDefaultSupplier.refreshAccountLedgers();
                    cbDefaultSupplier.SelectedIndex = -1;
                }
            }
        }
        private void cbProductSupplier_Enter(object sender, EventArgs e)
        {

            // Suppliers are loaded once, on the combo's first entry, and no supplier is
            // preselected.
            if (cbProductSupplier.Items.Count == 0)
            {
                cbProductSupplier.refreshAccountLedgers();
                cbProductSupplier.SelectedIndex = -1;
            }
        }

        private void cbItemName_Enter(object sender, EventArgs e)
        {
        }

        private void btnLoadProducts_Click(object sender, EventArgs e)
        {
            // The product list is loaded on the first click only; later clicks keep the loaded
            // items.
            if (cbItemName.Items.Count == 0)
                cbItemName.RefreshProducts();
        } 

        private void chkShowDisplayCost_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter sw;
                // Same pattern as the markup option: the display cost checkbox state is
                // overwritten into its own one-line file.
                sw = new StreamWriter("BriterelDisplayItemcost.py");
                sw.WriteLine(chkShowDisplayCost.Checked.ToString());
                sw.Close();
            }
            catch (Exception ErrException)
            {
            }
        }

        private void ShowDisplayCostOption()
        {
            try
            {
                string TExt = "";

                StreamReader sr;
                // If the file is missing, the exception is caught and the checkbox and cost
                // controls stay as they were.
                sr = new StreamReader("BriterelDisplayItemcost.py");
                TExt = sr.ReadLine();
                sr.Close();

                chkShowDisplayCost.Checked = Convert.ToBoolean(TExt);

                // A checked state shows the display cost label and box; an unchecked state does
                // not hide them here.
                if (chkShowDisplayCost.Checked)
                {
                    lblDisplayCost.Visible = txtDisplayCost.Visible = true;
                }
            }
            catch (Exception ErrException)
            {
            }
        }
    }
}
