/*
 * Part of the purchase order form that fills the inventory grid with a saved transaction's lines
 * and deletes that transaction. It also handles grid shortcut keys, steps through voucher numbers,
 * picks product batches and reruns calculations when entry fields change. The shared
 * InvTransMasterID field picks the transaction for both loading and deleting. The voucher number
 * in txtVrNumber drives LoadInvTransMaster. A chosen batch flows from dgvProductBatches into the
 * current inventory row's barcode cells and then through LoadProductDetailsByAutoBarcode. Most
 * handlers catch exceptions and drop them, so a failure shows as no change or an empty or false
 * result rather than a message.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.Common;
using System.Drawing.Design;
using System.Data.SqlClient;

using ZenbeVia.Windows.Forms;
using ZenbeVia;
using ZenleTo;
using CydaVo;
using CydaVo.Masters;
using IxdeNex.Transaction;
using IxdeNex.Masters;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmPurchaseOrders : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Reads the saved detail lines for InvTransMasterID and puts one grid row per line,
        /// numbering row headers from 1. Rows are written by index starting at 0 after the blank
        /// rows are added, and strDrCr is not read.
        /// </summary>
        private void loadInvTransactionDetails(string strDrCr = "")
        {
            string numFormat = General.GetNumericFormat();
            // Any exception, such as a missing column name, ends the load silently and can leave
            // the grid partly filled.
            try
            {
                DataSet ds = new DataSet();

                IxdeNex.Transaction.InventoryTransactionMaster BriterelObjInvTransactionMaster = new IxdeNex.Transaction.InventoryTransactionMaster();

                BriterelObjInvTransactionMaster.InvTransactionMasterID = InvTransMasterID;

                ds = BriterelObjInvTransactionMaster.LoadInvTransactionDetailsInvTransactionMasterID();

                // The auto summary is off while cells are written, then switched back on and
                // recalculated once all loaded lines are in place.
                dgvInventory.ShowAutoSummary = false;

                // Adds one blank row per saved line so the loop can address cells by index; three
                // saved lines give header numbers "1", "2" and "3" on rows 0 to 2.
                dgvInventory.Rows.Add(ds.Tables[0].Rows.Count);

                for (int Count = 0; Count < ds.Tables[0].Rows.Count; Count++)
                {
                    dgvInventory.Rows[Count].HeaderCell.Value = (Count + 1).ToString();
                    // The saved line goes back into the grid's own columns (the ones its save reads).
                    DataRow line = ds.Tables[0].Rows[Count];
                    // Each pair is the grid column name followed by the data column name. Values
                    // are stored as text, and a DBNull becomes an empty string.
                    foreach (string[] cell in new string[][] { new[] { "PCode", "ProductCode" }, new[] { "Product", "ProductName" },
                        new[] { "ProductID", "ProductID" }, new[] { "ProductBatchID", "ProductBatchID" }, new[] { "Qty", "Quantity" },
                        new[] { "Free", "Free" }, new[] { "UnitID", "UnitID" }, new[] { "Unit", "UnitName" }, new[] { "UnitPrice", "UnitPrice" },
                        new[] { "Gross", "GrossValue" }, new[] { "DiscPerc", "DiscountPer1" }, new[] { "Discount", "DiscountAmt1" },
                        new[] { "NetValue", "NetValue" }, new[] { "VatPerc", "VatPercentage" }, new[] { "VatAmount", "TotalVatAmount" },
                        new[] { "Total", "NetAmount" }, new[] { "Cost", "CostPerItem" }, new[] { "Margin", "MarginPer" },
                        new[] { "SalesPrice", "StdSalesPrice" }, new[] { "Profit", "TotalProfit" }, new[] { "ProductDescription", "ProductDescription" } })
                        dgvInventory.Rows[Count].Cells[cell[0]].Value = line[cell[1]].ToString();
                }
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                dgvInventory.ShowAutoSummary = true;

                // Form-level totals are recomputed after the grid summary, so they match the
                // loaded lines.
                CalculateTotal();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Returns true only when Delete reports success for InvTransMasterID, and returns false
        /// when it fails or throws.
        /// </summary>
        private bool DeleteInvTransaction()
        {
            try
            {
                IxdeNex.Transaction.InventoryTransactionMaster BriterelObjInvTransactionMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
                BriterelObjInvTransactionMaster.InvTransactionMasterID = InvTransMasterID;
                if (BriterelObjInvTransactionMaster.Delete())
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
            // The plain letter keys act without a modifier check: A inserts one blank row above
            // the current row, and D deletes the current row after a Yes confirmation.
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
            // Reloads the active parties into dsPartyMaster so later party lookups see current
            // data, and re-enables the grid summary.
            dsPartyMaster = new Parties().LoadActiveParties();
            dgvInventory.ShowAutoSummary = true;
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
            // Keeps entry contiguous. When a cell below FirstFreeRow is validated, focus moves to
            // the same column in FirstFreeRow; validating row 7 with FirstFreeRow 4 moves to row
            // 4.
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
            // Down steps the voucher number back only while it is above 1, so "2" becomes "1" and
            // loads, but "1" does nothing. Up adds 1 with no upper limit, and Enter reloads the
            // current number. After loading, GetInvoiceStatus runs only when General.DBID_VALUE
            // equals General.DBNULL_VALUE. The Enter case has no try block, so its exceptions
            // reach the caller.
            switch (e.KeyCode)
            {
                case Keys.Down:
                    if (General.Val(txtVrNumber.Text) > 1)
                    {
                        txtVrNumber.Text = (General.Val(txtVrNumber.Text) - 1).ToString();
                        try
                        {
                            LoadInvTransMaster(false);
                            if (General.DBID_VALUE == General.DBNULL_VALUE) GetInvoiceStatus();
                        }
                        catch (Exception ex)
                        { }
                    }
                    break;

                case Keys.Up:
                    txtVrNumber.Text = (General.Val(txtVrNumber.Text) + 1).ToString();
                    try
                    {
                        LoadInvTransMaster(false);
                        if (General.DBID_VALUE == General.DBNULL_VALUE) GetInvoiceStatus();
                    }
                    catch (Exception ex)
                    { }
                    break;

                case Keys.Enter:
                    LoadInvTransMaster(false);
                    if (General.DBID_VALUE == General.DBNULL_VALUE) GetInvoiceStatus();
                    break;
            }
        }

        /// <summary>
        /// The up and down buttons pass made-up Up and Down key events to the key handler, so both
        /// buttons follow the same stepping rules as the arrow keys.
        /// </summary>
        private void upDownButton1_UpClick(object myObject, string ButtonName)
        {
            try { txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Up)); }
            catch (Exception ex)
            { }
        }

        private void upDownButton1_DownClick(object myObject, string ButtonName)
        {
            try { txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Down)); }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Quantity, unit price, discount and VAT changes each rerun CalculateRowAmount on every
        /// keystroke.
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
        /// Initialize runs first, so the logged "open" action records the voucher prefix and number
        /// as Initialize leaves them.
        /// </summary>
        private void frmInvTransaction_Load(object sender, EventArgs e)
        {
            Initialize();            
            this.lblPOApprovalStatus.Text = "";
            General.SaveUserActions("01", "091", "open", txtVrPrefix.Text + txtVrNumber.Text);
        }

        /// <summary>
        /// The bill discount affects only form totals, so CalculateTotal runs rather than a row
        /// calculation.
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
        /// Fetches batches of the product in the selected warehouse. Prefixing "0" turns a null
        /// selection into warehouse 0, and a selected value of 5 becomes "05", which is 5. Returns
        /// true only when batches are bound, with the ID columns hidden. With zero rows the panel
        /// is hidden. With no table or an exception, it returns false and leaves the panel as it
        /// was.
        /// </summary>
        private bool LoadProductBatchGrid(long ProductID)
        {
            try
            {
                DataSet ds = new DataSet();

                ds = new Products().GetProductBatches(ProductID, System.Convert.ToInt64("0"+ cbWarehouse.SelectedValue));

                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        dgvProductBatches.DataSource = ds.Tables[0];
                        dgvProductBatches.Width = pnlProductBatches.Width;
                        dgvProductBatches.Left = 0;
                        dgvProductBatches.Columns["ProductID"].Visible = false;
                        dgvProductBatches.Columns["WarehouseID"].Visible = false;

                        return true;
                    }
                    else
                    {
                        pnlProductBatches.Visible = false;
                    }
                }
            }
            catch (Exception ex)
            { }

            return false;
        }
       
        /// <summary>
        /// Marks the current inventory row with IsAutoColumn and copies the chosen batch's barcode
        /// and auto barcode into it. LoadProductDetailsByAutoBarcode then fills the rest of the
        /// row. If any step throws, focus and panel visibility stay unchanged.
        /// </summary>
        private void ProductBatchDetailsToGrid()
        {
            try
            {
                dgvInventory.CurrentRow.Cells["IsAutoColumn"].Value = true;
                dgvInventory.CurrentRow.Cells["Barcode"].Value = dgvProductBatches.CurrentRow.Cells["Barcode"].FormattedValue.ToString();
                dgvInventory.CurrentRow.Cells["AutoBarcode"].Value = dgvProductBatches.CurrentRow.Cells["AutoBarcodeID"].FormattedValue.ToString();
                LoadProductDetailsByAutoBarcode(false);
               
                dgvInventory.Focus();
                pnlProductBatches.Visible = false;
            }
            catch (Exception ex)
            { }
        }

        private void dgvProductBatches_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dgvProductBatches_KeyDown(object sender, KeyEventArgs e)
        {
            // Return takes the highlighted batch, and Escape closes the panel and returns to
            // txtData. Backspace trims the last character of txtData and puts the caret at the end
            // so typing can continue. Text of one character or less is left alone.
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
        /// Returns the first column of the first result row for this supplier code and the selected
        /// party. The result is an empty string when nothing is found, when no party is selected,
        /// or when the lookup throws.
        /// </summary>
        private string GetAutobarcodeUsingSupplierProductCode(string SupplierProductCode)
        {
            DataSet ds = new DataSet();
            string autobarcode = "";
            try
            {
                ds = new Products().SelectSupplierProductAutobarcodeUsingCode(SupplierProductCode, cbParty.SelectedValue.ToString());
                autobarcode = ds.Tables[0].Rows[0][0].ToString();
            }
            catch (Exception ex)
            {
            }
            return autobarcode;
        }
        /// <summary>
        /// The reverse lookup, giving the supplier's product code for a batch and the selected
        /// party, with the same empty-string fallback.
        /// </summary>
        private string GetSupplierCodeUsingProductBatchID(string __ProductBatchID)
        {
            DataSet ds = new DataSet();
            string SupplierProductCode = "";
            try
            {
                ds = new Products().SelectSupplierProductCodeUsingProductBatchID(__ProductBatchID, cbParty.SelectedValue.ToString());
                SupplierProductCode = ds.Tables[0].Rows[0][0].ToString();
            }
            catch (Exception ex)
            {
            }
            return SupplierProductCode;
        }
    }
}
