/*
 * Fills the current purchase-order grid row from a typed or scanned product code and backs the
 * form's party, close, print and delete handlers. LoadProductDetailsByAutoBarcode may first turn a
 * supplier code into a barcode. It then queries candidate products for the chosen warehouse and
 * narrows them with a chain of view filters, falling back to a unit-barcode lookup. It ends in a
 * search popup, a batch grid, a filled row, or a cleared row. cbParty_SelectedIndexChanged and
 * GetPartyCode both set the filter on the same default view of dsPartyMaster, and the deletion
 * runs inside one database transaction.
 */
using System;
using System.Windows.Forms;
using System.Data;
using ZenbeVia;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using JalroNia.General;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseOrders : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// UseProductCode decides whether the first filter matches the row's barcode numerically or
        /// its item code as text; every other step works on the current grid row.
        /// </summary>
        private void LoadProductDetailsByAutoBarcode( bool UseProductCode = false)
        {
            // With supplier codes in use, the supplier code cell is mapped to a barcode, and the
            // Barcode cell is overwritten only when that result is longer than four characters.
            if (chkUseSupplierProductCode.Checked)
            {
                string newbarcode = "";
                newbarcode = GetAutobarcodeUsingSupplierProductCode(dgvInventory.CurrentRow.Cells["SuppItemCode"].FormattedValue.ToString());
                if (newbarcode.Length > 4)
                {
                    dgvInventory.CurrentRow.Cells["Barcode"].Value = newbarcode;
                }
            }

            string barCode;
            
            barCode = "";
            // An empty Barcode cell falls back to the ItemCode text, so the query below always
            // gets some code to search on.
            barCode = dgvInventory.CurrentRow.Cells["Barcode"].FormattedValue.ToString();
            if (barCode == "")
                barCode = dgvInventory.CurrentRow.Cells["ItemCode"].FormattedValue.ToString();
            // Without warehouse maintenance the warehouse is fixed at 1. Otherwise "0" is prefixed
            // so that a null selection parses as 0, and a selection of 3 becomes "03", giving 3.
            long wareID = 1;
            if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse) wareID = Convert.ToInt64("0" + cbWarehouse.SelectedValue);
            DataView view = new DataView();

            IxdeNex.Masters.Products objInvItem = new IxdeNex.Masters.Products();

            // The query returns a candidate set that the row filters below narrow further, without
            // another database round trip.
            view = objInvItem.GetProductsForPurchaseTransactionsByCode(dgvInventory.CurrentRow.Cells["IntegratedCode"].FormattedValue.ToString(), barCode, wareID.ToString()).DefaultView;

            // Auto summary is switched off while the row is being filled. The saved value is
            // restored only after a single match has been loaded.
            Boolean IsShowAutoSummary = false;
            IsShowAutoSummary = dgvInventory.ShowAutoSummary;
            dgvInventory.ShowAutoSummary = false;

            if (!UseProductCode)
            {
                // The barcode filter is numeric: the Barcode cell goes through Val and is compared
                // without quotes, so "00123" matches BARCODE 123.
                view.RowFilter = "BARCODE = " + ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Barcode"].Value.ToString());
            }
            else
            {
                view.RowFilter = "ITEMCODE  = '" + dgvInventory.CurrentRow.Cells["ItemCode"].Value.ToString() + "' ";
            }
            DataTable dtItems_UseProductCode = view.ToTable();

            // In product-code mode the popup can take over before any fallback runs. This happens
            // when nothing matched, or when multi-warehouse billing has no warehouse picked from
            // the last popup search. Both cases also need popup search enabled and text in
            // txtData.
            if (UseProductCode)
            {
                if (dtItems_UseProductCode.Rows.Count == 0)
                {
                    if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                    {
                        ShowProductSearchPopupWindow();
                        return;
                    }
                }
                else
                {
                    if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling && ZenbeVia.General.LastSelectedWarehouseIDOfItemPopupsSearch == 0 && txtData.Text.Trim() != "")
                    {
                        ShowProductSearchPopupWindow();
                        return;
                    }
                }
            }
            
            // The fallbacks compare the ItemCode text as a quoted string, first against BARCODE
            // and then against ITEMCODE. Each one runs only while the result is still empty.
            if (dtItems_UseProductCode.Rows.Count == 0)
            {
                view.RowFilter = "";
                view.RowFilter = "BARCODE = '" + dgvInventory.CurrentRow.Cells["ItemCode"].Value.ToString() + "'";
                dtItems_UseProductCode = view.ToTable();
            }

            if (dtItems_UseProductCode.Rows.Count == 0)
            {
                view.RowFilter = "";
                view.RowFilter = "ITEMCODE  = '" + dgvInventory.CurrentRow.Cells["ItemCode"].Value.ToString() + "' ";
                dtItems_UseProductCode = view.ToTable();
            }

            if (dtItems_UseProductCode.Rows.Count == 0)
            {
                view.RowFilter = "";
                view.RowFilter = "BARCODE = '" + dgvInventory.CurrentRow.Cells["ItemCode"].Value.ToString() + "'";
                dtItems_UseProductCode = view.ToTable();
            }
            //****** Use Unit Barcode & Find Product Units for Purchase Transactions 
            double packingQty = 0;
            Boolean IsPackingUnit = false;
            // As a last step, the Barcode cell is looked up among unit barcodes for the selected
            // warehouse. A single hit supplies the pack size and marks the row as a packing unit.
            // Several hits end the method without touching the row.
            if (dtItems_UseProductCode.Rows.Count == 0)
            {
                dtItems_UseProductCode = objInvItem.GetProducts_UnitsForBarCode(dgvInventory.CurrentRow.Cells["Barcode"].FormattedValue.ToString(), cbWarehouse.SelectedValue.ToString());
                if (dtItems_UseProductCode.Rows.Count == 1)
                {
                    packingQty =  ZenbeVia.General.Val(dtItems_UseProductCode.Rows[0]["Packing"].ToString());
                    IsPackingUnit = true;
                }
                else if (dtItems_UseProductCode.Rows.Count > 1)
                   return;
            }


            // Nothing found at all opens the search popup when popup search is on and txtData has
            // text. Otherwise execution falls through to the empty-result branch below.
            if (dtItems_UseProductCode.Rows.Count == 0)
            {
                if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                {
                    ShowProductSearchPopupWindow();
                    return;
                }
            }
            // Several matches open the batch grid, keyed by the first row's ItemID and its
            // "barcode/batchnumber" text; the row itself is left for that grid to fill.
            if (dtItems_UseProductCode.Rows.Count > 1)
            {
                LoadBatchGridToShowMultiProducts(Convert.ToInt64(dtItems_UseProductCode.Rows[0]["ItemID"].ToString()), dtItems_UseProductCode.Rows[0]["Barcode"].ToString() + "/" + dtItems_UseProductCode.Rows[0]["BatchNumber"].ToString());
            }
            else if (dtItems_UseProductCode.Rows.Count == 1)
            {
                dgvInventory.CurrentRow.Cells["IntegratedCode"].Value = dtItems_UseProductCode.Rows[0]["ItemID"].ToString();
                dgvInventory.CurrentRow.Cells["ItemCode"].Value = dtItems_UseProductCode.Rows[0]["ItemCode"].ToString();
                dgvInventory.CurrentRow.Cells["ItemName"].Value = dtItems_UseProductCode.Rows[0]["ItemName"].ToString();
                dgvInventory.CurrentRow.Cells["Barcode"].Value = dtItems_UseProductCode.Rows[0]["BarCode"].ToString();
                dgvInventory.CurrentRow.Cells["BatchID"].Value = dtItems_UseProductCode.Rows[0]["BatchID"].ToString();
                
                dgvInventory.CurrentRow.Cells["BatchNumber"].Value = dtItems_UseProductCode.Rows[0]["BatchNumber"].ToString();
                dgvInventory.CurrentRow.Cells["TaxID"].Value = dtItems_UseProductCode.Rows[0]["TAXID"].ToString();
                dgvInventory.CurrentRow.Cells["HSN"].Value = dtItems_UseProductCode.Rows[0]["HSN"].ToString();
                // Unit details are loaded only when all three hold: Packing is positive, the match
                // did not come from a unit barcode, and Packing differs from ReorderLevel.
                // Convert.ToInt32 needs Packing as integer text.
                if (Convert.ToInt32(dtItems_UseProductCode.Rows[0]["Packing"].ToString()) > 0 && IsPackingUnit == false && (dtItems_UseProductCode.Rows[0]["Packing"].ToString() != dtItems_UseProductCode.Rows[0]["ReorderLevel"].ToString()))
                {
                    DataSet dsUnits = new DataSet();
                    dsUnits = new IxdeNex.Masters.UnitofMeasures().LoadUnitDetails(dtItems_UseProductCode.Rows[0]["Packing"].ToString(), dtItems_UseProductCode.Rows[0]["ReorderLevel"].ToString());
                    // The first unit row supplies both the Unit cell and the pack size used for
                    // the quantity below.
                    if (dsUnits.Tables[0].Rows.Count > 0)
                    {
                        dgvInventory.CurrentRow.Cells["Unit"].Value = dsUnits.Tables[0].Rows[0]["UnitCode"].ToString();
                        packingQty = Convert.ToDouble(dsUnits.Tables[0].Rows[0]["PackingQty"].ToString());
                    }
                    dgvInventory.CurrentRow.Cells["VATRate"].Value = dtItems_UseProductCode.Rows[0]["Packing"].ToString();
                }
                // Quantity is MinStockLevel scaled by the pack size: a MinStockLevel of 2 with a
                // pack size of 12 gives 24. Without a pack size it is written unscaled in the
                // numeric display format.
                if (packingQty > 0)
                {
                    double Qty = ZenbeVia.General.Val(dtItems_UseProductCode.Rows[0]["MinStockLevel"].ToString());
                    dgvInventory.CurrentRow.Cells["Qty"].Value = Qty * packingQty;
                }
                else
                dgvInventory.CurrentRow.Cells["Qty"].Value = ZenbeVia.General.Val(dtItems_UseProductCode.Rows[0]["MinStockLevel"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());

                double rate = 0;
                // The purchase price comes from the chosen price category and batch. A result of 0
                // leaves whatever rate the cell already had.
                rate = objInvItem.GetProductPriceCategoryPurchasePrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["IntegratedCode"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["BatchID"].Value));
                if (rate != 0)
                {
                    dgvInventory.CurrentRow.Cells["rate"].Value = rate;
                }

                // MRP is read from the DepBasedOn column and shown with two decimals, so 45.5
                // becomes "45.50".
                dgvInventory.CurrentRow.Cells["MRP"].Value = ZenbeVia.General.Val(dtItems_UseProductCode.Rows[0]["DepBasedOn"].ToString()).ToString("0.00");
                dgvInventory.CurrentRow.Cells["TaxName"].Value = dtItems_UseProductCode.Rows[0]["VATName"].ToString();
                dgvInventory.CurrentRow.Cells["SuppItemCode"].Value = dtItems_UseProductCode.Rows[0]["SuppItemCode"].ToString();

                // With supplier codes in use, the supplier code is replaced by one looked up from
                // the matched batch ID.
                if (chkUseSupplierProductCode.Checked)
                {
                    String suppItmCode = GetSupplierCodeUsingProductBatchID(dtItems_UseProductCode.Rows[0]["BatchID"].ToString());
                    dgvInventory.CurrentRow.Cells["SuppItemCode"].Value = suppItmCode;
                }
                dgvInventory.CurrentRow.Cells["VATPer"].Value = dtItems_UseProductCode.Rows[0]["VATRate"].ToString();

                // Stock is queried only when the AVlStock column is visible.
                if (dgvInventory.Columns["AVlStock"].Visible)
                    dgvInventory.CurrentRow.Cells["AVlStock"].Value = new IxdeNex.Masters.Products().GetProductWarehouseStockdetails(dgvInventory.CurrentRow.Cells["IntegratedCode"].Value.ToString(), wareID.ToString());
                
                // The row header shows the 1-based row number.
                dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();
                
                // The cursor moves to the next visible column after rate, using a key built from
                // "NEXT" plus the form type without spaces. A result of -1 moves it to the first
                // writable column of the next row.
                int nxtCtrl = dgvInventory.GetNextVisibleColumn(String.Concat("NEXT", FORMTYPE.Replace(" ", "")), dgvInventory.Columns["rate"].Index);

                if (nxtCtrl != -1)
                {
                    this.dgvInventory.CurrentCell = dgvInventory[nxtCtrl, dgvInventory.CurrentCell.RowIndex];
                }
                else
                {
                    this.dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                }

                // Save is enabled by the add right, but turning off the inventory-entry setting
                // disables save, edit and delete regardless of rights.
                if (ZenbeVia.UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
                if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
                {
                    btnSave.Enabled = false;
                    btnEdit.Enabled = false;
                    btnDelete.Enabled = false;
                }
                this.dgvInventory.ShowAutoSummary = IsShowAutoSummary;
            }
            else if (dtItems_UseProductCode.Rows.Count > 1)
            {
                return;
            }
            else if (dtItems_UseProductCode.Rows.Count == 0)
            {
                // With no match, both code cells are cleared and focus moves to the other entry
                // column: ItemCode after a barcode search, BarCode after an item-code search.
                dgvInventory.CurrentRow.Cells["Barcode"].Value = "";
                dgvInventory.CurrentRow.Cells["ItemCode"].Value = "";
                if (UseProductCode == false)
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.Columns["ItemCode"].Index, dgvInventory.CurrentCell.RowIndex];
                else
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.Columns["BarCode"].Index, dgvInventory.CurrentCell.RowIndex];
            }
        }

        /// <summary>
        /// Looks up the selected party by SLID and fills its name and address. It also sets the
        /// price category when that box is visible. Any exception, such as a null selection, is
        /// swallowed and leaves the fields as they were.
        /// </summary>
        private void cbParty_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                DataView view = new DataView();
                DataTable data = new DataTable();
                view = dsPartyMaster.Tables[0].DefaultView;
                view.RowFilter = "SLID= " + cbParty.SelectedValue.ToString();
                data = view.ToTable();
                if (data.Rows.Count > 0)
                {
                    txtPartyName.Text = data.Rows[0]["PartyName"].ToString();
                    txtAddress.Text = data.Rows[0]["Address"].ToString();
                    if (cbPriceCategory.Visible) cbPriceCategory.SelectedValue = data.Rows[0]["PriceType"].ToString();
                }
                else
                {
                    txtPartyName.Text = "";
                    txtAddress.Text = "";
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Returns the selected party's SLCODE. An empty match raises an index error that is
        /// caught, so "" is returned for no match or any failure.
        /// </summary>
        private String GetPartyCode()
        {
            try
            {
                DataView view = new DataView();
                DataTable data = new DataTable();
                view = dsPartyMaster.Tables[0].DefaultView;
                view.RowFilter = "SLID= " + cbParty.SelectedValue.ToString();
                data = view.ToTable();
                return data.Rows[0]["SLCODE"].ToString();
            }
            catch (Exception)
            {
            }
            return "";
        }

        private void txtCode_TextChanged(object sender, EventArgs e)
        {
        }

        private void btnGet_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The batch panel hides as soon as its grid loses focus.
        /// </summary>
        private void dgvProductBatches_Leave(object sender, EventArgs e)
        {
            pnlProductBatches.Visible = false;
        }
        private void CreateProductBatch()
        {
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            // The form is disposed only on a Yes answer, but the close action is logged whatever
            // the answer.
            if (ZenbeVia.General.ShowCloseFormMessage() == DialogResult.Yes) Dispose();
            ZenbeVia.General.SaveUserActions("FORM CLOSED " + VOUCHERTYPE + "/" + FORMTYPE, FormCode, ZenbeVia.General.ActionTypes.FORMCLOSED, txtVrPrefix.Text + txtVrNumber.Text);
        }
        private void btnLoad_Click(object sender, EventArgs e)
        {

        }
        
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Any printing error is swallowed, so a failed print gives no message.
                PrintVoucher(this.InvTransMasterID);
            }
            catch(Exception)
            {
            }
        }
        private void PrintVoucher_Std(long _InvTransMasterID)
        {
            // Prints through the standard invoice printer with the voucher prefix and number, then
            // logs the print action.
            new frmInvoicePrintDevExpress().PrintVoucher_Std(_InvTransMasterID, this.VOUCHERTYPE, this.FORMTYPE, "", this.txtVrPrefix.Text, this.txtVrNumber.Text, this.chkPrintPreview.Checked);
            ZenbeVia.General.SaveUserActions("PRINT VOUCHER " + VOUCHERTYPE + "/" + FORMTYPE + "-" + txtVrPrefix.Text + txtVrNumber.Text, ZenbeVia.General.ActionTypes.PRINTED, VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            IxdeNex.Transaction.InventoryTransactionMaster objTrans = new IxdeNex.Transaction.InventoryTransactionMaster();
            objTrans.TType = this.VOUCHERTYPE;
            objTrans.InvTransactionMasterID = InvTransMasterID;
            String ret = "";
            // A non-empty result means the voucher was converted. It is split on ';' and its
            // fields 0, 1 and 2 are used as voucher number, type and invoice number in the
            // message.
            ret = objTrans.SelectTransactionEditMode();
            if (ret != "")
            {
                String[] messa = ret.Split(';');

                ZenbeVia.General.ShowMessageBox("CAN NOT Delete " + messa[1] + " VOUCHER [" + messa[0] + "] WAS CONVERTED TO INVOICE NUMBER [" + messa[2] + "]", "ERP Version 8.0", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            else
            {
                if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
                {
                    // The delete runs inside a database transaction; if the transaction cannot
                    // begin, nothing is deleted.
                    if (!ZenbeVia.DB.BeginTrans(""))
                    {
                        ZenbeVia.General.ShowMessageBox("Unable to delete", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

                        return;
                    }
                    // The row delete, the delete of converted transactions and the log entry all
                    // happen before commit, so they share the transaction. A failed row delete
                    // rolls it back and leaves the form filled.
                    if (DeleteInvTransaction())
                    {
                        objTrans.DeleteConvertedTransactions(InvTransMasterID);
                        ZenbeVia.General.SaveUserActions("DELETE " + VOUCHERTYPE + "/" + FORMTYPE + "-" + txtVrPrefix.Text + txtVrNumber.Text, FormCode, ZenbeVia.General.ActionTypes.DELETED, txtVrPrefix.Text + txtVrNumber.Text);
                        ZenbeVia.DB.CommitTrans();
                        ClearControls();
                    }
                    else
                    {
                        ZenbeVia.DB.RollbackTrans();
                    }
                }
            }
        }
    }
}
