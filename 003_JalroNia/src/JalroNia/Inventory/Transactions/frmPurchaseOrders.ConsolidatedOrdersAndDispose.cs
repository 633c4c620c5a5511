/*
 * Handles the purchase order form's secondary actions: size presets, the product summary, grid
 * scrolling and colour entry, PO approval and status update through stored procedures, party
 * lookup, reloading temporarily saved rows, standard printing, and merging pending orders from
 * branches into the grid. The consolidation path has three steps. mnuConsolidatedPurchaseOrder
 * opens frmBranchPurchaseOrders with this form. LoadMultiPOrderList then reads the comma-separated
 * StrPendingOrdListMasterIDs and StrPendingOrdListBranchIDs, which are matched by position, to
 * fill dgvInventory. SaveConvertedTransactions walks the same two lists to link each source order
 * to the saved master ID.
 */
#region using...

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraReports.UI;
using ZenleTo;
using ValraTo.Masters;
using ZenbeVia;
using System;
using System.Data;
using System.Windows.Forms;
using JalroNia;
#endregion

namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseOrders : ZenbeVia.Windows.Forms.Form
    {
        // Methods
        private void cbSizeTypes_Leave(object sender, EventArgs e)
        {
            // Presets apply only on an exact, case-sensitive match of the combo text; any other
            // text leaves the three size boxes as they are.
            string Data = this.cbSizeTypes.Text;
            if (Data == "T SHIRT")
            {
                this.txtSizeFrom.Text = "S";
                this.txtSizeTo.Text = "XL";
                this.txtSizeStep.Text = "4";
            }
            else if (Data == "SHIRT")
            {
                this.txtSizeFrom.Text = "38";
                this.txtSizeTo.Text = "34";
                this.txtSizeStep.Text = "2";
            }
            else if (Data == "KSA")
            {
                this.txtSizeFrom.Text = "0";
                this.txtSizeTo.Text = "60";
                this.txtSizeStep.Text = "10";
            }
        }

        private void btnProductSummary_Click(object sender, EventArgs e)
        {
            try
            {
                // Stays -1 unless the inventory settings maintain warehouses, in which case the
                // selected warehouse is passed instead.
                long wareHouseId = -1;
                // The "0" prefix lets an empty cell parse as 0 instead of throwing: "" becomes "0"
                // giving 0, while "15" becomes "015" giving 15.
                long productid = Convert.ToInt64("0" + this.dgvInventory.CurrentRow.Cells["ProductID"].Value.ToString());
                if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                {
                    wareHouseId = Convert.ToInt64("0" + this.cbWarehouse.SelectedValue);
                }
                // A row with no product yields 0 here, so the summary report opens only for a real
                // product.
                if (productid > 0L)
                {
                    new JalroNia.Inventory.Reports.GridviewReports.frmProductSummaryRpt(productid, wareHouseId, 1L).ShowDialog();
                }
            }
            catch (Exception)
            {
            }
        }

        private void btnPartySummary_Click(object sender, EventArgs e)
        {
        }

        private void updnGridScroll_UpClick(object myObject, string ButtonName)
        {
            // Steps up one row at a time and stops at the top, so the index never goes below 0.
            if (this.dgvInventory.FirstDisplayedScrollingRowIndex > 0)
            {
                this.dgvInventory.FirstDisplayedScrollingRowIndex = this.dgvInventory.FirstDisplayedScrollingRowIndex - 1;
            }
        }

        private void updnGridScroll_DownClick(object myObject, string ButtonName)
        {
            // Steps down one row only while the top visible row is before FirstFreeRow, the grid's
            // first empty row.
            if (this.dgvInventory.FirstFreeRow > this.dgvInventory.FirstDisplayedScrollingRowIndex)
            {
                this.dgvInventory.FirstDisplayedScrollingRowIndex = this.dgvInventory.FirstDisplayedScrollingRowIndex + 1;
            }
        }

        private void cbColour_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Writes the chosen colour text into whichever grid cell is current, so the current
            // cell must be the colour cell.
            this.dgvInventory.CurrentCell.Value = this.cbColour.Text;
        }

        private void cbColour_KeyDown(object sender, KeyEventArgs e)
        {
            // Return or Right moves to the next grid column and Left to the previous one, so
            // keyboard entry can continue past the combo.
            if ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Right))
            {
                this.dgvInventory.FocusToNextColumn();
            }
            else
            {
                if (e.KeyCode == Keys.Left)
                {
                    this.dgvInventory.FocusToPreviousColumn();
                }
            }
        }

        private void btnApprovePO_Click(object sender, EventArgs e)
        {
            // The approval procedure runs only if the user answers Yes.
            if (ZenbeVia.General.ShowMessageBox("Approve this PO?", "Assure", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
            {
                // Parameters are passed as rows of a two-column array: the parameter name first,
                // then its value.
                object[,] arguments = { { "BranchID", ZenbeVia.General.BRANCHID }, { "MasterID", this.InvTransMasterID } };
                int returnValue = Convert.ToInt32(DB.ExecuteScalar_SP("inv_PurchaseInvPOfficeApproval", arguments));
                // A positive scalar from the procedure counts as success. The action is logged and
                // the button is hidden, so this form cannot send the same approval twice.
                if (returnValue > 0)
                {
                    ZenbeVia.General.SaveUserActions(("Save " + this.VOUCHERTYPE) + " " + this.FORMTYPE + " " + this.txtVrPrefix.Text + this.txtVrNumber.Text, "CurrentVouchNo", ((this.VOUCHERTYPE + this.FORMTYPE) + this.txtVrNumber.Text).ToString(), this.txtVrPrefix.Text + this.txtVrNumber.Text);
                    ZenbeVia.General.ShowMessageBox("Updated Successfully", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    this.btnApprovePO.Visible = false;
                }
            }
        }

        private void btnChangeStatus_Click(object sender, EventArgs e)
        {
            try
            {
                int returnValue = 0;
                // TransMasterID is taken from the voucher number text, so non-numeric text makes
                // Convert.ToInt64 throw before the procedure is called.
                object[,] arguments = {
                                          { "TransMasterID", Convert.ToInt64(this.txtVrNumber.Text) },
                                          { "VoucherType", this.FORMTYPE }, 
                                          { "StatusType", "PORDER STATUS" }, 
                                          { "VoucherPrefix", this.txtVrPrefix.Text }, 
                                          { "FinancialYearID", ZenbeVia.General.FINANCIALYEARID },
                                          { "BranchID", ZenbeVia.General.BRANCHID }, 
                                          { "Status", cbStatus.Text } 
                                      };
                returnValue = Convert.ToInt32(DB.ExecuteScalar_SP("Inv_UpdatePOStatus", arguments));
            }
            catch (Exception)
            {
            }
        }

        private void btnParty_Click(object sender, EventArgs e)
        {
            // The list form receives cbParty by reference so it can set the party. Focus moves to
            // the party name once the dialog closes.
            frmLedgerList frm = new frmLedgerList(ref this.cbParty);
            frm.PartyCategory = "PARTY";
            frm.AccType = "CURRENT ASSETS";
            frm.ShowDialog();
            this.txtPartyName.Focus();
        }

        private void ChkRound_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling rounding changes the totals, so they are recomputed at once.
            this.CalculateTotal();
        }

        private void LoadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Saved temporary rows for this voucher and form type are loaded into the grid by
            // reference. Totals are then recomputed from the loaded rows.
            ZenbeVia.General.LoadSavedTransactionTemporary(this.VOUCHERTYPE, this.FORMTYPE, ref this.dgvInventory);
            this.CalculateTotal();
            this.txtData.Visible = false;
        }

        private void PrintStdToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Prints the master currently loaded in the form, using its InvTransMasterID.
            this.PrintVoucher_Std(InvTransMasterID);
        }

        private void PrintVoucher_Std1(long _InvTransMasterID)
        {
            try
            {
                // The layout name joins the voucher type, the form type and "Style1", so each
                // voucher and form pair picks its own layout.
                JalroNia.General.frmInvoicePrintDevExpress DocViewer = new JalroNia.General.frmInvoicePrintDevExpress("TransactionPrint", VOUCHERTYPE + FORMTYPE + "Style1");
                DocViewer.ShowPreview = this.chkPrintPreview.Checked;
                DocViewer.ShowPreview = true;
                DocViewer.PrinterName = "";
                DocViewer.DocumentName = this.VOUCHERTYPE + this.FORMTYPE + " No " + this.txtVrPrefix.Text + " " + this.txtVrNumber.Text;
                DocViewer.InvTransactionMasterID = _InvTransMasterID;
                // The print is logged before the report is shown.
                ZenbeVia.General.SaveUserActions("Print " + this.VOUCHERTYPE + " " + this.FORMTYPE + " " + this.txtVrPrefix.Text + this.txtVrNumber.Text, "CurrentVouchNo", this.VOUCHERTYPE, this.txtVrPrefix.Text + this.txtVrNumber.Text);
                DocViewer.ShowReport("");
            }
            catch (Exception)
            {
            }
        }

        private void mnuConsolidatedPurchaseOrder_Click(object sender, EventArgs e)
        {
            // A null party selection converts to 0, because Convert.ToInt32 maps a null object to
            // 0.
            new frmBranchPurchaseOrders(this, Convert.ToInt32(this.cbParty.SelectedValue), "0", true).ShowDialog();
            // After the branch order dialog closes, the grid is rebuilt from whatever pending
            // order IDs are now held.
            this.LoadMultiPOrderList();
        }

        private void LoadMultiPOrderList()
        {
            // Nothing happens unless at least one pending order ID has been collected.
            if (this.StrPendingOrdListMasterIDs != "")
            {
                // A list kept as "12,15," becomes "12,15,0", so the trailing entry parses as 0 and
                // the > 0 check skips it. The field keeps this extra entry afterwards.
                this.StrPendingOrdListMasterIDs = this.StrPendingOrdListMasterIDs + "0";
                string[] arrIDs = this.StrPendingOrdListMasterIDs.Split(new char[] { ',' });
                // Branch IDs line up with master IDs by position, so entry j of this array belongs
                // to entry j of arrIDs.
                string[] arrbIDs = this.StrPendingOrdListBranchIDs.Split(new char[] { ',' });
                DataSet ds = new DataSet();
                IxdeNex.Transaction.InventoryTransactionMaster invMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
                // j starts at -1 and is incremented first, so inside the loop it equals the index
                // of i.
                int j = -1;
                int BranchID = (int)ZenbeVia.General.BRANCHID;
                foreach (string i in arrIDs)
                {
                    j++;
                    if (Convert.ToInt64(i) > 0L)
                    {
                        // If the branch list is shorter or an entry is not a number, the current
                        // branch is used for this order.
                        try
                        {
                            BranchID = Convert.ToInt32(arrbIDs[j]);
                        }
                        catch (Exception)
                        {
                            BranchID = (int)ZenbeVia.General.BRANCHID;
                        }
                        // Fetches the pending detail lines of one source order from its own
                        // branch.
                        ds = invMaster.SelectPendingTransDeatilsByMasterID(BranchID, Convert.ToInt64(i));


                        int n = 0;
                        // New lines start at the grid's first free row. IncVal counts how many
                        // rows this order has actually added.
                        n = this.dgvInventory.FirstFreeRow;
                        int RowIndex = 0;
                        Employees emp = new Employees();
                        int IncVal = 0;
                        for (int drsi = 0; drsi < ds.Tables[0].Rows.Count; drsi++)
                        {
                            // Row targets advance only for lines that are appended. With n = 3,
                            // the first new line goes to row 3 and the next to row 4. If the
                            // second line merges, the third goes to row 4.
                            RowIndex = IncVal + n;
                            IncVal++;
                            bool AddToBalOrder = false;
                            // Scans the filled rows for a line with the same ProductID and
                            // ColourID, so repeated items from several orders end up on one row.
                            for (int bO = 0; bO < this.dgvInventory.FirstFreeRow; bO++)
                            {
                                if ((ds.Tables[0].Rows[drsi]["ProductID"].ToString() == this.dgvInventory.Rows[bO].Cells["ProductID"].Value.ToString()))
                                {

                                    // The incoming ColourID is compared with the grid's
                                    // ColourID column.
                                    if ((ds.Tables[0].Rows[drsi]["ColourID"].ToString() == Convert.ToString(dgvInventory.Rows[bO].Cells["ColourID"].Value)))
                                    {

                                        // The source master ID is appended to the row's comma
                                        // list, so "101" becomes "101,205".
                                        dgvInventory.Rows[bO].Cells["SourceVrNo"].Value = (this.dgvInventory.Rows[bO].Cells["SourceVrNo"].Value.ToString() + "," + ds.Tables[0].Rows[drsi]["InvTransMasterID"].ToString());
                                        // The tag holds pipe-separated master-branch pairs, for
                                        // example "101-1|205-3", which record where each merged
                                        // quantity came from.
                                        dgvInventory.Rows[bO].Cells["SourceSizes"].Tag = (this.dgvInventory.Rows[bO].Cells["SourceSizes"].Tag.ToString() + "|" + (ds.Tables[0].Rows[drsi]["InvTransMasterID"].ToString() + "-" + BranchID));

                                        // Quantities are added as doubles and stored back as text:
                                        // 5 plus 3 gives "8".
                                        dgvInventory.Rows[bO].Cells["Qty"].Value = Convert.ToDouble(Convert.ToDouble(dgvInventory.Rows[bO].Cells["Qty"].Value) + Convert.ToDouble(ds.Tables[0].Rows[drsi]["Qty"].ToString())).ToString();
                                        // Qty's tag is set to the SourceSizes cell value after the
                                        // merge.
                                        dgvInventory.Rows[bO].Cells["Qty"].Tag = dgvInventory.Rows[bO].Cells["SourceSizes"].Value;
                                        // Undoes the earlier increment, because a merged line adds
                                        // no row and the next new line must reuse this slot.
                                        IncVal--;
                                        AddToBalOrder = true;
                                        break;
                                    }
                                }
                            }

                            // An unmatched line fills the row at RowIndex with product, branch,
                            // colour, pricing and tax values taken straight from the fetched data.
                            if (AddToBalOrder == false)
                            {
                                dgvInventory.Rows[RowIndex].Cells["ProductID"].Value = ds.Tables[0].Rows[drsi]["ProductID"].ToString();
                                dgvInventory.Rows[RowIndex].Cells["SourceSizes"].Tag = (ds.Tables[0].Rows[drsi]["InvTransMasterID"].ToString() + "-" + BranchID.ToString());
                                // The row header shows a 1-based number, so row index 3 is
                                // labelled "4".
                                dgvInventory.Rows[RowIndex].HeaderCell.Value = ((RowIndex + 1)).ToString();
                                dgvInventory.Rows[RowIndex].Cells["pName"].Value = ds.Tables[0].Rows[drsi]["pName"].ToString();
                                dgvInventory.Rows[RowIndex].Cells["BranchID"].Value = BranchID.ToString();
                                dgvInventory.Rows[RowIndex].Cells["ColourID"].Value = (ds.Tables[0].Rows[drsi]["ColourID"].ToString());
                                dgvInventory.Rows[RowIndex].Cells["SKU"].Value = (ds.Tables[0].Rows[drsi]["ItemSKU"].ToString());
                                dgvInventory.Rows[RowIndex].Cells["UnitID"].Value = (ds.Tables[0].Rows[drsi]["UnitId"].ToString());
                                dgvInventory.Rows[RowIndex].Cells["PurchaseRate"].Value = (ds.Tables[0].Rows[drsi]["PurchaseRate"].ToString());
                                dgvInventory.Rows[RowIndex].Cells["MRP"].Value = (ds.Tables[0].Rows[drsi]["MRP"].ToString());
                                dgvInventory.Rows[RowIndex].Cells["Qty"].Value = (ds.Tables[0].Rows[drsi]["Qty"].ToString());
                                dgvInventory.Rows[RowIndex].Cells["SourceVrNo"].Value = (ds.Tables[0].Rows[drsi]["InvTransMasterID"].ToString());
                                dgvInventory.Rows[RowIndex].Cells["OrderedQty"].Value = (ds.Tables[0].Rows[drsi]["OrderedQty"].ToString());
                                dgvInventory.Rows[RowIndex].Cells["dgvRate"].Value = (ds.Tables[0].Rows[drsi]["Rate"].ToString());
                                dgvInventory.Rows[RowIndex].Cells["dgvDiscount"].Value = (ds.Tables[0].Rows[drsi]["Discount"].ToString());
                                dgvInventory.Rows[RowIndex].Cells["dgvGross"].Value = (ds.Tables[0].Rows[drsi]["GrossValue"].ToString());
                                dgvInventory.Rows[RowIndex].Cells["dgvDiscountAmt"].Value = (ds.Tables[0].Rows[drsi]["DiscountValue"].ToString());
                                dgvInventory.Rows[RowIndex].Cells["dgvTaxableAmt"].Value = (ds.Tables[0].Rows[drsi]["TaxableValue"].ToString());
                                dgvInventory.Rows[RowIndex].Cells["dgvTaxID"].Value = (ds.Tables[0].Rows[drsi]["TaxID"].ToString());
                                dgvInventory.Rows[RowIndex].Cells["dgvTaxperc"].Value = (ds.Tables[0].Rows[drsi]["Taxperc"].ToString());
                                dgvInventory.Rows[RowIndex].Cells["dgvTaxAmt"].Value = (ds.Tables[0].Rows[drsi]["TaxValue"].ToString());
                                // Net amount starts at "0"; totals are recalculated once this
                                // order's lines are placed.
                                dgvInventory.Rows[RowIndex].Cells["dgvNetAmt"].Value = "0";
                            }
                        }
                        // The auto summary and totals are refreshed after each source order.
                        this.dgvInventory.ShowAutoSummary = true;
                        this.dgvInventory.CalculateAutoSummary();
                        this.CalculateTotal();
                    }
                }
                // Save is enabled only when the user has add rights for this form's code.
                this.txtData.Visible = false;
                if (UserRights.HasAddRight(FormCode))
                    this.btnSave.Enabled = true;
            }
        }

        private void SaveConvertedTransactions(long InvTransMasterID)
        {
            // Splits the same two lists used to fill the grid, so each master ID is paired with
            // the branch ID at the same position.
            string[] arrM = this.StrPendingOrdListMasterIDs.Split(new char[] { ',' });
            string[] arrb = this.StrPendingOrdListBranchIDs.Split(new char[] { ',' });
            int BranchID = (int)ZenbeVia.General.BRANCHID;
            for (int m = 0; m < arrM.Length; m++)
            {
                IxdeNex.Transaction.InventoryTransactionMaster invMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
                // The "0" prefix turns an empty or trailing entry into 0, and only positive IDs
                // are recorded.
                if (Convert.ToInt64("0" + arrM[m]) > 0L)
                {
                    // When no branch list exists, the current branch is used for every order.
                    if ((this.StrPendingOrdListBranchIDs != ""))
                    {
                        BranchID = Convert.ToInt32("0" + arrb[m]);
                    }
                    // The current branch and the newly saved master ID are passed with the source
                    // order and its branch, linking that order to this document.
                    invMaster.InsertConvertedSOGDTransactions(ZenbeVia.General.BRANCHID, InvTransMasterID, Convert.ToInt64("0" + arrM[m]), BranchID);
                }
            }
        }

        private void mnuPendingPurchaseOrders_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer components container when disposing managed resources, then lets
        /// the base form release its own.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
