/*
 * Part of the purchase estimate form that fills and maintains the dgvInventory line grid and
 * reacts to user input. A saved transaction is read by InvTransMasterID and copied row by row into
 * the grid. Totals are then brought up to date through the grid's auto summary and CalculateTotal.
 * The same ID drives deletion. The up/down buttons reuse txtVrNumber_KeyUp, which steps the
 * voucher number and calls LoadInvTransMaster. Picking a row in dgvProductBatches copies its batch
 * code and buyer barcode into the current grid row and then calls LoadProductDetailsByAutoBarcode.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Linq;

using ZenbeVia;
using ZenbeVia.Windows.Forms;
using CydaVo;
using IxdeNex;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using ZenleTo;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;

using System.Reflection;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmPurchaseEstimates : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Copies every row of the first table returned for InvTransMasterID into dgvInventory as
        /// strings. strDrCr is not read here. Any exception stops the copy silently, so rows
        /// already written stay in the grid and the totals are not recalculated.
        /// </summary>
        private void loadInvTransactionDetails(string strDrCr = "")
        {
            string Format;
            Format = General.GetNumericFormat();
            try
            {
                DataSet ds = new DataSet();
                InventoryTransactionMaster MasterCls = new InventoryTransactionMaster();
                MasterCls.InvTransactionMasterID = InvTransMasterID;
                ds = MasterCls.LoadInvTransactionDetailsInvTransactionMasterID();
                // Summary display stays off while cells are written, and is switched back on and
                // recalculated once after the loop.
                dgvInventory.ShowAutoSummary = false;
                // Rows are added in one call and then written by index from 0, so table row i
                // lands in the grid's row i.
                dgvInventory.Rows.Add(ds.Tables[0].Rows.Count);
                for (int i = 0; i <= ds.Tables[0].Rows.Count - 1; i++)
                {
                    // The row header shows a 1-based line number: table row 0 gets "1", row 1 gets
                    // "2".
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                    dgvInventory.Rows[i].Cells["ProductID"].Value = ds.Tables[0].Rows[i]["ProductID"].ToString();
                    dgvInventory.Rows[i].Cells["ProductName"].Value = ds.Tables[0].Rows[i]["ProductName"].ToString();
                    dgvInventory.Rows[i].Cells["ProductCode"].Value = ds.Tables[0].Rows[i]["ProductCode"].ToString();
                    dgvInventory.Rows[i].Cells["OurBatch"].Value = ds.Tables[0].Rows[i]["OurBatch"].ToString();
                    dgvInventory.Rows[i].Cells["Qty"].Value = ds.Tables[0].Rows[i]["Qty"].ToString();
                    dgvInventory.Rows[i].Cells["BonusQty"].Value = ds.Tables[0].Rows[i]["BonusQty"].ToString();
                    dgvInventory.Rows[i].Cells["Rate"].Value = ds.Tables[0].Rows[i]["Rate"].ToString();
                    dgvInventory.Rows[i].Cells["MRP"].Value = ds.Tables[0].Rows[i]["MRP"].ToString();
                    dgvInventory.Rows[i].Cells["DiscPerc"].Value = ds.Tables[0].Rows[i]["DiscPerc"].ToString();
                    dgvInventory.Rows[i].Cells["VATPerc"].Value = ds.Tables[0].Rows[i]["VATPerc"].ToString();
                    dgvInventory.Rows[i].Cells["CSTPerc"].Value = ds.Tables[0].Rows[i]["CSTPerc"].ToString();
                    dgvInventory.Rows[i].Cells["VATAmt"].Value = ds.Tables[0].Rows[i]["VATAmt"].ToString();
                    dgvInventory.Rows[i].Cells["CSTAmt"].Value = ds.Tables[0].Rows[i]["CSTAmt"].ToString();
                    dgvInventory.Rows[i].Cells["DiscAmt"].Value = ds.Tables[0].Rows[i]["DiscAmt"].ToString();
                    dgvInventory.Rows[i].Cells["ExtraTaxAmt"].Value = ds.Tables[0].Rows[i]["ExtraTaxAmt"].ToString();
                    dgvInventory.Rows[i].Cells["UnitConversion"].Value = ds.Tables[0].Rows[i]["UnitConversion"].ToString();
                    dgvInventory.Rows[i].Cells["UnitID"].Value = ds.Tables[0].Rows[i]["UnitID"].ToString();
                    dgvInventory.Rows[i].Cells["Unit"].Value = ds.Tables[0].Rows[i]["Unit"].ToString();
                    dgvInventory.Rows[i].Cells["Amount"].Value = ds.Tables[0].Rows[i]["Amount"].ToString();
                    dgvInventory.Rows[i].Cells["CessPerc"].Value = ds.Tables[0].Rows[i]["CessPerc"].ToString();
                    dgvInventory.Rows[i].Cells["CessAmt"].Value = ds.Tables[0].Rows[i]["CessAmt"].ToString();
                    dgvInventory.Rows[i].Cells["AddCessPerc"].Value = ds.Tables[0].Rows[i]["AddCessPerc"].ToString();
                    dgvInventory.Rows[i].Cells["AddCessAmt"].Value = ds.Tables[0].Rows[i]["AddCessAmt"].ToString();
                    dgvInventory.Rows[i].Cells["AddCess2Perc"].Value = ds.Tables[0].Rows[i]["AddCess2Perc"].ToString();
                    // These values do not come from the table: each loaded line is marked "N" for
                    // inclusive VAT and CST, and gets an empty PurchaseCode.
                    dgvInventory.Rows[i].Cells["InclusiveVAT"].Value = "N";
                    dgvInventory.Rows[i].Cells["InclusiveCST"].Value = "N";
                    dgvInventory.Rows[i].Cells["PurchaseCode"].Value = "";
                }
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                // Runs after the auto summary has been recalculated, once all rows are in place.
                CalculateTotal();
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Deletes the master record identified by InvTransMasterID. Returns true only when Delete
        /// reports success; a false result or any exception gives false.
        /// </summary>
        private bool DeleteInvTransaction()
        {
            try
            {
                InventoryTransactionMaster newInventoryTransactionMaster = new InventoryTransactionMaster();
                newInventoryTransactionMaster.InvTransactionMasterID = InvTransMasterID;
                if ((newInventoryTransactionMaster.Delete() == true))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        /// <summary>
        /// A inserts one blank row above the current cell's row. D asks for confirmation and then
        /// removes that row through DeleteRow. Both read CurrentCell, so a cell must be selected.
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
        /// Reloads active parties into dsPartyMaster before the party and party-code combos
        /// refresh. It then turns the auto summary back on and refreshes the other combos, so
        /// cbParty's refresh runs twice.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            CydaVo.Masters.Parties newParties = new CydaVo.Masters.Parties();
            dsPartyMaster = newParties.LoadActiveParties();
            cbParty.refreshAccountLedgers();
            cbPartyCode.refreshAccLedgerCodeCombo();
            dgvInventory.ShowAutoSummary = true;
            RefreshCombo();
        }
        /// <summary>
        /// Reloads the lists of the party, warehouse (passing true), driver, deliveryman and
        /// vehicle combos.
        /// </summary>
        private void RefreshCombo()
        {
            cbParty.refreshAccountLedgers();
            cbWarehouse.RefreshWarehouse(true);
            cbDriver.RefreshEmployees();
            cbDeliveryman.RefreshEmployees();
            cbVehicle.RefreshVehicles();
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
        /// <summary>
        /// Keeps input from moving past the grid's first free row. If a validated cell lies below
        /// FirstFreeRow, the current cell moves to the same column in that row. Example: with
        /// FirstFreeRow 3, validating a cell in row 5 puts the cursor on row 3.
        /// </summary>
        private void dgvInventory_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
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

        /// <summary>
        /// Steps through voucher numbers and reloads. Down decrements only when the value is above
        /// 1, so "1" stays "1", while Up always increments. Return reloads the number as typed.
        /// Load errors are swallowed for the arrow keys but propagate for Return.
        /// </summary>
        private void txtVrNumber_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Down:
                    // Example: "5" becomes "4" and voucher 4 is loaded; at "1" nothing changes and
                    // nothing loads.
                    if (General.Val(txtVrNumber.Text) > 1)
                    {
                        txtVrNumber.Text = (General.Val(txtVrNumber.Text) - 1).ToString();
                        try
                        {
                            LoadInvTransMaster();
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                    break;
                case Keys.Up:
                    txtVrNumber.Text = (General.Val(txtVrNumber.Text) + 1).ToString();
                    try
                    {
                        LoadInvTransMaster();
                    }
                    catch (Exception ex)
                    {
                    }
                    break;
                case Keys.Return:
                    LoadInvTransMaster();
                    break;
            }
        }
        /// <summary>
        /// Reuses the key handler by building an Up key event. ButtonName is ignored, and any error
        /// is swallowed.
        /// </summary>
        private void upDownButton1_UpClick(object myObject, string ButtonName)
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
        /// Same as the up button, but with a Down key event, so the lower bound of 1 applies.
        /// </summary>
        private void upDownButton1_DownClick(object myObject, string ButtonName)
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
        /// Each edit to quantity, unit price, discount or VAT percent recalculates the row amount
        /// at once.
        /// </summary>
        private void txtQty_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount();
        }

        private void txtUnitPrice_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount();
        }

        private void txtDisc_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount();
        }
        private void txtVATPerc_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount();
        }
        /// <summary>
        /// Initializes the form, then records this load as a user action, keyed by type, method and
        /// form name plus the voucher prefix and number. The voucher text is read after Initialize
        /// has run. Finally it focuses the employee combo and maximizes the window.
        /// </summary>
        private void frmInvTransaction_Load(object sender, EventArgs e)
        {
            Initialize();
            General.SaveUserActions(this.GetType().Name, MethodBase.GetCurrentMethod().Name, this.Name, txtVrPrefix.Text + txtVrNumber.Text);
            {
                cbEmployee.Focus();
            }

            this.WindowState = FormWindowState.Maximized;
        }
        /// <summary>
        /// Each edit to the bill discount recomputes the bill total.
        /// </summary>
        private void txtBillDiscount_TextChanged(object sender, EventArgs e)
        {
            CalculateTotal();
        }

        private void cbProduct_SelectedIndexChanged(object sender, EventArgs e)
        {
        }


        private void dgvProductBatches_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ProductBatchDetailsToGrid();
        }
        /// <summary>
        /// Fills dgvProductBatches with the product's batches for the selected warehouse and
        /// returns true when at least one batch exists. An empty table hides the batch panel. No
        /// tables, or any exception, returns false without touching the panel.
        /// </summary>
        private bool LoadProductBatchGrid(long ProductID)
        {
            try
            {
                DataSet ds = new DataSet();
                Products newProduct = new Products();
                // Prefixing "0" turns a null warehouse selection into "0", and a value of 12 into
                // "012", which parses to 12.
                ds = newProduct.GetProductBatches(ProductID, Convert.ToInt64("0" + cbWarehouse.SelectedValue));
                if ((ds.Tables.Count > 0))
                {
                    if ((ds.Tables[0].Rows.Count > 0))
                    {
                        dgvProductBatches.DataSource = ds.Tables[0];
                        // The grid is stretched to the panel width and pinned to its left edge
                        // before being shown.
                        dgvProductBatches.Width = pnlProductBatches.Width;
                        dgvProductBatches.Left = 0;
                        // StockQty and MRP stay in the data but are hidden. If either column is
                        // missing, the exception makes the method return false.
                        dgvProductBatches.Columns["StockQty"].Visible = false;
                        dgvProductBatches.Columns["MRP"].Visible = false;
                        return true;
                    }
                    else
                    {
                        pnlProductBatches.Visible = false;
                    }
                }
            }
            catch (Exception)
            {
            }

            return false; ;
        }

        /// <summary>
        /// Moves the chosen batch into the current inventory row. It marks AutoBarcode "true" and
        /// copies the displayed BatchCode and BuyersBarCode into BatchCode and Barcode. Only then
        /// does it call LoadProductDetailsByAutoBarcode(false), so the copies must come first.
        /// Focus returns to the grid and the panel hides only if every step succeeds; an exception
        /// leaves the panel open.
        /// </summary>
        private void ProductBatchDetailsToGrid()
        {
            long InvTransactionDetailsID = 0;

            try
            {
                dgvInventory.CurrentRow.Cells["AutoBarcode"].Value = "true";
                dgvInventory.CurrentRow.Cells["BatchCode"].Value = dgvProductBatches.CurrentRow.Cells["BatchCode"].FormattedValue.ToString();
                dgvInventory.CurrentRow.Cells["Barcode"].Value = dgvProductBatches.CurrentRow.Cells["BuyersBarCode"].FormattedValue.ToString();

                LoadProductDetailsByAutoBarcode(false);

                dgvInventory.Focus();
                pnlProductBatches.Visible = false;
            }
            catch (Exception)
            {
            }
        }

        private void dgvProductBatches_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Return picks the highlighted batch, and Escape closes the panel and returns focus to
        /// txtData. Backspace removes the last character of txtData and puts the caret at its end,
        /// but only when more than one character remains. Example: "ab" becomes "a", while "a" is
        /// kept.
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
            else if (e.KeyCode == Keys.Back)
            {
                if (txtData.Text.Length > 1)
                {
                    txtData.Text = txtData.Text.Substring(0, (txtData.Text.Length - 1));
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
    }
}
