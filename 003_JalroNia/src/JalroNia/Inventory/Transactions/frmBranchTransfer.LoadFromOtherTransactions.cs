/*
 * Fills and maintains the branch transfer grid (dgvInventory) from three sources: the stock list
 * of a warehouse, and existing purchase invoice, BTI, OS or GR vouchers looked up by the number in
 * txtPIVno. Each voucher button first sets the static General.Conv_ fields and asks
 * CheckTheTransactionIsConverted whether that voucher was already turned into a BT; a result of 0
 * lets the matching Load...InvTransMaster method clear the form, fetch the master row and hand its
 * id to loadInvTransactionDetails. The grid's ShowAutoSummary property doubles as a switch: while
 * it is false, cell edits skip CalculateRowAmount, so bulk fills turn it off first and back on
 * before totals are computed. A separate button refreshes current inventory for every branch
 * inside one database transaction.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using ZenbeVia;
using System.Linq;
using IxdeNex.Transaction;
using P = IxdeNex.Parameters;
using static ZenbeVia.DB;
using ZenbeVia.Windows.Forms;
using IxdeNex.Masters;
using IxdeNex.Reports;
using System.Data.SqlClient;
using ZenleTo;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    #region Frm_SalesInvoice
    public partial class frmBranchTransfer : ZenbeVia.Windows.Forms.Form
    {
        private void txtSalesmanInc_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Return closes the extra panel and resets pnlvisiblecnt to 0.
            if (e.KeyData == Keys.Return)
            {
                pnlMore.Visible = false;
                pnlvisiblecnt = 0;
            }
        }

        private void txtData_Leave(object sender, EventArgs e)
        {

        }

        private void chkCashRcvd_CheckedChanged(object sender, EventArgs e)
        {
            // The grand total label text is copied as is, so cash received matches whatever the
            // label currently shows; unchecking resets it to "0.00".
            if (chkCashRcvd.Checked)
                txtCashRcvd.Text = lblGrandTotal.Text;
            else
                txtCashRcvd.Text = "0.00";
        }

        private void tsbProductSummary_Click(object sender, EventArgs e)
        {
            try
            {
                // -1 is passed to the report when warehouses are not maintained; BtnLoadPrd uses 1
                // in the same case.
                long WarehouseID = -1;
                // Prefixing "0" lets an empty cell parse as 0, and "15" becomes "015", still 15.
                // With no current row the access throws and the catch below ends the handler
                // without a report.
                long productmasterid = Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells["ProductmasterId"].Value.ToString());
                if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                {
                    WarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue);
                }
                // A product master id of 0 means the row holds no product, so no report opens.
                if (productmasterid > 0)
                {
                    JalroNia.Inventory.Reports.GridviewReports.frmProductSummaryRpt ProdSummaryRpt =
                        new JalroNia.Inventory.Reports.GridviewReports.frmProductSummaryRpt(productmasterid, WarehouseID, 1);
                    ProdSummaryRpt.ShowDialog();
                }
            }
            catch (Exception) { }
        }

        private void BtnLoadPrd_Click(object sender, EventArgs e)
        {
            try
            {
                DataSet ds = new DataSet();
                // Without warehouse tracking, stock is read for warehouse 1; with it, an empty
                // selection becomes "0" and so warehouse 0.
                long warehouseid = 1;
                if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                    warehouseid = Convert.ToInt64("0" + cbWarehouse.SelectedValue);
                ds = new IxdeNex.Masters.Products().GetAllProductsForBranchTransfer(warehouseid);


                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // Turning auto summary off first makes dgvInventory_CellValueChanged skip
                        // CalculateRowAmount for every cell written below, so rows are not
                        // recalculated while half filled.
                        dgvInventory.ShowAutoSummary = false;
                        dgvInventory.ClearGridView();
                        // Rows are added in one call, one per data row, and then filled by index,
                        // so grid row i always matches data row i.
                        dgvInventory.Rows.Add(ds.Tables[0].Rows.Count);
                        dgvInventory.ShowAutoSummary = false;
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                            dgvInventory.Rows[i].Cells["ProductId"].Value = ds.Tables[0].Rows[i]["ProductId"].ToString();
                            dgvInventory.Rows[i].Cells["ProductCode"].Value = ds.Tables[0].Rows[i]["ProductCode"].ToString();
                            dgvInventory.Rows[i].Cells["ProductMasterId"].Value = ds.Tables[0].Rows[i]["ProductMasterId"].ToString();
                            dgvInventory.Rows[i].Cells["RsQuantity"].Value = ds.Tables[0].Rows[i]["RsQuantity"].ToString();

                            dgvInventory.Rows[i].Cells["ProductName"].Value = ds.Tables[0].Rows[i]["ProductName"].ToString();
                            dgvInventory.Rows[i].Cells["Unit"].Value = ds.Tables[0].Rows[i]["Unit"].ToString();
                            // QtyStock takes the RsStock column of the result, while the grid's
                            // own RsStock cell is set to 0 on the next line.
                            dgvInventory.Rows[i].Cells["QtyStock"].Value = ds.Tables[0].Rows[i]["RsStock"].ToString();
                            dgvInventory.Rows[i].Cells["ExpiryDate"].Value = ds.Tables[0].Rows[i]["ExpiryDate"].ToString();
                            dgvInventory.Rows[i].Cells["RsStock"].Value = 0;
                            dgvInventory.Rows[i].Cells["Barcode"].Value = "";
                            dgvInventory.Rows[i].Cells["Description"].Value = "";
                            dgvInventory.Rows[i].Cells["BaseQtyStock"].Value = ds.Tables[0].Rows[i]["BaseQtyStock"].ToString();
                            dgvInventory.Rows[i].Cells["PurchasePriceAmount"].Value = General.Val(ds.Tables[0].Rows[i]["PurchasePriceAmount"].ToString()).ToString(General.GetFloatFormat());
                            dgvInventory.Rows[i].Cells["Quantity"].Value = 0;
                            // Base quantity is RsQuantity times BaseQtyStock. For example 4 units
                            // at a base stock factor of 12 gives 48. General.Val turns an empty
                            // cell into 0.
                            dgvInventory.Rows[i].Cells["BaseQuantity"].Value = (General.Val(dgvInventory.Rows[i].Cells["RsQuantity"].Value.ToString()) * (General.Val(dgvInventory.Rows[i].Cells["BaseQtyStock"].Value.ToString())));
                            dgvInventory.Rows[i].Cells["FOCQuantity"].Value = 0;
                            dgvInventory.Rows[i].Cells["BaseFOCQuantity"].Value = 0;
                            // SpecialDiscountAmount and Amount start as the formatted unit price;
                            // Amount is replaced below by the line total.
                            dgvInventory.Rows[i].Cells["SpecialDiscountAmount"].Value = dgvInventory.Rows[i].Cells["PurchasePriceAmount"].Value.ToString();
                            dgvInventory.Rows[i].Cells["Amount"].Value = dgvInventory.Rows[i].Cells["PurchasePriceAmount"].Value.ToString();
                            dgvInventory.Rows[i].Cells["IndvDiscount"].Value = "0.00";
                            dgvInventory.Rows[i].Cells["IndvDiscountType"].Value = "Amount";
                            dgvInventory.Rows[i].Cells["BatchNumber"].Value = "System Generated";

                            // FormattedValue is read here, so the values are the displayed texts.
                            // For example RsQuantity 4 and a price of 2.50 give an amount of 10,
                            // written in the numeric format.
                            double Quantity = General.Val(dgvInventory.Rows[i].Cells["RsQuantity"].FormattedValue.ToString());
                            double discountedAmount = General.Val(dgvInventory.Rows[i].Cells["PurchasePriceAmount"].FormattedValue.ToString());
                            double amount = Quantity * discountedAmount;

                            dgvInventory.Rows[i].Cells["Amount"].Value = amount.ToString(General.GetNumericFormat());
                        }
                        // Auto summary goes back on only after every row is filled, then the
                        // summary and CalculateTotal run once for the whole grid. Any exception is
                        // swallowed, which can leave the grid partly filled and the summary off.
                        dgvInventory.ShowAutoSummary = true;
                        dgvInventory.CalculateAutoSummary();
                        CalculateTotal();
                    }
                }
            }
            catch (Exception) { }
        }

        private void chkBranch_CheckedChanged(object sender, EventArgs e)
        {
            // The branch combo is usable only while the checkbox is ticked.
            if (chkBranch.Checked)
                cbBranch.Enabled = true;
            else
                cbBranch.Enabled = false;
        }

        private void btnRefreshInventory_Click(object sender, EventArgs e)
        {
            bool updateresult = false;
            try
            {
                // All branch refreshes share this one transaction, so they are committed or rolled
                // back together.
                DB.BeginTrans("");
                DataSet ds = new DataSet();
                ds = new Branch().LoadBranch();
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // With three rows or fewer the loop does not run, updateresult stays false,
                    // and the not-updated message and rollback follow.
                    for (int i = 2; i < ds.Tables[0].Rows.Count; i++) //rows starts from 0 and first 2 rows r dummy entries
                    {
                        int BranchID = Convert.ToInt32("0" + ds.Tables[0].Rows[i]["BranchMasterID"].ToString());
                        updateresult = new Products().RefreshAllBranches(BranchID, true);
                        // The loop stops at the first branch whose refresh returns false, so
                        // updateresult is true after the loop only when every branch from the
                        // third row onward succeeded.
                        if (!updateresult)
                        {
                            break;
                        }
                    }
                    if (updateresult)
                    {
                        // The message box is shown before CommitTrans or RollbackTrans runs, so
                        // the transaction stays open until the user closes it.
                        General.ShowMessageBox(ResourceService.GetString("MSG_UPDATE"));
                        DB.CommitTrans();
                    }
                    else
                    {

                        General.ShowMessageBox(ResourceService.GetString("MSG_NOT_UPDATE"));
                        DB.RollbackTrans();
                    }
                }
            }
            catch (Exception)
            {
                // The rollback has its own try because it can fail too; that failure is swallowed
                // so the handler still returns quietly.
                try { DB.RollbackTrans(); }
                catch (Exception) { }
            }
        }

        private bool RefreshAllBranches(int BranchID)
        {
            // The stored procedure takes one parameter, given as a name and value pair in a
            // two-dimensional array.
            object[,] prm ={
                                {"@BranchMasterId" ,BranchID}
                            };
            try
            {
                // The result of ExecuteNonQuery_SP goes through Convert.ToBoolean, so any value
                // that converts to true counts as success, and an exception returns false.
                if (Convert.ToBoolean(DB.ExecuteNonQuery_SP("spProductmaster_Update_CurInventoryThroughBmId", prm)))
                    return true;
                else
                    return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private void dgvInventory_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // ShowAutoSummary acts as the guard flag: bulk fills and the auto calculation checkbox
            // turn it off to stop per-cell recalculation.
            if (dgvInventory.ShowAutoSummary)
                CalculateRowAmount();
        }

        private void updnGridScroll_UpClick(object myObject, string ButtonName)
        {
            // Scrolls up one row, only while the first shown row is not already row 0.
            if (dgvInventory.FirstDisplayedScrollingRowIndex > 0)
                dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex - 1;
        }

        private void updnGridScroll_DownClick(object myObject, string ButtonName)
        {
            // Scrolls down one row only while the first shown row index is below
            // dgvInventory.FirstFreeRow.
            if (dgvInventory.FirstFreeRow > dgvInventory.FirstDisplayedScrollingRowIndex)
                dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex + 1;
        }

        private void btnLoadPIITems_Click(object sender, EventArgs e)
        {
            // The Conv_ fields are shared state read by CheckTheTransactionIsConverted, so all of
            // them must be set before the check. An empty or non-numeric voucher number ends the
            // handler without loading.
            long voucherNumber;
            if (!long.TryParse(txtPIVno.Text, out voucherNumber))
                return;
            General.Conv_VoucherNumber = voucherNumber;
            General.Conv_Vouchertype = P.GeneralParameters.GPVoucherType.PI;
            General.Conv_VoucherPrefix = "";
            General.Conv_VoucherTypeTo = P.GeneralParameters.GPVoucherType.BT;
            General.Conv_VoucherForm = cbFormType.Text;

            if (General.CheckTheTransactionIsConverted() == 0)
            {
                // The chosen form type goes into the master query as VoucherForm and was also
                // stored in Conv_VoucherForm for the conversion check.
                LoadPurchaseInvTransMaster(cbFormType.Text);
                isAnotherVocherLoaded = true;
            }
            else
                General.ShowMessageBox(ResourceService.GetString("MSG_INV_TRN_ALREADY_CONVERTED"));
        }

        private bool LoadPurchaseInvTransMaster(string VFormtype = "")
        {
            // Controls and grid are cleared and InvTransMasterID is zeroed before the lookup; the
            // source voucher id is passed only to loadInvTransactionDetails and never stored in
            // InvTransMasterID.
            ClearControls(false);

            dgvInventory.ClearGridView();
            InvTransMasterID = 0;

            DataSet ds = new DataSet();
            InventoryTransactionMaster InvTranMaster = new InventoryTransactionMaster();
            InvTranMaster.VoucherNumber = txtPIVno.Text;
            InvTranMaster.VoucherPrefix = txtVrPrefix.Text;
            InvTranMaster.VoucherType = P.GeneralParameters.GPVoucherType.PI;

            // PIVoucherType holds PI while loadInvTransactionDetails runs and is reset to "" only
            // after a successful load; if no master row is found it keeps PI.
            PIVoucherType = P.GeneralParameters.GPVoucherType.PI;
            InvTranMaster.VoucherForm = VFormtype;

            General.SaveUserActions("Loading " + FORMTYPE + ":" + txtVrPrefix.Text + txtVrNumber.Text, "Purhcse Invoice", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
            ds = InvTranMaster.LoadInvTransactionMasterByVouchNo(false);
            long Trnmasterid = 0;
            // Returns true only when a master row is found and its InvoiceMasterId is above 0;
            // long.Parse throws if that id is not numeric.
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                Trnmasterid = long.Parse(ds.Tables[0].Rows[0]["InvoiceMasterId"].ToString());
                // Address and reference number are copied only for purchase invoices; the BTI, OS
                // and GR loaders leave them cleared.
                txtAddress.Text = ds.Tables[0].Rows[0]["InvoiceAddress"].ToString();
                txtRefNo.Text = ds.Tables[0].Rows[0]["RefNo"].ToString();
                if (Trnmasterid > 0)
                {
                    btnSave.Enabled = true;
                    btnEdit.Enabled = true;
                    btnDelete.Enabled = true;
                    btnPrint.Enabled = true;
                    // Buttons are enabled first and SetUserRights runs after them, so the user's
                    // rights have the last word on which buttons stay enabled.
                    SetUserRights();
                    loadInvTransactionDetails("", Trnmasterid);
                    PIVoucherType = "";
                    return true;
                }
                else
                    return false;
            }
            else
                return false;
        }

        /// <summary>
        /// Follows LoadPurchaseInvTransMaster with voucher type BTI and FORMTYPE as the form, but
        /// does not set PIVoucherType or copy address and reference.
        /// </summary>
        private bool LoadBTIInvTransMaster()
        {
            ClearControls(false);

            dgvInventory.ClearGridView();
            InvTransMasterID = 0;

            DataSet ds = new DataSet();
            InventoryTransactionMaster InvTranMaster = new InventoryTransactionMaster();
            InvTranMaster.VoucherNumber = txtPIVno.Text;
            InvTranMaster.VoucherPrefix = txtVrPrefix.Text;
            InvTranMaster.VoucherType = P.GeneralParameters.GPVoucherType.BTI;
            InvTranMaster.VoucherForm = FORMTYPE;

            General.SaveUserActions("Converting " + FORMTYPE + ":" + txtVrPrefix.Text + txtVrNumber.Text, "Purhcse Invoice", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
            ds = InvTranMaster.LoadInvTransactionMasterByVouchNo(false);
            long Trnmasterid = 0;
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                Trnmasterid = long.Parse(ds.Tables[0].Rows[0]["InvoiceMasterId"].ToString());
                if (Trnmasterid > 0)
                {
                    btnSave.Enabled = true;
                    btnEdit.Enabled = true;
                    btnDelete.Enabled = true;
                    btnPrint.Enabled = true;
                    SetUserRights();
                    loadInvTransactionDetails("", Trnmasterid);
                    return true;
                }
                else
                    return false;
            }
            else
                return false;
        }

        /// <summary>
        /// Same steps as LoadBTIInvTransMaster with voucher type OS; true only when a master row
        /// with an id above 0 is found.
        /// </summary>
        private bool LoadOSInvTransMaster()
        {
            ClearControls(false);

            dgvInventory.ClearGridView();
            InvTransMasterID = 0;

            DataSet ds = new DataSet();
            InventoryTransactionMaster InvTranMaster = new InventoryTransactionMaster();
            InvTranMaster.VoucherNumber = txtPIVno.Text;
            InvTranMaster.VoucherPrefix = txtVrPrefix.Text;
            InvTranMaster.VoucherType = P.GeneralParameters.GPVoucherType.OS;
            InvTranMaster.VoucherForm = FORMTYPE;


            General.SaveUserActions("Converting " + FORMTYPE + ":" + txtVrPrefix.Text + txtVrNumber.Text, "Purhcse Invoice", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
            ds = InvTranMaster.LoadInvTransactionMasterByVouchNo(false);
            long Trnmasterid = 0;
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                Trnmasterid = long.Parse(ds.Tables[0].Rows[0]["InvoiceMasterId"].ToString());
                if (Trnmasterid > 0)
                {
                    btnSave.Enabled = true;
                    btnEdit.Enabled = true;
                    btnDelete.Enabled = true;
                    btnPrint.Enabled = true;
                    SetUserRights();
                    loadInvTransactionDetails("", Trnmasterid);
                    return true;
                }
                else
                    return false;
            }
            else
                return false;
        }

        /// <summary>
        /// Same steps as LoadBTIInvTransMaster with voucher type GR.
        /// </summary>
        private bool LoadGRInvTransMaster()
        {
            ClearControls(false);

            dgvInventory.ClearGridView();
            InvTransMasterID = 0;

            DataSet ds = new DataSet();
            InventoryTransactionMaster InvTranMaster = new InventoryTransactionMaster();
            InvTranMaster.VoucherNumber = txtPIVno.Text;
            InvTranMaster.VoucherPrefix = txtVrPrefix.Text;
            InvTranMaster.VoucherType = P.GeneralParameters.GPVoucherType.GR;
            InvTranMaster.VoucherForm = FORMTYPE;

            General.SaveUserActions("Converting " + FORMTYPE + ":" + txtVrPrefix.Text + txtVrNumber.Text, "Purhcse Invoice", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
            ds = InvTranMaster.LoadInvTransactionMasterByVouchNo(false);
            long Trnmasterid = 0;
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                Trnmasterid = long.Parse(ds.Tables[0].Rows[0]["InvoiceMasterId"].ToString());
                if (Trnmasterid > 0)
                {
                    btnSave.Enabled = true;
                    btnEdit.Enabled = true;
                    btnDelete.Enabled = true;
                    btnPrint.Enabled = true;
                    SetUserRights();
                    loadInvTransactionDetails("", Trnmasterid);
                    return true;
                }
                else
                    return false;
            }
            else
                return false;
        }

        private void btnLoadBTI_Click(object sender, EventArgs e)
        {
            long voucherNumber;
            // A non-numeric voucher number ends the handler; the Conv_ fields are then set with an
            // empty prefix and form before the conversion check.
            if (!long.TryParse(txtPIVno.Text, out voucherNumber))
                return;
            General.Conv_VoucherNumber = voucherNumber;
            General.Conv_Vouchertype = P.GeneralParameters.GPVoucherType.BTI;
            General.Conv_VoucherPrefix = "";
            General.Conv_VoucherTypeTo = P.GeneralParameters.GPVoucherType.BT;
            General.Conv_VoucherForm = "";

            if (General.CheckTheTransactionIsConverted() == 0)
            {
                LoadBTIInvTransMaster();
                isAnotherVocherLoaded = true;
            }
            else
                General.ShowMessageBox(ResourceService.GetString("MSG_INV_TRN_ALREADY_CONVERTED"));
        }

        private void btnOS_Click(object sender, EventArgs e)
        {
            try
            {
                // Convert.ToInt64 throws on empty or non-numeric text; the catch below swallows
                // it, so nothing loads and no message appears. Errors raised while loading are
                // swallowed the same way.
                General.Conv_VoucherNumber = Convert.ToInt64(txtPIVno.Text);
                General.Conv_Vouchertype = P.GeneralParameters.GPVoucherType.OS;
                General.Conv_VoucherPrefix = "";
                General.Conv_VoucherTypeTo = P.GeneralParameters.GPVoucherType.BT;
                General.Conv_VoucherForm = "";

                if (General.CheckTheTransactionIsConverted() == 0)
                {
                    LoadOSInvTransMaster();
                    isAnotherVocherLoaded = true;
                }
                else
                    General.ShowMessageBox(ResourceService.GetString("MSG_INV_TRN_ALREADY_CONVERTED"));
            }
            catch (Exception) { }
        }

        private void ShowProductSerialForm()
        {
            // General.Val turns the displayed product id text into a number, giving 0 for an empty
            // cell, before it is converted to an int.
            int productId = Convert.ToInt32(General.Val(dgvInventory.CurrentRow.Cells["ProductId"].FormattedValue.ToString()));
            // The grid is passed by ref together with the current row's batch and expiry texts,
            // the voucher type and InvTransMasterID.
            new JalroNia.Inventory.Masters.frmProductSerials(ref dgvInventory, dgvInventory.CurrentRow.Cells["BatchNumber"].FormattedValue.ToString(), dgvInventory.CurrentRow.Cells["ExpiryDate"].FormattedValue.ToString(), productId, VOUCHERTYPE, InvTransMasterID);
        }

        private void updnGridScroll_Scroll(object sender, ScrollEventArgs e)
        {

        }

        private void btnAcceptBTI_Click(object sender, EventArgs e)
        {
        }

        private void chkAutoCalculation_CheckedChanged(object sender, EventArgs e)
        {
            // Toggles auto summary on to recompute the summary, then leaves it matching the
            // checkbox. While it is off, CellValueChanged no longer recalculates row amounts.
            dgvInventory.ShowAutoSummary = true;
            // Auto summary is switched on so the summary is recomputed even when the box is being
            // unchecked, then left matching the checkbox; while unchecked, cell edits no longer
            // call CalculateRowAmount.
            dgvInventory.CalculateAutoSummary();
            dgvInventory.ShowAutoSummary = chkAutoCalculation.Checked;
            // CalculateTotal runs on every toggle, so the totals reflect the grid whether auto
            // calculation is now on or off.
            CalculateTotal();
        }
    }
    #endregion
}
