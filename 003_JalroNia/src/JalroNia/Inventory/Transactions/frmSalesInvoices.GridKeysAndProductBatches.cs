/*
 * Handles keys and navigation in the sales invoice grid, plus the product batch picker that feeds
 * it. Enter in the grid acts on the current column's name, opening serial, barcode, flavour, promo
 * or pack type handling, while A inserts a row and D deletes one after confirmation. The voucher
 * number box and its up/down buttons step the number and reload the transaction through
 * LoadInvTransMaster. Batches for a product are loaded into a side grid, and picking one copies
 * its batch ID and name into the current invoice row before LoadProductDetailsByAutoBarcode runs.
 * The duplicate check compares that batch ID against the rows above the current one.
 */
using System;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesInvoices : ZenbeVia.Windows.Forms.Form
    {
        private void dgvInventory_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                // Each check reads the current column again, so a handler that moves the current
                // cell can let a later check match as well; only the Serial No branch returns
                // early.
                if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "Serial No")
                {
                    ShowProductSerialForm();
                    return;
                }
                if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "Barcode")
                {
                    // The barcode button handler is called directly, with a null sender and null
                    // event args.
                    btnBarcode_Click(null, null);
                }
                if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "Flavour")
                {
                    String flavourid = dgvInventory.CurrentRow.Cells["Flavourid"].FormattedValue.ToString();
                    // The flavour picker gets the grid by reference, the row's product ID and its
                    // current flavour ID. It is shown only when it has flavour rows, and objsales
                    // gives it a reference back to this form.
                    Masters.frmSelectFlavor frm = new Inventory.Masters.frmSelectFlavor(ref dgvInventory, Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductiD"].FormattedValue), flavourid, true);
                    if (frm.dgvPSFlavor.Rows.Count > 0)
                    {
                        frm.objsales = this;
                        frm.ShowDialog();
                    }

                }
                if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "Promo")
                {
                    ChangeGrossToUnitRate();
                }
                if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "PackTypeid")
                {
                    // An empty product ID skips the lookup, because converting empty text to a
                    // number would throw.
                    if (dgvInventory.CurrentRow.Cells["ProductiD"].FormattedValue.ToString() != "")
                    {
                        long test = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductiD"].FormattedValue);


                        object[,] parms = new object[,]{{"@Id", test}, {"@BranchId",ZenbeVia.General.BRANCHID}};
                        // The stored procedure counts children of the product in the logged-in
                        // branch; only a positive count opens the flavour selection dialog.
                        int count = Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("usp_PackTypeChildCount", parms));
                        if (count > 0)
                        {
                            String flavourid = dgvInventory.CurrentRow.Cells["Flavourid"].FormattedValue.ToString();
                            frmFlavourSelection frmf = new frmFlavourSelection(dgvInventory.CurrentRow.Cells["Packtypeid"].FormattedValue.ToString(), txtData, dgvInventory, Convert.ToInt32(dgvInventory.CurrentRow.Cells["ProductiD"].FormattedValue));
                            frmf.ShowDialog();
                            // Runs after the dialog closes, so the row is recalculated with
                            // whatever the dialog changed.
                            CalculateRowAmount(-1);
                        }
                    }


                }
            }
            if (e.KeyCode == System.Windows.Forms.Keys.A)
            {
                // Inserts one blank row at the current row's index, which pushes the current row
                // down by one.
                dgvInventory.Rows.Insert(dgvInventory.CurrentCell.RowIndex, 1);
            }
            if (e.KeyCode == System.Windows.Forms.Keys.D)
            {
                if (ZenbeVia.General.ShowDeleteMessage() == System.Windows.Forms.DialogResult.Yes)
                {
                    DeleteRow(dgvInventory.CurrentCell.RowIndex);
                }

            }
        }
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Reloads the active parties and the account ledgers, then selects the default sales
            // account again.
            dsPartyMaster = new CydaVo.Masters.Parties().LoadActiveParties();
            RefreshCombo();
            cbCreditAccount.refreshAccountLedgers();
            this.cbCreditAccount.SelectedValue = Convert.ToInt32(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
        }
        private void txtLedgerCode_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtLedgerCode_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        private void txtLedgerCode_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

        }

        private void dgvInventory_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // A cell validated below the first free row sends the user back to the first free row
            // in the same column. For example, with first free row 4, validating row 7 moves the
            // current cell to row 4, which keeps filled rows without gaps.
            if (e.RowIndex > dgvInventory.FirstFreeRow)
            {
                dgvInventory.CurrentCell = dgvInventory[e.ColumnIndex, dgvInventory.FirstFreeRow];
            }
        }

        private void cbJVDebitCredit_MarginChanged(object sender, EventArgs e)
        {

        }

        private void txtAmount_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        private void txtAmount_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {

        }

        private void txtAmount_Leave(object sender, EventArgs e)
        {
        }

        private void txtVrNumber_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Down:
                    // Down steps back only while the number is above 1, so 5 becomes 4 and
                    // reloads, but 1 stays 1. Load errors from Up and Down are swallowed, while
                    // Enter lets them propagate.
                    if (ZenbeVia.General.Val(txtVrNumber.Text) > 1)
                    {
                        txtVrNumber.Text = (ZenbeVia.General.Val(txtVrNumber.Text) - 1).ToString();
                        try
                        {
                            LoadInvTransMaster(false, true, 0, "", "", "", null, 0);
                        }
                        catch (Exception)
                        {

                        }
                    }
                    break;
                case Keys.Up:
                    // Up has no upper bound; the number is incremented and loaded whether or not
                    // that voucher exists.
                    txtVrNumber.Text = (ZenbeVia.General.Val(txtVrNumber.Text) + 1).ToString();
                    try
                    {
                        LoadInvTransMaster(false, true, 0, "", "", "", null, 0);
                    }
                    catch (Exception)
                    {

                    }
                    break;
                case Keys.Return:
                    LoadInvTransMaster(false, true, 0, "", "", "", null, 0);
                    break;
                default:
                    break;
            }
        }

        private void upDownButton1_UpClick(object myObject, string ButtonName)
        {
            try
            {
                // The up/down buttons reuse the key handler by passing it a KeyEventArgs built for
                // the matching arrow key.
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Up));
            }
            catch (Exception)
            {


            }
        }

        private void upDownButton1_DownClick(object myObject, string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Down));
            }
            catch (Exception)
            {

            }
        }

        private void txtQty_TextChanged(object sender, EventArgs e)
        {
            // Each edit box recalculates the row on every text change, so totals follow typing
            // character by character.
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
            // Initialize runs first, so the visibility, discount and default-customer choices
            // below override what it sets.
            Initialize();

            // Under this database ID, only user type codes 0007 and 0008 see the settings button;
            // other database IDs leave its visibility as designed.
            if (ZenbeVia.General.DBID_VALUE == "05")
            {
                if (ZenbeVia.General.USERTYPECODE == "0007" || ZenbeVia.General.USERTYPECODE == "0008")
                {
                    btnSettings.Visible = true;
                }
                else
                {
                    btnSettings.Visible = false;
                }
            }

            // Either the inventory setting ("Y" or "Yes") or the user's blocked-discount right is
            // enough to disable both bill discount boxes.
            if (ZenbeVia.Settings.InventorySettings.BlockBillDiscount == "Y" || ZenbeVia.Settings.InventorySettings.BlockBillDiscount == "Yes")
            {
                txtBillDiscount.Enabled = txtBillDiscPerc.Enabled = false;
            }
            if (ZenbeVia.UserRights.HasBlockedDiscountRight(this.FormCode) == true)
            {
                txtBillDiscount.Enabled = txtBillDiscPerc.Enabled = false;
            }
            // The default customer is applied only when the form was not opened by another
            // transaction, and only for the listed database IDs; Trim allows padded IDs to match.
            if (isInvokingTrans == false)
            {
                if (ZenbeVia.General.DBID_VALUE.Trim() == "04" || ZenbeVia.General.DBID_VALUE.Trim() == "05" || ZenbeVia.General.DBID_VALUE.Trim() == "11")
                {
                    cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCustomerLedgerID;
                }
            }

            // Logs that the form was opened, keyed by the voucher prefix and number.
            ZenbeVia.General.SaveUserActions("500006", "Sales Invoice", "500050", txtVrPrefix.Text + txtVrNumber.Text);
            SetInsearchOption();
        }
        private void txtBillDiscount_TextChanged(object sender, EventArgs e)
        {

        }

        private void cbProduct_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void dgvProductBatches_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ProductBatchDetailsToGrid();
        }

        private bool LoadProductBatchGrid(long ProductID)
        {
            try
            {
                System.Data.DataSet ds = new System.Data.DataSet();
                // Batches are read for the product in the warehouse currently selected in
                // cbWarehouse.
                ds = new IxdeNex.Masters.Products().GetProductBatches(ProductID, Convert.ToInt64(cbWarehouse.SelectedValue));

                string filterText = "";
                System.Data.DataTable dtbl = new System.Data.DataTable();
                dtbl = ds.Tables[0];
                // When non-stock items are hidden, only rows with Trackqty 1 are kept; a null
                // Trackqty counts as 0 and is dropped. ToTable copies the filtered rows, so the
                // grid is bound to just those rows.
                if (!ZenbeVia.Settings.InventorySettings.ShowNonStockItemsinSales)
                {
                    filterText = "isnull(Trackqty,0)=1";
                    System.Data.DataView dv = new System.Data.DataView();
                    dv = ds.Tables[0].DefaultView;
                    dv.RowFilter = filterText;
                    dtbl = dv.ToTable();
                }
                // Returns true only when at least one batch row remains; an empty result clears
                // the grid and returns false.
                if (dtbl.Rows.Count > 0)
                {

                    dgvProductBatches.DataSource = dtbl;
                    dgvProductBatches.Width = pnlProductBatches.Width;
                    dgvProductBatches.Left = 0;
                    // If either hidden column is absent, the exception is swallowed and false is
                    // returned even though the grid is already bound.
                    dgvProductBatches.Columns["Trackqty"].Visible = false;
                    dgvProductBatches.Columns["Created_by"].Visible = false;
                    return true;
                }
                else
                {
                    dgvProductBatches.DataSource = null;
                }
            }
            catch (Exception)
            {
            }
            return false;
        }

        private void ProductBatchDetailsToGrid()
        {
            try
            {
                // The default quantity of 1 is set before the batch is copied, so the details load
                // that follows sees it.
                if (ZenbeVia.Settings.InventorySettings.SetDefaultQty)
                {
                    dgvInventory.CurrentRow.Cells["Qty"].Value = "1";
                }
                // Copies the chosen batch's ID and name into the current invoice row, then calls
                // LoadProductDetailsByAutoBarcode with false.
                dgvInventory.CurrentRow.Cells["adetailS_ID"].Value = dgvProductBatches.CurrentRow.Cells["adetailS_ID"].FormattedValue.ToString();
                dgvInventory.CurrentRow.Cells["ItemProductName"].Value = dgvProductBatches.CurrentRow.Cells["vchrPName"].FormattedValue.ToString();

                LoadProductDetailsByAutoBarcode(false);

                // The panel and label are hidden only after the load finishes; an exception leaves
                // the batch panel open.
                dgvInventory.Focus();
                pnlProductBatches.Visible = false;
                lblproductName.Visible = false;
            }
            catch (Exception)
            {
            }
        }

        private void dgvProductBatches_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dgvProductBatches_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Reads PRODUCTID from the invoice row after the batch has been copied in, then
                // uses a stored procedure count to decide whether the flavour picker opens;
                // database ID 06 never opens it here.
                ProductBatchDetailsToGrid();

                long paramProductID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["PRODUCTID"].FormattedValue);

                object[,] parm = new object[,] { { "@ProductID", paramProductID }, { "@BranchId", ZenbeVia.General.BRANCHID } };
                int counter = Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("Upsp_ProductIDforcount", parm));
                if (counter > 0)
                {
                    if (ZenbeVia.General.DBID_VALUE != "06")
                    {
                        String flavourid = dgvInventory.CurrentRow.Cells["Flavourid"].FormattedValue.ToString();
                        Masters.frmSelectFlavor frm = new Inventory.Masters.frmSelectFlavor(ref dgvInventory, Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductiD"].FormattedValue), flavourid, true);
                        if (frm.dgvPSFlavor.Rows.Count > 0)
                        {
                            frm.objsales = this;
                            frm.ShowDialog();
                        }
                    }

                    
                }
            }
            // Escape hides the batch panel and returns focus to txtData. Backspace removes the
            // last character of txtData and puts the caret at the end, but only while more than
            // one character is left, so "abc" becomes "ab" and a single character is kept.
            if (e.KeyCode == Keys.Escape)
            {
                pnlProductBatches.Visible = false;
                txtData.Focus();
            }
            else if (e.KeyCode == Keys.Back)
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
        /// Scans only the rows above the current row for the same batch ID and stops at the first
        /// match. Answering Yes clears every cell of the current row, moves to the BarCode cell of
        /// the earlier row and runs the cell-enter handler there. The method returns true only in
        /// that case; No or no match gives false.
        /// </summary>
        private bool CheckDuplicateItem(string AutoBarcode, string unitiD)
        {
            bool res = false;
            long rowCount = 0;
            rowCount = dgvInventory.FirstFreeRow;
            try
            {
                for (int i = 0; i < rowCount; i++)
                {
                    if (i == dgvInventory.CurrentRow.Index)
                    {
                        break;
                    }
                    // A null adetailS_ID in an earlier row throws; the outer catch ends the scan
                    // and returns false.
                    if (dgvInventory.Rows[i].Cells["adetailS_ID"].Value.ToString() == AutoBarcode)
                    {
                        if (ZenbeVia.General.ShowMessageBox("Duplicate item in " + (i + 1).ToString() + "\nDo you want to delete?", "Purchase", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                        {
                            res = true;
                            txtData.Text = "";
                            dgvInventory.CurrentCell.Value = "";
                            try
                            {
                                for (int j = 0; j < dgvInventory.ColumnCount; j++)
                                {
                                    dgvInventory.CurrentRow.Cells[j].Value = "";
                                }
                            }
                            catch (Exception)
                            {

                            }
                            txtData.Visible = false;

                            DataGridViewCell cell = dgvInventory.Rows[i].Cells[dgvInventory.Columns["BarCode"].Index];

                            dgvInventory.CurrentCell = cell;

                            dgvInventory_CellEnter_1(null, new DataGridViewCellEventArgs(dgvInventory.Columns["BarCode"].Index, i));

                        }
                        break;
                    }
                }
            }
            catch (Exception)
            {
            }

            return res;
        }
    }
}
