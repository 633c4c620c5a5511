/*
 * Fills the service invoice grid from a saved inventory transaction, deletes that transaction, and
 * routes keys, buttons and text edits to voucher loading, row and total recalculation, and batch
 * picking. The transaction in use is InvTransMasterID. Voucher navigation goes through
 * LoadInvTransMaster. Line edits go through CalculateRowAmount(-1), and invoice totals through
 * CalculateTotal. The batch panel copies the chosen product into the current dgvInventory row and
 * then calls LoadProductDetailsByAutoBarcode. The weighing-barcode helpers split trailing digits
 * off a scanned code into a quantity or price and keep the rest as the barcode.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using IxdeNex;
using IxdeNex.Transaction;
using ZenbeVia;
using static ZenbeVia.Settings;
using IxdeNex.Masters;
using CydaVo.Masters;
using CydaVo;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmServiceInvoice : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Loads the detail rows of the transaction in InvTransMasterID, so that field must be set
        /// first. It adds one grid row per data row in a single call, then fills the rows by index
        /// from 0. Filling therefore starts at the top of the grid, not at the newly added rows.
        /// </summary>
        void loadInvTransactionDetails(string strDrCr = "")
        {
            string numFormat = General.GetNumericFormat();

            try
            {
                DataSet dsInvTransactionDetails = new DataSet();
                InventoryTransactionMaster objInvTransactionDetails = new InventoryTransactionMaster();
                objInvTransactionDetails.InvTransactionMasterID = InvTransMasterID;

                dsInvTransactionDetails = objInvTransactionDetails.LoadInvTransactionDetailsInvTransactionMasterID();

                // Auto summary is off while cells are filled and is turned back on after the loop,
                // and also in the catch, so a failed load never leaves the summary disabled.
                dgvInventory.ShowAutoSummary = false;
                if (dsInvTransactionDetails.Tables[0].Rows.Count > 0) dgvInventory.Rows.Add(dsInvTransactionDetails.Tables[0].Rows.Count);

                for (int i = 0; i < dsInvTransactionDetails.Tables[0].Rows.Count; i++)
                {
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                    dgvInventory.Rows[i].Cells["colProductID"].Value = dsInvTransactionDetails.Tables[0].Rows[i]["ProductID"].ToString();
                    dgvInventory.Rows[i].Cells["colProduct"].Value = dsInvTransactionDetails.Tables[0].Rows[i]["ProductName"].ToString();
                    dgvInventory.Rows[i].Cells["colProductCode"].Value = dsInvTransactionDetails.Tables[0].Rows[i]["ProductCode"].ToString();
                    dgvInventory.Rows[i].Cells["colProduct"].Value = dsInvTransactionDetails.Tables[0].Rows[i]["ProductName"].ToString();
                    dgvInventory.Rows[i].Cells["colProductCode"].Value = dsInvTransactionDetails.Tables[0].Rows[i]["ProductCode"].ToString();
                    dgvInventory.Rows[i].Cells["colQty"].Value = dsInvTransactionDetails.Tables[0].Rows[i]["actualQty"].ToString();
                    dgvInventory.Rows[i].Cells["colRate"].Value = General.Round(Convert.ToDouble(dsInvTransactionDetails.Tables[0].Rows[i]["Rate"].ToString()), 4).ToString();
                    dgvInventory.Rows[i].Cells["colAmount"].Value = General.Round(Convert.ToDouble(dsInvTransactionDetails.Tables[0].Rows[i]["actualamount"].ToString()), 4).ToString();
                    dgvInventory.Rows[i].Cells["colProduct"].Tag = dsInvTransactionDetails.Tables[0].Rows[i]["BatchID"].ToString();
                    dgvInventory.Rows[i].Cells["colBatchCode"].Value = dsInvTransactionDetails.Tables[0].Rows[i]["batchCode"].ToString();
                    dgvInventory.Rows[i].Cells["colMRP"].Value = dsInvTransactionDetails.Tables[0].Rows[i]["mrp"].ToString();
                    dgvInventory.Rows[i].Cells["colExpDate"].Value = dsInvTransactionDetails.Tables[0].Rows[i]["expDate"].ToString();
                    dgvInventory.Rows[i].Cells["colUnitID"].Value = dsInvTransactionDetails.Tables[0].Rows[i]["unitID"].ToString();
                    dgvInventory.Rows[i].Cells["colUnit"].Value = dsInvTransactionDetails.Tables[0].Rows[i]["unitName"].ToString();
                    dgvInventory.Rows[i].Cells["TaxableAmount"].Value = dsInvTransactionDetails.Tables[0].Rows[i]["TaxableAmount"].ToString();
                    dgvInventory.Rows[i].Cells["colNetValue"].Value = dsInvTransactionDetails.Tables[0].Rows[i]["amount"].ToString();
                    dgvInventory.Rows[i].Cells["colVAT"].Value = dsInvTransactionDetails.Tables[0].Rows[i]["VatPerc"].ToString();
                    dgvInventory.Rows[i].Cells["colVATAmount"].Value = dsInvTransactionDetails.Tables[0].Rows[i]["VatAmount"].ToString();
                    // Gross value including VAT, rounded to 2 places: an amount of 200 with
                    // VatPerc 5 gives 200 × 1.05 = 210.00.
                    dgvInventory.Rows[i].Cells["colTaxRate"].Value = System.Math.Round(Convert.ToDouble(dsInvTransactionDetails.Tables[0].Rows[i]["amount"].ToString()) * ((1 + (Convert.ToDouble(dsInvTransactionDetails.Tables[0].Rows[i]["VatPerc"].ToString()) / 100))), 2);
                    dgvInventory.Rows[i].Cells["colDisPercentage"].Value = dsInvTransactionDetails.Tables[0].Rows[i]["DiscountPerc"].ToString();
                    dgvInventory.Rows[i].Cells["colDisAmount"].Value = dsInvTransactionDetails.Tables[0].Rows[i]["DiscountAmount"].ToString();
                    dgvInventory.Rows[i].Cells["AdditionalCess"].Value = dsInvTransactionDetails.Tables[0].Rows[i]["AdditionalCess"].ToString();
                    dgvInventory.Rows[i].Cells["AdditionalCessAmt"].Value = dsInvTransactionDetails.Tables[0].Rows[i]["AdditionalCessAmt"].ToString();
                    dgvInventory.Rows[i].Cells["colSlNo"].Value = "";
                    // Each loaded row gets a loading-charge percentage of 100 and a loading-charge
                    // value of 0.
                    dgvInventory.Rows[i].Cells["colLoadingChargePers"].Value = 100;
                    dgvInventory.Rows[i].Cells["colLoadingChargeValue"].Value = 0;

                }
                dgvInventory.ShowAutoSummary = true;

                // The column summaries are recalculated before CalculateTotal runs over the filled
                // grid.
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
            }
            catch (Exception Ex)
            {
                dgvInventory.ShowAutoSummary = true;
                MessageBox.Show(Ex.Message);
            }
        }

        /// <summary>
        /// Returns the result of Delete for InvTransMasterID. Any exception also returns false,
        /// without a message.
        /// </summary>
        private bool DeleteInvTransaction()
        {
            try
            {
                InventoryTransactionMaster objInvTransactionMaster = new InventoryTransactionMaster();
                objInvTransactionMaster.InvTransactionMasterID = InvTransMasterID;
                if (objInvTransactionMaster.Delete())
                    return true;
                else
                    return false;

            }
            catch (Exception Ex)
            {
                return false;
            }
        }

        /// <summary>
        /// The A key inserts one blank row above the current row. The D key deletes the current row
        /// through DeleteRow, but only after the user answers Yes.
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
        /// Reloads the active parties into dsPartyMaster.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            dsPartyMaster = new Parties().LoadActiveParties();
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
        /// Stops entry from skipping past the first free row: if a validated cell lies below
        /// FirstFreeRow, focus moves to the same column in that row.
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
        /// Enter loads the typed voucher number. Up loads the next number. Down loads the previous
        /// number, but only while the number is above 1, so it never goes below 1. Load errors are
        /// swallowed for Up and Down, but not for Enter.
        /// </summary>
        private void txtVrNumber_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    LoadInvTransMaster();
                    break;
                case Keys.Up:
                    txtVrNumber.Text = (General.Val(txtVrNumber.Text) + 1).ToString();
                    try { LoadInvTransMaster(); }
                    catch (Exception Ex) { }
                    break;
                case Keys.Down:
                    if (General.Val(txtVrNumber.Text) > 1)
                    {
                        txtVrNumber.Text = (General.Val(txtVrNumber.Text) - 1).ToString();
                        try { LoadInvTransMaster(); }
                        catch (Exception Ex) { }
                    }
                    break;
            }
        }

        /// <summary>
        /// The spinner buttons reuse the key handler by passing it a synthetic Up or Down key
        /// event.
        /// </summary>
        private void upDownButton1_UpClick(object myObject, string ButtonName)
        {
            try { txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Up)); }
            catch (Exception Ex) { }
        }

        private void upDownButton1_DownClick(object myObject, string ButtonName)
        {
            try { txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Down)); }
            catch (Exception Ex) { }
        }
        /// <summary>
        /// Each of these text boxes recalculates through CalculateRowAmount(-1) on every change.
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
        /// Runs Initialize first, then logs the user action under prefix plus voucher number. The
        /// in-search box is unchecked unless batch criteria is FIFO, and SetInsearchOption then
        /// applies that choice.
        /// </summary>
        private void frmInvTransaction_Load(object sender, EventArgs e)
        {
            Initialize();
            General.SaveUserActions(BriterelERPRefClass.Admin.ModuleList.TRANSACTIONS, BriterelERPRefClass.Admin.FormList.INV_TRANSACTION, BriterelERPRefClass.Admin.MenuList.NEW_MODIFY, txtVrPrefix.Text + txtVrNumber.Text);
            if (InventorySettings.BatchCriteria != "FIFO")
                chkInSearch.Checked = false;
            SetInsearchOption();
            ShowClearDetailsAfterSave();
        }

        /// <summary>
        /// A bill discount change affects only the invoice totals, not the row amounts.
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
        /// The warehouse ID is built as "0" + SelectedValue, so a null selection becomes 0 and "12"
        /// becomes "012", which is 12. Returns true only when at least one batch row comes back; in
        /// that case the grid is bound, fitted to the panel, and its BatchCode and ExpDate columns
        /// are hidden. An empty result or any exception returns false.
        /// </summary>
        private bool LoadProductBatchGrid(long ProductID)
        {
            try
            {
                DataSet dsProductBatches = new DataSet();
                dsProductBatches = new Products().GetProductBatches(ProductID, Convert.ToInt64("0" + cbWarehouse.SelectedValue));
                if (dsProductBatches.Tables.Count > 0)
                {

                    if (dsProductBatches.Tables[0].Rows.Count > 0)
                    {
                        dgvProductBatches.DataSource = dsProductBatches.Tables[0];
                        dgvProductBatches.Width = pnlProductBatches.Width;
                        dgvProductBatches.Left = 0;
                        dgvProductBatches.Columns["BatchCode"].Visible = false;
                        dgvProductBatches.Columns["ExpDate"].Visible = false;
                        return true;
                    }
                }
            }
            catch (Exception Ex)
            {
            }
            return false;
        }
        /// <summary>
        /// Clears _Barcode and copies the selected batch's ProductCode and ProductID into the
        /// current invoice row. It then loads the product details, returns focus to the invoice
        /// grid and hides the batch panel, in that order.
        /// </summary>
        private void ProductBatchDetailsToGrid()
        {
            try
            {
                dgvInventory.CurrentRow.Cells["_Barcode"].Value = "";
                dgvInventory.CurrentRow.Cells["colProductCode"].Value = dgvProductBatches.CurrentRow.Cells["ProductCode"].FormattedValue.ToString();
                dgvInventory.CurrentRow.Cells["colProductID"].Value = dgvProductBatches.CurrentRow.Cells["ProductID"].FormattedValue.ToString();
                LoadProductDetailsByAutoBarcode(false);
                dgvInventory.Focus();
                pnlProductBatches.Visible = false;
            }
            catch (Exception Ex)
            {
            }
        }
        private void dgvProductBatches_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Return picks the highlighted batch. Escape hides the panel and sends focus back to
        /// txtData. Backspace removes the last character of txtData when more than one remains and
        /// puts the caret at the end, so typing can go on in the search box.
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
        /// PartyID stays 0 unless only the selected party's details are requested. The stored
        /// procedure returns purchase history in table 0 and sales history in table 1. The invoice
        /// grid is shrunk to pnlAmountSummary.Top − pnlMasters.Bottom − 130, and the info panel is
        /// placed just below it.
        /// </summary>
        public void RefreshProductInfo(string ProductID)
        {
            try
            {
                DataSet ds = new DataSet();
                int PartyLedgerId = 0;
                if (chkShowSelectedPartyDetailsOnly.Checked)
                {
                    PartyLedgerId = Convert.ToInt32("0" + cbParty.SelectedValue);
                }
                object[,] Args ={ 
                                { "BranchID",General.BRANCHID },
                                { "ProductID", ProductID },
                                { "PartyID", PartyLedgerId },
                                { "Length",0 }
                            };
                ds = DB.ExecuteQuery_SP("spProductInformation", Args);
                dgvPurchaseDetails.DataSource = ds.Tables[0];
                dgvSalesDetails.DataSource = ds.Tables[1];
                dgvPurchaseDetails.LoadGridViewDesignSettings();
                dgvSalesDetails.LoadGridViewDesignSettings();


                pnlProductInfo.Width = 1000;
                pnlProductInfo.Height = 205;
                dgvInventory.Height = pnlAmountSummary.Top - pnlMasters.Bottom - 130;
                pnlProductInfo.Visible = true;
                pnlProductInfo.Top = dgvInventory.Bottom;
            }
            catch (Exception Ex)
            {
            }
        }

        /// <summary>
        /// With a check digit, the first and last characters are removed first. The last five
        /// digits become the quantity, read as two digits, a point and three decimals, and the rest
        /// becomes the barcode. For example, "123456701234" without a check digit gives p1 "01234",
        /// read as "01.234", and barcode "1234567". A code shorter than five characters throws; the
        /// exception is swallowed, and only the check-digit trim, if any, has already been applied.
        /// </summary>
        private void GetQtyAndBarcodeWhegingBarcode(ref string barcode, ref double Qty, bool HasCheckDigit = false)
        {
            try
            {
                if (HasCheckDigit)
                {
                    barcode = barcode.Substring(1, barcode.Length - 2);
                }
                string p1 = "";
                string p2 = "";
                p1 = barcode.Substring(barcode.Length - 5);
                p2 = barcode.Substring(0, barcode.Length - 5);
                p1 = p1.Substring(0, 2) + "." + p1.Substring(2);
                Qty = General.Val(p1);
                barcode = p2;
            }
            catch (Exception Ex)
            {
            }
        }
        /// <summary>
        /// With a check digit, the first and last characters are removed, and the last five digits
        /// are read as three integer digits and two decimals ("12345" gives "123.45"). Without one,
        /// the last six digits are read as four integer digits and two decimals: "9876001250" gives
        /// "0012.50" and barcode "9876". In both cases General.Val parses the price text, and a
        /// code that is too short leaves Price unchanged.
        /// </summary>
        private void GetPriceAndBarcodeWhegingBarcode(ref string barcode, ref double Price, bool HasCheckDigit = false)
        {
            try
            {
                if (HasCheckDigit)
                {
                    barcode = barcode.Substring(1, barcode.Length - 2);
                    string p1 = "";
                    string p2 = "";
                    p1 = barcode.Substring(barcode.Length - 5);
                    p2 = barcode.Substring(0, barcode.Length - 5);
                    p1 = p1.Substring(0, 3) + "." + p1.Substring(3);
                    Price = General.Val(p1);
                    barcode = p2;
                }
                else
                {
                    string p1 = "";
                    string p2 = "";
                    p1 = barcode.Substring(barcode.Length - 6);
                    p2 = barcode.Substring(0, barcode.Length - 6);
                    p1 = p1.Substring(0, 4) + "." + p1.Substring(4);
                    Price = General.Val(p1);
                    barcode = p2;
                }
            }
            catch (Exception Ex)
            {
            }
        }
    }
}
