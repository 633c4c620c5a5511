/*
 * Routes grid clicks on the delete, barcode, serial and batch columns to their handlers, and fills
 * the goods receipt header from a stored inventory transaction. LoadInvTransMaster first saves the
 * order number and PDT master ID, then clears the form and grid. It looks up the master record by
 * voucher number or by master ID, depending on the load type, and copies its first row into the
 * controls and form fields. If that record's voucher type matches this form, the form switches to
 * view mode; otherwise saving it as a new entry is allowed. Item details and, when enabled,
 * bill-wise transactions are loaded last, and exceptions in these paths are swallowed.
 */
using System;
using System.Data;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using ZenbeVia;
using static ZenbeVia.Settings;
using ZenbeVia.Windows.Forms;
using CydaVo.Transactions;
using IxdeNex.Transaction;
using DevExpress.XtraReports.UI;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmGoodsReceiptNote : ZenbeVia.Windows.Forms.Form
    {

        #region Controls Events

        /// <summary>
        /// Each column name is checked on its own, so one click triggers at most one handler. The
        /// barcode handler is called with a null sender and null event args. Any exception from a
        /// handler is swallowed, and the batch form also has its own inner catch.
        /// </summary>
        private void dgvInventory_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (dgvInventory.Columns[e.ColumnIndex].Name == "DeleteButton")
                {
                    DeleteRow(e.RowIndex);
                }

                if (dgvInventory.Columns[e.ColumnIndex].Name == "Barcode")
                {
                    btnBarcode_Click(null, null);
                }

                if (dgvInventory.Columns[e.ColumnIndex].Name == "ProductSerial")
                {
                    ShowProductSerialForm();

                    return;
                }

                if (dgvInventory.Columns[e.ColumnIndex].Name == "Batch")
                {
                    try
                    {
                        ShowBatchForm();
                    }
                    catch (Exception ex)
                    {
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Removes the row, then appends one blank row so the grid keeps its row count. Header
        /// numbers are rewritten from the removed index down to the first row with an empty
        /// ProductCode. Example: with products at indexes 0 to 4, deleting index 2 moves the old
        /// rows 3 and 4 up to indexes 2 and 3. Those rows get headers "3" and "4", and the loop
        /// stops at the empty row at index 4.
        /// </summary>
        private void DeleteRow(int Row)
        {
            try
            {
                dgvInventory.Rows.RemoveAt(Row);
                dgvInventory.Rows.Add(1);
                for (int i = Row; i < dgvInventory.Rows.Count; i++)
                {
                    if (dgvInventory.Rows[i].Cells["ProductCode"].FormattedValue.ToString() == "")
                    {
                        break;
                    }
                    else
                    {
                        dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                    }
                }

                // Keeps the cursor at the same row index, in the first column the user can edit.
                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, Row];
                // CalculateTotal runs while the auto summary is switched on and freshly
                // calculated, and the summary is hidden again afterwards.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
                dgvInventory.ShowAutoSummary = false;
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Sets the batch panel's defaults to an expiry 20 years after the software date and a
        /// manufacture date 10 years before it, then focuses the batch number box.
        /// </summary>
        private void SetPanelBatch()
        {
            this.dtpExpDate.Value = Convert.ToDateTime(General.SoftwareDate.Date.AddYears(20));
            this.dtpMfr.Value = Convert.ToDateTime(General.SoftwareDate.Date.AddYears(-10));
            this.txtBatchNo.Select();
        }
        private void dgvInventory_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void txtVrPrefix_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Leaving the prefix box recomputes the next voucher number, because records are
        /// identified by prefix plus number.
        /// </summary>
        private void txtVrPrefix_Leave(object sender, EventArgs e)
        {
            GetNextVrNo();
        }

        private void updVrNo_ValueChanged(object sender, EventArgs e)
        {

        }
        #endregion

        #region Loading and Initialization Methods

        /// <summary>
        /// "ORD" looks up an order by the number in the order box, with an empty voucher form.
        /// "PI", the default, uses this form's voucher number, type and form. "PDT" loads by the
        /// saved PDT master ID. Any other value leaves the DataSet empty, so the method returns
        /// false. It returns true only when a master row with a positive InvTransMasterID is
        /// loaded.
        /// </summary>
        private bool LoadInvTransMaster(string LoadVType = "PI")
        {
            // The order number and PDT master ID are read before ClearControls. The ID is written
            // back right after clearing so the PDT branch can use it.
            string OrderNo = txtOrderNo.Text;
            long PDTInvTransMasterID = this.PDTInvTransMasterID;
            int RowCnt = dgvInventory.Rows.Count;

            ClearControls(false);

            RowCnt =  dgvInventory.Rows.Count;

            this.PDTInvTransMasterID = PDTInvTransMasterID;          
            dgvInventory.ClearGridView();
            
            RowCnt = dgvInventory.Rows.Count;
            
            // Reset so that a failed lookup leaves no earlier record's ID in place.
            InvTransMasterID = 0;
            DataSet DsMaster = new DataSet();
            InventoryTransactionMaster InvTransMaster = new InventoryTransactionMaster();

            if (LoadVType == "ORD")
            {
                InvTransMaster.VoucherNumber = OrderNo;
                // Writes the saved order number back into the order box before loading.
                txtOrderNo.Text = OrderNo;
                InvTransMaster.VoucherPrefix = txtVrPrefix.Text;
                InvTransMaster.VoucherType = "ORD";
                InvTransMaster.VoucherForm = "";

                General.SaveUserActions("Loading: " + VOUCHERTYPE + "-" + FORMTYPE + "-" + txtVrPrefix.Text + txtVrNumber.Text, "Loading", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
                DsMaster = InvTransMaster.LoadInvTransactionMasterByVouchNo(false);
            }
            else if (LoadVType == "PI")
            {
                InvTransMaster.VoucherNumber = txtVrNumber.Text;
                InvTransMaster.VoucherPrefix = txtVrPrefix.Text;
                InvTransMaster.VoucherType = VOUCHERTYPE;
                InvTransMaster.VoucherForm = FORMTYPE;

                General.SaveUserActions("Loading: " + VOUCHERTYPE + "-" + FORMTYPE + "-" + txtVrPrefix.Text + txtVrNumber.Text, "Loading", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
                DsMaster = InvTransMaster.LoadInvTransactionMasterByVouchNo(false);
            }
            else if (LoadVType == "PDT")
            {
                // The PDT branch looks up by ID alone and records no user action.
                DsMaster = InvTransMaster.LoadInvTransactionMasterByMasterID(this.PDTInvTransMasterID);
            }
            
            try
            {
                // Only the first row of the first table is read.
                if (DsMaster.Tables.Count > 0 && DsMaster.Tables[0].Rows.Count > 0)
                {
                    InvTransMasterID = long.Parse(DsMaster.Tables[0].Rows[0]["InvTransMasterID"].ToString());
                    cbEmployee.SelectedValue = DsMaster.Tables[0].Rows[0]["EmployeeID"].ToString();
                    cbPriceCategory.SelectedValue = DsMaster.Tables[0].Rows[0]["PriceCategory"].ToString();
                    cbParty.SelectedValue = DsMaster.Tables[0].Rows[0]["PartyLedgerID"].ToString();
                    dtpTransDate.Value = Convert.ToDateTime(DsMaster.Tables[0].Rows[0]["VoucherDate"].ToString());
                    txtPartyName.Text = DsMaster.Tables[0].Rows[0]["PartyName"].ToString();
                    txtAddress.Text = DsMaster.Tables[0].Rows[0]["Address"].ToString();
                    txtRefNo.Text = DsMaster.Tables[0].Rows[0]["BillNumber"].ToString();
                    dtpRefDate.Value = Convert.ToDateTime(DsMaster.Tables[0].Rows[0]["BillDate"].ToString());
                    // Kept so the bill-wise lookup below uses the party ledger stored with this
                    // record.
                    OldLedgerID = Convert.ToInt64(DsMaster.Tables[0].Rows[0]["PartyLedgerID"].ToString());
                    txtRemarks.Text = DsMaster.Tables[0].Rows[0]["Remarks"].ToString();

                    if (LoadVType == "PI")
                    {
                        IsInvoiced = Convert.ToBoolean(DsMaster.Tables[0].Rows[0]["IsInvoiced"].ToString());
                    }

                    txtBillDiscount.Text = DsMaster.Tables[0].Rows[0]["BillDiscount"].ToString();
                    txtCashPaid.Text = DsMaster.Tables[0].Rows[0]["CashPaid"].ToString();
                    // General.Val converts the stored value, which is then shown in the
                    // application's numeric format.
                    txtAdditionalAmount.Text = General.Val(DsMaster.Tables[0].Rows[0]["AdditionalValue"]).ToString(General.GetNumericFormat());

                    dtpDespatch.Value = Convert.ToDateTime(DsMaster.Tables[0].Rows[0]["DespatchDate"].ToString());
                    txtDespatchNo.Text = DsMaster.Tables[0].Rows[0]["DespatchNumber"].ToString();
                    // Putting "0" in front keeps an empty DriverID from failing Convert.ToInt32.
                    cbDriver.SelectedValue = Convert.ToInt32("0" + DsMaster.Tables[0].Rows[0]["DriverID"].ToString());

                    txtOrderNo.Text = DsMaster.Tables[0].Rows[0]["OrderNumber"].ToString();
                    dtpOrder.Value = Convert.ToDateTime(DsMaster.Tables[0].Rows[0]["OrderDate"].ToString());
                    txtQuotationNo.Text = DsMaster.Tables[0].Rows[0]["QuotationNumber"].ToString();
                    dtpQuotation.Value = Convert.ToDateTime(DsMaster.Tables[0].Rows[0]["QuotationDate"].ToString());

                    if (Convert.ToInt32("1" + DsMaster.Tables[0].Rows[0]["CurrencyID"].ToString()) > 0)
                    {
                        cbCurrency.SelectedValue = Convert.ToInt32(DsMaster.Tables[0].Rows[0]["CurrencyID"].ToString());
                    }
                    else
                    {
                        cbCurrency.SelectedIndex = -1;
                    }

                    // The "0" prefix turns an empty rate into 0, and leaves a real value
                    // unchanged: "1.5" becomes "01.5", which still parses to 1.5.
                    txtExchangeRate.Text = Convert.ToDouble("0" + DsMaster.Tables[0].Rows[0]["ExchangeRate"].ToString()).ToString(General.GetNumericFormat());

                    txtPINo.Text = DsMaster.Tables[0].Rows[0]["PINumber"].ToString();
                    dtpPurchase.Value = Convert.ToDateTime(DsMaster.Tables[0].Rows[0]["PIDate"].ToString());
                    txtDeliveryNo.Text = DsMaster.Tables[0].Rows[0]["DeliveryNumber"].ToString();
                    dtpDelivery.Value = Convert.ToDateTime(DsMaster.Tables[0].Rows[0]["DeliveryDate"].ToString());
                    // The same "0" prefix is used for the deliveryman, and below for the vehicle,
                    // so an empty ID selects value 0.
                    cbDeliveryman.SelectedValue = Convert.ToInt32("0" + DsMaster.Tables[0].Rows[0]["DeliverymanID"].ToString());
                    txtGatePassNo.Text = DsMaster.Tables[0].Rows[0]["GatePassNumber"].ToString();
                    dtpDueDate.Value = Convert.ToDateTime(DsMaster.Tables[0].Rows[0]["DueDate"].ToString());
                    cbVehicle.SelectedValue = Convert.ToInt32("0" + DsMaster.Tables[0].Rows[0]["VehicleID"].ToString());
                    txtSalesmanInc.Text = DsMaster.Tables[0].Rows[0]["SalesmanIncentive"].ToString();
                    cbWarehouse.SelectedValue = DsMaster.Tables[0].Rows[0]["WarehouseID"].ToString();
                    isPostedTransaction = Convert.ToBoolean(DsMaster.Tables[0].Rows[0]["IsPosted"].ToString());
                    IsInvoiced = Convert.ToBoolean(DsMaster.Tables[0].Rows[0]["IsInvoiced"].ToString());

                    // A row whose ID is not positive falls through and the method returns false.
                    if (InvTransMasterID > 0)
                    {
                        // A record of this form's own voucher type opens in view mode. Save is
                        // turned off; edit, delete and print are turned on; then SetUserRights
                        // runs and the controls are locked. A record of another type, such as an
                        // order loaded with "ORD", can only be saved, if the user has add rights,
                        // and isEdit is cleared so the save creates a new entry.
                        if (DsMaster.Tables[0].Rows[0]["VoucherType"].ToString() == VOUCHERTYPE)
                        {
                            this.btnSave.Enabled = false;
                            this.btnEdit.Enabled = true;
                            this.btnDelete.Enabled = true;
                            this.btnPrint.Enabled = true;
                            SetUserRights();   
                            
                            DisableControls();
                            if (this.isPostedTransaction)
                            {
                                this.lblPosted.Visible = true;
                                this.lblPosted.Text = "POSTED";
                            }
                        }
                        else
                        {
                            this.btnSave.Enabled = UserRights.HasAddRight(this.FormCode);
                            isEdit = false;
                        }

                        // This runs after SetUserRights, so when the setting is off, save, edit
                        // and delete stay disabled in both branches.
                        if (!(MainSettings.MaintainInventoryTransactionsEntry))
                        {
                            this.btnSave.Enabled = false;
                            this.btnEdit.Enabled = false;
                            this.btnDelete.Enabled = false;
                        }
                        // Shows the posted label whether or not the voucher type matched.
                        if (this.isPostedTransaction)
                        {
                            this.lblPosted.Visible = true;
                            this.lblPosted.Text = "POSTED";
                        }

                        // Details are loaded after InvTransMasterID is set from the master row.
                        loadInvTransactionDetails("");

                        if (AccountsSettings.MaintainBillwiseAccount)
                        {
                            // Uses the master ID and the OldLedgerID read from this record.
                            DsBillWiseTrans = new AccTransactionMaster().LoadBillwiseTransactionForInventory(InvTransMasterID, OldLedgerID);
                        }

                        return true;
                    }
                    
                }
                return false;
            }
            catch (Exception ex)
            {
                // A failed conversion, such as an unparsable date, returns false with the controls
                // only partly filled.
                return false;
            }
        }

        #endregion
    }
}
