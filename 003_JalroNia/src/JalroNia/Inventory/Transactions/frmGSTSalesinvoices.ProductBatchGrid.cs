/*
 * Handles keys and clicks for the sales invoice item grid, the voucher number box and the product
 * batch picker panel. Enter in dgvInventory acts on the current column's name: it can open serial
 * or flavour dialogs, call ChangeGrossToUnitRate, or check variants through a stored procedure. A
 * and D insert or delete rows. LoadProductBatchGrid fills dgvProductBatches for a product and
 * warehouse, and choosing a batch copies its values into the current item row, reloads product
 * details and hides the panel. Voucher navigation changes txtVrNumber and reloads through
 * LoadInvTransMaster, and amount fields recompute through CalculateRowAmount(-1).
 */
#pragma warning disable CS0108 // Member hides inherited member; missing new keyword
using System;
using System.Data;
using System.Windows.Forms;
using ZenleTo;
using ZenbeVia;
using CydaVo.Masters;
using IxdeNex;
using JalroNia.Inventory.Masters;
using System.Linq;
using static ZenbeVia.General;
using ZenbeVia.Windows.Forms;
using System.Runtime.CompilerServices;
using lCDAsW5mfE1qB1o2W5;
using System.Web.UI;
using DevExpress.XtraPrinting;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmGSTSalesinvoices : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Return, A and D are tested as separate ifs, so each key runs only its own branch. Inside
        /// Return, the current column's name is compared with several looked-up names.
        /// </summary>
        private void dgvInventory_KeyDown(object sender, KeyEventArgs e)
        {


            if (e.KeyCode == Keys.Return)
            {
                // Only this branch returns early. The checks further down are plain ifs rather
                // than else-ifs, so they still run after the second branch.
                if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-541114197 >> 3 ^ -67667801))
                {
                    ShowProductSerialForm();
                    return;
                }
                else if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-504994677 ^ -505381821))
                {
                    string itemname = dgvInventory.CurrentRow.Cells["ProductName"].FormattedValue.ToString();
                    // The grid is passed by ref. The dialog opens only when its dgvPSFlavor has
                    // rows, so a product with none shows nothing. objGSTsales is set first so the
                    // dialog can reach this form.
                    frmSelectFlavor frmSelectFlavor = new frmSelectFlavor(ref dgvInventory, Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductID"].FormattedValue), itemname, true);
                    if (frmSelectFlavor.dgvPSFlavor.Rows.Count > 0)
                    {
                        frmSelectFlavor.objGSTsales = this;
                        frmSelectFlavor.ShowDialog();
                    }
                }
                if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(941378698 >> 5 ^ 29693000))
                {
                    ChangeGrossToUnitRate();
                }
                if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-541114197 >> 3 ^ -68030261))
                {
                    // The stored procedure runs only when this cell's formatted text is non-empty.
                    // An empty cell skips the variant check entirely.
                    if (dgvInventory.CurrentRow.Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(365154630 ^ 365155086)].FormattedValue.ToString() != "")
                    {
                        long ProductID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductID"].FormattedValue);
                        // Parameters are name/value pairs in a two-column array: the product ID
                        // from the row and the current branch ID.
                        object[,] parameters = new object[,] { { nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1025599959 + -712121620) ^ 313460323), ProductID }, { nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-539000883 ^ 181166269 ^ -720170996), ZenbeVia.General.BRANCHID } };
                        int IsVariant = Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP(nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(583994467 ^ 583727617), parameters));
                        // Any positive scalar result counts as having variants. Zero skips the
                        // dialog.
                        if (IsVariant > 0)
                        {
                            string itemname = dgvInventory.CurrentRow.Cells["ProductName"].FormattedValue.ToString();
                            frmFlavourSelection frmFlavourSelection = new frmFlavourSelection(dgvInventory.CurrentRow.Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1211179915 ^ -1211196857)].FormattedValue.ToString(), txtData, dgvInventory,
                              Convert.ToInt32(dgvInventory.CurrentRow.Cells["ProductID"].FormattedValue));
                            frmFlavourSelection.ShowDialog();
                            // Runs after the modal dialog closes. The dialog was given txtData and
                            // the grid, so the row total is recomputed from whatever it left
                            // there.
                            CalculateRowAmount(-1);
                        }
                    }
                }
            }
            if (e.KeyCode == Keys.A)
            {
                // Rows.Insert(index, 1) adds one blank row at the current index and pushes the
                // current row down. For example, at row 3 the old row 3 becomes row 4.
                dgvInventory.Rows.Insert(dgvInventory.CurrentCell.RowIndex, 1);
            }
            if (e.KeyCode == Keys.D)
            {
                // The row is removed only when the confirmation returns Yes. Any other answer
                // leaves the grid unchanged.
                if (ShowDeleteMessage() == DialogResult.Yes)
                {
                    DeleteRow(dgvInventory.CurrentCell.RowIndex);
                }
            }
        }
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // The party data is reloaded first so that RefreshCombo rebinds to the fresh set
            // rather than the cached one.
            this.dsPartyMaster = new Parties().LoadActiveParties();
            RefreshCombo();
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
            // This stops the cursor from moving past the first free row. Validating row 7 while
            // FirstFreeRow is 4 moves the current cell to row 4 in the same column.
            if (e.RowIndex > dgvInventory.FirstFreeRow)
            {
                dgvInventory.CurrentCell =
                  dgvInventory[e.ColumnIndex, dgvInventory.FirstFreeRow];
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
        /// <summary>
        /// Down decrements only while the value exceeds 1, so 1 stays 1. Up has no upper bound. All
        /// three keys reload with the same arguments. Only the Return path lacks a try block, so
        /// its exceptions reach the caller.
        /// </summary>
        private void txtVrNumber_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Down:
                    if (Val(txtVrNumber.Text) > 1)
                    {
                        txtVrNumber.Text = (Val(txtVrNumber.Text) - 1).ToString();
                        try
                        {
                            LoadInvTransMaster(false, true, 0L, "", "", "", null, 0L);
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                    break;
                case Keys.Up:
                    txtVrNumber.Text = (Val(txtVrNumber.Text) + 1).ToString();
                    try
                    {
                        LoadInvTransMaster(false, true, 0L, "", "", "", null, 0L);
                    }
                    catch (Exception ex)
                    {
                    }
                    break;
                case Keys.Return:

                    LoadInvTransMaster(false, true, 0L, "", "", "", null, 0L);
                    break;
            }

        }
        /// <summary>
        /// Reuses the key handler by building a KeyEventArgs for Keys.Up, so button and keyboard
        /// navigation behave the same way.
        /// </summary>
        private void upDownButton1_UpClick(global::System.Object myObject, global::System.String ButtonName)
        {
            try
            {
                this.txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Up));
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Mirrors the Up button with Keys.Down, including the lower limit of 1.
        /// </summary>
        private void upDownButton1_DownClick(global::System.Object myObject, global::System.String ButtonName)
        {
            try
            {
                this.txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Down));
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// This handler and the three after it all recompute through CalculateRowAmount(-1)
        /// whenever the text changes.
        /// </summary>
        private void txtQty_TextChanged(object sender, EventArgs e)
        {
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

        /// <summary>
        /// Initialize runs before anything else. btnSettings visibility is set only when DBID_VALUE
        /// matches. Otherwise it keeps whatever visibility it already had.
        /// </summary>
        private void frmInvTransaction_Load(object sender, EventArgs e)
        {
            Initialize();
            if (ZenbeVia.General.DBID_VALUE == nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1281613130 >> 3 ^ -160300524))
            {
                if (ZenbeVia.General.USERTYPECODE == nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-892907769 ^ -892904807) || ZenbeVia.General.USERTYPECODE == nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1245844810 - 905989638) ^ 2143127830))
                {
                    btnSettings.Visible = true;
                }
                else
                {
                    btnSettings.Visible = false;
                }
            }
            // The setting check and the rights check below can only disable the bill discount
            // boxes. Neither one re-enables them.
            if (Settings.InventorySettings.BlockBillDiscount == nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(436475940 ^ 436328044) || Settings.InventorySettings.BlockBillDiscount == nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-534132858 ^ -534148726))
            {
                txtBillDiscount.Enabled = txtBillDiscPerc.Enabled = false;
            }
            if (UserRights.HasBlockedDiscountRight(FormCode))
            {
                txtBillDiscount.Enabled = txtBillDiscPerc.Enabled = false;
            }
            // This brace-less if covers only the nested DBID test. The default customer is preset
            // only when the form is not being invoked from another transaction.
            if (!isInvokingTrans)
                if (DBID_VALUE.Trim() == nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(365154630 ^ 365057796) || DBID_VALUE.Trim() == nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1723587819 - -407984809) ^ -1315618598))
                {
                    cbParty.SelectedValue = Settings.AccountsSettings.DefaultCustomerLedgerID;
                }
            // The logged action includes the voucher prefix joined with the number, read after
            // Initialize has run.
            ZenbeVia.General.SaveUserActions(nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1914705291 << 4 ^ -570752160), nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-705808684 ^ -705981858), nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-751883856 ^ -751886814), txtVrPrefix.Text + txtVrNumber.Text);
            SetInsearchOption();
        }

        private void txtBillDiscount_TextChanged(object sender, EventArgs e)
        {

        }

        private void cbProduct_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        #region BatchMethods
        private void dgvProductBatches_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ProductBatchDetailsToGrid();
        }
        /// <summary>
        /// Returns true only when at least one batch row remains to show. An empty result or any
        /// exception returns false.
        /// </summary>
        private bool LoadProductBatchGrid(long ProductID)
        {
            try
            {
                DataSet batches = new DataSet();
                // The warehouse ID is parsed from a string built by joining a fixed text with
                // cbWarehouse.SelectedValue.
                batches = new IxdeNex.Masters.Products().GetProductBatches(ProductID, Convert.ToInt64(nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1836645930 ^ 1836645016) + cbWarehouse.SelectedValue));
                string SQLExecuteString = "";
                DataTable dtActiveProduct = new DataTable();
                dtActiveProduct = batches.Tables[0];
                // When ShowNonStockItemsinSales is off, the first table is filtered through its
                // DefaultView with a RowFilter and copied out with ToTable. When it is on, all
                // rows are used.
                if (!Settings.InventorySettings.ShowNonStockItemsinSales)
                {
                    SQLExecuteString = nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1404244029 - 549149581) ^ -1953028288);
                    DataView dv = new DataView();
                    dv = batches.Tables[0].DefaultView;
                    dv.RowFilter = SQLExecuteString;
                    dtActiveProduct = dv.ToTable();
                }
                if (dtActiveProduct.Rows.Count > 0)
                {
                    // After binding, the grid is sized to the panel and two columns are hidden.
                    // This must happen after DataSource is set, because the columns only exist
                    // once it is bound.
                    dgvProductBatches.DataSource = dtActiveProduct;
                    dgvProductBatches.Width = pnlProductBatches.Width;
                    dgvProductBatches.Left = 0;
                    dgvProductBatches.Columns[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(917494612 + 1729351190) ^ -1648120972)].Visible = false;
                    dgvProductBatches.Columns[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1726384292 << 5 ^ -590242958)].Visible = false;
                    return true;
                }
                else
                    dgvProductBatches.DataSource = null;
            }
            catch (Exception ex)
            {
            }

            return false;
        }

        /// <summary>
        /// Copies the selected batch row into the current invoice row. The batch values must be
        /// written before LoadProductDetailsByAutoBarcode(false) runs, because that call reloads
        /// details from the row. The grid then takes focus and the panel and label are hidden.
        /// </summary>
        private void ProductBatchDetailsToGrid()
        {
            long SerialNumber = 0;
            try
            {
                if (ZenbeVia.Settings.InventorySettings.SetDefaultQty)
                {
                    // With SetDefaultQty on, the quantity is overwritten with a fixed value each
                    // time a batch is chosen.
                    dgvInventory.CurrentRow.Cells["Quantity"].Value = nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-943309802 - 897154354) ^ -1840464542);
                }
                dgvInventory.CurrentRow.Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1419589268 + -1010669945) ^ 408920905)].Value = dgvProductBatches.CurrentRow.Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-140861387 >> 6 ^ -2206656)].FormattedValue.ToString();
                dgvInventory.CurrentRow.Cells["Batch"].Value = dgvProductBatches.CurrentRow.Cells["BatchNumber"].FormattedValue.ToString();
                LoadProductDetailsByAutoBarcode(false);
                dgvInventory.Focus();
                pnlProductBatches.Visible = false;
                lblproductName.Visible = false;
            }
            catch (Exception ex)
            {
            }
        }
        private void dgvProductBatches_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Enter commits the batch and then runs the variant check. Escape hides the panel and
        /// returns focus to txtData. Backspace forwards the deletion to txtData.
        /// </summary>
        private void dgvProductBatches_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ProductBatchDetailsToGrid();
                // This is read after ProductBatchDetailsToGrid, so it reflects the row as updated
                // by the batch choice.
                long load = Convert.ToInt64(nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1662962619 ^ -1662963465) + dgvInventory.CurrentRow.Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-541114197 >> 3 ^ -67638691)].FormattedValue);
                object[,] parameters = new object[,] { { nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1389269056 ^ 1389288160), load }, { nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(603075279 ^ 603078067), ZenbeVia.General.BRANCHID } };
                int IsVariants = Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP(nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1727282121 - -699093363) ^ -1868924066), parameters));
                if (IsVariants > 0)
                {
                    // Even with variants present, the flavour dialog is skipped when DBID_VALUE
                    // matches this value.
                    if (ZenbeVia.General.DBID_VALUE != nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1211074905 ^ -1210978075))
                    {
                        string itemname = dgvInventory.CurrentRow.Cells["ProductName"].FormattedValue.ToString();
                        frmSelectFlavor frmSelectFlavor = new frmSelectFlavor(ref dgvInventory, Convert.ToInt64(dgvInventory.CurrentRow.Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1662962619 ^ -1662962163)].FormattedValue), itemname, true);
                        if (frmSelectFlavor.dgvPSFlavor.Rows.Count > 0)
                        {
                            frmSelectFlavor.objGSTsales = this;
                            frmSelectFlavor.ShowDialog();
                        }
                    }
                }
            }
            else if (e.KeyCode == Keys.Escape)
            {
                pnlProductBatches.Visible = false;
                txtData.Focus();
            }
            else if (e.KeyCode == Keys.Back)
            {
                // Only text longer than one character is trimmed. The caret is moved to the end so
                // typing continues after the kept text. For example, "abc" becomes "ab", while a
                // single character is left as it is.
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
        #endregion

        private void txtBarcode_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Scans the grid rows for AutoBarcode. The loop condition stops at the current row, so
        /// only earlier rows are checked: with the current row at index 2, rows 0 and 1 are
        /// scanned. It returns true only if a match is found and the user answers Yes.
        /// </summary>
        private bool CheckDuplicateItem(string AutoBarcode, string unitiD)
        {
            bool DuplicateFound = false;
            long LasetRow = 0;
            LasetRow = dgvInventory.FirstFreeRow;
            try
            {
                for (int i = 0; i < LasetRow && i != dgvInventory.CurrentRow.Index; i++)
                {
                    // A null cell value makes ToString throw, which ends the scan through the
                    // catch block and returns the flag as it stood at that point.
                    if (dgvInventory.Rows[i].Cells[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2051896165 ^ -2051886391)].Value.ToString() == AutoBarcode)
                    {
                        // The message shows a 1-based row number, so a match at index 0 is
                        // reported as row 1.
                        if (ShowMessageBox(nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(752762334 >> 3 ^ 94079933) + (i + 1).ToString() + nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-513597112 ^ -513577716), nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(706847848 ^ 706865376), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                        {
                            DuplicateFound = true;
                            txtData.Text = "";
                            dgvInventory.CurrentCell.Value = "";
                            try
                            {
                                for (int counter = 0; counter < dgvInventory.ColumnCount; counter++)
                                {
                                    // Every cell of the current row is blanked. The user is then
                                    // sent to the earlier matching row instead.
                                    dgvInventory.CurrentRow.Cells[counter].Value = "";
                                }
                            }
                            catch (Exception ex)
                            {
                            }
                            txtData.Visible = false;
                            DataGridViewCell cell = dgvInventory.Rows[i].Cells[dgvInventory.Columns[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-682050103 ^ -682049545)].Index];
                            dgvInventory.CurrentCell = cell;
                            // The CellEnter handler is called directly with the matching row's
                            // index so that it does its setup for that cell. Setting CurrentCell
                            // alone does not do this.
                            dgvInventory_CellEnter_1(null, new DataGridViewCellEventArgs(dgvInventory.Columns[nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-513597112 ^ -513596554)].Index, i));
                        }
                        // The scan stops at the first match whatever the answer. Answering No
                        // leaves the current row untouched and returns false.
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
            }
            return DuplicateFound;

        }
    }
}

#pragma warning restore CS0108 // Member hides inherited member; missing new keyword
