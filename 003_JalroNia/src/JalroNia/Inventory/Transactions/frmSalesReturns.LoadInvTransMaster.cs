/*
 * Loads a saved sales-return voucher, or with "SOG" a voucher of that type, into the form and sets
 * which buttons are usable for it. It also keeps the inventory grid's row numbering and totals in
 * step after a row is deleted, and flattens bill-wise rows into a delimited string.
 * LoadInvTransMaster clears the form, finds the master row by voucher number or by master ID, and
 * copies its columns into controls and fields. It then sets buttons by voucher type, user rights
 * and settings, and loads details and, when bill-wise accounting is on, the bill-wise rows that
 * GetBillwiseString reads. SaveConvertedTransactions uses the SOG master ID remembered during a
 * load.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using CydaVo.Masters;
using CydaVo.Transactions;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using ValvoLio;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesReturns : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Removes a grid row and appends a blank one, so the row count stays the same, then
        /// renumbers row headers from the removed position down to the first row with an empty
        /// product code. Example: deleting index 1 of five filled rows shifts old rows 3 to 5 up,
        /// and they get headers "2", "3" and "4".
        /// </summary>
        private void DeleteRow(int Row)
        {
            try
            {
                dgvInventory.Rows.RemoveAt(Row);
                // Adding one row after the removal keeps the grid's total row count unchanged.
                dgvInventory.Rows.Add(1);
                for (int a = Row; a < dgvInventory.Rows.Count; a++)
                {
                    // Renumbering stops at the first blank product code, so rows below it keep
                    // whatever headers they had.
                    if(dgvInventory.Rows[a].Cells[dc_ProductCode.Name].FormattedValue.ToString() == "")
                    {
                        break;
                    }
                    // Headers are 1-based, so index 0 shows "1".
                    dgvInventory.Rows[a].HeaderCell.Value = (a + 1).ToString();
                }
                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, Row]; //Set Current Cell To Row if multiple cells are selected 
                // Auto-summary is switched on only around the recalculation and CalculateTotal,
                // then hidden again.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
                dgvInventory.ShowAutoSummary = false;
            }
            catch(Exception ex) {

            }
        }
       private void dgvInventory_CellClick(object sender, DataGridViewCellEventArgs e)
       {
            
        }
        private void txtVrPrefix_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// GetNextVrNo runs every time focus leaves the prefix box, whether or not the text
        /// changed, because the TextChanged handler does nothing.
        /// </summary>
        private void txtVrPrefix_Leave(object sender, EventArgs e)
        {
            GetNextVrNo();
        }

        private void updVrNo_ValueChanged(object sender, EventArgs e)
        {
       
        }
   
        #region LoadInvTransMaster()

        /// <summary>
        /// Returns true only when a master row is found and its InvTransactionMasterID is above
        /// zero. It returns false when there is no table or no row, when the ID is zero or less, or
        /// when any exception is thrown while copying values. The form is cleared first, so a
        /// failed load leaves it cleared or only partly filled.
        /// </summary>
        private bool LoadInvTransMaster(string LoadVType = "SR", bool InvokeUsingVoucherNumber = true, long InvTransactionMasterID = 0)
        {
            ClearControls(false);
            dgvInventory.ClearGridView();
            DataSet Ds = new DataSet();
            InventoryTransactionMaster ITM = new InventoryTransactionMaster();
            // "SR" looks up txtVrNumber with this form's voucher type and form. "SOG" looks up
            // txtDRNo with type "SOG" and an empty form. Any other value leaves these fields
            // unset.
            if (LoadVType == "SR")
            {
                ITM.VoucherNumber = txtVrNumber.Text;
                ITM.VoucherPrefix = txtVrPrefix.Text;
                ITM.VoucherType = this.VOUCHERTYPE;
                ITM.VoucherForm = this.FORMTYPE;
            }
            else if (LoadVType == "SOG")
            {
                ITM.VoucherNumber = txtDRNo.Text;
                ITM.VoucherPrefix = txtVrPrefix.Text;
                ITM.VoucherType = "SOG";
                ITM.VoucherForm = "";
            }
            // The action is logged before the lookup, so it is recorded even when nothing is
            // found, and it always quotes txtVrNumber.
            ZenbeVia.General.SaveUserActions("Load Voucher - " + ITM.VoucherType + " " + this.FORMTYPE + " " + txtVrPrefix.Text + txtVrNumber.Text, "L", FormCode, txtVrPrefix.Text + txtVrNumber.Text);

            Ds = ITM.LoadInvTransactionMasterByVouchNo(false);
            // When InvokeUsingVoucherNumber is false, the result comes from the lookup by the
            // passed master ID.
            if (InvokeUsingVoucherNumber)
            {
                Ds = ITM.LoadInvTransactionMasterByVouchNo(false);
            }
            else
            {
                Ds = ITM.LoadInvTransactionMasterByMasterID(InvTransactionMasterID);
            }
            try
            {
                if (Ds.Tables.Count > 0)
                {
                    if (Ds.Tables[0].Rows.Count > 0)
                    {
                        // For an SOG load, the found ID is also kept in DRInvTransMasterID, which
                        // SaveConvertedTransactions checks.
                        InvTransMasterID = long.Parse(Ds.Tables[0].Rows[0]["InvTransactionMasterID"].ToString());
                        if (LoadVType == "SOG") DRInvTransMasterID = InvTransMasterID;
                        cbPriceCategory.SelectedValue = Ds.Tables[0].Rows[0]["PriceCategoryID"].ToString();
                        // Number and prefix are overwritten from the row, so a load by master ID
                        // shows the stored numbering.
                        txtVrNumber.Text = Ds.Tables[0].Rows[0]["VoucherNumber"].ToString();
                        txtVrPrefix.Text = Ds.Tables[0].Rows[0]["VoucherPrefix"].ToString();
                        // isInvokingTrans is set to true before the combo boxes below get their
                        // values, and this method never resets it.
                        isInvokingTrans = true;
                        cbWarehouse.SelectedValue = Ds.Tables[0].Rows[0]["WarehouseID"].ToString();
                        cbEmployee.SelectedValue = Ds.Tables[0].Rows[0]["EmployeeID"].ToString();
                        cbParty.SelectedValue = Ds.Tables[0].Rows[0]["LedgerID"].ToString();
                        cbDebitLedger.SelectedValue = Ds.Tables[0].Rows[0]["ReferenceLedgerID"].ToString();
                        // The "0" prefix means an empty value still parses: an empty CostCentreID
                        // gives 0 and "5" stays 5.
                        cbCostCentre.SelectedValue = Convert.ToInt32("0" + Ds.Tables[0].Rows[0]["CostCentreID"].ToString());
                        // With no stored cost centre, the default from accounts settings is used.
                        // A preset cost centre above zero overrides it and locks the combo.
                        if (Convert.ToInt32("0" + Ds.Tables[0].Rows[0]["CostCentreID"].ToString()) == 0)
                        {
                            cbCostCentre.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCostCenterID;
                            if (ZenbeVia.General.PRESET_COSTCENTER_ID > 0)
                            {
                                cbCostCentre.SelectedValue = ZenbeVia.General.PRESET_COSTCENTER_ID;
                                cbCostCentre.Enabled = false;
                            }
                        }
                        try
                        {
                            // Uses the same "0"-prefix parsing. A failure here has its own catch,
                            // so the rest of the load continues.
                            cbProject.SelectedValue = Convert.ToInt32("0" + Ds.Tables[0].Rows[0]["ProjectID"].ToString());
                        }
                        catch (Exception ex)
                        {

                        }
                        // The date is read from the row only for SR, so an SOG load keeps the
                        // current date. PrevTransDate records whichever date is shown.
                        if (LoadVType == "SR") dtpTransDate.Value = Convert.ToDateTime(Ds.Tables[0].Rows[0]["TransDate"].ToString());
                        PrevTransDate = dtpTransDate.Value.Date;
                        txtPartyName.Text = Ds.Tables[0].Rows[0]["LedgerName"].ToString();
                        txtAddress.Text = Ds.Tables[0].Rows[0]["Address"].ToString();
                        Address2 = Ds.Tables[0].Rows[0]["Address2"].ToString();
                        Address3 = Ds.Tables[0].Rows[0]["Address3"].ToString();
                        Address4 = Ds.Tables[0].Rows[0]["Address4"].ToString();
                        txtRefNo.Text = Ds.Tables[0].Rows[0]["ReferenceNumber"].ToString();
                        dtpRefDate.Value = Convert.ToDateTime(Ds.Tables[0].Rows[0]["ReferenceDate"].ToString());
                        // OldLedgerID keeps the party as loaded and is passed to the bill-wise
                        // lookup below.
                        OldLedgerID = Convert.ToInt64(Ds.Tables[0].Rows[0]["LedgerID"].ToString());
                        txtRemarks.Text = Ds.Tables[0].Rows[0]["Narration"].ToString();
                        // Convert.ToBoolean on a string accepts only "True" or "False", ignoring
                        // case. Anything else throws, which ends the load with false.
                        AllowStockUpdate = Convert.ToBoolean(Ds.Tables[0].Rows[0]["AllowStockUpdate"].ToString());

                        // The customer type is stored in CUSTOMER_TYPE and shown on the label in
                        // one assignment.
                        this.lblCustomerType.Text = this.CUSTOMER_TYPE = Ds.Tables[0].Rows[0]["CustomerType"].ToString();
                        txtBillDiscount.Text = Ds.Tables[0].Rows[0]["BillDiscountAmount"].ToString();
                        txtAdditionalAmount.Text = Ds.Tables[0].Rows[0]["AdditionalCharges"].ToString();
                        // Only tax on discount is run through the numeric format; the other
                        // amounts are copied as stored.
                        txtTaxOnDisc.Text = General.Val(Ds.Tables[0].Rows[0]["TaxOnDisc"]).ToString(General.GetNumericFormat());

                        dtpDespatch.Value = Convert.ToDateTime(Ds.Tables[0].Rows[0]["Date_Despatch"].ToString());
                        txtDespatchNo.Text = Ds.Tables[0].Rows[0]["No_Despatch"].ToString();
                        cbDriver.SelectedValue = Convert.ToInt32("0" + Ds.Tables[0].Rows[0]["Driver"].ToString());
                        txtOrderNo.Text = Ds.Tables[0].Rows[0]["No_Order"].ToString();
                        dtpOrder.Value = Convert.ToDateTime(Ds.Tables[0].Rows[0]["Date_Order"].ToString());
                        txtQuotationNo.Text = Ds.Tables[0].Rows[0]["No_Quotation"].ToString();
                        dtpQuotation.Value = Convert.ToDateTime(Ds.Tables[0].Rows[0]["Date_Quotation"].ToString());
                        txtPINo.Text = Ds.Tables[0].Rows[0]["No_PI"].ToString();
                        dtpPurchase.Value = Convert.ToDateTime(Ds.Tables[0].Rows[0]["Date_PI"].ToString());
                        // The stored No_DC fills both the sales invoice number and the delivery
                        // number boxes.
                        txtSalesInvoiceNumber.Text = txtDeliveryNo.Text = Ds.Tables[0].Rows[0]["No_DC"].ToString();
                        dtpDelivery.Value = Convert.ToDateTime(Ds.Tables[0].Rows[0]["Date_DC"].ToString());
                        cbDeliveryman.SelectedValue = Convert.ToInt32("0" + Ds.Tables[0].Rows[0]["Deliveryman"].ToString());
                        txtGatePassNo.Text = Ds.Tables[0].Rows[0]["No_GP"].ToString();
                        dtpDueDate.Value = Convert.ToDateTime(Ds.Tables[0].Rows[0]["Date_Due"].ToString());
                        cbVehicle.SelectedValue = Convert.ToInt32("0" + Ds.Tables[0].Rows[0]["VehicleID"].ToString());
                        txtSalesmanInc.Text = Ds.Tables[0].Rows[0]["SalesmanIncentive"].ToString();
                        txtCashPaid.Text = Ds.Tables[0].Rows[0]["CashPaid"].ToString();
                        if (InvTransMasterID > 0)
                        {

                            // A voucher of this form's own type opens read-only with Edit, Delete
                            // and Print, then SetUserRights adjusts the buttons. Any other type
                            // stays editable, and Save depends on the add right.
                            if (Ds.Tables[0].Rows[0]["VoucherType"].ToString() == VOUCHERTYPE)
                            {
                                btnSave.Enabled = false;
                                btnEdit.Enabled = true;
                                btnDelete.Enabled = true;
                                btnPrint.Enabled = true;
                                SetUserRights();
                                DisableControls();
                            }
                            else
                            {
                                EnableControls();
                                btnSave.Enabled = UserRights.HasAddRight(this.FormCode);
                            }
                            // With this setting off, Save, Edit and Delete are disabled whatever
                            // the rights or voucher type.
                            if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
                            {
                                btnSave.Enabled = false;
                                btnEdit.Enabled = false;
                                btnDelete.Enabled = false;
                            }
                            // Details are loaded only after the header fields and buttons are set.
                            loadInvTransactionDetails("");
                            if (ZenbeVia.Settings.AccountsSettings.MaintainBillwiseAccount)
                            {
                                // DsBillWiseTrans is the data set GetBillwiseString later walks.
                                DsBillWiseTrans = new AccTransactionMaster().LoadBillwiseTransactionForInventory(this.InvTransMasterID, OldLedgerID);
                            }
                            return true;
                        }
                    }
                }
                // Reached when no row was found or the stored ID is zero or less.
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        #endregion
        #region Proc SaveConvertedTransactions

        /// <summary>
        /// Does nothing unless an SOG voucher was loaded earlier and DRInvTransMasterID is above
        /// zero. The branch ID is passed both as a long and as the int document code.
        /// </summary>
        private void SaveConvertedTransactions(long InvTransMasterID)
        {
            int intDocCode = (int)ZenbeVia.General.BRANCHID;
            InventoryTransactionMaster ITM = new InventoryTransactionMaster();
            if (this.DRInvTransMasterID > 0)
            {
                ITM.InsertConvertedSOGDTransactions(ZenbeVia.General.BRANCHID, InvTransMasterID, this.DRInvTransMasterID, intDocCode);

            }
        }
        #endregion
        #region GetBillwiseString()
        /// <summary>
        /// Builds "ReferenceID»AmountCr¶" for each bill-wise row. Rows (12, 500) and (15, 250) give
        /// "12»500¶15»250¶". The result is empty when there are no rows, or when DsBillWiseTrans is
        /// null or has no table, because that exception is caught.
        /// </summary>
        private string GetBillwiseString()
        {
            string strResult="";
            
            try
            {
                // Each row ends with "¶", including the last, and amounts are appended as their
                // stored text.
                for (int i = 0; i < DsBillWiseTrans.Tables[0].Rows.Count; i++)
                {
                    strResult += DsBillWiseTrans.Tables[0].Rows[i]["ReferenceID"].ToString() + "»";
                    strResult += DsBillWiseTrans.Tables[0].Rows[i]["AmountCr"].ToString() ;
                    strResult += "¶";
                }
            }
            catch (Exception)
            {
            }
            return strResult;
        }
        #endregion
    
    }
}
