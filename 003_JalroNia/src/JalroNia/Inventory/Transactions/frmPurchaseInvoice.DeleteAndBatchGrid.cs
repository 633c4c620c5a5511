/*
 * Supports the purchase invoice form with inventory transaction deletes, shortcuts on the
 * inventory grid, refreshes for party, ledger and warehouse combos, and navigation by voucher
 * number. When the user picks a product batch, it fills the current inventory row and can show a
 * price history panel. The batch list is loaded per product and per selected warehouse. Choosing a
 * batch copies its number and expiry date into the current inventory row, then calls
 * LoadProductDetailsByAutoBarcode. Most methods catch exceptions and turn them into a false, empty
 * or unchanged result instead of passing them on.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using ZenleTo;
using IxdeNex.Transaction;
using IxdeNex.Masters;
using CydaVo.Masters;
using DevExpress.XtraEditors;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmPurchaseInvoice : ZenbeVia.Windows.Forms.Form
    {

        /// <summary>
        /// Deletes the master record identified by the form's current InvTransMasterID field.
        /// Returns what Delete returns, or false if anything throws.
        /// </summary>
        private bool DeleteInvTransaction()
        {
            try
            {
                InventoryTransactionMaster o = new InventoryTransactionMaster();
                o.InvTransactionMasterID = InvTransMasterID;
                if (o.Delete())
                    return true;
                else
                    return false;
            }
            catch (Exception e)
            {
                return false;
            }
        }

        /// <summary>
        /// Unlike DeleteInvTransaction, this takes the master ID and branch as arguments and names
        /// the table explicitly in the Delete overload.
        /// </summary>
        private bool DeleteOtherBranchInvTransaction(Int64 InvTransMasterID, int BranchID)
        {
            try
            {
                InventoryTransactionMaster o = new InventoryTransactionMaster();
                if (o.Delete(InvTransMasterID, BranchID, "InventoryTransactionMaster"))
                    return true;
                else
                    return false;
            }
            catch (Exception e)
            {
                return false;
            }
        }

        /// <summary>
        /// Passes the ID, the branch and the table name to the data class's status update. Any
        /// exception gives false.
        /// </summary>
        private bool UpdateInvTransActionStatus(Int64 InvTransMasterID, int BranchID)
        {
            try
            {
                InventoryTransactionMaster o = new InventoryTransactionMaster();
                if (o.UpdateInvTransActionStatus(InvTransMasterID, BranchID, "InventoryTransactionMaster"))
                    return true;
                else
                    return false;
            }
            catch (Exception e)
            {
                return false;
            }
        }

        /// <summary>
        /// The A key inserts one blank row at the current row index, which pushes the current row
        /// down. The D key deletes the current row, but only after the delete confirmation returns
        /// Yes.
        /// </summary>
        private void dgvInventory_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.A)
            {
                dgvInventory.Rows.Insert(dgvInventory.CurrentCell.RowIndex, 1);
            }

            if (e.KeyCode == Keys.D)
            {
                if (General.ShowDeleteMessage() == DialogResult.Yes)
                {
                    DeleteRow(dgvInventory.CurrentCell.RowIndex);

                }
            }
        }

        /// <summary>
        /// The active parties dataset is reloaded first, and only then are the name and code party
        /// combos asked to refresh.
        /// </summary>
        private void RefreshParties()
        {
            dsPartyMaster = new Parties().LoadActiveParties();

            cbParty.refreshAccountLedgers();
            cbPartyCode.refreshAccLedgerCodeCombo();
        }


        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshParties();
            // Turns the grid's auto summary back on before the combos are rebuilt and the default
            // purchase account is reselected.
            dgvInventory.ShowAutoSummary = true;
            RefreshCombo();
            // The default purchase account setting is converted to Int64 so that it can be matched
            // against the ledger combo's values.
            cbDebitLedger.SelectedValue = Convert.ToInt64(Settings.InventorySettings.defaultPurchaseAccount);

        }

        private void RefreshCombo()
        {
            // For the Receipt form type, the party combo's ledger type is switched before any
            // refresh, so the refresh uses the new type.
            if (FORMTYPE == "Receipt")
                cbParty.AccLedgerType = AccLedgerCombo.LedgerType.Branch_Recv_Payable;

            // The party combo is rebuilt only while the masters panel is enabled.
            if (pnlMasters.Enabled)
                cbParty.refreshAccountLedgers();
            cbDebitLedger.refreshAccountLedgers();
            cbWarehouse.RefreshWarehouse(true);
            setwarehouse();
            cbVehicle.RefreshVehicles();
            cbBrand.RefreshBrand();
            cbCostCentre.RefreshCostCentres();
            // The default cost centre is selected first. A preset cost centre greater than zero
            // then overrides it and locks the combo.
            cbCostCentre.SelectedValue = Settings.AccountsSettings.DefaultCostCenterID;
            if (Settings.AccountsSettings.MaintainCostCenter)
            {
                lblCostCentre.Visible = cbCostCentre.Visible = true;
            }
            if (ZenbeVia.General.PRESET_COSTCENTER_ID > 0)
            {
                cbCostCentre.SelectedValue = ZenbeVia.General.PRESET_COSTCENTER_ID;
                cbCostCentre.Enabled = false;
            }



        }

        private void txtLedgerCode_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtLedgerCode_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void txtLedgerCode_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void dgvInventory_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // Stops the user from moving past the first free row. If a cell below FirstFreeRow is
            // validated, focus returns to the same column in FirstFreeRow. For example, with
            // FirstFreeRow 3, validating row 5 moves the current cell to row 3.
            if (e.RowIndex > dgvInventory.FirstFreeRow)
            {
                dgvInventory.CurrentCell = dgvInventory[e.ColumnIndex, dgvInventory.FirstFreeRow];

            }
        }

        private void cbJVDebitCredit_MarginChanged(object sender, EventArgs e)
        {
        }

        private void txtAmount_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void txtAmount_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void txtAmount_Leave(object sender, EventArgs e)
        {

        }

        private void txtVrNumber_KeyUp(object sender, KeyEventArgs e)
        {
            // Down lowers the voucher number only while it is above 1, so 5 becomes 4 and 1 stays
            // 1. Up always adds one. Load errors after an arrow key are ignored, but Enter calls
            // the load without a catch.
            switch (e.KeyCode)
            {
                case Keys.Down:
                    if (General.Val(txtVrNumber.Text) > 1)
                    {
                        txtVrNumber.Text = (General.Val(txtVrNumber.Text) - 1).ToString();
                        try
                        {
                            LoadInvTransMaster("EditMode", null, 0);
                        }
                        catch (Exception ex) { }

                    }
                    break;
                case Keys.Up:
                    txtVrNumber.Text = (General.Val(txtVrNumber.Text) + 1).ToString();
                    try
                    {
                        LoadInvTransMaster("EditMode", null, 0);
                    }
                    catch (Exception ex) { }
                    break;
                case Keys.Enter:
                    LoadInvTransMaster("EditMode", null, 0);
                    break;
            }
        }

        private void upDownButton1_UpClick(object myObject, string ButtonName)
        {
            try
            {
                // Reuses the voucher key handler by building a synthetic Up key event, so the
                // button and the arrow key behave the same way.
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Up));
            }
            catch (Exception ex) { }
        }

        private void upDownButton1_DownClick(object myObject, string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Down));
            }
            catch (Exception ex) { }
        }

        private void txtQty_TextChanged(object sender, EventArgs e)
        {
            // Quantity, unit price, discount and VAT percentage edits all call
            // CalculateRowAmount(-1), so every change recalculates the row at once.
            CalculateRowAmount(-1);
        }

        private void txtUnitPrice_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount(-1);
        }

        private void txtDisc_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount(-1);
        }

        private void txtVATPerc_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount(-1);
        }

        private void frmInvTransaction_Load(object sender, EventArgs e)
        {

            // Initialize runs before the load is logged. The log entry records the voucher as the
            // prefix joined to the number.
            Initialize();
            ZenbeVia.General.SaveUserActions(this.Text, "LOADED", "FORM", txtVrPrefix.Text + txtVrNumber.Text);
            cbEmployee.Focus();
            this.WindowState = FormWindowState.Maximized;
            // In-search is unchecked unless BatchCriteria is "Stockmaster". SetInsearchOption then
            // applies whatever the checkbox state ends up being.
            if (Settings.InventorySettings.BatchCriteria != "Stockmaster")
                chkInSearch.Checked = false;
            SetInsearchOption();

        }

        private void txtBillDiscount_TextChanged(object sender, EventArgs e)
        {
            CalculateTotal();
        }

        private void cbProduct_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void dgvProductBatches_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double click here and Return in the batch grid's KeyDown both use the same copy
            // routine.
            ProductBatchDetailsToGrid();
        }

        /// <summary>
        /// Returns true only when the first returned table has rows. Zero rows hide the batch panel
        /// and return false. No tables, or an exception, also return false but leave the panel as
        /// it was.
        /// </summary>
        private bool LoadProductBatchGrid(Int64 ProductID)
        {
            try
            {
                DataSet dsBatches = new DataSet();
                // The "00" prefix makes an empty selection convert to 0 instead of throwing. For
                // example, "" becomes "00", which is 0, and "12" becomes "0012", which is 12.
                dsBatches = new Products().GetProductBatches(ProductID, Convert.ToInt64("00" + cbWarehouse.SelectedValue));
                if (dsBatches.Tables.Count > 0)
                {
                    if (dsBatches.Tables[0].Rows.Count > 0)
                    {
                        dgvProductBatches.DataSource = dsBatches.Tables[0];
                        dgvProductBatches.Width = pnlProductBatches.Width;
                        dgvProductBatches.Left = 0;
                        // The ID columns stay bound but are hidden, so the user sees only the
                        // batch details.
                        dgvProductBatches.Columns["ProductBatchID"].Visible = false;
                        dgvProductBatches.Columns["ProductID"].Visible = false;
                        return true;
                    }
                    else
                    {
                        pnlProductBatches.Visible = false;

                    }
                }
            }
            catch (Exception e) { }
            return false;
        }

        private void ProductBatchDetailsToGrid()
        {
            try
            {
                // When SetDefaultQty is on, the quantity is preset to 1 before the batch details
                // are copied.
                if (Settings.InventorySettings.SetDefaultQty)
                {
                    dgvInventory.CurrentRow.Cells["Qty"].Value = "1";
                }
                // FormattedValue copies the text exactly as the batch grid displays it, so the
                // expiry date is stored in its displayed format.
                dgvInventory.CurrentRow.Cells["Batch"].Value = dgvProductBatches.CurrentRow.Cells["BatchNumber"].FormattedValue.ToString();
                dgvInventory.CurrentRow.Cells["ExpiryDate"].Value = dgvProductBatches.CurrentRow.Cells["ExpiryDate"].FormattedValue.ToString();
                // Product details are loaded only after the batch and expiry cells are set. Focus
                // then returns to the inventory grid and the batch panel closes.
                LoadProductDetailsByAutoBarcode(false);
                dgvInventory.Focus();
                pnlProductBatches.Visible = false;
            }
            catch (Exception e)
            {
            }
        }

        private void dgvProductBatches_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dgvProductBatches_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                ProductBatchDetailsToGrid();
            // Escape closes the batch panel and sends focus back to the search text box.
            if (e.KeyCode == Keys.Escape)
            {
                pnlProductBatches.Visible = false;
                txtData.Focus();
            }
            else if (e.KeyCode == Keys.Back)
            {
                // Backspace trims the last character of the search text only when two or more
                // remain, so a single character is kept. The caret is then moved to the end of the
                // text.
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

        public void RefreshProductInfo(string ProductID)
        {
            try
            {
                DataSet dsProductInfo = new DataSet();
                int LedgerID = 0;
                // LedgerID stays 0 unless the checkbox limits results to the selected party. In
                // that case it uses the same "00" conversion, so an empty selection also gives 0.
                if (chkShowSelectedPartyDetailsOnly.Checked)
                {
                    LedgerID = Convert.ToInt32("00" + cbParty.SelectedValue);
                }

                //             Parameter,      Value
                object[,] _objParams = {
                                       {   "@BranchID",    General.BRANCHID },
                                       {   "@ProductID",   ProductID        },
                                       {   "@Type",        0                },
                                       {   "@LedgerID",    LedgerID         }
                                   };
                // The procedure's first table fills the purchase history grid and its second fills
                // the sales history grid.
                dsProductInfo = DB.ExecuteQuery_SP("sp_ProductPriceInfo",_objParams);

                dgvPurchaseDetails.DataSource = dsProductInfo.Tables[0];
                dgvSalesDetails.DataSource = dsProductInfo.Tables[1];

                dgvPurchaseDetails.LoadGridViewDesignSettings();
                dgvSalesDetails.LoadGridViewDesignSettings();
                pnlProductInfo.Width = 1000;
                pnlProductInfo.Height = (205);
                // The inventory grid is shortened by 130 pixels beyond the space between the
                // masters and summary panels. The info panel is then placed directly below the
                // grid.
                dgvInventory.Height = pnlAmountSummary.Top - pnlMasters.Bottom - 130;
                pnlProductInfo.Visible = true;
                pnlProductInfo.Top = dgvInventory.Bottom;
            }
            catch (Exception E) { }
        }

        
        private string GetAutobarcodeUsingSupplierProductCode(string SupplierProductCode)
        {
            DataSet ds = new DataSet();
            string AutoBarcode = "";
            try
            {
                // Looks up the auto barcode for the supplier's product code and the selected
                // party. Returns the first column of the first row, or an empty string if the
                // lookup throws or returns no row.
                ds = new Products().SelectSupplierProductAutobarcodeUsingCode(SupplierProductCode, cbParty.SelectedValue.ToString());
                AutoBarcode = ds.Tables[0].Rows[0][0].ToString();
            }
            catch (Exception e) { }
            return AutoBarcode;
        }

        private string GetSupplierCodeUsingProductBatchID(string __ProductBatchID)
        {
            DataSet ds = new DataSet();
            string Code = "";
            try
            {
                // The reverse lookup returns the supplier product code for a batch and the
                // selected party, also falling back to an empty string on any exception.
                ds = new Products().SelectSupplierProductCodeUsingProductBatchID(__ProductBatchID, cbParty.SelectedValue.ToString());
                Code = ds.Tables[0].Rows[0][0].ToString();
            }
            catch (Exception e) { }
            return Code;
        }


    }
}
