/*
 * Fills the sales-return grid and form fields from stored inventory transactions, and handles the
 * form's grid, voucher-number and batch-picking events. Loading a return from a sales invoice
 * starts in LoadSalesTransMaster, which reads the invoice master by voucher number and copies
 * party fields into the form. It then passes to loadSalesTransactionDetails, which finds the
 * invoice's pending details and opens frmLoadSalesForReturn with a reference to dgvInventory. Each
 * grid fill ends by recomputing the auto-summary and CalculateTotal, and the same step is exposed
 * as CalculateRowForSelectedItemReturn. Voucher stepping goes through txtVrNumber_KeyUp, which the
 * up/down button handlers also call.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ZenleTo;
using CydaVo.Masters;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using ZenbeVia;
using ValvoLio;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesReturns : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Copies every detail row of the transaction whose ID is in InvTransMasterID into
        /// dgvInventory, one grid row per result row.
        /// </summary>
        private void loadInvTransactionDetails(string strDrCr = "")
        {
            string numFormat = General.GetNumericFormat();
            try
            {

                System.Data.DataSet dsInvTrans = new System.Data.DataSet();
                InventoryTransactionMaster invTrans = new InventoryTransactionMaster();
                invTrans.InvTransactionMasterID = InvTransMasterID;
                // The details come from the first table of the returned DataSet, and every lookup
                // below reads from Tables[0].
                dsInvTrans = invTrans.LoadInvTransactionDetailsInvTransactionMasterID();

                // The auto-summary stays off while cells are written and is turned back on, then
                // recalculated, on both the success and the failure path.
                dgvInventory.ShowAutoSummary = false;

                // Adds all needed rows in one call, and the loop then writes from row index 0
                // upward, so any rows already in the grid are overwritten rather than appended
                // after.
                if (dsInvTrans.Tables[0].Rows.Count > 0) dgvInventory.Rows.Add(dsInvTrans.Tables[0].Rows.Count);
                for (int rowIndex = 0; rowIndex < dsInvTrans.Tables[0].Rows.Count; rowIndex++)
                {
                    // The row header shows a 1-based position, so result row 0 is labelled "1".
                    dgvInventory.Rows[rowIndex].HeaderCell.Value = (rowIndex + 1).ToString();
                    dgvInventory.Rows[rowIndex].Cells["ProductID"].Value = dsInvTrans.Tables[0].Rows[rowIndex]["PRODUCTID"].ToString();
                    dgvInventory.Rows[rowIndex].Cells["BarCode"].Value = dsInvTrans.Tables[0].Rows[rowIndex]["BARCODE"].ToString();
                    dgvInventory.Rows[rowIndex].Cells["ProductName"].Value = dsInvTrans.Tables[0].Rows[rowIndex]["PRODUCTNAME"].ToString();
                    dgvInventory.Rows[rowIndex].Cells["ProductDescription"].Value = dsInvTrans.Tables[0].Rows[rowIndex]["DESCRIPTION"].ToString();
                    dgvInventory.Rows[rowIndex].Cells["QTY"].Value = dsInvTrans.Tables[0].Rows[rowIndex]["QTY"].ToString();
                    // Free quantity and unit price are parsed as doubles and rounded to four
                    // places, while the money columns further down go through
                    // General.GetFormattedValue instead.
                    dgvInventory.Rows[rowIndex].Cells["FreeQty"].Value = General.Round(Convert.ToDouble(dsInvTrans.Tables[0].Rows[rowIndex]["FREEQTY"].ToString()), 4).ToString();
                    dgvInventory.Rows[rowIndex].Cells["UnitPrice"].Value = General.Round(Convert.ToDouble(dsInvTrans.Tables[0].Rows[rowIndex]["UNITPRICE"].ToString()), 4).ToString();
                    dgvInventory.Rows[rowIndex].Cells["Discount"].Value = dsInvTrans.Tables[0].Rows[rowIndex]["DISCOUNT"].ToString();
                    dgvInventory.Rows[rowIndex].Cells["VATPerc"].Value = dsInvTrans.Tables[0].Rows[rowIndex]["VATPERC"].ToString();
                    dgvInventory.Rows[rowIndex].Cells["DiscountPerc"].Value = dsInvTrans.Tables[0].Rows[rowIndex]["DISCOUNTPERC"].ToString();
                    dgvInventory.Rows[rowIndex].Cells["NetUnitPrice"].Value = General.GetFormattedValue(Convert.ToDouble(dsInvTrans.Tables[0].Rows[rowIndex]["NETUNITPRICE"].ToString()));
                    dgvInventory.Rows[rowIndex].Cells["Amount"].Value = General.GetFormattedValue(Convert.ToDouble(dsInvTrans.Tables[0].Rows[rowIndex]["NETAMOUNT"].ToString()));
                    dgvInventory.Rows[rowIndex].Cells["AlternateUnitPrice"].Value = General.GetFormattedValue(Convert.ToDouble(dsInvTrans.Tables[0].Rows[rowIndex]["ALTERNATEUNITPRICE"].ToString()));
                    dgvInventory.Rows[rowIndex].Cells["AlternateAmount"].Value = General.GetFormattedValue(Convert.ToDouble(dsInvTrans.Tables[0].Rows[rowIndex]["ALTERNATEAMOUNT"].ToString()));
                    dgvInventory.Rows[rowIndex].Cells["TaxPerc"].Value = dsInvTrans.Tables[0].Rows[rowIndex]["TAXPERC"].ToString();
                    dgvInventory.Rows[rowIndex].Cells["VATAmount"].Value = General.GetFormattedValue(Convert.ToDouble(dsInvTrans.Tables[0].Rows[rowIndex]["VATAMOUNT"].ToString()));
                    dgvInventory.Rows[rowIndex].Cells["ExpiryDate"].Value = dsInvTrans.Tables[0].Rows[rowIndex]["EXPIRYDATE"].ToString();
                    dgvInventory.Rows[rowIndex].Cells["BatchNumber"].Value = dsInvTrans.Tables[0].Rows[rowIndex]["BATCHNUMBER"].ToString();
                    dgvInventory.Rows[rowIndex].Cells["MfgDate"].Value = dsInvTrans.Tables[0].Rows[rowIndex]["MFGDATE"].ToString();
                    dgvInventory.Rows[rowIndex].Cells["RackNo"].Value = dsInvTrans.Tables[0].Rows[rowIndex]["RACKNO"].ToString();
                    dgvInventory.Rows[rowIndex].Cells["Remarks"].Value = dsInvTrans.Tables[0].Rows[rowIndex]["REMARKS"].ToString();
                    // Tax-inclusive price is derived rather than read: net unit price times (1 +
                    // tax percent / 100), rounded to 2 places, for example 19.99 at 12.5% gives
                    // 22.48875, shown as 22.49.
                    dgvInventory.Rows[rowIndex].Cells["PriceWithTax"].Value = Math.Round(Convert.ToDouble(dsInvTrans.Tables[0].Rows[rowIndex]["NETUNITPRICE"].ToString()) * (1 + Convert.ToDouble(dsInvTrans.Tables[0].Rows[rowIndex]["TAXPERC"].ToString()) / 100), 2);
                    dgvInventory.Rows[rowIndex].Cells["MRP"].Value = General.GetFormattedValue(Convert.ToDouble(dsInvTrans.Tables[0].Rows[rowIndex]["MRP"].ToString()));
                    dgvInventory.Rows[rowIndex].Cells["TaxAmount"].Value = General.GetFormattedValue(Convert.ToDouble(dsInvTrans.Tables[0].Rows[rowIndex]["TAXAMOUNT"].ToString()));
                    dgvInventory.Rows[rowIndex].Cells["SerialNumber"].Value = dsInvTrans.Tables[0].Rows[rowIndex]["SERIALNUMBER"].ToString();
                    dgvInventory.Rows[rowIndex].Cells["WarehouseID"].Value = dsInvTrans.Tables[0].Rows[rowIndex]["WAREHOUSEID"].ToString();
                    // The unit ID goes into the cell's Tag and the unit name into its Value; if
                    // either column is absent the exception is swallowed and the row is still
                    // filled.
                    try
                    {
                        dgvInventory.Rows[rowIndex].Cells["UnitID"].Tag = dsInvTrans.Tables[0].Rows[rowIndex]["UnitID"].ToString();
                        dgvInventory.Rows[rowIndex].Cells["UnitID"].Value = dsInvTrans.Tables[0].Rows[rowIndex]["UnitName"].ToString();
                    }
                    catch (Exception ex) { }
                    try
                    {
                        // Desc1 is read from the same result row as the other cells.
                        dgvInventory.Rows[rowIndex].Cells["Desc1"].Value = dsInvTrans.Tables[0].Rows[rowIndex]["Desc1"].ToString();
                    }
                    catch (Exception ex) { }
                    // These three cells are not read from the result; every loaded row gets "0"
                    // for order detail, delivery detail and pending quantity.
                    dgvInventory.Rows[rowIndex].Cells["OrderDetailID"].Value = "0";
                    dgvInventory.Rows[rowIndex].Cells["DeliveryDetailID"].Value = "0";
                    dgvInventory.Rows[rowIndex].Cells["PendingQty"].Value = "0";

                }
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
            }
            catch (Exception ex)
            {
                // A failure part-way through leaves the rows filled so far in place; they are
                // still summed before the message is shown.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
                MessageBox.Show(ex.Message);
            }
        }
    
        /// <summary>
        /// Asks for the last SALESINV voucher under the current prefix and writes back only the
        /// prefix it returns; the number it returns is discarded, and any error leaves the prefix
        /// unchanged.
        /// </summary>
        private void GetNextSIVrNo()
        {
            try
            {
                string Prefix = "";
                long number = 1;
                General.getLastVoucherNumber("", "SALESINV", txtSIPrefix.Text, false, ref Prefix, ref number);
                txtSIPrefix.Text = Prefix;
            }
            catch (Exception)
            { }
        }


        /// <summary>
        /// Looks up the sales invoice whose number and prefix are in the form, fills the party and
        /// pricing fields from its master row, and starts the detail load; returns true only when a
        /// master row with a positive ID is found.
        /// </summary>
        private bool LoadSalesTransMaster()
        {
            // ClearControls is asked to load the next voucher number, which can overwrite the
            // invoice number, so the typed number is saved first and restored straight after.
            string curVrNo = txtSalesInvoiceNumber.Text;
            ClearControls(LoadNextVrNo: true);
            txtSalesInvoiceNumber.Text = curVrNo;
            dgvInventory.ClearGridView();
            System.Data.DataSet dsSrTrans = new System.Data.DataSet();
            InventoryTransactionMaster srTrans = new InventoryTransactionMaster();
            srTrans.VoucherNumber = txtSalesInvoiceNumber.Text;
            srTrans.VoucherPrefix = txtSIPrefix.Text;
            srTrans.VoucherType = "SALESINV";
            srTrans.VoucherForm = FORMTYPE;
            General.SaveUserActions("Load:" + VOUCHERTYPE + ":" + FORMTYPE + ":" + txtSIPrefix.Text + txtVrNumber.Text, "Load", FormCode, txtVrPrefix.Text + txtVrNumber.Text);
            dsSrTrans = srTrans.LoadInvTransactionMasterByVouchNo(false);
          

            long id = 0;
            try
            {
                if (dsSrTrans.Tables.Count > 0 && dsSrTrans.Tables[0].Rows.Count > 0)
                {
                    id = long.Parse(dsSrTrans.Tables[0].Rows[0]["InvTransactionMasterID"].ToString());
                    cbPriceCategory.SelectedValue = dsSrTrans.Tables[0].Rows[0]["PRICECATEGORYID"].ToString();
                    cbEmployee.SelectedValue = dsSrTrans.Tables[0].Rows[0]["EMPLOYEEID"].ToString();
                    cbParty.SelectedValue = dsSrTrans.Tables[0].Rows[0]["LEDGERID"].ToString();
                    txtPartyName.Text = dsSrTrans.Tables[0].Rows[0]["PARTYNAME"].ToString();
                    txtAddress.Text = dsSrTrans.Tables[0].Rows[0]["ADDRESS"].ToString();
                    txtBillDiscount.Text = dsSrTrans.Tables[0].Rows[0]["BILLDISCOUNT"].ToString();

                    // The return is set up as a new entry: Save is enabled only with add rights,
                    // Edit and Delete stay off, and isEdit is cleared.
                    if (id > 0)
                    {
                        btnSave.Enabled = false;
                        btnEdit.Enabled = false;
                        btnDelete.Enabled = false;
                        if (UserRights.HasAddRight(this.FormCode)) btnSave.Enabled = true;
                        isEdit = false;
                        // When inventory transaction entry is not maintained in settings, all
                        // three buttons are disabled again, overriding the add-right check above.
                        if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
                        {
                            btnSave.Enabled = false;
                            btnEdit.Enabled = false;
                            btnDelete.Enabled = false;
                        }
                        // The detail load opens a separate form and does not wait for it, so this
                        // method returns true before any item is chosen.
                        loadSalesTransactionDetails(id);
                        txtData.Visible = false;
                        return true;
                    }
                }
                // Reached when the query returns no table, no row, or an ID of zero; a parse or
                // query exception also returns false.
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Turns the grid summary back on, recomputes it and refreshes the form totals, the same
        /// step each grid load ends with.
        /// </summary>
        public void CalculateRowForSelectedItemReturn()
        {
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
            CalculateTotal();
           

        }

 

        /// <summary>
        /// The ID parameter is set on the query object, but the lookup itself is by the invoice
        /// number parsed from txtSalesInvoiceNumber, so a non-numeric number throws and is
        /// swallowed with no window shown.
        /// </summary>
        private void loadSalesTransactionDetails(long SalesTransMasterID)
        {
            string numFormat = General.GetNumericFormat();
            try
            {
                System.Data.DataSet dsSalesTrans = new System.Data.DataSet();
                InventoryTransactionMaster salesTrans = new InventoryTransactionMaster();
                salesTrans.InvTransactionMasterID = SalesTransMasterID;
                // For this one database ID the alternate query is used and an empty prefix is
                // passed; in every other case the current invoice prefix is passed.
                if(General.DBID_VALUE == "department_2006")
                {
                    dsSalesTrans = salesTrans.SelectPendingTransDeatilsByVoucherNumber_Garrirel("SALESINV", Convert.ToInt64(txtSalesInvoiceNumber.Text), FORMTYPE, "");
                }
                else
                {
                    dsSalesTrans = salesTrans.SelectPendingTransDeatilsByVoucherNumber("SALESINV", Convert.ToInt64(txtSalesInvoiceNumber.Text), FORMTYPE, txtSIPrefix.Text);
                }
                if (dsSalesTrans.Tables[0].Rows.Count > 0)
                {
                    // Only the first pending row's master ID is used; it is handed to
                    // frmLoadSalesForReturn together with the grid, which it receives by
                    // reference.
                    long salesInvMasterID = Convert.ToInt64(dsSalesTrans.Tables[0].Rows[0]["INVTRANSACTIONMASTERID"].ToString());
                    frmLoadSalesForReturn frm = new frmLoadSalesForReturn(this, salesInvMasterID, ref dgvInventory);
                    frm.Show();
                }
            }
            catch (Exception ex)
            { }
            
        }


        /// <summary>
        /// Deletes the transaction identified by the InvTransMasterID field and reports the Delete
        /// result, returning false if Delete throws.
        /// </summary>
        private bool DeleteInvTransaction()
        {
            try
            {
                InventoryTransactionMaster invTrans = new InventoryTransactionMaster();
                invTrans.InvTransactionMasterID = InvTransMasterID;
                
                if (invTrans.Delete()) return true;
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }


        /// <summary>
        /// The plain A and D keys act on the current cell's row with no modifier checked: A inserts
        /// one blank row above it, and D deletes it after the user confirms.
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
        /// Reloads active parties into dsPartyMaster before RefreshCombo rebinds the combos, then
        /// resets the debit ledger to the default sales-return account from inventory settings.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            dsPartyMaster = new Parties().LoadActiveParties();
            RefreshCombo();
            cbDebitLedger.SelectedValue = Convert.ToInt64(Settings.InventorySettings.defaultSalesReturnAccount);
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
        /// Stops entry from moving past the first free row: if the validated cell lies below it,
        /// the cursor returns to the same column in that row, for example from row 5 back to row 3
        /// when row 3 is the first free row.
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
        /// Steps the return voucher number and reloads it as SALESRET; Down and Up swallow load
        /// errors, while Enter calls the load without a try block here.
        /// </summary>
        private void txtVrNumber_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Down:
                    // Down only decrements while the number is above 1, so at 1 nothing changes
                    // and nothing is loaded; Up has no upper limit.
                    if (General.Val(txtVrNumber.Text) > 1)
                    {
                        txtVrNumber.Text = (General.Val(txtVrNumber.Text) - 1).ToString();
                        try
                        {
                            LoadInvTransMaster("SALESRET", true, 0);

                        }
                        catch (Exception)
                        {

                        }

                    }
                    break;
                case Keys.Up:
                    txtVrNumber.Text = (General.Val(txtVrNumber.Text) + 1).ToString();
                    try
                    {
                        LoadInvTransMaster("SALESRET", true, 0);
                    }
                    catch (Exception)
                    {

                    }
                    break;
                case Keys.Enter:
                     LoadInvTransMaster("SALESRET", true, 0);
                    break;
            }
        }

        /// <summary>
        /// Both spinner buttons reuse the key handler by passing it a synthesized key event, so the
        /// stepping rules stay in one place.
        /// </summary>
        private void upDownButton1_UpClick(System.Object myObject, string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Up));

            }
            catch (Exception)
            {

            }
        }

        private void upDownButton1_DownClick(System.Object myObject, string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Down));
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// These four handlers recalculate the row amount on each text change, so every keystroke
        /// in quantity, price, discount or VAT percent triggers a recalculation.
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
        /// Initialize runs before anything else here. The in-search box is unchecked before
        /// SetInsearchOption runs, so that option sees the final state.
        /// </summary>
        private void frmInvTransaction_Load(object sender, EventArgs e)
        {
            Initialize();
            General.SaveUserActions("Open:FRMSALESINVRET", "Open", FormCode, txtVrPrefix.Text + txtVrNumber.Text);
            // Unless batch criteria is "IS_SEPERATE", in-search is switched off.
            if (Settings.InventorySettings.BatchCriteria != "IS_SEPERATE") chkInSearch.Checked = false;
            SetInsearchOption();
            // Users with the blocked-discount right cannot type a bill discount.
            if (UserRights.HasBlockedDiscountRight(this.FormCode))
            {
                txtBillDiscount.Enabled = false;
            }
        }

        /// <summary>
        /// The bill discount feeds straight into the form totals on every change.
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
        /// Binds the product's batches in the selected warehouse to the batch grid and returns true
        /// only when at least one batch row comes back.
        /// </summary>
        private bool LoadProductBatchGrid(long ProductID)
        {
            try
            {
                System.Data.DataSet dsData = new System.Data.DataSet();
                // A null warehouse selection becomes an empty string, which Convert.ToInt64
                // rejects, so the method then returns false.
                dsData = new Products().GetProductBatches(ProductID, Convert.ToInt64("" + cbWarehouse.SelectedValue));
                if (dsData.Tables.Count > 0)
                {
                    if (dsData.Tables[0].Rows.Count > 0)
                    {
                        dgvProductBatches.DataSource = dsData.Tables[0];
                        dgvProductBatches.Width = pnlProductBatches.Width;
                        dgvProductBatches.Left = 0;
                        // If BARCODE or EXPIRYDATE is missing from the result, the exception is
                        // swallowed and false is returned, although the grid is already bound.
                        dgvProductBatches.Columns["BARCODE"].Visible = false;
                        dgvProductBatches.Columns["EXPIRYDATE"].Visible = false;
                        return true;
                    }
                }
            }
            catch (Exception ex) { }
            return false;
        }

        /// <summary>
        /// Copies the chosen batch number and MRP into the current inventory row and marks that
        /// row's batch criteria as separate, before reloading the product details.
        /// </summary>
        private void ProductBatchDetailsToGrid()
        {
            try
            {
                dgvInventory.CurrentRow.Cells["BatchCriteria"].Value = "IS_SEPERATE";

                dgvInventory.CurrentRow.Cells["BatchNumber"].Value = dgvProductBatches.CurrentRow.Cells["BatchNo"].FormattedValue.ToString();

                dgvInventory.CurrentRow.Cells["MRP"].Value = dgvProductBatches.CurrentRow.Cells["MRP"].FormattedValue.ToString();

                // Runs after the batch and MRP cells are written, so it works with those values in
                // place.
                LoadProductDetailsByAutoBarcode(false);
                dgvInventory.Focus();
                // The batch panel is hidden only after every step succeeds; on an exception, for
                // example when no row is current, it stays open.
                pnlProductBatches.Visible = false;
            }
            catch (Exception ex) { }
        }

        private void dgvProductBatches_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
    }
}
