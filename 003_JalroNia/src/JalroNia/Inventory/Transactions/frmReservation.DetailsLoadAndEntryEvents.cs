/*
 * Fills the reservation form's inventory grid from a stored inventory transaction, deletes that
 * transaction, and handles the keyboard, grid and button events used while entering items.
 * loadInvTransactionDetails reads the detail rows for InvTransMasterID, copies each one into a
 * grid row, and looks up the employee for every line. After that it recalculates the grid summary
 * and the form totals. The voucher-number keys and the up/down buttons step the number and reload
 * through LoadInvTransMaster. The product batch panel is filled by LoadProductBatchGrid, and
 * picking a batch writes its barcode into the current inventory row before the rest of the product
 * details are loaded from that barcode.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex;
using ZenleTo;
using IxdeNex.Masters;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmReservation : ZenbeVia.Windows.Forms.Form
    {      
        #region InvTransaction
        /// <summary>
        /// Load Invoice Items
        /// </summary>

        private void loadInvTransactionDetails(string strDrCr = "")
        {
            string numericFormatStr = ZenbeVia.General.GetNumericFormat();

            try
            {
                DataSet dsInvDetails = new DataSet();

                ValraTo.Masters.Employees empObj = new ValraTo.Masters.Employees();

                IxdeNex.Transaction.InventoryTransactionMaster transObj = new IxdeNex.Transaction.InventoryTransactionMaster();

                transObj.InvTransactionMasterID = InvTransMasterID;

                // InvTransactionMasterID must be set on the object before this call, because the
                // detail rows are selected by that ID.
                dsInvDetails = transObj.LoadInvTransactionDetailsInvTransactionMasterID();

                // The summary is switched off while rows are filled and switched back on at the
                // end, so it is computed once, after every row holds its values.
                dgvInventory.ShowAutoSummary = false;
                // Adds one grid row per detail row in a single call. The loop then fills rows from
                // index 0, so it relies on the grid holding no earlier data rows. With an empty
                // detail table this call throws, and the outer catch ends the method before the
                // totals are recalculated.
                dgvInventory.Rows.Add(dsInvDetails.Tables[0].Rows.Count);

                for (int i = 0; i < dsInvDetails.Tables[0].Rows.Count; i++)
                {
                    // Row headers show 1-based line numbers, so the first detail row is labelled
                    // "1".
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                    dgvInventory.Rows[i].Cells["StockQty"].Value = dsInvDetails.Tables[0].Rows[i]["AvailableQty"].ToString();
                    dgvInventory.Rows[i].Cells["ProductBatchID"].Value = dsInvDetails.Tables[0].Rows[i]["ProductBatchID"].ToString();
                    dgvInventory.Rows[i].Cells["AutoBarcode"].Value = dsInvDetails.Tables[0].Rows[i]["BatchNoForSearch"].ToString();
                    dgvInventory.Rows[i].Cells["UnitName"].Value = dsInvDetails.Tables[0].Rows[i]["Unit"].ToString();
                    dgvInventory.Rows[i].Cells["Narration"].Value = dsInvDetails.Tables[0].Rows[i]["Narration"].ToString();
                    dgvInventory.Rows[i].Cells["Qty"].Value = dsInvDetails.Tables[0].Rows[i]["InvQty"].ToString();
                    // The Tag keeps the quantity as it was loaded, separate from the editable
                    // Value.
                    dgvInventory.Rows[i].Cells["Qty"].Tag = dsInvDetails.Tables[0].Rows[i]["InvQty"].ToString();
                    dgvInventory.Rows[i].Cells["strDate"].Value = dsInvDetails.Tables[0].Rows[i]["InvDate"].ToString();
                    dgvInventory.Rows[i].Cells["RefBarcode"].Value = dsInvDetails.Tables[0].Rows[i]["RefAutoBarcode"].ToString();
                    dgvInventory.Rows[i].Cells["RefNarration"].Value = dsInvDetails.Tables[0].Rows[i]["RefNarration"].ToString();
                    dgvInventory.Rows[i].Cells["ProductID"].Value = dsInvDetails.Tables[0].Rows[i]["ItemID"].ToString();
                    dgvInventory.Rows[i].Cells["UnitID"].Value = dsInvDetails.Tables[0].Rows[i]["UnitID"].ToString();
                    dgvInventory.Rows[i].Cells["RefProductName"].Value = dsInvDetails.Tables[0].Rows[i]["RefProductName"].ToString();
                    dgvInventory.Rows[i].Cells["ProductName"].Value = dsInvDetails.Tables[0].Rows[i]["Description"].ToString();
                    dgvInventory.Rows[i].Cells["BatchNo"].Value = dsInvDetails.Tables[0].Rows[i]["BatchNumber"].ToString();
                    dgvInventory.Rows[i].Cells["ExpDate"].Value = dsInvDetails.Tables[0].Rows[i]["ExpiryDate"].ToString();
                    dgvInventory.Rows[i].Cells["UnitPrice"].Value = dsInvDetails.Tables[0].Rows[i]["Rate"].ToString();
                    // The loaded line's own detail ID is stored in the reference column.
                    dgvInventory.Rows[i].Cells["RefInvTransDetailsID"].Value = dsInvDetails.Tables[0].Rows[i]["InvTransactionDetailsID"].ToString();
                    dgvInventory.Rows[i].Cells["CostSheetDetailsID"].Value = dsInvDetails.Tables[0].Rows[i]["CostSheetDetailID"].ToString();
                    dgvInventory.Rows[i].Cells["Remarks"].Value = dsInvDetails.Tables[0].Rows[i]["Remarks"].ToString();
                    dgvInventory.Rows[i].Cells["COGS"].Value = dsInvDetails.Tables[0].Rows[i]["COGS"].ToString();
                    dgvInventory.Rows[i].Cells["UnitQty"].Value = dsInvDetails.Tables[0].Rows[i]["UnitQuantity"].ToString();

                    dgvInventory.Rows[i].Cells["BrandName"].Value = dsInvDetails.Tables[0].Rows[i]["BrandName"].ToString();

                    dgvInventory.Rows[i].Cells["SerialNo"].Value = dsInvDetails.Tables[0].Rows[i]["SerialNo"].ToString();
                    dgvInventory.Rows[i].Cells["Weight"].Value = dsInvDetails.Tables[0].Rows[i]["TotalWeight"].ToString();
                    // Debit, credit and discount are not read from the stored line. They always
                    // start at zero.
                    dgvInventory.Rows[i].Cells["DebitAmount"].Value = "0.00";
                    dgvInventory.Rows[i].Cells["CreditAmount"].Value = "0.00";
                    dgvInventory.Rows[i].Cells["Discount"].Value = "0.000";

                    DataSet dsEmp = new DataSet();
                    // Prefixing "0" lets an empty or DBNull EmployeeID parse as 0. For example, ""
                    // becomes "0" and gives 0, while "15" becomes "015" and gives 15. Non-numeric
                    // text throws, and the outer catch stops filling the remaining rows.
                    empObj.EmployeeID = Convert.ToInt64("0" + dsInvDetails.Tables[0].Rows[i]["EmployeeID"].ToString());
                    // The inner catch confines a failed or empty employee lookup to this row. The
                    // card number and name stay blank, and the loop goes on to the next line.
                    try
                    {
                        dsEmp = empObj.LoadEmployeeById();
                        dgvInventory.Rows[i].Cells["CardNo"].Value = dsEmp.Tables[0].Rows[0]["CardNo"].ToString();
                        dgvInventory.Rows[i].Cells["EmployeeName"].Value = dsEmp.Tables[0].Rows[0]["FullName"].ToString();
                        // The Tag comes from the detail row's EmpID column, not from the employee
                        // record loaded above.
                        dgvInventory.Rows[i].Cells["EmployeeName"].Tag = dsInvDetails.Tables[0].Rows[i]["EmpID"].ToString();
                    }
                    catch (Exception) { }
                }

                dgvInventory.ShowAutoSummary = true;
                // Recalculates the summary row once all lines are filled, and CalculateTotal then
                // brings the form totals in line with the grid.
                dgvInventory.CalculateAutoSummary();

                CalculateTotal();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Delete Invoice Transaction
        /// </summary>
        private bool DeleteInvTransaction()
        {
            try
            {
                // Returns the result of Delete for the current InvTransMasterID. Any exception is
                // reported as false.
                IxdeNex.Transaction.InventoryTransactionMaster transObj = new IxdeNex.Transaction.InventoryTransactionMaster();

                 transObj.InvTransactionMasterID = InvTransMasterID;

                if (transObj.Delete())
                    return true;
                else return false;
            }
            catch (Exception) { return false; }

        }

        #endregion

        #region Methods

        /// <summary>
        /// Enter on the colSerials column opens the serial form. A inserts a blank row, and D
        /// deletes the current row after the user confirms.
        /// </summary>
        private void dgvInventory_KeyDown(object sender, KeyEventArgs e)
        {
            // Check for Enter
            if (e.KeyCode == Keys.Return)
            {
                if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "colSerials")
                {
                    ShowProductSerialForm();
                }
            }

            if (e.KeyCode == Keys.A)
            {
                // Inserting at the current index pushes the current row down, so the new blank row
                // takes its place.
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

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // The party data is reloaded into dsPartyMaster before the party and other combos are
            // refreshed.
            dsPartyMaster = new CydaVo.Masters.Parties().LoadActiveParties();
            cbParty.refreshAccountLedgers();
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
            // If a cell below FirstFreeRow was just validated, the current cell moves back to the
            // same column in the first free row, which keeps entry from skipping rows.
            if(e.RowIndex > dgvInventory.FirstFreeRow)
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
            switch (e.KeyCode)
            {
                // Down decrements only while the number is above 1, so it never goes below 1. For
                // example, "5" becomes "4" and reloads, while "1" is left as is.
                case Keys.Down:
                    {
                        if (General.Val(txtVrNumber.Text) > 1)
                        {
                            txtVrNumber.Text = (General.Val(txtVrNumber.Text) - 1).ToString();
                            try
                            {
                                LoadInvTransMaster(false, true);
                            }
                            catch (Exception) { }
                        }
                    }
                    break;
                case Keys.Up:
                    {
                        // Up increments with no upper limit and then reloads that voucher.
                        txtVrNumber.Text = (General.Val(txtVrNumber.Text) + 1).ToString();
                        try
                        {
                            LoadInvTransMaster(false, true);
                        }
                        catch (Exception) { }
                    }
                    break;
                case Keys.Return:
                    {
                        // Enter reloads the typed number without a try block, so its exceptions
                        // reach the caller, unlike the Up and Down cases.
                        LoadInvTransMaster(false, true);
                    }
                    break;
            } 
        }

        private void upDownButton1_UpClick(object myObject, string ButtonName)
        {
            try
            {
                // A synthetic Up key sends the button through the same step-and-reload path as the
                // keyboard.
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Up));
            }
            catch (Exception) { }
        }

        private void upDownButton1_DownClick(object myObject, string ButtonName)
        {
            try
            {
                // A synthetic Down key keeps the same lower limit of 1 as the keyboard path.
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Down));
            }
            catch (Exception) { }
        }

        private void txtQty_TextChanged(object sender, EventArgs e)
        {
            // Each change to quantity, unit price, discount or VAT percentage recalculates the row
            // amount immediately, keystroke by keystroke.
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

        private void frmInvTransaction_Load(object sender, EventArgs e)
        {
            // Initialize runs before the load is logged under FormCode.
            Initialize();

            General.SaveUserActions("Formload", "Form Loaded", FormCode, "");
        }

        private void txtBillDiscount_TextChanged(object sender, EventArgs e)
        {
        }

       #endregion 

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
                DataSet dsProductBatches = new DataSet();

                // Prefixing "0" turns a null warehouse selection into warehouse 0. For example, 3
                // becomes "03" and gives 3.
                dsProductBatches = new IxdeNex.Masters.Products().GetProductBatches(ProductID, Convert.ToInt64("0" + cbWarehouse.SelectedValue));

                string strBatches = "";

                DataTable dtNew = new DataTable();
                dtNew = dsProductBatches.Tables[0];
                // The batch grid is bound only when batches exist. Afterwards the ID and
                // SpecialRate columns are hidden, so both columns must be present in the result.
                if (dtNew.Rows.Count > 0)
                {
                    dgvProductBatches.DataSource = dtNew;

                    dgvProductBatches.Width = this.pnlProductBatches.Width;
                    dgvProductBatches.Left = 0;

                    dgvProductBatches.Columns["ProductBatchID"].Visible = false;
                    dgvProductBatches.Columns["SpecialRate"].Visible = false;

                    return true;
                }
                else dgvProductBatches.DataSource = null;
            }
            catch (Exception) { }

            return false;
        }

        private void ProductBatchDetailsToGrid()
        {
            long ProductID = 0;
            try
            {
                // When the inventory setting is on, quantity 1 is written before the product
                // details are loaded.
                if (ZenbeVia.Settings.InventorySettings.SetDefaultQty)
                {
                    (dgvInventory.CurrentRow.Cells["Qty"]).Value = "1";
                }
                // Copies the displayed text of the chosen batch's barcode and available quantity
                // into the current inventory row.
                dgvInventory.CurrentRow.Cells["AutoBarcode"].Value = dgvProductBatches.CurrentRow.Cells["BatchNoForSearch"].FormattedValue.ToString();
                dgvInventory.CurrentRow.Cells["StockQty"].Value = dgvProductBatches.CurrentRow.Cells["AvailableQty"].FormattedValue.ToString();

                // This loads the rest of the row from the barcode written just above, so that
                // barcode must be set first.
                LoadProductDetailsByAutoBarcode(false);
            
                dgvInventory.Focus();

                // Hides the batch panel and product label once a batch has been taken.
                pnlProductBatches.Visible = false;
                lblproductName.Visible = false;
            }
            catch (Exception) { }
        }
        
        private void dgvProductBatches_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Enter takes the selected batch, and Escape hides the panel and returns focus to txtData.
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
                // Backspace drops the last character of txtData only when it has more than one
                // character. It then puts the caret at the end so typing continues there. A single
                // character is left unchanged.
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

        private bool CheckDuplicateItem(string AutoBarcode, string unitiD)
        {
            bool ItemMatch = false;

            try
            {
                
                // The loop stops, rather than skips, at the current row's index. It therefore
                // scans rows from 0 up to the earlier of the current row and FirstFreeRow. For
                // example, with the current row at 2 and FirstFreeRow at 5, only rows 0 and 1 are
                // checked.
                for (int i = 0; (i < dgvInventory.FirstFreeRow) && (dgvInventory.CurrentRow.Index != i); i++)
                {
                    // Only the first matching barcode is considered, because the loop breaks after
                    // it whatever the answer. A null cell value throws here, and the method then
                    // returns false.
                    if (dgvInventory.Rows[i].Cells["AutoBarcode"].Value.ToString() == AutoBarcode)
                    {
                        if (General.ShowMessageBox("Same items availabe \nDuplicate with index line item " + (i + 1).ToString() + " \nDo you wish to enter this item again", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                        {
                            // On Yes, the method returns true, clears and hides txtData, and moves
                            // entry to the Qty cell of the earlier matching row.
                            ItemMatch = true;
                            txtData.Text = "";
                            txtData.Visible = false;

                            DataGridViewCell newCell = dgvInventory.Rows[i].Cells[dgvInventory.Columns["Qty"].Index];

                            dgvInventory.CurrentCell = newCell;

                            // Runs the cell-enter handling explicitly for the matching row's Qty
                            // cell.
                            dgvInventory_CellEnter_1(null, new DataGridViewCellEventArgs(dgvInventory.Columns["Qty"].Index, i));
                        }
                        break;
                    }
                }
            }
            catch (Exception) { }

            // False means no earlier match was found, the user answered No, or an exception
            // occurred.
            return ItemMatch;
        }

        private void GetQtyAndBarcodeWhegingBarcode(ref string barcode, ref double Qty)
        {
            try
            {
                string tqty = "";
                string tbcode = "";
                // The last five characters hold the quantity as two whole digits and three
                // decimals, and the rest is the item barcode. For example, "2001230012500" gives
                // quantity "12.500", which is 12.5, and barcode "20012300".
                tqty = barcode.Substring(barcode.Length - 5);
                tbcode = barcode.Substring(0, barcode.Length - 5);
                tqty = tqty.Substring(0, 2) + "." + tqty.Substring(2);
                Qty = General.Val(tqty);
                // The barcode is replaced only after the quantity is parsed. A barcode shorter
                // than five characters throws at the first Substring, which leaves both ref values
                // unchanged.
                barcode = tbcode;
            }
            catch (Exception) { }
        }
    }
}
