/*
 * Checks and saves a purchase-style inventory transaction from this form. Validate rejects bad
 * input, such as the transaction date, a linked PDT transaction, a negative total, a closed
 * period, a missing party or misplaced grid rows, and then recomputes the totals. Save prepares
 * costs and batches, writes the master record through SaveInvTranMaster and, only for a positive
 * master ID, writes the detail rows. Save returns the master ID when it succeeds; on failure it
 * usually returns 0, and in two cases it also appends text to Msg. The setup methods fill the
 * party ledger list, the columns of dtTemp and the grid's summary and user-entry columns, while
 * EnableControls and DisableControls switch the editing panels on and off.
 */
using static lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e;
using ZenleTo;
using IxdeNex.Transaction;
using ZenbeVia;
using System;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    /// <summary>
    /// Purchase Form
    /// </summary>
    public partial class frmGoodsReceiptNote : ZenbeVia.Windows.Forms.Form
    {
        #region Variables

        /// <summary>
        /// set the acclegder type on form based on SM setting
        /// </summary>
        void SetAccLedgerType()
        {
            // With this setting off, the party list holds cash, bank and supplier ledgers; turning
            // it on adds customer ledgers so that a customer account can also be chosen as the
            // party.
            if (!ZenbeVia.Settings.InventorySettings.ShowAccountReceivableInPurchase)
            {
                cbParty.AccLedgerType = AccLedgerCombo.LedgerType.Cash_Bank_Suppliers;
            }
            else
            {
                cbParty.AccLedgerType = AccLedgerCombo.LedgerType.Cash_Bank_Suppliers_Customers;
            }
        }

        /// <summary>
        /// setting data table
        /// </summary>
        void setdatatable()
        {
            // Adds seven string columns to dtTemp. A DataTable rejects a duplicate column name, so
            // this runs once per table unless its columns are cleared first.
            dtTemp.Columns.Add(VSb8aYHvXo(524290102 ^ 524467288), typeof(string));
            dtTemp.Columns.Add(VSb8aYHvXo(-1229278081 ^ -1229310201), typeof(string));
            dtTemp.Columns.Add(VSb8aYHvXo(-1607575574 ^ -1607646538), typeof(string));
            dtTemp.Columns.Add(VSb8aYHvXo(171353070 ^ 171352736), typeof(string));
            dtTemp.Columns.Add(VSb8aYHvXo(unchecked(1419589268 + -1010669945) ^ 408913715), typeof(string));
            dtTemp.Columns.Add(VSb8aYHvXo(-1702122673 ^ -1702128967), typeof(string));
            dtTemp.Columns.Add(VSb8aYHvXo(365154630 ^ 365317800), typeof(string));
        }

        /// <summary>
        /// Initialize Summary Columns
        /// </summary>
        void InitializeSummaryColumns()
        {
            // Columns[name] gives null for an unknown name, so the grid must already contain this
            // column, or reading Index fails.
            dgvInventory.RequiredColumnIndex = dgvInventory.Columns[VSb8aYHvXo(~-863008554 ^ 863008119)].Index;
            dgvInventory.ShowAutoSummary = true;
            // Eight columns are registered for automatic totals after ShowAutoSummary is switched
            // on.
            dgvInventory.AddSummaryColumns(VSb8aYHvXo(1560881942 ^ 1560881448));

            dgvInventory.AddSummaryColumns(VSb8aYHvXo(-291697380 ^ -291688224));

            dgvInventory.AddSummaryColumns(VSb8aYHvXo(436475940 ^ 436479534));
            dgvInventory.AddSummaryColumns(VSb8aYHvXo(-392686511 ^ -1149571430 ^ 1407385125));
            dgvInventory.AddSummaryColumns(VSb8aYHvXo(-1662962619 ^ -1662973349));
            dgvInventory.AddSummaryColumns(VSb8aYHvXo(-1005705978 ^ -1005705854));


            dgvInventory.AddSummaryColumns(VSb8aYHvXo(1389269056 ^ 1389276788));
            dgvInventory.AddSummaryColumns(VSb8aYHvXo(1543335319 ^ 1543302787));

            // Five columns are registered as user-entry columns of the grid.
            dgvInventory.AddUserEntryColumns(VSb8aYHvXo(~-488717344 ^ 488702555));
            dgvInventory.AddUserEntryColumns(VSb8aYHvXo(unchecked(917494612 + 1729351190) ^ -1648126152));
            dgvInventory.AddUserEntryColumns(VSb8aYHvXo(-694858977 ^ -694848133));
            dgvInventory.AddUserEntryColumns(VSb8aYHvXo(-541114197 >> 3 ^ -67643807));
            dgvInventory.AddUserEntryColumns(VSb8aYHvXo(unchecked(1398967888 + -437381261) ^ 961587101));
            // Every column is made unsortable. Validate assumes the filled rows come before
            // FirstFreeRow and that the rows after it are empty, and a user sort could mix the
            // two.
            foreach (DataGridViewColumn dgvc in dgvInventory.Columns)
            {
                dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        /// <summary>
        /// Master and Detail Entries are validated
        /// </summary>
        /// <returns>True or False</returns>
        bool Validate()
        {
            // A result of 0 shows a message here. A result of 2 rejects with no message from this
            // method, and the date check is called a second time to test for it.
            if (General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0)
            {
                General.ShowMessageBox(VSb8aYHvXo(-1752423660 ^ -1752399892), VSb8aYHvXo(unchecked(-1245844810 - 905989638) ^ 2143142346), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);

                return false;
            }
            else if (General.ValiddateTransactionDate(dtpTransDate.Value, false) == 2)
            {
                return false;
            }
            else
            {
                // This check applies only when the form is linked to a PDT transaction; a lookup
                // result of 0 for that transaction blocks the save.
                if (PDTInvTransMasterID > 0)
                {
                    int i = new InventoryTransactionMaster().GetIsInvTransactionIsActiveOrInvoiced(PDTInvTransMasterID);
                    if (i == 0)
                    {
                        General.ShowMessageBox(VSb8aYHvXo(1212800876 << 3 ^ 1112234834), "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);

                        return false;
                    }
                }

                // General.Val parses the label text. A negative grand total blocks saving, while
                // zero is allowed.
                if (General.Val(lblGrandTotal.Text) < 0.0)
                {
                    General.ShowMessageBox(VSb8aYHvXo(-1662962619 ^ -1662741473), "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);

                    return false;
                }

                // The comparison uses dates only and includes the closed date: with the period
                // closed on the 31st, a transaction dated the 31st is rejected and one dated the
                // next day passes.
                DateTime clsdat = new InvAccTransactions().GetClosedDate(VSb8aYHvXo(431530789 ^ 431560027));
                if (clsdat.Date >= dtpTransDate.Value.Date)
                {
                    General.ShowMessageBox(VSb8aYHvXo(-1771582746 ^ -1771596600), VSb8aYHvXo(unchecked(-1404244029 - 549149581) ^ -1953380020), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);

                    return false;
                }

                // SelectedIndex -1 means no party is chosen. SaveInvTranMaster later calls
                // ToString on cbParty.SelectedValue, so this check runs before that call.
                if (cbParty.SelectedIndex == -1)
                {
                    General.ShowMessageBox(VSb8aYHvXo(-541114197 >> 3 ^ -67652013), VSb8aYHvXo(-1727461985 ^ -1727440125), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);

                    return false;
                }

                // Example: a FirstFreeRow of 3 checks rows 0 to 2, and a zero value in row index 1
                // is reported as row 2, because the message uses i + 1.
                int prodct = dgvInventory.FirstFreeRow;
                for (int i = 0; i < prodct; i++)
                {
                    if (General.Val(dgvInventory.Rows[i].Cells[VSb8aYHvXo(unchecked(-887603307 + 7469695) ^ -880134134)].FormattedValue.ToString()) == 0)
                    {
                        General.ShowMessageBox(VSb8aYHvXo(-1220528686 ^ -1220515946) + (i + 1).ToString() + VSb8aYHvXo(-1369132047 ^ -1369369855), "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);

                        return false;
                    }
                }

                // Rows from FirstFreeRow onward must have this cell empty. If FirstFreeRow is 3
                // and row index 5 holds text, the message reports 4, the first free row counted
                // from 1, not the offending row.
                for (int i = prodct; i < dgvInventory.Rows.Count; i++)
                {

                    if (dgvInventory.Rows[i].Cells[VSb8aYHvXo(706847848 ^ 706848288)].FormattedValue.ToString() != "")
                    {
                        General.ShowMessageBox(VSb8aYHvXo(-534132858 ^ -533961018) + (prodct + 1).ToString(), "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);

                        return false;
                    }
                }

                // The summary is switched on only to recalculate it and then switched off again,
                // before CalculateTotal refreshes the totals.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                dgvInventory.ShowAutoSummary = false;

                CalculateTotal();

                return true;
            }
        }


        /// <summary>
        /// enable/disable controls
        /// </summary>
        void EnableControls()
        {
            // Unlike DisableControls, this does not make txtData or pnlProductBatches visible
            // again.
            pnlMasters.Enabled = true;
            dgvInventory.Enabled = true;
            pnlAmountSummary.Enabled = true;
        }

        /// <summary>
        /// DisableControls
        /// </summary>
        void DisableControls()
        {
            pnlMasters.Enabled = false;
            dgvInventory.Enabled = false;
            txtData.Visible = false;
            pnlProductBatches.Visible = false;
            pnlAmountSummary.Enabled = false;
        }

        /// <summary>
        /// Save the data
        /// </summary>
        /// <returns>returns inventory id</returns>
        long Save()
        {
            // The value -1 remains only if SaveInvTransDetails returns a negative value and no
            // connection close was counted; every other failure ends as 0.
            long InventoryID = -1;
            long TranMasterId = 0, entrydetailid = 0, serialBatchID = 0;


            // These steps run before any database write. CreateBatch runs only for one VOUCHERTYPE
            // value, and UpdateBatch runs only when the setting is on, that grid column is visible
            // and the business type is neither of two values.
            SetCommonExpenseCost();

            if (VOUCHERTYPE == VSb8aYHvXo(1070534258 ^ 1070501724))
            {
                CreateBatch();
            }

            if (ZenbeVia.Settings.InventorySettings.AllowUpdateSalesPriceFromPurchase && dgvInventory.Columns[VSb8aYHvXo(-775750605 << 1 ^ -1551514094)].Visible)
            {
                if (ZenbeVia.Settings.MainSettings.BusinessType != VSb8aYHvXo(145833670 ^ 145849408) && ZenbeVia.Settings.MainSettings.BusinessType != VSb8aYHvXo(431530789 ^ 431529975))
                {
                    UpdateBatch();
                }
            }

            #region Updating DatabaseTables

            TranMasterId = SaveInvTranMaster();

            // A master ID of 0 with a counted connection close appends a message to Msg and
            // returns 0 without saving any details. When editing, any master ID of 0 does the same
            // with a different message.
            if (TranMasterId == 0 && DB.DBConnectionCloseCount > 0)
            {
                Msg += VSb8aYHvXo(-827944206 ^ -828165338) + Environment.NewLine;
                return 0;
            }
            if (isEdit && TranMasterId == 0)
            {
                Msg += VSb8aYHvXo(-201448498 ^ -201621058) + Environment.NewLine;
                return 0;
            }
            // Details are written only for a positive master ID.
            if (TranMasterId > 0)
            {
                // A positive detail result makes the master ID the return value.
                entrydetailid = SaveInvTransDetails(TranMasterId);

                if (entrydetailid > 0)
                {
                    InventoryID = TranMasterId;
                }
            }

            // Even when the details report success, a connection close counted during the save
            // forces the result to 0, so a caller gets a nonzero ID only when both writes
            // succeeded.
            if (entrydetailid == 0 || DB.DBConnectionCloseCount > 0) InventoryID = 0;

            #endregion

            return InventoryID;
        }
        long SaveInvTranMaster()
        {

            long InvID = 0;

            InventoryTransactionMaster invTranMaster = new InventoryTransactionMaster();


            #region Master detail

            try
            {
                // An ID of 0 marks a new master; when editing, the existing InvTransMasterID is
                // passed to SaveMaster instead.
                if (!isEdit)
                {
                    invTranMaster.InvTransactionMasterID = 0;
                }
                else
                {
                    invTranMaster.InvTransactionMasterID = InvTransMasterID;
                }
                // An empty party name is filled from the party combo's text, which also changes
                // the textbox shown on screen.
                if (txtPartyName.Text == "")
                    txtPartyName.Text = cbParty.Text;
                invTranMaster.TransactionDate = dtpTransDate.Value;
                invTranMaster.ActiveStatus = true;
                invTranMaster.Address1 = txtAddress.Text;
                invTranMaster.Address2 = invTranMaster.Address3 = invTranMaster.Address4 = "";
                invTranMaster.AdjustmentAmount = General.Val(txtAdditionalAmount.Text);
                invTranMaster.AdjustMentType = VSb8aYHvXo(-271917555 ^ -271937539);
                invTranMaster.Amount = 0;
                invTranMaster.BillDiscount = General.Val(txtBillDiscount.Text);
                invTranMaster.CashReceived = General.Val(txtCashPaid.Text);
                invTranMaster.CashReturned = 0;
                invTranMaster.PartyName = txtPartyName.Text;
                invTranMaster.PriceCategoryID = Convert.ToInt32(cbPriceCategory.SelectedValue);
                invTranMaster.EmployeeID = Convert.ToInt64(cbEmployee.SelectedValue);
                invTranMaster.EmployeeIncentive = 0;
                invTranMaster.InventoryLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultPurchaseAccount);
                invTranMaster.LedgerID = Convert.ToInt64(cbParty.SelectedValue.ToString());
                invTranMaster.ReferalAgentID = 0;
                invTranMaster.Remarks = txtRemarks.Text;
                invTranMaster.RoundAmount = 0;
                // The salesman ID copies the employee ID, which was just read from cbEmployee.
                invTranMaster.SalesManID = invTranMaster.EmployeeID;
                invTranMaster.EmployeeIncentive = 0;
                if (cbWarehouse.Text != "")
                    invTranMaster.FromWarehouseID = Convert.ToInt64(VSb8aYHvXo(-1491892237 >> 5 ^ -46622579) + cbWarehouse.SelectedValue);
                else invTranMaster.FromWarehouseID = 0;


                #region User-entry fields

                invTranMaster.DespatchDate = dtpDespatch.Value;
                invTranMaster.DespatchDocumentNumber = txtDespatchNo.Text;
                invTranMaster.DriverID = Convert.ToInt64(VSb8aYHvXo(-1211074905 ^ -1211076075) + cbDriver.SelectedValue);
                invTranMaster.OrderNumber = Convert.ToInt64(VSb8aYHvXo(2055333028 >> 3 ^ 256915494) + txtOrderNo.Text);
                invTranMaster.OrderDate = dtpOrder.Value.Date;
                invTranMaster.QuotationNumber = Convert.ToInt64(VSb8aYHvXo(-134687515 ^ -134688681) + txtQuotationNo.Text);
                invTranMaster.QuotationDate = dtpQuotation.Value.Date;
                invTranMaster.PurchaseInvoiceNumber = txtPINo.Text;
                invTranMaster.PurchaseInvoiceDate = dtpPurchase.Value.Date;
                invTranMaster.DeliveryNoteNumber = txtDeliveryNo.Text;
                invTranMaster.DeliveryDate = dtpDelivery.Value.Date;
                invTranMaster.DeliveryManID = Convert.ToInt64(VSb8aYHvXo(-1732983121 ^ -1732984291) + cbDeliveryman.SelectedValue);

                invTranMaster.GatePassNo = txtGatePassNo.Text;
                invTranMaster.DueDays = General.Val(txtDueDays.Text);
                invTranMaster.DueDate = dtpDueDate.Value.Date;
                invTranMaster.VehicelID = Convert.ToInt64(VSb8aYHvXo(unchecked(1718329583 - 1186420164) ^ 531910553) + cbVehicle.SelectedValue);
                invTranMaster.SalesManIncentive = General.Val(txtSalesmanInc.Text);


                #endregion


                invTranMaster.VoucherNumber = txtVrNumber.Text;
                invTranMaster.VoucherPrefix = txtVrPrefix.Text;
                invTranMaster.VoucherForm = FORMTYPE;
                invTranMaster.VoucherType = VOUCHERTYPE;
                // The totals come from column sums over the grid and from the label values that
                // CalculateTotal refreshed during Validate.
                invTranMaster.TotalGross = dgvInventory.CalculateColumnSum(VSb8aYHvXo(679400795 ^ 1691153376 ^ 1286740807));
                invTranMaster.TotalDiscount = dgvInventory.CalculateColumnSum(VSb8aYHvXo(-775750605 << 1 ^ -1551500152));
                invTranMaster.VatAmount = General.Val(lblTotTax.Text);
                invTranMaster.TotalGross = dgvInventory.CalculateColumnSum(VSb8aYHvXo(unchecked(-1723587819 - -407984809) ^ -1315618750));
                invTranMaster.GrandTotal = General.Val(lblGrandTotal.Text);
                invTranMaster.FinancialYearID = Convert.ToInt32(General.FINANCIALYEARID);
                invTranMaster.PurchaseInvoiceNumber = txtRefNo.Text;
                invTranMaster.PurchaseInvoiceDate = dtpRefDate.Value.Date;
                invTranMaster.IsInvoiced = IsInvoiced;

                if (FORMTYPE == VSb8aYHvXo(524290102 ^ 524556996))
                {
                    invTranMaster.CurrencyID = Convert.ToInt64(cbCurrency.SelectedValue);
                    invTranMaster.ExchangeRate = Convert.ToDouble(txtExchangeRate.Text);
                }
                else
                {
                    invTranMaster.CurrencyID = 0;
                    invTranMaster.ExchangeRate = 1;
                }

                InvID = invTranMaster.SaveMaster();

                // The linked PDT transaction is updated through UpdatePDTInvoiced only after the
                // master saves with a positive ID, and the current branch is passed with it.
                if (InvID > 0 && PDTInvTransMasterID > 0)
                {
                    invTranMaster.UpdatePDTInvoiced(PDTInvTransMasterID, General.BRANCHID);
                }
            }
            catch (Exception ex)
            {
                // Any exception thrown above, including a conversion error from one of the fields,
                // produces 0, which Save treats as a failed master write.
                InvID = 0;
            }
            #endregion

            return InvID;
        }
        #endregion
    }
}
