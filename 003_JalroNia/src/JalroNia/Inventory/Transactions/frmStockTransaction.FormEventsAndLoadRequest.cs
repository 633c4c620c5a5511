/*
 * Handles the stock transaction form's events: grid scrolling, numeric key filtering, deleting the
 * loaded voucher inside a database transaction, panel toggles and layout, a per-warehouse stock
 * lookup, and importing an item load request into the grid. Deletion and printing act on
 * InvTransMasterID, which must already hold the loaded voucher's id. The load-request import
 * stores the request's id in ILRInvTransMasterID and clears the form before filling it. It then
 * fills the grid row by row through CalculateRowAmount and recomputes summaries and totals once at
 * the end. Several handlers catch every exception and end silently, with no message shown.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using IxdeNex.Masters;
using Drawing = System.Drawing;
using IxdeNex.Transaction;
using System.Data.SqlClient;
using IxdeNex;
using IxdeNex.Reports;
using System.Management;
using Rectangle = System.Drawing.Rectangle;
using JalroNia.General;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmStockTransaction : ZenbeVia.Windows.Forms.Form
    {
        #region :: Form Events ::

        #region :: Navigation button events::
        private void updnGridScroll_Scroll(object sender, ScrollEventArgs e)
        {
        }

        /// <summary>
        /// Scrolls the grid up one row; the check against 0 stops at the top, where the first
        /// displayed index cannot go lower.
        /// </summary>
        private void updnGridScroll_UpClick(object myObject, string ButtonName)
        {
            if (this.dgvInventory.FirstDisplayedScrollingRowIndex > 0)
                this.dgvInventory.FirstDisplayedScrollingRowIndex = this.dgvInventory.FirstDisplayedScrollingRowIndex - 1;
        }

        private void updnGridScroll_DownClick(object myObject, string ButtonName)
        {
            // Scrolls down only while FirstFreeRow is greater than the current top row index. For
            // example, with FirstFreeRow 5 and row 5 on top, nothing happens.
            if (this.dgvInventory.FirstFreeRow > this.dgvInventory.FirstDisplayedScrollingRowIndex)
                this.dgvInventory.FirstDisplayedScrollingRowIndex = this.dgvInventory.FirstDisplayedScrollingRowIndex + 1;
        }
        #endregion
        /// <summary>
        /// Filters keys typed into the grid's editing box by the current column's name. Only the
        /// quantity, rate, amount, discount and less-amount columns go through IsNumeric; every
        /// other column accepts any key.
        /// </summary>
        private void txtData_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            switch (this.dgvInventory.Columns[this.dgvInventory.CurrentCell.ColumnIndex].Name)
            {

                case prdInventoryCode.Qty:
                case prdInventoryCode.Rate:
                case "Amount":
                case "Discount":
                case "LessAmount":

                    ZenbeVia.General.IsNumeric(sender, e);
                    break;
            }
        }


        /// <summary>
        /// Deletes the loaded voucher after the date check and the user's confirmation. The delete
        /// and the action log both run before CommitTrans, so the commit happens only after both. A
        /// failed delete rolls back and leaves the form's contents in place.
        /// </summary>
        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            // A result of 0 from the date validation ends the handler before any prompt or
            // transaction is started.
            if (ZenbeVia.General.ValiddateTransactionDate(this.dtpTransDate.Value, false) == 0)
            {
                return;
            }

            if (ZenbeVia.General.ShowDeleteMessage() == System.Windows.Forms.DialogResult.Yes)
            {
                // If no transaction can be opened, the user is told and nothing is deleted.
                if (!ZenbeVia.DB.BeginTrans(""))
                {
                    ZenbeVia.General.ShowMessageBox(ZenbeVia.General.exc_beginTrans, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return;
                }

                if (DeleteInvTransaction())
                {

                    // The action key is the concatenation of the form constant, voucher type,
                    // prefix and number. It is logged before the commit.
                    ZenbeVia.General.SaveUserActions(CommonForms.frmGodownTransfer + VOUCHERTYPE + txtVrPrefix.Text + txtVrNumber.Text, ZenbeVia.General.Delete, VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
                    ZenbeVia.DB.CommitTrans();
                    ClearControls(true);
                }
                else
                {
                    ZenbeVia.DB.RollbackTrans();
                }
            }
        }

        /// <summary>
        /// Deletes the master record whose id is InvTransMasterID and returns the result of Delete.
        /// Any exception becomes false, so btnDelete_Click rolls back instead of crashing.
        /// </summary>
        private bool DeleteInvTransaction()
        {
            try
            {
                IxdeNex.Transaction.InventoryTransactionMaster objInvTrans = new InventoryTransactionMaster();
                objInvTrans.InvTransactionMasterID = InvTransMasterID;

                if (objInvTrans.Delete())
                    return true;
                else
                    return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        private void btnSettings_Click(object sender, System.EventArgs e)
        {
            // Each click flips the settings panel's visibility and pins its Top at 50.
            pnlSettings.Visible = !pnlSettings.Visible;
            pnlSettings.Top = 50;
        }

        private void btnClosePnlSettings_Click(object sender, System.EventArgs e)
        {
            pnlSettings.Visible = false;
        }

        /// <summary>
        /// Stretches the masters panel, bottom panel and grid to the form width minus 10, but only
        /// when chkResizeGrid is ticked. Heights are always recomputed.
        /// </summary>
        private void frmStockTransaction_Resize(object sender, System.EventArgs e)
        {
            if (chkResizeGrid.Checked)
                pnlMasters.Width = pnlBottom.Width = dgvInventory.Width = this.Width - 10;

            // Keeps the bottom panel 40 px above the form's bottom edge, and the grid takes the
            // gap left above it. For example, form height 700 and bottom panel height 100 give Top
            // 560. With the masters panel ending at 120, the grid height is 560 - 120 - 80 = 360.
            pnlBottom.Top = (this.Height - pnlBottom.Height - 40);
            dgvInventory.Height = pnlBottom.Top - pnlMasters.Bottom - 80;
        }


        private void txtRemarks_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the remarks box moves focus to the grid. Handled is set so the key gets no
            // further default processing.
            if (e.KeyCode == Keys.Return)
            {
                dgvInventory.Focus();
                e.Handled = true;
            }
        }
        private void txtRemarks_TextChanged(object sender, EventArgs e)
        {

        }
        private void txtRemarks_KeyUp(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Toggles the warehouse stock panel and, when it becomes visible, loads per-warehouse
        /// stock for the product in the current grid row. A missing row or empty ProductId makes
        /// the conversion throw, and the catch hides the panel again.
        /// </summary>
        private void btnStockList_Click(object sender, EventArgs e)
        {
            try
            {
                pnlWarehouseStock.Visible = !pnlWarehouseStock.Visible;

                if (pnlWarehouseStock.Visible)
                {
                    DataSet ds = new DataSet();
                    long ProductId = 0;

                    ProductId = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductId"].Value.ToString());
                    string ProductName = dgvInventory.CurrentRow.Cells["ProductName"].Value.ToString();

                    ds = new Products().GetAllProductStockWarehouseWise(ProductId);

                    // The label and stock grid are updated only when the first returned table has
                    // rows.
                    if (ds.Tables.Count > 0) if (ds.Tables[0].Rows.Count > 0)
                            {
                                lblWarehouseStockProductName.Text = ProductName;
                                dgvWarehouseStock.DataSource = ds.Tables[0];
                                // BarCode is hidden after binding because the stock grid's columns
                                // come from the returned table.
                                dgvWarehouseStock.Columns["BarCode"].Visible = false;
                            }
                }
            }
            catch (Exception ex)
            {
                pnlWarehouseStock.Visible = false;
            }
        }
        private void btnPrint_Click(object sender, System.EventArgs e)
        {

            // Prints whatever voucher InvTransMasterID currently identifies.
            PrintVoucher(this.InvTransMasterID);
        }

        private void frmStockTransaction_Load(object sender, EventArgs e)
        {

        }




        private void btnBarcode_Click(object sender, EventArgs e)
        {
           
        }

        private void btnMannaulInvNumber_Click(object sender, EventArgs e)
        {
            // Loads a voucher by the manually entered invoice number only when the box is not
            // empty.
            if (txtMannualInvoiceNumber.Text != "")
            {
                LoadInvTransMaster(true, false);
            }
        }

        /// <summary>
        /// Ctrl+D opens the document properties dialog for the current voucher. A non-numeric
        /// voucher number makes Convert.ToInt64 throw, and the inner catch returns quietly.
        /// </summary>
        private void frmStockTransaction_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                switch (e.KeyCode)
                {
                    case Keys.D:
                        if (e.Control)
                        {
                            try
                            {
                                if (txtVrNumber.Text != "")
                                {
                                    frmDocumentProperties f = new frmDocumentProperties(VOUCHERTYPE
                                        , Convert.ToInt64(txtVrNumber.Text), VOUCHERPREFIX, "");
                                    f.ShowDialog();
                                }
                            }
                            catch (Exception ex)
                            {
                                return;
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void dgvProduct_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Enter in the load request reference box imports that request. The validation block runs
        /// outside the try, and any row it returns triggers an overwrite warning naming the
        /// FromExecutiveName. Answering No stops the import.
        /// </summary>
        private void txtILRRefNo_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                #region :: Item Load Request Master Validation ::
                DataSet ds = new DataSet();

                // CompanyId is derived as BRANCHID plus 100000; for example, branch 3 gives
                // 100003.
                object[,] p ={
                                 {"@VoucherNumber",txtILRRefNo.Text},
                                 {"@BranchId",ZenbeVia.General.BRANCHID},
                                 {"@CompanyId",Convert.ToInt64(ZenbeVia.General.BRANCHID)+100000}
                                };
                ds = DB.ExecuteQuery_SP("erp_help_ILRMasterValidation", p);

                if (ds.Tables[0].Rows.Count > 0)
                {
                    if (ZenbeVia.General.ShowMessageBox("Below data will overwrite on Current selected data. \nMake sure you want to continue.\r\n\r\n FromAccount : " + ds.Tables[0].Rows[0]["FromExecutiveName"].ToString() +
                       "\r\n  Click Continue...", "Briterel Q- Store", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                        return;
                }
                #endregion
                try
                {
                    DataSet dsLoadReqDetails = new DataSet();
                    long MasterID = 1;
                    long ItemLoadReqId = 0;

                    // Looks up the request master by voucher number with an empty form and prefix.
                    // The first row supplies the request id, destination godown and remarks. If no
                    // row comes back, the indexing throws and the empty catch ends the import.
                    InventoryTransactionMaster invtrans = new InventoryTransactionMaster();
                    invtrans.VoucherType = VoucherType.ItemloadRequest;
                    invtrans.VoucherForm = "";
                    invtrans.VoucherPrefix = "";
                    invtrans.VoucherNumber = txtILRRefNo.Text;

                    DataSet dsTrans = new DataSet();
                    dsTrans = invtrans.LoadInvTransactionMasterByVouchNo(false);

                    ItemLoadReqId = long.Parse(dsTrans.Tables[0].Rows[0]["InvTransMasterID"].ToString());

                    ILRInvTransMasterID = ItemLoadReqId;

                    cbToGoDown.SelectedValue = dsTrans.Tables[0].Rows[0]["ToGodownId"].ToString();
                    txtRemarks.Text = dsTrans.Tables[0].Rows[0]["Remarks"].ToString();

                    dsLoadReqDetails = new InventoryTransactionMaster().LoadItemLoadRequestDetails(ItemLoadReqId);

                    if (dsLoadReqDetails.Tables.Count > 0) if (dsLoadReqDetails.Tables[0].Rows.Count > 0)
                            {
                                // The auto summary is switched off during the bulk fill and
                                // recalculated once afterwards, so it is not rerun for every cell
                                // written.
                                dgvInventory.ShowAutoSummary = false;
                                string vrNo = txtILRRefNo.Text;
                                // ClearControls(true) runs after the lookup, so the reference text
                                // is kept in vrNo and written back, and the request id is set
                                // again.
                                ClearControls(true);
                                txtILRRefNo.Text = vrNo;
                                ILRInvTransMasterID = ItemLoadReqId;

                                for (int iRows = 0; iRows < dsLoadReqDetails.Tables[0].Rows.Count; iRows++)
                                {
                                    // The grid grows in blocks of 50 when the fill reaches its
                                    // last row. A 50-row grid and a 60-line request add 50 rows at
                                    // iRows 50, giving 100 rows.
                                    if (iRows == dgvInventory.Rows.Count)
                                    {
                                        dgvInventory.Rows.Add(50);
                                    }

                                    dgvInventory.Rows[iRows].HeaderCell.Value = (iRows + 1).ToString();

                                    dgvInventory.Rows[iRows].Cells["ProductCode"].Value = dsLoadReqDetails.Tables[0].Rows[iRows]["ProductCode"].ToString();
                                    dgvInventory.Rows[iRows].Cells["ProductId"].Value = dsLoadReqDetails.Tables[0].Rows[iRows]["ProductId"].ToString();
                                    dgvInventory.Rows[iRows].Cells["ProductName"].Value = dsLoadReqDetails.Tables[0].Rows[iRows]["ProductName"].ToString();
                                    dgvInventory.Rows[iRows].Cells["UnitId"].Value = dsLoadReqDetails.Tables[0].Rows[iRows]["UnitId"].ToString();
                                    dgvInventory.Rows[iRows].Cells["UnitName"].Value = dsLoadReqDetails.Tables[0].Rows[iRows]["UnitName"].ToString();
                                    dgvInventory.Rows[iRows].Cells["BarCode"].Value = dsLoadReqDetails.Tables[0].Rows[iRows]["Barcode"].ToString();
                                    dgvInventory.Rows[iRows].Cells["HsnSac"].Value = dsLoadReqDetails.Tables[0].Rows[iRows]["HsnSac"].ToString();
                                    // Manufacture and expiry dates are left blank for imported
                                    // lines.
                                    dgvInventory.Rows[iRows].Cells["MfdDate"].Value = "";
                                    dgvInventory.Rows[iRows].Cells["ExpiryDate"].Value = "";
                                    dgvInventory.Rows[iRows].Cells["PackSize"].Value = dsLoadReqDetails.Tables[0].Rows[iRows]["PackSize"].ToString();
                                    // Numeric fields pass through Val and are rewritten in the
                                    // application's numeric format.
                                    dgvInventory.Rows[iRows].Cells["Qty"].Value = ZenbeVia.General.Val(dsLoadReqDetails.Tables[0].Rows[iRows]["Qty"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                                    // The VAT amount column receives the request's VAT amount.
                                    dgvInventory.Rows[iRows].Cells["VATAmount"].Value = ZenbeVia.General.Val(dsLoadReqDetails.Tables[0].Rows[iRows]["VATAmount"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                                    dgvInventory.Rows[iRows].Cells["CSTAmount"].Value = ZenbeVia.General.Val(dsLoadReqDetails.Tables[0].Rows[iRows]["CSTAmount"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                                    dgvInventory.Rows[iRows].Cells["VATPercentage"].Value = ZenbeVia.General.Val(dsLoadReqDetails.Tables[0].Rows[iRows]["VATPercent"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                                    dgvInventory.Rows[iRows].Cells["CSTPercentage"].Value = ZenbeVia.General.Val(dsLoadReqDetails.Tables[0].Rows[iRows]["CSTPercent"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                                    // AmountWithTax starts at zero; CalculateRowAmount fills in
                                    // the row's derived amounts after Amount is set.
                                    dgvInventory.Rows[iRows].Cells["AmountWithTax"].Value = 0;
                                    dgvInventory.Rows[iRows].Cells["Rate"].Value = dsLoadReqDetails.Tables[0].Rows[iRows]["ProductRate"].ToString();

                                    // price calculation
                                    double Qty = ZenbeVia.General.Val(dgvInventory.Rows[iRows].Cells["Qty"].FormattedValue.ToString());
                                    // Amount is Qty times Rate, read back from the formatted
                                    // cells. For example, quantity 4 and rate 12.5 give 50, which
                                    // then feeds CalculateRowAmount for that row.
                                    double Rate = ZenbeVia.General.Val(dgvInventory.Rows[iRows].Cells["Rate"].FormattedValue.ToString());
                                    double productAmt = Qty * Rate;
                                    dgvInventory.Rows[iRows].Cells["Amount"].Value = productAmt.ToString(ZenbeVia.General.GetNumericFormat());
                                    CalculateRowAmount(iRows);
                                }

                                dgvInventory.ShowAutoSummary = true;
                                dgvInventory.CalculateAutoSummary();

                                // Totals are computed only after every row and the grid summary
                                // are in place.
                                CalculateTotal();

                                // Places the cursor on the first writable column of the first free
                                // row, ready for further lines.
                                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.FirstFreeRow];
                                // Save is enabled only for users with add rights on this form in
                                // an open financial year.
                                if (ZenbeVia.UserRights.HasAddRight(FormCode) && ZenbeVia.General.FINACIALYEARSTATUS != "CLOSED")
                                    this.btnSave.Enabled = true;
                            }
                }
                catch (Exception ex)
                {

                }
            }
        }

        private void txtILRRefNo_TextChanged(object sender, EventArgs e)
        {

        }

        private void cbFromGoDown_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Applies only when the database id matches this fixed value and the voucher type is
            // Issue. The prefix becomes the selected warehouse's short name, and GetNextVrNo runs
            // after the new prefix is in place.
            if (ZenbeVia.General.DBID_VALUE.Trim() == "PQEZ19040001" && VOUCHERTYPE == VoucherType.Issue)
            {
                // The warehouse id is built by appending the selected value's text to fixed digits
                // before conversion; a selected value of 7 gives 914247. A value long enough to
                // exceed the Int32 range makes Convert.ToInt32 throw, and this handler has no
                // catch.
                string shortname = new Warehouse().GetWarehouseShortname(Convert.ToInt32("91424" + cbFromGoDown.SelectedValue));
                txtVrPrefix.Text = shortname;
                GetNextVrNo();
            }
        }
    }



}
#endregion
