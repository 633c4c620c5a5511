/*
 * Loads a sales invoice by number into this discount form and wires the form's entry events.
 * LoadSalesTransMaster clears the controls and keeps the typed invoice number. It fills the party
 * header from the master row and then passes control to loadSalesTransactionDetails. That method
 * opens frmLoadSalesForReturn to push lines into dgvInventory. The other handlers step voucher
 * numbers and recalculate amounts as fields change. They also move a chosen batch from
 * pnlProductBatches into the current grid row and split weighing barcodes into item code and
 * quantity or price.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using ZenleTo;
using CydaVo;
using CydaVo.Masters;
using IxdeNex;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using ZenbeVia;
using static ZenbeVia.Settings;
using ZenbeVia.Windows.Forms;
using ValvoLio;
namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesDiscount : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Returns true only when a master row with an ID above zero is found. An empty result, a
        /// zero ID or any exception (for example a non-numeric intTransMasterID) returns false,
        /// with the controls already cleared.
        /// </summary>
        private bool LoadSalesTransMaster()
        {
            // ClearControls also empties the invoice number box, so the number is saved here and
            // written back before it is used as the lookup key.
            String VoucherNumber = txtSalesInvoiceNumber.Text;

            ClearControls(false);

            txtSalesInvoiceNumber.Text = VoucherNumber;

			dgvInventory.ClearGridView();

            DataSet dsMaster = new DataSet();
            IxdeNex.Transaction.InventoryTransactionMaster master = new IxdeNex.Transaction.InventoryTransactionMaster();
            master.VoucherNumber = txtSalesInvoiceNumber.Text;
            master.VoucherPrefix = txtSIPrefix.Text;
            master.VoucherType = VOUCHERTYPE;

            // With taxes maintained the lookup always uses the "SIV" form.
            // loadSalesTransactionDetails makes the same switch on FORMTYPE, so header and detail
            // lookups agree.
            if (MainSettings.MaintainTaxes)
            {
                master.VoucherForm = "SIV";
            }
            else
            {
                master.VoucherForm = FORMTYPE;
            }

            General.SaveUserActions("Load page : Filter : TransactionType : " + VOUCHERTYPE + ", FormType : " + FORMTYPE + ", txtSIPrefix : " + txtSIPrefix.Text + txtVrNumber.Text, "DEV", "devap_Inventory_Transaction_Master", txtVrPrefix.Text + txtVrNumber.Text);

            dsMaster = master.LoadInvTransactionMasterByVouchNo();

            Int64 IntTransMasterID = 0;

            try
            {
                if (dsMaster.Tables.Count > 0 && dsMaster.Tables[0].Rows.Count > 0)
                {
                    IntTransMasterID = Int64.Parse(dsMaster.Tables[0].Rows[0]["intTransMasterID"].ToString());

                    cbPriceCategory.SelectedValue = dsMaster.Tables[0].Rows[0]["intPriceCategoryID"].ToString();

                    cbEmployee.SelectedValue = dsMaster.Tables[0].Rows[0]["intEmployeeID"].ToString();
                    cbParty.SelectedValue = dsMaster.Tables[0].Rows[0]["intLedgerID"].ToString();
                    txtPartyName.Text = dsMaster.Tables[0].Rows[0]["strLedgerName"].ToString();
                    txtAddress.Text = dsMaster.Tables[0].Rows[0]["strAddress"].ToString();

                    // Buttons are first all disabled, then Save is re-enabled only with add
                    // rights. If inventory transaction entry is not maintained, all three are
                    // disabled again whatever the rights.
                    if(IntTransMasterID > 0)
                    {
                        btnSave.Enabled = false;
                        btnEdit.Enabled = false;
                        btnDelete.Enabled = false;

                        if (UserRights.HasAddRight(this.FormCode)) btnSave.Enabled = true;

                        isEdit = false;
                        if (!MainSettings.MaintainInventoryTransactionsEntry)
                        {
                            btnSave.Enabled = false;
                            btnEdit.Enabled = false;
                            btnDelete.Enabled = false;
                        }
                        loadSalesTransactionDetails(IntTransMasterID);

                        // txtData is hidden once an invoice is loaded, so the line entry box is
                        // not used while lines come from the invoice.
                        txtData.Visible = false;

                        return true;
                    }
                }

                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Recomputes the grid's automatic summary before the form totals, so totals reflect rows
        /// just added or changed.
        /// </summary>
        public void CalculateRowForSelectedItemReturn()
        {
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
            CalculateTotal();
        }

        /// <summary>
        /// The query is keyed on the invoice number text and FORMTYPE. A non-numeric number, a
        /// missing table or any query failure is swallowed and nothing is opened.
        /// </summary>
        private void loadSalesTransactionDetails(long SalesTransMasterID)
        {
            string NumericFormat = General.GetNumericFormat();

            try
            {
                DataSet dsDetails = new DataSet();
                IxdeNex.Transaction.InventoryTransactionMaster master = new IxdeNex.Transaction.InventoryTransactionMaster();
                master.InvTransactionMasterID = SalesTransMasterID;

                // This sets the FORMTYPE field itself, so every later use of FORMTYPE on this form
                // also sees "SIV".
                if (MainSettings.MaintainTaxes)
                    FORMTYPE = "SIV";

                String WHERECONDITION = "";
               
                // When the database ID equals "10029" a separate detail query is used, passing
                // "pvBarcodeNumber" where the other branch passes an empty condition.
                if (General.DBID_VALUE == "10029")
                {
                    dsDetails = master.SelectPendingTransDeatilsByVoucherNumber_Garrirel("WHERE ", Convert.ToInt64(txtSalesInvoiceNumber.Text), FORMTYPE, "pvBarcodeNumber");
                }
                else
                {
                    dsDetails = master.SelectPendingTransDeatilsByVoucherNumber("WHERE ", Convert.ToInt64(txtSalesInvoiceNumber.Text), FORMTYPE, WHERECONDITION);
                }


                if (dsDetails.Tables[0].Rows.Count > 0)
                {
                    // The key for the picker form comes from the first detail row.
                    Int64 VoucherKey = Convert.ToInt64(dsDetails.Tables[0].Rows[0]["InvTransactionMasterID"].ToString());

                    // The picker gets this form and dgvInventory by reference and is shown
                    // modelessly, so this method returns before any lines are chosen.
                    frmLoadSalesForReturn ObjfrmLoadSalesForReturn = new frmLoadSalesForReturn(this, VoucherKey, ref dgvInventory);
                    ObjfrmLoadSalesForReturn.Show();
                }

            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Deletes using the InvTransMasterID field, not the ID found during loading. It returns
        /// true only when Delete reports success, and false on any exception.
        /// </summary>
        private bool DeleteInvTransaction()
        {
            try
            {
                IxdeNex.Transaction.InventoryTransactionMaster master = new IxdeNex.Transaction.InventoryTransactionMaster();
                master.InvTransactionMasterID = InvTransMasterID;
                if (master.Delete())
                    return true;

                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        private void dgvInventory_KeyDown(object sender, KeyEventArgs e)
        {
            // A inserts one blank row at the current row's position, pushing that row down. D
            // deletes the current row only after the user confirms.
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

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Active parties are reloaded before RefreshCombo so the combos are rebound from fresh
            // data.
            dsPartyMaster = new CydaVo.Masters.Parties().LoadActiveParties();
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
            // Stops entry from skipping past the first free row. For example, with FirstFreeRow 3
            // and row 5 validated, the current cell moves back to row 3 in the same column.
            if (e.RowIndex > dgvInventory.FirstFreeRow)
            {
                dgvInventory.CurrentCell = this.dgvInventory[e.ColumnIndex, dgvInventory.FirstFreeRow];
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
                case Keys.Down:
                    // Down only decrements while the number is above 1, so 5 becomes 4 and loads,
                    // but 1 stays as it is. Up has no upper bound.
                    if (General.Val(txtVrNumber.Text) > 1)
                    {
                        txtVrNumber.Text = (General.Val(txtVrNumber.Text) - 1).ToString();
                        try
                        {
                            // Load errors from arrow stepping are swallowed. The Enter branch has
                            // no try, so its errors reach the caller.
                            LoadInvTransMaster("pvBarcodeNumber", true);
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
                        LoadInvTransMaster("pvBarcodeNumber", true);
                    }
                    catch (Exception ex)
                    {
                    }
                    break;
                case Keys.Enter:
                    this.LoadInvTransMaster("pvBarcodeNumber", true);
                    break;
            }
        }

        private void upDownButton1_UpClick(object myObject, string ButtonName)
        {
            try
            {
                // The buttons reuse the key handler with synthesized key events, so arrow keys and
                // buttons share the same stepping rules.
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Up));
            }
            catch (Exception ex)
            {
            }
        }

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

        private void txtQty_TextChanged(object sender, EventArgs e)
        {
            // The row amount is recalculated on every text change in quantity, unit price,
            // discount and VAT, including partial input.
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
            // Initialize runs before the log entry and the search option, which read controls it
            // sets up.
            Initialize();

            ZenbeVia.General.SaveUserActions("Load Page", "SYSTEM", "frmInvTransaction", txtVrPrefix.Text + txtVrNumber.Text);

#region IN Search
            // The IN search checkbox is forced off unless batches use the average-rate method.
            // SetInsearchOption then applies whatever state the checkbox ends with.
            if (ZenbeVia.Settings.InventorySettings.BatchCriteria != "pbAvgRateMethod")
                chkInSearch.Checked = false;

            SetInsearchOption();
#endregion

        }

        private void txtBillDiscount_TextChanged(object sender, EventArgs e)
        {
            // Bill discount affects only the invoice total, so no row amount is recalculated.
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
        /// Binds batches for the product in the selected warehouse. It returns true only when at
        /// least one row exists. If the selection is empty or fails, the grid keeps its old data
        /// and false is returned.
        /// </summary>
        private bool LoadProductBatchGrid(Int64 ProductID)
        {
            try
            {
                DataSet ds = new DataSet();

                ds = new Products().GetProductBatches(ProductID, Convert.ToInt64(cbWarehouse.SelectedValue));
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        dgvProductBatches.DataSource = ds.Tables[0];

                        dgvProductBatches.Width = pnlProductBatches.Width;
                        dgvProductBatches.Left = 0;

                        // Columns exist only after DataSource is set, so the ID columns are hidden
                        // after binding. ProductBatchDetailsToGrid still reads intProductBatchID
                        // from the hidden cell.
                        dgvProductBatches.Columns["ProductID"].Visible = false;
                        dgvProductBatches.Columns["intProductBatchID"].Visible = false;

                        return true;
                    }
                }
            }
            catch (Exception e)
            {
            }

            return false;
        }

        private void ProductBatchDetailsToGrid()
        {
            Int64 IntQty = 0;
            try
            {
                // Writes the chosen batch into the current inventory row before
                // LoadProductDetailsByAutoBarcode(false) fills the rest of the row. Any failure
                // swallows the exception and leaves the batch panel open.
                dgvInventory.CurrentRow.Cells["Free"].Value = "N";
                dgvInventory.CurrentRow.Cells["ProductBatchID"].Value = dgvProductBatches.CurrentRow.Cells["intProductBatchID"].FormattedValue.ToString();
                dgvInventory.CurrentRow.Cells["ProductBatch"].Value = dgvProductBatches.CurrentRow.Cells["strProductBatch"].FormattedValue.ToString();

                LoadProductDetailsByAutoBarcode(false);

                dgvInventory.Focus();
                pnlProductBatches.Visible = false;
            }
            catch (Exception ex)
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

            if (e.KeyCode == Keys.Escape)
            {
                this.pnlProductBatches.Visible = false;
                this.txtData.Focus();
            }
            else if (e.KeyCode == Keys.Back)
            {
                // Backspace trims txtData only when it holds more than one character and puts the
                // caret at the end. This lets the search text be edited without leaving the batch
                // grid.
                if (this.txtData.Text.Length > 1)
                {
                    this.txtData.Text = this.txtData.Text.Substring(0, this.txtData.Text.Length - 1);
                    this.txtData.Focus();
                    this.txtData.SelectionStart = this.txtData.Text.Length;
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
        /// The last five digits are the weight: two integer digits and three decimals. For example,
        /// "2123450012500" with a check digit loses its outer characters, giving "12345001250".
        /// "01250" then becomes "01.250" for General.Val, and the barcode becomes "123450". On a
        /// code that is too short, the exception is swallowed, and the barcode may already be
        /// stripped while Qty is unchanged.
        /// </summary>
        private void GetQtyAndBarcodeWhegingBarcode(ref string barcode, ref double Qty, bool HasCheckDigit = false)
        {
            try
            {
                if (HasCheckDigit)//13 digit standard
                {
                    barcode = barcode.Substring(1, barcode.Length - 2);
                }

                string Strwght = "";
                string Originalbarcode = "";
                Strwght = barcode.Substring(barcode.Length - 5);
                Originalbarcode = barcode.Substring(0, barcode.Length - 5);
                Strwght = Strwght.Substring(0, 2) + "." + Strwght.Substring(2);
                Qty = General.Val(Strwght);
                barcode = Originalbarcode;
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// The price split depends on the check digit. With it, the outer characters are dropped
        /// and the last five digits split three and two, so "12345" gives "123.45". Without it, the
        /// last six digits split four and two, so "001999" gives "0019.99". In both cases the
        /// remainder becomes the barcode.
        /// </summary>
        private void GetPriceAndBarcodeWhegingBarcode(ref string barcode, ref double Price,bool HasCheckDigit = false)
        {
            try
            {
                if (HasCheckDigit)//13 digit standard
                {
                    barcode = barcode.Substring(1, barcode.Length - 2);

                    string Strwght = "";
                    string Originalbarcode = "";
                    Strwght = barcode.Substring(barcode.Length - 5);
                    Originalbarcode = barcode.Substring(0, barcode.Length - 5);
                    Strwght = Strwght.Substring(0, 3) + "." + Strwght.Substring(3);
                    Price = General.Val(Strwght);
                    barcode = Originalbarcode;
                }
                else
                {
                    string Strwght = "";
                    string Originalbarcode = "";
                    Strwght = barcode.Substring(barcode.Length - 6);
                    Originalbarcode = barcode.Substring(0, barcode.Length - 6);
                    Strwght = Strwght.Substring(0, 4) + "." + Strwght.Substring(4);
                    Price = General.Val(Strwght);
                    barcode = Originalbarcode;
                }
            }
            catch (Exception ex)
            {
            }
        }
    }
}
