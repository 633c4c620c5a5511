/*
 * Part of the item master form: it shows stock and sales/purchase summaries for the loaded item,
 * edits the multi-rate grid through a floating text box, checks unit selections, searches
 * products, and moves keyboard focus between tabs. The summary methods run stored procedures
 * scoped by the global branch (and financial year for transactions), bind the first result table,
 * and write column totals into the grid's last row. Rate cells in dgvMRates are edited through
 * txtData, which the cell-enter handler places over the cell and the key handlers use to commit
 * values and move to other cells. A chosen search row is copied into the shared obj and the item's
 * details, units and rates are loaded from there. The unit handlers share the isUnitChanged and
 * StartUnitComboValidate flags.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows;
using ValvoLio;
using System.Data.SqlClient;
using IxdeNex.Masters;
using System.Globalization;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraReports.UI;


namespace JalroNia.Inventory.Masters
{
    using General = ZenbeVia.General;
    public partial class frmItems : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Needs a current row in dgvBatches, whose BATCH_ID is sent with the global branch and the
        /// given warehouse; an exception here is caught and nothing is reported, so the grid keeps
        /// what it showed before.
        /// </summary>
        private void ItemStockSummary(int Warehouse_ID)
        {
            try
            {
                DataSet ds = new DataSet();
                object[,] obj = { { "@BATCH_ID", Convert.ToInt64(dgvBatches.CurrentRow.Cells["BATCH_ID"].Value) }, { "@BRANCH_ID", ZenbeVia.General.BRANCHID }, { "@WAREHOUSE_ID", Warehouse_ID } };
                ds = DB.ExecuteQuery_SP("SP_INV_PRD_SetItemStockSummary", obj);

                // On an empty result the grid is left bound to its earlier data rather than
                // cleared.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    dgvStock.DataSource = ds.Tables[0];
                    // The last grid row receives the totals, so it acts as the footer row and is
                    // then bolded.
                    int row = dgvStock.Rows.Count - 1;
                    dgvStock.Rows[row].Cells["STOCKQTY"].Value = dgvStock.CalculateColumnSum("STOCKQTY").ToString("0.00");
                    dgvStock.Rows[row].Cells["DISPLAYQTY"].Value = dgvStock.CalculateColumnSum("DISPLAYQTY").ToString("0.00");
                    // Quantities use two decimals and the total stock column three, so a sum of
                    // 6.5 shows as "6.50" and "6.500" respectively.
                    dgvStock.Rows[row].Cells["TOTALSTOCKQTY"].Value = dgvStock.CalculateColumnSum("TOTALSTOCKQTY").ToString("0.000");
                    dgvStock.SetRowBold(dgvStock.Rows.Count - 1);
                }
            }
            catch (Exception Ex)
            {
            }
        }

        /// <summary>
        /// VType "SA" fills the sales grid; any other value fills the purchase grid.
        /// </summary>
        private void ItemTransactionSummary(string VType)
        {
            try
            {
                DataSet ds = new DataSet();
                // The item comes from obj.ProductID, so an item must be loaded first; branch and
                // financial year come from the globals in General.
                object[,] obj = { { "@PRODUCT_ID", this.obj.ProductID }, { "@BRANCH_ID", ZenbeVia.General.BRANCHID }, { "@TYPE", VType }, { "@FINYEAR_ID", ZenbeVia.General.FINANCIALYEARID } };
                ds = ZenbeVia.DB.ExecuteQuery_SP("SP_INV_PRD_SellPurSummary", obj);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    if (VType == "SA")
                    {
                        DataView dv = ds.Tables[0].DefaultView;
                        DataTable tb = new DataTable();
                        tb = dv.ToTable();
                        dgvSales.DataSource = tb;
                        DataRow dr = tb.NewRow();
                        tb.Rows.Add(dr);
                        dgvSales.DataSource = ds.Tables[0];
                        int lastrow = dgvSales.Rows.Count - 1;

                        // The last row's DATE cell is relabelled "Total" and QTY and TOTALAMOUNT
                        // get their sums with two and three decimals.
                        dgvSales.Rows[lastrow].Cells["DATE"].Value = "Total";
                        dgvSales.Rows[lastrow].Cells["QTY"].Value = dgvSales.CalculateColumnSum("QTY").ToString("0.00");
                        dgvSales.Rows[lastrow].Cells["TOTALAMOUNT"].Value = dgvSales.CalculateColumnSum("TOTALAMOUNT").ToString("0.000");

                        // The sales total row is styled here with a bold copy of the form font and
                        // red text, while the purchase grid uses SetRowBold instead.
                        dgvSales.Rows[lastrow].DefaultCellStyle.Font = new Font(this.Font.Name, this.Font.Size, FontStyle.Bold);
                        dgvSales.Rows[lastrow].DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
                    }
                    else
                    {
                        dgvPurchase.DataSource = ds.Tables[0];
                        int lastrow = dgvPurchase.Rows.Count - 1;
                        dgvPurchase.Rows[lastrow].Cells["DATE"].Value = "Total";
                        dgvPurchase.Rows[lastrow].Cells["QTY"].Value = dgvPurchase.CalculateColumnSum("QTY").ToString("0.00");
                        dgvPurchase.Rows[lastrow].Cells["TOTALAMOUNT"].Value = dgvPurchase.CalculateColumnSum("TOTALAMOUNT").ToString("0.000");
                        dgvPurchase.SetRowBold(dgvPurchase.Rows.Count - 1);
                    }
                }
                else
                {
                    // Binding the empty table still replaces the old rows, so an item with no
                    // transactions shows an empty grid.
                    if (VType == "SA")
                    {
                        dgvSales.DataSource = ds.Tables[0];
                    }
                    else
                    {
                        dgvPurchase.DataSource = ds.Tables[0];
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Only the three rate columns get the overlay editor; entering any other column hides it
        /// and gives focus back to the grid.
        /// </summary>
        private void dgvMRates_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            string Header = dgvMRates.Columns[e.ColumnIndex].Name;
            if (Header == "RATE_MCP" || Header == "RATE_MRP" || Header == "RATE_PURCHASE")
            {
                DataGridViewCell c = dgvMRates.Rows[e.RowIndex].Cells[e.ColumnIndex];
                // The box's position is the grid's offset on the form plus the cell's offset in
                // the grid, e.g. a cell at x=80 in a grid at Left=12 puts the box at 92.
                txtData.Left = dgvMRates.Left + dgvMRates.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                txtData.Top = dgvMRates.Top + dgvMRates.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                // The minimum size uses the visible, clipped part of the cell, while Width and
                // Height use the full cell size; both are reduced by one pixel.
                txtData.MinimumSize = new Size(dgvMRates.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvMRates.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                txtData.Width = dgvMRates.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                txtData.Height = dgvMRates.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                txtData.Visible = true;
                // A null cell value starts the editor empty instead of throwing on ToString.
                if (c.Value != null) txtData.Text = c.Value.ToString();
                else txtData.Text = "";
                txtData.BringToFront();
                // Selecting all the text means the first keystroke replaces the current rate.
                txtData.SelectAll();
                txtData.Focus();
            }
            else
            {
                txtData.Visible = false; dgvMRates.Focus();
            }
        }

        /// <summary>
        /// Arrow keys leave the editor only at the ends of the text: Right at the end and Left at
        /// the start; otherwise they move the caret. Any exception is caught and ignored.
        /// </summary>
        private void txtData_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Right)
                {
                    if (txtData.SelectionStart == txtData.Text.Length)
                    {
                        dgvMRates.FocusToNextColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Left)
                {
                    if (txtData.SelectionStart == 0)
                    {
                        dgvMRates.FocusToPreviousColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    // Up and Down always move to another row and do not set Handled.
                    dgvMRates.FocusToLowerColumn();
                }
                else if (e.KeyCode == Keys.Up)
                {
                    dgvMRates.FocusToUpperColumn();
                }
                else if (e.KeyCode == Keys.Return)
                {
                    
                    // Return writes txtData's text back to the current cell, parsed with
                    // General.Val and formatted with the currency format.
                    string Header = dgvMRates.Columns[dgvMRates.CurrentCell.ColumnIndex].Name;
                    if (Header == "RATE_MCP" || Header == "RATE_MRP")
                    {
                        dgvMRates.CurrentCell.Value = General.Val(txtData.Text).ToString(General.GetCurrencyFormat());
                        dgvMRates.FocusToNextColumn();
                        e.Handled = true;
                    }
                    else if (Header == "RATE_PURCHASE")
                    {
                        dgvMRates.CurrentCell.Value = General.Val(txtData.Text).ToString(General.GetCurrencyFormat());
                        // After the purchase rate, focus goes to column index 3 of the next row;
                        // on the last row editing ends by switching to the details tab, focusing
                        // the second name box and hiding the overlay.
                        if (dgvMRates.CurrentCell.RowIndex < dgvMRates.Rows.Count - 1)
                            dgvMRates.CurrentCell = dgvMRates[3, dgvMRates.CurrentCell.RowIndex + 1];
                        else
                        {
                            dgvMRates.CurrentCell.Selected = false;
                            tabItems.SelectedTab = tpDetails;
                            txtSecondName.Focus();
                            txtSecondName.Select();
                            txtData.Visible = false;
                        }
                    }
                }
            }
            catch (Exception Ex)
            { }
        }

        private void txtData_KeyPress(object sender, KeyPressEventArgs e)
        {

            // The Rows check keeps CurrentCell from being read on an empty grid; key filtering
            // applies only while a rate column is current.
            if (dgvMRates.Rows.Count > 0)
            {
                string Header = dgvMRates.Columns[dgvMRates.CurrentCell.ColumnIndex].Name;
                if (Header == "RATE_MCP" || Header == "RATE_MRP" || Header == "RATE_PURCHASE")
                    General.IsNumeric(sender, e);
            }
        }

        /// <summary>
        /// Validation runs only once StartUnitComboValidate is set and a unit is chosen; a rejected
        /// unit is cleared from the combo.
        /// </summary>
        private void cbUnit2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbUnit2.Text != "" && StartUnitComboValidate)
                if (!ValidateSelectedUnit(Convert.ToInt32(cbUnit2.SelectedValue), 2))
                {
                    cbUnit2.Text = "";
                }
            // isUnitChanged is set on every selection change, including one that was just rejected
            // and cleared.
            isUnitChanged = true;
        }

        private void cbUnit3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbUnit3.Text != "" && StartUnitComboValidate)
                if (!ValidateSelectedUnit(Convert.ToInt32(cbUnit3.SelectedValue), 3))
                {
                    cbUnit3.Text = "";
                }
            isUnitChanged = true;
        }

        private void cbUnit4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbUnit4.Text != "" && StartUnitComboValidate)
                if (!ValidateSelectedUnit(Convert.ToInt32(cbUnit4.SelectedValue), 4))
                {
                    cbUnit4.Text = "";
                }
            isUnitChanged = true;
        }

        /// <summary>
        /// Unlike units 2 to 4, a rejected fifth unit also shows a message before the combo is
        /// cleared.
        /// </summary>
        private void cbUnit5_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbUnit5.Text != "" && StartUnitComboValidate)
                if (!ValidateSelectedUnit(Convert.ToInt32(cbUnit5.SelectedValue), 5))
                {
                    General.ShowMessageBox("Operation cancelled. Because the conversion rate is not defined in Unit Conversion", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    cbUnit5.Text = "";
                }
            isUnitChanged = true;
        }

        /// <summary>
        /// Units 6 to 9 are not validated; they only mark the units as changed.
        /// </summary>
        private void cbUnit6_SelectedIndexChanged(object sender, EventArgs e)
        {
            isUnitChanged = true;
        }

        private void cbUnit7_SelectedIndexChanged(object sender, EventArgs e)
        {
            isUnitChanged = true;
        }

        private void cbUnits8_SelectedIndexChanged(object sender, EventArgs e)
        {
            isUnitChanged = true;
        }

        private void cbUnit9_SelectedIndexChanged(object sender, EventArgs e)
        {
            isUnitChanged = true;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The dummy filter goes to LoadSeachedProducts as the string "true" or "false", the
        /// inactive filter as a bool; any error is caught and ignored, leaving the grid unbound.
        /// </summary>
        private void searchProducts()
        {
            try
            {
                bool bInactive = false;
                string Dummy = "false";
                if (chkDummy.Checked)
                    Dummy = "true";

                if (chkInActiveItem.Checked)
                    bInactive = true;

                // Unbinding first ensures the earlier results are gone even if the new search
                // fails.
                dgvSearch.DataSource = null;
                Products _item = new Products();

                dgvSearch.DataSource = _item.LoadSeachedProducts(cbSearchItem.Text, txtSearch.Text, Dummy, bInactive).Tables[0];

                // The saved grid layout is applied after binding, once the columns for the new
                // table exist.
                dgvSearch.LoadGridViewDesignSettings();
            }
            catch (Exception ex)
            {
            }

        }

        /// <summary>
        /// Clears the form, then copies every listed column of the current search row into obj.
        /// Each cell must be present and non-null and convert to the target type, or the method
        /// throws before anything is loaded.
        /// </summary>
        private void SetSearchedProductDetails()
        {
            ClearControls();

            obj.ProductID = Convert.ToInt64(dgvSearch.CurrentRow.Cells["PRODUCT_ID"].Value.ToString());
            obj.ProductCode = dgvSearch.CurrentRow.Cells["CODE"].Value.ToString();
            obj.ProductName = dgvSearch.CurrentRow.Cells["NAME"].Value.ToString();
            obj.ProductGroupID = Convert.ToInt64(dgvSearch.CurrentRow.Cells["GROUP_ID"].Value.ToString());
            obj.ProductCategoryID = Convert.ToInt64(dgvSearch.CurrentRow.Cells["CATEGORY_ID"].Value.ToString());
            obj.BasicUnitID = Convert.ToInt64(dgvSearch.CurrentRow.Cells["BASICUNIT_ID"].Value.ToString());
            obj.StockMin = Convert.ToDouble(dgvSearch.CurrentRow.Cells["STOCKMIN"].Value.ToString());
            obj.StockMax = Convert.ToDouble(dgvSearch.CurrentRow.Cells["STOCKMAX"].Value.ToString());
            obj.IsActive = Convert.ToBoolean(dgvSearch.CurrentRow.Cells["ISACTIVE"].Value.ToString());
            obj.ReOrderLevel = Convert.ToDouble(dgvSearch.CurrentRow.Cells["REORDER_LEVEL"].Value.ToString());
            obj.ReOrderQty = Convert.ToDouble(dgvSearch.CurrentRow.Cells["REORDER_FLAG"].Value.ToString());
            obj.CanSale = Convert.ToBoolean(dgvSearch.CurrentRow.Cells["CANSALE"].Value.ToString());
            obj.CanPurchase = Convert.ToBoolean(dgvSearch.CurrentRow.Cells["CANPURCHASE"].Value.ToString());
            obj.CanManufacture = Convert.ToBoolean(dgvSearch.CurrentRow.Cells["CANMANUFACTURE"].Value.ToString());
            obj.ItemAlias = dgvSearch.CurrentRow.Cells["ITEMALIAS"].Value.ToString();
            obj.CommodityCode = dgvSearch.CurrentRow.Cells["COMMODITYCODE"].Value.ToString();
            obj.TaxCategoryID = Convert.ToInt64(dgvSearch.CurrentRow.Cells["TAXCATEGORY_ID"].Value.ToString());
            obj.ItemType = dgvSearch.CurrentRow.Cells["ITEMTYPE"].Value.ToString();
            obj.BatchCriteria = dgvSearch.CurrentRow.Cells["BATCHCRITERIA"].Value.ToString();
            obj.HSNCode = dgvSearch.CurrentRow.Cells["HSNCODE"].Value.ToString();
            obj.ItemNameinSecondLanguage = dgvSearch.CurrentRow.Cells["ITEMNAMEINSECONDLANGUAGE"].Value.ToString();
            obj.isRawMaterial = Convert.ToBoolean(dgvSearch.CurrentRow.Cells["ISRAWMATERIAL"].Value.ToString());
            obj.IsFinishedGood = Convert.ToBoolean(dgvSearch.CurrentRow.Cells["ISFINISHEDGOOD"].Value.ToString());
            obj.IsWeighingScale = Convert.ToBoolean(dgvSearch.CurrentRow.Cells["ISWEIGHINGSCALE"].Value.ToString());
            obj.UnitQty = Convert.ToInt32(dgvSearch.CurrentRow.Cells["UNITQTY"].Value.ToString());


            // A loaded item starts in view mode: Save is off and Edit is enabled only when the
            // user has the edit right for the products form.
            btnSave.Enabled = false;
            if (UserRights.HasEditRight(Forms.InventoryMasters_Products))
                btnEdit.Enabled = true;
            isCloseForm = false;
            // obj is fully filled before the details, and then units and rates when the inventory
            // settings allow them, are loaded.
            LoadItemDetails();
            if (Settings.InventorySettings.AllowMultiunits)
                LoadMultiUnits();
            if (Settings.InventorySettings.AllowMultiRate)
            {

                LoadMultiRates();

            }
            tabItems.SelectedTab = tpDetails;
            // The results are unbound after loading, so the next search starts from an empty grid.
            dgvSearch.DataSource = null;
        }

        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                searchProducts();
                // When the search returns a single row, that product is loaded at once; otherwise
                // focus moves to the grid for a choice.
                if (dgvSearch.Rows.Count == 1)
                {
                    dgvSearch.Focus();
                    dgvSearch.Rows[0].Selected = true;
                    SetSearchedProductDetails();
                }
                else
                    dgvSearch.Focus();
            }

            else if (e.KeyData == Keys.Down)
            {
                dgvSearch.Focus();
            }
        }

        /// <summary>
        /// Return in the results grid loads the current row, but only when the grid has rows.
        /// </summary>
        private void dgvSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (dgvSearch.Rows.Count > 0)
                {
                    SetSearchedProductDetails();
                }
            }
        }

        /// <summary>
        /// Compares the upper-cased English name of each installed culture with the text of layout;
        /// every match is assigned, so the last match stays active.
        /// </summary>
        private void SetKeyboardLayout(InputLanguage layout)
        {
            foreach (InputLanguage _installedlayout in InputLanguage.InstalledInputLanguages) {
                if (_installedlayout.Culture.EnglishName.ToUpper().StartsWith(layout.ToString()))
                {
                    // Force it on the current thread
                    InputLanguage.CurrentInputLanguage = _installedlayout;
                }
            }
        }

        private void txtSecondName_Enter(object sender, EventArgs e)
        {
            // Switches the keyboard to the Malayalam (India) input language while the
            // second-language name is typed.
            InputLanguage focusedLayout = InputLanguage.FromCulture(new CultureInfo("ml-IN"));

            InputLanguage.CurrentInputLanguage = focusedLayout;
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            searchProducts();
        }

        private void btnBatch_Click(object sender, EventArgs e)
        {
            // With no selected search row, the loaded item's ProductID is used, or -1 if none.
            long ProductID = -1;
            try
            {
                ProductID = Convert.ToInt64(dgvSearch.SelectedRows[0].Cells["PRODUCT_ID"].Value.ToString());
            }
            catch (Exception ex)
            {
                if (obj.ProductID > 0)
                    ProductID = obj.ProductID;
            }
            // The batch dialog is modal and receives the chosen ProductID, which may be -1.
            frmProductBatch frm = new frmProductBatch();
            frm.ProductID = ProductID;
            frm.ShowDialog();
        }

        private void cbSearchItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (txtSearch.Text.Length > 0)
            {
                txtSearch_TextChanged(null, null);
            }
        }

        /// <summary>
        /// A "NON STOCK" item has its three prices zeroed and locked, opening stock disabled and
        /// chkManual checked; other types unlock these fields but keep the zeroed values.
        /// </summary>
        private void cbItemType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbItemType.Text == "NON STOCK")
            {
                txtSalesPrice.Text = "0.00";
                txtPurPrice.Text = "0.00";
                txtMrp.Text = "0.00";
                txtSalesPrice.Enabled = false;
                txtPurPrice.Enabled = false;
                txtMrp.Enabled = false;
                txtOpStock.Enabled = false;
                chkManual.Checked = true;
            }
            else
            {
                txtSalesPrice.Enabled = true;
                txtPurPrice.Enabled = true;
                txtMrp.Enabled = true;
                txtOpStock.Enabled = true;
            }
        }

        /// <summary>
        /// A weighing-scale item gets batch criteria index 2, locked; unchecking unlocks it but
        /// keeps the selection.
        /// </summary>
        private void ckbIsWeighingScale_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbIsWeighingScale.Checked)
            {
                cbBatchCriteria.SelectedIndex = 2;
                cbBatchCriteria.Enabled = false;
            }
            else
            {
                cbBatchCriteria.Enabled = true;
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Replaces the code box with a new code from obj.generateproductcode.
            txtCode.Text = obj.generateproductcode();
        }

        private void button1_Click_1(object sender, EventArgs e)
        {

        }


        private void btnPLUExport_Click(object sender, EventArgs e)
        {
            frmPLUExports frm = new frmPLUExports();
            frm.ShowDialog();
        }

        /// <summary>
        /// Return on MRP goes to the multi-rate tab at row 0, column index 3, only when a unit is
        /// chosen and the multi-rate setting is on.
        /// </summary>
        private void txtMrp_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                if (cbUnit.Text != "")
                    if (Settings.InventorySettings.AllowMultiRate)
                    {
                        tabItems.SelectedTab = tpMultiRate;
                        dgvMRates.CurrentCell = dgvMRates[3, 0];
                        tabItems.Focus();
                    }

        }

        private void dgvBatches_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// With multi-rate checked, Return goes to tab index 2 and the first row's RATE_MCP cell;
        /// otherwise to tab index 0 and the second name box.
        /// </summary>
        private void txtBarCode3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (chkMultiRate.Checked)
                {
                    tabItems.SelectedIndex = 2;
                    dgvMRates.CurrentCell = dgvMRates["RATE_MCP", 0];
                    dgvMRates.Focus();
                }
                else
                {
                    tabItems.SelectedIndex = 0;
                    txtSecondName.Focus();
                }
            }
        }

        /// <summary>
        /// Return on opening stock goes, in order of preference, to the multi-unit tab, then the
        /// multi-rate grid, then the second name box.
        /// </summary>
        private void txtOpStock_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (chkMultiUnit.Checked)
                {
                    tabItems.SelectedIndex = 1;
                    cbUnit2.Focus();
                }
                else
                {
                    if (chkMultiRate.Checked)
                    {
                        tabItems.SelectedIndex = 2;
                        dgvMRates.CurrentCell = dgvMRates["RATE_MCP", 0];
                        dgvMRates.Focus();
                    }
                    else
                    {
                        txtSecondName.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Also unlocks the combo that the weighing-scale box may have locked, as the two handlers
        /// set Enabled independently.
        /// </summary>
        private void chkBatchCriteria_CheckedChanged(object sender, EventArgs e)
        {
            cbBatchCriteria.Enabled = chkBatchCriteria.Checked;
        }
    }
}
